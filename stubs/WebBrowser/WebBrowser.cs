// Stand-in for System.Windows.Forms.WebBrowser, the Internet Explorer engine control, which Mono lacks here.
// Compiled into Webcontact.exe, where it takes the place of the framework's type (CS0436).
// Only the members the program calls. It shows an address box (Return navigates) and the page as text.
// Pages are fetched with WebRequest, so the http_proxy setting applies; the page's DOM is the mshtml stand-in.
// Navigating, Navigated and DocumentCompleted are raised on the UI thread, after the call that navigates returns.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using HtmlAgilityPack;

namespace System.Windows.Forms
{
    /// <summary>
    /// Shows a page as plain text under an address box, instead of rendering it. Each navigation
    /// takes a new generation number. Start aborts the running request and posts Begin to the UI
    /// thread, or keeps it until the window exists. Begin raises Navigating and queues Fetch on the
    /// thread pool, and Fetch downloads, decodes and renders the page. Complete, back on the UI
    /// thread, updates history, Url and Document and raises the events only if no later navigation
    /// has begun. Back, forward and reload reuse a history entry by its index.
    /// </summary>
    public class WebBrowser : Panel
    {
        private static readonly Regex blocks = new Regex("^(p|div|tr|li|h[1-6]|table|ul|ol|dl|dt|dd|form|fieldset|blockquote|pre|address|hr|section|article|header|footer|nav)$");

        private readonly TextBox address = new TextBox();
        private readonly TextBox view = new TextBox();
        private readonly List<Uri> history = new List<Uri>();
        private int current = -1;           // index in history of the page shown
        private int generation;             // number of the latest navigation: the results of older ones are dropped
        private MethodInvoker waiting;      // a navigation asked for before the control had its window
        private WebRequest request;
        private Uri url;
        private string text = "";
        private HtmlDocument document;

        public event WebBrowserNavigatingEventHandler Navigating;
        public event WebBrowserNavigatedEventHandler Navigated;
        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;
        public event EventHandler CanGoBackChanged;
        public event EventHandler CanGoForwardChanged;

