using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using ZXing;
using App;

namespace Velvirel.Reporting.SystemScore
{
    public class SystemScore_Read
    {
        /// <summary>
        /// Maps each score mode to the token written in the XML ScoreType attribute. Fail and
        /// any unlisted value both give "FAIL".
        /// </summary>
        internal static string ScoreModeToText(ScoreModel.ScoreAttribute.ScoreMode ScoreType)
        {
            string ReturnString = null;

            switch (ScoreType)
            {
                case ScoreModel.ScoreAttribute.ScoreMode.Boolean:
                    ReturnString = "BOOLEAN";
                    break;
                case ScoreModel.ScoreAttribute.ScoreMode.Fail:
                    ReturnString = "FAIL";
                    break;
                case ScoreModel.ScoreAttribute.ScoreMode.Value:
                    ReturnString = "VALUE";
                    break;
                case ScoreModel.ScoreAttribute.ScoreMode.String:
                    ReturnString = "STRING";
                    break;
                default:
                    ReturnString = "FAIL";
                    break;
            }

            return (ReturnString);
        }

        /// <summary>
        /// Reverses ScoreModeToText, ignoring case. An unknown token falls back to Fail. A null
        /// string throws at ToLower.
        /// </summary>
        internal static ScoreModel.ScoreAttribute.ScoreMode ParseScoreMode(string ScoreType)
        {
            ScoreModel.ScoreAttribute.ScoreMode ReturnValue = ScoreModel.ScoreAttribute.ScoreMode.Fail;

                switch (ScoreType.ToLower())
                {
                    case "boolean":
                        ReturnValue = ScoreModel.ScoreAttribute.ScoreMode.Boolean;
                        break;
                    case "fail":
                        ReturnValue = ScoreModel.ScoreAttribute.ScoreMode.Fail;
                        break;
                    case "value":
                        ReturnValue = ScoreModel.ScoreAttribute.ScoreMode.Value;
                        break;
                    case "string":
                        ReturnValue = ScoreModel.ScoreAttribute.ScoreMode.String;
                        break;
                }
            return (ReturnValue);

        }


        /// <summary>
        /// Maps a question kind to its XML QuestionType token. QuestionInvalid and any unlisted
        /// value give an empty string.
        /// </summary>
        internal static string QuestionKindToText(ScoreModel.ScoreQuestion.QuestionKind ScoreType)
        {
            string ReturnString ="";

            switch (ScoreType)
            {
                case ScoreModel.ScoreQuestion.QuestionKind.QuestionYesNo:
                    ReturnString = "YesNo";
                    break;
                default:
                    ReturnString = "";
                    break;
                case ScoreModel.ScoreQuestion.QuestionKind.QuestionRange:
                    ReturnString = "Range";
                    break;
                case ScoreModel.ScoreQuestion.QuestionKind.QuestionList:
                    ReturnString = "List";
                    break;
            }

            return (ReturnString);
        }
        /// <summary>
        /// Reverses QuestionKindToText, ignoring case. Unknown or empty tokens give
        /// QuestionInvalid. A null string throws at ToLower.
        /// </summary>
        internal static ScoreModel.ScoreQuestion.QuestionKind ParseQuestionKind(string ScoreType)
        {
            ScoreModel.ScoreQuestion.QuestionKind ReturnValue = ScoreModel.ScoreQuestion.QuestionKind.QuestionInvalid;

            switch (ScoreType.ToLower())
            {
                case "yesno":
                    ReturnValue = ScoreModel.ScoreQuestion.QuestionKind.QuestionYesNo;
                    break;
                case "range":
                    ReturnValue = ScoreModel.ScoreQuestion.QuestionKind.QuestionRange;
                    break;
                case "list":
                    ReturnValue = ScoreModel.ScoreQuestion.QuestionKind.QuestionList;
                    break;
                default:
                    ReturnValue = ScoreModel.ScoreQuestion.QuestionKind.QuestionInvalid;
                    break;
            }
            return (ReturnValue);

        }

        /// <summary>
        /// Root of a score rules file. It holds repeated Attributes, Tests and Questions elements,
        /// and each list may be empty.
        /// </summary>
        [XmlRoot("SystemScore")]
        public class SystemScore_XmlRead
        {
            /// <summary>
            /// Built on first use and then shared by every read.
            /// </summary>
            static XmlSerializer m_Serializer;
            List<SystemScore_Attributes_XmlRead> _Attributes;
            List<SystemScore_Tests_XmlRead> _TestScores;
            List<SystemScore_Questions_XmlRead> _Questions;

