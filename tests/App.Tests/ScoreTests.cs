using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Velvirel.WinExtras.Reporting;
using Xunit;

namespace App.Tests
{
    public class ScoreTests
    {
        const string Rules =
            "<SystemScore>" +
            "<Tests Group=\"12X\" Device=\"0\" Test=\"1\" PassValue=\"40\" FailValue=\"5\" NotAvailValue=\"10\" />" +
            "<Tests Group=\"13X\" Device=\"0\" Test=\"2\" PassValue=\"30\" FailValue=\"0\" />" +
            "<Tests Group=\"13X\" Device=\"0\" Test=\"9\" PassValue=\"20\" NotAvailValue=\"7\" />" +
            "{0}</SystemScore>";

        static List<short> Prepare(string questions = "", string rules = Rules)
        {
            List<short> groups = new List<short>();
            Assert.True(ScoreModel.Prepare(Files.Write(string.Format(rules, questions)), ref groups));
            Files.LoadResults();
            return groups;
        }

        [Fact]
        public void ScoreFromRulesResultsAndAnsweredQuestionIsWrittenAsXml()
        {
            Assert.Equal(new short[] { 120, 130 }, Prepare("<Questions Question=\"Was the case opened?\" QuestionType=\"YesNo\" UpperScore=\"20\" LowerScore=\"3\" />"));
            // The dialog is answered "No" as soon as it is idle.
            EventHandler answer = null;
            answer = (sender, e) =>
            {
                Application.Idle -= answer;
                QuestionEditorForm form = QuestionEditorForm.Current;
                Control[] found = form.Controls.Find("OkButton", true);
                RadioButton no = Descendants(form).OfType<RadioButton>().Single(r => r.Text == "No");
                no.Checked = true;
                ((Button)found[0]).PerformClick();
            };
            Application.Idle += answer;

            float score = 0;
            Assert.True(VelvirelReporting.CalculateScore(ref score));
            // Test 1: worst device failed (5); test 2 passed (30); test 9 has no result (7); "No" gives 3.
            Assert.Equal(45f, score);

            VelvirelReporting.XmlReportSoftwareDetails details = Details("Rennoria");
            string path = Path.GetTempFileName();
            VelvirelReporting.CreateScoreXML(path, ref details);
            XElement root = XDocument.Load(path).Root;
            Assert.Equal("45.0", root.Element("Score").Value);
            Assert.Equal("3.00", root.Element("Question").Value);
            Assert.Equal(Md5WithoutChecksum(root, details.Checksum_Secret), root.Element("Checksum_md5").Value);
        }

        [Fact]
        public void ChecksumChangesWithContent()
        {
            Prepare();
            VelvirelReporting.XmlReportSoftwareDetails first = Details("Rennoria");
            VelvirelReporting.XmlReportSoftwareDetails second = Details("Rennoria");
            second.AdditionalValues.Add(new KeyValuePair<string, string>("Site", "Bench 2"));
            string firstPath = Path.GetTempFileName(), secondPath = Path.GetTempFileName();
            VelvirelReporting.CreateScoreXML(firstPath, ref first);
            VelvirelReporting.CreateScoreXML(secondPath, ref second);
            Assert.NotEqual(XDocument.Load(firstPath).Root.Element("Checksum_md5").Value, XDocument.Load(secondPath).Root.Element("Checksum_md5").Value);
        }

        [Fact]
        public void EngineWithoutScorePathPreparesNothing()
        {
            List<short> groups = new List<short>();
            Assert.False(VelvirelReporting.PrepareScore(ref groups));
            Assert.False(ScoreModel.Prepare(Path.Combine(Path.GetTempPath(), "no-such-rules.xml"), ref groups));
        }

        [Fact]
        public void CancelledQuestionsGiveNoScore()
        {
            Prepare("<Questions Question=\"Hours a day\" QuestionType=\"Range\" LowerRange=\"0\" UpperRange=\"10\" LowerScore=\"0\" UpperScore=\"10\" />");
            EventHandler cancel = null;
            cancel = (sender, e) =>
            {
                Application.Idle -= cancel;
                QuestionEditorForm.Current.DialogResult = DialogResult.Cancel;
            };
            Application.Idle += cancel;
            float score = -1;
            Assert.False(VelvirelReporting.CalculateScore(ref score));
            Assert.Equal(-1f, score);
        }

        [Fact]
        public void RangeAnswerScoresInProportion()
        {
            Prepare("<Questions Question=\"Hours a day\" QuestionType=\"Range\" LowerRange=\"0\" UpperRange=\"8\" LowerScore=\"2\" UpperScore=\"10\" />");
            EventHandler answer = null;
            answer = (sender, e) =>
            {
                Application.Idle -= answer;
                QuestionEditorForm form = QuestionEditorForm.Current;
                Descendants(form).OfType<TrackBar>().Single().Value = 6;
                ((Button)form.Controls.Find("OkButton", true)[0]).PerformClick();
            };
            Application.Idle += answer;
            float score = 0;
            Assert.True(VelvirelReporting.CalculateScore(ref score));
            // 5 + 30 + 7 from the test rules, and 6 of 0..8 gives 2 + 6/8 * 8 = 8.
            Assert.Equal(50f, score);
        }

        [Fact]
        public void PerDeviceRuleAddsUpEveryDevice()
        {
            Prepare(rules: Rules.Replace("FailValue=\"5\"", "FailValue=\"5\" _bool_AddPerDevice=\"True\""));
            float score = 0;
            Assert.True(VelvirelReporting.CalculateScore(ref score));
            // Test 1 adds both devices (40 + 5); test 2 passed (30); test 9 has no result (7).
            Assert.Equal(82f, score);
        }

        internal static VelvirelReporting.XmlReportSoftwareDetails Details(string name)
        {
            // The root tag name is a hidden text ("#42826"), which is no XML name; a test names one.
            VelvirelReporting.XmlReportSoftwareDetails details = new VelvirelReporting.XmlReportSoftwareDetails(name, "1.2.3.4", "2026-01-01");
            details.RootTagName = "Report";
            return details;
        }

        internal static string Md5WithoutChecksum(XElement root, string secret)
        {
            XElement copy = new XElement(root);
            copy.Elements().Where(e => e.Name.LocalName.StartsWith("Checksum_")).Remove();
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.Unicode.GetBytes(copy.ToString() + secret))).Replace("-", "");
            }
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in Descendants(child))
                {
                    yield return inner;
                }
            }
        }
    }
}
