// The Recherche menu — quick search, advanced search, filter and de-duplication.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WEBCONTACT;
using Xunit;

namespace WebContact.Tests
{
    /// <summary>
    /// Each test drives the search forms through their private handlers and checks both the lists
    /// on screen and the rows the forms write to the contact file.
    /// </summary>
    public class SearchTests
    {
        /// <summary>
        /// Folder that WithMain fills and shows.
        /// </summary>
        const string Capture = "RésultatCapture";

        /// <summary>
        /// The names are sorted by ordinal comparison, so assertions do not depend on list order.
        /// Upper case sorts before lower case, so "Beta" comes before "alpha" ('B' is 66, 'a' is
        /// 97).
        /// </summary>
        static string[] Names(ListView l) { return l.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s, StringComparer.Ordinal).ToArray(); }
        /// <summary>
        /// Not sorted: the order is the one the ListView's SelectedItems gives.
        /// </summary>
        static string[] Selected(ListView l) { return l.SelectedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray(); }
        /// <summary>
        /// Takes only the first column of each row, sorted the same way as Names.
        /// </summary>
        static string[] Column(string mdb, string sql) { return Ui.Rows(mdb, sql).Select(r => r[0]).OrderBy(s => s, StringComparer.Ordinal).ToArray(); }
        /// <summary>
        /// IndexOf returns -1 for a missing item, and SelectedIndex = -1 clears the selection
        /// instead of throwing, so a mistyped item shows up as a wrong result rather than as an
        /// exception.
        /// </summary>
        static void Pick(ComboBox c, string item) { c.SelectedIndex = c.Items.IndexOf(item); }
        static T Field<T>(object form, string name) { return Ui.Get<T>(form, name); }

        /// <summary>Answers the modal form of type T by running work on it once its ShowDialog loop runs.</summary>
        static Ui.Answerer Drive<T>(Action<T> work) where T : Form
        {
            // The answerer calls this from its timer tick; BeginInvoke queues the work on the
            // form, so work that opens further modal dialogs does not run inside the tick.
            return Ui.Answer(f => f is T, f => f.BeginInvoke((Action)(() => work((T)f))));
        }

        /// <summary>The main window on its default contact file, with three contacts in RésultatCapture (shown).</summary>
        static void WithMain(string[] names, string[] towns, Action<Form1, string> body)
        {
            Ui.Run(() =>
            {
                Form1 main = Ui.StartMain();
                try
                {
                    // Contact i gets the address "i rue X", so only the contact at index 1
                    // contains "1 rue". All share postal code 75000.
                    for (int i = 0; i < names.Length; i++) Ui.Insert(Ui.DefaultMdb, Capture, names[i], i + " rue X", "75000", towns[i]);
                    // The folder is shown after the inserts, so the list holds them.
                    ShowFolder(main, Capture);
                    body(main, Ui.DefaultMdb);
                }
                finally { Ui.CloseMain(main); }
            });
        }

