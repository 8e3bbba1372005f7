/*
 * Shows live hardware readings as gauges and data grids. The constructor takes first readings and
 * binds each grid to one of the shared Indicators lists. It then gives every gauge a 0 to 100
 * range with its own warning and alert levels. From then on refreshTimer drives a cycle: each tick
 * starts refreshWorker unless it is still busy, the worker asks the engine for new readings, and
 * on completion the bound lists are refilled and the gauges set again.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Velvirel.Rennoria;
using Velvirel.Rennoria.Diagnostics;
using Velvirel.Windows.Forms.Navigation;
using IContainer = System.ComponentModel.IContainer;
using Timer = System.Windows.Forms.Timer;

namespace DiagnosticPages;

[ParentPage(typeof(HomePage2))]
[PageTitle(CoreStrings.StringIDs.SID_HealthTitle, CoreStrings.StringIDs.SID_HealthSystem, false)]
internal partial class DashboardPage : UserControl
{
	private enum SampleState
	{
		Idle,
		Running,
		Ready,
		Stopped
	}

	/// <summary>
	/// Static, so every instance of the page shares it; each constructor replaces it through
	/// StartIndicators.
	/// </summary>
	private static Indicators indicators;

	private readonly ReportModel reportModel = new ReportModel();

	private bool isBusy;

	private SampleState currentState = SampleState.Idle;

	private SampleState previousState;

	private SampleState targetState;

	private SampleState lastState;

	private IContainer components;

	private ColumnPanel mainPanel;

	private BackgroundWorker sampleWorker;

	private BackgroundWorker refreshWorker;

	private Timer sampleTimer;

	private TableLayoutPanel gaugeLayout;

	private VelvirelGauge cpuGauge;

	private VelvirelGauge memoryGauge;

	private VelvirelGauge diskGauge;

	private VelvirelGauge gpuGauge;

	private VelvirelGauge temperatureGauge;

	private Label cpuLabel;

	private Label memoryLabel;

	private Label diskLabel;

	private Label gpuLabel;

	private Label temperatureLabel;

	private DataGridView cpuGrid;

	private DataGridView memoryGrid;

	private DataGridView diskGrid;

	private DataGridView gpuGrid;

	private DataGridView temperatureGrid;

	private DataGridView extraGrid;

	private TableLayoutPanel gridLayout;

	private TableLayoutPanel detailsLayout;

	private Timer refreshTimer;

	private Label extraLabel;

	private VelvirelGauge extraGauge;

	public DashboardPage()
	{
		InitializeComponent();
		StartIndicators();
		// Each gauge gets the same 0 to 100 range but its own warning and alert levels, for
		// example 70 and 80 for cpuGauge and 37 and 55 for temperatureGauge.
		cpuGauge.MaxValue = 100f;
		cpuGauge.MinValue = 0f;
		cpuGauge.WarnValue = 70f;
		cpuGauge.AlertValue = 80f;
		memoryGauge.MaxValue = 100f;
		memoryGauge.MinValue = 0f;
		memoryGauge.WarnValue = 70f;
		memoryGauge.AlertValue = 80f;
		diskGauge.MaxValue = 100f;
		diskGauge.MinValue = 0f;
		diskGauge.WarnValue = 50f;
		diskGauge.AlertValue = 60f;
		gpuGauge.MaxValue = 100f;
		gpuGauge.MinValue = 0f;
		gpuGauge.WarnValue = 40f;
		gpuGauge.AlertValue = 60f;
		temperatureGauge.MaxValue = 100f;
		temperatureGauge.MinValue = 0f;
		temperatureGauge.WarnValue = 37f;
		temperatureGauge.AlertValue = 55f;
		extraGauge.MaxValue = 100f;
		extraGauge.MinValue = 0f;
		extraGauge.WarnValue = 40f;
		extraGauge.AlertValue = 60f;
	}

	/// <summary>
	/// Takes the first readings, binds the grids to their lists and starts the regular refresh of
	/// the readings.
	/// </summary>
	private void StartIndicators()
	{
		indicators = Indicators.Initialise();
		// The grid names do not follow the lists. cpuGrid shows utilisation, memoryGrid clock
		// speeds, diskGrid fan speeds, gpuGrid power, temperatureGrid temperatures and extraGrid
		// voltages.
		cpuGrid.DataSource = indicators.UtilizationList;
		memoryGrid.DataSource = indicators.ClockSpeedList;
		diskGrid.DataSource = indicators.FanSpeedList;
		gpuGrid.DataSource = indicators.PowerList;
		temperatureGrid.DataSource = indicators.TempList;
		extraGrid.DataSource = indicators.VoltageList;
		ShowGauges();
	    refreshTimer.Start();
	}

	private void ShowGauges()
	{
		// Go by the values, not the gauge names. diskGauge shows the drive temperature, gpuGauge
		// the GPU temperature, temperatureGauge the CPU temperature and extraGauge MbdTempDefault.
		cpuGauge.Value = indicators.CpuUsage;
		memoryGauge.Value = indicators.RamUsage;
		diskGauge.Value = indicators.DriveTempDefault;
		gpuGauge.Value = indicators.GpuTempDefault;
		temperatureGauge.Value = indicators.CpuTempDefault;
		extraGauge.Value = indicators.MbdTempDefault;
	}

	private void refreshTimer_Tick(object sender, System.EventArgs e)
	{
		// A tick that arrives while a refresh is still running is dropped, not queued, so slow
		// readings lower the refresh rate instead of piling up calls to the worker.
		if (!refreshWorker.IsBusy)
		{
			refreshWorker.RunWorkerAsync();
		}
	}

	/// <summary>
	/// The engine is asked on the worker; the bound lists change only on the page's thread.
	/// </summary>
	private void refreshWorker_DoWork(object sender, DoWorkEventArgs e)
	{
		indicators.UpdateIndicators();
	}

	/// <summary>
	/// The worker was started from a timer tick on the page's thread, so BackgroundWorker raises
	/// this completion there. That is why the lists bound to the grids are refilled only here and
	/// never in DoWork.
	/// </summary>
	private void refreshWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		indicators.FillBindingLists();
		ShowGauges();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			components?.Dispose();
		}

		base.Dispose(disposing);
	}
}
