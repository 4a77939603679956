// Stand-in for the outside rtfhtmlEditor dialog, which no package registry serves: an
// HtmlRichTextBox filling the form, with OK and Cancel buttons.
using System.Windows.Forms;

namespace rtfhtmlEditor
{
    public class FormEdit : Form
    {
        public HtmlRichText.HtmlRichTextBox htmlRichTextBox1 = new HtmlRichText.HtmlRichTextBox();

        public FormEdit()
        {
            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Dock = DockStyle.Right;
            Button btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Right;
            Panel panel = new Panel();
            panel.Dock = DockStyle.Bottom;
            panel.Height = 30;
            panel.Controls.Add(btnOK);
            panel.Controls.Add(btnCancel);
            htmlRichTextBox1.Dock = DockStyle.Fill;
            Controls.Add(htmlRichTextBox1);
            Controls.Add(panel);
            Text = "Edit";
        }
    }
}
