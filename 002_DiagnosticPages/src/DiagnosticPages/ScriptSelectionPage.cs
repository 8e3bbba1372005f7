namespace DiagnosticPages
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Velvirel.Rennoria;
    using Velvirel.Windows.Forms.Navigation;
    using Velvirel.WinExtras.CORE;
    using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

    [ParentPage(typeof(HomePage))]
    [PageTitle(StringIDs.SID_AdvancedTestingTitle, StringIDs.SID_AdvancedTesting, false)]
    internal partial class ScriptSelectionPage : UserControl
    {
        /// <summary>
        /// Layout and visibility depend on Catalog.ScriptEditing at construction time; the page does
        /// not re-read it later.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel mainLayout;
        private GroupBox descriptionGroup;
        private ImageList stateImageList;
        private GroupBox optionsGroup;
        private FlowLayoutPanel optionsFlowPanel;
        private TestButton saveScriptButtonInfo;
        private TestButton runScriptButtonInfo;
        private TableLayoutPanel headerLayout;
        private PictureBox headerPictureBox;
        private GroupBox categoryGroup;
        private OwnerDrawListView categoryListView;
        private ColumnHeader categoryColumn;
        private GroupBox selectScriptGroup;
        private OwnerDrawListView testListView;
        private ColumnHeader testColumn;
        private TestButton testsButtonInfo;
        private TestButton loadScriptButtonInfo;
        private FlowLayoutPanel descriptionFlowPanel;
        private TextBox descriptionTextBox;
        private ColumnHeader testNameColumn;
        private ColumnHeader testStateColumn;
        private Label statusLabel;

        /// <summary>
        /// Constructor method.
        /// </summary>
        public ScriptSelectionPage()
        {
            //ensure that forward pages are never cached
            AppFeatures.ms_NavigationManager.ForgetForwardPages();

            // Runs after forgetting forward pages, so no cached later page is reused with stale
            // selections.
            InitializeComponent();
            categoryGroup.Text = CoreStrings.GetString(StringIDs.SID_SelectACategory);
            descriptionGroup.Text = CoreStrings.GetString(StringIDs.SID_HighlightedItem);
            optionsGroup.Text = CoreStrings.GetString(StringIDs.SID_Options);

            testsButtonInfo.caption = StringIDs.SID_Tests;
            testsButtonInfo.desc = StringIDs.SID_TestsButtonText;

            loadScriptButtonInfo.caption = StringIDs.SID_LoadScript;
            loadScriptButtonInfo.desc = StringIDs.SID_LoadScriptButtonText;

            saveScriptButtonInfo.caption = StringIDs.SID_SaveScript;
            saveScriptButtonInfo.desc = StringIDs.SID_SaveScriptButtonText;

            runScriptButtonInfo.caption = StringIDs.SID_RunScript;
            runScriptButtonInfo.desc = StringIDs.SID_RunScriptButtonText;

            // Script editing shows load and save and hides run; otherwise only run is shown.
            if (Catalog.ScriptEditing)
            {
                loadScriptButtonInfo.Visible = true;
                saveScriptButtonInfo.Visible = true;
                runScriptButtonInfo.Visible = false;
                // This false is overwritten a few lines down, where both lists are set scrollable
                // in every case.
                testListView.Scrollable = false;
                selectScriptGroup.Text = CoreStrings.GetString(StringIDs.SID_SelectAGroup);
            }
            else
            {
                loadScriptButtonInfo.Visible = false;
                saveScriptButtonInfo.Visible = false;
                runScriptButtonInfo.Visible = true;
                selectScriptGroup.Text = CoreStrings.GetString(StringIDs.SID_SelectADevice);
            }
            testListView.Scrollable = true;
            categoryListView.Scrollable = true;
            categoryListView.SelectedIndexChanged += (sender, e) => ShowGroups();
            testListView.SelectedIndexChanged += (sender, e) => UpdateButtons();
            testsButtonInfo.TaskClicked += (sender, e) => ChooseTests();
            runScriptButtonInfo.TaskClicked += (sender, e) => RunScript();
            saveScriptButtonInfo.TaskClicked += (sender, e) => SaveScript();
            loadScriptButtonInfo.TaskClicked += (sender, e) => LoadScript();

            // The test list loads only when no catalogue exists, passing the script editing flag
            // through.
            if (Catalog.GetInstance() == null)
            {
                Catalog.LoadTestListFromString(Catalog.ScriptEditing);
            }

            // Populate the test list box.
            PopulateTestListBox();
            // Runs after the list is filled so button states reflect its contents.
            UpdateButtons();
        }

        /// <summary>
        /// Lists the groups of the current catalogue as categories.
        /// </summary>
        private void PopulateTestListBox()
        {
            categoryListView.Items.Clear();
            Catalog catalog = Catalog.GetInstance();
            if (catalog != null)
            {
                foreach (Catalog.Section section in catalog.Sections)
                {
                    categoryListView.Items.Add(section.Title);
                }
            }
        }

        /// <summary>
        /// Lists the groups of the chosen category.
        /// </summary>
        private void ShowGroups()
        {
            testListView.Items.Clear();
            if (categoryListView.SelectedIndices.Count > 0)
            {
                foreach (Catalog.Group group in Catalog.GetInstance().Sections[categoryListView.SelectedIndices[0]].Groups)
                {
                    testListView.Items.Add(group.Label);
                }
            }
            UpdateButtons();
        }

        /// <summary>
        /// Tests can only be chosen once a category and one of its groups are.
        /// </summary>
        private void UpdateButtons()
        {
            testsButtonInfo.Enabled = categoryListView.SelectedItems.Count > 0 && testListView.SelectedItems.Count > 0;
        }

        /// <summary>
        /// The chosen group's tests, in the test selection dialog.
        /// </summary>
        private void ChooseTests()
        {
            Catalog.GetInstance().SelectGroup(Catalog.GetInstance().Sections[categoryListView.SelectedIndices[0]].Groups[testListView.SelectedIndices[0]]);
            using (TestSelectionForm form = new TestSelectionForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// After the advanced options (and test order), the chosen tests are given to the engine
        /// and started.
        /// </summary>
        private void RunScript()
        {
            using (Velvirel.Rennoria.Diagnostics.Advanced_Testing.Advanced_Options options = new Velvirel.Rennoria.Diagnostics.Advanced_Testing.Advanced_Options(true))
            {
                if (options.ShowDialog(this) == DialogResult.OK)
                    TestHelpers.StartTests(CoreFunctions.CORE_ResetLoadedTests(Catalog.GetInstance().ToTestList()));
            }
        }

        /// <summary>
        /// After the advanced options (and test order), the chosen tests are saved as a script
        /// where the user says.
        /// </summary>
        private void SaveScript()
        {
            using (Velvirel.Rennoria.Diagnostics.Advanced_Testing.Advanced_Options options = new Velvirel.Rennoria.Diagnostics.Advanced_Testing.Advanced_Options(false))
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = TestHelpers.ScriptMask + "|" + TestHelpers.ScriptMask })
            {
                if (options.ShowDialog(this) == DialogResult.OK && dialog.ShowDialog(this) == DialogResult.OK)
                    SaveScript(dialog.FileName);
            }
        }

        /// <summary>
        /// The engine saves the chosen tests to the script, titled by its file name, with the
        /// duration set in the options; the page shows the engine's answer.
        /// </summary>
        private void SaveScript(string fileName)
        {
            CoreFunctions.CORE_RETURN ret = CoreFunctions.CORE_ResetLoadedTests(Catalog.GetInstance().ToTestList());
            if (ret >= CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
                ret = CoreFunctions.CORE_SaveTestListToScript(fileName, System.IO.Path.GetFileNameWithoutExtension(fileName), "", Catalog.Limit + (Catalog.LimitEnabled ? " " + CoreStrings.GetString(StringIDs.SID_Laps) : " " + CoreStrings.GetString(StringIDs.SID_Minutes)));
            statusLabel.Text = fileName + " " + ret;
        }

        private void LoadScript()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = TestHelpers.ScriptMask + "|" + TestHelpers.ScriptMask })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LoadScript(dialog.FileName);
            }
        }

        /// <summary>
        /// The engine loads the script's tests; the page shows the script's name, description
        /// and duration, and lists the tests loaded.
        /// </summary>
        private void LoadScript(string fileName)
        {
            bool unique = false;
            CoreFunctions.CORE_RETURN ret = CoreFunctions.CORE_ConvertTestScriptToList(fileName, ref unique, true);
            CoreFunctions.CORE_TESTSCRIPT_INFO info = new CoreFunctions.CORE_TESTSCRIPT_INFO();
            if (ret >= CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
                ret = CoreFunctions.CORE_ReadTestScriptDetails(fileName, ref info);
            statusLabel.Text = ret >= CoreFunctions.CORE_RETURN.CORE_NO_ERROR ? info.pScriptName : fileName + " " + ret;
            descriptionTextBox.Text = info.pScriptDescription + System.Environment.NewLine + info.pScriptTime;
            Catalog.LoadTestListFromString(false);
            PopulateTestListBox();
            ShowGroups();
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
}
