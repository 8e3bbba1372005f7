using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class QuestionEditorForm
    {
        private void CreateQuestionControls()
        {
            QuestionRows = new QuestionRow[questions.Length];
            for (int i = 0; i < questions.Length; i++)
            {
                QuestionRows[i] = new QuestionRow(questions[i]);
            }
        }

        /// <summary>
        /// One row per question, each DistanceY high; an invalid question has no row.
        /// </summary>
        private void ArrangeQuestionControls()
        {
            QuestionControlTable.RowCount = QuestionRows.Length;
            foreach (QuestionRow row in QuestionRows)
            {
                if (row.RowLayout != null)
                {
                    row.RowLayout.Size = new Size(ClientSize.Width - DistanceX, DistanceY);
                    QuestionControlTable.Controls.Add(row.RowLayout);
                }
            }
        }

        /// <summary>
        /// Each answer is kept as the question's Threshold: the points the answer gives.
        /// </summary>
        private void OkButton_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < questions.Length; i++)
            {
                questions[i].Threshold = QuestionRows[i].Points();
            }
        }

        private partial struct QuestionRow
        {
            /// <summary>
            /// Yes gives UpperScore and No LowerScore; a list answer gives its own score; a range
            /// value gives the score in proportion between LowerScore and UpperScore.
            /// </summary>
            public float Points()
            {
                switch (Kind)
                {
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionYesNo:
                        return YesButton.Checked ? m_Question.UpperScore : m_Question.LowerScore;
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionList:
                        return AnswerBox.SelectedIndex < 0 ? 0f : m_Question.Answers[AnswerBox.SelectedIndex].Score;
                    case ScoreModel.ScoreQuestion.QuestionKind.QuestionRange:
                        if (m_Question.UpperRange == m_Question.LowerRange)
                        {
                            return m_Question.UpperScore;
                        }
                        return m_Question.LowerScore + (RangeBar.Value - m_Question.LowerRange) * (m_Question.UpperScore - m_Question.LowerScore) / (m_Question.UpperRange - m_Question.LowerRange);
                    default:
                        return 0f;
                }
            }

            private void CreateRow(params Control[] answerControls)
            {
                PromptLabel = new Label { Text = m_Question.Question, AutoSize = true };
                RowLayout = new TableLayoutPanel { ColumnCount = answerControls.Length + 1 };
                RowLayout.Controls.Add(PromptLabel);
                RowLayout.Controls.AddRange(answerControls);
            }

            private void CreateYesNo()
            {
                YesButton = new RadioButton { Text = "Yes", Checked = true };
                NoButton = new RadioButton { Text = "No" };
                CreateRow(YesButton, NoButton);
            }

            private void CreateList()
            {
                AnswerBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                foreach (ScoreModel.ScoreAnswer answer in m_Question.Answers)
                {
                    AnswerBox.Items.Add(answer.Answer);
                }
                if (AnswerBox.Items.Count > 0)
                {
                    AnswerBox.SelectedIndex = 0;
                }
                CreateRow(AnswerBox);
            }

            private void CreateRange()
            {
                RangeBar = new TrackBar { Minimum = m_Question.LowerRange, Maximum = m_Question.UpperRange, Value = m_Question.LowerRange };
                ValueBox = new TextBox { ReadOnly = true, Text = m_Question.LowerRange.ToString() };
                TrackBar bar = RangeBar;
                TextBox box = ValueBox;
                bar.ValueChanged += (sender, e) => box.Text = bar.Value.ToString();
                CreateRow(RangeBar, ValueBox);
            }
        }
    }
}
