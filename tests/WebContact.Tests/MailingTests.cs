// The mailing fax (CSV and journal), the journal of the mailing fax, and the e-mailing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using WEBCONTACT;
using Xunit;

namespace WebContact.Tests
{
    public class MailingTests
    {
        const string Folder = "RésultatCapture";

        static Exception failure;

        /// <summary>
        /// Ui.Run, rethrowing what an answer to a dialog threw (an exception in a handler would leave Mono's error dialog
        /// waiting). Mono's WindowsFormsSynchronizationContext posts to one control, made on the first UI thread of the
        /// process; each test has a thread of its own, so that control is remade on it, for the completions of SmtpClient.SendAsync.
        /// </summary>
        static void Run(Action body)
        {
            failure = null;
            Ui.Run(() =>
            {
                Control poster = new Control();
                poster.CreateControl();
                if (WindowsFormsSynchronizationContext.AutoInstall)
                    typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, poster);
                try { body(); }
                finally { if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw(); }
            });
        }

        /// <summary>Answers the forms that match with act; if act throws, keeps the exception for Run and closes the form.</summary>
        static Ui.Answerer Answer(Func<Form, bool> match, Action<Form> act)
        {
            return Ui.Answer(match, f => { try { act(f); } catch (Exception e) { failure = failure ?? e; f.Close(); } });
        }

        /// <summary>The folder the mailing fax writes to (fixed by the code), set aside while a test runs and put back after.</summary>
        sealed class FaxFolder : IDisposable
        {
            public static readonly string Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ewaycom", "WebContact", "Mailing Fax");
            readonly string aside = Path + ".test" + Guid.NewGuid().ToString("N");
            // creationFichier_csv also creates a "Mailing Fax" folder in the current directory.
            readonly bool hadLocal = Directory.Exists("Mailing Fax");

            public FaxFolder() { if (Directory.Exists(Path)) Directory.Move(Path, aside); }

            public void Dispose()
            {
                if (Directory.Exists(Path)) Directory.Delete(Path, true);
                if (Directory.Exists(aside)) Directory.Move(aside, Path);
                if (!hadLocal && Directory.Exists("Mailing Fax")) Directory.Delete("Mailing Fax", true);
            }
        }

        /// <summary>An SMTP server on 127.0.0.1:25 (the e-mailing always uses port 25) that keeps each message; while Release is reset,
        /// it holds a message it has read (Holding) without accepting it.</summary>
        sealed class SmtpSink : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
            public readonly List<string> Messages = new List<string>();
            public readonly ManualResetEvent Release = new ManualResetEvent(true);
            public readonly ManualResetEvent Holding = new ManualResetEvent(false);

            public SmtpSink()
            {
                listener.Start();
                new Thread(() =>
                {
                    try { while (true) using (TcpClient c = listener.AcceptTcpClient()) Session(c.GetStream()); }
                    catch (SocketException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true }.Start();
            }

            void Session(NetworkStream s)
            {
                StreamReader r = new StreamReader(s, Encoding.ASCII);
                StreamWriter w = new StreamWriter(s, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 localhost");
                for (string line; (line = r.ReadLine()) != null;)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "QUIT") { w.WriteLine("221 bye"); return; }
                    if (verb != "DATA") { w.WriteLine("250 ok"); continue; }
                    w.WriteLine("354 end with .");
                    StringBuilder data = new StringBuilder();
                    while ((line = r.ReadLine()) != null && line != ".") data.Append(line).Append('\n');
                    Holding.Set();
                    Release.WaitOne();
                    lock (Messages) Messages.Add(data.ToString());
                    w.WriteLine("250 ok");
                }
            }

            public int Count { get { lock (Messages) return Messages.Count; } }

            public void Dispose() { Release.Set(); listener.Stop(); }
        }