        /// <summary>Selects the folder's node in the main window's tree and loads its contacts.</summary>
        static void ShowFolder(Form1 main, string folder)
        {
            TreeView tree = Field<TreeView>(main, "treeView1");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == folder);
            // Selecting the node is followed by a direct call that loads the named folder's
            // contacts into the list.
            Ui.Call(main, "selectionerDossier", folder);
        }

        /// <summary>A contact file in a new temporary folder: INTERNAL and the given folders, with the program's columns.</summary>
        static string NewMdb(params string[] folders)
        {
            // A unique directory per call (a Guid in "N" form has no hyphens), so tests never
            // share a file; callers delete the whole directory in their finally block.
            string mdb = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "search" + Guid.NewGuid().ToString("N"))).FullName, "contacts.mdb");
            using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + mdb))
            {
                c.Open();
                new Mono.Data.Sqlite.SqliteCommand("CREATE TABLE INTERNAL (NumVersion char(64))", c).ExecuteNonQuery();
                foreach (string f in folders)
                    new Mono.Data.Sqlite.SqliteCommand("CREATE TABLE [" + f + "] (Nom, Adresse, codepostal, Ville, Pays, Telephone1, Telephone2, Mobile, Telecopie, Email, N°Siret, CodeNaf, Effectif, Siteweb, Annonce)", c).ExecuteNonQuery();
            }
            return mdb;
        }

        [Fact]
        public void QuickSearchSelectsNextAndPreviousMatchesInOneWindowAtATime()
        {
            WithMain(new[] { "Alpha", "Beta", "Alphabet" }, new[] { "Paris", "Lyon", "Lyon" }, (main, mdb) =>
            {
                ListView list = Field<ListView>(main, "listView1");
                // Menu, then the list's toolbar button: a second window is refused while one is open.
                Ui.Click(main, "rechercheRapideToolStripMenuItem_Click");
                Ui.Click(main, "toolStripButton3_Click");
                // Single asserts that the second command opened no second window.
                frmRechRapid f = Application.OpenForms.OfType<frmRechRapid>().Single();
                Pick(Field<ComboBox>(f, "cmbchamp"), "Nom");
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                {
                    Ui.Click(f, "btn_suivt_Click");                  // no text: refused
                    Ui.Pump(300);
                    Assert.Equal(new[] { "Veuillez renseigner le contenu d'un champ" }, msg.Seen);
                    // The lower-case text is meant to find "Alpha" and "Alphabet", so this
                    // comparison ignores case.
                    Field<TextBox>(f, "txtrecher").Text = "alpha";
                    Ui.Click(f, "btn_suivt_Click");
                    Assert.Equal(new[] { "Alpha" }, Selected(list));
                    Ui.Click(f, "btn_suivt_Click");
                    Assert.Equal(new[] { "Alphabet" }, Selected(list));
                    // Alpha and Alphabet are the only matches, so the third search runs past the
                    // end.
                    Ui.Click(f, "btn_suivt_Click");                  // past the end: message, last match kept
                    Ui.Pump(300);
                    Assert.Equal(new[] { "Alphabet" }, Selected(list));
                    Assert.Equal("Recherche terminée", msg.Seen.Last());
                    // Going back from the last match lands on the previous one, Alpha.
                    Ui.Click(f, "btn_preced_Click");
                    Assert.Equal(new[] { "Alpha" }, Selected(list));
                }
                Ui.Click(f, "btn_annuler_Click");
                Ui.Pump(200);

                // Closed, so the list's context menu opens a new one; "Egal à" matches whole cells only
                // (the list reloaded starts the search from its top).
                ShowFolder(main, Capture);
                Ui.Click(main, "toolStripMenuItem4_Click");
                f = Application.OpenForms.OfType<frmRechRapid>().Single();
                Pick(Field<ComboBox>(f, "cmbchamp"), "Nom");
                Pick(Field<ComboBox>(f, "cmbcomp"), "Egal à");
                Field<TextBox>(f, "txtrecher").Text = "ALPHA";
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                {
                    // The second click finds no further whole-cell match; it may show only the
                    // single message asserted below.
                    Ui.Click(f, "btn_suivt_Click");
                    Ui.Click(f, "btn_suivt_Click");
                    Ui.Pump(300);
                    Assert.Equal(new[] { "Alpha" }, Selected(list));
                    Assert.Single(msg.Seen);
                }
                f.Close();
            });
        }

        /// <summary>One advanced search from the main window's menu: the question's buttons (null when not asked); messages go to seen.</summary>
        static string AdvancedSearch(Form1 main, string champ, string text, DialogResult answer, List<string> seen)
        {
            // Stays null when the replace-or-keep question never opens.
            string asked = null;
            using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
            using (Ui.Answer(f => f is frmdialogRecherche, f => { frmdialogRecherche d = (frmdialogRecherche)f; asked = d.btn_remplacer.Text + (d.btn_conserver.Visible ? "/Conserver" : ""); f.DialogResult = answer; }))
            using (Drive<frmRechercheAvance>(f =>
            {
                Pick(Field<ComboBox>(f, "cmbchamp"), champ);
                Field<TextBox>(f, "txtrubriq").Text = text;
                Ui.Click(f, "btn_recher_Click");
            }))
            {
                Ui.Click(main, "rechercheAvancéeToolStripMenuItem_Click");
                // Lets the queued search work and any reloads finish before the messages are
                // copied.
                Ui.Pump(200);
                seen.AddRange(msg.Seen);
            }
            return asked;
        }

        [Fact]
        public void AdvancedSearchStoresItsHitsInRésultatRechercheReplacingOrKeepingEarlierOnes()
        {
            WithMain(new[] { "Alpha", "Beta", "Gamma" }, new[] { "Paris", "Lyon", "Lyon" }, (main, mdb) =>
            {
                ListView list = Field<ListView>(main, "listView1");
                List<string> seen = new List<string>();
                const string Hits = "select Nom from RésultatRecherche";

                // Nothing stored yet: "Valider" only; the tree and the list then show the results.
                Assert.Equal("Valider", AdvancedSearch(main, "Ville", "lyon", DialogResult.Yes, seen));
                // "lyon" matches the two towns spelled "Lyon", so the search ignores case.
                Assert.Equal(new[] { "Beta", "Gamma" }, Column(mdb, Hits));
                Assert.Equal("RésultatRecherche", Field<TreeView>(main, "treeView1").SelectedNode.Text);
                Assert.Equal(new[] { "Beta", "Gamma" }, Names(list));

                // Earlier results: keep (No) adds, Cancel stores nothing, replace (Yes) empties first.
                Assert.Equal("Remplacer/Conserver", AdvancedSearch(main, "Nom", "alpha", DialogResult.No, seen));
                // No keeps Beta and Gamma and adds Alpha.
                Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Column(mdb, Hits));
                Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Names(list));
                AdvancedSearch(main, "Tous les champs", "1 rue", DialogResult.Cancel, seen);
                Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Column(mdb, Hits));
                // "1 rue" matches only Beta's address "1 rue X", and Yes clears the earlier three
                // hits first.
                AdvancedSearch(main, "Tous les champs", "1 rue", DialogResult.Yes, seen);
                Assert.Equal(new[] { "Beta" }, Column(mdb, Hits));
                Assert.Equal(new[] { "Beta" }, Names(list));

                // Nothing found: a message, no question, nothing changed.
                seen.Clear();
                Assert.Null(AdvancedSearch(main, "Nom", "zzz", DialogResult.Yes, seen));
                // Seen was cleared first, so this message is the only one shown.
                Assert.StartsWith("Votre element n'as pu etre retrouvé.", seen.Single());
                Assert.Equal(new[] { "Beta" }, Column(mdb, Hits));
                // A contact found in two fields (Alpha: its name and Paris) is stored once.
                AdvancedSearch(main, "Tous les champs", "a", DialogResult.Yes, seen);
                // "a" is found in every contact; Alpha matches both in its name and in "Paris" and
                // is still stored once.
                Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Column(mdb, Hits));
            });
        }

        [Fact]
        public void AdvancedSearchOnAFileWithoutRésultatRechercheCreatesItWithTheHits()
        {
            // The file has no results folder, only INTERNAL and Clients.
            string mdb = NewMdb("Clients");
            try
            {
                Ui.Insert(mdb, "Clients", "Alpha", "1 rue A", "75001", "Paris");
                Ui.Insert(mdb, "Clients", "Beta", "2 rue B", "69001", "Lyon");
                Ui.Run(() =>
                {
                    // As Form1 creates it: the file, its tables (TABLE_NAME third), the tree and its root node.
                    System.Data.DataTable tables = new System.Data.DataTable();
                    // The columns stand in for a schema table whose third column holds the table
                    // names.
                    foreach (string c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME" }) tables.Columns.Add(c);
                    foreach (string t in Column(mdb, "select name from sqlite_master")) tables.Rows.Add(null, null, t);
                    TreeView tree = new TreeView();
                    TreeNode root = tree.Nodes.Add("Tous les dossiers");
                    // The form gets the bare tree and root by reference, as the main window would
                    // pass them.
                    frmRechercheAvance f = new frmRechercheAvance(mdb, tables, ref tree, ref root);
                    f.Show();
                    Ui.Pump(100);
                    Field<TextBox>(f, "txtrubriq").Text = "beta";
                    using (Ui.Answerer asked = Ui.Answer(x => x is frmdialogRecherche, x => x.DialogResult = DialogResult.Cancel))
                    using (Ui.AnswerMessages(DialogResult.OK))
                    {
                        Ui.Click(f, "btn_recher_Click");
                        // With no earlier results to replace or keep, no question is asked.
                        Assert.Empty(asked.Seen);
                    }
                    // The form adds the new folder's node to the passed tree and selects it.
                    Assert.Equal("RésultatRecherche", tree.SelectedNode.Text);
                });
                Assert.Equal(new[] { "Beta" }, Column(mdb, "select Nom from RésultatRecherche"));
            }
            finally { Directory.Delete(Path.GetDirectoryName(mdb), true); }
        }

        [Fact]
        public void FilterSavesTheMatchingContactsIntoFiltreAndTheShownFiltreIsReloaded()
        {
            WithMain(new[] { "Alpha", "Beta", "Gamma" }, new[] { "Paris", "Lyon", "Lyon" }, (main, mdb) =>
            {
                List<string> shown = new List<string>();
                Action<string, bool> filter = (value, save) =>
                {
                    using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                    using (Ui.Answer(f => f is frmDialogEnregistrement, f => f.DialogResult = ((frmDialogEnregistrement)f).lblFiltre.Visible ? DialogResult.OK : DialogResult.Abort))
                    using (Drive<frmFiltreFiche>(w =>
                    {
                        Pick(Field<ComboBox>(w, "cmbDossier"), Capture);
                        Pick(Field<ComboBox>(w, "cmbRubrique"), "Ville");
                        Field<TextBox>(w, "txtValeur").Text = value;
                        Ui.Click(w, "cmdFiltrer_Click");
                        shown.Clear();
                        // Holds the filtered names followed by any messages, so a search that
                        // finds nothing leaves only its message.
                        shown.AddRange(Names(Field<ListView>(w, "lstFiche")).Concat(msg.Seen));
                        // Saving only when asked lets the zzz case check that Filtre is left
                        // unchanged.
                        if (save) Ui.Click(w, "cmdEnregistrer_Click");
                        w.Close();
                    }))
                        Ui.Click(main, "filtrerFichesToolStripMenuItem_Click");
                };

                filter("lyon", true);                                 // creates Filtre
                Assert.Equal(new[] { "Beta", "Gamma" }, shown);
                Assert.Equal(new[] { "Beta", "Gamma" }, Column(mdb, "select Nom from Filtre"));

                // The file reopened shows Filtre; a filtering saved over it is shown at once.
                Ui.Call(main, "AfficherNoeud");
                ShowFolder(main, "Filtre");
                filter("paris", true);
                Assert.Equal(new[] { "Alpha" }, Column(mdb, "select Nom from Filtre"));
                // While Filtre is shown, saving over it refreshes the main list at once.
                Assert.Equal(new[] { "Alpha" }, Names(Field<ListView>(main, "listView1")));

                filter("zzz", false);                                 // nothing found: a message, Filtre kept
                Assert.StartsWith("Aucune ligne ne correspond", shown.Single());
                Assert.Equal(new[] { "Alpha" }, Column(mdb, "select Nom from Filtre"));
            });
        }

        [Fact]
        public void DeduplicationSavesTheKeptContactsOverTheShownFolder()
        {
            // Alpha and ALPHA differ only in case, so a name comparison that ignores case pairs
            // them.
            WithMain(new[] { "Alpha", "ALPHA", "Beta" }, new[] { "Paris", "Lyon", "Lyon" }, (main, mdb) =>
            {
                string[] kept = null, removed = null;
                using (Ui.Answer(f => f is frmDialogEnregistrement, f => f.DialogResult = DialogResult.OK))
                using (Drive<frmDedoublonnage>(d =>
                {
                    Pick(Field<ComboBox>(d, "cmbDossier"), Capture);
                    Pick(Field<ComboBox>(d, "cmbRubrique1"), "Nom");
                    Ui.Click(d, "cmdRechdble_Click");
                    kept = Names(d.lstFicheretenue);
                    removed = Names(Field<ListView>(d, "lstFicheretire"));
                    // Saves the kept rows over the folder; the save prompt is answered OK above.
                    Ui.Click(d, "toolStripButton9_Click");
                    d.Close();
                }))
                    Ui.Click(main, "dédoublonnageToolStripMenuItem_Click");
                Assert.Equal(new[] { "Alpha", "Beta" }, kept);
                Assert.Equal(new[] { "ALPHA" }, removed);
                Assert.Equal(new[] { "Alpha", "Beta" }, Column(mdb, "select Nom from [" + Capture + "]"));
                // The work table Doublon must not remain in the file.
                Assert.Empty(Ui.Rows(mdb, "select name from sqlite_master where name='Doublon'"));
                Assert.Equal(new[] { "Alpha", "Beta" }, Names(Field<ListView>(main, "listView1")));
            });
        }

        [Fact]
        public void DeduplicationComparesTwoFieldsAndLetsTheUserMoveViewSearchDeleteAndExportRows()
        {
            string mdb = NewMdb("Clients", "Vide");
            try
            {
                // Rows 1 and 2 differ in name case and in the comma of the address; rows 1 and 3
                // share a name but not the site.
                string[][] rows = { new[] { "Alpha", "1 rue A", "www.a.fr", "Paris" }, new[] { "alpha", "1, rue A", "www.a.fr", "Paris" },
                                    new[] { "Alpha", "5 rue E", "www.b.fr", "Paris" }, new[] { "Beta", "2 rue B", "www.a.fr", "Lyon" } };
                // The site goes in the tenth value, which Insert maps to Siteweb; the e-mail
                // before it is left empty.
                foreach (string[] r in rows) Ui.Insert(mdb, "Clients", r[0], r[1], "75001", r[3], "", "", "", "", "", r[2]);
                Ui.Run(() =>
                {
                    frmDedoublonnage d = new frmDedoublonnage(mdb);
                    try
                    {
                        d.Show();
                        Ui.Pump(100);
                        ListView kept = d.lstFicheretenue, removed = Field<ListView>(d, "lstFicheretire");
                        ComboBox folder = Field<ComboBox>(d, "cmbDossier"), r1 = Field<ComboBox>(d, "cmbRubrique1"), r2 = Field<ComboBox>(d, "cmbRubrique2");
                        // INTERNAL is not offered, only the two folders.
                        Assert.Equal(new[] { "Clients", "Vide" }, folder.Items.Cast<string>().OrderBy(x => x));
                        Pick(folder, "Clients");
                        using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                        {
                            Ui.Click(d, "cmdRechdble_Click");                   // no field
                            Pick(r1, "Ville"); Pick(r2, "Ville");
                            Ui.Click(d, "toolStripButton4_Click");              // the same field twice
                            Pick(r1, "Nom"); Pick(r2, "Adresse");
                            Ui.Click(d, "appliquerToolStripMenuItem_Click");    // no duplicate: all kept
                            Ui.Pump(300);
                            // Three messages: no field chosen, the same field chosen twice, and no
                            // duplicate found (Alpha's addresses "1 rue A" and "1, rue A" differ).
                            Assert.Equal(3, msg.Seen.Count);
                            Assert.Equal(4, kept.Items.Count);
                            Assert.Empty(removed.Items);
                        }
                        Pick(r2, "SiteWeb");
                        Ui.Click(d, "cmdRechdble_Click");
                        Assert.Equal(new[] { "Alpha", "Alpha", "Beta" }, Names(kept));
                        // Name plus site pairs rows 1 and 2; row 3 has another site, and Beta has
                        // no match.
                        Assert.Equal(new[] { "alpha" }, Names(removed));

                        // Rows move between the lists; a kept row is viewed, and searched for.
                        Func<ListView, string, ListViewItem> row = (l, name) => l.Items.Cast<ListViewItem>().First(i => i.Text == name);
                        row(kept, "Beta").Selected = true;
                        Ui.Click(d, "cmdRetirerRetenu_Click");
                        Assert.Equal(new[] { "Beta", "alpha" }, Names(removed));
                        row(removed, "Beta").Selected = true;
                        Ui.Click(d, "cmdRecupererRetirer_Click");
                        Assert.Equal(new[] { "Alpha", "Alpha", "Beta" }, Names(kept));
                        foreach (ListViewItem i in kept.Items) i.Selected = i.Text == "Beta";
                        string town = null;
                        using (Ui.Answer(f => f is frmDetail, f => { town = ((frmDetail)f).txtVille.Text; f.Close(); }))
                            Ui.Click(d, "cmdDetailsRetenu_Click");
                        Assert.Equal("Lyon", town);
                        row(kept, "Beta").Selected = false;
                        // The search form keeps its position in a static field; 10 lies past the
                        // end of these short lists.
                        frmRechRapid.j = 10;                     // left by a search that ended low in a longer list: each list is searched from its top
                        Ui.Click(d, "cmdRechercherRetenu_Click");
                        frmRechRapid q = Application.OpenForms.OfType<frmRechRapid>().Single();
                        Pick(Field<ComboBox>(q, "cmbchamp"), "Ville");
                        Field<TextBox>(q, "txtrecher").Text = "lyon";
                        Ui.Click(q, "btn_suivt_Click");
                        q.Close();
                        // Beta is the only kept row in Lyon.
                        Assert.Equal(new[] { "Beta" }, Selected(kept));
                        Ui.Click(d, "cmdRechRetire_Click");
                        q = Application.OpenForms.OfType<frmRechRapid>().Single();
                        Pick(Field<ComboBox>(q, "cmbchamp"), "Nom");
                        Field<TextBox>(q, "txtrecher").Text = "alpha";
                        Ui.Click(q, "btn_suivt_Click");
                        q.Close();
                        Assert.Equal(new[] { "alpha" }, Selected(removed));

                        // Deleted from the folder itself; the kept list is exported through Doublon.
                        using (Ui.AnswerMessages(DialogResult.Yes))
                            Ui.Click(d, "cmdSupprimerRetenu_Click");
                        Assert.Equal(new[] { "Alpha", "Alpha" }, Names(kept));
                        // Only Beta leaves the table; the removed row "alpha" is still there.
                        Assert.Equal(new[] { "Alpha", "Alpha", "alpha" }, Column(mdb, "select Nom from Clients"));
                        string exported = null;
                        // Doublon is read while the export wizard is open, the only time the table
                        // exists.
                        using (Ui.Answer(f => f is Assistant_export, f => { exported = string.Join(",", Column(mdb, "select Nom from Doublon")); f.Close(); }))
                            Ui.Click(d, "toolStripButton3_Click");
                        Assert.Equal("Alpha,Alpha", exported);

                        // An empty folder: a message, the lists emptied.
                        Pick(folder, "Vide");
                        using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                        {
                            Ui.Click(d, "toolStripButton5_Click");
                            Ui.Pump(300);
                            Assert.Single(msg.Seen);
                        }
                        // Both lists are emptied after the empty folder is searched.
                        Assert.Equal(0, kept.Items.Count + removed.Items.Count);
                    }
                    finally { d.Close(); }
                });
                // The Doublon table is gone once the form has closed.
                Assert.Empty(Ui.Rows(mdb, "select name from sqlite_master where name='Doublon'"));   // dropped on closing
            }
            finally { Directory.Delete(Path.GetDirectoryName(mdb), true); }
        }
    }
}
