using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DiagnosticPages;
using Velvirel.Rennoria;
using Velvirel.WinExtras.CORE;
using Xunit;
using static Velvirel.WinExtras.CORE.CoreFunctions;

namespace Rennoria.Tests
{
    /// <summary>
    /// Running tests: the test buttons, the engine's test messages on the test status page.
    /// </summary>
    public class TestingTests
    {
        static void Send(CORE_MSG_TYPE_NATIVE type, CORE_RESULT_TYPE_NATIVE result = CORE_RESULT_TYPE_NATIVE.CORE_MT_START, ushort test = 0, ushort percent = 0, long time = 0)
        {
            CORE_TEST_MESSAGE_NATIVE message = new CORE_TEST_MESSAGE_NATIVE { Type = type, Percent = percent };
            message.TestStruct.Group = 2600;
            message.TestStruct.Test = test;
            message.StatusInfo.ResultCode = result;
            message.StatusInfo.Lap = 1;
            message.StatusInfo.StatusTime = time;
            Program.TestMessageCallback(ref message);
        }

        [Fact]
        public void TheEnginesMessagesShowOnTheTestStatusPage()
        {
            var nav = Ui.Navigation();
            // Behind the licence check: the engine has started the tests.
            TestRunner.Instance().StartResult = CORE_RETURN.CORE_NO_ERROR;
            nav.Navigate(typeof(TestRunnerPage));
            Control page = nav.CurrentPage;

            Send(CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_SCRIPT_START, test: 1);
            Send(CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_RUNTIME, percent: 40);
            Send(CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_SCRIPT_START, CORE_RESULT_TYPE_NATIVE.CORE_MT_PASSED);
            Send(CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_SCRIPT_START, test: 2);
            Send(CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_STATUS, time: 75);
            Send(CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_SCRIPT_START, CORE_RESULT_TYPE_NATIVE.CORE_MT_FAILED);
            Send(CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_SCRIPT_COMPLETE);

            Assert.Equal("40%", Ui.Field<Label>(page, "statusLabel").Text);
            Assert.Equal("00:01:15", Ui.Field<Label>(page, "totalLabel").Text);
            Assert.Equal(new[] { "1", "1", "0", "2" }, new[] { "totalsLabel1", "totalsLabel2", "totalsLabel3", "totalsLabel4" }.Select(n => Ui.Field<Label>(page, n).Text));
            ListView progress = Ui.Field<ListView>(page, "progressList");
            Assert.Equal(2, progress.Items.Count);
            // The stand-in names no test: a test is known by its group, device and test IDs.
            Assert.Equal(new[] { "2600-0-2" }, Ui.Field<ListView>(page, "errorsList").Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.False(Ui.Field<TestButton>(page, "stopButton").Enabled);
            Ui.Click(Ui.Field<TestButton>(page, "reportButton"));
            Assert.IsType<TestReportPage>(nav.CurrentPage);
        }

        [Fact]
        public void ADevicePagesTestButtonShowsTheEnginesRefusal()
        {
            var nav = Ui.Navigation();
            string folder = TestHelpers.ScriptFolder + "\\" + (int)TestHelpers.DeviceCategory.Rai;
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(folder + "\\one.pdsx", "");
                nav.Navigate(typeof(RaiTestPage));
                Ui.Click(Ui.Field<TestButton>(nav.CurrentPage, "testButton"));

                Assert.IsType<TestRunnerPage>(nav.CurrentPage);
                Assert.Contains(CORE_RETURN.CORE_LICENSE_ERROR.ToString(), Ui.Field<Label>(nav.CurrentPage, "messageLabel").Text);
                Assert.False(Ui.Field<TestButton>(nav.CurrentPage, "stopButton").Enabled);
            }
            finally
            {
                Directory.Delete(TestHelpers.ScriptFolder, true);
            }
        }

        static TestReportPage.TestRowData Row(short test, CORE_RESULT_TYPE result)
        {
            return new TestReportPage.TestRowData(new CORE_NODE { GroupID = 2600, pName = "Disk" }, new CORE_NODE { pName = "Drive" }, new CORE_NODE { TestID = test },
                new CORE_TEST_RESULT_STRUCT { Result = result, StartTime = System.DateTime.Now, EndTime = System.DateTime.Now }, "test " + test);
        }

