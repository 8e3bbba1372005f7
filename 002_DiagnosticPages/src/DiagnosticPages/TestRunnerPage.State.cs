using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.ComponentModel;
using System.IO;

using Velvirel.WinExtras.CORE;
using Velvirel.Windows.Forms.Navigation;

namespace DiagnosticPages
{
    #region test_script_progress_page

    [Velvirel.Windows.Forms.Navigation.PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_TestStatusTitle, 1)]
    partial class TestRunnerPage : UserControl
    {
        /// <summary>
        /// Zero ticks, which is the same moment as DateTime.MinValue.
        /// </summary>
        public static DateTime MinimumDate = new DateTime(0L);

        /// <summary>
        /// Static, so the value is shared by every instance of this page and lasts after one page
        /// is closed.
        /// </summary>
        private static bool testingStarted = false;
        private readonly Stopwatch testTimer;

        private readonly TestRunner runner;

        private readonly List<StepRecord> stepRecords;
        private readonly List<StepRecord> issueRecords;

        private readonly Stopwatch totalTimer;
        private TimeSpan totalTime;

        /// <summary>
        /// The values start at 1, so a default RunState of 0 matches none of the named states.
        /// </summary>
        private enum RunState :int
        {
            Idle = 1,
            Starting = 2,
            Running = 3,
            Stopping = 4,
            Finished = 5
        }

        /// <summary>
        /// Holds one of the RunState values.
        /// </summary>
        private RunState runState;
        private bool hasCurrentTest;
        private string currentTestTitle;

        /// <summary>
        /// The values start at 0, so a default TestPhase is STATE_PRE_TESTING.
        /// </summary>
        private enum TestPhase :int
        {
            STATE_PRE_TESTING = 0,
            STATE_RUNNING = 1,
            STATE_COMPLETE = 2
        }

        /// <summary>
        /// Row and column are Int16 values. IsVisible false makes the setter below accept any
        /// value.
        /// </summary>
        public struct DisplayStateInfo
        {
            public Int16 Row;
            public Int16 Column;
            public Boolean IsVisible;
        }

        private DisplayStateInfo displayState;

        public DisplayStateInfo DisplayState
        {
            set
            {
                // The display is refreshed when the page is not yet showing or when the row or
                // column has moved. A value that changes only IsVisible while the page already
                // shows is dropped, so hiding cannot be requested through this setter alone.
                if ((this.displayState.IsVisible == false) ||
                    (this.displayState.Row != value.Row) ||
                    (this.displayState.Column != value.Column))
                {
                    // The field is stored before the invoke so that UpdateDisplayState reads the
                    // new row and column when it runs on the control's thread.
                    this.displayState = value;
                    // TestHelpers.InvokeOnControl routes the update to the control's thread, so
                    // this setter may be called from the thread running the tests.
                    TestHelpers.InvokeOnControl(this, new MethodInvoker(this.UpdateDisplayState), true);
                }
            }
            get
            {
                return this.displayState;
            }
        }

        private int totalTests;
        private int passedTests;
        private int failedTests;
        private int warningTests;
        private int skippedTests;

        private bool isComplete;
        /// <summary>
        /// Public field, so it can be set from outside the page without any notification.
        /// </summary>
        public bool IsAborted;

        private bool isClosing;

        private TestPhase phase;
        /// <summary>
        /// One progress or issue entry: a name with its list of detail lines. The list can be null
        /// until it is assigned.
        /// </summary>
        private struct StepRecord
        {
            public String name;
            public System.Collections.Generic.List<String> details;
        }

        private IContainer components;
        private Label headerLabel;
        private TableLayoutPanel mainTable;
        private GroupBox progressGroup;
        private ListView progressList;
        private ColumnHeader progressColumn;
        private Panel contentPanel;
        private GroupBox currentTestGroup;
        private GroupBox resultsGroup;
        private TableLayoutPanel resultsTable;
        private Label resultsLabel1;
        private Label resultsLabel2;
        private Label resultsLabel3;
        private Label resultsLabel4;
        private ResultSummary resultsSummary;
        private Label currentTestLabel;
        private GroupBox statusGroup;
        private Label statusLabel;
        private PictureBox statusPicture;
        private Label statusDetailLabel;
        private TableLayoutPanel statusTable;
        private TableLayoutPanel totalsTable;
        private Label totalsLabel1;
        private Label totalsLabel2;
        private Label totalsLabel3;
        private Label totalsLabel4;
        private ResultSummary totalsSummary;
        private GroupBox errorsGroup;
        private ListView errorsList;
        private ColumnHeader errorsColumn;
        private Label elapsedCaptionLabel;
        private Label elapsedLabel;
        private Label totalCaptionLabel;
        private Label totalLabel;
        private Label passCaptionLabel;
        private Label passLabel;
        private TestButton stopButton;
        private TestButton reportButton;
        private Label messageLabel;
        private GroupBox infoGroup;
        private TableLayoutPanel infoTable;
        private Label infoLabel1;
        private Label infoLabel2;
        private Label infoLabel3;
        private Label infoLabel4;
        private Label infoLabel5;
        private Label infoLabel6;
        private Label infoLabel7;
        private Label infoLabel8;
        private Label infoLabel9;
        private Label infoLabel10;
        private TestButton closeButton;

        // Pass dialog keys to the page's hotkey handler first.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            NavigationManager.HotkeyEventArgs d = new NavigationManager.HotkeyEventArgs();

            d.KeyData = keyData;
            // The current modifier state is read from the static Control.ModifierKeys, separately
            // from the modifier bits in keyData.
            d.ModifierKeys = Control.ModifierKeys;
            // The flag starts false, so a handler that ignores the key lets it pass through.
            d.KeyHandled = false;
            this.HandleHotkey(this, d);

            if (d.KeyHandled == true)
            {
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// The designer container is released only on explicit disposal, and base.Dispose always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion test_script_progress_page
}
