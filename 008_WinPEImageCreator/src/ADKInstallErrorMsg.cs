/*
 * Shows a dialog whose message and link text come from the constructor: Load copies both strings
 * over the designer's placeholder text, clicking the link passes that same string to Process.Start
 * and then closes the form, and the Exit button only closes it.
 */
using System;
using System.Windows.Forms;
using WinPEImageCreator.DISM;

namespace WinPEImageCreator
{
    public partial class ADKInstallErrorMsg : Form
    {
        private string MessageText;
        private string DownloadLinkUrl;

        public ADKInstallErrorMsg(string messageText, string downloadUrl)
        {
            InitializeComponent();
            MessageText = messageText;
            DownloadLinkUrl = downloadUrl;
        }

        private void ErrorMessage_Load(object sender, EventArgs e)
        {
            errorMessageLbl.Text = MessageText;
            linkUrlLbl.Text = DownloadLinkUrl;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkUrlLbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(DownloadLinkUrl);
            this.Close();
        }
    }
}
