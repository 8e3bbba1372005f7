using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DiagnosticPages;
using Divelements.SandGrid;
using Velvirel.Rennoria.Adapter;
using Velvirel.Rennoria.Diagnostics;
using Velvirel.Rennoria.StartPages;
using Velvirel.Rennoria.Wireless_Window;
using Velvirel.WinExtras.CORE;
using Velvirel.WinExtras.SysinfoLite;
using Xunit;

namespace Rennoria.Tests
{
    /// <summary>
    /// The pages that show the engine's live data, built directly: they show the rows their data
    /// source gives (the engine stand-in lists no hardware), or the rows of given XML.
    /// </summary>
    public class LiveDataPagesTests
    {
        [Fact]
        public void TheDashboardShowsTheIndicatorsListsAndRefreshesThem()
        {
            Ui.Navigation();
            DashboardPage page = new DashboardPage();
            Indicators indicators = Indicators.Instance;

            Assert.Same(indicators.UtilizationList, Ui.Field<DataGridView>(page, "cpuGrid").DataSource);
            Assert.Same(indicators.TempList, Ui.Field<DataGridView>(page, "temperatureGrid").DataSource);
            Assert.Equal(indicators.TempList.Count, Ui.Field<DataGridView>(page, "temperatureGrid").Rows.Count);
            Assert.Equal(indicators.CpuUsage, Ui.Field<VelvirelGauge>(page, "cpuGauge").Value);
            Assert.True(Ui.Field<System.Windows.Forms.Timer>(page, "refreshTimer").Enabled);

            // One refresh: the worker asks the engine, the page's thread then fills the lists.
            BackgroundWorker worker = Ui.Field<BackgroundWorker>(page, "refreshWorker");
            bool done = false;
            worker.RunWorkerCompleted += (s, e) => done = true;
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                typeof(DashboardPage).GetMethod("refreshTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
                PumpUntil(() => done);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
            Assert.Equal(indicators.RamUsage, Ui.Field<VelvirelGauge>(page, "memoryGauge").Value);
        }

        [Fact]
        public void TheDashboardsGaugesDrawTheirReadings()
        {
            Ui.Navigation();
            VelvirelGauge gauge = Ui.Field<VelvirelGauge>(new DashboardPage(), "cpuGauge");
            Bitmap zero = new Bitmap(gauge.Width, gauge.Height);
            Bitmap high = new Bitmap(gauge.Width, gauge.Height);

            gauge.Value = 0;
            gauge.DrawToBitmap(zero, gauge.ClientRectangle);
            gauge.Value = 63;
            gauge.DrawToBitmap(high, gauge.ClientRectangle);
            Assert.False(Has(zero, Color.SteelBlue));
            Assert.True(Has(high, Color.SteelBlue));
        }

        [Fact]
        public void TheSmartPageListsTheEnginesDrivesAndAChosenDrivesAttributes()
        {
            Ui.Navigation();
            SmartPage page = new SmartPage();

            Assert.Equal(CoreUtilities.GetSMARTDrives(), Ui.Field<ComboBox>(page, "driveComboBox").Items.Cast<string>());
            // A drive the engine gathered nothing for has no attributes.
            Velvirel.Rennoria.SMART_Window.SMART_Model model = StaticField<Velvirel.Rennoria.SMART_Window.SMART_Model>(typeof(SmartPage), "smartModel");
            new CoreSMARTAdapterInterface().UpdateSMARTInfo("\\\\.\\PhysicalDrive0", ref model);
            Assert.Empty(Ui.Field<DataGridView>(page, "smartGrid").Rows.Cast<DataGridViewRow>());
        }

        const string WirelessXml =
            "<?xml version=\"1.0\" encoding=\"utf-16\"?><CORE_WirelessInfoModel>" +
            "<WirelessAdapters><AdapterName>wlan0</AdapterName>" +
            "<AccessPoints><AccessPointName>Office</AccessPointName><SecurityAuthentication>WPA2</SecurityAuthentication><SecurityEnabled>true</SecurityEnabled>" +
            "<Channels><ChannelMacAddress>00:11:22:33:44:55</ChannelMacAddress><Channel>1</Channel><AddHoc>false</AddHoc><SignalStrengthPercent>80</SignalStrengthPercent><SignalStrengthValue>-50</SignalStrengthValue></Channels>" +
            "<Channels><ChannelMacAddress>00:11:22:33:44:56</ChannelMacAddress><Channel>6</Channel><AddHoc>false</AddHoc><SignalStrengthPercent>60</SignalStrengthPercent><SignalStrengthValue>-60</SignalStrengthValue></Channels>" +
            "</AccessPoints></WirelessAdapters>" +
            "<WirelessAdapters><AdapterName>wlan1</AdapterName>" +
            "<AccessPoints><AccessPointName>Lab</AccessPointName><SecurityAuthentication>Open</SecurityAuthentication><SecurityEnabled>false</SecurityEnabled>" +
            "<Channels><ChannelMacAddress>00:11:22:33:44:57</ChannelMacAddress><Channel>11</Channel><AddHoc>true</AddHoc><SignalStrengthPercent>90</SignalStrengthPercent><SignalStrengthValue>-40</SignalStrengthValue></Channels>" +
            "</AccessPoints></WirelessAdapters></CORE_WirelessInfoModel>";

        [Fact]
        public void TheWirelessPageShowsTheEnginesNetworks()
        {
            Ui.Navigation();
            WirelessPage page = new WirelessPage();

            // The engine stand-in reports no adapter: only the "all adapters" choice, no rows.
            Assert.Single(Ui.Field<ComboBox>(page, "adapterComboBox").Items);
            Assert.Empty(Ui.Field<DataGridView>(page, "wirelessGrid").Rows.Cast<DataGridViewRow>());
            Assert.NotNull(Ui.Field<PictureBox>(page, "chartPicture").Image);
        }

        [Fact]
        public void WirelessXmlGivesOneRowPerChannelAndTheChartDrawsTheChosenAdapters()
        {
            Ui.Navigation();
            WirelessPage page = new WirelessPage();
            Wireless_PageNotify notify = StaticField<Wireless_PageNotify>(typeof(WirelessPage), "pageNotify");
            object data = StaticField<object>(typeof(WirelessPage), "wirelessData");

            data.GetType().GetMethod("Load").Invoke(data, new object[] { WirelessXml, notify });

            DataGridView grid = Ui.Field<DataGridView>(page, "wirelessGrid");
            Assert.Equal(new[] { "Office", "Office", "Lab" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
            Assert.Equal(new[] { "1", "6", "11" }, notify.WirelessChannelList.Select(r => r.Channel));
            Assert.Equal(new[] { Color.Red, Color.Green, Color.Blue }, notify.WirelessChannelList.Select(r => r.GraphColor));
            ComboBox adapters = Ui.Field<ComboBox>(page, "adapterComboBox");
            Assert.Equal(new[] { "wlan0", "wlan1" }, adapters.Items.Cast<string>().Skip(1));

            adapters.SelectedIndex = 1;
            Bitmap chart = (Bitmap)Ui.Field<PictureBox>(page, "chartPicture").Image;
            Assert.True(Has(chart, Color.Red) && Has(chart, Color.Green));
            Assert.False(Has(chart, Color.Blue));
            adapters.SelectedIndex = 0;
            Assert.True(Has((Bitmap)Ui.Field<PictureBox>(page, "chartPicture").Image, Color.Blue));
        }

        static T StaticField<T>(Type type, string name)
        {
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>
        /// Runs the page's message loop until the condition holds (at most ten seconds).
        /// </summary>
        static void PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        static bool Has(Bitmap image, Color color)
        {
            for (int x = 0; x < image.Width; x++)
                for (int y = 0; y < image.Height; y++)
                    if (image.GetPixel(x, y).ToArgb() == color.ToArgb()) return true;
            return false;
        }

        [Fact]
        public void TheHomePageShowsTheSystemProfileTheEnginesDrivesAndTheHardwareMap()
        {
            Ui.Navigation();
            HomePage2 page = new HomePage2();

            SandGrid types = Ui.Field<SandGrid>(page, "sandGridMachineTypes");
            Assert.Equal(1 + SysinfoLite_Interface.CaptureLocalisedProfile().Count, types.Rows.Count);
            Assert.Equal(AppFeatures.GetSystemSummary(), types.Rows[0].Cells[1].Value);
            Assert.Empty(Ui.Field<SandGrid>(page, "sandGridMachineDrivers").Rows.Cast<DataGridViewRow>());
            Assert.Single(page.Controls.OfType<HardwareMap>());
        }

        [Fact]
        public void ChassisTypesGiveTheMachinesKind()
        {
            Assert.Equal(HardwareProfiles.HardwareClass.Desktop, HardwareProfiles.ClassOf(3));
            Assert.Equal(HardwareProfiles.HardwareClass.Laptop, HardwareProfiles.ClassOf(10));
            Assert.Equal(HardwareProfiles.HardwareClass.Server, HardwareProfiles.ClassOf(23));
            Assert.Equal(HardwareProfiles.HardwareClass.Tablet, HardwareProfiles.ClassOf(30));
            Assert.Equal(HardwareProfiles.HardwareClass.HybridLaptop, HardwareProfiles.ClassOf(31));
            Assert.Equal(HardwareProfiles.HardwareClass.Unknown, HardwareProfiles.ClassOf(2));
        }

        [Fact]
        public void F9IsTakenForAScreenCaptureAndOtherKeysPass()
        {
            ScreenCaptureFilter filter = new ScreenCaptureFilter();
            Application.AddMessageFilter(filter);
            try
            {
                Message f9 = Message.Create(IntPtr.Zero, 0x100, (IntPtr)Keys.F9, IntPtr.Zero);
                Message f8 = Message.Create(IntPtr.Zero, 0x100, (IntPtr)Keys.F8, IntPtr.Zero);
                Assert.True(Application.FilterMessage(ref f9));
                Assert.False(Application.FilterMessage(ref f8));
            }
            finally
            {
                Application.RemoveMessageFilter(filter);
            }
        }
    }
}
