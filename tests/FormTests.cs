/*
 * Runs the real forms on screen under xUnit: each test builds a FormMain or an editor, shows it,
 * presses menu items and buttons by their designer names, then checks the board table, the static
 * FormMain.FileName and jeopardydata, saved files or registry keys. Modal windows go through
 * WithDialog, whose timer finds the new window while the opening click is still blocked, so every
 * check on a dialog runs inside its callback. Find and MenuItem fail unless exactly one control or
 * item has the name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BYOJeopardy_win;
using Microsoft.Win32;
using Xunit;

// The forms share FormMain's static board and one display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Searches one level below the menu bar, which holds every item the designer puts under Board
    /// and Options.
    /// </summary>
    static ToolStripMenuItem MenuItem(FormMain main, string name)
    {
        return Find<MenuStrip>(main, "menuStrip1").Items.OfType<ToolStripMenuItem>()
            .SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>()).Single(item => item.Name == name);
    }

    /// <summary>
    /// Labels are skipped, so buttons come in the order FillBoard added them: column by column,
    /// each topic's values top to bottom.
    /// </summary>
    static Button[] BoardButtons(FormMain main)
    {
        return Find<TableLayoutPanel>(main, "tableBoard").Controls.OfType<Button>().ToArray();
    }

    /// <summary>
    /// Runs click, which opens a modal window, and hands that window to onDialog, which must
    /// close it. A failure inside onDialog closes the window and is thrown once click returns.
    /// </summary>
    static void WithDialog(Action click, Action<Form> onDialog)
    {
        // Counted before the click, so forms that are already open are not taken for the dialog.
        int before = Application.OpenForms.Count;
        Exception failure = null;
        using (Timer timer = new Timer())
        {
            // This Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop that click blocks in.
            timer.Interval = 100;
            timer.Tick += delegate
            {
                if (Application.OpenForms.Count <= before)
                    return;
                // Stopped first, so onDialog runs only once, even when it opens nested dialogs
                // with WithDialog of its own.
                timer.Stop();
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                // Closing the dialog on failure lets ShowDialog return, so a failed check ends the
                // test instead of hanging it.
                try { onDialog(dialog); }
                catch (Exception ex) { failure = ex; dialog.Close(); }
            };
            timer.Start();
            click();
        }
        if (failure != null)
            throw failure;
    }

    [Fact]
    public void Main_window_lays_out_new_and_double_boards()
    {
        using (FormMain main = new FormMain(""))
        {
            main.Show();
            Assert.Equal(6, Find<TableLayoutPanel>(main, "tableBoard").ColumnCount);
            // FillBoard makes one button per value, so 26 counts the values of all six topics, the
            // daily double's single value included.
            Assert.Equal(26, BoardButtons(main).Length);

            MenuItem(main, "newDoubleToolStripMenuItem").PerformClick();
            // Because of that order, the first five buttons are the first topic's values, doubled
            // on a double board.
            Assert.Equal(new[] { "200", "400", "600", "800", "1000" }, BoardButtons(main).Take(5).Select(b => b.Text));
            Assert.Equal("", FormMain.FileName);
        }
    }

    [Fact]
    public void Main_window_opens_a_board_file_and_keeps_its_board_when_that_fails()
    {
        JData data = new JData();
        JTopic topic = new JTopic();
        topic.TopicName = "Rivers";
        topic.Values.Add("100");
        data.topics.Add(topic);
        // The temp name has no .byj extension; the single value gives one button and one header.
        string path = Path.GetTempFileName();
        data.SaveJeopardy(path);
        using (FormMain main = new FormMain(path))
        {
            main.Show();
            Assert.Equal(path, FormMain.FileName);
            Assert.Equal(new[] { "Rivers" }, Find<TableLayoutPanel>(main, "tableBoard").Controls.OfType<Label>().Select(l => l.Text));
            Assert.Single(BoardButtons(main));
        }

        string bad = Path.GetTempFileName();
        // A root with no topics, which the test expects the load to reject.
        File.WriteAllText(bad, "<BYOJeopardy version=\"1.0\"/>");
        bool told = false;
        FormMain failed = null;
        // Built inside the click because the constructor itself opens the file and reports the
        // failure.
        WithDialog(() => failed = new FormMain(bad), box => { told = true; box.Close(); });
        using (failed)
        {
            Assert.True(told);
            // The constructor's NewBoard cleared FileName, and the failed load did not set it, so
            // the 26-button new board stays.
            Assert.Equal("", FormMain.FileName);
            Assert.Equal(26, BoardButtons(failed).Length);
        }
    }

    [Fact]
    public void Playing_a_clue_shows_its_sides_and_spends_the_value()
    {
        using (FormMain main = new FormMain(""))
        {
            main.Show();
            // The first button captioned 200 is the first topic's second value, given the column
            // order.
            Button value = BoardButtons(main).First(b => b.Text == "200");
            WithDialog(value.PerformClick, dialog =>
            {
                FormQuestion question = (FormQuestion)dialog;
                Assert.Equal("Topic1", question.topic.Text);
                Assert.Equal("200", question.Value.Text);
                // Answer as Question starts checked, so the answer side is shown first and the
                // button offers the question.
                Assert.Equal("Answer200", question.lbQuestion.Text);
                question.btnQues.PerformClick();
                Assert.Equal("Question200", question.lbQuestion.Text);
                Assert.Equal("Answer", question.btnQues.Text);
                question.btnQues.PerformClick();
                Assert.Equal("Answer200", question.lbQuestion.Text);
                Find<Button>(question, "btnHome").PerformClick();
            });
            // The value is spent only once the clue window has closed.
            Assert.False(value.Enabled);

            // CheckOnClick turns the option off, so the daily double is expected to reveal the
            // question side after it starts.
            MenuItem(main, "answerAsQuestionToolStripMenuItem").PerformClick();
            Button daily = BoardButtons(main).Single(b => b.Text == "Daily Topic");
            WithDialog(daily.PerformClick, dialog =>
            {
                FormQuestion question = (FormQuestion)dialog;
                Assert.Equal("Daily Double", question.lbQuestion.Text);
                question.btnQues.PerformClick();
                Assert.Equal("Daily Question", question.lbQuestion.Text);
                Find<Button>(question, "btnHome").PerformClick();
            });
        }
    }

    [Fact]
    public void Register_writes_the_open_command_for_byj_files()
    {
        using (FormMain main = new FormMain(""))
        {
            main.Show();
            bool denied = false;
            // Any window here would be the error box that FormMain shows when CreateRegEntries
            // throws; the test needs write access to HKEY_CLASSES_ROOT.
            WithDialog(MenuItem(main, "registerToolStripMenuItem").PerformClick, box => { denied = true; box.Close(); });
            Assert.False(denied);
            // The default value of .byj names the file type whose Open command passes the file as
            // the first argument that Program.Main reads.
            string type = (string)Registry.ClassesRoot.OpenSubKey(".byj").GetValue("");
            Assert.Equal("&Open", Registry.ClassesRoot.OpenSubKey(type + @"\shell\Open").GetValue(""));
            Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"",
                Registry.ClassesRoot.OpenSubKey(type + @"\shell\Open\Command").GetValue(""));
        }
    }

    [Fact]
    public void Editor_keeps_one_daily_double_value()
    {
        // The editor takes no board, so the shared static one is reset before FillTreeView reads
        // it.
        FormMain.jeopardydata.CreateJeopardy(false);
        using (FormEdit editor = new FormEdit())
        {
            editor.FillTreeView();
            editor.Show();
            TreeView tree = Find<TreeView>(editor, "treeView1");
            TreeNode value = tree.Nodes[0].Nodes[0];
            Assert.Equal(new[] { "topic", "value", "question", "answer" },
                new[] { tree.Nodes[0].Tag, value.Tag, value.Nodes[0].Tag, value.Nodes[1].Tag });
            Assert.Equal("Question100", value.Nodes[0].Text);
            Assert.False(Find<Button>(editor, "btnAddDaily").Enabled);

            // The sixth node is the daily double topic, which is expected to keep a single value.
            TreeNode daily = tree.Nodes[5];
            tree.SelectedNode = daily;
            Find<Button>(editor, "btnAddValue").PerformClick();
            Assert.Single(daily.Nodes);

            tree.SelectedNode = daily.Nodes[0];
            Find<Button>(editor, "btnDelete").PerformClick();
            // Deleting its only value is expected to remove the whole topic and enable Add Daily
            // again.
            Assert.Equal(5, tree.Nodes.Count);
            Assert.True(Find<Button>(editor, "btnAddDaily").Enabled);

            // With nothing selected these buttons must do nothing; the test fails only if one
            // throws.
            tree.SelectedNode = null;
            foreach (string name in new[] { "btnAddValue", "btnDelete", "btnEditLabel" })
                Find<Button>(editor, name).PerformClick();
        }
    }

    [Fact]
    public void Edit_Board_edits_html_saves_the_tree_and_lays_out_the_board_anew()
    {
        using (FormMain main = new FormMain(""))
        {
            main.Show();
            // The editor's Save writes to FormMain.FileName, so it points at a temp file.
            FormMain.FileName = Path.GetTempFileName();
            WithDialog(MenuItem(main, "editToolStripMenuItem").PerformClick, editor =>
            {
                TreeView tree = Find<TreeView>(editor, "treeView1");
                TreeNode question = tree.Nodes[0].Nodes[0].Nodes[0];
                question.Text = "<b>Paris</b> &amp; Rome";
                tree.SelectedNode = question;
                // OK is expected to bring the markup back unchanged; the HtmlRichTextBox shown,
                // for instance, reads this as bold Paris plus plain " & Rome" and writes back
                // "<b>Paris</b> &amp; Rome".
                WithDialog(Find<Button>(editor, "btnEditLabel").PerformClick, dialog => Find<Button>(dialog, "btnOK").PerformClick());
                Assert.Equal("<b>Paris</b> &amp; Rome", question.Text);
                tree.Nodes[1].Text = "Rivers";
                Find<Button>(editor, "btnSave").PerformClick();
                editor.Close();
            });
            // The second header label belongs to the second topic, read after FillBoard runs on
            // the editor's close.
            Assert.Equal("Rivers", Find<TableLayoutPanel>(main, "tableBoard").Controls.OfType<Label>().ElementAt(1).Text);
            JData saved = new JData();
            Assert.True(saved.OpenFile(FormMain.FileName));
            Assert.Equal("Rivers", ((JTopic)saved.topics[1]).TopicName);
            Assert.Equal("<b>Paris</b> &amp; Rome", ((JTopic)saved.topics[0]).Questions[0]);
        }
    }
}
