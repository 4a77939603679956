/*
 * Shows one clue in a maximized window and flips its text between Question and Answer each time
 * btnQues is clicked, with the button's caption naming what the next click will show; a "Start
 * Daily Double" caption makes the first click pick the side by Answer_as_Question.
 */
using System;
using System.Windows.Forms;

namespace BYOJeopardy_win
{
    public partial class FormQuestion : Form
    {
        public string Question = "";
        public string Answer = "";
        public bool Daily_Double = false;
        public bool Answer_as_Question = true;

        public FormQuestion()
        {
            InitializeComponent();
        }

        private void btnQues_Click(object sender, EventArgs e)
        {
            if (this.btnQues.Text == "Start Daily Double")
            {
                if (Answer_as_Question)
                {
                    this.SetText(this.Answer );
                    this.btnQues.Text = "Question";
                }
                else
                {
                    this.SetText(this.Question);
                    this.btnQues.Text = "Answer";
                }
            }
            else
            {
                // Any other caption, such as the initial "Question/Answer", shows the Question
                // first.
                if (this.btnQues.Text == "Answer")
                {
                    this.SetText(this.Answer);
                    this.btnQues.Text = "Question";
                }
                else
                {
                    this.SetText(this.Question);
                    this.btnQues.Text = "Answer";
                }
            }
        }

        public void SetText(string strText)
        {
            this.lbQuestion.Clear();
            // Alignment is set after Clear so it applies to the emptied text the HTML is added
            // into.
            this.lbQuestion.SelectionAlignment = HorizontalAlignment.Center;
            this.lbQuestion.AddHTML(strText);
        }
    }
}