            public static XmlSerializer Serializer
            {
                get
                {
                    if (m_Serializer == null)
                        m_Serializer = new XmlSerializerFactory().CreateSerializer(typeof(SystemScore_Read.SystemScore_XmlRead));
                    return m_Serializer;
                }
            }

            /// <summary>
            /// Reads a whole rules file from the stream. Malformed XML surfaces as the serializer's
            /// exception.
            /// </summary>
            public static SystemScore_Read.SystemScore_XmlRead Deserialize(Stream InputStream)
            {
                return (SystemScore_Read.SystemScore_XmlRead)Serializer.Deserialize(InputStream);
            }

            /// <summary>
            /// The lists start empty so that a file with no elements of a kind still yields a
            /// usable, non-null list.
            /// </summary>
            public SystemScore_XmlRead()
            {
                Attributes = new List<SystemScore_Attributes_XmlRead>();
                Tests = new List<SystemScore_Tests_XmlRead>();
                Questions = new List<SystemScore_Questions_XmlRead>();
            }

            [XmlElement(ElementName = "Attributes")]
            public List<SystemScore_Attributes_XmlRead> Attributes
            {
                get
                {
                    return _Attributes;
                }

                set
                {
                    _Attributes = value;
                }
            }

            [XmlElement(ElementName = "Tests")]
            public List<SystemScore_Tests_XmlRead> Tests
            {
                get
                {
                    return _TestScores;
                }

                set
                {
                    _TestScores = value;
                }
            }

            [XmlElement(ElementName = "Questions")]
            public List<SystemScore_Questions_XmlRead> Questions
            {
                get
                {
                    return _Questions;
                }

                set
                {
                    _Questions = value;
                }
            }
        }

        /// <summary>
        /// One per-attribute scoring rule as read from XML. Every numeric attribute that is missing
        /// or unparsable becomes zero.
        /// </summary>
        public class SystemScore_Attributes_XmlRead
        {
            short _Group;
            short _Device;
            Int32 _Attribute;
            float _PassValue;
            float _FailValue;
            ScoreModel.ScoreAttribute.ScoreMode _ScoreType;
            string _ScoreCheck;
            bool _AddPerDevice;

            /// <summary>
            /// The fields are reset to defaults first, and the setters then parse the strings. The
            /// AddPerDevice argument is not applied here, so the flag stays false.
            /// </summary>
            public SystemScore_Attributes_XmlRead(string GroupStr, string DeviceStr, string AttributeStr,
                                                    string PassScoreStr, string ScoreTypeStr,
                                                    string ScoreCheckStr, string FailScoreStr, string AddPerDevice)
            {
                _Group = 0;
                _Device = 0;
                _Attribute = 0;
                _PassValue = 0;
                _FailValue = 0;
                _ScoreType = ScoreModel.ScoreAttribute.ScoreMode.Fail;
                _ScoreCheck = "";

                Group       = GroupStr;
                Device      = DeviceStr;
                Attribute   = AttributeStr;
                PassValue   =   PassScoreStr;
                FailValue   = FailScoreStr;
                ScoreType   = ScoreTypeStr;
                TestString  = ScoreCheckStr;
            }
            public SystemScore_Attributes_XmlRead()
            {
                _Group = 0;
                _Device = 0;
                _Attribute = 0;
                _PassValue = 0;
                _FailValue = 0;
                _ScoreType = ScoreModel.ScoreAttribute.ScoreMode.Fail;
                _ScoreCheck = "";
            }

            internal ScoreModel.ScoreAttribute ToScoreAttribute()
            {
                return (new ScoreModel.ScoreAttribute(_Group, _Device, _Attribute, _PassValue, _ScoreType,_ScoreCheck,_FailValue) { AddPerDevice = _AddPerDevice });
            }

            /// <summary>
            /// Group is written with its last digit replaced by X, so 120 is written as "12X".
            /// </summary>
            [XmlAttribute]
            public string Group
            {
                get
                {
                    string ReturnValue = _Group.ToString();

                    if (ReturnValue.Length > 0)
                    {
                        ReturnValue = ReturnValue.Substring(0, ReturnValue.Length - 1) + "X";
                    }

                    return (ReturnValue);

                }
                set
                {
                    short NewValue = 0;
                    // X or x is read as the digit 0, so "12X" parses as 120. A failed parse leaves
                    // 0, which is then passed to MakeGroup12.
                    short.TryParse(value.Replace('X', '0').Replace('x', '0'), out NewValue);
                    _Group = PlaceholderTransport.MakeGroup12(NewValue);

                }
            }
            [XmlAttribute]
            public string Device
            {
                get
                {
                    return (_Device.ToString());
                }
                set
                {
                    short NewValue = 0;
                    short.TryParse(value, out NewValue);
                    _Device = NewValue;
                }
            }
            [XmlAttribute]
            public string Attribute
            {
                get
                {
                    return (_Attribute.ToString());
                }
                set
                {
                    Int32 NewValue = 0;
                    Int32.TryParse(value, out NewValue);
                    _Attribute = NewValue;
                }
            }

