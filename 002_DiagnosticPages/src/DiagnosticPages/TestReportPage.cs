/*
 * Shows the session log: every stored test result of the loaded groups, with counts, session times
 * and filters. The constructor reads the engine configuration. Only if that succeeds does it set
 * the texts, lock the filter buttons and the list behind a loading caption, and start loadTimer.
 * The first tick stops the timer and does the actual load, so the page can appear before the
 * engine is queried. LoadTimer_Tick builds the row list, and ShowRows turns it into list items for
 * a filter and re-enables the controls. A row click either retries a failed test or hands the row
 * to ResultDetailsPage through its static Select and navigates there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using Velvirel.Rennoria;
using Velvirel.Windows.Forms.Navigation;
using Velvirel.WinExtras.CORE;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

namespace DiagnosticPages;

[PageTitle(StringIDs.SID_ViewSessionLogTitle, 1, false)]
internal partial class TestReportPage : UserControl
{
    /// <summary>
    /// One result as it is displayed. It keeps the ids needed to retry the test or look up its
    /// error code, plus ready-made texts and colours. A copy is stored in each list item's Tag and
    /// read back on click.
    /// </summary>
    public struct TestRowData
    {
        public short GroupId;

        public short DeviceId;

        public short TestId;

        public DateTime StartTime;

        public string Duration;

        public string Description;

        public CoreFunctions.CORE_RESULT_TYPE Result;

        public string StatusText;

        public string ErrorCode;

        public string ExtraInfo;

        public Color ForeColor;

        public Color BackColor;

        public TestRowData(CoreFunctions.CORE_NODE group, CoreFunctions.CORE_NODE dev, CoreFunctions.CORE_NODE test, CoreFunctions.CORE_TEST_RESULT_STRUCT result, string sInfo)
        {
            GroupId = group.GroupID;
            DeviceId = dev.DeviceID;
            TestId = test.TestID;
            // StartTime is kept one second before the engine's start time; the Duration below uses
            // the unshifted times.
            StartTime = result.StartTime.AddSeconds(-1.0);
            // Equal start and end times count as "Not run". Otherwise, 3725 s gives "1h 2m 5s".
            // TotalHours is truncated rather than wrapped, so 90000 s gives "25h 0m 0s".
            TimeSpan timeSpan = result.EndTime.Subtract(result.StartTime);
            if (timeSpan != TimeSpan.Zero)
            {
                Duration = string.Format("{0}h {1}m {2}s", (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds);
            }
            else
            {
                Duration = "Not run";
            }
            // An engine override name replaces the test name in the description. Without one, the
            // description falls back to the group, device and test names.
            if (!string.IsNullOrEmpty(sInfo))
            {
                Description = group.pName + " - " + dev.pName + " - " + sInfo;
            }
            else
            {
                Description = group.pName + " - " + dev.pName + " [Test " + test.pName;
            }
            Result = result.Result;
            // These are the defaults for any result the switch does not list: no status text, no
            // error code, white text on black.
            ErrorCode = "";
            ExtraInfo = result.ExtraInfo;
            BackColor = Color.Black;
            ForeColor = Color.White;
            StatusText = "";
            switch (Result)
            {
                // Only failed and not-available results keep the engine's error code, and only
                // failed rows switch to a white background.
                case CoreFunctions.CORE_RESULT_TYPE.CORE_MT_FAILED:
                    StatusText = CoreStrings.GetString(StringIDs.SID_Failed);
                    ErrorCode = result.ErrorCode;
                    ForeColor = Color.Firebrick;
                    BackColor = Color.White;
                    break;

                case CoreFunctions.CORE_RESULT_TYPE.CORE_MT_PASSED:
                    StatusText = CoreStrings.GetString(StringIDs.SID_Passed);
                    ForeColor = Color.LightGreen;
                    break;

                case CoreFunctions.CORE_RESULT_TYPE.CORE_MT_NOTAVAIL:
                    StatusText = CoreStrings.GetString(StringIDs.SID_Untestable);
                    ErrorCode = result.ErrorCode;
                    ForeColor = Color.LightGray;
                    break;

                case CoreFunctions.CORE_RESULT_TYPE.CORE_MT_SKIPPED:
                    StatusText = CoreStrings.GetString(StringIDs.SID_Skipped);
                    ForeColor = Color.LightGray;
                    break;

                case CoreFunctions.CORE_RESULT_TYPE.CORE_MT_ABORTED:
                    StatusText = CoreStrings.GetString(StringIDs.SID_Aborted);
                    ForeColor = Color.LightGray;
                    break;
            }
        }
    }

    private enum ReportViewMode
    {
        Compact = 1,
        Standard = 2,
        Detailed = 3,
        Expanded = 4
    }

    private short selectedGroupId;

    private short selectedDeviceId;

    private short selectedTestId;

    private short selectedIndex;

    /// <summary>
    /// Static, so every instance shows the session start given to the most recent constructor;
    /// elapsed time is measured from it.
    /// </summary>
    private static DateTime sessionStart;

    private List<TestRowData> rows = new List<TestRowData>();

    private ReportViewMode viewMode = ReportViewMode.Expanded;

    /// <summary>
    /// Filled once by the constructor. Its FailRetryAllowed decides both whether the retry column
    /// shows text and whether a click in it retries the test.
    /// </summary>
    private CoreFunctions.CORE_CFG_SETTINGS cfgSettings;

    private IContainer components;

    private TableLayoutPanel mainLayout;

    private GroupBox headerGroup;

    private TableLayoutPanel contentLayout;

    private GroupBox testResultsGroup;

    private GroupBox generalInfoGroup;

    private GroupBox timeGroup;

    private GroupBox resultSummaryGroup;

    private TableLayoutPanel summaryLayout;

    private TableLayoutPanel timeLayout;

    private TableLayoutPanel generalInfoLayout;

    private Label totalCaptionLabel;

    private Label othersCaptionLabel;

    private Label passesCaptionLabel;

    private Label failuresCaptionLabel;

    private Label totalCountLabel;

    private Label othersCountLabel;

    private Label passesCountLabel;

    private Label failuresCountLabel;

    private Label infoLabel1;

    private Label infoLabel2;

    private Label infoLabel3;

    private Label totalTimeCaptionLabel;

    private Label startedCaptionLabel;

    private Label startedTimeLabel;

    private Label endedCaptionLabel;

    private Label endedTimeLabel;

    private Label totalTimeLabel;

    private Label infoLabel4;

    private Label infoLabel5;

    private Label infoLabel6;

    private PlainListView resultsList;

    private BetterListViewColumnHeader groupDeviceTestColumn;

    private BetterListViewColumnHeader resultColumn;

    private BetterListViewColumnHeader runtimeColumn;

    private BetterListViewColumnHeader errorCodeColumn;

    private Button failuresButton;

    private Button passesButton;

    private Button othersButton;

    private Button allButton;

    private BetterListViewColumnHeader retryColumn;

    private TableLayoutPanel buttonLayout;

    private ActionButton backButton;

    private ActionButton sessionResetButton;

    private System.Windows.Forms.Timer loadTimer;

    private BetterListViewColumnHeader extraColumn;

    public TestReportPage(DateTime wpStart)
    {
        InitializeComponent();
        sessionStart = wpStart;
        cfgSettings = default(CoreFunctions.CORE_CFG_SETTINGS);
        // Any return at or above CORE_NO_ERROR counts as success. On failure this whole block is
        // skipped, including the start of loadTimer.
        if (CoreFunctions.CORE_GetCfgSettings(ref cfgSettings) >= CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
        {
            failuresCaptionLabel.Text = CoreStrings.GetString(StringIDs.SID_Failures);
            passesCaptionLabel.Text = CoreStrings.GetString(StringIDs.SID_Passes);
            othersCaptionLabel.Text = CoreStrings.GetString(StringIDs.SID_Others);
            totalCaptionLabel.Text = CoreStrings.GetString(StringIDs.SID_Total);
            totalTimeCaptionLabel.Text = CoreStrings.GetString(StringIDs.SID_Total);
            startedCaptionLabel.Text = CoreStrings.GetString(StringIDs.SID_Started);
            endedCaptionLabel.Text = CoreStrings.GetString(StringIDs.SID_Ended);
            testResultsGroup.Text = CoreStrings.GetString(StringIDs.SID_ServiceReport_TestResults);
            resultSummaryGroup.Text = CoreStrings.GetString(StringIDs.SID_ServiceReport_ResultSummary);
            timeGroup.Text = CoreStrings.GetString(StringIDs.SID_Time);
            generalInfoGroup.Text = CoreStrings.GetString(StringIDs.SID_GeneralInfo);
            backButton.TitleId = StringIDs.SID_BackButton;
            backButton.DescriptionId = StringIDs.SID_BackButtonText;
            backButton.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.GoBackAndForgetLast();
            if (cfgSettings.SessionResetEnabled)
            {
                sessionResetButton.TitleId = StringIDs.SID_SessionReset;
                sessionResetButton.DescriptionId = StringIDs.SID_SessionReset;
            }
            else
            {
                sessionResetButton.Visible = false;
            }
            resultsList.Columns[0].Text = CoreStrings.GetString(StringIDs.SID_GroupDeviceTest);
            resultsList.Columns[1].Text = CoreStrings.GetString(StringIDs.SID_Result);
            resultsList.Columns[2].Text = CoreStrings.GetString(StringIDs.SID_Runtime);
            resultsList.Columns[3].Text = CoreStrings.GetString(StringIDs.SID_ErrorCode);
            // Column 4 gets a width and a caption only when retries are allowed; otherwise it
            // keeps its designer settings.
            if (cfgSettings.FailRetryAllowed)
            {
                resultsList.Columns[4].Width = 140;
                resultsList.Columns[4].Text = CoreStrings.GetString(StringIDs.SID_TestRetry);
            }
            // The filters and the list stay disabled under a loading caption until ShowRows
            // re-enables them after the first load.
            failuresButton.Enabled = false;
            passesButton.Enabled = false;
            othersButton.Enabled = false;
            allButton.Enabled = false;
            resultsList.Enabled = false;
            failuresButton.Text = CoreStrings.GetString(StringIDs.SID_Loading);
            passesButton.Text = CoreStrings.GetString(StringIDs.SID_Loading);
            othersButton.Text = CoreStrings.GetString(StringIDs.SID_Loading);
            allButton.Text = CoreStrings.GetString(StringIDs.SID_Loading);
            loadTimer.Start();
        }
        // Attaching the handler after Start still comes before the first tick. Tick is raised
        // through this thread's message loop, which runs only after the constructor returns.
        loadTimer.Tick += LoadTimer_Tick;
        failuresButton.Click += (sender, e) => ShowRows(row => row.Result == CoreFunctions.CORE_RESULT_TYPE.CORE_MT_FAILED);
        passesButton.Click += (sender, e) => ShowRows(row => row.Result == CoreFunctions.CORE_RESULT_TYPE.CORE_MT_PASSED);
        othersButton.Click += (sender, e) => ShowRows(IsOther);
        allButton.Click += (sender, e) => ShowRows(row => true);
        // A session reset clears the engine's results and reloads at once, without waiting for the
        // timer.
        sessionResetButton.TaskClicked += (sender, e) =>
        {
            CoreFunctions.CORE_ClearResult();
            LoadTimer_Tick(sender, e);
        };
        resultsList.MouseClick += ResultsList_MouseClick;
    }

    /// <summary>
    /// The complement of the failed and passed filters, so the three buttons split the rows with no
    /// overlap. It agrees with the others count computed in ShowRows.
    /// </summary>
    private static bool IsOther(TestRowData row)
    {
        return row.Result != CoreFunctions.CORE_RESULT_TYPE.CORE_MT_FAILED && row.Result != CoreFunctions.CORE_RESULT_TYPE.CORE_MT_PASSED;
    }

    /// <summary>
    /// Reads the session's results from the engine, one row per tested test of each loaded
    /// group and device, then shows the counts, the times and all rows.
    /// </summary>
    private void LoadTimer_Tick(object sender, EventArgs e)
    {
        // Stopping first makes the timer fire only once. The rows are cleared so that a reload,
        // such as after a session reset, replaces the list rather than appending to it.
        loadTimer.Stop();
        rows.Clear();
        List<CoreFunctions.CORE_NODE> groups = new List<CoreFunctions.CORE_NODE>();
        CoreFunctions.CORE_GetLoadedGroups(ref groups);
        // Null child lists count as empty at every level. A test whose result query fails, or
        // returns null, adds no rows; one that returns several results adds one row for each.
        foreach (CoreFunctions.CORE_NODE group in groups ?? new List<CoreFunctions.CORE_NODE>())
        {
            foreach (CoreFunctions.CORE_NODE dev in group.ChildNodes ?? new List<CoreFunctions.CORE_NODE>())
            {
                foreach (CoreFunctions.CORE_NODE test in dev.ChildNodes ?? new List<CoreFunctions.CORE_NODE>())
                {
                    List<CoreFunctions.CORE_TEST_RESULT_STRUCT> results = new List<CoreFunctions.CORE_TEST_RESULT_STRUCT>();
                    if (CoreFunctions.CORE_GetTestResults(ref results, group.GroupID, dev.DeviceID, test.TestID) >= CoreFunctions.CORE_RETURN.CORE_NO_ERROR && results != null)
                    {
                        foreach (CoreFunctions.CORE_TEST_RESULT_STRUCT result in results)
                        {
                            rows.Add(new TestRowData(group, dev, test, result, result.TestNameOverride));
                        }
                    }
                }
            }
        }
        ShowRows(row => true);
    }

    /// <summary>
    /// The counts on the filter buttons and in the summary, the session's times, and the rows
    /// the filter lets through.
    /// </summary>
    private void ShowRows(Predicate<TestRowData> filter)
    {
        // The counts always cover every row, whatever the filter. For example, 10 rows with 2
        // failed and 6 passed show 2, 6, 2 and 10. Others is the difference, so it matches
        // IsOther.
        int failures = rows.FindAll(row => row.Result == CoreFunctions.CORE_RESULT_TYPE.CORE_MT_FAILED).Count;
        int passes = rows.FindAll(row => row.Result == CoreFunctions.CORE_RESULT_TYPE.CORE_MT_PASSED).Count;
        int others = rows.Count - failures - passes;
        failuresButton.Text = CoreStrings.GetString(StringIDs.SID_Failures) + " (" + failures + ")";
        passesButton.Text = CoreStrings.GetString(StringIDs.SID_Passes) + " (" + passes + ")";
        othersButton.Text = CoreStrings.GetString(StringIDs.SID_Others) + " (" + others + ")";
        allButton.Text = CoreStrings.GetString(StringIDs.SID_Total) + " (" + rows.Count + ")";
        failuresCountLabel.Text = failures.ToString();
        passesCountLabel.Text = passes.ToString();
        othersCountLabel.Text = others.ToString();
        totalCountLabel.Text = rows.Count.ToString();
        // The end time is the moment of this call, so each filter click moves the ended time and
        // the total forward. The total uses the same format as the row durations.
        DateTime ended = DateTime.Now;
        startedTimeLabel.Text = sessionStart.ToString();
        endedTimeLabel.Text = ended.ToString();
        TimeSpan total = ended - sessionStart;
        totalTimeLabel.Text = string.Format("{0}h {1}m {2}s", (int)total.TotalHours, total.Minutes, total.Seconds);
        failuresButton.Enabled = passesButton.Enabled = othersButton.Enabled = allButton.Enabled = resultsList.Enabled = true;

        resultsList.Items.Clear();
        // Six texts per item, in column order. The fifth is the retry caption, only for failed
        // rows and only when retries are allowed; it is the cell the click handler checks at index
        // 4.
        foreach (TestRowData row in rows.FindAll(filter))
        {
            ListViewItem item = new ListViewItem(new[] { row.Description, row.StatusText, row.Duration, row.ErrorCode,
                cfgSettings.FailRetryAllowed && row.Result == CoreFunctions.CORE_RESULT_TYPE.CORE_MT_FAILED ? CoreStrings.GetString(StringIDs.SID_CaptionRetry) : "", row.ExtraInfo });
            item.ForeColor = row.ForeColor;
            item.BackColor = row.BackColor;
            // The row is boxed into Tag so the click handler can recover its ids and result
            // without searching the list.
            item.Tag = row;
            resultsList.Items.Add(item);
        }
    }

    /// <summary>
    /// A click on a failed row's retry cell runs that test again; elsewhere on a row, it opens
    /// the result's details.
    /// </summary>
    private void ResultsList_MouseClick(object sender, MouseEventArgs e)
    {
        // A click that hits no item, such as on empty space below the rows, is ignored.
        ListViewHitTestInfo hit = resultsList.HitTest(e.Location);
        if (hit.Item == null)
            return;
        TestRowData row = (TestRowData)hit.Item.Tag;
        // A retry needs all three conditions: retries allowed, a failed row, and a click on the
        // sub-item at index 4. It builds a one-test list from the row's ids and starts it. Any
        // other click on a row opens the details page.
        if (cfgSettings.FailRetryAllowed && row.Result == CoreFunctions.CORE_RESULT_TYPE.CORE_MT_FAILED && hit.Item.SubItems.IndexOf(hit.SubItem) == 4)
        {
            TestHelpers.StartTests(CoreFunctions.CORE_SetSimpleTestList(row.GroupId, row.DeviceId, row.TestId));
        }
        else
        {
            // Select stores the row in ResultDetailsPage's static fields, which that page's
            // constructor reads to build its display.
            ResultDetailsPage.Select(row);
            AppFeatures.ms_NavigationManager.Navigate(typeof(ResultDetailsPage), false);
        }
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
        base.OnHandleDestroyed(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
