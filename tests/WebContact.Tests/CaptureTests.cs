// Capture of the directory sites' listings: Form1's own handlers, the stand-in browser and
// the site stand-in stubs/servers/server.py, started on a free loopback port and used as the proxy;
// and the yellow-pages DOM parser on a page with a next-page link.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DllPagesJaunesFr;
using Xunit;
using Res = WEBCONTACT.Properties.Resources;

namespace WebContact.Tests
{
    /// <summary>
    /// Each capture test starts its own python3 server.py, since xUnit builds the class anew for
    /// every test. The server listens on a free loopback port and is made the default web proxy, so
    /// it answers the browser's requests for the directory sites; Dispose restores the earlier
    /// proxy and ends the process. The tests press Form1's own handlers and let the browser load
    /// pages, then check the recorded messages, the new rows of the capture table in the contact
    /// file and the list view. PagesJaunesDomTests hands the parser a page built in the test, with
    /// no server.
    /// </summary>
    public class CaptureTests : IDisposable
    {
        const string Pj = "http://www.pagesjaunes.fr/trouverlesprofessionnels/rechercheClassique.do?what=plombier&where=Paris";
        const string Pb = "http://www.pagesjaunes.fr/pagesblanches/RecherchePagesBlanchesExpress.do?what=martin&where=Paris";
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        readonly Process server;

        public CaptureTests()
        {
            // Port 0 lets the system choose a free port; the listener is stopped at once so that
            // the server can bind that number.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Source gives this file's path as compiled, so the script is found two folders up in
            // the source tree, whatever folder the tests run from.
            string script = Path.Combine(Path.GetDirectoryName(Source()), "..", "..", "stubs", "servers", "server.py");
            server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --port " + port) { UseShellExecute = false });
            // Up to 101 connection tries, 100 ms apart (about 10 seconds), wait for the server to
            // listen; the last failure is rethrown.
            for (int i = 0; ; i++)
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (i == 100) throw; System.Threading.Thread.Sleep(100); }
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        static string Source([System.Runtime.CompilerServices.CallerFilePath] string file = "") { return file; }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
            server.Kill();
            server.WaitForExit();
            server.Dispose();
        }

        /// <summary>Runs body on the main window; the messages shown meanwhile are answered OK and recorded.</summary>
        static void OnMain(Action<WEBCONTACT.Form1, Control, Ui.Answerer> body)
        {
            Ui.Run(() =>
            {
                WEBCONTACT.Form1 main = Ui.StartMain();
                try
                {
                    using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                        body(main, Ui.Get<Control>(main, "navig_pelrolix"), msg);
                }
                finally { Ui.CloseMain(main); }
            });
        }

        // The browser is the stand-in compiled into Webcontact.exe, whose full name is also one of System.Windows.Forms: reached by reflection.
        static void Navigate(Control web, string url) { Ui.Call(web, "Navigate", url); }

        /// <summary>The contact file the window works on (webcontact.mdb, or webcontactFr.mdb as GetRightDefaultFile chooses).</summary>
        static string Mdb(WEBCONTACT.Form1 main) { return Ui.Get<string>(main, "_fichier_mdb").Replace('\\', '/'); }

        static string[][] Captured(WEBCONTACT.Form1 main)
        {
            // The five columns come in the order used by the tests' expected arrays.
            return Ui.Rows(Mdb(main), "select Nom, Telephone1, Mobile, Telecopie, Email from [RésultatCapture]").ToArray();
        }

        [Fact]
        public void ManualCaptureAddsTheListingsOfTheYellowPagesResultsPageMasked()
        {
            OnMain((main, web, msg) =>
            {
                // The contact file and the list may already hold entries from earlier tests, so
                // only what is added after these counts is checked.
                int before = Captured(main).Length, listed = Ui.Get<ListView>(main, "listView1").Items.Count;
                Ui.Click(main, "btn_capt_Click");   // Capture ON
                Navigate(web, Pj);
                Assert.True(Ui.PumpUntil(() => msg.Seen.Count > 0));
                Assert.Equal(new[] { Res.msg_finCapture }, msg.Seen);
                // 7 plumbers in Paris, 5 a page: the first page only; phones and e-mails masked (evaluation).
                string[][] rows = Captured(main).Skip(before).ToArray();
                Assert.Equal(5, rows.Length);
                Assert.Equal(new[] { "Plomberie Moreau et Fils", "01 99 00 1....", "06 39 98 1....", "01 99 00 1....", "zzzzz@plomberie-zzzzz.example" }, rows[0]);
                Assert.Equal(listed + 5, Ui.Get<ListView>(main, "listView1").Items.Count);
            });
        }

