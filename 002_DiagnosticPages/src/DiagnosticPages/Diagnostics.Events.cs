/*
 * Event payloads that the test runner raises for progress, elapsed time, test count and results;
 * each holds public fields the raiser fills and handlers read.
 */
using System;

namespace DiagnosticPages
{
	internal class ProgressEventArgs : EventArgs
	{
		public int Current;
		public int Total;
		public int Passed;
		public int Failed;
		public int Skipped;
	}

	internal class DurationEventArgs : EventArgs
	{
		public TimeSpan Elapsed;
		public int Percent;
	}

	internal class CountEventArgs : EventArgs
	{
		public int Count;
	}

	internal class ResultEventArgs : EventArgs
	{
		public Velvirel.WinExtras.CORE.CoreFunctions.CORE_RESULT_TYPE_NATIVE ResultType;
	}
}
