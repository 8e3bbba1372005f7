using System;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using WinPEImageCreator.Common;
using Xunit;

namespace WinPEImageCreator.Tests
{
    /// <summary>
    /// The configuration jobs of the main window, each run in a process of its own (the
    /// configuration folders sit beside the program).
    /// </summary>
    [Collection("Program")]
    public class MainWindowTests
    {
        internal static string Text(string Name)
        {
            return new ResourceManager("WinPEImageCreator.Properties.Resources", typeof(ADKSelection).Assembly).GetString(Name);
        }

        /// <summary>
        /// The main window as the start shows it, left to the scenario.
        /// </summary>
        internal static frmStandardMode ShowMainWindow(UiDriver Driver)
        {
            frmStandardMode Main = new frmStandardMode(ADKSelection.GetADKVersionFull());
            Driver.Keep(Main);
            Main.Show();
            Application.DoEvents();
            return Main;
        }

        internal static void Select(frmStandardMode Main, string File)
        {
            UiDriver.Find<ListView>(Main, "listViewConfigurations").Items.Cast<ListViewItem>().First(Item => Item.SubItems[2].Text == File).Selected = true;
            Application.DoEvents();
        }

        internal static void Click(Control Parent, string Name)
        {
            UiDriver.Find<Button>(Parent, Name).PerformClick();
            Application.DoEvents();
        }

        private static void EditorScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Select(Main, "Standard");
            UiDriver.Find<TextBox>(Main, "textBoxNewName").Text = "Lab-1";
            Click(Main, "buttonNewConfiguration");
            UiDriver.Find<ComboBox>(Main, "comboBoxLanguage").Text = "de-de";
            UiDriver.Find<ComboBox>(Main, "comboBoxTimezone").Text = "W. Europe Standard Time";
            UiDriver.Find<ComboBox>(Main, "comboBoxScratchspace").Text = "256";
            UiDriver.Find<ComboBox>(Main, "comboBoxPlatform").Text = "x86";
            UiDriver.Find<ComboBox>(Main, "comboBoxTargetMedia").Text = "TARGET_WIM";
            UiDriver.Find<TextBox>(Main, "textBoxTargetPath").Text = "/tmp/out/boot.wim";
            CheckedListBox Packages = UiDriver.Find<CheckedListBox>(Main, "checkedListBoxPackages");
            Packages.Items.Add("WinPE-Dot3Svc.cab");
            Packages.SetItemChecked(Packages.Items.Count - 1, true);
            Packages.SetItemChecked(0, false);
            Click(Main, "buttonSave");
            Driver.RunUntil(() => Driver.Messages.Count >= 2);
            Main.Close();
        }

        [Fact]
        public void ConfigurationFromTheTemplateIsEditedAndSaved()
        {
            TestEnvironment.PrepareStart();

            UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.EditorScenario");

            Assert.Equal(new[] { Text("MandatoryPackageMessage"), Text("StrSuccessSavingXML") }, Driver.Messages);
            Assert.Equal(new[] { "Basic|FriendlyName|Lab-1", "Basic|BaseTemplateName|Standard", "Basic|Language|de-de", "Basic|Timezone|W. Europe Standard Time",
                                 "Basic|Scratchspace|256", "Basic|TargetPlatform|x86", "Basic|TargetMedia|TARGET_WIM", "Basic|TargetMediaPath|/tmp/out/boot.wim" },
                         TestEnvironment.ReadConfiguration("Lab-1").Take(8));
            Assert.Equal(CommonSettings.ArrPresetPackages.Concat(new[] { "WinPE-Dot3Svc.cab" }),
                         TestEnvironment.ReadConfiguration("Lab-1").Where(Setting => Setting.StartsWith("Packages|PackagePath|")).Select(Setting => Setting.Split('|')[2]));
            Assert.Contains("Startnet|StartnetAllContents|wpeinit", TestEnvironment.ReadConfiguration("Lab-1"));
        }

