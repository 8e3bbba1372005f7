using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DiagnosticPages
{
    using Velvirel.Rennoria.Wireless_Window;
    using Velvirel.Windows.Forms.Navigation;
    using Velvirel.Rennoria;
    using Velvirel.WinExtras.CORE;
    using Velvirel.WinExtras.CORE.Native.Wireless;

    [PageTitle(251, 250, false)]
    [ParentPage(typeof(BusesPage))]
    partial class WirelessPage : UserControl
    {
        /// <summary>
        /// Static, so every WirelessPage instance shares the same data and bound lists.
        /// </summary>
        static WirelessPageData wirelessData;
        static Wireless_PageNotify pageNotify;

        IContainer components;
        DataGridView wirelessGrid;
        ComboBox adapterComboBox;
        TableLayoutPanel tableLayoutPanel1;
        BindingSource bindingSource1;
        DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        Button button1;
        System.Windows.Forms.Timer updateTimer;
        Chart signalChart;

        readonly PictureBox chartPicture = new PictureBox();

        /// <summary>
        /// The chart is drawn once into a bitmap and shown through a PictureBox of the same size,
        /// parent and position. The live Chart is hidden, so the page shows that snapshot until the
        /// image is replaced.
        /// </summary>
        public WirelessPage()
        {
            InitializeComponent();
            chartPicture.Size = signalChart.Size;
            chartPicture.Parent = signalChart.Parent;
            chartPicture.Location = signalChart.Location;
            chartPicture.Image = RenderChartImage();
            chartPicture.Visible = true;
            signalChart.Visible = false;
        }

        /// <summary>
        /// The signal chart drawn into a bitmap of its size.
        /// </summary>
        private Image RenderChartImage()
        {
            Bitmap image = new Bitmap(System.Math.Max(1, signalChart.Width), System.Math.Max(1, signalChart.Height));
            signalChart.DrawToBitmap(image, new Rectangle(0, 0, image.Width, image.Height));
            return image;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
