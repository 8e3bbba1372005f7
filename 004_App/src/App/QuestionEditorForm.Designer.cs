using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class QuestionEditorForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.QuestionControlTable = new System.Windows.Forms.TableLayoutPanel();
            this.DialogButtonTable = new System.Windows.Forms.TableLayoutPanel();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.DialogButtonTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // QuestionControlTable
            // 
            this.QuestionControlTable.AutoScroll = true;
            this.QuestionControlTable.ColumnCount = 1;
            this.QuestionControlTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QuestionControlTable.Name = "QuestionControlTable";
            // 
            // DialogButtonTable
            // 
            this.DialogButtonTable.ColumnCount = 2;
            this.DialogButtonTable.Controls.Add(this.OkButton, 0, 0);
            this.DialogButtonTable.Controls.Add(this.CancelButton, 1, 0);
            this.DialogButtonTable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DialogButtonTable.Height = 36;
            this.DialogButtonTable.Name = "DialogButtonTable";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Name = "OkButton";
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Text = "Cancel";
            // 
            // QuestionEditorForm
            // 
            this.AcceptButton = this.OkButton;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.QuestionControlTable);
            this.Controls.Add(this.DialogButtonTable);
            this.Name = "QuestionEditorForm";
            this.Text = "Questions";
            this.DialogButtonTable.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
