using System.Drawing;
using System.Windows.Forms;

namespace DiagnosticPages
{
    /// <summary>
    /// The About box of the navigation window: the application's title, version and image.
    /// </summary>
    internal class AboutPage : Form
    {
        public AboutPage()
        {
            Text = AppFeatures.AppTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 120);
            Controls.Add(new PictureBox { Image = Velvirel.Rennoria.Properties.Resources.AboutDialog_AboutImage, Location = new Point(12, 12), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom });
            Controls.Add(new Label { Text = AppFeatures.AppTitle + " " + Application.ProductVersion, Location = new Point(72, 12), AutoSize = true });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(272, 84) };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
