using System.Windows.Forms;
using System.Collections.Generic;

namespace App
{
    partial class QuestionEditorForm : Form
    {
        QuestionRow[] QuestionRows;
        ScoreModel.ScoreQuestion[] questions;

        // Some control information
        int ButtonCounter;
        int LeftX;
        int TopY;
        const int DistanceY = 126;
        const int DistanceX = 40;
        const int StartY = 0;

        static QuestionEditorForm m_Instance;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel QuestionControlTable;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.TableLayoutPanel DialogButtonTable;

        /// <summary>
        /// Keeps the caller's array itself, not a copy. The control rows are built from it.
        /// </summary>
        public QuestionEditorForm(ref ScoreModel.ScoreQuestion[] QuestionsList)
        {
            questions = QuestionsList;

            ButtonCounter = 0;
            LeftX = 0;

            InitializeComponent();
            // Current must be set before the question controls are created.
            Current = this;
            CreateQuestionControls();
            ArrangeQuestionControls();
            CenterToScreen();

        }

        /// <summary>
        /// Returns a new list each time. The elements are struct copies, so editing them does not
        /// change the form's questions.
        /// </summary>
        public List<ScoreModel.ScoreQuestion> Questions
        {
            get
            {
                List<ScoreModel.ScoreQuestion> NewQuestionList = new List<ScoreModel.ScoreQuestion>();
                foreach (ScoreModel.ScoreQuestion Item in questions)
                {
                    NewQuestionList.Add(Item);
                }

                return (NewQuestionList);
            }
        }
        public static QuestionEditorForm Current
        {
            get { return (m_Instance); }
            private set { m_Instance = value; }
        }

        private partial struct QuestionRow
        {
            public ScoreModel.ScoreQuestion.QuestionKind Kind;
            private ScoreModel.ScoreQuestion m_Question;
            public RadioButton YesButton;
            public RadioButton NoButton;
            public ComboBox AnswerBox;
            public Button AddButton;
            public Button RemoveButton;
            public Label PromptLabel;
            public TrackBar RangeBar;
            public TableLayoutPanel RowLayout;
            public TextBox ValueBox;

            /// <summary>
            /// Builds only the controls that suit the question kind. An invalid kind leaves every
            /// control null.
            /// </summary>
            public QuestionRow(ScoreModel.ScoreQuestion q)
            {
                Kind = q.Kind;
                m_Question = q;

                YesButton = null;
                NoButton = null;
                AnswerBox = null;
                AddButton = null;
                RemoveButton = null;
                PromptLabel = null;
                RangeBar = null;
                RowLayout = null;
                ValueBox = null;

                switch (Kind)
                {
                    default:
                        break;
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionYesNo:
                        CreateYesNo();
                        break;
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionList:
                        CreateList();
                        break;
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionRange:
                        CreateRange();
                        break;
                }
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