        private static void NewNameScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Select(Main, "Standard");
            foreach (string Name in new[] { "", "Lab 1", "Lab1" })
            {
                UiDriver.Find<TextBox>(Main, "textBoxNewName").Text = Name;
                Click(Main, "buttonNewConfiguration");
                Driver.RunUntil(() => Driver.Messages.Count >= 2);
            }
            Select(Main, "Lab1");
            Click(Main, "buttonNewConfiguration");
            Driver.RunUntil(() => Driver.Messages.Count >= 3);
            Main.Close();
        }

        [Fact]
        public void NewConfigurationNeedsAValidNewNameAndATemplate()
        {
            TestEnvironment.PrepareStart();
            TestEnvironment.WriteConfiguration("Lab1");

            UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.NewNameScenario");

            Assert.Equal(new[] { Text("ErrEmptyProjectName"), Text("ErrInvalidProjectName"), Text("ErrProjAlreadyExists"), Text("ErrStdTemplateNotSelected") }, Driver.Messages);
        }

        private static void DriversAndStartnetScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Select(Main, "Lab2");
            Driver.Driving = Window =>
            {
                if (Window is frmDrivers)
                {
                    UiDriver.Find<ListBox>(Window, "listBoxDrivers").Items.Add("/drivers/net.inf");
                    UiDriver.Find<CheckBox>(Window, "checkBoxForceLoad").Checked = true;
                }
                else
                    UiDriver.Find<TextBox>(Window, "textBoxStartnet").Text = "wpeinit\r\nnet use";
                Click(Window, "saveAndCloseButton");
            };
            Click(Main, "buttonDrivers");
            Click(Main, "buttonStartnet");
            Main.Close();
        }

        [Fact]
        public void DriversAndStartnetEditsPersistInTheConfiguration()
        {
            TestEnvironment.PrepareStart();
            TestEnvironment.WriteConfiguration("Lab2");

            UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.DriversAndStartnetScenario");

            Assert.Empty(Driver.Messages);
            Assert.Equal(new[] { "frmDrivers", "frmStartnet" }, Driver.Windows);
            Assert.Equal(new[] { "Drivers|ForceUnsigned|True", "Drivers|DriverPath|/drivers/net.inf" }, TestEnvironment.ReadConfiguration("Lab2").Where(Setting => Setting.StartsWith("Drivers|")));
            Assert.Contains("Startnet|StartnetAllContents|wpeinit\r\nnet use", TestEnvironment.ReadConfiguration("Lab2"));
        }

        private static void DriversWithoutForceUnsignedScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Select(Main, "Lab7");
            Driver.Driving = Window => Click(Window, "saveAndCloseButton");
            Click(Main, "buttonDrivers");
            Main.Close();
        }

        [Fact]
        public void DriverPathsWithoutAForceUnsignedSettingAreKept()
        {
            TestEnvironment.PrepareStart();
            TestEnvironment.WriteConfiguration("Lab7");
            // A configuration without the force-unsigned setting, holding a driver path in its place.
            string ConfigFile = Path.Combine(TestEnvironment.AppDir, "Configurations", "Lab7.xml");
            XmlDocument Config = new XmlDocument();
            Config.Load(ConfigFile);
            XmlNode ForceUnsigned = Config.SelectSingleNode("//ConfigurationData[strSettingName='ForceUnsigned']");
            ForceUnsigned["strSettingName"].InnerText = "DriverPath";
            ForceUnsigned["strSettingValue"].InnerText = "/drivers/net.inf";
            Config.Save(ConfigFile);

            UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.DriversWithoutForceUnsignedScenario");

            Assert.Empty(Driver.Messages);
            Assert.Equal(new[] { "Drivers|ForceUnsigned|False", "Drivers|DriverPath|/drivers/net.inf" }, TestEnvironment.ReadConfiguration("Lab7").Where(Setting => Setting.StartsWith("Drivers|")));
        }

        private static void WinpeshlScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Select(Main, "Lab6");
            Driver.Driving = Window =>
            {
                Driver.Out(UiDriver.Find<TextBox>(Window, "textBoxStartnet").Text);
                UiDriver.Find<TextBox>(Window, "textBoxStartnet").Text = "[LaunchApps]\r\nx:\\shell.exe";
                Click(Window, "saveAndCloseButton");
            };
            Click(Main, "buttonWinpeshl");
            Click(Main, "buttonWinpeshl");
            Main.Close();
        }

        [Fact]
        public void WinpeshlEditOfANewConfigurationIsReadBack()
        {
            TestEnvironment.PrepareStart();
            TestEnvironment.WriteConfiguration("Lab6");

            UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.WinpeshlScenario");

            Assert.Empty(Driver.Messages);
            Assert.Equal(new[] { "", "[LaunchApps]\nx:\\shell.exe" }, Driver.Output);
        }

        private static void RenameAndDeleteScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Driver.MessageAnswer = "Yes";
            Driver.Driving = Window =>
            {
                if (UiDriver.Find<Button>(Window, "buttonOk").Text == "Ok")
                {
                    UiDriver.Find<TextBox>(Window, "textBoxConfigName").Text = "Renamed";
                    UiDriver.Find<TextBox>(Window, "textBoxFriendlyName").Text = "Renamed PE";
                }
                Click(Window, "buttonOk");
            };
            Click(Main, "buttonEditConfigurations");
            Driver.Out(string.Join(",", UiDriver.Find<ListView>(Main, "listViewConfigurations").Items.Cast<ListViewItem>().Select(Item => Item.Text + "|" + Item.SubItems[2].Text)));
            Click(Main, "buttonDeleteConfiguration");
            Driver.Out(string.Join(",", UiDriver.Find<ListView>(Main, "listViewConfigurations").Items.Cast<ListViewItem>().Select(Item => Item.Text + "|" + Item.SubItems[2].Text)));
            Main.Close();
        }

        [Fact]
        public void ConfigurationIsRenamedThenDeleted()
        {
            TestEnvironment.PrepareStart();
            TestEnvironment.WriteConfiguration("Lab3", "FriendlyName", "Lab three");
            Directory.CreateDirectory(Path.Combine(TestEnvironment.AppDir, "Configurations", "Lab3", "Media_Files"));

            UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.RenameAndDeleteScenario");

            Assert.Equal(new[] { "Standard|Standard,Renamed PE|Renamed", "Standard|Standard" }, Driver.Output);
            Assert.Equal(new[] { Text("WarningDeleteConfig"), string.Format(Text("WarningNoMoreConfigExist"), "Delete") }, Driver.Messages);
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(TestEnvironment.AppDir, "Configurations")));
        }

        private static void ApplicationsScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Select(Main, "Lab4");
            Driver.Driving = Window =>
            {
                Driver.Out(UiDriver.Find<Label>(Window, "label_PCC4W_Version").Text + "|" + UiDriver.Find<Label>(Window, "label_PCC4W_LicStatus").Text + "|" + UiDriver.Find<CheckBox>(Window, "checkBox_PCC4W_Include").Enabled);
                Window.Close();
            };
            Click(Main, "buttonApplications");
            Main.Close();
        }

        [Fact]
        public void PresentApplicationShowsItsVersionAndCannotBeIncludedWithoutALicence()
        {
            TestEnvironment.PrepareStart();
            TestEnvironment.WriteConfiguration("Lab4");
            Directory.CreateDirectory(Path.Combine(TestEnvironment.AppDir, "VelvirelApps", "PcCheckWindows"));
            // xunit.core.dll (file version 2.9.3) stands for the application's executable.
            File.Copy(Path.Combine(TestEnvironment.AppDir, "xunit.core.dll"), Path.Combine(TestEnvironment.AppDir, "VelvirelApps", "PcCheckWindows", "PcCheckWindows.exe"));
            try
            {
                UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.ApplicationsScenario");

                Assert.Equal(new[] { "ApplicationManager" }, Driver.Windows);
                Assert.Equal(new[] { "Version: 2.9.3|No license Found|False" }, Driver.Output);
            }
            finally
            {
                Directory.Delete(Path.Combine(TestEnvironment.AppDir, "VelvirelApps"), true);
            }
        }

        private static void NoWinPEScenario(UiDriver Driver)
        {
            string WinPE = ADKSelection.GetADKWinpeEnvPath();
            Directory.Move(WinPE, WinPE + ".away");
            Driver.Driving = Window =>
            {
                Driver.Out(UiDriver.Find<Label>(Window, "errorMessageLbl").Text + "|" + UiDriver.Find<LinkLabel>(Window, "linkUrlLbl").Text);
                Window.Close();
            };
            try
            {
                frmStandardMode Main = ShowMainWindow(Driver);
                Driver.RunUntil(() => Driver.Output.Count > 0);
                Main.Close();
            }
            finally
            {
                Directory.Move(WinPE + ".away", WinPE);
            }
        }

        [Fact]
        public void MainWindowTellsWhenTheKitHasNoWinPE()
        {
            TestEnvironment.PrepareStart();

            UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.NoWinPEScenario");

            Assert.Equal(new[] { "ADKInstallErrorMsg" }, Driver.Windows);
            Assert.Equal(new[] { Text("ErrADK8NotInstalled") + "|" + Text("StrConfigNameForADK8link") }, Driver.Output);
        }

        private static void CloseDuringBuildScenario(UiDriver Driver)
        {
            frmStandardMode Main = ShowMainWindow(Driver);
            Main.SetButtonMode(true);
            Main.Close();
            Driver.RunUntil(() => Driver.Messages.Count >= 1);
            Driver.Out(Main.Visible.ToString());
            Main.SetButtonMode(false);
            Main.Close();
            Driver.Out(Main.IsDisposed.ToString());
        }

        [Fact]
        public void ClosingIsRefusedWhileABuildRuns()
        {
            TestEnvironment.PrepareStart();

            UiDriver Driver = TestEnvironment.RunScenario("MainWindowTests.CloseDuringBuildScenario");

            Assert.Equal(new[] { Text("WarningCantCloseIMageCreationInProgress") }, Driver.Messages);
            Assert.Equal(new[] { "True", "True" }, Driver.Output);
        }
    }
}
