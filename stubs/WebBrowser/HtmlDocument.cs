// Stand-in for System.Windows.Forms.HtmlDocument, the page that Internet Explorer's WebBrowser holds.
// Compiled into Webcontact.exe, where it takes the place of the framework's type (CS0436).
// Only the members the program calls: the DOM (the mshtml stand-in) and the body.
namespace System.Windows.Forms
{
    public sealed class HtmlDocument
    {
        internal HtmlDocument(object domDocument, HtmlElement body)
        {
            DomDocument = domDocument;
            Body = body;
        }

        /// <summary>The page's DOM: an mshtml.HTMLDocumentClass.</summary>
        public object DomDocument { get; private set; }

        public HtmlElement Body { get; private set; }
    }
}
