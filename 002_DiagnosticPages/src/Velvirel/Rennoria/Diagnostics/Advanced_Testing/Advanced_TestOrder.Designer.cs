namespace Velvirel.Rennoria.Diagnostics.Advanced_Testing
{
    partial class Advanced_TestOrder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Advanced_TestOrder));
            this.tlp_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Advanced_TestList = new global::DiagnosticPages.OwnerDrawListView();
            this.Advanced_TestList_TestName = new System.Windows.Forms.ColumnHeader();
            this.tlp_BottomButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRunSaveTests = new System.Windows.Forms.Button();
            this.tlp_OrderArrows = new System.Windows.Forms.TableLayoutPanel();
            this.btnOrderFirst = new System.Windows.Forms.Button();
            this.btnOrderLast = new System.Windows.Forms.Button();
            this.btnOrderMoveUp = new System.Windows.Forms.Button();
            this.btnOrderMoveDown = new System.Windows.Forms.Button();
            this.lblTestDescript = new System.Windows.Forms.Label();
            this.tlp_Main.SuspendLayout();
            this.tlp_BottomButtons.SuspendLayout();
            this.tlp_OrderArrows.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Main
            // 
            this.tlp_Main.BackColor = System.Drawing.SystemColors.Window;
            this.tlp_Main.ColumnCount = 2;
            this.tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Main.Controls.Add(this.lblTestDescript, 1, 0);
            this.tlp_Main.Controls.Add(this.Advanced_TestList, 1, 1);
            this.tlp_Main.Controls.Add(this.tlp_BottomButtons, 1, 2);
            this.tlp_Main.Controls.Add(this.tlp_OrderArrows, 0, 1);
            this.tlp_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Main.Location = new System.Drawing.Point(0, 0);
            this.tlp_Main.Name = "tlp_Main";
            this.tlp_Main.RowCount = 3;
            this.tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tlp_Main.Size = new System.Drawing.Size(408, 425);
            this.tlp_Main.TabIndex = 0;
            // 
            // Advanced_TestList
            // 
            this.Advanced_TestList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Advanced_TestList_TestName});
            this.Advanced_TestList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Advanced_TestList.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Advanced_TestList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Advanced_TestList.Location = new System.Drawing.Point(38, 60);
            this.Advanced_TestList.MultiSelect = false;
            this.Advanced_TestList.Name = "Advanced_TestList";
            this.Advanced_TestList.OwnerDraw = true;
            this.Advanced_TestList.Size = new System.Drawing.Size(367, 310);
            this.Advanced_TestList.TabIndex = 2;
            this.Advanced_TestList.TileSize = new System.Drawing.Size(32, 32);
            this.Advanced_TestList.UseCompatibleStateImageBehavior = false;
            this.Advanced_TestList.View = System.Windows.Forms.View.Details;
            this.Advanced_TestList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Advanced_TestList_MouseClick);
            // 
            // Advanced_TestList_TestName
            // 
            this.Advanced_TestList_TestName.Text = "";
            this.Advanced_TestList_TestName.Width = 363;
            // 
            // tlp_BottomButtons
            // 
            this.tlp_BottomButtons.ColumnCount = 3;
            this.tlp_BottomButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_BottomButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_BottomButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_BottomButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tlp_BottomButtons.Controls.Add(this.btnRunSaveTests, 1, 0);
            this.tlp_BottomButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_BottomButtons.Location = new System.Drawing.Point(38, 376);
            this.tlp_BottomButtons.Name = "tlp_BottomButtons";
            this.tlp_BottomButtons.RowCount = 1;
            this.tlp_BottomButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_BottomButtons.Size = new System.Drawing.Size(367, 46);
            this.tlp_BottomButtons.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::Velvirel.Rennoria.Properties.Resources.AdvancedTests_Cancel_24_Icon;
            this.btnCancel.Location = new System.Drawing.Point(248, 3);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRunSaveTests
            // 
            this.btnRunSaveTests.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRunSaveTests.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.btnRunSaveTests.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnRunSaveTests.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnRunSaveTests.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRunSaveTests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRunSaveTests.Image = global::Velvirel.Rennoria.Properties.Resources.AdvancedTests_TickIcon;
            this.btnRunSaveTests.Location = new System.Drawing.Point(126, 3);
            this.btnRunSaveTests.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRunSaveTests.Name = "btnRunSaveTests";
            this.btnRunSaveTests.Size = new System.Drawing.Size(108, 40);
            this.btnRunSaveTests.TabIndex = 2;
            this.btnRunSaveTests.Text = "Run Tests";
            this.btnRunSaveTests.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRunSaveTests.UseVisualStyleBackColor = true;
            this.btnRunSaveTests.Click += new System.EventHandler(this.btnRunSaveTests_Click);
            // 
            // tlp_OrderArrows
            // 
            this.tlp_OrderArrows.ColumnCount = 1;
            this.tlp_OrderArrows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_OrderArrows.Controls.Add(this.btnOrderFirst, 0, 1);
            this.tlp_OrderArrows.Controls.Add(this.btnOrderLast, 0, 4);
            this.tlp_OrderArrows.Controls.Add(this.btnOrderMoveUp, 0, 2);
            this.tlp_OrderArrows.Controls.Add(this.btnOrderMoveDown, 0, 3);
            this.tlp_OrderArrows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_OrderArrows.Location = new System.Drawing.Point(3, 60);
            this.tlp_OrderArrows.Name = "tlp_OrderArrows";
            this.tlp_OrderArrows.RowCount = 6;
            this.tlp_OrderArrows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_OrderArrows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_OrderArrows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_OrderArrows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_OrderArrows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_OrderArrows.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_OrderArrows.Size = new System.Drawing.Size(29, 310);
            this.tlp_OrderArrows.TabIndex = 4;
            // 
            // btnOrderFirst
            // 
            this.btnOrderFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrderFirst.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.btnOrderFirst.FlatAppearance.BorderSize = 0;
            this.btnOrderFirst.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnOrderFirst.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnOrderFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrderFirst.Image = global::Velvirel.Rennoria.Properties.Resources.AdvancedTesting_OrderTop;
            this.btnOrderFirst.Location = new System.Drawing.Point(3, 98);
            this.btnOrderFirst.Name = "btnOrderFirst";
            this.btnOrderFirst.Size = new System.Drawing.Size(23, 23);
            this.btnOrderFirst.TabIndex = 0;
            this.btnOrderFirst.UseVisualStyleBackColor = true;
            this.btnOrderFirst.Click += new System.EventHandler(this.btnOrderFirst_Click);
            // 
            // btnOrderLast
            // 
            this.btnOrderLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrderLast.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.btnOrderLast.FlatAppearance.BorderSize = 0;
            this.btnOrderLast.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnOrderLast.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnOrderLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrderLast.Image = global::Velvirel.Rennoria.Properties.Resources.AdvancedTesting_OrderBottom;
            this.btnOrderLast.Location = new System.Drawing.Point(3, 188);
            this.btnOrderLast.Name = "btnOrderLast";
            this.btnOrderLast.Size = new System.Drawing.Size(23, 23);
            this.btnOrderLast.TabIndex = 1;
            this.btnOrderLast.UseVisualStyleBackColor = true;
            this.btnOrderLast.Click += new System.EventHandler(this.btnOrderLast_Click);
            // 
            // btnOrderMoveUp
            // 
            this.btnOrderMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrderMoveUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.btnOrderMoveUp.FlatAppearance.BorderSize = 0;
            this.btnOrderMoveUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnOrderMoveUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnOrderMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrderMoveUp.Image = global::Velvirel.Rennoria.Properties.Resources.AdvancedTesting_OrderUp;
            this.btnOrderMoveUp.Location = new System.Drawing.Point(3, 128);
            this.btnOrderMoveUp.Name = "btnOrderMoveUp";
            this.btnOrderMoveUp.Size = new System.Drawing.Size(23, 23);
            this.btnOrderMoveUp.TabIndex = 2;
            this.btnOrderMoveUp.UseVisualStyleBackColor = true;
            this.btnOrderMoveUp.Click += new System.EventHandler(this.btnOrderMoveUp_Click);
            // 
            // btnOrderMoveDown
            // 
            this.btnOrderMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrderMoveDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.btnOrderMoveDown.FlatAppearance.BorderSize = 0;
            this.btnOrderMoveDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnOrderMoveDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.btnOrderMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrderMoveDown.Image = global::Velvirel.Rennoria.Properties.Resources.AdvancedTesting_OrderDown;
            this.btnOrderMoveDown.Location = new System.Drawing.Point(3, 158);
            this.btnOrderMoveDown.Name = "btnOrderMoveDown";
            this.btnOrderMoveDown.Size = new System.Drawing.Size(23, 23);
            this.btnOrderMoveDown.TabIndex = 3;
            this.btnOrderMoveDown.UseVisualStyleBackColor = true;
            this.btnOrderMoveDown.Click += new System.EventHandler(this.btnOrderMoveDown_Click);
            // 
            // lblTestDescript
            // 
            this.lblTestDescript.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestDescript.Location = new System.Drawing.Point(39, 0);
            this.lblTestDescript.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTestDescript.Name = "lblTestDescript";
            this.lblTestDescript.Size = new System.Drawing.Size(365, 57);
            this.lblTestDescript.TabIndex = 5;
            this.lblTestDescript.Text = "A list of enabled tests are listed below.  You can re-order the test order using" +
    " the arrow icons, then either Run the tests or Save them for later execution.";
            // 
            // Advanced_TestOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 425);
            this.ControlBox = false;
            this.Controls.Add(this.tlp_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Advanced_TestOrder";
            this.Text = "Order Tests";
            this.tlp_Main.ResumeLayout(false);
            this.tlp_BottomButtons.ResumeLayout(false);
            this.tlp_OrderArrows.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_Main;
        private global::DiagnosticPages.OwnerDrawListView Advanced_TestList;
        private System.Windows.Forms.ColumnHeader Advanced_TestList_TestName;
        private System.Windows.Forms.TableLayoutPanel tlp_BottomButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnRunSaveTests;
        private System.Windows.Forms.TableLayoutPanel tlp_OrderArrows;
        private System.Windows.Forms.Button btnOrderFirst;
        private System.Windows.Forms.Button btnOrderLast;
        private System.Windows.Forms.Button btnOrderMoveUp;
        private System.Windows.Forms.Button btnOrderMoveDown;
        private System.Windows.Forms.Label lblTestDescript;
    }
}
