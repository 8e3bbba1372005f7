using System.Collections.Generic;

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
                ScoreType = ScoreMode.None;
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
                ScoreType = ScoreMode.None;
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
                None = 0,
                Standard = 1,
                Average = 2,
                Maximum = 3,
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
