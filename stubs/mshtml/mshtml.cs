// Stand-in for the MSHTML DOM (the Microsoft.mshtml interop assembly of Internet Explorer),
// which this machine lacks. Only the members the project calls, over HtmlAgilityPack.
using System.Collections;
using System.Collections.Generic;
using HtmlAgilityPack;

namespace mshtml
{
    /// <summary>
    /// Answers the DOM calls by parsing the page's HTML a second time with HtmlAgilityPack.
    /// Elements and collections are new wrappers, made on each call.
    /// </summary>
    public interface DispHTMLDocument
    {
        IHTMLElement getElementById(string v);
        IHTMLElementCollection getElementsByTagName(string v);
        string domain { get; }
    }

    public interface HTMLDocument : DispHTMLDocument
    {
    }

    public interface IHTMLElement
    {
        string className { get; }
        object children { get; }
        string id { get; }
        string innerText { get; }
        string tagName { get; }
        object getAttribute(string strAttributeName, int lFlags);
    }

    public interface IHTMLElementCollection : IEnumerable
    {
        int length { get; }
    }

    /// <summary>A page's DOM, built from its HTML and its address.</summary>
    public class HTMLDocumentClass : HTMLDocument
    {
        private readonly HtmlDocument doc = new HtmlDocument();
        private readonly string host;

        public HTMLDocumentClass(string html, string url)
        {
            doc.LoadHtml(html ?? "");
            System.Uri uri;
            host = System.Uri.TryCreate(url ?? "", System.UriKind.Absolute, out uri) ? uri.Host : "";
        }

        public string domain { get { return host; } }

        public IHTMLElement getElementById(string v)
        {
            HtmlNode n = doc.GetElementbyId(v);
            return n == null ? null : new HTMLElement(n);
        }

        public IHTMLElementCollection getElementsByTagName(string v)
        {
            return new HTMLElementCollection(doc.DocumentNode.Descendants(v.ToLowerInvariant()));
        }
    }

    internal class HTMLElement : IHTMLElement
    {
        private readonly HtmlNode node;
        public HTMLElement(HtmlNode node) { this.node = node; }

        public string className { get { return node.GetAttributeValue("class", null); } }
        public string id { get { return node.Id; } }
        public string tagName { get { return node.Name.ToUpperInvariant(); } }
        public object children
        {
            get
            {
                List<HtmlNode> l = new List<HtmlNode>();
                foreach (HtmlNode c in node.ChildNodes)
                    if (c.NodeType == HtmlNodeType.Element) l.Add(c);
                return new HTMLElementCollection(l);
            }
        }

        // Text as a browser renders it: entities decoded, runs of white space collapsed, <br> as a line break.
        public string innerText
        {
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                Text(node, sb);
                string[] lines = sb.ToString().Split('\n');
                for (int i = 0; i < lines.Length; i++)
                    lines[i] = System.Text.RegularExpressions.Regex.Replace(lines[i], @"\s+", " ").Trim();
                return string.Join("\r\n", lines).Trim();
            }
        }

        private static void Text(HtmlNode n, System.Text.StringBuilder sb)
        {
            if (n.NodeType == HtmlNodeType.Text) { sb.Append(HtmlEntity.DeEntitize(n.InnerText)); return; }
            if (n.NodeType != HtmlNodeType.Element && n.NodeType != HtmlNodeType.Document) return;
            if (n.Name == "script" || n.Name == "style") return;
            if (n.Name == "br") { sb.Append('\n'); return; }
            foreach (HtmlNode c in n.ChildNodes) Text(c, sb);
        }

        /// <summary>
        /// lFlags is ignored, and the value is a string with entities decoded, or null; in MSHTML
        /// the flags change the lookup and the form of the value returned.
        /// </summary>
        public object getAttribute(string strAttributeName, int lFlags)
        {
            HtmlAttribute a = node.Attributes[strAttributeName];
            return a == null ? null : HtmlEntity.DeEntitize(a.Value);
        }
    }

    internal class HTMLElementCollection : IHTMLElementCollection
    {
        private readonly List<IHTMLElement> items = new List<IHTMLElement>();
        public HTMLElementCollection(IEnumerable<HtmlNode> nodes)
        {
            foreach (HtmlNode n in nodes) items.Add(new HTMLElement(n));
        }
        public int length { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
