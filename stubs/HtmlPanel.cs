// Stand-in for the HTML Renderer library (TheArtOfDev.HtmlRenderer), which no package registry
// serves. Written only from this project's callers (MainForm): no renderer, the panel shows the
// HTML in Text as readable text in a read-only RichTextBox (tags stripped, block tags as line
// breaks, entities decoded, head/style/script hidden) and raises LinkClicked with the href of a
// clicked link.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TheArtOfDev.HtmlRenderer.Core.Entities;

namespace TheArtOfDev.HtmlRenderer.Core.Entities
{
    /// <summary>
    /// Holds only Link, whereas the library's event arguments also carry the link's attributes and
    /// a Handled flag.
    /// </summary>
    public sealed class HtmlLinkClickedEventArgs : EventArgs
    {
        public HtmlLinkClickedEventArgs(string link)
        {
            Link = link;
        }

        /// <summary>The href of the clicked link.</summary>
        public string Link { get; private set; }
    }
}

namespace TheArtOfDev.HtmlRenderer.WinForms
{
    public class HtmlPanel : ScrollableControl
    {
        static readonly Regex hrefRx = new Regex("href\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase);
        static readonly string[] blocks = { "br", "p", "div", "tr", "table", "h1", "h2", "h3", "h4", "h5", "h6", "li", "ul", "ol", "body", "pre", "blockquote", "dl", "dt", "dd" };
        static readonly string[] hidden = { "head", "style", "script", "title" };
        readonly RichTextBox view = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, DetectUrls = false, BorderStyle = BorderStyle.None, BackColor = SystemColors.Window, WordWrap = true };
        readonly List<Tuple<int, int, string>> links = new List<Tuple<int, int, string>>();
        readonly Font linkFont, boldFont;
        string html = "";
        List<int> source = new List<int>();

        public HtmlPanel()
        {
            linkFont = new Font(view.Font, FontStyle.Underline);
            boldFont = new Font(view.Font, FontStyle.Bold);
            VerticalScroll = new LineScroll(view);
            Controls.Add(view);
            view.MouseUp += ViewMouseUp;
            // Mono hides the scroll bar of text set while a modal dialog disables the window, so the
            // scroll bars are worked out again when the window is enabled.
            view.EnabledChanged += (s, e) => { view.ScrollBars = RichTextBoxScrollBars.None; view.ScrollBars = RichTextBoxScrollBars.Both; };
            view.MouseMove += (s, e) => view.Cursor = LinkAt(e.Location) != null ? Cursors.Hand : Cursors.IBeam;
        }

        public event EventHandler<HtmlLinkClickedEventArgs> LinkClicked;

        /// <summary>The HTML shown by the panel.</summary>
        public override string Text
        {
            get { return html; }
            set { html = value ?? ""; Render(); }
        }

        public string SelectedText { get { return view.SelectedText; } }

        /// <summary>The part of the HTML source from which the selected text was shown.</summary>
        public string SelectedHtml
        {
            get
            {
                if (view.SelectionLength == 0 || view.SelectionStart + view.SelectionLength > source.Count)
                    return "";
                int start = source[view.SelectionStart], end = source[view.SelectionStart + view.SelectionLength - 1];
                int close = html[end] == '<' ? html.IndexOf('>', end) : html[end] == '&' ? html.IndexOf(';', end) : end;
                return html.Substring(start, (close < 0 ? end : close) + 1 - start);
            }
        }

        /// <summary>Scrolling in lines of the shown text: Value is the top line.</summary>
        public new LineScroll VerticalScroll { get; private set; }

        /// <summary>
        /// Stands where the library's panel exposes ScrollableControl's VScrollProperties, whose
        /// Value counts pixels; here Maximum and Value count lines of the shown text instead.
        /// </summary>
        public class LineScroll
        {
            readonly RichTextBox view;

            internal LineScroll(RichTextBox view)
            {
                this.view = view;
            }

            public int Maximum { get { return view.GetLineFromCharIndex(view.TextLength) + 1; } }

