/*
 * A start-page control that shows a title and a picture of the machine's hardware class. The
 * constructor reads HardwareProfiles.ActiveClass and loads the matching base image before it
 * builds the controls. The picture box's Paint handler then draws that image stretched to the
 * box's client area.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velvirel.Rennoria.Properties;

namespace Velvirel.Rennoria.StartPages
{
    public class HardwareMap : UserControl
    {
        private Image baseImage;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private PictureBox pictureBox1;

        DiagnosticPages.HardwareProfiles.HardwareClass hardwareClass = DiagnosticPages.HardwareProfiles.HardwareClass.Unknown;

        public HardwareMap()
        {
            this.hardwareClass = DiagnosticPages.HardwareProfiles.ActiveClass;
            LoadBaseImage();
            InitializeComponent();
        }

        void LoadBaseImage()
        {
            // Only Desktop has an image; any other class leaves baseImage null, and the picture
            // stays blank.
            switch (hardwareClass)
            {
                case DiagnosticPages.HardwareProfiles.HardwareClass.Desktop:
                    baseImage = new Bitmap(Resources.DesktopBase);
                    break;
            }
        }

        private void HardwareMap_Paint(object sender, PaintEventArgs e)
        {
            if (baseImage != null)
            {
                e.Graphics.DrawImage(baseImage, pictureBox1.ClientRectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The layout has two rows: a 40-pixel title row and a picture row that takes the rest,
        /// with the picture inset by a 30-pixel margin.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = DiagnosticPages.ResourceLoader.GetString(59904);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(319, 325);
            this.tableLayoutPanel1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font(DiagnosticPages.ResourceLoader.GetString(100), 13.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(3, 0);
            this.label1.Name = DiagnosticPages.ResourceLoader.GetString(54460);
            this.label1.Size = new Size(313, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = DiagnosticPages.ResourceLoader.GetString(33410);
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new Point(30, 70);
            this.pictureBox1.Margin = new Padding(30);
            this.pictureBox1.Name = DiagnosticPages.ResourceLoader.GetString(61854);
            this.pictureBox1.Size = new Size(259, 225);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new PaintEventHandler(this.HardwareMap_Paint);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = DiagnosticPages.ResourceLoader.GetString(61891);
            this.Size = new Size(319, 325);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
