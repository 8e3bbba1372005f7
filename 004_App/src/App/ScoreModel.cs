using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Velvirel.Reporting.SystemScore;
using Velvirel.WinExtras.CORE;
using Velvirel.WinExtras.Reporting;

namespace App
{
    /// <summary>
    /// In-memory scoring rules. The static arrays are shared by all users of the model.
    /// </summary>
    internal class ScoreModel
    {
        internal static ScoreAttribute[] Attributes;
        internal static ScoreTest[] Tests;
        internal static ScoreQuestion[] Questions;
        private const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n";

        /// <summary>
        /// The score of the last successful Calculate.
        /// </summary>
        internal static float Score;

        /// <summary>
        /// Reads the score rules from the file the engine's configuration names.
        /// </summary>
        internal static bool Prepare(ref List<short> RequiredGroups)
        {
            CoreFunctions.CORE_CFG_SETTINGS cfg = new CoreFunctions.CORE_CFG_SETTINGS();
            if (CoreFunctions.CORE_GetCfgSettings(ref cfg) != CoreFunctions.CORE_RETURN.CORE_NO_ERROR || string.IsNullOrEmpty(cfg.SystemScorePath))
            {
                return false;
            }
            return Prepare(cfg.SystemScorePath, ref RequiredGroups);
        }

        /// <summary>
        /// Reads a rules file into Attributes, Tests and Questions, and adds each group a rule
        /// names to RequiredGroups once. A missing file gives false; a malformed one throws.
        /// </summary>
        internal static bool Prepare(string RulesFilename, ref List<short> RequiredGroups)
        {
            if (!File.Exists(RulesFilename))
            {
                return false;
            }
            SystemScore_Read.SystemScore_XmlRead rules;
            using (FileStream stream = File.OpenRead(RulesFilename))
            {
                rules = SystemScore_Read.SystemScore_XmlRead.Deserialize(stream);
            }
            Attributes = rules.Attributes.Select(a => a.ToScoreAttribute()).ToArray();
            Tests = rules.Tests.Select(t => t.ToScoreTest()).ToArray();
            Questions = rules.Questions.Select(q => q.ToScoreQuestion()).ToArray();
            foreach (short group in Attributes.Select(a => a.Group).Concat(Tests.Select(t => t.Group)))
            {
                if (!RequiredGroups.Contains(group))
                {
                    RequiredGroups.Add(group);
                }
            }
            return true;
        }

        /// <summary>
        /// Adds up the points the rules give: each test rule over the engine's results (pass, fail
        /// or not-available value; per device when AddPerDevice, else the worst device's), each
        /// attribute rule over the loaded groups' attributes, and each question over the answer
        /// given in QuestionEditorForm. False when no rules are prepared, there are no results, or
        /// the questions are cancelled.
        /// </summary>
        internal static bool Calculate(ref float ReturnScore)
        {
            TestResultModel results = ReportData.TestResults;
            if (Tests == null || results == null)
            {
                return false;
            }
            if (Questions.Length > 0)
            {
                using (QuestionEditorForm form = new QuestionEditorForm(ref Questions))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                }
            }
            float total = 0f;
            foreach (ScoreTest rule in Tests)
            {
                List<float> values = new List<float>();
                foreach (TestResultModelGroup group in results.Group ?? new TestResultModelGroup[0])
                {
                    short groupId;
                    if (!short.TryParse(group.Group, out groupId) || PlaceholderTransport.MakeGroup12(groupId) != rule.Group)
                    {
                        continue;
                    }
                    foreach (TestResultModelGroupDevice device in group.Device ?? new TestResultModelGroupDevice[0])
                    {
                        TestResultModelGroupDeviceTest test = (device.Test ?? new TestResultModelGroupDeviceTest[0]).FirstOrDefault(t => t.TestId == rule.Test);
                        if ((rule.Device == 0 || device.DeviceId == rule.Device) && test != null && test.TestResults != null && test.TestResults.Length > 0)
                        {
                            // The last result of a test is its latest run.
                            CoreFunctions.CORE_RESULT_TYPE result = test.TestResults[test.TestResults.Length - 1].RawResult;
                            values.Add(result == CoreFunctions.CORE_RESULT_TYPE.CORE_MT_PASSED ? rule.PassValue : result == CoreFunctions.CORE_RESULT_TYPE.CORE_MT_NOTAVAIL ? rule.NotAvailValue : rule.FailValue);
                        }
                    }
                }
                total += values.Count == 0 ? rule.NotAvailValue : rule.AddPerDevice ? values.Sum() : values.Min();
            }
            List<CoreFunctions.CORE_NODE> nodes = new List<CoreFunctions.CORE_NODE>();
            CoreFunctions.CORE_GetLoadedGroups(ref nodes);
            foreach (ScoreAttribute rule in Attributes)
            {
                foreach (CoreFunctions.CORE_NODE node in nodes.Where(n => PlaceholderTransport.MakeGroup12(n.GroupID) == rule.Group && (rule.Device == 0 || n.DeviceID == rule.Device)))
                {
                    foreach (CoreFunctions.CORE_ATTRIBUTE attribute in (node.AttributeList ?? new List<CoreFunctions.CORE_ATTRIBUTE>()).Where(a => a.TagID == rule.Attribute))
                    {
                        total += AttributePasses(rule, attribute.pValue ?? "") ? rule.PassValue : rule.FailValue;
                    }
                }
            }
            total += Questions.Sum(q => q.Threshold);
            Score = total;
            ReturnScore = total;
            return true;
        }

