/*
 * A page under BusesPage that shows each wireless channel of the detected adapters in a grid,
 * together with an adapter choice and a signal chart. The data and lists live in static
 * WirelessPageData and Wireless_PageNotify objects, which the first page creates and later pages
 * reuse. The chart control itself is hidden, and a PictureBox in its place shows a bitmap of the
 * chart background with one arc drawn over it per channel. Refresh reloads the lists and redraws
 * that bitmap, disposing the one it replaces.
 */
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

    [PageTitle(CoreStrings.StringIDs.SID_Wireless_PageTitle, CoreStrings.StringIDs.SID_Wireless_Page, false)]
    [ParentPage(typeof(BusesPage))]
    partial class WirelessPage : UserControl
    {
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
        Button refreshButton;
        System.Windows.Forms.Timer updateTimer;
        Chart signalChart;

        readonly PictureBox chartPicture = new PictureBox();

        public WirelessPage()
        {
            InitializeComponent();
            // The ?? keeps the instances made by the first page, so every page binds to the same
            // lists.
            wirelessData = wirelessData ?? new WirelessPageData();
            pageNotify = pageNotify ?? new Wireless_PageNotify();
            wirelessGrid.DataSource = pageNotify.WirelessChannelList;
            adapterComboBox.DataSource = pageNotify.WirelessAdaptorList;
            refreshButton.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_Refresh);
            wirelessData.Refresh(pageNotify);
            // The picture box copies the chart's size, parent and location so that it covers the
            // chart's spot. The chart is then hidden and serves only as the background drawn into
            // each bitmap.
            chartPicture.Size = signalChart.Size;
            chartPicture.Parent = signalChart.Parent;
            chartPicture.Location = signalChart.Location;
            chartPicture.Image = RenderChartImage();
            chartPicture.Visible = true;
            signalChart.Visible = false;
        }

        /// <summary>
        /// The signal chart drawn into a bitmap of its size. The chart holds no series (Mono's
        /// Chart takes none), so over its background each shown channel of the chosen adapter (or
        /// of all) is drawn plainly in its colour: an arc over two channels either side, as high
        /// as its strength.
        /// </summary>
        private Image RenderChartImage()
        {
            // The bitmap is at least 1x1, because a Bitmap cannot have a zero width or height.
            Bitmap image = new Bitmap(System.Math.Max(1, signalChart.Width), System.Math.Max(1, signalChart.Height));
            signalChart.DrawToBitmap(image, new Rectangle(0, 0, image.Width, image.Height));
            // Index 0 is the all-adapters entry that Load adds first, so only a later index
            // filters the rows by adapter name.
            string adapter = adapterComboBox.SelectedIndex > 0 ? (string)adapterComboBox.SelectedItem : null;
            // The x axis always covers channels 1 to 14 and widens to the highest channel in the
            // list.
            int lastChannel = 14;
            foreach (Wireless_BindingInfo row in pageNotify.WirelessChannelList)
                lastChannel = System.Math.Max(lastChannel, int.Parse(row.Channel));
            // The width is divided into lastChannel + 4 steps; for example, a 360-pixel chart with
            // channel 14 at most gives a step of 360 / 18 = 20.
            float step = image.Width / (lastChannel + 4f);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                foreach (Wireless_BindingInfo row in pageNotify.WirelessChannelList)
                {
                    if (!row.Shown || (adapter != null && row.AdapterName != adapter))
                        continue;
                    // The arc height scales with the strength percentage and is at least one
                    // pixel; on a 200-pixel image, 75 gives 150.
                    float height = System.Math.Max(1, image.Height * int.Parse(row.StrengthPercent) / 100f);
                    using (Pen pen = new Pen(row.GraphColor, 2))
                        graphics.DrawArc(pen, (int.Parse(row.Channel) - 1) * step, image.Height - height, 4 * step, 2 * height, 180, 180);
                }
            }
            return image;
        }

        /// <summary>
        /// Refresh: the engine's wireless data again, and the chart of it.
        /// </summary>
        private void refreshButton_Click(object sender, System.EventArgs e)
        {
            wirelessData.Refresh(pageNotify);
            ShowChart(sender, e);
        }

        /// <summary>
        /// The chart again, for the adapter chosen and the channels shown.
        /// </summary>
        private void ShowChart(object sender, System.EventArgs e)
        {
            // The old image stays shown until the new one is set and is disposed only then, so the
            // picture box never holds a disposed image.
            Image shown = chartPicture.Image;
            chartPicture.Image = RenderChartImage();
            shown?.Dispose();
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
