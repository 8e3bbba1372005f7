namespace DiagnosticPages
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Velvirel.Rennoria;
    using Velvirel.Windows.Forms.Navigation;
    using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

    [ParentPage(typeof(HomePage))]
    [PageTitle((StringIDs)296, (StringIDs)298, false)]
    internal partial class ScriptSelectionPage : UserControl
    {
        /// <summary>
        /// Layout and visibility depend on Catalog.IsChanged at construction time; the page does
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
            TestHelpers.transitionManager.ForgetForwardPages();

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

            // A changed catalog shows load and save and hides run; otherwise only run is shown.
            if (Catalog.IsChanged)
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
            categoryListView.SelectedIndexChanged += (sender, e) => UpdateButtons();

            // The test list loads only when no current group exists, passing the changed flag
            // through.
            if (Catalog.GetCurrentGroup() == null)
            {
                Catalog.LoadTestListFromString(Catalog.IsChanged);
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
            Catalog catalog = Catalog.GetCurrentGroup();
            if (catalog != null)
            {
                foreach (Catalog.Section section in catalog.Sections)
                {
                    categoryListView.Items.Add(section.Title);
                }
            }
        }

        /// <summary>
        /// Tests can only be chosen once a category is.
        /// </summary>
        private void UpdateButtons()
        {
            testsButtonInfo.Enabled = categoryListView.SelectedItems.Count > 0;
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
