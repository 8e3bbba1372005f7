/*
 * Shows image-creation progress. Cancel sets ImageHandler.Cancelled for the running build, notes
 * in the status box that the current step is finishing, and disables itself. The Close button,
 * disabled when the form loads, sets Cancel and closes, and the status box keeps its caret at the
 * end.
 */
using System;
using System.Windows.Forms;

namespace WinPEImageCreator
{
    public partial class ProgressDialog : Form
    {
        //Local data members
        private bool m_Cancel;

        public bool Cancel
        {
            get
            {
                return m_Cancel;
            }
        }

        public ProgressDialog()
        {
            InitializeComponent();
        }

        private void ProgressDialog_Load(object sender, EventArgs e)
        {
            buttonCloseProgress.Enabled = false;
        }

        private void buttonCloseProgress_Click(object sender, EventArgs e)
        {
            m_Cancel = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // If m_Cancel is already set, this press just closes the form instead of signalling
            // again.
            if (m_Cancel)
            {
                this.Close();
            }
            else
            {
                m_Cancel = true;
                // The build polls ImageHandler.Cancelled between its steps.
                Common.ImageHandler.Cancelled = true;
                textBoxProgressStatus.Text += "\r\n" + Properties.Resources.StatusCompletingCurrentProcess;
                buttonCancel.Enabled = false;
            }
        }

        private void textBoxProgressStatus_Click(object sender, EventArgs e)
        {
            textBoxProgressStatus.DeselectAll();
        }

        private void textBoxProgressStatus_DoubleClick(object sender, EventArgs e)
        {
            textBoxProgressStatus.DeselectAll();
        }

        private void textBoxProgressStatus_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling to it keeps the newest appended line in
            // view.
            textBoxProgressStatus.SelectionStart = textBoxProgressStatus.Text.Length;
            textBoxProgressStatus.ScrollToCaret();
        }
    }
}