            [XmlAttribute]
            public string PassValue
            {
                get
                {
                    // Written with two decimals, so 1.5 is stored as "1.50".
                    return (_PassValue.ToString("0.00"));
                }
                set
                {
                    float NewValue = 0;
                    float.TryParse(value, out NewValue);
                    _PassValue = NewValue;
                }
            }

            [XmlAttribute()]
            [DefaultValue("0.00")]
            public string FailValue
            {
                get
                {
                    return (_FailValue.ToString("0.00"));
                }
                set
                {
                    float NewValue = 0;
                    float.TryParse(value, out NewValue);
                    _FailValue = NewValue;
                }
            }

            [XmlAttribute]
            public string ScoreType
            {
                get
                {
                    return ScoreModeToText(_ScoreType);
                }
                set
                {
                    _ScoreType = ParseScoreMode(value);
                }
            }

            [XmlAttribute]
            [DefaultValue("")]
            public string TestString
            {
                get
                {
                    return (_ScoreCheck);
                }
                set
                {
                    _ScoreCheck = value;
                }
            }
            [XmlAttribute]
            [DefaultValue("False")]
            public string _bool_AddPerDevice
            {
                get
                {
                    if (_AddPerDevice)
                        return ("True");
                    return ("False");
                }
                set
                {
                    // Any casing of "true" sets the flag. Any other text clears it, and null
                    // throws at ToLower.
                    if (value == "True" || value.ToLower() == "true")
                    {
                        _AddPerDevice = true;
                    }
                    else
                    {
                        _AddPerDevice = false;
                    }
                }
            }

        }

        /// <summary>
        /// One per-test scoring rule as read from XML. Missing or unparsable numbers become zero.
        /// </summary>
        public class SystemScore_Tests_XmlRead
        {
            short _Group;
            short _Device;
            short _Test;
            float _PassScore;
            float _NotAvailScore;
            float _FailScore;
            Boolean _AddPerDev;

            public SystemScore_Tests_XmlRead(string GroupStr, string DeviceStr, string TestStr, string PassScoreStr,
                                            string NotAvailScoreStr, string FailScoreStr, string AddPerDev)
            {
                _Group = 0;
                _Device = 0;
                _Test = 0;
                _PassScore = 0;
                _NotAvailScore = 0;
                _FailScore = 0;

                Group   = GroupStr;
                Device  = DeviceStr;
                Test    = TestStr;
                PassValue = PassScoreStr;
                NotAvailValue = NotAvailScoreStr;
                FailValue = FailScoreStr;
                _bool_AddPerDevice = AddPerDev;
            }

            public SystemScore_Tests_XmlRead()
            {
                _Group = 0;
                _Device = 0;
                _Test = 0;
                _PassScore = 0;
                _NotAvailScore = 0;
                _FailScore = 0;
            }

            /// <summary>
            /// The constructor receives the fail score before the not-available score.
            /// </summary>
            internal ScoreModel.ScoreTest ToScoreTest()
            {

                return (new ScoreModel.ScoreTest(_Group, _Device, _Test, _PassScore, _FailScore, _NotAvailScore) { AddPerDevice = _AddPerDev });

            }


            [XmlAttribute]
            public string Group
            {
                get
                {
                    string ReturnValue = _Group.ToString();

                    if (ReturnValue.Length > 0)
                    {
                        // Same wildcard form as the attribute rule, so 120 is written as "12X".
                        ReturnValue = ReturnValue.Substring(0, ReturnValue.Length - 1) + "X";

                    }

                    return (ReturnValue);
                }
                set
                {
                    short NewValue = 0;
                    // X or x is read as 0 before parsing, so "12X" gives 120.
                    short.TryParse(value.Replace('X', '0').Replace('x', '0'), out NewValue);
                    _Group = PlaceholderTransport.MakeGroup12(NewValue);

                }
            }


            [XmlAttribute]
            public string Device
            {
                get
                {
                    return (_Device.ToString());
                }
                set
                {
                    short NewValue = 0;
                    short.TryParse(value, out NewValue);
                    _Device = NewValue;
                }
            }

