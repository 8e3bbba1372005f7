using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinPEImageCreator.Tests
{
    /// <summary>
    /// The program's surroundings as the start command gives them: the application folder (the
    /// test output, where the build puts ConfigTemplates and Scripts) as working directory, and
    /// the Windows ADK stand-in seeded by stubs/ADK/seed.sh into a Mono registry of the tests' own
    /// (MONO_REGISTRY_PATH).
    /// </summary>
    internal static class TestEnvironment
    {
        /// <summary>
        /// The test output, where the build puts the program with its ConfigTemplates and Scripts.
        /// </summary>
        public static readonly string AppDir = Path.GetDirectoryName(new Uri(typeof(TestEnvironment).Assembly.CodeBase).LocalPath);
        /// <summary>
        /// Under /tmp, since the program splits the registered kit path at '-' and the test
        /// runner's temporary folder has dashes.
        /// </summary>
        public static readonly string KitDir = Path.Combine("/tmp", "WinPEKit" + Guid.NewGuid().ToString("N"));
        private static readonly string RegistryDir = Path.Combine("/tmp", "WinPEReg" + Guid.NewGuid().ToString("N"));

        static TestEnvironment()
        {
            string Stubs = Path.GetFullPath(Path.Combine(RepoDir(), "stubs", "ADK"));
            CopyDirectory(Path.Combine(Stubs, "Kit"), KitDir);
            ProcessStartInfo SeedStart = new ProcessStartInfo("sh", "\"" + Path.Combine(Stubs, "seed.sh") + "\" \"" + KitDir + "\"") { UseShellExecute = false };
            SeedStart.EnvironmentVariables["MONO_REGISTRY_PATH"] = RegistryDir;
            Process Seed = Process.Start(SeedStart);
            Seed.WaitForExit();
            Assert.Equal(0, Seed.ExitCode);
        }

        public static void Cleanup()
        {
            if (Directory.Exists(TempDir))
                Directory.Delete(TempDir, true);
            Directory.Delete(KitDir, true);
            Directory.Delete(RegistryDir, true);
        }

        private static string RepoDir()
        {
            string Dir = AppDir;
            while (!Directory.Exists(Path.Combine(Dir, "stubs", "ADK")))
            {
                Dir = Path.GetDirectoryName(Dir);
            }
            return Dir;
        }

        private static void CopyDirectory(string Source, string Target)
        {
            Directory.CreateDirectory(Target);
            foreach (string File in Directory.GetFiles(Source))
                System.IO.File.Copy(File, Path.Combine(Target, Path.GetFileName(File)));
            foreach (string Dir in Directory.GetDirectories(Source))
                CopyDirectory(Dir, Path.Combine(Target, Path.GetFileName(Dir)));
        }

        /// <summary>
        /// Private temporary folder of the program runs (TMPDIR), where the ADK download goes.
        /// </summary>
        public static readonly string TempDir = Path.Combine("/tmp", "WinPETemp" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Application folder ready for a start: the four folders present (Configurations empty),
        /// no AppConfigurations.xml.
        /// </summary>
        public static void PrepareStart()
        {
            Environment.CurrentDirectory = AppDir;
            if (Directory.Exists(Path.Combine(AppDir, "Configurations")))
                Directory.Delete(Path.Combine(AppDir, "Configurations"), true);
            foreach (string Name in new[] { "Log", "ConfigTemplates", "Configurations", "Scripts" })
            {
                if (Directory.Exists(Path.Combine(AppDir, Name + ".away")))
                    Directory.Move(Path.Combine(AppDir, Name + ".away"), Path.Combine(AppDir, Name));
                Directory.CreateDirectory(Path.Combine(AppDir, Name));
            }
            if (Directory.Exists(Path.Combine(AppDir, "AppConfigurations.xml")))
                Directory.Delete(Path.Combine(AppDir, "AppConfigurations.xml"));
            File.Delete(Path.Combine(AppDir, "AppConfigurations.xml"));
        }

        /// <summary>
        /// Starts the program as the start command does, in a process of its own: this test
        /// assembly's MainDriver runs Program.Main from the application folder (so that
        /// Application.StartupPath is that folder) and reports what the UiDriver saw.
        /// </summary>
        public static UiDriver RunMain() { return RunScenario(""); }

        /// <summary>
        /// A copy of the standard template as a user configuration, with settings replaced or
        /// added (name, value).
        /// </summary>
        public static void WriteConfiguration(string Name, params string[] NameValues)
        {
            XmlDocument Config = new XmlDocument();
            Config.Load(Path.Combine(AppDir, "ConfigTemplates", "Standard.xml"));
            for (int i = 0; i < NameValues.Length; i += 2)
            {
                XmlNode Setting = Config.SelectSingleNode("//ConfigurationData[strSettingName='" + NameValues[i] + "']");
                if (Setting == null)
                {
                    Setting = Config.DocumentElement.AppendChild(Config.CreateElement("ConfigurationData"));
                    foreach (string Field in new[] { "strSettingType", "strSettingName", "strSettingValue" })
                        Setting.AppendChild(Config.CreateElement(Field));
                    Setting["strSettingType"].InnerText = NameValues[i] == "ApplicationPath" ? "Applications" : "Basic";
                    Setting["strSettingName"].InnerText = NameValues[i];
                }
                Setting["strSettingValue"].InnerText = NameValues[i + 1];
            }
            Directory.CreateDirectory(Path.Combine(AppDir, "Configurations"));
            Config.Save(Path.Combine(AppDir, "Configurations", Name + ".xml"));
        }

        /// <summary>
        /// Settings of a user configuration as "type|name|value".
        /// </summary>
        public static List<string> ReadConfiguration(string Name)
        {
            XmlDocument Config = new XmlDocument();
            Config.Load(Path.Combine(AppDir, "Configurations", Name + ".xml"));
            return Config.SelectNodes("/ArrayOfConfigurationData/ConfigurationData").Cast<XmlNode>()
                         .Select(Node => string.Join("|", Node.ChildNodes.Cast<XmlNode>().Select(Field => Field.InnerText))).ToList();
        }

        /// <summary>
        /// Runs the static method Scenario ("Class.Method" of this assembly, taking the UiDriver)
        /// in a process of its own like RunMain, after the ADK choice of the start (OK pressed).
        /// </summary>
        public static UiDriver RunScenario(string Scenario)
        {
            Directory.CreateDirectory(TempDir);
            ProcessStartInfo Start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDir, "WinPEImageCreator.Tests.exe") + "\" " + Scenario)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDir
            };
            Start.EnvironmentVariables["MONO_IOMAP"] = "all";
            Start.EnvironmentVariables["MONO_REGISTRY_PATH"] = RegistryDir;
            Start.EnvironmentVariables["TMPDIR"] = TempDir;
            using (Process Child = Process.Start(Start))
            {
                UiDriver Seen = new UiDriver(false);
                string Line;
                while ((Line = Child.StandardOutput.ReadLine()) != null)
                {
                    string[] Parts = Line.Split(new[] { '\t' }, 2);
                    string Value = Parts.Length > 1 ? Parts[1].Replace("\\n", "\n") : "";
                    if (Parts[0] == "MESSAGE") Seen.Messages.Add(Value);
                    else if (Parts[0] == "WINDOW") Seen.Windows.Add(Value);
                    else if (Parts[0] == "LISTED") Seen.ListedConfigurations.Add(Value);
                    else if (Parts[0] == "OUT") Seen.Output.Add(Value);
                }
                Child.WaitForExit();
                return Seen;
            }
        }
    }

    /// <summary>
    /// The tests that run the program share the kit copy and the registry.
    /// </summary>
    [CollectionDefinition("Program")]
    public sealed class ProgramCollection : ICollectionFixture<StartEnvironment>
    {
    }

    /// <summary>
    /// Removes the kit copy and the registry of the program runs when they are done.
    /// </summary>
    public sealed class StartEnvironment : IDisposable
    {
        public void Dispose()
        {
            TestEnvironment.Cleanup();
        }
    }

    /// <summary>
    /// Entry point of the child process started by TestEnvironment.RunMain.
    /// </summary>
    internal static class MainDriver
    {
        [STAThread]
        private static void Main(string[] Args)
        {
            UiDriver Driver = new UiDriver(true);
            if (Args.Length == 0)
                typeof(ADKSelection).Assembly.GetType("WinPEImageCreator.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            else
            {
                ADKSelection.InitialiseADKOptions();
                string[] Names = Args[0].Split('.');
                try
                {
                    typeof(MainDriver).Assembly.GetType("WinPEImageCreator.Tests." + Names[0]).GetMethod(Names[1], BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Driver });
                }
                catch (Exception Ex)
                {
                    Driver.Out("EXCEPTION " + Ex);
                }
            }
            Driver.Dispose();
            foreach (string Message in Driver.Messages) Console.WriteLine("MESSAGE\t" + Message.Replace("\n", "\\n"));
            foreach (string Window in Driver.Windows) Console.WriteLine("WINDOW\t" + Window);
            foreach (string Listed in Driver.ListedConfigurations) Console.WriteLine("LISTED\t" + Listed);
            foreach (string Line in Driver.Output) Console.WriteLine("OUT\t" + Line.Replace("\r", "").Replace("\n", "\\n"));
        }
    }

    /// <summary>
    /// Plays the user: notes each message box text and closes it (or presses MessageAnswer),
    /// presses OK in the ADK choice (Cancel when OK is disabled), and notes any other window and
    /// hands it to Driving, or closes it keeping the texts listed in the main window.
    /// </summary>
    internal sealed class UiDriver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Windows = new List<string>();
        public readonly List<string> ListedConfigurations = new List<string>();
        public readonly List<string> Output = new List<string>();
        public string MessageAnswer = null;
        public Action<Form> Driving = null;

        /// <summary>
        /// Leaves the window to the scenario.
        /// </summary>
        public void Keep(Form Window)
        {
            Handled.Add(Window);
        }

        public void Out(string Line)
        {
            Output.Add(Line);
        }

        /// <summary>
        /// Keeps the window messages going until Done answers true (at most a minute).
        /// </summary>
        public void RunUntil(Func<bool> Done)
        {
            DateTime End = DateTime.Now.AddMinutes(1);
            while (!Done() && DateTime.Now < End)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Find<T>(Control Parent, string Name) where T : Control
        {
            return Parent.Controls.Find(Name, true).FirstOrDefault() as T;
        }
        private readonly HashSet<Form> Handled = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer TickTimer;

        public UiDriver(bool Answering)
        {
            if (Answering)
            {
                TickTimer = new System.Windows.Forms.Timer { Interval = 200 };
                TickTimer.Tick += (s, e) => Answer();
                TickTimer.Start();
            }
        }

        private void Answer()
        {
            foreach (Form Window in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!Window.Visible || !Handled.Add(Window))
                    continue;
                if (Window.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Window));
                    Button Answer = Window.Controls.OfType<Button>().FirstOrDefault(Item => Item.Text == MessageAnswer);
                    if (Answer != null)
                        Answer.PerformClick();
                    else
                        Window.Close();
                }
                else if (Window is ADKSelect)
                {
                    Button Ok = Find<Button>(Window, "ButtonOK");
                    (Ok.Enabled ? Ok : Find<Button>(Window, "ButtonCancel")).PerformClick();
                }
                else if (Driving != null)
                {
                    Windows.Add(Window.GetType().Name);
                    // Posted, so that the dialogs it opens don't run inside this tick.
                    Window.BeginInvoke(Driving, Window);
                }
                else
                {
                    Windows.Add(Window.GetType().Name);
                    ListView List = Find<ListView>(Window, "listViewConfigurations");
                    if (List != null)
                        ListedConfigurations.AddRange(List.Items.Cast<ListViewItem>().Select(Item => Item.Text + "|" + Item.SubItems[2].Text));
                    Window.Close();
                }
            }
        }

        public void Dispose()
        {
            if (TickTimer != null)
            {
                TickTimer.Stop();
                TickTimer.Dispose();
            }
        }
    }
}
