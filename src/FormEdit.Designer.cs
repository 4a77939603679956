namespace BYOJeopardy_win
{
    partial class FormEdit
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Question");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Answer");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("100", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("200");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Topic 1", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEdit));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddDaily = new System.Windows.Forms.Button();
            this.btnAddValue = new System.Windows.Forms.Button();
            this.btnAddTopic = new System.Windows.Forms.Button();
            this.btnEditLabel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSaveAs);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnAddDaily);
            this.panel1.Controls.Add(this.btnAddValue);
            this.panel1.Controls.Add(this.btnAddTopic);
            this.panel1.Controls.Add(this.btnEditLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(363, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(98, 394);
            this.panel1.TabIndex = 0;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaveAs.Image = global::BYOJeopardy_win.Properties.Resources.filesaveas;
            this.btnSaveAs.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSaveAs.Location = new System.Drawing.Point(0, 337);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(98, 55);
            this.btnSaveAs.TabIndex = 5;
            this.btnSaveAs.Text = "Save As...";
            this.btnSaveAs.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSave.Image = global::BYOJeopardy_win.Properties.Resources.filesave;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(0, 282);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(98, 55);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save Changes";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 275);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(98, 7);
            this.panel3.TabIndex = 7;
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDelete.Image = global::BYOJeopardy_win.Properties.Resources.trashcan_full;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDelete.Location = new System.Drawing.Point(0, 220);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(98, 55);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddDaily
            // 
            this.btnAddDaily.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAddDaily.Image = global::BYOJeopardy_win.Properties.Resources.wizard;
            this.btnAddDaily.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddDaily.Location = new System.Drawing.Point(0, 165);
            this.btnAddDaily.Name = "btnAddDaily";
            this.btnAddDaily.Size = new System.Drawing.Size(98, 55);
            this.btnAddDaily.TabIndex = 6;
            this.btnAddDaily.Text = "Add Daily Double";
            this.btnAddDaily.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddDaily.UseVisualStyleBackColor = true;
            this.btnAddDaily.Click += new System.EventHandler(this.btnAddDaily_Click);
            // 
            // btnAddValue
            // 
            this.btnAddValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAddValue.Image = global::BYOJeopardy_win.Properties.Resources.attach;
            this.btnAddValue.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddValue.Location = new System.Drawing.Point(0, 110);
            this.btnAddValue.Name = "btnAddValue";
            this.btnAddValue.Size = new System.Drawing.Size(98, 55);
            this.btnAddValue.TabIndex = 2;
            this.btnAddValue.Text = "Add Value";
            this.btnAddValue.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddValue.UseVisualStyleBackColor = true;
            this.btnAddValue.Click += new System.EventHandler(this.btnAddValue_Click);
            // 
            // btnAddTopic
            // 
            this.btnAddTopic.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAddTopic.Image = global::BYOJeopardy_win.Properties.Resources.contents;
            this.btnAddTopic.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddTopic.Location = new System.Drawing.Point(0, 55);
            this.btnAddTopic.Name = "btnAddTopic";
            this.btnAddTopic.Size = new System.Drawing.Size(98, 55);
            this.btnAddTopic.TabIndex = 1;
            this.btnAddTopic.Text = "Add Topic";
            this.btnAddTopic.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddTopic.UseVisualStyleBackColor = true;
            this.btnAddTopic.Click += new System.EventHandler(this.btnAddTopic_Click);
            // 
            // btnEditLabel
            // 
            this.btnEditLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEditLabel.Image = global::BYOJeopardy_win.Properties.Resources.edit1;
            this.btnEditLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEditLabel.Location = new System.Drawing.Point(0, 0);
            this.btnEditLabel.Name = "btnEditLabel";
            this.btnEditLabel.Size = new System.Drawing.Size(98, 55);
            this.btnEditLabel.TabIndex = 0;
            this.btnEditLabel.Text = "Edit Label";
            this.btnEditLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEditLabel.UseVisualStyleBackColor = true;
            this.btnEditLabel.Click += new System.EventHandler(this.btnEditLabel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.treeView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(363, 394);
            this.panel2.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node6";
            treeNode1.Text = "Question";
            treeNode2.Name = "Node0";
            treeNode2.Text = "Answer";
            treeNode3.Name = "Node5";
            treeNode3.Text = "100";
            treeNode4.Name = "Node7";
            treeNode4.Text = "200";
            treeNode5.Name = "Node0";
            treeNode5.Text = "Topic 1";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.treeView1.Size = new System.Drawing.Size(363, 394);
            this.treeView1.TabIndex = 0;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "byj";
            this.saveFileDialog1.Filter = "BYOJeopardy Board(*.byj)|*.byj|All Files|*.*";
            this.saveFileDialog1.Title = "Save BYOJeopardy Board as...";
            // 
            // FormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(461, 394);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormEdit";
            this.Text = "Edit Your BYOJeopardy Board";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button btnEditLabel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddValue;
        private System.Windows.Forms.Button btnAddTopic;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnAddDaily;
        private System.Windows.Forms.Panel panel3;
    }
}
