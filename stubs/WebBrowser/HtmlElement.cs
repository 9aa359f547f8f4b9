// Stand-in for System.Windows.Forms.HtmlElement, an element of Internet Explorer's WebBrowser page.
// Compiled into Webcontact.exe, where it takes the place of the framework's type (CS0436).
// Only the member the program calls: the HTML inside the element (the page's body).
namespace System.Windows.Forms
{
    public sealed class HtmlElement
    {
        internal HtmlElement()
        {
            InnerHtml = "";
        }

        public string InnerHtml { get; set; }
    }
}
