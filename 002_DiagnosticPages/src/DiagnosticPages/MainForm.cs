using System;
using System.Windows.Forms;
using Velvirel.Windows.Forms.Navigation;

namespace DiagnosticPages
{
    /// <summary>
    /// The main entry form for the application.
    /// </summary>
    internal partial class MainForm : Form
    {
        private System.ComponentModel.IContainer components;
        private NavigationWindow navigationWindow;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public MainForm()
        {
            // Close() can be called from this constructor. The flag stops a closing window from
            // being brought to the front.
            bool closing = false;

            //  Call into designer generated initialisation code.
            InitializeComponent();

            //  Ask the window to prepare its own application specific settings.
            navigationWindow.PrepareNagivationWindow();

            //  Generate the application title which is used as the Window caption and top-left logo in the 
            //  main screen.
            this.Text=AppFeatures.AppTitle;

            #region Create and attach a NavigationManager
            //  Create a navigation manager and set it.
            NavigationManager nav = new NavigationManager();

            //  
            //  Set the static reference to the navigation manager and form as we're going
            //  to use it quite a lot in the future.
            //
            AppFeatures.ms_NavigationManager=nav;
            AppFeatures.SplashPanel=this;

            navigationWindow.NavigationManager=nav;
            navigationWindow.AboutPage=new AboutPage();
            navigationWindow.ApplicationName_Set(AppFeatures.AppTitle);

            this.Text=AppFeatures.AppTitle;
            // Reading Handle creates the native window if it does not exist yet, so a valid handle
            // is passed on.
            Velvirel.WinExtras.CORE.CoreFunctions.CORE_SetApplicationWindow(this.Handle);

            //  Register the home page and the UEFI page with the navigation window.
            Type homepage=typeof(HomePage2);
            // The default home page is HomePage2. The AnalyseEAD case navigates to HomePage
            // instead.
            navigationWindow.HomePage_Set(homepage);

            navigationWindow.UefiPage_Set(typeof(UefiTestPage));

            // The launch type decides which page is shown first, or whether the window closes at
            // once.
            // The engine starts once the window exists; when it refuses, the window closes as for
            // an unknown launch type.
            StartupState.ThemeLevel launchType = Velvirel.Rennoria.Program.BasicInitialise(this.Handle) ? StartupState.CurrentLevel : StartupState.ThemeLevel.LaunchType_Unknown;

            switch(launchType)
            {
                case StartupState.ThemeLevel.LaunchType_MonitorRennoria:
                {
                    // The runner configuration is set before the navigation, so it is already in
                    // place when the test runner page is opened.
                    TestRunner.TestRecord config = new TestRunner.TestRecord();
                    config.Stage = TestRunner.TestRecord.Stage2.RennoRia;
                    config.Outcome = TestRunner.TestRecord.Outcome2.Monitor;
                    TestRunner.Instance().SetConfiguration(config);

                    //  Force the test runner page to be the first page on this startup
                    AppFeatures.ms_NavigationManager.Navigate(typeof(TestRunnerPage), false);
                    // Startup state is cleared for the monitor, analyse and unknown launch types.
                    // Resume and Normal keep it.
                    StartupState.Cleanup();
                    break;
                }
                case StartupState.ThemeLevel.LaunchType_AnalyseEAD:
                {
                    AppFeatures.ms_NavigationManager.Navigate(typeof(HomePage), false);
                    StartupState.Cleanup();
                    break;
                }
                case StartupState.ThemeLevel.LaunchType_Resume:
                case StartupState.ThemeLevel.LaunchType_Normal:
                {
                    AppFeatures.ms_NavigationManager.Navigate(homepage, false);
                    break;
                }
                case StartupState.ThemeLevel.LaunchType_Unknown:
                default:
                {
                    StartupState.Cleanup();

                    // Any unrecognised launch type closes the window before it is ever shown.
                    closing = true;
                    Close();
                    break;
                }
            }

            //  These lines force the application window to the front. The first line
            //  displays the window, the second gives it the focus.
            if (!closing)
            {
                // Setting TopMost and then clearing it again lifts the window above others without
                // keeping it always on top.
                TopMost = true;
                Focus();
                BringToFront();
                TopMost = false;
                navigationWindow.ApplicationName_Set(AppFeatures.AppTitle);
            }
            #endregion
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the navigation window.
        /// </summary>
        public NavigationWindow NavigationHost
        {
            get
            {
                return navigationWindow;
            }
            set
            {
                navigationWindow=value;
            }
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Called when the form closes. This function shuts down the test runner and navigates to the final page.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // The test runner is shut down first, before the final navigation and
            // de-initialisation.
            TestRunner.Instance().Dispose();

            if (AppFeatures.ms_NavigationManager != null)
            {
                // Navigation is enabled only for the final SplashPage move, then disabled so
                // nothing can navigate afterwards.
                AppFeatures.ms_NavigationManager.CanNavigate = true;

                if (Catalog.GetInstance() != null)
                {
                    Catalog.Release();
                }

                // Send a very last message to clean up any settings
                AppFeatures.ms_NavigationManager.Navigate(typeof(SplashPage), false);
                AppFeatures.ms_NavigationManager.CanNavigate = false;
                // Update processes pending paints now, so the final page is drawn before
                // de-initialisation.
                base.Update();
            }

            // This runs after the final navigation and before base.OnClosed raises the Closed
            // event.
            Velvirel.Rennoria.Program.Basic_DeInitialise();

            //  Perform the base-class version.
            base.OnClosed(e);
        }
        #endregion

        #region Clean Up
        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion


    }
}