        [Fact]
        public void AutomaticCaptureFollowsTheWhitePagesToTheLastPage()
        {
            OnMain((main, web, msg) =>
            {
                int before = Captured(main).Length, listed = Ui.Get<ListView>(main, "listView1").Items.Count;
                // It starts on; off then on again with no results page loaded gives the warning.
                Ui.Click(main, "btn_captauto_Click");
                Ui.Click(main, "btn_captauto_Click");
                Assert.Equal(new[] { Res.msg_CaptureautoInfo }, msg.Seen);
                Navigate(web, Pb);
                // The automatic capture fetches page after page before its end message, hence its
                // own wait limit here.
                Assert.True(Ui.PumpUntil(() => msg.Seen.Count > 1, 30000));
                Assert.Equal(Res.msg_finCaptureAuto, msg.Seen[1]);
                // The browser is left on the second results page, and the capture as a whole adds
                // 7 rows.
                Assert.Equal("http://www.pagesjaunes.fr/pagesblanches/pfChangerPage.jsf?numeroPage=2&what=martin&where=Paris", web.GetType().GetProperty("Url").GetValue(web).ToString());
                Assert.Equal(before + 7, Captured(main).Length);
                Assert.Equal(listed + 7, Ui.Get<ListView>(main, "listView1").Items.Count);
            });
        }

        [Fact]
        public void MenuStopTurnsTheAutomaticCaptureOff()
        {
            OnMain((main, web, msg) =>
            {
                Ui.Click(main, "ssmnu_stop_Click");
                Assert.Equal(new[] { Res.msg_captureStop }, msg.Seen);
                // The stop also unchecks the automatic capture button, which starts checked.
                Assert.False(Ui.Get<ToolStripButton>(main, "btn_captautom").Checked);
            });
        }

        [Fact]
        public void CaptureStopsAtTheEvaluationLimitOf100Contacts()
        {
            OnMain((main, web, msg) =>
            {
                ListView list = Ui.Get<ListView>(main, "listView1");
                Ui.Click(main, "btn_capt_Click");
                // The same results page captured again and again: 5 contacts each time, until the limit stops it.
                for (int i = 0; i < 30 && !msg.Seen.Contains(Res.msg_LimiteEvalValue); i++)
                {
                    int seen = msg.Seen.Count;
                    Navigate(web, Pj);
                    Assert.True(Ui.PumpUntil(() => msg.Seen.Count > seen));
                }
                Assert.InRange(list.Items.Count, 100, 104);
                // One more capture after the limit must show the limit message a second time and
                // add no row to the contact file.
                int rows = Captured(main).Length;
                Navigate(web, Pj);
                Assert.True(Ui.PumpUntil(() => msg.Seen.Count(m => m == Res.msg_LimiteEvalValue) == 2));
                Assert.Equal(rows, Captured(main).Length);
            });
        }
    }

    public class PagesJaunesDomTests : ParserTest
    {
        [Fact]
        public void ReadsTheListingsAndStoresTheGaugeAndTheNextPageAddress()
        {
            // The next page's address reaches the parser only as this Base64 text after '#' in the
            // link's data-pjlb JSON. The plain href ?p=3 differs from it, so the stored address
            // shows which one the parser used.
            string next = Convert.ToBase64String(Encoding.UTF8.GetBytes("/trouverlesprofessionnels/changerPage.do?numPage=3"));
            string html = @"<html><body><div id=""contentMain""><div class=""containerMain sc""><ol>
<li class=""shadow visitCard""><div class=""visitCardContent""><h2 class=""titleMain""><a><span>Garage Dupont</span></a></h2>
<div class=""dataCard sc""><div class=""localisationBlock""><p>3 rue Basse<br>69001 Lyon</p></div>
<div class=""contactBlock""><ul><ul id=""contactList1""><li class=""hideTel"">tél : <strong>04.11.22.33.44</strong></li>
<li class=""hideTel"">mobile : <strong>06 11 22 33 44</strong></li><li class=""hideTel"">fax : <strong>04 11 22 33 45</strong></li></ul></ul></div>
<p class=""N5_bloc_parution_mail""><a>contact@garage.example</a></p><p class=""sitePro""><a>www.garage.example</a></p></div>
<p class=""N4_bloc_parution_activites"">Garage</p></div></li></ol></div></div>
<ul class=""blockGauge sc""><li>Page <span class=""gaugeOn"">2</span> sur <a href=""?p=4"">4</a></li>
<li class=""linkNext""><a href=""?p=3"" data-pjlb='{""url"":""#" + next + @"""}'>Page suivante</a></li></ul></body></html>";

            // From this listing the parser writes one row. The street comes from before the line
            // break, and the postcode and city are split from the line after it. France is added,
            // and the phone number loses its dots while the mobile and fax keep their spaces.
            // Fields the page does not give are left empty.
            Assert.True(new dllpagesjaunesfr2().GetDataFromPJHtmlFichier(Out, new mshtml.HTMLDocumentClass(html, "http://www.pagesjaunes.fr/trouverlesprofessionnels/changerPage.do?numPage=2")));
            Assert.Equal(Row("Garage Dupont", "3 rue Basse", "69001", "Lyon", "France", "0411223344", "", "06 11 22 33 44", "04 11 22 33 45",
                "contact@garage.example", "", "", "", "www.garage.example", "Garage"), File.ReadAllText(Out));
            // The current page comes from the gaugeOn span and the last page from the gauge's
            // link. The next address is the decoded path joined to the page's host.
            Assert.Equal("2", Reg("PAGESJAUNES", "CurrentPageNumber"));
            Assert.Equal("4", Reg("PAGESJAUNES", "LastPageNumber"));
            Assert.Equal("http://www.pagesjaunes.fr/trouverlesprofessionnels/changerPage.do?numPage=3", Reg("PAGESJAUNES", "NextPageAdress"));
        }
    }
}