        public WebBrowser()
        {
            view.Multiline = true;
            view.ReadOnly = true;
            view.BackColor = SystemColors.Window;
            view.ScrollBars = ScrollBars.Vertical;
            view.Dock = DockStyle.Fill;
            address.Dock = DockStyle.Top;
            address.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode != Keys.Return) return;
                e.SuppressKeyPress = true;
                try { Navigate(address.Text.Trim()); }
                catch (UriFormatException ex) { view.Text = ex.Message; }
            };
            Controls.Add(view);
            Controls.Add(address);
        }

        /// <summary>
        /// Only stored: the page's scripts are never run here, whereas in Internet Explorer's
        /// control this setting hides script error dialogs.
        /// </summary>
        public bool ScriptErrorsSuppressed { get; set; }
        public HtmlDocument Document { get { return document; } }
        public bool CanGoBack { get { return current > 0; } }
        public bool CanGoForward { get { return current >= 0 && current < history.Count - 1; } }

        public Uri Url
        {
            get { return url; }
            set { Navigate(value == null ? "" : value.ToString()); }
        }

        public void Navigate(string urlString)
        {
            if (string.IsNullOrEmpty(urlString)) urlString = "about:blank";
            Uri target;
            if (!Uri.TryCreate(urlString, UriKind.Absolute, out target)) target = new Uri("http://" + urlString);
            Start(target, -1, false);
        }

        /// <summary>With newWindow, the page opens in a window of its own.</summary>
        public void Navigate(string urlString, bool newWindow)
        {
            if (!newWindow) { Navigate(urlString); return; }
            // Another instance of this control in a plain Form takes the place of the separate
            // Internet Explorer window that the framework's control opens.
            Form window = new Form();
            window.Text = urlString;
            window.Size = new Size(800, 600);
            WebBrowser browser = new WebBrowser();
            browser.Dock = DockStyle.Fill;
            window.Controls.Add(browser);
            browser.Navigate(urlString);
            window.Show();
        }

        public bool GoBack()
        {
            if (!CanGoBack) return false;
            Start(history[current - 1], current - 1, false);
            return true;
        }

        public bool GoForward()
        {
            if (!CanGoForward) return false;
            Start(history[current + 1], current + 1, false);
            return true;
        }

        /// <summary>Reloads the page; as with Internet Explorer, no navigation event is raised.</summary>
        public new void Refresh()
        {
            if (url != null) Start(url, current, true);
        }

        public void Stop()
        {
            generation++;
            Abort();
            address.Text = url == null ? "" : url.ToString();
            view.Text = text;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (waiting != null) BeginInvoke(waiting);
            waiting = null;
        }

        protected override void Dispose(bool disposing)
        {
            generation++;
            Abort();
            base.Dispose(disposing);
        }

        private void Abort()
        {
            WebRequest r = request;
            request = null;
            if (r != null) r.Abort();
        }

        // index: where the page goes in history (-1: a new page); quiet: raise no event.
        private void Start(Uri target, int index, bool quiet)
        {
            int number = ++generation;
            Abort();
            MethodInvoker begin = delegate { Begin(target, index, quiet, number); };
            if (IsHandleCreated) BeginInvoke(begin);
            else waiting = begin;
        }

        private void Begin(Uri target, int index, bool quiet, int number)
        {
            if (number != generation) return;
            if (!quiet)
            {
                WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(target, "");
                if (Navigating != null) Navigating(this, e);
                if (e.Cancel || number != generation) return;
            }
            address.Text = target.ToString();
            view.Text = target + " ...";
            ThreadPool.QueueUserWorkItem(delegate { Fetch(target, index, quiet, number); });
        }

        // On a worker thread: fetches and reads the page, then completes on the UI thread.
        private void Fetch(Uri target, int index, bool quiet, int number)
        {
            Uri final = target;
            string html;
            try
            {
                if (target.Scheme == "about")
                {
                    html = "<html><body></body></html>";
                }
                else
                {
                    WebRequest r = WebRequest.Create(target);
                    request = r;
                    WebResponse response;
                    try { response = r.GetResponse(); }
                    catch (WebException ex) when (ex.Response != null) { response = ex.Response; }  // the server's error page
                    using (response)
                    {
                        final = response.ResponseUri ?? target;
                        html = Read(response);
                    }
                }
            }
            catch (Exception ex)
            {
                // A request that fails with no response shows the address and the exception
                // message as the page, where Internet Explorer shows its own error page.
                html = "<html><body>" + WebUtility.HtmlEncode(target + "\n" + ex.Message).Replace("\n", "<br>") + "</body></html>";
            }

            HtmlAgilityPack.HtmlDocument page = new HtmlAgilityPack.HtmlDocument();
            page.LoadHtml(html);
            HtmlNode body = page.DocumentNode.SelectSingleNode("//body") ?? page.DocumentNode;
            HtmlElement element = new HtmlElement();
            element.InnerHtml = body.InnerHtml;
            HtmlDocument doc = new HtmlDocument(new mshtml.HTMLDocumentClass(html, final.ToString()), element);
            StringBuilder sb = new StringBuilder();
            Render(body, final, sb);
            List<string> lines = new List<string>();
            foreach (string line in sb.ToString().Split('\n'))
            {
                string l = Regex.Replace(line, @"\s+", " ").Trim();
                if (l.Length > 0) lines.Add(l);
            }
            string pageText = string.Join("\r\n", lines.ToArray());
            try { BeginInvoke((MethodInvoker)delegate { Complete(final, index, quiet, number, doc, pageText); }); }
            catch (InvalidOperationException) { }  // the control is gone
        }

        private void Complete(Uri final, int index, bool quiet, int number, HtmlDocument doc, string pageText)
        {
            if (number != generation) return;
            request = null;
            bool back = CanGoBack, forward = CanGoForward;
            if (index < 0)
            {
                history.RemoveRange(current + 1, history.Count - current - 1);
                history.Add(final);
                current = history.Count - 1;
            }
            else
            {
                current = index;
                history[index] = final;
            }
            url = final;
            document = doc;
            text = pageText;
            address.Text = final.ToString();
            view.Text = pageText;
            if (back != CanGoBack && CanGoBackChanged != null) CanGoBackChanged(this, EventArgs.Empty);
            if (forward != CanGoForward && CanGoForwardChanged != null) CanGoForwardChanged(this, EventArgs.Empty);
            if (quiet) return;
            if (Navigated != null) Navigated(this, new WebBrowserNavigatedEventArgs(final));
            if (DocumentCompleted != null) DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(final));
        }

        // The response's text, in the character set that its header or its <meta> gives (else UTF-8, else Windows-1252).
        private static string Read(WebResponse response)
        {
            byte[] data;
            using (Stream s = response.GetResponseStream())
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                data = m.ToArray();
            }
            Match charset = Regex.Match(response.ContentType ?? "", @"charset=[""']?([\w-]+)", RegexOptions.IgnoreCase);
            if (!charset.Success)
                charset = Regex.Match(Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 4096)), @"<meta[^>]+charset=[""']?([\w-]+)", RegexOptions.IgnoreCase);
            try
            {
                if (charset.Success) return Encoding.GetEncoding(charset.Groups[1].Value).GetString(data).TrimStart('\uFEFF');
            }
            catch (ArgumentException) { }
            try { return new UTF8Encoding(false, true).GetString(data).TrimStart('\uFEFF'); }
            catch (DecoderFallbackException) { return Encoding.GetEncoding(1252).GetString(data); }
        }

        // The text of the page as a browser lays it out: blocks on lines of their own, links followed by their address.
        private static void Render(HtmlNode n, Uri baseUri, StringBuilder sb)
        {
            if (n.NodeType == HtmlNodeType.Text) { sb.Append(HtmlEntity.DeEntitize(n.InnerText)); return; }
            if (n.NodeType != HtmlNodeType.Element && n.NodeType != HtmlNodeType.Document) return;
            if (n.Name == "script" || n.Name == "style" || n.Name == "head") return;
            if (n.Name == "br") { sb.Append('\n'); return; }
            bool block = blocks.IsMatch(n.Name);
            if (block) sb.Append('\n');
            foreach (HtmlNode c in n.ChildNodes) Render(c, baseUri, sb);
            Uri link;
            string href = n.Name == "a" ? HtmlEntity.DeEntitize(n.GetAttributeValue("href", "")) : "";
            if (href.Length > 0 && Uri.TryCreate(baseUri, href, out link) && (link.Scheme == "http" || link.Scheme == "https" || link.Scheme == "file"))
                sb.Append(" [" + link + "]");
            if (n.Name == "td" || n.Name == "th") sb.Append(' ');
            if (block) sb.Append('\n');
        }
    }
}