            public int Value
            {
                get { return view.GetLineFromCharIndex(view.GetCharIndexFromPosition(new Point(2, 2))); }
                set
                {
                    view.Select(view.TextLength, 0);
                    view.ScrollToCaret();
                    int first = view.GetFirstCharIndexFromLine(Math.Max(0, Math.Min(value, Maximum - 1)));
                    view.Select(Math.Max(0, first), 0);
                    view.ScrollToCaret();
                }
            }
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            view.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        /// <summary>
        /// Replaces the library's HTML layout. Only two kinds of formatting survive: bold, from b,
        /// strong, th and h1 to h6, and blue underlined links. CSS, table grids, images and all
        /// other formatting are dropped.
        /// </summary>
        void Render()
        {
            StringBuilder sb = new StringBuilder();
            List<int> map = new List<int>();
            List<int[]> bold = new List<int[]>();
            links.Clear();
            int linkStart = -1, boldStart = 0, boldDepth = 0;
            string href = null;
            for (int i = 0; i < html.Length; i++)
            {
                char c = html[i];
                if (c == '<')
                {
                    int end = string.CompareOrdinal(html, i, "<!--", 0, 4) == 0 ? html.IndexOf("-->", i) + 2 : html.IndexOf('>', i);
                    if (end < i)
                        end = html.Length - 1;
                    string tag = html.Substring(i + 1, Math.Max(0, end - i - 1)).Trim();
                    bool close = tag.StartsWith("/");
                    string name = Regex.Match(tag, "^/?([A-Za-z0-9]*)").Groups[1].Value.ToLowerInvariant();
                    bool isBold = name == "b" || name == "strong" || name == "th" || (name.Length == 2 && name[0] == 'h' && char.IsDigit(name[1]));
                    if (isBold && close && boldDepth > 0 && --boldDepth == 0)
                        bold.Add(new[] { boldStart, sb.Length - boldStart });
                    if (!close && Array.IndexOf(hidden, name) >= 0)
                    {
                        int skip = html.IndexOf("</" + name, end, StringComparison.OrdinalIgnoreCase);
                        if (skip >= 0)
                            end = html.IndexOf('>', skip);
                        if (skip < 0 || end < 0)
                            end = html.Length - 1;
                    }
                    else if (name == "hr")
                    {
                        NewLine(sb, map, i);
                        Emit(sb, map, i, new string('\u2500', 40) + "\n");
                    }
                    else if (Array.IndexOf(blocks, name) >= 0)
                    {
                        if (name == "br")
                            Emit(sb, map, i, "\n");
                        else
                            NewLine(sb, map, i);
                    }
                    else if ((name == "td" || name == "th") && !close && sb.Length > 0 && sb[sb.Length - 1] != '\n')
                        Emit(sb, map, i, "\t");
                    else if (name == "a" && !close)
                    {
                        Match m = hrefRx.Match(tag);
                        href = m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value) : null;
                        linkStart = sb.Length;
                    }
                    else if (name == "a" && href != null)
                    {
                        if (sb.Length > linkStart)
                            links.Add(Tuple.Create(linkStart, sb.Length - linkStart, href));
                        href = null;
                    }
                    if (isBold && !close && boldDepth++ == 0)
                        boldStart = sb.Length;
                    i = end;
                }
                else if (char.IsWhiteSpace(c))
                {
                    if (sb.Length > 0 && !char.IsWhiteSpace(sb[sb.Length - 1]))
                        Emit(sb, map, i, " ");
                }
                else if (c == '&' && html.IndexOf(';', i) > i && html.IndexOf(';', i) - i < 10)
                {
                    int end = html.IndexOf(';', i);
                    Emit(sb, map, i, WebUtility.HtmlDecode(html.Substring(i, end - i + 1)));
                    i = end;
                }
                else
                    Emit(sb, map, i, c.ToString());
            }
            int top = view.TextLength > 0 ? VerticalScroll.Value : 0;
            source = map;
            view.Text = sb.ToString();
            foreach (int[] b in bold)
            {
                view.Select(b[0], b[1]);
                view.SelectionFont = boldFont;
            }
            foreach (Tuple<int, int, string> l in links)
            {
                view.Select(l.Item1, l.Item2);
                view.SelectionColor = Color.Blue;
                view.SelectionFont = linkFont;
            }
            view.Select(0, 0);
            if (top > 0)
                VerticalScroll.Value = top;
        }

        static void Emit(StringBuilder sb, List<int> map, int at, string text)
        {
            if (text == "\n" || text == "\t")
                while (sb.Length > 0 && sb[sb.Length - 1] == ' ')
                {
                    sb.Length--;
                    map.RemoveAt(map.Count - 1);
                }
            sb.Append(text);
            for (int k = 0; k < text.Length; k++)
                map.Add(at);
        }

        static void NewLine(StringBuilder sb, List<int> map, int at)
        {
            if (sb.Length > 0 && sb[sb.Length - 1] != '\n')
                Emit(sb, map, at, "\n");
        }

        string LinkAt(Point p)
        {
            if (view.TextLength == 0)
                return null;
            int index = view.GetCharIndexFromPosition(p);
            foreach (Tuple<int, int, string> l in links)
                if (index >= l.Item1 && index < l.Item1 + l.Item2)
                    return l.Item3;
            return null;
        }

        void ViewMouseUp(object sender, MouseEventArgs e)
        {
            string link = e.Button == MouseButtons.Left && view.SelectionLength == 0 ? LinkAt(e.Location) : null;
            if (link != null && LinkClicked != null)
                LinkClicked(this, new HtmlLinkClickedEventArgs(link));
        }
    }
}
