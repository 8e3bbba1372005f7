/*
 * Dialog for choosing one option of the catalogue's selected group as the selected option. The
 * constructor fills the list from the group's first field and shows the group's descriptions. It
 * also highlights the option the catalogue already has selected. UpdateDescription copies the
 * highlighted row's text into the description box. OK stores the choice through SelectOption and,
 * if that option has a nullable parameter, opens DurationForm, which reads the same selected
 * option; Reset rebuilds the list and Cancel closes without touching the catalogue.
 */
namespace DiagnosticPages
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Velvirel.Rennoria;
    using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

    internal partial class TestSelectionForm : Form
    {
        private IContainer components;
        private TableLayoutPanel mainLayout;
        private ImageList stateImageList;
        private TableLayoutPanel headerLayout;
        private PictureBox headerPictureBox;
        private GroupBox testGroup;
        private OwnerDrawListView testListView;
        private ColumnHeader testColumn;
        private TableLayoutPanel contentLayout;
        private GroupBox descriptionGroup;
        private FlowLayoutPanel descriptionFlowPanel;
        private TextBox descriptionTextBox;
        private TableLayoutPanel buttonLayout;
        private TestButton okButton;
        private TestButton cancelButton;
        private TestButton resetButton;

        #region Constructors

        /// <summary>
        /// Constructor method.
        /// </summary>
        public TestSelectionForm()
        {
            //ensure that forward pages are never cached
            AppFeatures.ms_NavigationManager.ForgetForwardPages();

            // Must run before the text assignments below, which fill controls it creates.
            InitializeComponent();
            testGroup.Text = CoreStrings.GetString(StringIDs.SID_SelectATest);
            descriptionGroup.Text = CoreStrings.GetString(StringIDs.SID_HighlightedItem);

            // Each of the three buttons shows text only, with an empty description.
            okButton.TextOnly = true;
            okButton.ButtonText = CoreStrings.GetString(StringIDs.SID_Ok);
            okButton.DescriptionText = "";
            cancelButton.TextOnly = true;
            cancelButton.ButtonText = CoreStrings.GetString(StringIDs.SID_Cancel);
            cancelButton.DescriptionText = "";
            resetButton.TextOnly = true;
            resetButton.ButtonText = CoreStrings.GetString(StringIDs.SID_Reset);
            resetButton.DescriptionText = "";

            if (Catalog.GetInstance() != null)
            {
                // Clear removes designer items and columns, leaving only the single column added
                // below.
                testListView.Clear();
                testListView.StateImageList = stateImageList;
                ColumnHeader column = new ColumnHeader();
                column.Text = "";
                column.Name = ResourceLoader.GetString(67314);
                testListView.Columns.Clear();
                testListView.Columns.Add(column);
                testListView.View = View.Details;

                // The group is passed by ref, so ShowDescriptions can reassign its Descriptions
                // field.
                Catalog.Group group = Catalog.GetInstance().GetSelectedGroup();
                // The action shown with the descriptions casts the group's GroupId to a
                // DeviceCategory, so group ids have to match category values.
                Catalog.ShowDescriptions(
                    descriptionFlowPanel,
                    ref group.Descriptions,
                    string.Concat(group.Label, ResourceLoader.GetString(633), CoreStrings.GetString(StringIDs.SID_Group)),
                    TestHelpers.GetTestAction((TestHelpers.DeviceCategory)group.GroupId, TestHelpers.ScriptFilter.None));
                PopulateTestList();

                Catalog.Option selectedOption = Catalog.GetInstance().GetSelectedOption();
                if (selectedOption.Parameters != null)
                {
                    // Offset is used directly as a row index, which matches only while it counts
                    // positions in the first field's options, in the order PopulateTestList adds
                    // them. No row is selected when the option has no parameter list.
                    testListView.Items[Catalog.GetInstance().GetSelectedOption().Offset].Selected = true;
                }
                okButton.Focus();
                UpdateDescription();
            }
            UpdateDescription();
            // Stretches the single column across the list's visible width.
            testListView.Columns[0].Width = testListView.DisplayRectangle.Width;

            // The handlers are attached only after the initial selection, so that selection raises
            // no event; the explicit UpdateDescription calls above show it instead.
            testListView.SelectedIndexChanged += (sender, e) => UpdateDescription();
            okButton.TaskClicked += (sender, e) => ChooseTest();
            cancelButton.TaskClicked += (sender, e) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
            resetButton.TaskClicked += (sender, e) =>
            {
                // PopulateTestList clears the items, so after Reset no row is highlighted and the
                // description is empty.
                PopulateTestList();
                UpdateDescription();
            };
        }

        /// <summary>
        /// The highlighted test becomes the group's chosen one; a test with parameters to set
        /// then shows the duration dialog.
        /// </summary>
        private void ChooseTest()
        {
            if (Catalog.GetInstance() != null && testListView.SelectedIndices.Count > 0)
            {
                // Row i is option i of the group's first field, the same list PopulateTestList
                // showed.
                Catalog.Option option = Catalog.GetInstance().GetSelectedGroup().Fields[0].Options[testListView.SelectedIndices[0]];
                // This must come before DurationForm, which loads its parameters from the
                // catalogue's selected option.
                Catalog.GetInstance().SelectOption(option);
                // Example: an option with no parameter list, or only non-nullable parameters,
                // closes this dialog without the duration dialog.
                if (option.Parameters != null && option.Parameters.Exists(parameter => parameter.IsNullable))
                {
                    using (DurationForm form = new DurationForm())
                    {
                        // DurationForm's own OK or Cancel is not checked; this dialog reports OK
                        // either way.
                        form.ShowDialog(this);
                    }
                }
            }
            // Also reached with no catalogue or no highlighted row, so OK always closes the
            // dialog.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        /// <summary>
        /// One row per option of the selected group's first field.
        /// </summary>
        private void PopulateTestList()
        {
            testListView.Items.Clear();
            Catalog.Group group = Catalog.GetInstance().GetSelectedGroup();
            // A group with no fields, or a first field with no options, gives an empty list.
            if (group.Fields != null && group.Fields.Count > 0 && group.Fields[0].Options != null)
            {
                foreach (Catalog.Option option in group.Fields[0].Options)
                {
                    testListView.Items.Add(option.Text);
                }
            }
        }

        /// <summary>
        /// Shows the highlighted test's name in the description box.
        /// </summary>
        private void UpdateDescription()
        {
            // With no highlighted row the box is emptied.
            descriptionTextBox.Text = testListView.SelectedItems.Count > 0 ? testListView.SelectedItems[0].Text : "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
