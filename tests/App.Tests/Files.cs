using System.IO;
using Xunit;

// The reporting classes keep their rules and results in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    static class Files
    {
        /// <summary>
        /// A results XML as the engine writes it: group 121 with two devices, test 1 passed on the
        /// first and failed on the second, and group 131 whose test 2 passed.
        /// </summary>
        internal const string Results =
            "<TestResultModel OverallTestResult=\"FAILED\" StartTime=\"10:00\" FinishTime=\"10:05\" TotalTime=\"0.08\">" +
            "<Group Group=\"121\" GroupName=\"Memory\" OverallTestResult=\"FAILED\">" +
            "<Device DeviceId=\"1\" DeviceName=\"Module A\"><Test TestId=\"1\" TestName=\"Pattern test\"><TestResults><TestResultModelGroupDeviceTestTestResults Result=\"Passed\" RawResultStr=\"14\" /></TestResults></Test></Device>" +
            "<Device DeviceId=\"2\" DeviceName=\"Module B\"><Test TestId=\"1\" TestName=\"Pattern test\"><TestResults><TestResultModelGroupDeviceTestTestResults Result=\"Failed\" ErrorCode=\"E42\" RawResultStr=\"15\" /></TestResults></Test></Device>" +
            "</Group>" +
            "<Group Group=\"131\" GroupName=\"Storage\" OverallTestResult=\"PASSED\">" +
            "<Device DeviceId=\"1\" DeviceName=\"Disk 0\"><Test TestId=\"2\" TestName=\"Surface scan\"><TestResults><TestResultModelGroupDeviceTestTestResults Result=\"Passed\" RawResultStr=\"14\" /></TestResults></Test></Device>" +
            "</Group>" +
            "</TestResultModel>";

        internal static string Write(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        internal static void LoadResults()
        {
            ReportData.Load(Write(Results));
        }
    }
}
