// The live update: JaltaTo's Form1 as its Program creates it, updating a temporary folder from the
// update and licence servers' stand-in stubs/servers/server.py (started on a free loopback port, used as the
// proxy); and Webcontact's Aide > Mise à jour, which starts JaltaTo from the program's folder.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Xunit;

namespace WebContact.Tests
{
    public class LiveUpdateTests : IDisposable
    {
        static readonly ResourceManager Res = new ResourceManager("JaltaTo.Properties.Resources", typeof(JaltaTo.Form1).Assembly);
        // JaltaTo downloads into <CommonApplicationData>/Pelrolix/<product>/<uploadDossier>: put back as found.
        static readonly string Pelrolix = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Pelrolix");
        readonly Dictionary<string, byte[]> pelrolixFiles = Directory.Exists(Pelrolix)
            ? Directory.GetFiles(Pelrolix, "*", SearchOption.AllDirectories).ToDictionary(f => f, File.ReadAllBytes) : null;
        readonly string[] pelrolixDirs = Directory.Exists(Pelrolix) ? Directory.GetDirectories(Pelrolix, "*", SearchOption.AllDirectories) : null;
        readonly string folder = Path.Combine(Path.GetTempPath(), "liveupdate-" + Guid.NewGuid().ToString("N"));
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        readonly Process server;