        static void Configure()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\Pelrolix\webcontact\Config"))
                k.SetValue("infoConfig", "moi@example.org%127.0.0.1%Moi%REF1");
        }

        /// <summary>The main window on the default contact file, with two contacts having a fax and an e-mail and one having neither.</summary>
        static Form1 StartWithContacts()
        {
            File.Delete(Ui.DefaultMdb);
            Form1 main = Ui.StartMain();
            Ui.Insert(Ui.DefaultMdb, Folder, "Beta", "2 rue B", "69001", "Lyon", "0402", "", "", "0499000002", "beta@example.org", "", "");
            Ui.Insert(Ui.DefaultMdb, Folder, "Alpha", "1 rue A", "75001", "Paris", "0101", "", "", "0199000001", "alpha@example.org", "", "");
            Ui.Insert(Ui.DefaultMdb, Folder, "Gamma", "3 rue C", "13001", "Marseille", "0403", "", "", "", "", "", "");
            return main;
        }

        static ToolStripItem Item(object form, string name) { return Ui.Get<ToolStripItem>(form, name); }

        /// <summary>Fichier > Envoyer un mailing fax: ticks the folder, lists its fax contacts, attaches doc and presses Émettre.</summary>
        static List<string> SendFax(Form1 main, string doc)
        {
            using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
            using (Answer(f => f is FormSendMailingFax, f =>
            {
                FormSendMailingFax fax = (FormSendMailingFax)f;
                fax.listeDossiers.Items.Cast<ListViewItem>().Single(x => x.Text == Folder).Checked = true;
                Ui.Click(fax, "cmdAfficher_Click");
                OpenFileDialog dlg = Ui.Get<OpenFileDialog>(fax, "document_joint");
                dlg.FileName = doc;
                Ui.Call(fax, "document_joint_FileOk", dlg, new CancelEventArgs());
                Assert.True(Item(fax, "outil_emettre").Enabled);
                Item(fax, "outil_emettre").PerformClick();
                fax.Close();
            }))
            {
                Item(main, "envoyerMailingfaxToolStripMenuItem").PerformClick();
                return msg.Seen;
            }
        }

        [Fact]
        public void MailingFaxWritesTheCsvAndTheJournalButSendsNothing()
        {
            Run(() =>
            {
                using (new FaxFolder())
                {
                    Configure();
                    Form1 main = StartWithContacts();
                    string doc = Path.Combine(Path.GetTempPath(), "l'offre.pdf");
                    File.WriteAllText(doc, "%PDF-1.4");
                    Assert.Equal(new[] { WEBCONTACT.Properties.Resources.msg_faxEval }, SendFax(main, doc));
                    File.Delete(doc);
                    Ui.CloseMain(main);

                    Assert.Equal("0199000001;Alpha\r\n0499000002;Beta\r\n", File.ReadAllText(Path.Combine(FaxFolder.Path, "AdresseContact1.csv")));
                    string log = Path.Combine(FaxFolder.Path, "WebContactLog.mdb");
                    string[] op = Ui.Rows(log, "select id, NomOperation, Nbfiche, fichier_csv from JournalFax").Single();
                    Assert.Equal(new[] { "1", "Message non envoyé", "2", "AdresseContact1.csv" }, op);
                    Assert.Equal(new[] { "l offre.pdf", "1" }, Ui.Rows(log, "select Nom_doc, id from PieceJointe").Single());
                }
            });
        }

        [Fact]
        public void MailingFaxMistakes()
        {
            Run(() =>
            {
                using (new FaxFolder())
                {
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\Pelrolix\webcontact\Config", false);
                    Form1 main = StartWithContacts();
                    using (Ui.Answerer config = Answer(f => f is FrmConfig, f => f.DialogResult = DialogResult.Cancel))
                    using (Answer(f => f is FormSendMailingFax, f =>
                    {
                        FormSendMailingFax fax = (FormSendMailingFax)f;
                        // Nothing ticked: Afficher lists nothing and Émettre stays off.
                        Ui.Click(fax, "cmdAfficher_Click");
                        Assert.Empty(fax.listeTelecopie.Items);
                        Assert.False(Item(fax, "outil_emettre").Enabled);
                        // No configuration saved: Émettre opens the configuration and writes nothing.
                        Ui.Click(fax, "outil_emettre_Click");
                        Assert.Equal(new[] { "FrmConfig" }, config.Seen);
                        fax.Close();
                    }))
                        Item(main, "envoyerMailingfaxToolStripMenuItem").PerformClick();
                    Assert.Empty(Directory.GetFiles(FaxFolder.Path, "*.csv"));
                    Assert.Empty(Ui.Rows(Path.Combine(FaxFolder.Path, "WebContactLog.mdb"), "select * from JournalFax"));

                    // The list's context menu on a folder whose contacts have no fax.
                    Ui.Rows(Ui.DefaultMdb, "delete from [" + Folder + "] where Telecopie <> ''");
                    TreeView tree = Ui.Get<TreeView>(main, "treeView1");
                    foreach (string name in new[] { "RésultatRecherche", Folder })
                    {
                        tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == name);
                        Ui.Pump(200);
                    }
                    using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                    {
                        Item(main, "outil_mailingfax").PerformClick();
                        Assert.Equal(new[] { WEBCONTACT.Properties.Resources.msg_aucunFax }, msg.Seen);
                    }
                    Ui.CloseMain(main);
                }
            });
        }

        [Fact]
        public void JournalListsTheOperationsAndSavesThemAsCsv()
        {
            Run(() =>
            {
                using (new FaxFolder())
                {
                    Configure();
                    string csv = Path.Combine(Path.GetTempPath(), "journal" + Guid.NewGuid().ToString("N") + ".csv");
                    // Mono's file dialog keeps its last folder and names in ~/.mono/mwf_config: put back as it was.
                    string mwf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config");
                    byte[] mwfBefore = File.Exists(mwf) ? File.ReadAllBytes(mwf) : null;
                    try { Journal(csv); }
                    finally { if (mwfBefore != null) File.WriteAllBytes(mwf, mwfBefore); else File.Delete(mwf); }
                    string[] line = File.ReadAllText(csv, Encoding.GetEncoding(1252)).Split(';');
                    File.Delete(csv);
                    Assert.Equal(5, line.Length);
                    Assert.Equal("Message non envoyé", line[0]);
                    Assert.Equal(new[] { "AdresseContact1.csv", "2", "offre.pdf\r\n" }, line.Skip(2));
                }
            });
        }

        /// <summary>Fichier > Journal des mailing fax, empty, then after a mailing fax: saved as CSV to csv.</summary>
        static void Journal(string csv)
        {
            Form1 main = StartWithContacts();
            using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
            {
                // No journal yet: nothing to save.
                using (Answer(f => f is frmjournal, f => { Item(f, "tool_enrg").PerformClick(); f.Close(); }))
                    Item(main, "journalMaillingFaxToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { WEBCONTACT.Properties.Resources.msg_journalVide }, msg.Seen);
            }

            string doc = Path.Combine(Path.GetTempPath(), "offre.pdf");
            File.WriteAllText(doc, "%PDF-1.4");
            SendFax(main, doc);
            File.Delete(doc);

            using (Answer(f => f is frm_enrgJournal, f => f.DialogResult = DialogResult.OK))
            using (Answer(f => f.Text == "Enregistrer le fichier journal de mailing fax", f =>
            {
                // The save dialog (Mono's own form): type the name and press Enregistrer.
                SaveFileDialog save = Ui.Get<SaveFileDialog>(Application.OpenForms.OfType<frmjournal>().Single(), "saveFileDialog1");
                Ui.Get<ComboBox>(save, "fileNameComboBox").Text = csv;
                Ui.Get<Button>(save, "openSaveButton").PerformClick();
            }))
            using (Answer(f => f is frmjournal, f =>
            {
                ListView list = Ui.Get<ListView>(f, "list_journal");
                Assert.Single(list.Items);
                Item(f, "tool_enrg").PerformClick();
                // Aperçu, then Imprimer: the print is written by the PDF printer (README, "Print").
                string[] before = PrintTests.Pdfs();
                using (Answer(d => d is PrintPreviewDialog, d => { Ui.PumpUntil(() => ((PrintPreviewDialog)d).PrintPreviewControl.Created); Ui.Pump(300); d.Close(); }))
                    Ui.Click(f, "toolStripButton2_Click");
                using (Answer(d => d.GetType().Name == "DialogForm", d => ((Button)d.AcceptButton).PerformClick()))
                    Ui.Click(f, "tool_imp_Click");
                Assert.True(Ui.PumpUntil(() => PrintTests.Pdfs().Except(before).Any(PrintTests.Complete), 60000), "no PDF written");
                foreach (string pdf in PrintTests.Pdfs().Except(before)) File.Delete(pdf);
                f.Close();
            }))
                Item(main, "journalMaillingFaxToolStripMenuItem").PerformClick();
            Ui.CloseMain(main);
        }

        /// <summary>Fichier > E-mailing: ticks the folder, lists its e-mail contacts, writes a message and sends it; then runs after.</summary>
        static void Emailing(Form1 main, Action<Form> after)
        {
            using (Answer(f => f is frmEmailing, f =>
            {
                Ui.Get<ListView>(f, "listdossier").Items.Cast<ListViewItem>().Single(x => x.Text == Folder).Checked = true;
                Ui.Click(f, "btn_afficher_Click");
                Ui.Get<TextBox>(f, "txt_obj").Text = "Notre offre";
                RichTextBox rtb = Ui.Get<RichTextBox>(f, "rtb_msg");
                rtb.Text = "Bonjour Paris";
                rtb.Select(8, 5);
                Ui.Click(f, "outil_gras_Click");
                Item(f, "outil_envoyer").PerformClick();
                after(f);
                f.Close();
            }))
                Item(main, "envoiEmailing").PerformClick();
        }

        [Fact]
        public void EmailingSendsOneHtmlMailPerRecipient()
        {
            using (SmtpSink smtp = new SmtpSink())
                Run(() =>
                {
                    Configure();
                    Form1 main = StartWithContacts();
                    using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                    using (Answer(f => f is frmprgr_emailing, f => Assert.True(Ui.PumpUntil(() => !f.Visible), "the progress window stays open")))
                    {
                        Emailing(main, f => Assert.True(Ui.PumpUntil(() => smtp.Count == 2)));
                        Assert.Empty(msg.Seen);
                    }
                    Ui.CloseMain(main);

                    // In the list's order (by name), from the configured sender, in HTML, the selection in bold.
                    Assert.Equal(new[] { "alpha@example.org", "beta@example.org" }, smtp.Messages.Select(m => Header(m, "To").Split('<', '>')[1]));
                    foreach (string m in smtp.Messages)
                    {
                        Assert.Equal("\"Moi\" <moi@example.org>", Header(m, "From"));
                        Assert.StartsWith("text/html", Header(m, "Content-Type"));
                        Assert.Contains("Bonjour&nbsp;<B>Paris</B>", m.Substring(m.IndexOf("\n\n")));
                    }
                });
        }

        [Fact]
        public void EmailingWithoutConfigurationSaysSoAndTheWindowStaysOpen()
        {
            Run(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Pelrolix\webcontact\Config", false);
                Form1 main = StartWithContacts();
                bool open = false;
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                // The progress window is left to close itself; one still shown 15 s later fails the test.
                using (Answer(f => f is frmprgr_emailing, f =>
                {
                    System.Windows.Forms.Timer late = new System.Windows.Forms.Timer { Interval = 15000 };
                    late.Tick += (s, e) =>
                    {
                        late.Stop();
                        if (f.Visible) { failure = failure ?? new Exception("the progress window stays open"); f.Close(); }
                    };
                    late.Start();
                }))
                {
                    Emailing(main, f => open = f.Visible);
                    // Each recipient is tried in turn, as after a failed send; then the progress window closes.
                    Assert.Equal(2, msg.Seen.Count);
                }
                Assert.True(open);
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void EmailingRecipientsFollowTheTickedFoldersAndAFontGoesOnASelectionOfTwoFonts()
        {
            Run(() =>
            {
                Form1 main = StartWithContacts();
                using (Ui.AnswerMessages(DialogResult.OK))
                using (Answer(f => f is frmEmailing, f =>
                {
                    ListView dest = Ui.Get<ListView>(f, "listdest");
                    ListViewItem folder = Ui.Get<ListView>(f, "listdossier").Items.Cast<ListViewItem>().Single(x => x.Text == Folder);
                    folder.Checked = true;
                    Ui.Click(f, "btn_afficher_Click");
                    // Détails of a recipient whose folder has been unticked since: an empty sheet.
                    dest.Items[0].Selected = true;
                    folder.Checked = false;
                    string name = null;
                    using (Answer(d => d is frmDetail, d => { name = ((frmDetail)d).txtSociete.Text; d.Close(); }))
                        Ui.Click(f, "btn_detail_Click");
                    Assert.Equal("", name);
                    // Afficher with no folder ticked empties the list and turns sending off.
                    Ui.Click(f, "btn_afficher_Click");
                    Assert.Empty(dest.Items);
                    Assert.False(Item(f, "outil_envoyer").Enabled || Item(f, "menu_envoyer").Enabled);
                    // The size box is blank over two fonts: the family picked takes the editor's size.
                    RichTextBox rtb = Ui.Get<RichTextBox>(f, "rtb_msg");
                    rtb.Text = "Bonjour Paris";
                    rtb.Select(8, 5);
                    Ui.Click(f, "outil_gras_Click");
                    rtb.SelectAll();
                    ToolStripComboBox police = Ui.Get<ToolStripComboBox>(f, "outil_police");
                    police.SelectedIndex = police.Items.Count - 1;
                    Assert.Equal(rtb.Font.Size, rtb.SelectionFont.Size);
                    f.Close();
                }))
                    Item(main, "envoiEmailing").PerformClick();
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void EmailingCancelStopsTheSending()
        {
            using (SmtpSink smtp = new SmtpSink())
                Run(() =>
                {
                    Configure();
                    Form1 main = StartWithContacts();
                    smtp.Release.Reset();
                    using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                    using (Answer(f => f is frmprgr_emailing, f =>
                    {
                        Assert.True(smtp.Holding.WaitOne(10000));
                        Ui.Get<Button>(f, "btn_annuler").PerformClick();
                        smtp.Release.Set();
                    }))
                    {
                        Emailing(main, f => Assert.True(Ui.PumpUntil(() => msg.Seen.Count > 0)));
                        Ui.Pump(1000);
                        Assert.Equal(new[] { WEBCONTACT.Properties.Resources.msg_messageCancel }, msg.Seen);
                    }
                    Ui.CloseMain(main);
                    // The message under way when Annuler was pressed still went (Mono cannot abort it); the next did not.
                    Assert.Equal(1, smtp.Count);
                });
        }

        static string Header(string message, string name)
        {
            string line = message.Split('\n').First(l => l.StartsWith(name + ": "));
            return line.Substring(name.Length + 2);
        }
    }
}
