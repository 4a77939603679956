namespace BYOJeopardy_win
{
    partial class FormQuestion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQuestion));
            this.Value = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.topic = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnQues = new System.Windows.Forms.Button();
            this.lbQuestion = new HtmlRichText.HtmlRichTextBox();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Value
            // 
            this.Value.AutoSize = true;
            this.Value.Dock = System.Windows.Forms.DockStyle.Left;
            this.Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value.Location = new System.Drawing.Point(0, 0);
            this.Value.Name = "Value";
            this.Value.Size = new System.Drawing.Size(74, 29);
            this.Value.TabIndex = 0;
            this.Value.Text = "Value";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Value);
            this.panel1.Controls.Add(this.topic);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(452, 116);
            this.panel1.TabIndex = 1;
            // 
            // topic
            // 
            this.topic.AutoSize = true;
            this.topic.Dock = System.Windows.Forms.DockStyle.Right;
            this.topic.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topic.Location = new System.Drawing.Point(328, 0);
            this.topic.Name = "topic";
            this.topic.Size = new System.Drawing.Size(124, 29);
            this.topic.TabIndex = 1;
            this.topic.Text = "The Topic";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnHome, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnQues, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 294);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(452, 51);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btnHome
            // 
            this.btnHome.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHome.Image = global::BYOJeopardy_win.Properties.Resources.gohome;
            this.btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHome.Location = new System.Drawing.Point(3, 3);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(220, 45);
            this.btnHome.TabIndex = 0;
            this.btnHome.Text = "Back to Board";
            this.btnHome.UseVisualStyleBackColor = true;
            // 
            // btnQues
            // 
            this.btnQues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQues.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQues.Image = global::BYOJeopardy_win.Properties.Resources.exec;
            this.btnQues.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQues.Location = new System.Drawing.Point(229, 3);
            this.btnQues.Name = "btnQues";
            this.btnQues.Size = new System.Drawing.Size(220, 45);
            this.btnQues.TabIndex = 1;
            this.btnQues.Text = "Question/Answer";
            this.btnQues.UseVisualStyleBackColor = true;
            this.btnQues.Click += new System.EventHandler(this.btnQues_Click);
            // 
            // lbQuestion
            // 
            this.lbQuestion.BackColor = System.Drawing.SystemColors.Control;
            this.lbQuestion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbQuestion.Location = new System.Drawing.Point(0, 116);
            this.lbQuestion.Margin = new System.Windows.Forms.Padding(20);
            this.lbQuestion.Name = "lbQuestion";
            this.lbQuestion.ReadOnly = true;
            this.lbQuestion.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.lbQuestion.Size = new System.Drawing.Size(452, 178);
            this.lbQuestion.TabIndex = 5;
            this.lbQuestion.Text = "Testing";
            // 
            // FormQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 345);
            this.Controls.Add(this.lbQuestion);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQuestion";
            this.ShowInTaskbar = false;
            this.Text = "Value - Topic";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label Value;
        public System.Windows.Forms.Label topic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnHome;
        public System.Windows.Forms.Button btnQues;
        public HtmlRichText.HtmlRichTextBox lbQuestion;
    }
}