        /// <summary>
        /// How an attribute value meets its rule, by the rule's XML ScoreType token: BOOLEAN a true
        /// value, FAIL any value but the test string, VALUE a number at least the test string's,
        /// STRING the test string itself (case ignored).
        /// </summary>
        private static bool AttributePasses(ScoreAttribute rule, string value)
        {
            float number, limit;
            switch (rule.ScoreType)
            {
                case ScoreAttribute.ScoreMode.Boolean:
                    return value == "1" || value.ToLower() == "true";
                case ScoreAttribute.ScoreMode.Value:
                    return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && float.TryParse(rule.TestString, NumberStyles.Float, CultureInfo.InvariantCulture, out limit) && number >= limit;
                case ScoreAttribute.ScoreMode.String:
                    return string.Equals(value, rule.TestString, System.StringComparison.OrdinalIgnoreCase);
                default:
                    return value != rule.TestString;
            }
        }

        /// <summary>
        /// Writes the last score and the answers given to the questions as XML (see
        /// XmlTemplate.Write) and returns the text written.
        /// </summary>
        internal static string CreateXml(string ReportFilename, ref VelvirelReporting.XmlReportSoftwareDetails SoftwareDetails)
        {
            return XmlTemplate.Write(ReportFilename, SoftwareDetails,
                new XElement("Score", Score.ToString("0.0", CultureInfo.InvariantCulture)),
                (Questions ?? new ScoreQuestion[0]).Select(q => new XElement("Question", new XAttribute("Text", q.Question ?? ""), q.Threshold.ToString("0.00", CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// A value type, so each copy keeps its own weight and its own weight-set flag.
        /// </summary>
        internal struct ScoreAttribute
        {
            public short Group;
            public short Device;
            public int Attribute;
            public bool AddPerDevice;
            public ScoreMode ScoreType;
            public string TestString;
            public float PassValue;
            public float FailValue;
            public string Caption;
            public string Comment;
            public string Remark;
            private bool weightSet;
            private float weight;

            public ScoreAttribute(short group, int attribute, float passValue)
            {
                // Every constructor routes the group through MakeGroup12, just as the XML setters
                // do.
                Group = PlaceholderTransport.MakeGroup12(group);
                Attribute = attribute;
                ScoreType = ScoreMode.Boolean;
                PassValue = passValue;
                TestString = "";
                FailValue = 0f;
                weightSet = false;
                weight = 0f;
                AddPerDevice = false;
                Device = 0;
                Caption = "";
                Comment = "";
                Remark = "";
            }

            public ScoreAttribute(short group, int attribute, float passValue, ScoreMode scoreType, string testString, float failValue = 0f)
            {
                Group = PlaceholderTransport.MakeGroup12(group);
                Attribute = attribute;
                ScoreType = scoreType;
                PassValue = passValue;
                TestString = testString;
                FailValue = failValue;
                weightSet = false;
                weight = 0f;
                AddPerDevice = false;
                Device = 0;
                Caption = "";
                Comment = "";
                Remark = "";
            }

            public ScoreAttribute(short group, short device, int attribute, float passValue)
            {
                Group = PlaceholderTransport.MakeGroup12(group);
                Attribute = attribute;
                ScoreType = ScoreMode.Boolean;
                PassValue = passValue;
                TestString = "";
                FailValue = 0f;
                weightSet = false;
                weight = 0f;
                AddPerDevice = false;
                Device = device;
                Caption = "";
                Comment = "";
                Remark = "";
            }

            public ScoreAttribute(short group, short device, int attribute, float passValue, ScoreMode scoreType, string testString, float failValue = 0f)
            {
                Group = PlaceholderTransport.MakeGroup12(group);
                Attribute = attribute;
                ScoreType = scoreType;
                PassValue = passValue;
                TestString = testString;
                FailValue = failValue;
                weightSet = false;
                weight = 0f;
                AddPerDevice = false;
                Device = device;
                Caption = "";
                Comment = "";
                Remark = "";
            }

            /// <summary>
            /// The weight can be set once. Later assignments are ignored, even when the first value
            /// was 0. A copy of the struct taken before the first set can still be set separately.
            /// </summary>
            public float Weight
            {
                get { return weight; }
                set
                {
                    if (!weightSet)
                    {
                        weightSet = true;
                        weight = value;
                    }
                }
            }

            public enum ScoreMode
            {
                Boolean = 0,
                Fail = 1,
                Value = 2,
                String = 3,
            }
        }

        /// <summary>
        /// A value type. The tolerance is set once per copy.
        /// </summary>
        internal struct ScoreTest
        {
            public short Group;
            public short Device;
            public short Test;
            public float PassValue;
            public float NotAvailValue;
            public float FailValue;
            public bool AddPerDevice;
            public string Caption;
            public string Comment;
            public string Remark;
            private bool toleranceSet;
            private float tolerance;

            public ScoreTest(short group, short test, float passValue)
            {
                Group = PlaceholderTransport.MakeGroup12(group);
                Device = 0;
                Test = test;
                PassValue = passValue;
                NotAvailValue = 0f;
                FailValue = 0f;
                AddPerDevice = false;
                toleranceSet = false;
                tolerance = 0f;
                Caption = "";
                Comment = "";
                Remark = "";
            }

            public ScoreTest(short group, short device, short test, float passValue)
            {
                Group = PlaceholderTransport.MakeGroup12(group);
                Device = device;
                Test = test;
                PassValue = passValue;
                NotAvailValue = 0f;
                FailValue = 0f;
                AddPerDevice = false;
                toleranceSet = false;
                tolerance = 0f;
                Caption = "";
                Comment = "";
                Remark = "";
            }

            public ScoreTest(short group, short device, short test, float passValue, float failValue, float notAvailValue)
            {
                Group = PlaceholderTransport.MakeGroup12(group);
                Device = device;
                Test = test;
                PassValue = passValue;
                NotAvailValue = notAvailValue;
                FailValue = failValue;
                AddPerDevice = false;
                toleranceSet = false;
                tolerance = 0f;
                Caption = "";
                Comment = "";
                Remark = "";
            }

            /// <summary>
            /// Only the first assignment takes effect, and later ones are ignored.
            /// </summary>
            public float Tolerance
            {
                get { return tolerance; }
                set
                {
                    if (!toleranceSet)
                    {
                        toleranceSet = true;
                        tolerance = value;
                    }
                }
            }
        }

        internal struct ScoreAnswer
        {
            public string Answer;
            public float Score;

            public ScoreAnswer(string answer, float score)
            {
                Answer = answer;
                Score = score;
            }
        }

        /// <summary>
        /// A value type. The answers list is a reference, so it is shared between copies.
        /// </summary>
        internal struct ScoreQuestion
        {
            public string Question;
            public List<ScoreAnswer> Answers;
            public QuestionKind Kind;
            public int LowerRange;
            public int UpperRange;
            public float LowerScore;
            public float UpperScore;
            public string Caption;
            private bool thresholdSet;
            private float threshold;

            public ScoreQuestion(string question, float upperScore, float lowerScore = 0f)
            {
                Question = question;
                Answers = new List<ScoreAnswer>();
                Kind = QuestionKind.QuestionYesNo;
                LowerRange = 0;
                UpperRange = 0;
                UpperScore = upperScore;
                LowerScore = lowerScore;
                thresholdSet = false;
                threshold = 0f;
                Caption = "";
            }

            /// <summary>
            /// Copies the caller's answers into a new list. The ref passes a list reference, and
            /// the list is not changed here.
            /// </summary>
            public ScoreQuestion(string question, ref List<ScoreAnswer> answers)
            {
                Question = question;
                Answers = new List<ScoreAnswer>();
                Kind = QuestionKind.QuestionList;
                Answers.AddRange(answers);
                LowerRange = 0;
                UpperRange = 0;
                UpperScore = 0f;
                LowerScore = 0f;
                thresholdSet = false;
                threshold = 0f;
                Caption = "";
            }

            public ScoreQuestion(string question, int lowerRange, int upperRange, float lowerScore, float upperScore)
            {
                Question = question;
                Answers = new List<ScoreAnswer>();
                Kind = QuestionKind.QuestionRange;
                LowerRange = lowerRange;
                UpperRange = upperRange;
                UpperScore = upperScore;
                LowerScore = lowerScore;
                thresholdSet = false;
                threshold = 0f;
                Caption = "";
            }

            /// <summary>
            /// Only the first assignment takes effect, and later ones are ignored.
            /// </summary>
            public float Threshold
            {
                get { return threshold; }
                set
                {
                    if (!thresholdSet)
                    {
                        thresholdSet = true;
                        threshold = value;
                    }
                }
            }

            /// <summary>
            /// QuestionInvalid is 0, so a default-initialised question is invalid.
            /// </summary>
            public enum QuestionKind
            {
                QuestionInvalid = 0,
                QuestionYesNo = 1,
                QuestionList = 2,
                QuestionRange = 3,
            }
        }
    }
}
