/*
 * Modal dialog that loads test-run settings from Catalog into its controls, lets the user edit
 * them, and writes them back to Catalog on confirm. The constructor flag picks run-tests or
 * save-script wording and is passed on to Advanced_TestOrder when test ordering is checked. The
 * laps and minutes radio buttons switch the unit label and the number box's length limit.
 * Confirming saves first and may then show the order dialog. Cancelling saves nothing.
 */
using DiagnosticPages;
using Velvirel.Rennoria;
using Velvirel.Rennoria.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Velvirel.Rennoria.Diagnostics.Advanced_Testing
{
	public class Advanced_Options : Form
	{
		/// <summary>
		/// Set once by the constructor. It picks the dialog's wording and is forwarded to
		/// Advanced_TestOrder.
		/// </summary>
		private bool runTests;

		private System.ComponentModel.IContainer components;

		private Button btnRunTests;

		private BorderedRadioButton rbTimerLaps;

		private BorderedRadioButton rbTimerMins;

		private Label lblMessage;

		private Label lblSeparator;

		private CheckBox cbNoChange;

		private TextBox tbTimer;

		private Label lblTime;

		private CheckBox cbStopOnFail;

		private Label lblStopOnFail;

		private Button btnCancel;

		private CheckBox cbOrderTests;

		private CheckBox cbSkipFail;

		private CheckBox cbNotAvail;

		public Advanced_Options(bool RunTests = false)
		{
			this.runTests = RunTests;
			// Must run before anything below, because every control field is null until it is
			// created here.
			this.InitializeComponent();
			if (this.runTests)
			{
				this.btnRunTests.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_RunTests);
				base.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_RunTestsTitle);
				this.lblMessage.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_OptionsWillRun);
			}
			else
			{
				this.btnRunTests.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SaveScript);
				base.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SaveScriptTitle);
				this.lblMessage.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_OptionsWillSave);
			}
			Label label = this.lblMessage;
			// Appended after the mode-specific message, so both branches above end with the same
			// description.
			label.Text = label.Text + "\n\n" + CoreStrings.GetString(CoreStrings.StringIDs.SID_AdvancedOptionsDescription);
			this.rbTimerLaps.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_Laps);
			this.rbTimerMins.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_LapTestDuration);
			this.btnCancel.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_Cancel);
			// Filled in before the radio buttons are set, so that checking laps below can cut an
			// over-long value down to 999.
			this.tbTimer.Text = Catalog.Limit.ToString();
			this.cbStopOnFail.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_StopOnFail);
			this.cbNoChange.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_DontAskAgain);
			this.lblStopOnFail.Text = string.Concat(new string[]
			{
				CoreStrings.GetString(CoreStrings.StringIDs.SID_StopOnFailDescription),
				" ",
				CoreStrings.GetString(CoreStrings.StringIDs.SID_SkipAbortsAreFailDescription),
				" ",
				CoreStrings.GetString(CoreStrings.StringIDs.SID_NotAvailAreFailDescription)
			});
			this.cbSkipFail.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SkipAbortsAreFail);
			this.cbNotAvail.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_NotAvailAreFail);
			if (Catalog.LimitEnabled)
			{
				this.rbTimerLaps.Checked = true;
				this.rbTimerMins.Checked = false;
				this.lblTime.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_Laps);
				this.tbTimer.MaxLength = 3;
			}
			else
			{
				this.rbTimerLaps.Checked = false;
				this.rbTimerMins.Checked = true;
				this.lblTime.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_MinsMinimum);
				this.tbTimer.MaxLength = 4;
			}
			// The icon is set here as well as in OptionCheckBox_CheckedChanged, because assigning
			// false to a box that is already unchecked raises no CheckedChanged event.
			if (Catalog.StopOnFail)
			{
				this.cbStopOnFail.Checked = true;
				this.cbStopOnFail.BackgroundImage = Resources.AdvancedTests_CheckedIcon;
			}
			else
			{
				this.cbStopOnFail.Checked = false;
				this.cbStopOnFail.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
			}
			if (Catalog.SkipAbortsAreFails)
			{
				this.cbSkipFail.Checked = true;
				this.cbSkipFail.BackgroundImage = Resources.AdvancedTests_CheckedIcon;
			}
			else
			{
				this.cbSkipFail.Checked = false;
				this.cbSkipFail.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
			}
			if (Catalog.NotAvailAreFails)
			{
				this.cbNotAvail.Checked = true;
				this.cbNotAvail.BackgroundImage = Resources.AdvancedTests_CheckedIcon;
			}
			else
			{
				this.cbNotAvail.Checked = false;
				this.cbNotAvail.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
			}
			base.CenterToScreen();
		}

		private void RunTests_Click(object sender, EventArgs e)
		{
			// Options are saved before the order dialog opens, so they stay written even if that
			// dialog is then cancelled.
			this.SaveOptions();
			base.DialogResult = DialogResult.OK;
			if (this.cbOrderTests.Checked)
			{
				Advanced_TestOrder advanced_TestOrder = new Advanced_TestOrder(this.runTests);
				// Hiding this form leaves the order dialog as the only one on screen. Unless it
				// returns OK, the result here changes from OK to Cancel.
				base.Hide();
				if (advanced_TestOrder.ShowDialog(this) != DialogResult.OK)
				{
					base.DialogResult = DialogResult.Cancel;
				}
			}
			base.Close();
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void SaveOptions()
		{
			if (this.rbTimerLaps.Checked)
			{
				Catalog.LimitEnabled = true;
			}
			else
			{
				Catalog.LimitEnabled = false;
			}
			// TryParse sets limit to 0 when parsing fails, so empty text and "0" both end up as 1.
			// For example, "" gives 0 and is then raised to 1.
			int limit = 1;
			int.TryParse(this.tbTimer.Text, out limit);
			if (limit <= 0)
			{
				limit = 1;
			}
			Catalog.Limit = limit;
			Catalog.StopOnFail = this.cbStopOnFail.Checked;
			Catalog.SkipAbortsAreFails = this.cbSkipFail.Checked;
			Catalog.NotAvailAreFails = this.cbNotAvail.Checked;
			Catalog.DontAskAgain = this.cbNoChange.Checked;
		}

		private void Timer_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits and control keys such as Backspace pass through. Any other key is swallowed
			// by marking it handled.
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void TimerLaps_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbTimerLaps.Checked)
			{
				this.rbTimerMins.Checked = false;
				this.lblTime.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_Laps);
				this.tbTimer.MaxLength = 3;
				// Laps allow only three digits, so a four-digit minutes value such as 1200 becomes
				// 999 when the user switches to laps.
				if (this.tbTimer.Text.Length > 3)
				{
					this.tbTimer.Text = "999";
				}
			}
		}

		private void TimerMins_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbTimerMins.Checked)
			{
				this.rbTimerLaps.Checked = false;
				this.lblTime.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_MinsMinimum);
				// Nothing is cut here, because the four-digit limit is larger than the laps limit.
				this.tbTimer.MaxLength = 4;
			}
		}

		private void OptionCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Shared by all five check boxes. The background icon stands in for the check mark, so
			// it must follow Checked.
			CheckBox checkBox = (CheckBox)sender;
			if (checkBox.Checked)
			{
				checkBox.BackgroundImage = Resources.AdvancedTests_CheckedIcon;
				return;
			}
			checkBox.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
		}

		/// <summary>
		/// Shared by both buttons. The border is highlighted while the pointer is over a button,
		/// and on leave it goes back to the window colour set in the designer.
		/// </summary>
		private void Button_MouseEnter(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			button.FlatAppearance.BorderColor = SystemColors.ActiveCaption;
		}

		private void Button_MouseLeave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			button.FlatAppearance.BorderColor = SystemColors.Window;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out every control and wires up its handlers. The constructor replaces
		/// the fixed texts set here, except the order-tests caption.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Advanced_Options));
			this.btnRunTests = new Button();
			this.lblMessage = new Label();
			this.lblSeparator = new Label();
			this.cbNoChange = new CheckBox();
			this.tbTimer = new TextBox();
			this.lblTime = new Label();
			this.cbStopOnFail = new CheckBox();
			this.lblStopOnFail = new Label();
			this.btnCancel = new Button();
			this.cbOrderTests = new CheckBox();
			this.cbSkipFail = new CheckBox();
			this.cbNotAvail = new CheckBox();
			this.rbTimerMins = new BorderedRadioButton();
			this.rbTimerLaps = new BorderedRadioButton();
			base.SuspendLayout();
			this.btnRunTests.Cursor = Cursors.Hand;
			this.btnRunTests.FlatAppearance.BorderColor = SystemColors.Window;
			this.btnRunTests.FlatAppearance.MouseDownBackColor = Color.FromArgb(222, 239, 255);
			this.btnRunTests.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 239, 255);
			this.btnRunTests.FlatStyle = FlatStyle.Flat;
			this.btnRunTests.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnRunTests.Image = Resources.AdvancedTests_TickIcon;
			this.btnRunTests.Location = new Point(188, 304);
			this.btnRunTests.Margin = new Padding(4, 3, 4, 3);
			this.btnRunTests.Name = "RunTests";
			this.btnRunTests.Size = new Size(108, 44);
			this.btnRunTests.TabIndex = 0;
			this.btnRunTests.Text = "Run Tests";
			this.btnRunTests.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnRunTests.UseVisualStyleBackColor = true;
			this.btnRunTests.Click += this.RunTests_Click;
			this.btnRunTests.MouseEnter += this.Button_MouseEnter;
			this.btnRunTests.MouseLeave += this.Button_MouseLeave;
			this.lblMessage.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblMessage.Location = new Point(14, 6);
			this.lblMessage.Margin = new Padding(4, 0, 4, 0);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(392, 86);
			this.lblMessage.TabIndex = 4;
			this.lblMessage.Text = resources.GetString("lblMessage.Text");
			this.lblSeparator.AutoSize = true;
			this.lblSeparator.BorderStyle = BorderStyle.Fixed3D;
			this.lblSeparator.Location = new Point(18, 299);
			this.lblSeparator.Margin = new Padding(4, 0, 4, 0);
			this.lblSeparator.MaximumSize = new Size(0, 2);
			this.lblSeparator.MinimumSize = new Size(350, 2);
			this.lblSeparator.Name = "lblSeptator";
			this.lblSeparator.Size = new Size(350, 2);
			this.lblSeparator.TabIndex = 5;
			this.cbNoChange.Appearance = Appearance.Button;
			this.cbNoChange.AutoSize = true;
			this.cbNoChange.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
			this.cbNoChange.BackgroundImageLayout = ImageLayout.None;
			this.cbNoChange.FlatAppearance.BorderSize = 0;
			this.cbNoChange.FlatAppearance.CheckedBackColor = SystemColors.Window;
			this.cbNoChange.FlatAppearance.MouseDownBackColor = SystemColors.Window;
			this.cbNoChange.FlatAppearance.MouseOverBackColor = SystemColors.Window;
			this.cbNoChange.FlatStyle = FlatStyle.Flat;
			this.cbNoChange.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbNoChange.Image = Resources.AdvancedTests_Padder;
			this.cbNoChange.Location = new Point(14, 310);
			this.cbNoChange.Margin = new Padding(4, 3, 4, 3);
			this.cbNoChange.MaximumSize = new Size(0, 32);
			this.cbNoChange.MinimumSize = new Size(0, 32);
			this.cbNoChange.Name = "cbNoChange";
			this.cbNoChange.Size = new Size(146, 32);
			this.cbNoChange.TabIndex = 6;
			this.cbNoChange.Text = "      Don't ask again";
			this.cbNoChange.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cbNoChange.UseVisualStyleBackColor = true;
			this.cbNoChange.CheckedChanged += this.OptionCheckBox_CheckedChanged;
			this.tbTimer.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tbTimer.Location = new Point(126, 142);
			this.tbTimer.Margin = new Padding(4, 3, 4, 3);
			this.tbTimer.MaxLength = 4;
			this.tbTimer.Name = "tbTimer";
			this.tbTimer.Size = new Size(116, 21);
			this.tbTimer.TabIndex = 7;
			this.tbTimer.Text = "120";
			this.tbTimer.KeyPress += this.Timer_KeyPress;
			this.lblTime.AutoSize = true;
			this.lblTime.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblTime.Location = new Point(246, 146);
			this.lblTime.Margin = new Padding(4, 0, 4, 0);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new Size(31, 13);
			this.lblTime.TabIndex = 8;
			this.lblTime.Text = "Mins";
			this.cbStopOnFail.Appearance = Appearance.Button;
			this.cbStopOnFail.AutoSize = true;
			this.cbStopOnFail.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
			this.cbStopOnFail.BackgroundImageLayout = ImageLayout.None;
			this.cbStopOnFail.FlatAppearance.BorderSize = 0;
			this.cbStopOnFail.FlatAppearance.CheckedBackColor = SystemColors.Window;
			this.cbStopOnFail.FlatAppearance.MouseDownBackColor = SystemColors.Window;
			this.cbStopOnFail.FlatAppearance.MouseOverBackColor = SystemColors.Window;
			this.cbStopOnFail.FlatStyle = FlatStyle.Flat;
			this.cbStopOnFail.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbStopOnFail.Image = Resources.AdvancedTests_Padder;
			this.cbStopOnFail.Location = new Point(14, 218);
			this.cbStopOnFail.Margin = new Padding(4, 3, 4, 3);
			this.cbStopOnFail.MaximumSize = new Size(0, 32);
			this.cbStopOnFail.MinimumSize = new Size(0, 32);
			this.cbStopOnFail.Name = "cbStopOnFail";
			this.cbStopOnFail.Size = new Size(107, 32);
			this.cbStopOnFail.TabIndex = 9;
			this.cbStopOnFail.Text = "      Stop on fail";
			this.cbStopOnFail.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cbStopOnFail.UseVisualStyleBackColor = true;
			this.cbStopOnFail.CheckedChanged += this.OptionCheckBox_CheckedChanged;
			this.lblStopOnFail.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblStopOnFail.Location = new Point(10, 174);
			this.lblStopOnFail.Margin = new Padding(4, 0, 4, 0);
			this.lblStopOnFail.Name = "lblStopOnFail";
			this.lblStopOnFail.Size = new Size(396, 41);
			this.lblStopOnFail.TabIndex = 10;
			this.lblStopOnFail.Text = "To stop the tests as a failure, select StopOnFail, otherwise they will be marked as Attempted.";
			this.btnCancel.Cursor = Cursors.Hand;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatAppearance.BorderColor = SystemColors.Window;
			this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(222, 239, 255);
			this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 239, 255);
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnCancel.Image = Resources.AdvancedTests_Cancel_24_Icon;
			this.btnCancel.Location = new Point(303, 304);
			this.btnCancel.Margin = new Padding(4, 3, 4, 3);
			this.btnCancel.Name = "Cancel";
			this.btnCancel.Size = new Size(99, 44);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += this.Cancel_Click;
			this.btnCancel.MouseEnter += this.Button_MouseEnter;
			this.btnCancel.MouseLeave += this.Button_MouseLeave;
			this.cbOrderTests.Appearance = Appearance.Button;
			this.cbOrderTests.AutoSize = true;
			this.cbOrderTests.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
			this.cbOrderTests.BackgroundImageLayout = ImageLayout.None;
			this.cbOrderTests.FlatAppearance.BorderSize = 0;
			this.cbOrderTests.FlatAppearance.CheckedBackColor = SystemColors.Window;
			this.cbOrderTests.FlatAppearance.MouseDownBackColor = SystemColors.Window;
			this.cbOrderTests.FlatAppearance.MouseOverBackColor = SystemColors.Window;
			this.cbOrderTests.FlatStyle = FlatStyle.Flat;
			this.cbOrderTests.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbOrderTests.Image = Resources.AdvancedTests_Padder;
			this.cbOrderTests.Location = new Point(203, 218);
			this.cbOrderTests.Margin = new Padding(4, 3, 4, 3);
			this.cbOrderTests.MaximumSize = new Size(0, 32);
			this.cbOrderTests.MinimumSize = new Size(0, 32);
			this.cbOrderTests.Name = "cbOrderTests";
			this.cbOrderTests.Size = new Size(151, 32);
			this.cbOrderTests.TabIndex = 11;
			this.cbOrderTests.Text = "      Order tests";
			this.cbOrderTests.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cbOrderTests.UseVisualStyleBackColor = true;
			this.cbOrderTests.CheckedChanged += this.OptionCheckBox_CheckedChanged;
			this.cbSkipFail.Appearance = Appearance.Button;
			this.cbSkipFail.AutoSize = true;
			this.cbSkipFail.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
			this.cbSkipFail.BackgroundImageLayout = ImageLayout.None;
			this.cbSkipFail.FlatAppearance.BorderSize = 0;
			this.cbSkipFail.FlatAppearance.CheckedBackColor = SystemColors.Window;
			this.cbSkipFail.FlatAppearance.MouseDownBackColor = SystemColors.Window;
			this.cbSkipFail.FlatAppearance.MouseOverBackColor = SystemColors.Window;
			this.cbSkipFail.FlatStyle = FlatStyle.Flat;
			this.cbSkipFail.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbSkipFail.Image = Resources.AdvancedTests_Padder;
			this.cbSkipFail.Location = new Point(14, 256);
			this.cbSkipFail.Margin = new Padding(4, 3, 4, 3);
			this.cbSkipFail.MaximumSize = new Size(0, 32);
			this.cbSkipFail.MinimumSize = new Size(0, 32);
			this.cbSkipFail.Name = "cbSkipFail";
			this.cbSkipFail.Size = new Size(167, 32);
			this.cbSkipFail.TabIndex = 12;
			this.cbSkipFail.Text = "      Skip is a fail";
			this.cbSkipFail.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cbSkipFail.UseVisualStyleBackColor = true;
			this.cbSkipFail.CheckedChanged += this.OptionCheckBox_CheckedChanged;
			this.cbNotAvail.Appearance = Appearance.Button;
			this.cbNotAvail.AutoSize = true;
			this.cbNotAvail.BackgroundImage = Resources.AdvancedTests_UncheckedIcon;
			this.cbNotAvail.BackgroundImageLayout = ImageLayout.None;
			this.cbNotAvail.FlatAppearance.BorderSize = 0;
			this.cbNotAvail.FlatAppearance.CheckedBackColor = SystemColors.Window;
			this.cbNotAvail.FlatAppearance.MouseDownBackColor = SystemColors.Window;
			this.cbNotAvail.FlatAppearance.MouseOverBackColor = SystemColors.Window;
			this.cbNotAvail.FlatStyle = FlatStyle.Flat;
			this.cbNotAvail.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbNotAvail.Image = Resources.AdvancedTests_Padder;
			this.cbNotAvail.Location = new Point(203, 256);
			this.cbNotAvail.Margin = new Padding(4, 3, 4, 3);
			this.cbNotAvail.MaximumSize = new Size(0, 32);
			this.cbNotAvail.MinimumSize = new Size(0, 32);
			this.cbNotAvail.Name = "cbNotAvail";
			this.cbNotAvail.Size = new Size(160, 32);
			this.cbNotAvail.TabIndex = 13;
			this.cbNotAvail.Text = "      Not Avail is fail";
			this.cbNotAvail.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cbNotAvail.UseVisualStyleBackColor = true;
			this.cbNotAvail.CheckedChanged += this.OptionCheckBox_CheckedChanged;
			this.rbTimerMins.Appearance = Appearance.Button;
			this.rbTimerMins.BackgroundImage = Resources.AdvancedTests_TimerIcon;
			this.rbTimerMins.BackgroundImageLayout = ImageLayout.None;
			this.rbTimerMins.CheckAlign = ContentAlignment.MiddleRight;
			this.rbTimerMins.Cursor = Cursors.Hand;
			this.rbTimerMins.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
			this.rbTimerMins.FlatAppearance.MouseDownBackColor = Color.FromArgb(222, 239, 255);
			this.rbTimerMins.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 239, 255);
			this.rbTimerMins.FlatStyle = FlatStyle.Flat;
			this.rbTimerMins.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbTimerMins.Image = Resources.AdvancedTests_Padder;
			this.rbTimerMins.Location = new Point(242, 95);
			this.rbTimerMins.Margin = new Padding(4, 3, 4, 3);
			this.rbTimerMins.MaximumSize = new Size(164, 36);
			this.rbTimerMins.MinimumSize = new Size(164, 36);
			this.rbTimerMins.Name = "rbTimerMins";
			this.rbTimerMins.DrawBorder = true;
			this.rbTimerMins.Size = new Size(164, 36);
			this.rbTimerMins.TabIndex = 3;
			this.rbTimerMins.TabStop = true;
			this.rbTimerMins.Text = "Timer (Mins)";
			this.rbTimerMins.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.rbTimerMins.UseVisualStyleBackColor = true;
			this.rbTimerMins.CheckedChanged += this.TimerMins_CheckedChanged;
			this.rbTimerLaps.Appearance = Appearance.Button;
			this.rbTimerLaps.BackgroundImage = Resources.AdvancedTests_RepeatLapsIcon;
			this.rbTimerLaps.BackgroundImageLayout = ImageLayout.None;
			this.rbTimerLaps.CheckAlign = ContentAlignment.MiddleRight;
			this.rbTimerLaps.Cursor = Cursors.Hand;
			this.rbTimerLaps.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
			this.rbTimerLaps.FlatAppearance.MouseDownBackColor = Color.FromArgb(222, 239, 255);
			this.rbTimerLaps.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 239, 255);
			this.rbTimerLaps.FlatStyle = FlatStyle.Flat;
			this.rbTimerLaps.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.rbTimerLaps.Image = Resources.AdvancedTests_Padder;
			this.rbTimerLaps.Location = new Point(14, 95);
			this.rbTimerLaps.Margin = new Padding(4, 3, 4, 3);
			this.rbTimerLaps.MaximumSize = new Size(164, 36);
			this.rbTimerLaps.MinimumSize = new Size(164, 36);
			this.rbTimerLaps.Name = "rbTimerLaps";
			this.rbTimerLaps.DrawBorder = true;
			this.rbTimerLaps.Size = new Size(164, 36);
			this.rbTimerLaps.TabIndex = 2;
			this.rbTimerLaps.TabStop = true;
			this.rbTimerLaps.Text = " Repeat (Laps)";
			this.rbTimerLaps.TextAlign = ContentAlignment.MiddleRight;
			this.rbTimerLaps.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.rbTimerLaps.UseVisualStyleBackColor = true;
			this.rbTimerLaps.CheckedChanged += this.TimerLaps_CheckedChanged;
			base.AcceptButton = this.btnRunTests;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			base.ClientSize = new Size(412, 360);
			base.Controls.Add(this.cbNotAvail);
			base.Controls.Add(this.cbSkipFail);
			base.Controls.Add(this.cbOrderTests);
			base.Controls.Add(this.lblStopOnFail);
			base.Controls.Add(this.cbStopOnFail);
			base.Controls.Add(this.lblTime);
			base.Controls.Add(this.tbTimer);
			base.Controls.Add(this.cbNoChange);
			base.Controls.Add(this.lblSeparator);
			base.Controls.Add(this.lblMessage);
			base.Controls.Add(this.rbTimerMins);
			base.Controls.Add(this.rbTimerLaps);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnRunTests);
			this.Font = new Font("Tahoma", 8.25f);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Margin = new Padding(4, 3, 4, 3);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.Name = "Advanced_Options";
			base.SizeGripStyle = SizeGripStyle.Hide;
			this.Text = "Options";
			base.TopMost = true;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