            [XmlAttribute]
            public string Test
            {
                get
                {
                    return (_Test.ToString());
                }
                set
                {
                    short NewValue = 0;
                    short.TryParse(value, out NewValue);
                    _Test = NewValue;
                }
            }

            [XmlAttribute]
            public string PassValue
            {
                get
                {
                    return (_PassScore.ToString("0.00"));
                }
                set
                {
                    float NewValue = 0;
                    float.TryParse(value, out NewValue);
                    _PassScore = NewValue;
                }
            }
            [XmlAttribute()]
            [DefaultValue("0.00")]
            public string NotAvailValue
            {
                get
                {
                    return (_NotAvailScore.ToString("0.00"));
                }
                set
                {
                    float NewValue = 0;
                    float.TryParse(value, out NewValue);
                    _NotAvailScore = NewValue;
                }
            }

            [XmlAttribute()]
            [DefaultValue("0.00")]
            public string FailValue
            {
                get
                {
                    return (_FailScore.ToString("0.00"));
                }
                set
                {
                    float NewValue = 0;
                    float.TryParse(value, out NewValue);
                    _FailScore = NewValue;
                }
            }
            [XmlAttribute]
            [DefaultValue("False")]
            public string _bool_AddPerDevice
            {
                get
                {
                    if (_AddPerDev)
                        return ("True");
                    return ("False");
                }
                set
                {
                    if (value == "True" || value.ToLower() == "true")
                    {
                        _AddPerDev = true;
                    }
                    else
                    {
                        _AddPerDev = false;
                    }
                }
            }

        }

        /// <summary>
        /// One selectable answer of a list question and the score it carries.
        /// </summary>
        public class SystemScore_Answers_XmlRead
        {
            string _Answer;
            float _Score;

            public SystemScore_Answers_XmlRead(string AnswerStr, string ScoreStr)
            {
                _Answer = "";
                _Score = 0;

                Answer = AnswerStr;
                Score = ScoreStr;

            }
            public SystemScore_Answers_XmlRead()
            {
                _Answer = "";
                _Score = 0;


            }

            internal ScoreModel.ScoreAnswer ToScoreAnswer()
            {
                return (new ScoreModel.ScoreAnswer(_Answer, _Score));
            }
            [XmlAttribute]
            public string Score
            {
                get
                {
                    return (_Score.ToString("0.00"));
                }
                set
                {
                    float NewValue = 0;
                    float.TryParse(value, out NewValue);
                    _Score = NewValue;
                }
            }

            [XmlAttribute]
            public string Answer
            {
                get
                {
                    return (_Answer);
                }
                set
                {
                    _Answer = value;
                }
            }
        }

        /// <summary>
        /// One question as read from XML. Its kind decides which of the range, score and answer
        /// fields ToScoreQuestion uses.
        /// </summary>
        public class SystemScore_Questions_XmlRead
        {
            string _Question;
            ScoreModel.ScoreQuestion.QuestionKind _QuestionType;
            int _LowerRange; // File is read as string first then converted
            int _UpperRange;
            float _LowerScore;
            float _UpperScore;

            List<SystemScore_Read.SystemScore_Answers_XmlRead> _Answers;

            /// <summary>
            /// Builds a yes/no question. The true score is stored as UpperScore and the fail score
            /// as LowerScore.
            /// </summary>
            public SystemScore_Questions_XmlRead(string QuestionStr, string TrueScoreStr, string FailScoreStr = "0.0")
            {
                _Question = "";
                _QuestionType = ScoreModel.ScoreQuestion.QuestionKind.QuestionYesNo;
                _LowerRange = 0;
                _UpperRange = 0;
                _UpperScore = 0;
                _LowerScore = 0;

                m_Answers = new List<SystemScore_Read.SystemScore_Answers_XmlRead>();

                Question = QuestionStr;
                UpperScore = TrueScoreStr;
                LowerScore = FailScoreStr;
            }
            /// <summary>
            /// Builds a list question. The given answers are copied into a new list, so later
            /// changes to the caller's list do not reach it.
            /// </summary>
            public SystemScore_Questions_XmlRead(string QuestionStr, ref List<SystemScore_Read.SystemScore_Answers_XmlRead> NewAnswers)
            {
                _Question = "";
                _QuestionType = ScoreModel.ScoreQuestion.QuestionKind.QuestionList;
                _LowerRange = 0;
                _UpperRange = 0;
                _UpperScore = 0;
                _LowerScore = 0;

                m_Answers = new List<SystemScore_Read.SystemScore_Answers_XmlRead>();

                Question = QuestionStr;
                Answers.AddRange(NewAnswers);

            }
            /// <summary>
            /// Builds a range question. The ranges are parsed as whole numbers, so "3.5" becomes 0.
            /// </summary>
            public SystemScore_Questions_XmlRead(string QuestionStr,string UpperScoreStr,string LowerScoreStr,string UpperRangeStr, string LowerRangeStr)
            {
                _Question = "";
                _QuestionType = ScoreModel.ScoreQuestion.QuestionKind.QuestionRange;
                _LowerRange = 0;
                _UpperRange = 0;
                _UpperScore = 0;
                _LowerScore = 0;

                m_Answers = new List<SystemScore_Read.SystemScore_Answers_XmlRead>();

                Question = QuestionStr;
                UpperScore = UpperScoreStr;
                LowerScore = LowerScoreStr;
                UpperRange = UpperRangeStr;
                LowerRange = LowerRangeStr;


            }

