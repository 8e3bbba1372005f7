/*
 * Drives the application's start and end around a native diagnostics engine. Main rejects a UNC
 * working directory, pre-initialises the engine, installs exception handlers and a message filter,
 * and reads the command line. It then runs the main form only in Full display mode and otherwise
 * uninitialises at once. BasicInitialise checks the installed files and starts the engine with
 * string, test-message and report callbacks, and reporting is prepared only when initialisation
 * succeeds. The callbacks pass test messages to TestRunner and write PDF and XML reports.
 * Basic_DeInitialise stops testing, reads the return code, writes a score file and uninitialises,
 * and Main finally exits with the engine's return code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using Velvirel.Common;
using System.Runtime.InteropServices;
using Velvirel.WinExtras.CORE;
using static Velvirel.WinExtras.CORE.CoreFunctions;
using Velvirel.WinExtras.Reporting;
using Microsoft.Win32;
using DiagnosticPages;

namespace Velvirel.Rennoria
{
	public class Program
	{
        //Structure to contain core init params
        #region Structures and variables for calling Core 
        static CORE_INIT_PARAMS initParams;

        //Delegate for test message handling
        static TEST_CALLBACK_HANDLER testCallback;

        //Delegate for report handling
        static REPORT_CREATION_CALLBACK_HANDLER reportCallback;
        #endregion

        const string ToolName = "PCC4W719";
        const string strLicenseExt = ".lic";

        #region Variables
        /// <summary>
        /// Set whenever an error box has already been shown, so that Main's outer catch does not
        /// log the same failure to the engine a second time.
        /// </summary>
        private static bool abortMessageShown = false;
        /// <summary>
        /// Becomes the process exit code. It is filled by the engine, or set to -1 when the engine
        /// cannot be reached at all.
        /// </summary>
        private static CORE_APP_RETURN returnCode;

        /// <summary>
        /// Starts false and becomes true once ScoreHandler has computed a score. Report creation
        /// later reads it as an argument.
        /// </summary>
        private static bool userAborted = false;
        #endregion
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
		static void Main(string[] cmdline)
		{
            try
            {
                // This event-log handler is registered before the engine is touched, so a crash
                // during pre-initialisation is still recorded in the Windows Application log.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Uri uri = new Uri(Directory.GetCurrentDirectory());
                // A working directory on a network share shows an error and then throws. The throw
                // lands in the outer catch, and Main still goes on to read the return code and
                // exit.
                if (uri.IsUnc)
                {
                    DialogResult result = AppFeatures.ShowMessageBox(ResourceLoader.GetText(57506), AppFeatures.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    throw new InvalidOperationException("Cd Rom error");
                }

                try
                {
                    CORE_RETURN retCore = CoreFunctions.CORE_MainThread_PreInitialisation(Properties.Settings.Default.PPU_Url);

                    // Engine results at or above CORE_NO_ERROR count as success, and lower values
                    // are errors. BasicInitialise relies on the same ordering.
                    if (retCore >= CORE_RETURN.CORE_NO_ERROR)
                    {

                        //Setup handlers for unhandled exceptions.
                        AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(MainWrapper_CurrentDomain_UnhandledException);
                        // ThreadException receives exceptions from the UI thread that Windows
                        // Forms would otherwise show in its own dialog. Both handlers log to the
                        // engine and can write a crash dump.
                        Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(MainWrapper_CurrentDomain_UnhandledException);

                        // Visual styles and text rendering must be set before the first window is
                        // created, which is why these calls come before MainForm is constructed.
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        // F9 in any window of the program captures the screen.
                        Application.AddMessageFilter(new ScreenCaptureFilter());

                        // The command line must be parsed before the display-mode check below
                        // reads it.
                        StartupState.SetFromCommandLine(cmdline);
                        ConfigureTranslations();

                        // Any display mode other than Full skips the window entirely and
                        // uninitialises the engine straight away.
                        if (StartupState.HasMode(StartupState.DisplayMode.Full))
                        {
                            MainForm main = new MainForm();

                            // A form that is already disposed when its constructor returns is not
                            // run, and Main continues to the return-code read.
                            if (!main.IsDisposed)
                            {
                                Application.Run(main);
                            }
                        }
                        else
                        {
                            // init error, de init
                            Basic_DeInitialise();
                        }

                    }
                    else
                    {
                        // Errors from pre-initialisation show the code's name. The hidden TopMost
                        // parent keeps the box above other windows even though no main window
                        // exists yet.
                        DialogResult result = AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, "Errorcode: " + retCore.ToString() + "\nPlease contact Velvirel for assistance",AppFeatures.AppTitle);

                        abortMessageShown = true;
                    }
                }
                catch (DllNotFoundException e)
                {
                    DialogResult result = AppFeatures.ShowMessageBox(new Form {TopMost = true,Visible = false}, "Internal program error.\nThis could indicate an installation issue,\nplease contact Velvirel for assistance.\n\n" + e.Message, AppFeatures.AppTitle);

                    abortMessageShown = true;
                }
            }
            catch (Exception ex)
            {
                // The error is logged only when no box has been shown already. If the engine
                // cannot even log, the exit code becomes -1.
                if (!abortMessageShown)
                {
                    try
                    {
                        CORE_RETURN ret = CoreFunctions.CORE_LogMessage(CORE_MESSAGE_TYPE.CORE_TYPE_ERROR, ex.Message);
                    }
                    catch (Exception)
                    {
                        returnCode = (CORE_APP_RETURN)(-1);
                    }
                }


            }

            // get the return code if we can
            try
            {
                // The return code is read on every path. A non-success read gives the
                // general-failure code, and an exception, such as the engine DLL not being found,
                // gives -1.
                if (CoreFunctions.CORE_GetAppReturnCode(ref returnCode) != CORE_RETURN.CORE_NO_ERROR)
                {
                    returnCode = CORE_APP_RETURN.CORE_RET_GENERAL_FAILURE;
                }
            }
            catch (Exception)
            {
                returnCode = (CORE_APP_RETURN)(-1);
            }

	        // Environment.Exit ends the process with this code even if other foreground threads
	        // are still running.
	        Environment.Exit((int)returnCode);
        }

        /// <summary>
        /// Handles AppDomain-wide exceptions. An ExceptionObject that is not an Exception is
        /// ignored. The message and the stack trace are logged as two separate trace lines, each
        /// with its own resource prefix. A crash dump is written only when the engine's
        /// configuration enables dumps.
        /// </summary>
        private static void MainWrapper_CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = e.ExceptionObject as Exception;

                if (ex == null)
                {
                    return;
                }

                LogHelpers(new Exception(ex.Message), ResourceLoader.GetText(57843));
                LogHelpers(new Exception(ex.StackTrace), ResourceLoader.GetText(57898));

                // Create Unhandled Exception Log

                CORE_CFG_SETTINGS cfg = new CORE_CFG_SETTINGS();

                CoreFunctions.CORE_GetCfgSettings(ref cfg);

                if (cfg.Enable_Dump)
                {
                   bool created = DbgDump.CreateCrashDump();
                }


            }
            catch (Exception ex)
            {

                // Nowhere to log errors, silently fail

                return;
            }
        }

        /// <summary>
        /// The UI-thread overload logs in the same way as the AppDomain handler but always writes a
        /// crash dump, without checking the configuration.
        /// </summary>
        private static void MainWrapper_CurrentDomain_UnhandledException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                Exception ex = e.Exception;

                if (ex == null)
                {
                    return;
                }

                LogHelpers(new Exception(ex.Message), ResourceLoader.GetText(57843));
                LogHelpers(new Exception(ex.StackTrace), ResourceLoader.GetText(57898));

                // Create Unhandled Exception Log

                bool created = DbgDump.CreateCrashDump();


            }
            catch (Exception ex)
            {

                // Nowhere to log errors, silently fail

                return;
            }
        }

        /// <summary>
        /// Writes the prefix followed by the exception's message as a trace entry; for example, the
        /// prefix "Err: " with the message "boom" logs "Err: boom". Any failure is swallowed, so
        /// the exception handlers that call this method cannot throw from it.
        /// </summary>
        private static void LogHelpers(Exception e, string m)
        {
            try
            {
                var msg = string.Format(
                       System.Globalization.CultureInfo.CurrentCulture, "{0}{1}", m, e.Message);

                CORE_RETURN result = CoreFunctions.CORE_LogMessage(Velvirel.WinExtras.CORE.CoreFunctions.CORE_MESSAGE_TYPE.CORE_TYPE_TRACE, msg);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Page titles and the navigation window's texts are engine strings, read by their IDs.
        /// </summary>
        internal static void ConfigureTranslations()
        {
            Velvirel.Windows.Forms.Navigation.NavigationManager.StringIdList ids = new Velvirel.Windows.Forms.Navigation.NavigationManager.StringIdList();
            ids.YouAreHere = (int)CoreStrings.StringIDs.SID_YouAreHere;
            ids.Home = (int)CoreStrings.StringIDs.SID_Home;
            ids.Forward = (int)CoreStrings.StringIDs.SID_Forward;
            ids.Back = (int)CoreStrings.StringIDs.SID_Back;
            ids.About = (int)CoreStrings.StringIDs.SID_About;
            ids.KillDateWarning = (int)CoreStrings.StringIDs.SID_KillDateWarning;
            ids.KillDateWarningPost = (int)CoreStrings.StringIDs.SID_KillDateWarningPost;
            ids.PreRelease = (int)CoreStrings.StringIDs.SID_PreRelease;
            ids.LicensedTo = (int)CoreStrings.StringIDs.SID_LicensedTo;
            ids.PoweredBy = (int)CoreStrings.StringIDs.SID_PoweredBy;
            ids.Expires = (int)CoreStrings.StringIDs.SID_Expires;
            ids.DaysLeft = (int)CoreStrings.StringIDs.SID_DaysLeft;
            ids.SupportExpires = (int)CoreStrings.StringIDs.SID_SupportExpires;
            ids.OutOfDate = (int)CoreStrings.StringIDs.SID_ProdOutOfDate;
            // The IDs travel as ints and the lambda casts them back to StringIDs, so every value
            // set above must be a valid StringIDs member.
            Velvirel.Windows.Forms.Navigation.NavigationManager.ConfigureTranslations(id => CoreStrings.GetString((CoreStrings.StringIDs)id), ids);
        }

        /// <summary>
        /// Returns true only when the engine starts with NO_ERROR, ICON_ERROR or
        /// OUTPUT_LANGUAGE_PACK. It returns false when a required file is missing, the engine
        /// fails, or the engine returns close, splash-exit or interactive.
        /// </summary>
        public static bool BasicInitialise(IntPtr MainWindowHandle)
        {
            IntPtr KeyboardWindowHandle = new IntPtr();

            bool CoreInited = false;

            // If CheckPath fails, the engine is never started and the one-second pause below is
            // skipped.
            if (CheckPath())
            {
                initParams = new CORE_INIT_PARAMS();

                // These two delegates are kept in static fields so they stay reachable while the
                // native engine holds them. A delegate that has been collected would leave the
                // engine calling into freed code.
                testCallback = new TEST_CALLBACK_HANDLER(TestMessageCallback);
                reportCallback = new REPORT_CREATION_CALLBACK_HANDLER(ReportCreationCallback);

                initParams.MainWnd = MainWindowHandle;
                initParams.KeyNumber = 4;
                initParams.pKeyString = "TEST4USER";
                initParams.DefaultTitle = AppFeatures.AppTitle;
                initParams.DefaultFileTitle = "Rennoria.dat";
                initParams.fpStringLoadCallback = new CORE_STRING_LOAD_CALLBACK_HANDLER(StringLoadingCallback);
                initParams.fpTestMessageCallback = testCallback;
                initParams.fpReportCallback = reportCallback;
                initParams.ApplicationID = 2;

                initParams.pDefaultLicense = "PCC4W719.lic";
                initParams.HideGatherProgress = false;
                initParams.CfgFileOverride = "";

                //Ignoring setup version...
                initParams.LicenseVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                initParams.ApplicationXmlText = "";

                //Use splash screen setting to determine if the progress of the gather hardware is shown to user.
                if (Properties.Settings.Default.ShowSplashScreen.ToLower() == "yes")
                {
                    initParams.HideGatherProgress = true;
                }

                try
                {
                    CORE_RETURN coreinit = CORE_Initialise(ref initParams, out KeyboardWindowHandle);

                    if (coreinit >= CORE_RETURN.CORE_NO_ERROR)
                    {
                        // Among non-negative results, three codes count as a working engine and go
                        // on to prepare reporting, three end quietly, and any other code shows its
                        // number.
                        switch (coreinit)
                        {
                            case CORE_RETURN.CORE_NO_ERROR:
                            case CORE_RETURN.CORE_ICON_ERROR:
                            case CORE_RETURN.CORE_OUTPUT_LANGUAGE_PACK:
                                CoreInited = true;

                                // A failure while initialising reporting only shows a warning.
                                // CoreInited stays true and score preparation below still runs.
                                try
                                {
                                    bool bReportInit = VelvirelReporting.Initialise(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                                }
                                catch (Exception e)
                                {
                                    AppFeatures.ShowMessageBox("Error with reporting initialisation:\n" + e.Message + "\n\nApplication will now end",AppFeatures.AppTitle,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                                }

                                try
                                {
                                    List<Int16> plGroups = new List<Int16>();
                                    bool bReportPrep = VelvirelReporting.PrepareScore(ref plGroups);
                                }
                                catch (Exception e)
                                {
                                    DialogResult result = AppFeatures.ShowMessageBox("Error with reporting initialisation:\n" + e.Message + "\n\nApplication will now end", AppFeatures.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                break;

                            case CORE_RETURN.CORE_CLOSE_RETURN:
                            case CORE_RETURN.CORE_SPLASH_EXIT:
                            case CORE_RETURN.CORE_INTERACTIVE:
                                break;

                            default:

                                AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, "Errorcode: " + ((Int32)coreinit).ToString() + "\nPlease contact Velvirel for assistance", AppFeatures.AppTitle);

                                abortMessageShown = true;

                                break;
                        }
                    }
                    else
                    {
                        // Negative results at or below the licence error get the engine-specific
                        // message box, owned by the keyboard window handle. Every negative result
                        // marks that a message has been handled.
                        if (coreinit <= CORE_RETURN.CORE_LICENSE_ERROR)
                        {
                            AppFeatures.ShowMessageBox(coreinit, KeyboardWindowHandle);
                        }

                        abortMessageShown = true;
                    }

                }
                catch (DllNotFoundException e)
                {
                    DialogResult result = AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, "Internal program error.\nThis could indicate an installation issue,\nplease contact Velvirel for assistance.\n\n" + e.Message, AppFeatures.AppTitle);

                    abortMessageShown = true;
                }

                // The pause runs after every initialisation attempt that got past CheckPath,
                // whether or not it succeeded.
                System.Threading.Thread.Sleep(1000);
            }

            return CoreInited;
        }

        /// <summary>
        /// Checks the required files in a fixed order. The first missing file shows its own
        /// message, and every later check is skipped, so at most one box appears. The last two file
        /// names come from resources and are appended directly to the startup path.
        /// </summary>
        private static bool CheckPath()
        {
            bool bret = true;

            // rather than have odd errors (like license being unable to load), check everything is present

            if (!System.IO.File.Exists(Application.StartupPath + "\\9thwonder.ico"))
            {
                bret = false;
                DialogResult result = AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, "Internal program error.\nThis could indicate an installation issue,\nplease contact Velvirel for assistance.\n 9thwonder.ico not found",AppFeatures.AppTitle);
            }
            if (bret)
            {
                if (!System.IO.File.Exists(Application.StartupPath + "\\upgrade.html"))
                {
                    bret = false;
                    DialogResult result = AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, "Internal program error.\nThis could indicate an installation issue,\nplease contact Velvirel for assistance.\n upgrade.html not found", AppFeatures.AppTitle);
                }
            }
            // check for required "additional" file...
            if (bret)
            {
                if (!System.IO.File.Exists(Application.StartupPath + "\\Rennoria_Brand_Distribution.npk"))
                {
                    bret = false;
                    DialogResult result = AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, "Internal program error.\nThis could indicate an installation issue,\nplease contact Velvirel for assistance.\n Rennoria_Brand_Distribution.npk not found", AppFeatures.AppTitle);
                }
            }

            // check for required "additional" file...
            if (bret)
            {
                if (!System.IO.File.Exists(Application.StartupPath + "\\Rennoria_Brand_Partner.npk"))
                {
                    bret = false;
                    DialogResult result = AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, "Internal program error.\nThis could indicate an installation issue,\nplease contact Velvirel for assistance.\n Rennoria_Brand_Partner.npk not found", AppFeatures.AppTitle);
                }
            }

            if (bret)
            {
                if (!System.IO.File.Exists(Application.StartupPath + ResourceLoader.GetText(58911)))
                {
                    bret = false;
                    DialogResult result = AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, ResourceLoader.GetText(58982), AppFeatures.AppTitle);
                }
            }

            if (bret)
            {
                if (!System.IO.File.Exists(Application.StartupPath + ResourceLoader.GetText(59051)))
                {
                    bret = false;
                    DialogResult result = AppFeatures.ShowMessageBox(new Form { TopMost = true, Visible = false }, ResourceLoader.GetText(59122), AppFeatures.AppTitle);
                }
            }

            return bret;
        }

        /// <summary>
        /// The order matters: testing is stopped first, then the return code is read while the
        /// engine is still up, then the score is written, and the engine is uninitialised last. Any
        /// exception is rethrown to the caller unchanged.
        /// </summary>
        public static void Basic_DeInitialise()
        {
            try
            {
                //In case we're still testing

                CORE_AbortTesting();

                CORE_GetAppReturnCode(ref returnCode);

                bool scoreHandler = ScoreHandler();

                CORE_RETURN deinit = CORE_Uninitialise();
            }
            catch (Exception)
            {
                throw;
            }
        }

        [CLSCompliant(false)]
        public static void StringLoadingCallback()
        {
            try
            {
                CoreStrings.InitialiseStrings();
                bool bReportLoad = VelvirelReporting.LoadStrings(AppFeatures.AppTitle, -1);
                bool bSysInfoLoad = Velvirel.WinExtras.SysinfoLite.SysinfoLite_Interface.LoadStrings(-1);
            }
            catch (Exception)
            {
            }
        }

        [CLSCompliant(false)]
        public static bool ScoreHandler()
        {
            bool retval = true;

            try
            {
                CORE_CFG_SETTINGS cfgSettings = new CORE_CFG_SETTINGS();

                bool success = false;
                float score = 0;
                if (CoreFunctions.CORE_GetCfgSettings(ref cfgSettings) == CORE_RETURN.CORE_NO_ERROR)
                {
                    if (cfgSettings.SystemScorePath.Length > 0)
                    {
                        success = VelvirelReporting.CalculateScore(ref score);

                        // Output XML.
                        if (success)
                        {
                            CORE_REPORT_SETTINGS repSettings = new CORE_REPORT_SETTINGS();

                            if (CoreFunctions.CORE_GetReportSettings(ref repSettings) == CORE_RETURN.CORE_NO_ERROR)
                            {
                                string outputXmlFilename = repSettings.ScoreFilename;

                                // The file name resolves in steps. An empty name becomes
                                // "Score.xml". A name without a drive gets the output directory in
                                // front of it, and if that is still relative the startup path is
                                // added. For example, output directory "out" gives
                                // "<startup>\out\Score.xml".
                                if (string.IsNullOrWhiteSpace(outputXmlFilename))
                                {
                                    // Create a default one - path can only come from licensing control file

                                    outputXmlFilename = "Score.xml";
                                }

                                if (!outputXmlFilename.Contains(":\\"))
                                {
                                    outputXmlFilename = repSettings.OutputDirectory + "\\" + outputXmlFilename;

                                    if (!outputXmlFilename.Contains(":\\"))
                                    {
                                        // could be relative.
                                        outputXmlFilename = Application.StartupPath + "\\" + outputXmlFilename;
                                    }
                                }

                                VelvirelReporting.XmlReportSoftwareDetails details = new VelvirelReporting.XmlReportSoftwareDetails(AppFeatures.AppTitle, Assembly.GetExecutingAssembly().GetName().Version.ToString(), "");

                                string sCreated = VelvirelReporting.CreateScoreXML(outputXmlFilename, ref details);
                            }
                        }
                    }
                }

                // After a successful score, userAborted becomes true. In Standard mode the score
                // is then shown rounded to one decimal; for example, 87.26 is shown as "87.3%".
                if (success)
                {
                    userAborted = true;

                    if (StartupState.CurrentMode() == StartupState.DisplayMode.Standard)
                    {
                        DialogResult result = System.Windows.Forms.MessageBox.Show("The overall score is:  " + score.ToString("0.0") + "%\nBe sure to automatically upload results to EOS-Network if required.", "No Computer Left Behind", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception scoreError)
            {
                // log any score calculation error but don't exit app as no reason to do so.

                DialogResult result = AppFeatures.ShowMessageBox("Error when checking SCORE parameters:\n" + scoreError);
            }

            return retval;
        }

        //Core callback/handlers
        [CLSCompliant(false)]
        public static void TestMessageCallback(ref CORE_TEST_MESSAGE_NATIVE callbackMessage)
        {
            try
            {
                bool bFailed = true;

                for (int testLoop = 0; testLoop < 3 * 10 && bFailed != false; testLoop++ )
                {
                    bFailed = false; //and reset after recover from unlikely eventuality

                    if (TestRunner.Instance().Initialised)
                    {

                        switch (callbackMessage.Type)
                        {
                            case CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_SCRIPT_START:
                                // A script-start message with the start result opens a more-info
                                // entry from its group, device, test and lap. Any other result
                                // code on this message type is recorded as a test result.
                                if (callbackMessage.StatusInfo.ResultCode == CORE_RESULT_TYPE_NATIVE.CORE_MT_START)
                                {
                                    TestRunner.Instance().AddMoreInfoItem((short)callbackMessage.TestStruct.Group, (short)callbackMessage.TestStruct.Device, (short)callbackMessage.TestStruct.Test, callbackMessage.StatusInfo.Lap);
                                }
                                else
                                {
                                    TestRunner.Instance().AddTestResultItem(callbackMessage.StatusInfo.ResultCode);
                                }
                                break;

                            case CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_RUNTIME:
                                TestRunner.Instance().AddProgress(callbackMessage.Percent);
                                break;

                            case CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_STATUS:
                                TestRunner.Instance().UpdateStatus(callbackMessage.StatusInfo.StatusTime);
                                break;

                            case CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_SCRIPT_COMPLETE:
                                // A completed script only enables the finish button; results have
                                // already arrived through the script-start messages.
                                TestRunner.Instance().EnableTestFinishBtn(true);
                                break;

                            case CORE_MSG_TYPE_NATIVE.CORE_MSG_TYPE_PRETEST:
                                break;

                            default:
                                break;
                        }
                    }
                    else
                    {
                        bFailed = true;

                        System.Threading.Thread.Sleep(200);
                    }
                }
            }
            catch (Exception e)
            {
                AppFeatures.ShowMessageBox("Internal program error.\nError Msg is:\n" + e);
            }
        }

        #region Standard main stuff

        /// <summary>
        /// Writes the full exception text as an error to the Windows Application log, first
        /// creating the event source if it does not exist. Nothing here catches exceptions, so a
        /// failure to create the source or write the entry escapes this handler.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string source = "AmberPCC_WInEx";

            if (!EventLog.SourceExists(source))
            {
                EventLog.CreateEventSource(source, "Application");
            }

            EventLog log = new EventLog();
            log.Source = source;
            log.WriteEntry(e.ExceptionObject.ToString(), EventLogEntryType.Error);
        }
        #endregion
        #region Define Native Structures / Signatures

        /// <summary>
        /// Pack = 1 removes all padding, so the record is 16 bytes: Kind at byte 0, Offset at byte
        /// 4 rather than 8, and Flags at byte 12.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct PackedRecord
        {
            public int    Kind; 
            public long   Offset; 
            public int    Flags;
        }
        #endregion

        /// <summary>
        /// The engine's report types that the report callback tells apart. The engine's number for
        /// Findings is not in the sources; -1 matches no report type the engine reports.
        /// </summary>
        internal enum CORE_REPORT_TYPES
        {
            CORE_REPORTTYPE_FINDINGS = -1
        }

        #region Report Callback section

        /// <summary>
        /// Called by the engine when a report is due. Any report type other than Findings gathers
        /// information, writes a PDF, and then writes an XML file beside it. It returns false when
        /// the gather or the PDF step fails, and exceptions only show a box, leaving the result
        /// true.
        /// </summary>
        [CLSCompliant(false)]
        public static bool ReportCreationCallback()
        {
            const string REPORT_EXT = ".xml";

            bool retval = true;

            try
            {
                CORE_REPORT_SETTINGS repSettings = new CORE_REPORT_SETTINGS();

                if (CoreFunctions.CORE_GetReportSettings(ref repSettings) == CORE_RETURN.CORE_NO_ERROR)
                {
                    // for findings we don't do anything - already done in results.
                    if ((CORE_REPORT_TYPES)repSettings.ReportType != CORE_REPORT_TYPES.CORE_REPORTTYPE_FINDINGS)
                    {
                        // This resource path is kept only when the gather fails. Otherwise it is
                        // replaced by a path derived from the PDF name.
                        string sXMLPath = ResourceLoader.GetText(54668);

                        // Get the Active Management devices and if found re-do the auto button gather
                        List<CORE_NODE> plGroups = new List<CORE_NODE>();

                        CORE_RETURN found = CORE_GetLoadedGroups(ref plGroups);

                        // When the groups call succeeds, or returns no groups, information is
                        // gathered again, and that result decides whether the PDF step runs.
                        if ((found == CORE_RETURN.CORE_NO_ERROR) || plGroups.Count == 0)
                        {                                                                          
                            found = CORE_GatherInformation();   // no group or default group only
                        }

                        VelvirelReporting.XmlReportSoftwareDetails details;

                        if (found >= CORE_RETURN.CORE_NO_ERROR)
                        {
                            //PCC4W719 default
                            string sPDFname = repSettings.ReportFilename;
                            if (string.IsNullOrWhiteSpace(sPDFname))
                            {
                                // if user does not specify report filename do not output any reports
                                CORE_RETURN coreLog = CORE_LogMessage(CORE_MESSAGE_TYPE.CORE_TYPE_INFO, "No Report Filename Specified so No Report will be Output");

                                // just set default name and continue to minimise support calls
                                sPDFname = "PCC4W719.pdf";
                            }
                            // The path resolves the same way as the score file: a name without a
                            // drive gets the output directory in front of it, and then the startup
                            // path if it is still relative.
                            if (!sPDFname.Contains(":\\"))
                            {
                                sPDFname = repSettings.OutputDirectory + "\\" + sPDFname;

                                if (!sPDFname.Contains(":\\"))
                                {
                                    // could be relative.
                                    sPDFname = Application.StartupPath + "\\" + sPDFname;
                                }
                            }

                            // The last four characters are replaced with ".xml"; for example,
                            // "C:\r\report.pdf" becomes "C:\r\report.xml".
                            sXMLPath = sPDFname.Substring(0, sPDFname.Length - 4) + REPORT_EXT;

                            string sPDF = "";
                            VelvirelReporting.PDF_RETURN pdfResult = VelvirelReporting.CreateServicePdf(VelvirelReporting.PDF_REPORT_TYPES.SERVICE_REPORT_SYSINFO, ref sPDFname, ref sPDF,userAborted);

                            // The PDF call can rewrite the file name. An empty name afterwards
                            // counts as a failure, just like a result other than OK.
                            if (sPDFname.Length == 0 || pdfResult != VelvirelReporting.PDF_RETURN.RETURN_OK)
                            {
                                retval = false;
                            }
                        }
                        else
                        {
                            retval = false;
                        }

                        // The XML file is written even when the gather or the PDF step has failed,
                        // using whatever path sXMLPath holds at this point.
                        details = new VelvirelReporting.XmlReportSoftwareDetails(AppFeatures.AppTitle, Assembly.GetExecutingAssembly().GetName().Version.ToString(), "");

                        string sCreated = VelvirelReporting.CreateServiceXML(sXMLPath, ref details);
                    }
                }
            }
            catch (Exception fileError)
            {
                // log any file error but don't exit app as no reason to do so.

                DialogResult result = AppFeatures.ShowMessageBox("Error on CreateReport:\n" + fileError);
            }
            return retval;
        }
        #endregion
    }
}