        public LiveUpdateTests()
        {
            Directory.CreateDirectory(folder);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Repo("stubs", "servers", "server.py") + "\" --port " + port) { UseShellExecute = false });
            for (int i = 0; ; i++)
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (i == 100) throw; System.Threading.Thread.Sleep(100); }
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
            server.Kill();
            server.WaitForExit();
            server.Dispose();
            Directory.Delete(folder, true);
            if (pelrolixFiles == null) { if (Directory.Exists(Pelrolix)) Directory.Delete(Pelrolix, true); return; }
            foreach (string d in Directory.GetDirectories(Pelrolix, "*", SearchOption.AllDirectories).Except(pelrolixDirs).OrderByDescending(d => d.Length)) Directory.Delete(d, true);
            foreach (string f in Directory.GetFiles(Pelrolix, "*", SearchOption.AllDirectories).Except(pelrolixFiles.Keys)) File.Delete(f);
            foreach (var f in pelrolixFiles) File.WriteAllBytes(f.Key, f.Value);
        }

        static string Repo(params string[] path)
        {
            return Path.Combine(new[] { Path.GetDirectoryName(Source()), "..", ".." }.Concat(path).ToArray());
        }

        static string Source([System.Runtime.CompilerServices.CallerFilePath] string file = "") { return file; }

        /// <summary>The update file that the stand-in serves for Webcontact in an edition (Eval or Full).</summary>
        static XmlDocument Served(string edition)
        {
            XmlDocument x = new XmlDocument();
            x.Load(Repo("stubs", "servers", "update", "Webcontact", edition, "xmlupdatefile.xml"));
            return x;
        }

        /// <summary>
        /// Runs JaltaTo's Form1 as its Program does (the update file xmlupdatefile.xml), on the temporary folder, with
        /// the product's registry version (none: JaltaTo's default 01.00.00) and licence key (untilEnd: as Program runs it, until
        /// it ends); its questions are answered Yes, frmRedirection's Quitter is pressed. Returns the messages' texts and forms' names seen, then the version stored.
        /// </summary>
        List<string> Jalta(string type, string show, string version, string key = null, string product = "Webcontact", bool untilEnd = false)
        {
            List<string> seen = null;
            string root = @"Software\Pelrolix\" + product;
            Ui.Run(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(root, false);
                if (version != null) using (RegistryKey k = Registry.CurrentUser.CreateSubKey(root + @"\Version")) k.SetValue("regNumvers", version);
                if (key != null) using (RegistryKey k = Registry.CurrentUser.CreateSubKey(root + @"\Serial")) k.SetValue("UserKey1", key);
                JaltaTo.Form1 f = new JaltaTo.Form1(product, folder, "xmlupdatefile.xml", type, show);
                bool done = false;
                f.Shown += (s, e) => done = true;     // after Form1_Shown, which does the whole update
                using (Ui.Answerer a = Ui.Answer(x => Ui.IsMessageBox(x) || x is JaltaTo.frmRedirection, x =>
                {
                    if (Ui.IsMessageBox(x)) x.DialogResult = DialogResult.Yes;
                    else Ui.Get<Button>(x, "btnAnnuler").PerformClick();
                }))
                {
                    if (untilEnd) Application.Run(f);     // returns once JaltaTo ends
                    else { f.Show(); Assert.True(Ui.PumpUntil(() => done, 60000)); }
                    seen = a.Seen;
                }
                if (!f.IsDisposed) f.Close();
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(root + @"\Version"))
                    if (k != null) seen.Add("version " + k.GetValue("regNumvers") + " " + k.GetValue("regDateversion"));
            });
            return seen;
        }

        [Fact]
        public void NewerVersionIsFetchedCopiedBesideJaltaToAndStored()
        {
            XmlDocument served = Served("Eval");
            string[] files = served.SelectNodes("/update_file/fichier/nom").Cast<XmlNode>().Select(n => n.InnerText).ToArray();

            List<string> seen = Jalta("EVAL", "SHOW", null);

            Assert.Equal(new[] { Res.GetString("msgaskupdate"), Res.GetString("msg_fermetureapp"), Res.GetString("msg_majtermine") }, seen.Take(3));
            // then it starts Webcontact.exe again from its folder (missing from the temporary folder: its error message)
            Assert.Equal(Res.GetString("msg_erreurProcessstart1") + folder + "\\Webcontact.exe" + Res.GetString("msg_erreurProcessstart2"), seen[3]);
            Assert.Equal("version " + served.SelectSingleNode("//produit/version").InnerText + " " + served.SelectSingleNode("//produit/date").InnerText, seen[4]);
            Assert.Equal(files.OrderBy(n => n), Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            foreach (string n in files)
                Assert.Equal(File.ReadAllBytes(Repo("stubs", "servers", "update", "Webcontact", "Eval", n)), File.ReadAllBytes(Path.Combine(folder, n)));
        }

        [Fact]
        public void SameVersionSaysSoWhenShownAndNothingOtherwise()
        {
            string current = Served("Eval").SelectSingleNode("//produit/version").InnerText;

            Assert.Equal(new[] { Res.GetString("msg_NoNeedMsj"), "version " + current + " 01/01/09" }, Jalta("EVAL", "SHOW", current));
            Assert.Equal(new[] { "version " + current + " 01/01/09" }, Jalta("EVAL", "UNSHOW", current));
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void CommercialUpdateIsRefusedByTheLicenceServer()
        {
            // a made-up key: the licence server is asked, and finds no purchase
            List<string> seen = Jalta("COMM", "SHOW", null, "TEST-0000-0000", untilEnd: true);

            Assert.Equal(new[] { Res.GetString("msgaskupdate"), "frmRedirection", "version 01.00.00 01/01/09" }, seen);
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void MissingUpdateFileClosesJaltaTo()
        {
            // The stand-in has no WebcontactPro folder (404); an update file left there by an earlier run is not read.
            string upload = Path.Combine(Pelrolix, "WebcontactPro", "012_upload");
            Directory.CreateDirectory(upload);
            File.Copy(Repo("stubs", "servers", "update", "Webcontact", "Eval", "xmlupdatefile.xml"), Path.Combine(upload, "xmlupdatefile.xml"));

            Assert.Empty(Jalta("EVAL", "SHOW", null, null, "WebcontactPro"));
        }

        [Fact]
        public void UpdateMenuStartsJaltaToFromTheProgramsFolder()
        {
            // The programs' folder, whose JaltaTo.exe is a program that, given no arguments, creates Webcontact's main
            // window as Program does and clicks Aide > Mise à jour, and given arguments writes them to its base folder.
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(typeof(WEBCONTACT.Form1).Assembly.Location)))
                if (f.EndsWith(".dll") || f.EndsWith(".so") || f.EndsWith("Webcontact.exe")) File.Copy(f, Path.Combine(folder, Path.GetFileName(f)));
            string jalta = Path.Combine(folder, "JaltaTo.exe"), args = Path.Combine(folder, "args.txt");
            CompilerResults r = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll", Path.Combine(folder, "Webcontact.exe") }, jalta) { GenerateExecutable = true },
                @"class P { [System.STAThread] static void Main(string[] a) {
                    if (a.Length > 0) { System.IO.File.WriteAllText(System.AppDomain.CurrentDomain.BaseDirectory + ""args.txt"", string.Join("" "", a)); return; }
                    WEBCONTACT.Form1 f = new WEBCONTACT.Form1();
                    typeof(WEBCONTACT.Form1).GetMethod(""MSJToolStripMenuItem_Click"", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(f, new object[] { f, System.EventArgs.Empty }); } }");
            Assert.Empty(r.Errors);

            using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + jalta + "\"") { UseShellExecute = false }))
                Assert.True(p.WaitForExit(30000));
            Assert.True(System.Threading.SpinWait.SpinUntil(() => File.Exists(args) && new FileInfo(args).Length > 0, 20000));
            Assert.Equal("Webcontact xmlupdatefile.xml EVAL SHOW", File.ReadAllText(args));
        }
    }
}