            public SystemScore_Questions_XmlRead()
            {
                _Question = "";
                _QuestionType = ScoreModel.ScoreQuestion.QuestionKind.QuestionInvalid;
                _LowerRange = 0;
                _UpperRange = 0;
                _UpperScore = 0;
                _LowerScore = 0;

                m_Answers = new List<SystemScore_Read.SystemScore_Answers_XmlRead>();
            }

            List<SystemScore_Read.SystemScore_Answers_XmlRead> m_Answers
            {
                get { return _Answers; }
                set { _Answers = value; }
            }


     
            /// <summary>
            /// Converts to the in-memory form. QuestionInvalid is treated like yes/no and uses
            /// UpperScore and LowerScore.
            /// </summary>
            internal ScoreModel.ScoreQuestion ToScoreQuestion()
            {
                ScoreModel.ScoreQuestion NewQuestion;
                List<ScoreModel.ScoreAnswer> NewAnswers = null;
                switch (_QuestionType)
                {
                    // Only list questions carry answers. Answers read for other kinds are dropped.
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionList:
                        NewAnswers = new List<ScoreModel.ScoreAnswer>();

                        foreach (var Answer in m_Answers)
                        {
                            NewAnswers.Add(Answer.ToScoreAnswer());
                        }
                        NewQuestion = new ScoreModel.ScoreQuestion(_Question, ref NewAnswers);

                        break;
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionRange:

                        NewQuestion = new ScoreModel.ScoreQuestion(_Question, _LowerRange, _UpperRange, _LowerScore, _UpperScore);

                        break;
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionYesNo:
                    default:

                        NewQuestion = new ScoreModel.ScoreQuestion(_Question, _UpperScore, _LowerScore);

                        break;
                }
                return (NewQuestion);
            }



            [XmlElement(ElementName = "Answer")]
            public List<SystemScore_Read.SystemScore_Answers_XmlRead> Answers
            {
                get { return m_Answers; }
                set { m_Answers = value; }
            }

            [XmlAttribute]
            public string Question
            {
                get { return _Question; }
                set { _Question = value; }
            }


            [XmlAttribute]
            public string QuestionType
            {
                get
                {
                    return QuestionKindToText(_QuestionType);
                }
                set
                {
                    _QuestionType = ParseQuestionKind(value);
                }
            }

            [XmlAttribute()]
            [DefaultValue("0")]
            public string LowerRange
            {
                get
                {
                    return (_LowerRange.ToString());
                }
                set
                {
                    int NewValue = 0;
                    int.TryParse(value, out NewValue);
                    _LowerRange = NewValue;
                }
            }
            [XmlAttribute]
            [DefaultValue("0")]
            public string UpperRange
            {
                get
                {
                    return (_UpperRange.ToString());
                }
                set
                {
                    int NewValue = 0;
                    int.TryParse(value, out NewValue);
                    _UpperRange = NewValue;
                }
            }
            [XmlAttribute()]
            [DefaultValue("0.00")]
            public string LowerScore
            {
                get
                {
                    return (_LowerScore.ToString("0.00"));
                }
                set
                {
                    float NewValue = 0;
                    float.TryParse(value, out NewValue);
                    _LowerScore = NewValue;
                }
            }
            [XmlAttribute()]
            [DefaultValue("0.00")]
            public string UpperScore
            {
                get
                {
                    return (_UpperScore.ToString("0.00"));
                }
                set
                {
                    float NewValue = 0;
                    float.TryParse(value, out NewValue);
                    _UpperScore = NewValue;
                }
            }

        }
    }

}
