/*
 * Holds a game board as a list of JTopic entries and moves it to and from disk in two formats.
 * OpenFile reads the XML format and, when the file is not XML at all, hands off to
 * OpenFile_as_not_XML, which reads a line-based format; SaveJeopardy and SaveJeopardy_not_as_XML
 * write the same two formats back. CreateJeopardy fills the list with a default board instead.
 * Every loader clears topics first, so after a failed load the list holds only the topics parsed
 * before the error.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;

namespace BYOJeopardy_win
{
    public class JData
    {
        /// <summary>
        /// Each element is a JTopic; callers cast on read since ArrayList is untyped.
        /// </summary>
        public ArrayList topics = new ArrayList();

        public JData()
        {
        }

        /// <summary>
        /// Reads the layout written by SaveJeopardy_not_as_XML: a topic name line followed by one
        /// "value;question;answer" line per entry; e.g. the lines "History", "100;Who?;Lincoln",
        /// "Science" yield two topics, the first with one entry.
        /// </summary>
        public bool OpenFile_as_not_XML(string FileName)
        {
            StreamReader sr = null;
            try
            {
                this.topics.Clear();
                sr = new StreamReader(FileName);
                string strLine = sr.ReadLine();
                // A line without a semicolon ends the current topic and, since strLine is kept,
                // becomes the next topic's name; an empty line therefore starts a topic named "".
                while (strLine != null)
                {
                    JTopic topic = new JTopic();
                    topic.TopicName = strLine;
                    strLine = sr.ReadLine();
                    while (strLine != null)
                    {
                        // Fields past the third are ignored. A line with exactly one semicolon
                        // throws on fields[2], and the method returns false.
                        string[] fields = strLine.Split(';');
                        if (fields.Length > 1)
                        {
                            topic.Values.Add(fields[0]);
                            topic.Questions.Add(fields[1]);
                            topic.Answers.Add(fields[2]);
                        }
                        else
                        {
                            break;
                        }
                        strLine = sr.ReadLine();
                    }
                    this.topics.Add(topic);
                }
                sr.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: opening file..." + e.Message);
                // The reader is closed here too, because the Close inside try is skipped when a
                // line throws.
                if (sr != null) sr.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true on success, including a file whose root version is not "1.0", which leaves
        /// topics empty.
        /// </summary>
        public bool OpenFile(string FileName)
        {
            try
            {
                this.topics.Clear();
                XmlDataDocument xmldoc = new XmlDataDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file.
                xmldoc.XmlResolver = null;
                xmldoc.Load(FileName);
                // Expects the XML declaration first and the root element right after it; without a
                // declaration xmlMain is not the root, so reading its attributes throws and the
                // load returns false.
                XmlNode xmlDeclaration = xmldoc.FirstChild;
                XmlNode xmlMain = xmlDeclaration.NextSibling;
                // A root with no version attribute makes GetNamedItem return null and likewise
                // ends in the general catch.
                string sVersion = xmlMain.Attributes.GetNamedItem("version").InnerText;
                Console.WriteLine(sVersion);
                if (sVersion == "1.0")
                {
                    XmlNodeList xmlData = xmlMain.ChildNodes;
                    // Element names of the root's children are not checked: each child is read as
                    // a topic.
                    for (int xmlMainIndex = 0; xmlMainIndex < xmlData.Count; xmlMainIndex++)
                    {
                        XmlNode xmlTopic = xmlData[xmlMainIndex];
                        XmlNodeList xmlValues = xmlTopic.ChildNodes;
                        JTopic topic = new JTopic();
                        for (int xmlTopicIndex = 0; xmlTopicIndex < xmlValues.Count; xmlTopicIndex++)
                        {
                            XmlNode xmlValue = xmlValues[xmlTopicIndex];
                            // Within a topic, the topic_name child sets the name and every other
                            // child is read as one entry.
                            if (xmlValue.Name == "topic_name")
                            {
                                Console.WriteLine("topic_name: " + xmlValue.InnerText);
                                topic.TopicName = xmlValue.InnerText;
                            }
                            else
                            {
                                XmlNodeList xmlFields = xmlValue.ChildNodes;
                                // Fields start empty so a value missing amount, question or answer
                                // still adds one item to each list, keeping the three lists the
                                // same length.
                                string amount = "";
                                string question = "";
                                string answer = "";
                                for (int xmlValueIndex = 0; xmlValueIndex < xmlFields.Count; xmlValueIndex++)
                                {
                                    XmlNode xmlField = xmlFields[xmlValueIndex];
                                    // Unknown field names are skipped, and a repeated field keeps
                                    // its last text.
                                    switch (xmlField.Name)
                                    {
                                        case "amount":
                                            Console.WriteLine("amount: " + xmlField.InnerText);
                                            amount = xmlField.InnerText;
                                            break;

                                        case "question":
                                            Console.WriteLine("question: " + xmlField.InnerText);
                                            question = xmlField.InnerText;
                                            break;

                                        case "answer":
                                            Console.WriteLine("answer: " + xmlField.InnerText);
                                            answer = xmlField.InnerText;
                                            break;
                                    }
                                }
                                topic.Values.Add(amount );
                                topic.Questions.Add(question);
                                topic.Answers.Add(answer);
                            }
                        }
                        // A topic is added only after all its children are read, so a throw
                        // mid-topic drops that topic.
                        this.topics.Add(topic);
                    }
                }
            }
            catch (XmlException xe)
            {
                Console.WriteLine("Error: opening file...Xml Exception: " + xe.Message);
                // Non-XML input falls back to the plain-text reader. The match is on message text,
                // which can differ under a localized .NET. The fallback's result is returned, and
                // any other XML error returns false.
                if (xe.Message.IndexOf("Data at the root level is invalid") > -1)
                {
                    return this.OpenFile_as_not_XML(FileName);
                }
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: opening file..." + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes one line with each topic name, then one "value;question;answer" line per entry,
        /// the format OpenFile_as_not_XML reads.
        /// </summary>
        public bool SaveJeopardy_not_as_XML(string FileName)
        {
            try
            {
                StreamWriter sw = new StreamWriter(FileName);
                for (int idx = 0; idx < this.topics.Count; idx++)
                {
                    JTopic topic = (JTopic)this.topics[idx];
                    sw.WriteLine(topic.TopicName );
                    // The loop is bounded by Values, so questions or answers past its count are
                    // not written, and missing ones are written as empty fields.
                    for (int tidx = 0; tidx < topic.Values.Count; tidx++)
                    {
                        string value = topic.Values[tidx].ToString();
                        string question = "";
                        string answer = "";
                        if (topic.Questions.Count > tidx)
                        {
                            question = topic.Questions[tidx].ToString();
                        }
                        if (topic.Answers.Count > tidx)
                        {
                            answer = topic.Answers[tidx].ToString();
                        }
                        sw.WriteLine(value + ";" + question + ";" + answer);
                    }
                }
                sw.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: saving file..." + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the document OpenFile reads: a declaration, a BYOJeopardy root with version
        /// "1.0", and per topic a topic element holding topic_name followed by one value element
        /// per entry with amount, question and answer children.
        /// </summary>
        public bool SaveJeopardy(string FileName)
        {
            try
            {
                XmlDataDocument xmldoc = new XmlDataDocument();
                // Appended first because OpenFile takes the first node as the declaration and the
                // next as the root.
                XmlProcessingInstruction xmlnode = xmldoc.CreateProcessingInstruction("xml", " version='1.0' encoding='UTF-8'");
                xmldoc.AppendChild(xmlnode);
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, "BYOJeopardy", "");
                XmlAttribute versAttr = xmldoc.CreateAttribute("version");
                XmlText vers = xmldoc.CreateTextNode("1.0");
                versAttr.AppendChild(vers);
                rootNode.Attributes.Append(versAttr);
                xmldoc.AppendChild(rootNode);
                for (int idx = 0; idx < this.topics.Count; idx++)
                {
                    JTopic topic = (JTopic)this.topics[idx];
                    XmlNode topicNode = xmldoc.CreateNode(XmlNodeType.Element, "topic", "");
                    XmlNode topicNameNode = xmldoc.CreateNode(XmlNodeType.Element, "topic_name", "");
                    XmlText topicNameText = xmldoc.CreateTextNode(topic.TopicName);
                    topicNameNode.AppendChild(topicNameText);
                    topicNode.AppendChild(topicNameNode );
                    for (int tidx = 0; tidx < topic.Values.Count; tidx++)
                    {
                        string value = topic.Values[tidx].ToString();
                        string question = "";
                        string answer = "";
                        // As in the text save, entries are driven by Values and absent question or
                        // answer text becomes an empty element.
                        if (topic.Questions.Count > tidx)
                        {
                            question = topic.Questions[tidx].ToString();
                        }
                        if (topic.Answers.Count > tidx)
                        {
                            answer = topic.Answers[tidx].ToString();
                        }
                        XmlNode valueNode = xmldoc.CreateNode(XmlNodeType.Element, "value", "");

                        XmlNode valueAmountNode = xmldoc.CreateNode(XmlNodeType.Element, "amount", "");
                        XmlText valueAmountText = xmldoc.CreateTextNode(value);
                        valueAmountNode.AppendChild(valueAmountText);
                        valueNode.AppendChild(valueAmountNode);

                        XmlNode valueQuestionNode = xmldoc.CreateNode(XmlNodeType.Element, "question", "");
                        XmlText valueQuestionText = xmldoc.CreateTextNode(question);
                        valueQuestionNode.AppendChild(valueQuestionText);
                        valueNode.AppendChild(valueQuestionNode);

                        XmlNode valueAnswerNode = xmldoc.CreateNode(XmlNodeType.Element, "answer", "");
                        XmlText valueAnswerText = xmldoc.CreateTextNode(answer);
                        valueAnswerNode.AppendChild(valueAnswerText);
                        valueNode.AppendChild(valueAnswerNode);

                        topicNode.AppendChild(valueNode);
                    }
                    rootNode.AppendChild(topicNode);
                }
                xmldoc.Save(FileName);
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: saving file..." + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the board with five placeholder topics of five entries each, stepping 100 or,
        /// when Double is true, 200; e.g. Double with tidx 4 gives value "800", question
        /// "Question800" and answer "Answer800".
        /// </summary>
        public void CreateJeopardy(bool Double)
        {
            int iVal = 100;
            if (Double)
            {
                iVal = 200;
            }
            this.topics.Clear();
            for (int idx = 1; idx < 6; idx++)
            {
                JTopic topic = new JTopic();
                topic.TopicName = "Topic" + idx.ToString();
                for (int tidx = 1; tidx < 6; tidx++)
                {
                    topic.Values.Add((tidx * iVal).ToString());
                    topic.Questions.Add("Question" + (tidx * iVal).ToString());
                    topic.Answers.Add("Answer" + (tidx * iVal).ToString());
                }
                this.topics.Add(topic);
            }
            // A sixth topic holds a single entry whose value slot is "Daily Topic" rather than a
            // number.
            JTopic ddTopic = new JTopic();
            ddTopic.TopicName = "Daily Double";
            ddTopic.Values.Add("Daily Topic");
            ddTopic.Questions.Add("Daily Question");
            ddTopic.Answers.Add("Daily Answer");
            this.topics.Add(ddTopic);
        }
    }

    /// <summary>
    /// One board column: entry i is Values[i], Questions[i] and Answers[i], so the three lists are
    /// kept in step by every loader and by CreateJeopardy.
    /// </summary>
    public class JTopic
    {
        public string TopicName = "";
        public ArrayList Values = new ArrayList();
        public ArrayList Questions = new ArrayList();
        public ArrayList Answers = new ArrayList();
    }
}
