// Stand-in for the outside HtmlRichText control library, which no package registry serves and
// whose original drives the Win32 rich edit control. It keeps only the members this program
// calls, on top of the plain RichTextBox: bold, italic and underline, line breaks and the five
// common entities.
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace HtmlRichText
{
    public class HtmlRichTextBox : RichTextBox
    {
        private static readonly Regex TagPattern = new Regex("<(/?)([a-zA-Z]+)[^>]*>");
        private static readonly string[] StyleTags = { "b", "i", "u" };
        private static readonly FontStyle[] Styles = { FontStyle.Bold, FontStyle.Italic, FontStyle.Underline };

        /// <summary>
        /// Inserts the HTML at the caret as formatted text. Tags other than b, i, u, br and p are
        /// dropped.
        /// </summary>
        public void AddHTML(string html)
        {
            // Under Mono, formatting set before the window handle exists is lost when it is made.
            if (!IsHandleCreated)
                CreateHandle();
            FontStyle style = FontStyle.Regular;
            int pos = 0;
            foreach (Match m in TagPattern.Matches(html))
            {
                Insert(html.Substring(pos, m.Index - pos), style);
                pos = m.Index + m.Length;
                string name = m.Groups[2].Value.ToLowerInvariant();
                int idx = System.Array.IndexOf(StyleTags, name);
                if (idx >= 0)
                    style = m.Groups[1].Value == "" ? style | Styles[idx] : style & ~Styles[idx];
                else if ((name == "br" || name == "p") && m.Groups[1].Value == "")
                    Insert("\n", style);
            }
            Insert(html.Substring(pos), style);
        }

        private void Insert(string html, FontStyle style)
        {
            string text = html.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"")
                .Replace("&nbsp;", "\u00A0").Replace("&amp;", "&");
            if (text.Length == 0)
                return;
            int start = SelectionStart;
            SelectedText = text;
            Select(start, text.Length);
            SelectionFont = new Font(Font, style);
            Select(start + text.Length, 0);
        }

        /// <summary>
        /// Writes the text back as HTML with b, i and u tags where the formatting changes, or as
        /// plain text when bHTML is false.
        /// </summary>
        public string GetHTML(bool bHTML, bool bParaFormat)
        {
            string text = Text;
            if (!bHTML)
                return text;
            StringBuilder html = new StringBuilder();
            List<int> open = new List<int>();
            for (int i = 0; i <= text.Length; i++)
            {
                FontStyle style = FontStyle.Regular;
                if (i < text.Length)
                {
                    Select(i, 1);
                    style = SelectionFont.Style;
                }
                // Close from the innermost tag down to the first one that ends here, then open
                // the styles that start here.
                int keep = open.FindIndex(t => (style & Styles[t]) == 0);
                for (int k = open.Count - 1; keep >= 0 && k >= keep; k--)
                {
                    html.Append("</" + StyleTags[open[k]] + ">");
                    open.RemoveAt(k);
                }
                for (int t = 0; t < Styles.Length; t++)
                {
                    if ((style & Styles[t]) != 0 && !open.Contains(t))
                    {
                        html.Append("<" + StyleTags[t] + ">");
                        open.Add(t);
                    }
                }
                if (i == text.Length)
                    break;
                char c = text[i];
                html.Append(c == '\n' ? "<br>" : c == '&' ? "&amp;" : c == '<' ? "&lt;" : c == '>' ? "&gt;" : c.ToString());
            }
            return html.ToString();
        }
    }
}
