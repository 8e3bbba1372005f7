using System;
using System.Drawing;
using System.Windows.Forms;
using WinPEImageCreator.Common;

namespace WinPEImageCreator
{
    /// <summary>
    /// Asks the user to pick a USB drive. ShowDialog returns Retry when a drive was chosen, and
    /// SelectedUSBDevice then holds its letter, e.g. "E:". With FormatWarning the message also
    /// says that the drive will be formatted.
    /// </summary>
    public class CustomUSBMsgBox : Form
    {
        private Label labelMessage;
        private ComboBox comboBoxDrives;
        private Button buttonRetry;
        private Button buttonCancel;

        public string SelectedUSBDevice { get; private set; } = "";

        public CustomUSBMsgBox(string Message, bool FormatWarning)
        {
            InitializeComponent();

            labelMessage.Text = FormatWarning ? Message + "\n\n" + Properties.Resources.WarningDriveFormat1 : Message;

            foreach (string Drive in BasicSettingsManager.LoadAvailableUSBDrives())
            {
                comboBoxDrives.Items.Add(Drive);
            }
            if (comboBoxDrives.Items.Count > 0)
            {
                comboBoxDrives.SelectedIndex = 0;
            }
            buttonRetry.Enabled = (comboBoxDrives.Items.Count > 0);
        }

        private void buttonRetry_Click(object sender, EventArgs e)
        {
            // Entries look like "E:" or "E: ( LABEL )"; only the drive letter is kept.
            SelectedUSBDevice = comboBoxDrives.SelectedItem.ToString().Substring(0, 2);
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.comboBoxDrives = new System.Windows.Forms.ComboBox();
            this.buttonRetry = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(360, 70);
            this.labelMessage.TabIndex = 0;
            // 
            // comboBoxDrives
            // 
            this.comboBoxDrives.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDrives.Location = new System.Drawing.Point(12, 85);
            this.comboBoxDrives.Name = "comboBoxDrives";
            this.comboBoxDrives.Size = new System.Drawing.Size(360, 21);
            this.comboBoxDrives.TabIndex = 1;
            // 
            // buttonRetry
            // 
            this.buttonRetry.Location = new System.Drawing.Point(216, 118);
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.Size = new System.Drawing.Size(75, 23);
            this.buttonRetry.TabIndex = 2;
            this.buttonRetry.Text = "OK";
            this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 118);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // CustomUSBMsgBox
            // 
            this.AcceptButton = this.buttonRetry;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 153);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.comboBoxDrives);
            this.Controls.Add(this.buttonRetry);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomUSBMsgBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USB Drive";
            this.ResumeLayout(false);
        }
    }
}
