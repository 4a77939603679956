/*
 * Shows the board held in FormMain.jeopardydata as a tree of topic, value, question and answer
 * nodes, lets the user reshape it, and writes the tree back to that shared data on save. Each
 * node's Tag string ("topic", "value", "question" or "answer") marks its level, and every handler
 * relies on a value node holding its question as child 0 and its answer as child 1. FillTreeView
 * loads the data into the tree, and Save rebuilds the topic list from the tree as a whole. A
 * top-level node whose text is "daily double" in any case gets special handling, and has_Daily
 * keeps the Add Daily Double button in step with it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using rtfhtmlEditor;

namespace BYOJeopardy_win
{
    public partial class FormEdit : Form
    {
        public FormEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the tree from the shared topic list. Every value gets a question and an answer
        /// child even when those lists are shorter. For example, a topic with 3 values and 2
        /// questions gives its third value a question node with empty text.
        /// </summary>
        public void FillTreeView()
        {
            treeView1.Nodes.Clear();
            System.Collections.ArrayList topics = FormMain.jeopardydata.topics;
            for (int i = 0; i < topics.Count; i++)
            {
                JTopic atopic = (JTopic)topics[i];
                TreeNode topicnode = new TreeNode(atopic.TopicName);
                topicnode.Tag = "topic";
                for (int j = 0; j < atopic.Values.Count; j++)
                {
                    TreeNode valuenode = new TreeNode(atopic.Values[j].ToString() );
                    valuenode.Tag = "value";
                    TreeNode qnode = new TreeNode();
                    qnode.Tag = "question";
                    TreeNode anode = new TreeNode();
                    anode.Tag = "answer";
                    if (atopic.Questions.Count > j)
                    {
                        qnode.Text = atopic.Questions[j].ToString();
                    }
                    if (atopic.Answers.Count > j)
                    {
                        anode.Text = atopic.Answers[j].ToString();
                    }

                    valuenode.Nodes.Add(qnode);
                    valuenode.Nodes.Add(anode);
                    topicnode.Nodes.Add(valuenode);
                }
                treeView1.Nodes.Add(topicnode);
            }
            // Sets the Add Daily Double button's state for the freshly loaded board.
            has_Daily();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty FileName means the board has no path yet, so the Save As dialog is shown
            // first.
            if (FormMain.FileName == "")
                btnSaveAs_Click(sender, e);
            else
                Save();
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves FileName unchanged and saves nothing.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FormMain.FileName = saveFileDialog1.FileName;
                Save();
            }
        }

        private void Save()
        {
            // The shared list is cleared and refilled in tree order, so reordering or deleting
            // nodes changes what gets saved. Values are stored as their node text strings.
            FormMain.jeopardydata.topics.Clear();
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                TreeNode tnode = treeView1.Nodes[i];
                JTopic topic = new JTopic();
                topic.TopicName = tnode.Text;
                for(int j = 0; j < tnode.Nodes.Count; j++)
                {
                    TreeNode vnode = tnode.Nodes[j];
                    topic.Values.Add(vnode.Text);
                    // Throws if a value node has fewer than two children. Every add path in this
                    // form builds value nodes with both children.
                    topic.Questions.Add(vnode.Nodes[0].Text); //question (HTML)
                    topic.Answers.Add(vnode.Nodes[1].Text);   //answer (html)
                }
                FormMain.jeopardydata.topics.Add(topic);
            }
            FormMain.jeopardydata.SaveJeopardy(FormMain.FileName);
        }

        private void btnEditLabel_Click(object sender, EventArgs e)
        {
            treeView1.Focus();
            if (treeView1.SelectedNode == null) return;
            // Question and answer text is HTML and is edited in a separate rich-text dialog. The
            // node text is replaced only on OK, and the dialog is disposed either way.
            if ((string)treeView1.SelectedNode.Tag=="question" || (string)treeView1.SelectedNode.Tag == "answer")
            {
                rtfhtmlEditor.FormEdit editor = new rtfhtmlEditor.FormEdit();
                editor.htmlRichTextBox1.AddHTML(treeView1.SelectedNode.Text);
                if (editor.ShowDialog() == DialogResult.OK)
                {
                    treeView1.SelectedNode.Text = editor.htmlRichTextBox1.GetHTML(true, false);
                }   
                editor.Dispose();
           }
            else if (treeView1.SelectedNode.Text.ToLower() != "daily double")
            {
                // Topic and value labels are edited in place because treeView1.LabelEdit is true.
                // A node titled Daily Double is never offered for renaming.
                treeView1.SelectedNode.BeginEdit();                
            }

        }

        private void btnAddTopic_Click(object sender, EventArgs e)
        {
            TreeNode newtopic = new TreeNode("New Topic");
            newtopic.Tag = "topic";
            treeView1.Nodes.Add(newtopic);
            treeView1.SelectedNode = newtopic;
            newtopic.BeginEdit();
        }

        private void btnAddValue_Click(object sender, EventArgs e)
        {
            treeView1.Focus();
            if (treeView1.SelectedNode == null) return;
            TreeNode atopic;
            
            // Walks up from the selection to its topic: a value's parent, or a question's or
            // answer's grandparent.
            if ((string)treeView1.SelectedNode.Tag == "topic")
                atopic = treeView1.SelectedNode;
            else if ((string)treeView1.SelectedNode.Tag == "value")
                atopic = treeView1.SelectedNode.Parent;
            else
                atopic = treeView1.SelectedNode.Parent.Parent;

            // The add handler allows the Daily Double topic only one value.
            if (atopic.Text.ToLower() == "daily double" && atopic.Nodes.Count > 0)
                return;

            TreeNode valuenode = new TreeNode("New Value");
            valuenode.Tag = "value";
            TreeNode questionnode = new TreeNode("New Question");
            questionnode.Tag = "question";
            TreeNode answernode = new TreeNode("New Answer");
            answernode.Tag = "answer";

            valuenode.Nodes.Add(questionnode);
            valuenode.Nodes.Add(answernode);
            atopic.Nodes.Add(valuenode);
            atopic.Expand();
            valuenode.Expand();
            treeView1.SelectedNode = valuenode;
            valuenode.BeginEdit();           
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null) return;
            // Ends any label edit in progress, discarding its text, before the node is removed.
            treeView1.SelectedNode.EndEdit(false);
            if ((string)treeView1.SelectedNode.Tag == "topic" || (string)treeView1.SelectedNode.Tag == "value")
            {
                // Only topic and value nodes can be deleted. Deleting the value under Daily Double
                // removes the whole Daily Double topic.
                if ((string)treeView1.SelectedNode.Tag == "value" && treeView1.SelectedNode.Parent.Text.ToLower() == "daily double")
                    treeView1.SelectedNode.Parent.Remove();
                else
                    treeView1.SelectedNode.Remove();
            }
            has_Daily();
        }

        private void btnAddDaily_Click(object sender, EventArgs e)
        {
            
            // Adds a Daily Double topic only when none with a value exists. Its single value node
            // is labeled "New Topic" and opened for editing.
            if (!has_Daily())
            {
                TreeNode newtopic = new TreeNode("Daily Double");
                newtopic.Tag = "topic";
                treeView1.Nodes.Add(newtopic);

                TreeNode valuenode = new TreeNode("New Topic");
                valuenode.Tag = "value";
                TreeNode questionnode = new TreeNode("New Question");
                questionnode.Tag = "question";
                TreeNode answernode = new TreeNode("New Answer");
                answernode.Tag = "answer";

                valuenode.Nodes.Add(questionnode);
                valuenode.Nodes.Add(answernode);
                newtopic.Nodes.Add(valuenode);
                newtopic.Expand();
                valuenode.Expand();
                treeView1.SelectedNode = valuenode;
                valuenode.BeginEdit();  
                btnAddDaily.Enabled = false;
            }            
        }

        /// <summary>
        /// Scans the top-level nodes for one titled "daily double" that has at least one child. It
        /// sets the button's Enabled to the opposite of the result and returns the result. An empty
        /// Daily Double topic counts as absent, so a second one could be added.
        /// </summary>
        private bool has_Daily()
        {
            for(int i = 0; i < treeView1.Nodes.Count; i++)
            {
                if (treeView1.Nodes[i].Text.ToLower() == "daily double" && treeView1.Nodes[i].Nodes.Count > 0)
                {
                    btnAddDaily.Enabled = false;
                    return true;
                }
            }
            btnAddDaily.Enabled = true;
            return false;
        }

    }
}