        [Fact]
        public void TheSessionLogsFiltersShowTheirRowsAndARowOpensItsDetails()
        {
            var nav = Ui.Navigation();
            TestReportPage page = new TestReportPage(System.DateTime.Now);
            nav.Navigate(page);
            Ui.Field<List<TestReportPage.TestRowData>>(page, "rows").AddRange(new[]
            {
                Row(1, CORE_RESULT_TYPE.CORE_MT_PASSED), Row(2, CORE_RESULT_TYPE.CORE_MT_FAILED),
                Row(3, CORE_RESULT_TYPE.CORE_MT_SKIPPED), Row(4, CORE_RESULT_TYPE.CORE_MT_PASSED),
            });
            ListView list = Ui.Field<ListView>(page, "resultsList");
            string[] Shown() => list.Items.Cast<ListViewItem>().Select(i => i.Text.Substring(i.Text.Length - 1)).ToArray();

            Ui.Click(Ui.Field<Button>(page, "failuresButton"));
            Assert.Equal(new[] { "2" }, Shown());
            Ui.Click(Ui.Field<Button>(page, "passesButton"));
            Assert.Equal(new[] { "1", "4" }, Shown());
            Ui.Click(Ui.Field<Button>(page, "othersButton"));
            Assert.Equal(new[] { "3" }, Shown());
            Ui.Click(Ui.Field<Button>(page, "allButton"));
            Assert.Equal(new[] { "1", "2", "3", "4" }, Shown());
            Assert.Equal("2", Ui.Field<Label>(page, "passesCountLabel").Text);

            System.Drawing.Rectangle row = list.GetItemRect(1);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, row.X + 5, row.Y + row.Height / 2, 0) });
            Assert.IsType<ResultDetailsPage>(nav.CurrentPage);
            Assert.Contains("Disk - Drive - test 2", nav.CurrentPage.Controls.Find("resultInfoGroup", true)[0].Controls[0].Text);
        }
    
        [Fact]
        public void AScriptChosenAmongSeveralRunsThroughTheEngine()
        {
            var nav = Ui.Navigation();
            string folder = TestHelpers.ScriptFolder + "\\" + (int)TestHelpers.DeviceCategory.Ssd;
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(folder + "\\one.pdsx", "");
                File.WriteAllText(folder + "\\two.pdsx", "");
                nav.Navigate(typeof(SsdTestPage));
                Ui.Click(Ui.Field<TestButton>(nav.CurrentPage, "testButton"));
                Control choice = nav.CurrentPage;
                Ui.Click(choice.Controls.Find("two.pdsx", true).Single());

                Assert.IsType<TestRunnerPage>(nav.CurrentPage);
                Assert.Contains(CORE_RETURN.CORE_LICENSE_ERROR.ToString(), Ui.Field<Label>(nav.CurrentPage, "messageLabel").Text);
            }
            finally
            {
                Directory.Delete(TestHelpers.ScriptFolder, true);
            }
        }

        [Fact]
        public void AScriptSavedOnTheSelectionPageIsReadBack()
        {
            Ui.Navigation();
            ScriptSelectionPage page = new ScriptSelectionPage();
            string file = Path.Combine(Path.GetTempPath(), "p9-script.pdsx");
            try
            {
                typeof(ScriptSelectionPage).GetMethod("SaveScript", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null).Invoke(page, new object[] { file });
                typeof(ScriptSelectionPage).GetMethod("LoadScript", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null).Invoke(page, new object[] { file });

                Assert.Equal("p9-script", Ui.Field<Label>(page, "statusLabel").Text);
                Assert.StartsWith(System.Environment.NewLine + Catalog.Limit + " ", Ui.Field<TextBox>(page, "descriptionTextBox").Text);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TheDurationDialogWritesTheAmountIntoTheCatalogue()
        {
            Ui.Navigation();
            Catalog.LoadTestListFromString(false);
            Catalog catalog = Catalog.GetInstance();
            var parameters = new List<Catalog.Parameter> { new Catalog.Parameter { Name = "time", Unit = "time", DefaultValue = "60", IsNullable = true } };
            var group = new Catalog.Group { Fields = new List<Catalog.Field> { new Catalog.Field { Options = new List<Catalog.Option> { new Catalog.Option { Text = "t" } } } } };
            catalog.SelectGroup(group);
            // An option with no parameters opens the dialog with nothing to set.
            new DurationForm().Dispose();

            catalog.SelectOption(new Catalog.Option { Text = "t", Parameters = parameters });
            DurationForm form = new DurationForm();
            Ui.Click(Ui.Field<Button>(form, "minutesUpButton"));
            Ui.Click(Ui.Field<Button>(form, "secondsUpButton"));
            Assert.Equal("2", Ui.Field<TextBox>(form, "minutesTextBox").Text);
            // A taller dialog leaves the list's column as wide as it was, and the list still
            // raises SizeChanged.
            bool listResized = false;
            Ui.Field<OwnerDrawListView>(form, "parameterListView").SizeChanged += (s, e) => listResized = true;
            form.Height += 40;
            Assert.True(listResized);
            Ui.Click(Ui.Field<TestButton>(form, "okButton"));

            Assert.Equal("121", catalog.GetSelectedOption().Parameters[0].DefaultValue);
            Assert.Equal("121", group.Fields[0].Options[0].Parameters[0].DefaultValue);
            Catalog.Release();
        }
    }
}
