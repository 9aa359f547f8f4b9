// Tests of the export wizard (Assistant_export): each format from one of the wizard's three starts
// (Fichier > Exporter, the list's context menu, the de-duplication window), the evaluation cap of
// 20 rows, and the mistakes the wizard checks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WebContact.Tests
{
    /// <summary>
    /// Opens the export wizard, Assistant_export, by the program's own handlers or builds it
    /// directly, then fills in its pages through its named controls and handlers. Afterwards it
    /// checks the files written and the messages shown. Wizard wraps an opening handler with a
    /// message answerer and a wizard answerer; Drive and Shown do the same for a wizard the test
    /// builds itself. Tests on the main window write contacts into the default contact file, while
    /// the others build contacts.mdb with NewContactFile in their own folder. Expected messages
    /// come from the program's resources through Res.
    /// </summary>
    public class ExportTests : IDisposable
    {
        // Each test's own folder: its contact file and the files it exports.
        readonly string dir = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));

        public ExportTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>A contact file for the test: folders with the program's 15 columns, and its INTERNAL table.</summary>
        string NewContactFile(params string[] folders)
        {
            string mdb = Path.Combine(dir, "contacts.mdb");
            using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + mdb))
            {
                c.Open();
                // The folder tables come first and INTERNAL last; each folder table has the
                // program's 15 columns.
                foreach (string sql in folders.Select(f => "CREATE TABLE [" + f + "] (Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),CodeNaf char(64),Effectif char(64),Siteweb char(128),Annonce char(128))")
                    .Concat(new[] { "CREATE TABLE INTERNAL (NumVersion char(64))" }))
                    using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(sql, c))
                        cmd.ExecuteNonQuery();
            }
            return mdb;
        }

        static void AddContacts(string mdb, string folder, string name, int count)
        {
            // Contacts are numbered from 1. The postal code uses i % 10 and the phones use two
            // digits, so i = 1 gives 75001 and 0102030401, and i = 12 gives 75002 and 0102030412.
            // Telephone2 stays empty and the fax number is the same on every contact.
            for (int i = 1; i <= count; i++)
                Ui.Insert(mdb, folder, name + " " + i, i + " rue Haute", "7500" + i % 10, "Paris", "01020304" + i.ToString("00"), "", "06000000" + i.ToString("00"),
                    "0199999999", "c" + i + "@exemple.fr", "www.c" + i + ".fr", "Annonce " + i);
        }

        static string Res(string name)
        {
            // Reflection on the program's Resources class. NonPublic lets it find properties that
            // are not public, and GetValue(null) reads a static one.
            return (string)typeof(WEBCONTACT.Form1).Assembly.GetType("WEBCONTACT.Properties.Resources")
                .GetProperty(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        // The wizard's controls, as the user sets them.
        static void Format(Form w, string format)
        {
            TreeView t = Ui.Get<TreeView>(w, "treeview_formatFichier");
            // Only root-level nodes are searched; the format names sit there.
            t.SelectedNode = t.Nodes.Cast<TreeNode>().First(n => n.Text == format);
        }

        static void Tick(Form w, params string[] folders)
        {
            // Ticks exactly the named folders under the root and unticks the rest.
            foreach (TreeNode n in Ui.Get<TreeView>(w, "treeview_dossierSource").Nodes[0].Nodes)
                n.Checked = folders.Contains(n.Text);
        }

        static void Destination(Form w, string path) { Ui.Get<TextBox>(w, "txtfich_export").Text = path; }

        static void Next(Form w) { Ui.Click(w, "btn_suiv_Click"); }

        static void Export(Form w) { Ui.Click(w, "btn_export_Click"); }

        /// <summary>Opens the wizard by the program's own handler, lets drive fill it in, and answers its messages (returned).</summary>
        static List<string> Wizard(Action open, Action<Form> drive)
        {
            // The message answerer wraps the wizard answerer, so messages raised while drive runs
            // are recorded too. The pump then lets messages still pending show before Seen is
            // returned.
            using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
            {
                using (Ui.Answer(f => f is WEBCONTACT.Assistant_export, drive))
                    open();
                Ui.Pump(100);
                return msg.Seen;
            }
        }

        /// <summary>Fills in a wizard already shown, answering its messages (returned).</summary>
        static List<string> Drive(Form w, Action<Form> drive, DialogResult answer = DialogResult.OK)
        {
            // The one answer is given to every message; the WinFax test passes Yes to keep the
            // existing records.
            using (Ui.Answerer msg = Ui.AnswerMessages(answer))
            {
                drive(w);
                Ui.Pump(100);
                return msg.Seen;
            }
        }

        /// <summary>A wizard created as one of its starts creates it, shown (not modal).</summary>
        static Form Shown(Form w)
        {
            // Showing the wizard without a modal loop lets the test drive it afterwards; the pump
            // lets it finish loading.
            w.Show();
            Ui.Pump(100);
            return w;
        }

        [Fact]
        public void FichierExporter_DelimitedText_WritesTheTickedFolderWithTheChosenSeparatorsQualifierAndHeader()
        {
            List<string> seen = null;
            Ui.Run(() =>
            {
                WEBCONTACT.Form1 main = Ui.StartMain();
                // Only RésultatRecherche is ticked, so the Garage contact must not appear.
                AddContacts(Ui.DefaultMdb, "RésultatRecherche", "Crêperie", 2);
                AddContacts(Ui.DefaultMdb, "RésultatCapture", "Garage", 1);
                seen = Wizard(() => Ui.Click(main, "menu_export_Click"), w =>
                {
                    Next(w);                                   // page 2: the folders of the contact file
                    Tick(w, "RésultatRecherche");
                    Next(w);                                   // page 3: destination and separators
                    Destination(w, Path.Combine(dir, "fiches.txt"));
                    Ui.Get<ComboBox>(w, "cmbsepar_fich").SelectedItem = "Saut de ligne et retour chariot";
                    Ui.Get<ComboBox>(w, "cmbident_texte").SelectedItem = "Guillemet(\")";
                    Ui.Get<ComboBox>(w, "cmborig_fich").SelectedItem = "ASCII/DOS";
                    Next(w);                                   // page 4: options
                    Export(w);
                });
                Ui.CloseMain(main);
            });
            // Point virgule gives a .csv file; records end with line feed then carriage return; DOS is code page 850.
            string text = File.ReadAllText(Path.Combine(dir, "fiches.csv"), System.Text.Encoding.GetEncoding(850));
            // The output has eleven columns: country, company number, activity code and staff
            // count are not exported.
            Assert.Equal("\"NOM\";\"ADRESSE\";\"CODEPOSTAL\";\"VILLE\";\"TELEPHONE1\";\"TELEPHONE2\";\"MOBILE\";\"TELECOPIE\";\"EMAIL\";\"SITEWEB\";\"PRESENTATION\"\n\r"
                + "\"Crêperie 1\";\"1 rue Haute\";\"75001\";\"Paris\";\"0102030401\";\"\";\"0600000001\";\"0199999999\";\"c1@exemple.fr\";\"www.c1.fr\";\"Annonce 1\"\n\r"
                + "\"Crêperie 2\";\"2 rue Haute\";\"75002\";\"Paris\";\"0102030402\";\"\";\"0600000002\";\"0199999999\";\"c2@exemple.fr\";\"www.c2.fr\";\"Annonce 2\"\n\r", text);
            // The evaluation notice comes before the count of 2 exported contacts.
            Assert.Equal(new[] { Res("msg_exportEval"), string.Format(Res("msg_nbfichExporter"), 2) }, seen);
        }

        [Fact]
        public void ListContextMenu_Excel_WritesTheCellsOfTheCurrentFolder()
        {
            List<string> seen = null;
            Ui.Run(() =>
            {
                WEBCONTACT.Form1 main = Ui.StartMain();
                AddContacts(Ui.DefaultMdb, "RésultatRecherche", "Boulangerie", 2);
                TreeView tree = Ui.Get<TreeView>(main, "treeView1");
                // Selecting the folder first makes it the current folder that the context menu
                // exports.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "RésultatRecherche");
                Ui.Pump(200);
                seen = Wizard(() => Ui.Click(main, "ssmenu_exporter_Click"), w =>
                {
                    Format(w, "Fichier Microsoft Excel");
                    Next(w);                                   // no folder page: straight to the destination
                    Destination(w, Path.Combine(dir, "tableau"));
                    Export(w);
                });
                Ui.CloseMain(main);
            });
            // The .xls file is tab-separated text with its own header names, and each value is
            // followed by a space. The extension is added to "tableau".
            Assert.Equal(new[] {
                "SOCIETE\tADRESSE\tCODE POSTAL\tVILLE\tTELEPHONE1\tTELEPHONE2\tMOBILE\tTELECOPIE\tADRESSE MAIL\tSITE WEB\tPRESENTATION",
                "Boulangerie 1 \t1 rue Haute \t75001 \tParis \t0102030401 \t \t0600000001 \t0199999999 \tc1@exemple.fr \twww.c1.fr \tAnnonce 1 ",
                "Boulangerie 2 \t2 rue Haute \t75002 \tParis \t0102030402 \t \t0600000002 \t0199999999 \tc2@exemple.fr \twww.c2.fr \tAnnonce 2 " },
                File.ReadAllLines(Path.Combine(dir, "tableau.xls")));
            Assert.Equal(string.Format(Res("msg_nbfichExporter"), 2), seen.Last());
        }

        [Fact]
        public void DeduplicationWindow_Exporter_WordWritesTheKeptContacts()
        {
            string mdb = NewContactFile("A");
            AddContacts(mdb, "A", "Boulangerie", 2);
            // Adding one more contact gives a second row identical to Boulangerie 1.
            AddContacts(mdb, "A", "Boulangerie", 1);   // a duplicate of Boulangerie 1
            List<string> seen = null;
            Ui.Run(() =>
            {
                Form dedup = new WEBCONTACT.frmDedoublonnage(mdb);
                dedup.Show();
                Ui.Pump(100);
                // Folder A is searched with Nom as the duplicate key; the search's message is
                // answered OK.
                Ui.Get<ComboBox>(dedup, "cmbDossier").SelectedItem = "A";
                Ui.Get<ComboBox>(dedup, "cmbRubrique1").SelectedItem = "Nom";
                using (Ui.AnswerMessages(DialogResult.OK))
                    Ui.Click(dedup, "cmdRechdble_Click");
                seen = Wizard(() => Ui.Click(dedup, "toolStripButton3_Click"), w =>
                {
                    Format(w, "Fichier Microsoft Word");
                    Next(w);
                    Destination(w, Path.Combine(dir, "lettre.txt"));   // the extension becomes .doc
                    Export(w);
                });
                dedup.Close();
            });
            string doc = File.ReadAllText(Path.Combine(dir, "lettre.doc"));
            Assert.StartsWith("Nom Société : Boulangerie 1 \r\nAdresse : 1 rue Haute \r\nCode Postal : 75001 \r\nVille : Paris \r\n"
                + "Téléphone1 : 0102030401 \r\nTéléphone2 :  \r\nMobile : 0600000001 \r\nTélécopie : 0199999999 \r\n\r\n"
                + "Email : c1@exemple.fr \r\nSite web : www.c1.fr \r\nAnnonce : Annonce 1 \r\n\r\nNom Société : Boulangerie 2 ", doc);
            // Splitting on the label counts its occurrences: two contacts, so the duplicate was
            // dropped.
            Assert.Equal(2, doc.Split(new[] { "Nom Société" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(string.Format(Res("msg_nbfichExporter"), 2), seen.Last());
        }

        [Fact]
        public void WinFax_CreatesTheDatabase_StopsAt20Rows_AndAddsAfterTheKeptRecords()
        {
            string mdb = NewContactFile("A", "B");
            // There are 25 contacts in all, over the cap of 20. The first run writes all 15 of A
            // and then Garage 1 to 5; the second writes the 10 of B, which fit under the cap.
            AddContacts(mdb, "A", "Boulangerie", 15);
            AddContacts(mdb, "B", "Garage", 10);
            string fax = Path.Combine(dir, "fax.mdb");
            List<string> first = null, second = null;
            Ui.Run(() =>
            {
                Func<string[], Action<Form>> drive = folders => w =>
                {
                    Format(w, "Fichier winFax eXpert(MDB)");
                    Next(w);
                    Tick(w, folders);
                    Next(w);
                    Destination(w, Path.Combine(dir, "fax"));
                    Export(w);
                };
                first = Drive(Shown(new WEBCONTACT.Assistant_export(mdb)), drive(new[] { "A", "B" }));
                // Into the same file again: Yes keeps its records and numbers on after them.
                second = Drive(Shown(new WEBCONTACT.Assistant_export(mdb)), drive(new[] { "B" }), DialogResult.Yes);
            });
            Assert.Equal(new[] { Res("msg_exportEval"), string.Format(Res("msg_nbfichExporter"), 20) }, first);
            Assert.Equal(new[] { Res("msg_conservDonneeExport"), Res("msg_exportEval"), string.Format(Res("msg_nbfichExporter"), 10) }, second);
            List<string[]> records = Ui.Rows(fax, "select ID_RECORD, COMPANY, ADDRESS, POSTALCODE, CITY, COUNTRY, TEL1, TEL2, MOBILE1, FAX, EMAIL1, URL1, NOTES from RECORDS order by ID_RECORD");
            // The ids run on from 1 to 30 across both runs.
            Assert.Equal(Enumerable.Range(1, 30).Select(i => i.ToString()), records.Select(r => r[0]));
            Assert.Equal(new[] { "1", "Boulangerie 1", "1 rue Haute", "75001", "Paris", "", "0102030401", "", "0600000001", "0199999999", "c1@exemple.fr", "www.c1.fr", "Annonce 1" }, records[0]);
            // Record 21 is Garage 1 again, the first record of the second run.
            Assert.Equal(new[] { "Boulangerie 15", "Garage 1", "Garage 5", "Garage 1" }, new[] { records[14][1], records[15][1], records[19][1], records[20][1] });
            // The first run's 20 records are indexed under folder 1 and the second run's 10 under
            // folder 2.
            Assert.Equal(new[] { "1|20", "2|10" }, Ui.Rows(fax, "select ID_FOLDER, count(*) from INDEXING group by ID_FOLDER").Select(r => string.Join("|", r)));
            Assert.Equal(new[] { "1", "2" }, Ui.Rows(fax, "select ID_FOLDER from FOLDERS order by 1").Select(r => r[0]));
        }

        [Fact]
        public void Outlook_SavesTheContactsInTheWebcontactFolder()
        {
            string mdb = NewContactFile("A");
            AddContacts(mdb, "A", "Boulangerie", 2);
            // Points the Outlook output at this test's folder for this test only; finally puts
            // back the previous value, even when it was null.
            string outlook = Environment.GetEnvironmentVariable("OUTLOOK_STANDIN_DIR");
            Environment.SetEnvironmentVariable("OUTLOOK_STANDIN_DIR", Path.Combine(dir, "Outlook"));
            List<string> seen = null;
            try
            {
                Ui.Run(() =>
                {
                    // As the list's context menu creates it: the current folder's name and the file's connection.
                    System.Data.DataTable folder = new System.Data.DataTable { TableName = "A" };
                    seen = Drive(Shown(new WEBCONTACT.Assistant_export(folder, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mdb)), w =>
                    {
                        // Outlook is exported straight from page 1, with no Next.
                        Format(w, "Microsoft Outlook");              // exported from page 1
                        Export(w);
                    });
                });
            }
            finally { Environment.SetEnvironmentVariable("OUTLOOK_STANDIN_DIR", outlook); }
            // The text is tab-separated with no trailing spaces, under Outlook field names, and
            // has no Annonce column.
            Assert.Equal(new[] {
                "FullName\tBusinessAddressStreet\tBusinessAddressPostalCode\tBusinessAddressCity\tBusinessTelephoneNumber\tBusiness2TelephoneNumber\tMobileTelephoneNumber\tBusinessFaxNumber\tEmail1Address\tWebPage",
                "Boulangerie 1\t1 rue Haute\t75001\tParis\t0102030401\t\t0600000001\t0199999999\tc1@exemple.fr\twww.c1.fr",
                "Boulangerie 2\t2 rue Haute\t75002\tParis\t0102030402\t\t0600000002\t0199999999\tc2@exemple.fr\twww.c2.fr" },
                File.ReadAllLines(Path.Combine(dir, "Outlook", "Dossiers personnels", Res("NomDossierOutlook"), "contacts.txt")));
            Assert.Equal(string.Format(Res("msg_nbficheOutlook"), 2), seen.Last());
        }

        [Fact]
        public void Wizard_RefusesNoTickedFolder_NoDestination_CommaWithoutQualifier_AndAnEmptyFolder()
        {
            string mdb = NewContactFile("A", "Vide");
            AddContacts(mdb, "A", "Boulangerie", 1);
            Ui.Run(() =>
            {
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                {
                    Form w = Shown(new WEBCONTACT.Assistant_export(mdb));
                    Next(w);
                    Next(w);                                     // no folder ticked
                    // The page field stays at 2 because no folder was ticked.
                    Assert.Equal(2, Ui.Get<int>(w, "page"));
                    Tick(w, "A");
                    Next(w);
                    Next(w);                                     // no destination file
                    Assert.Equal(3, Ui.Get<int>(w, "page"));
                    Destination(w, Path.Combine(dir, "fiches"));
                    // A comma field separator with no text qualifier chosen.
                    Ui.Get<ComboBox>(w, "cmbsepar_champ").SelectedItem = "Virgule";
                    Next(w);                                     // a comma needs a text qualifier
                    Assert.Equal(3, Ui.Get<int>(w, "page"));
                    Ui.Pump(100);
                    Assert.Equal(new[] { Res("msg_dossierExport"), Res("msg_renseignerChamp"),
                        "Vous devez préciser un identificateur de texte pour ce séparateur de champ." }, msg.Seen);
                    w.Close();

                    msg.Seen.Clear();
                    w = Shown(new WEBCONTACT.Assistant_export(mdb));
                    Next(w);
                    // Only the empty folder is ticked.
                    Tick(w, "Vide");                             // an empty folder
                    Next(w);
                    Destination(w, Path.Combine(dir, "vide"));
                    Next(w);
                    Export(w);
                    Ui.Pump(100);
                    Assert.Equal(new[] { Res("msg_dossierVide") }, msg.Seen);
                }
            });
            // Only the contact file is left, so none of the refused runs wrote an export file.
            Assert.Equal(new[] { "contacts.mdb" }, Directory.GetFiles(dir).Select(Path.GetFileName));
        }
    }
}
