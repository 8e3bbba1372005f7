/*
 * Dialog for editing the first nullable parameter of the catalogue's selected option. The
 * constructor lists the option's nullable parameters by unit and loads the first one into
 * durationState. Its Amount is counted in seconds; the hour, minute and second spinners change it,
 * and ShowDurationState splits it back into the three text boxes. The radio buttons switch the
 * state between duration and coverage; in coverage mode the track bar drives Amount. OK writes
 * Amount back as the parameter's default value through SelectOption, Reset reloads it from the
 * catalogue, and Cancel closes without writing.
 */
namespace DiagnosticPages
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Velvirel.Rennoria;
    using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

    internal partial class DurationForm : Form
    {
        private Thread workerThread;
        /// <summary>
        /// True only while ShowDurationState writes its three text boxes.
        /// </summary>
        private bool isUpdating;
        private Catalog.Parameter selectedParameter;
        /// <summary>
        /// A struct stored in a field, so Load and the handlers' assignments change this form's own
        /// copy in place.
        /// </summary>
        private DurationState durationState;
        private IContainer components;
        private TableLayoutPanel mainLayout;
        private ImageList stateImageList;
        private TableLayoutPanel headerLayout;
        private PictureBox headerPictureBox;
        private GroupBox parameterGroup;
        private ColumnHeader parameterColumn;
        private TableLayoutPanel contentLayout;
        private GroupBox highlightedGroup;
        private TableLayoutPanel highlightedLayout;
        private TextBox descriptionTextBox;
        private ErrorProvider errorProvider;
        private OwnerDrawListView parameterListView;
        private ColumnHeader valueColumn;
        private System.Windows.Forms.Timer refreshTimer;
        private ToolTip toolTip;
        private Button increaseButton;
        private TrackBar amountTrackBar;
        private TableLayoutPanel timeLayout;
        private Button decreaseButton;
        private Label secondsLabel;
        private Label minutesLabel;
        private Label hoursLabel;
        private Button hoursUpButton;
        private Button hoursDownButton;
        private Button minutesUpButton;
        private Button minutesDownButton;
        private TextBox hoursTextBox;
        private Button secondsUpButton;
        private Button secondsDownButton;
        private TextBox minutesTextBox;
        private TextBox secondsTextBox;
        private TableLayoutPanel valueLayout;
        private FlowLayoutPanel descriptionFlowPanel;
        private TextBox valueTextBox;
        private TableLayoutPanel modeLayout;
        private BorderedRadioButton unlimitedRadioButton;
        private BorderedRadioButton customRadioButton;
        private Label modeLabel;
        private BorderedRadioButton coverageRadioButton;
        private BorderedRadioButton durationRadioButton;
        private TableLayoutPanel buttonLayout;
        private TestButton okButton;
        private TestButton cancelButton;
        private TestButton resetButton;

        /// <summary>
        /// Constructor method.
        /// </summary>
        public DurationForm()
        {
            //ensure that forward pages are never cached
            AppFeatures.ms_NavigationManager.ForgetForwardPages();

            // Must run before the text assignments below, which fill controls this call creates.
            InitializeComponent();
            parameterGroup.Text = CoreStrings.GetString(StringIDs.SID_SelectAParameter);
            highlightedGroup.Text = CoreStrings.GetString(StringIDs.SID_HighlightedParameter);
            durationRadioButton.Text = CoreStrings.GetString(StringIDs.SID_Duration);
            coverageRadioButton.Text = CoreStrings.GetString(StringIDs.SID_Coverage);
            hoursLabel.Text = CoreStrings.GetString(StringIDs.SID_Hours);
            minutesLabel.Text = CoreStrings.GetString(StringIDs.SID_Minutes);
            secondsLabel.Text = CoreStrings.GetString(StringIDs.SID_Seconds);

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

            // Without a catalogue no rows are added, yet the column width is still set at the
            // end.
            if (Catalog.GetInstance() != null)
            {
                // Clear removes both items and columns, so the single column added below is the
                // only one.
                parameterListView.Clear();
                ColumnHeader column = new ColumnHeader();
                column.Text = "";
                column.Name = ResourceLoader.GetString(67314);
                parameterListView.Columns.Clear();
                parameterListView.Columns.Add(column);
                parameterListView.View = View.Details;

                // Use a narrow image list to set the row height
                ImageList rowHeightImages = new ImageList();
                // The images are 1 pixel wide and 32 high; the list view takes its row height from
                // the image height.
                rowHeightImages.ImageSize = new Size(1, 32);
                parameterListView.SmallImageList = rowHeightImages;

                // The option is a local copy, and the null guard on the next line gives the
                // foreach and Load an empty list instead of null.
                Catalog.Option option = Catalog.GetInstance().GetSelectedOption();
                option.Parameters = option.Parameters ?? new System.Collections.Generic.List<Catalog.Parameter>();
                foreach (Catalog.Parameter parameter in option.Parameters)
                {
                    // Only nullable parameters get a row, labelled by their unit, so row 0 is the
                    // same parameter that Load picks.
                    if (parameter.IsNullable)
                    {
                        parameterListView.Items.Add(parameter.Unit);
                    }
                }
                // An option with no nullable parameter has no row to select.
                if (parameterListView.Items.Count > 0)
                    parameterListView.Items[0].Selected = true;

                // Loads from the option's parameters; OK writes the amount back into the
                // catalogue's option (the local option is a copy).
                durationState.Load(ref option.Parameters);
                ShowDurationState();
                // Load leaves Mode at Duration when it finds a nullable parameter and at None
                // otherwise; with None, neither radio button is touched.
                if (durationState.Mode == DurationMode.Duration)
                {
                    durationRadioButton.Checked = true;
                    coverageRadioButton.Checked = false;
                }
                else if (durationState.Mode == DurationMode.Coverage)
                {
                    durationRadioButton.Checked = false;
                    coverageRadioButton.Checked = true;
                }
                okButton.Focus();
            }
            // Each spinner steps Amount by its unit in seconds: 3600 for an hour, 60 for a minute,
            // 1 for a second. AddAmount clamps the result at zero and redraws.
            hoursUpButton.Click += (sender, e) => AddAmount(3600);
            hoursDownButton.Click += (sender, e) => AddAmount(-3600);
            minutesUpButton.Click += (sender, e) => AddAmount(60);
            minutesDownButton.Click += (sender, e) => AddAmount(-60);
            secondsUpButton.Click += (sender, e) => AddAmount(1);
            secondsDownButton.Click += (sender, e) => AddAmount(-1);
            // Min and Max keep Value inside the track bar's range, because assigning an
            // out-of-range Value to a TrackBar throws.
            increaseButton.Click += (sender, e) => amountTrackBar.Value = System.Math.Min(amountTrackBar.Maximum, amountTrackBar.Value + 1);
            decreaseButton.Click += (sender, e) => amountTrackBar.Value = System.Math.Max(amountTrackBar.Minimum, amountTrackBar.Value - 1);
            amountTrackBar.ValueChanged += (sender, e) =>
            {
                // Only valueTextBox is refreshed here; the hour, minute and second boxes are
                // redrawn when coverage mode is entered or a spinner is used.
                valueTextBox.Text = amountTrackBar.Value.ToString();
                if (durationState.Mode == DurationMode.Coverage)
                    durationState.Amount = amountTrackBar.Value;
            };
            durationRadioButton.CheckedChanged += (sender, e) =>
            {
                // With Mode None (no nullable parameter) the radio buttons change nothing, so OK
                // later writes nothing.
                if (durationRadioButton.Checked && durationState.Mode != DurationMode.None)
                    durationState.Mode = DurationMode.Duration;
            };
            coverageRadioButton.CheckedChanged += (sender, e) =>
            {
                if (coverageRadioButton.Checked && durationState.Mode != DurationMode.None)
                {
                    // Entering coverage replaces Amount with the track bar value. Example: a track
                    // bar at 5 makes Amount 5, shown as 0, 0 and 5.
                    durationState.Mode = DurationMode.Coverage;
                    durationState.Amount = amountTrackBar.Value;
                    ShowDurationState();
                }
            };
            // SaveDurationState also sets the dialog result and closes the form.
            okButton.TaskClicked += (sender, e) => SaveDurationState();
            cancelButton.TaskClicked += (sender, e) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
            // Reset rereads the catalogue's option, which drops any spinner or track bar changes
            // that OK has not saved.
            resetButton.TaskClicked += (sender, e) =>
            {
                Catalog.Option option = Catalog.GetInstance().GetSelectedOption();
                durationState.Load(ref option.Parameters);
                ShowDurationState();
            };
            // Runs last, so OK's enabled state reflects whether a catalogue existed when the form
            // was built.
            UpdateButtons();
            TestHelpers.AdjustLayout(descriptionFlowPanel);
            // Stretches the single column across the list's visible width.
            parameterListView.Columns[0].Width = parameterListView.DisplayRectangle.Width;
        }

        /// <summary>
        /// Shows the amount as hours, minutes and seconds.
        /// </summary>
        private void ShowDurationState()
        {
            isUpdating = true;
            // Example: Amount 3725 gives 3725 / 3600 = 1 hour, 3725 / 60 = 62 and 62 % 60 = 2
            // minutes, and 3725 % 60 = 5 seconds. Hours do not wrap, so 90000 shows as 25.
            hoursTextBox.Text = (durationState.Amount / 3600).ToString();
            minutesTextBox.Text = (durationState.Amount / 60 % 60).ToString();
            secondsTextBox.Text = (durationState.Amount % 60).ToString();
            isUpdating = false;
        }

        /// <summary>
        /// The spinners change the amount by their unit, never below zero.
        /// </summary>
        private void AddAmount(int seconds)
        {
            // Example: Amount 30 and a minute-down click give Max(0, 30 - 60) = 0, not -30.
            durationState.Amount = System.Math.Max(0, durationState.Amount + seconds);
            ShowDurationState();
        }

        /// <summary>
        /// The amount becomes the parameter's value in the catalogue's chosen option.
        /// </summary>
        private void SaveDurationState()
        {
            // With Mode None there is no parameter index to write to, so only the dialog result is
            // set.
            if (durationState.Mode != DurationMode.None)
            {
                Catalog.Option option = Catalog.GetInstance().GetSelectedOption();
                // Index is the position in the option's full parameter list, as recorded by Load,
                // not the list view row.
                Catalog.Parameter parameter = option.Parameters[durationState.Index];
                parameter.DefaultValue = durationState.Amount.ToString();
                // Putting the updated parameter back at its index and passing the option to
                // SelectOption is what carries the new default into the catalogue's selected
                // option.
                option.Parameters[durationState.Index] = parameter;
                Catalog.GetInstance().SelectOption(option);
            }
            // OK is reported even when nothing was written.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// OK is offered once there is an option with parameters to set.
        /// </summary>
        private void UpdateButtons()
        {
            // Only the catalogue's presence is tested, so an option with no nullable parameter
            // still leaves OK enabled.
            okButton.Enabled = Catalog.GetInstance() != null;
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

        private partial struct DurationState
        {
            /// <summary>
            /// Load sets Duration on success and None when no nullable parameter exists; only the
            /// coverage radio button sets Coverage.
            /// </summary>
            public DurationMode Mode;
            /// <summary>
            /// Seconds in duration mode; the track bar value in coverage mode.
            /// </summary>
            public int Amount;
            public string Title;
            public string Notes;
            /// <summary>
            /// Index into the list passed to Load; SaveDurationState uses it to find the parameter
            /// to overwrite.
            /// </summary>
            public int Index;

            /// <summary>
            /// Reads the first nullable parameter: its default value is the amount.
            /// </summary>
            public void Load(ref System.Collections.Generic.List<Catalog.Parameter> parameters)
            {
                // Mode is reset first, so a null list, or one with no nullable parameter, leaves
                // None while Amount, Title, Notes and Index keep their earlier values.
                Mode = DurationMode.None;
                for (int i = 0; parameters != null && i < parameters.Count; i++)
                {
                    if (parameters[i].IsNullable)
                    {
                        // A default value that is not an int sets Amount to 0 instead of failing;
                        // "90" gives 90.
                        int.TryParse(parameters[i].DefaultValue, out Amount);
                        Title = parameters[i].Name;
                        Notes = parameters[i].Hint;
                        Index = i;
                        Mode = DurationMode.Duration;
                        // Stops at the first nullable parameter, so later ones are never loaded.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// None (2) marks an option without a nullable parameter; it blocks mode changes and stops
        /// SaveDurationState from writing.
        /// </summary>
        private enum DurationMode
        {
            Duration = 0,
            Coverage = 1,
            None = 2,
        }
    }
}
