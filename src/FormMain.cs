using System;
using System.Windows.Forms;

namespace BYOJeopardy_win
{
    public partial class FormMain : Form
    {
        public static JData jeopardydata = new JData();
        public static string FileName = "";

        /// <summary>
        /// Starts on a new board, then opens boardFile unless it is "".
        /// </summary>
        public FormMain(string boardFile)
        {
            InitializeComponent();
            NewBoard(false);
            if (boardFile != "")
                OpenBoard(boardFile);
        }

        /// <summary>
        /// One column per topic, headed by its name, with one button per value. Each button's Tag
        /// holds the value's index and its column the topic's index.
        /// </summary>
        private void FillBoard()
        {
            tableBoard.SuspendLayout();
            // Disposing a control also takes it off the board.
            while (tableBoard.Controls.Count > 0)
                tableBoard.Controls[0].Dispose();
            tableBoard.ColumnStyles.Clear();
            tableBoard.RowStyles.Clear();
            int rows = 1;
            foreach (JTopic atopic in jeopardydata.topics)
                rows = Math.Max(rows, atopic.Values.Count + 1);
            tableBoard.ColumnCount = jeopardydata.topics.Count;
            tableBoard.RowCount = rows;
            for (int i = 0; i < jeopardydata.topics.Count; i++)
            {
                JTopic atopic = (JTopic)jeopardydata.topics[i];
                tableBoard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / jeopardydata.topics.Count));
                Label name = new Label();
                name.Text = atopic.TopicName;
                name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                name.Dock = DockStyle.Fill;
                tableBoard.Controls.Add(name, i, 0);
                for (int j = 0; j < atopic.Values.Count; j++)
                {
                    Button btnValue = new Button();
                    btnValue.Text = atopic.Values[j].ToString();
                    btnValue.Tag = j;
                    btnValue.Dock = DockStyle.Fill;
                    btnValue.Click += new EventHandler(btnValue_Click);
                    tableBoard.Controls.Add(btnValue, i, j + 1);
                }
            }
            for (int r = 0; r < rows; r++)
                tableBoard.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / rows));
            tableBoard.ResumeLayout();
        }

        /// <summary>
        /// Shows the clue with its first side set the way FormQuestion.btnQues_Click reads the
        /// button's caption, and spends the value once the clue window is closed.
        /// </summary>
        private void btnValue_Click(object sender, EventArgs e)
        {
            Button btnValue = (Button)sender;
            JTopic atopic = (JTopic)jeopardydata.topics[tableBoard.GetColumn(btnValue)];
            int j = (int)btnValue.Tag;
            using (FormQuestion question = new FormQuestion())
            {
                question.topic.Text = atopic.TopicName;
                question.Value.Text = btnValue.Text;
                question.Question = atopic.Questions.Count > j ? atopic.Questions[j].ToString() : "";
                question.Answer = atopic.Answers.Count > j ? atopic.Answers[j].ToString() : "";
                question.Daily_Double = atopic.TopicName.ToLower() == "daily double";
                question.Answer_as_Question = answerAsQuestionToolStripMenuItem.Checked;
                if (question.Daily_Double)
                {
                    question.SetText("Daily Double");
                    question.btnQues.Text = "Start Daily Double";
                }
                else if (question.Answer_as_Question)
                {
                    question.SetText(question.Answer);
                    question.btnQues.Text = "Question";
                }
                else
                {
                    question.SetText(question.Question);
                    question.btnQues.Text = "Answer";
                }
                question.ShowDialog(this);
            }
            btnValue.Enabled = false;
        }

        private void NewBoard(bool Double)
        {
            jeopardydata.CreateJeopardy(Double);
            FileName = "";
            FillBoard();
        }

        private void newBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewBoard(false);
        }

        private void newDoubleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewBoard(true);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                OpenBoard(openFileDialog1.FileName);
        }

        /// <summary>
        /// OpenFile reads XML and falls back to the text format. It clears the topics it loads
        /// into, so the board is loaded apart and kept as it was when the load fails.
        /// </summary>
        private void OpenBoard(string path)
        {
            JData data = new JData();
            if (data.OpenFile(path))
            {
                jeopardydata = data;
                FileName = path;
                FillBoard();
            }
            else
            {
                MessageBox.Show("The board " + path + " could not be opened.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormEdit editor = new FormEdit())
            {
                editor.FillTreeView();
                editor.ShowDialog(this);
            }
            FillBoard();
        }

        private void saveAsTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FileName is left alone: it names the XML board that FormEdit saves.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                jeopardydata.SaveJeopardy_not_as_XML(saveFileDialog1.FileName);
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CreateRegEntries throws where access to HKEY_CLASSES_ROOT is denied.
            try
            {
                RegistryExt.CreateRegEntries();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
