using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Velvirel.Windows.Forms.Navigation;

namespace DiagnosticPages
{
    partial class TestRunnerPage
    {
        /// <summary>
        /// The test status page of the shared runner.
        /// </summary>
        public TestRunnerPage()
        {
            InitializeComponent();
            runner = TestRunner.Instance();
            stepRecords = new List<StepRecord>();
            issueRecords = new List<StepRecord>();
            testTimer = new Stopwatch();
            totalTimer = new Stopwatch();
            runner.TestPage = this;
            // Stop asks the testing to end, as Escape does; the report opens this session's log.
            stopButton.TaskClicked += (sender, e) => IsAborted = true;
            reportButton.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.Navigate(new TestReportPage(DateTime.Now - totalTimer.Elapsed), false);
        }

        /// <summary>
        /// Brings the progress row of the display state into view.
        /// </summary>
        private void UpdateDisplayState()
        {
            if (displayState.Row >= 0 && displayState.Row < progressList.Items.Count)
            {
                progressList.EnsureVisible(displayState.Row);
            }
            displayState.IsVisible = true;
        }

        /// <summary>
        /// Escape stops the testing, as the stop button does.
        /// </summary>
        private void HandleHotkey(object sender, NavigationManager.HotkeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape && stopButton.Enabled)
            {
                IsAborted = true;
                e.KeyHandled = true;
            }
        }
    }
}
