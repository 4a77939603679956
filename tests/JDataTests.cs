/*
 * Checks JData apart from any form: the default and double boards, XML and text round trips
 * compared field by field, padding of short question or answer lists when saving, and which
 * malformed inputs the readers reject. Every file is a fresh temp file.
 */
using System.IO;
using BYOJeopardy_win;
using Xunit;

public class JDataTests
{
    static string TempFile(string text)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Compares topics in order, each by name and its value, question and answer lists position by
    /// position.
    /// </summary>
    static void AssertSameBoard(JData expected, JData actual)
    {
        Assert.Equal(expected.topics.Count, actual.topics.Count);
        for (int i = 0; i < expected.topics.Count; i++)
        {
            JTopic e = (JTopic)expected.topics[i], a = (JTopic)actual.topics[i];
            Assert.Equal(e.TopicName, a.TopicName);
            Assert.Equal(e.Values.ToArray(), a.Values.ToArray());
            Assert.Equal(e.Questions.ToArray(), a.Questions.ToArray());
            Assert.Equal(e.Answers.ToArray(), a.Answers.ToArray());
        }
    }

    [Fact]
    public void CreateJeopardy_builds_five_topics_and_a_daily_double()
    {
        JData data = new JData();
        data.CreateJeopardy(false);
        Assert.Equal(6, data.topics.Count);
        Assert.Equal(new object[] { "100", "200", "300", "400", "500" }, ((JTopic)data.topics[0]).Values.ToArray());
        JTopic daily = (JTopic)data.topics[5];
        Assert.Equal("Daily Double", daily.TopicName);
        Assert.Equal(new object[] { "Daily Topic" }, daily.Values.ToArray());

        // Calling CreateJeopardy again on the same data leaves six topics, not twelve, with the
        // double values 200 to 1000.
        data.CreateJeopardy(true);
        Assert.Equal(6, data.topics.Count);
        Assert.Equal(new object[] { "200", "400", "600", "800", "1000" }, ((JTopic)data.topics[4]).Values.ToArray());
    }

    [Fact]
    public void Xml_and_text_boards_read_back_as_saved()
    {
        JData data = new JData();
        data.CreateJeopardy(false);
        ((JTopic)data.topics[0]).Questions[0] = "<b>Paris</b> & Rome";

        string xml = Path.GetTempFileName();
        Assert.True(data.SaveJeopardy(xml));
        JData fromXml = new JData();
        Assert.True(fromXml.OpenFile(xml));
        AssertSameBoard(data, fromXml);

        ((JTopic)data.topics[0]).Questions[0] = "Capital of France?";
        string text = Path.GetTempFileName();
        Assert.True(data.SaveJeopardy_not_as_XML(text));
        JData fromText = new JData();
        Assert.True(fromText.OpenFile_as_not_XML(text));
        AssertSameBoard(data, fromText);

        // OpenFile takes the text format through its fallback.
        JData fallback = new JData();
        Assert.True(fallback.OpenFile(text));
        AssertSameBoard(data, fallback);
    }

    /// <summary>
    /// Two values but one question and no answers: the XML reads back with empty entries filling
    /// the gaps, and the text form writes the topic name, then one "value;question;answer" line per
    /// value, so 100 gives "100;Longest?;" and 200 gives "200;;".
    /// </summary>
    [Fact]
    public void Save_writes_empty_entries_where_questions_or_answers_are_short()
    {
        JData data = new JData();
        JTopic topic = new JTopic();
        topic.TopicName = "Rivers";
        topic.Values.Add("100");
        topic.Values.Add("200");
        topic.Questions.Add("Longest?");
        data.topics.Add(topic);

        string xml = Path.GetTempFileName();
        Assert.True(data.SaveJeopardy(xml));
        JData back = new JData();
        Assert.True(back.OpenFile(xml));
        JTopic read = (JTopic)back.topics[0];
        Assert.Equal(new object[] { "Longest?", "" }, read.Questions.ToArray());
        Assert.Equal(new object[] { "", "" }, read.Answers.ToArray());

        string text = Path.GetTempFileName();
        Assert.True(data.SaveJeopardy_not_as_XML(text));
        Assert.Equal(new[] { "Rivers", "100;Longest?;", "200;;" }, File.ReadAllLines(text));
    }

    [Fact]
    public void Malformed_boards_fail_as_the_readers_describe()
    {
        JData data = new JData();
        // A value line with two fields instead of three fails the text reader, and so OpenFile
        // fails too once its text fallback runs.
        string shortLine = TempFile("Rivers\n100;Longest?\n");
        Assert.False(data.OpenFile_as_not_XML(shortLine));
        Assert.False(data.OpenFile(shortLine));
        // An unclosed root fails; so does a version 1.0 topic that has no values.
        Assert.False(data.OpenFile(TempFile("<BYOJeopardy version=\"1.0\">")));
        Assert.False(data.OpenFile(TempFile("<BYOJeopardy version=\"1.0\"><topic><topic_name>Rivers</topic_name></topic></BYOJeopardy>")));
        // The same topic under version 2.0 loads without error but leaves no topics.
        Assert.True(data.OpenFile(TempFile("<?xml version='1.0'?><BYOJeopardy version=\"2.0\"><topic><topic_name>Rivers</topic_name></topic></BYOJeopardy>")));
        Assert.Empty(data.topics);
    }
}
