using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Velvirel.Rennoria;
using Velvirel.Windows.Forms.Navigation;
using Velvirel.WinExtras.CORE;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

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
            // Stop asks the testing to end, as Escape does; the report opens this session's log;
            // close returns to the home page.
            stopButton.TaskClicked += (sender, e) => Abort();
            reportButton.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.Navigate(new TestReportPage(DateTime.Now - totalTimer.Elapsed), false);
            closeButton.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.Navigate(AppFeatures.ms_NavigationManager.homePage, false);
            stopButton.TitleId = StringIDs.SID_AbortTests;
            stopButton.DescriptionId = StringIDs.SID_AbortTestsButtonText;
            reportButton.TitleId = StringIDs.SID_ViewSessionLog;
            reportButton.DescriptionId = StringIDs.SID_ViewSessionLogTestingButtonText;
            closeButton.TitleId = StringIDs.SID_Home;
            closeButton.DescriptionId = StringIDs.SID_HomeButtonText;
            resultsLabel1.Text = CoreStrings.GetString(StringIDs.SID_Passed);
            resultsLabel2.Text = CoreStrings.GetString(StringIDs.SID_Failed);
            resultsLabel3.Text = CoreStrings.GetString(StringIDs.SID_Skipped);
            resultsLabel4.Text = CoreStrings.GetString(StringIDs.SID_Total);

            runner.CountChanged += Runner_CountChanged;
            runner.ResultReady += Runner_ResultReady;
            runner.Progress += Runner_Progress;
            runner.ElapsedChanged += Runner_ElapsedChanged;
            runner.Completed += Runner_Completed;
            Disposed += (sender, e) =>
            {
                runner.CountChanged -= Runner_CountChanged;
                runner.ResultReady -= Runner_ResultReady;
                runner.Progress -= Runner_Progress;
                runner.ElapsedChanged -= Runner_ElapsedChanged;
                runner.Completed -= Runner_Completed;
            };

            // The engine refused to start the tests (under the stand-in: not initialised, no
            // licence): the page says so and offers nothing to stop.
            if (runner.StartResult < CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
            {
                runState = RunState.Finished;
                headerLabel.Text = CoreStrings.GetString(StringIDs.SID_TestingFailed);
                messageLabel.Text = CoreStrings.GetString(StringIDs.SID_TestingFailed) + " " + runner.StartResult;
                stopButton.Enabled = false;
            }
            else
            {
                runState = RunState.Starting;
                headerLabel.Text = CoreStrings.GetString(StringIDs.SID_Testing);
                totalTimer.Start();
            }
        }

        /// <summary>
        /// Asks the engine to stop the testing.
        /// </summary>
        private void Abort()
        {
            IsAborted = true;
            runState = RunState.Stopping;
            CoreFunctions.CORE_AbortTesting();
        }

        /// <summary>
        /// A test starts: it is the current test and gets a row in the progress list.
        /// </summary>
        private void Runner_CountChanged(object sender, CountEventArgs e)
        {
            TestHelpers.InvokeOnControl(this, () =>
            {
                runState = RunState.Running;
                phase = TestPhase.STATE_RUNNING;
                hasCurrentTest = true;
                currentTestTitle = runner.CurrentTest;
                currentTestLabel.Text = currentTestTitle;
                passLabel.Text = runner.Lap.ToString();
                totalTests = e.Count;
                stepRecords.Add(new StepRecord { name = currentTestTitle, details = new List<string>() });
                progressList.Items.Add(currentTestTitle);
                testTimer.Restart();
                ShowTotals();
                DisplayState = new DisplayStateInfo { Row = (short)(progressList.Items.Count - 1), IsVisible = true };
            }, false);
        }

        /// <summary>
        /// The current test's result: counted, shown on its row, and a failure is listed.
        /// </summary>
        private void Runner_ResultReady(object sender, ResultEventArgs e)
        {
            TestHelpers.InvokeOnControl(this, () =>
            {
                string text;
                switch (e.ResultType)
                {
                    case CoreFunctions.CORE_RESULT_TYPE_NATIVE.CORE_MT_PASSED:
                        passedTests++;
                        text = CoreStrings.GetString(StringIDs.SID_Passed);
                        break;
                    case CoreFunctions.CORE_RESULT_TYPE_NATIVE.CORE_MT_FAILED:
                        failedTests++;
                        text = CoreStrings.GetString(StringIDs.SID_Failed);
                        issueRecords.Add(new StepRecord { name = currentTestTitle, details = new List<string> { text } });
                        errorsList.Items.Add(currentTestTitle);
                        break;
                    case CoreFunctions.CORE_RESULT_TYPE_NATIVE.CORE_MT_SKIPPED:
                        skippedTests++;
                        text = CoreStrings.GetString(StringIDs.SID_Skipped);
                        break;
                    default:
                        warningTests++;
                        text = e.ResultType.ToString();
                        break;
                }
                if (hasCurrentTest)
                {
                    stepRecords[stepRecords.Count - 1].details.Add(text);
                    progressList.Items[progressList.Items.Count - 1].Text = currentTestTitle + " - " + text;
                }
                hasCurrentTest = false;
                testTimer.Stop();
                elapsedLabel.Text = testTimer.Elapsed.ToString(@"hh\:mm\:ss");
                ShowTotals();
            }, false);
        }

        private void Runner_Progress(object sender, ProgressEventArgs e)
        {
            TestHelpers.InvokeOnControl(this, () => statusLabel.Text = e.Current + "%", false);
        }

        /// <summary>
        /// The engine's running time of the session.
        /// </summary>
        private void Runner_ElapsedChanged(object sender, DurationEventArgs e)
        {
            TestHelpers.InvokeOnControl(this, () =>
            {
                totalTime = e.Elapsed;
                totalLabel.Text = totalTime.ToString(@"hh\:mm\:ss");
            }, false);
        }

        /// <summary>
        /// Testing has ended: nothing left to stop; the session log button leads to the report.
        /// </summary>
        private void Runner_Completed(object sender, EventArgs e)
        {
            TestHelpers.InvokeOnControl(this, () =>
            {
                isComplete = true;
                phase = TestPhase.STATE_COMPLETE;
                runState = RunState.Finished;
                totalTimer.Stop();
                stopButton.Enabled = false;
                reportButton.Enabled = true;
                headerLabel.Text = CoreStrings.GetString(failedTests > 0 ? StringIDs.SID_TestingFailed : StringIDs.SID_TestingComplete);
            }, false);
        }

        /// <summary>
        /// The counts of passed, failed and skipped tests and of all tests started.
        /// </summary>
        private void ShowTotals()
        {
            totalsLabel1.Text = passedTests.ToString();
            totalsLabel2.Text = failedTests.ToString();
            totalsLabel3.Text = skippedTests.ToString();
            totalsLabel4.Text = totalTests.ToString();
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
        /// Escape stops the testing, as the stop button does; S skips the current test.
        /// </summary>
        private void HandleHotkey(object sender, NavigationManager.HotkeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape && stopButton.Enabled)
            {
                Abort();
                e.KeyHandled = true;
            }
            else if (e.KeyData == Keys.S && stopButton.Enabled)
            {
                CoreFunctions.CORE_SkipTest();
                e.KeyHandled = true;
            }
        }
    }
}
