using System;

namespace DiagnosticPages
{
	internal partial class TestRunner : System.ComponentModel.Component, System.ComponentModel.INotifyPropertyChanged
	{
		#region Singleton

		/// <summary>
		/// One shared instance is created the first time the type is used. The constructors stay
		/// public, so other instances can still be made alongside it.
		/// </summary>
		static private readonly TestRunner SINGLETON = new TestRunner();

		#endregion

		#region Fields

		private System.DateTime startTime;
		private System.DateTime finishTime;

		public string ScriptName;
		public string ScriptPath;
		public bool LogEnabled;
		public TimeSpan Timeout;
		public bool AutoStart;

		/// <summary>
		/// True if we have initialised on this instance.
		/// </summary>
		bool isInitialised;

		ushort testIndex;
		short lastCode;

		TestRunnerPage testPage;
		TestRecord currentRecord;

		/// <summary>
		/// The engine's answer to the last start, the current test's name and its lap.
		/// </summary>
		public Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN StartResult;
		public string CurrentTest;
		public int Lap;
		RunOptions options = new RunOptions();

		System.ComponentModel.IContainer components;
		System.ComponentModel.BackgroundWorker runningTest;

		public class RunOptions
		{
			public Velvirel.WinExtras.CORE.CoreFunctions.CORE_TEST_LIST Tests;
			public bool IsLoaded;
			public System.DateTime LastRun;

			public RunOptions()
			{
				Tests = default(Velvirel.WinExtras.CORE.CoreFunctions.CORE_TEST_LIST);
				// Zero ticks marks the state of never having run, which can't be confused with a
				// real run time.
				LastRun = new System.DateTime(0L);
				IsLoaded = false;
			}
		}

		public struct TestRecord
		{
			public Outcome2 Outcome;
			public string Message;
			public short Retries;
			public short Line;
			public short Code;
			public Stage2 Stage;

			public enum Outcome2
			{
				Passed = 0,
				Failed = 1,
				Warning = 2,
				Skipped = 3,
				Monitor = 4,
			}

			public enum Stage2
			{
				Setup = 0,
				Connect = 1,
				Execute = 2,
				Verify = 3,
				Cleanup = 4,
				RennoRia = 5,
			}
		}

		#endregion

		#region Events

		public event EventHandler<ProgressEventArgs> Progress;
		public event EventHandler<ResultEventArgs> ResultReady;
		public event EventHandler<CountEventArgs> CountChanged;
		public event EventHandler<DurationEventArgs> ElapsedChanged;
		public event EventHandler Completed;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region Core Properties

		// Is properly initialised.
		public bool Initialised
		{
			get { return isInitialised; }
		}

		// The current page.
		public TestRunnerPage TestPage
		{
			get { return testPage; }
			set { testPage = value; }
		}

		// Test currently active.
		public bool Running
		{
			// This reads the worker's busy flag, so it turns false only after the background work
			// has finished.
			get { return runningTest.IsBusy; }
		}
		#endregion

		public TestRunner()
			: base()
		{
			AutoStart = false;

			Initialise();
		}
		/// <summary>
		/// Adding the runner to the container makes the container dispose it along with its other
		/// components.
		/// </summary>
		public TestRunner(System.ComponentModel.IContainer e)
		{
			e.Add(this);

			Initialise();
		}

		/// <summary>
		/// The shared runner.
		/// </summary>
		public static TestRunner Instance()
		{
			return SINGLETON;
		}

		private void Initialise()
		{
			runningTest = new System.ComponentModel.BackgroundWorker();
			isInitialised = true;
		}

		/// <summary>
		/// Sets the record the next run starts from.
		/// </summary>
		public void SetConfiguration(TestRecord record)
		{
			currentRecord = record;
		}

		/// <summary>
		/// Starts the tests selected in the engine; its answer stays in StartResult for the page.
		/// </summary>
		public Velvirel.WinExtras.CORE.CoreFunctions.CORE_RETURN StartTesting()
		{
			startTime = DateTime.Now;
			testIndex = 0;
			StartResult = Velvirel.WinExtras.CORE.CoreFunctions.CORE_StartTesting(out ushort count);
			return StartResult;
		}

		/// <summary>
		/// The engine starts a test: it becomes the current one.
		/// </summary>
		public void AddMoreInfoItem(short group, short device, short test, int lap)
		{
			Velvirel.WinExtras.CORE.CoreFunctions.CORE_NODE node = default(Velvirel.WinExtras.CORE.CoreFunctions.CORE_NODE);
			Velvirel.WinExtras.CORE.CoreFunctions.CORE_GetNode(ref node, group, device, test);
			CurrentTest = string.IsNullOrEmpty(node.pName) ? group + "-" + device + "-" + test : node.pName;
			Lap = lap;
			testIndex++;
			CountChanged?.Invoke(this, new CountEventArgs { Count = testIndex });
		}

		/// <summary>
		/// The engine reports the result of the current test.
		/// </summary>
		public void AddTestResultItem(Velvirel.WinExtras.CORE.CoreFunctions.CORE_RESULT_TYPE_NATIVE result)
		{
			lastCode = (short)result;
			ResultReady?.Invoke(this, new ResultEventArgs { ResultType = result });
		}

		public void AddProgress(ushort percent)
		{
			Progress?.Invoke(this, new ProgressEventArgs { Current = percent, Total = 100 });
		}

		/// <summary>
		/// The engine reports the running time, in seconds.
		/// </summary>
		public void UpdateStatus(long statusTime)
		{
			ElapsedChanged?.Invoke(this, new DurationEventArgs { Elapsed = TimeSpan.FromSeconds(statusTime) });
		}

		/// <summary>
		/// The engine has finished testing.
		/// </summary>
		public void EnableTestFinishBtn(bool enable)
		{
			finishTime = DateTime.Now;
			if (enable)
				Completed?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose call, never when called
			// with disposing set to false.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	} // class TestRunner
}
