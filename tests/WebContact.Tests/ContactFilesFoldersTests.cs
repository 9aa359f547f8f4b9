// Contact files, folders and contacts, run from the main window through its own handlers, each test on a
// contact file of its own (a temporary folder) that the registry names as the current one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using WEBCONTACT;
using Xunit;
using R = WEBCONTACT.Properties.Resources;

namespace WebContact.Tests
{
    /// <summary>
    /// Drives the main window through its own handlers and named controls, then checks both the
    /// window and the SQLite contact file. The window is used to create, open and switch contact
    /// files, to manage folders (tables) and to edit, copy, move and delete contacts. Each test
    /// builds a file with NewMdb in its own temporary folder, writes it into the registry's
    /// recent-file slots with Start, and runs its steps inside Ui.Run. Dialogs are answered by
    /// Ui.Answerer objects, which must exist before the click that shows the dialog and are
    /// disposed after it. Tree, Folders, Tables, Names and Listed read the resulting state back.
    /// </summary>
    public class ContactFilesFoldersTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps each test's files apart. xUnit builds a new instance for
        /// every test, so the constructor and Dispose bracket exactly one test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "wc-" + Guid.NewGuid().ToString("N"));

        public ContactFilesFoldersTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// The delete is recursive, so it also removes every file a test created in the folder, not
        /// only the contact file.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>A contact file as the program makes it (INTERNAL, the two result folders), and, when contacts are named, a folder
        /// "Clients" holding them (address "1 rue " + name).</summary>
        string NewMdb(string name, params string[] clients)
        {
            string path = Path.Combine(dir, name);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + path))
            {
                c.Open();
                // Builds the statements as INTERNAL followed by the folder tables. With no
                // contacts, Take(2) keeps only the two result folders; with contacts, Take(3) adds
                // Clients. For example, NewMdb("c.mdb", "Durand", "Martin") creates INTERNAL,
                // RésultatCapture, RésultatRecherche and Clients.
                foreach (string sql in new[] { "CREATE TABLE INTERNAL (NumVersion char(64))" }.Concat(new[] { "RésultatCapture", "RésultatRecherche", "Clients" }.Take(clients.Length == 0 ? 2 : 3).Select(f =>
                    "CREATE TABLE [" + f + "] (Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),CodeNaf char(64),Effectif char(64),Siteweb char(128),Annonce char(128))")))
                    using (SqliteCommand cmd = new SqliteCommand(sql, c)) cmd.ExecuteNonQuery();
            }
            // Inserts run after the creating connection is closed. Each address comes from the
            // name, so "Martin" gets "1 rue Martin"; the copy/move test relies on this to build a
            // second Martin with the same name and address.
            foreach (string n in clients) Ui.Insert(path, "Clients", n, "1 rue " + n);
            return path;
        }

        /// <summary>The main window on the given file, named as the newest recent file (older: the next one), the folder selected.</summary>
        static Form1 Start(string mdb, string folder = null, string older = "")
        {
            // Slot 4 receives the file to open and slot 3 the older one, while slots 1 and 2 are
            // emptied, so the window's recent list holds only these two. Passing "" for mdb leaves
            // slot 4 empty, which the open test uses to start on the default file.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\Pelrolix\webcontact\Fichiermdb"))
            {
                k.SetValue("chemin_mdb1", ""); k.SetValue("chemin_mdb2", ""); k.SetValue("chemin_mdb3", older); k.SetValue("chemin_mdb4", mdb);
            }
            // StartMain reads these registry values, so they must be written before it.
            Form1 main = Ui.StartMain();
            if (folder != null) Select(main, folder);
            return main;
        }

        static TreeView Tree(Form1 main) { return Ui.Get<TreeView>(main, "treeView1"); }

        /// <summary>
        /// Reads the children of the root node ("Tous les dossiers"), which are the folder names,
        /// in tree order.
        /// </summary>
        static string[] Folders(Form1 main) { return Tree(main).Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray(); }

        /// <summary>
        /// Reads the tables from sqlite_master, sorted by name; these are the folders plus
        /// INTERNAL.
        /// </summary>
        static string[] Tables(string mdb) { return Ui.Rows(mdb, "select name from sqlite_master where type='table' order by name").Select(r => r[0]).ToArray(); }

        /// <summary>
        /// Trim removes any padding spaces so the stored names compare equal to plain strings.
        /// </summary>
        static string[] Names(string mdb, string folder) { return Ui.Rows(mdb, "select Nom from [" + folder + "] order by Nom").Select(r => r[0].Trim()).ToArray(); }

        /// <summary>
        /// The list is sorted so the assertions do not depend on the list view's own order.
        /// </summary>
        static string[] Listed(Form1 main) { return main.listView1.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray(); }

        /// <summary>Selects a folder in the tree (null: "Tous les dossiers"), loading it even if it was selected.</summary>
        static void Select(Form1 main, string folder)
        {
            TreeView tree = Tree(main);
            // First throws if no folder has that text, so a misspelt folder fails the test at this
            // point.
            TreeNode node = folder == null ? tree.Nodes[0] : tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == folder);
            // Re-selecting the node that is already selected would not reload it, so the selection
            // first moves elsewhere. For the root it moves to the root's first child, and for a
            // folder it moves to the root.
            if (tree.SelectedNode == node) tree.SelectedNode = node == tree.Nodes[0] ? node.Nodes[0] : tree.Nodes[0];
            tree.SelectedNode = node;
            // Pumping lets the selection handlers run and fill the list before the caller reads
            // it.
            Ui.Pump(100);
        }

        static void SelectItems(Form1 main, params string[] names)
        {
            // Selects exactly the named items and deselects every other one. Every item whose text
            // is listed is selected, including duplicates.
            foreach (ListViewItem i in main.listView1.Items) i.Selected = names.Contains(i.Text);
        }

        /// <summary>Types a path into Mono's file dialog and presses its Open/Save button.</summary>
        static Ui.Answerer Choose(FileDialog d, string path)
        {
            // Finds the dialog window by its title, then fills in the file name and presses the
            // button of the Mono dialog's own controls.
            return Ui.Answer(f => f.Text == d.Title, f => { Ui.Get<ComboBox>(d, "fileNameComboBox").Text = path; Ui.Get<Button>(d, "openSaveButton").PerformClick(); });
        }

        /// <summary>Answers the folder-name dialog with the names in turn, then cancels it.</summary>
        static Ui.Answerer FolderName(params string[] names)
        {
            // Each showing of the dialog takes the next name from the queue. Once the queue is
            // empty the dialog is cancelled, which ends the handler's retry loop. FolderName("",
            // "a]b", "Clients") answers three times and cancels a fourth showing.
            Queue<string> q = new Queue<string>(names);
            return Ui.Answer(f => f is frmAjoutTable, f =>
            {
                if (q.Count == 0) { f.DialogResult = DialogResult.Cancel; return; }
                Ui.Get<TextBox>(f, "txtNomDossier").Text = q.Dequeue();
                Ui.Get<Button>(f, "btnOk").PerformClick();
            });
        }

        [Fact]
        public void NewFileBecomesCurrentAndTheFileItReplacesIsDeleted()
        {
            // The old file holds only the two result folders. The new file does not exist yet; the
            // Save dialog names it.
            string old = NewMdb("ancien.mdb"), nouveau = Path.Combine(dir, "nouveau.mdb");
            Ui.Run(() =>
            {
                Form1 main = Start(old);
                // The answerer is created before the click so it is waiting when the Save dialog
                // opens, and it stops after the click returns.
                using (Choose(Ui.Get<SaveFileDialog>(main, "saveFileDialog1"), nouveau))
                    Ui.Click(main, "nouveauToolStripMenuItem_Click");
                Assert.Equal(nouveau, main._fichier_mdb);
                Assert.Equal("Fichier mdb courant : nouveau.mdb", main.fichier_mdb.Text);
                // The new file is created with INTERNAL and the two result folders only, with no
                // Clients table.
                Assert.Equal(new[] { "INTERNAL", "RésultatCapture", "RésultatRecherche" }, Tables(nouveau));
                Assert.Equal(new[] { "RésultatCapture", "RésultatRecherche" }, Folders(main));
                // The file that was current before is gone from disk once the new one replaces it.
                Assert.False(File.Exists(old));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void OpenLoadsAnotherFileButRefusesAnIncompatibleOneAndTheOneAlreadyOpen()
        {
            // The plain file has a single one-column Clients table and no INTERNAL table; this is
            // the file the program must refuse.
            string other = NewMdb("autre.mdb", "Durand"), plain = Path.Combine(dir, "simple.mdb");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + plain))
            using (SqliteCommand cmd = new SqliteCommand("CREATE TABLE Clients (Nom char(128))", c)) { c.Open(); cmd.ExecuteNonQuery(); }
            Ui.Run(() =>
            {
                Form1 main = Start(""); // the default contact file
                OpenFileDialog d = Ui.Get<OpenFileDialog>(main, "openFileDialog1");
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                {
                    // Two refusals come in order. The incompatible file gives the two-part message
                    // joined by CRLF, and the file already open gives the already-open message.
                    foreach (string refused in new[] { plain, Ui.DefaultMdb })
                        using (Choose(d, refused))
                            Ui.Click(main, "ouvrirToolStripMenuItem_Click");
                    Assert.Equal(new[] { R.msg_mdbIncompatible + "\r\n" + R.msg_mdbIncompatible2, R.msg_FichiermdbOuvert }, msg.Seen);
                }
                // After both refusals the default file stays current and is still on disk.
                Assert.Equal(Ui.DefaultMdb, main._fichier_mdb);
                Assert.True(File.Exists(Ui.DefaultMdb));
                using (Choose(d, other))
                    Ui.Click(main, "ouvrirToolStripMenuItem_Click");
                Assert.Equal("Fichier mdb courant : autre.mdb", main.fichier_mdb.Text);
                Assert.Contains("Clients", Folders(main));
                // Opening another file deletes the default file it replaces, just as New deletes
                // the file it replaces.
                Assert.False(File.Exists(Ui.DefaultMdb));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void RecentFileOfTheMenuOpensAndTheListIsSavedAtCloseNewestFirstEachOnce()
        {
            string b = NewMdb("b.mdb", "Durand"), c = Path.Combine(dir, "c.mdb");
            Ui.Run(() =>
            {
                // The default file is the newest slot and b the older one. The menu lists the
                // newest first, so mdb1 shows the default file and mdb2 shows b.mdb.
                Form1 main = Start(Ui.DefaultMdb, null, b);
                ToolStripMenuItem mdb2 = Ui.Get<ToolStripMenuItem>(main, "mdb2");
                Assert.Equal("b.mdb", mdb2.Text);
                mdb2.PerformClick();
                Assert.Equal(b, main._fichier_mdb);
                Assert.Equal("Fichier mdb courant : b.mdb", main.fichier_mdb.Text);
                Assert.Contains("Clients", Folders(main));
                // The item of the current file is checked.
                Assert.True(mdb2.Checked);
                // Creating c makes c the newest file before the window closes.
                using (Choose(Ui.Get<SaveFileDialog>(main, "saveFileDialog1"), c))
                    Ui.Click(main, "nouveauToolStripMenuItem_Click");
                Ui.CloseMain(main);
                // At close the slots run from oldest (1) to newest (4): empty, default, b, c. Each
                // file appears once even though b was opened again from the menu.
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\Pelrolix\webcontact\Fichiermdb"))
                    Assert.Equal(new object[] { "", Ui.DefaultMdb, b, c }, new[] { 1, 2, 3, 4 }.Select(i => k.GetValue("chemin_mdb" + i)));
                Assert.False(File.Exists(c));
                // At the next start the newest, deleted by the evaluation build, gives way to the default file, listed once.
                main = Ui.StartMain();
                // Ui.Get yields null for a menu item that does not exist. The mapping keeps that
                // null, so only two recent items are present at the next start.
                Assert.Equal(new[] { "webcontact.mdb", "b.mdb", null, null }, new[] { "mdb1", "mdb2", "mdb3", "mdb4" }.Select(m => Ui.Get<ToolStripMenuItem>(main, m)).Select(m => m == null ? null : m.Text));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void NewFolderIsCreatedAndSelectedAfterRefusedNames()
        {
            // This file has no Clients table, so "Clients" is a free name for the new folder.
            string mdb = NewMdb("c.mdb");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb);
                // The message answerer wraps the folder-name answerer so it records every message
                // raised during the dialog's retry loop.
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                using (FolderName("", "a]b", "Clients"))
                {
                    Ui.Click(main, "nouveauDossier_Click");
                    // An empty name and a name containing ']' each get the same error and the
                    // dialog is shown again. "Clients" is then accepted.
                    Assert.Equal(new[] { R.msg_erreurAjoutrDossier, R.msg_erreurAjoutrDossier, R.msg_dossierOk }, msg.Seen);
                }
                Assert.Contains("Clients", Tables(mdb));
                // The new folder becomes the selected node.
                Assert.Equal("Clients", Tree(main).SelectedNode.Text);
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void RenameCopiesTheContactsUnderTheNewNameAndDropsTheOldFolder()
        {
            string mdb = NewMdb("c.mdb", "Durand", "Martin");
            Ui.Run(() =>
            {
                // Starting on Clients makes it the folder that the rename acts on.
                Form1 main = Start(mdb, "Clients");
                // A name already used is refused and asked again.
                using (Ui.AnswerMessages(DialogResult.OK))
                using (FolderName("RésultatCapture", "Fournisseurs"))
                    Ui.Click(main, "renommerDossier_Click");
                // The contacts reach the new table under the new name. The first name offered,
                // RésultatCapture, was refused because it is already in use.
                Assert.Equal(new[] { "Durand", "Martin" }, Names(mdb, "Fournisseurs"));
                // The Clients table is dropped and nothing else changes.
                Assert.Equal(new[] { "Fournisseurs", "INTERNAL", "RésultatCapture", "RésultatRecherche" }, Tables(mdb));
                Assert.Equal(new[] { "Fournisseurs", "RésultatCapture", "RésultatRecherche" }, Folders(main).OrderBy(f => f));
                // The list shows the renamed folder's contacts, so that folder stays selected.
                Assert.Equal(new[] { "Durand", "Martin" }, Listed(main));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void RenameAfterANewFolderTakesOnlyTheRenamedFolderOutOfTheTree()
        {
            string mdb = NewMdb("c.mdb");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb);
                using (Ui.AnswerMessages(DialogResult.OK))
                {
                    // The new folder Zeta is selected, so the rename that follows acts on it.
                    using (FolderName("Zeta")) Ui.Click(main, "nouveauDossier_Click");
                    using (FolderName("Alpha")) Ui.Click(main, "renommerDossier_Click");
                }
                // Only Zeta is replaced, by Alpha; both result folders stay in the tree.
                Assert.Equal(new[] { "Alpha", "RésultatCapture", "RésultatRecherche" }, Folders(main).OrderBy(f => f));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void ResultFoldersCannotBeRenamedOrDeleted()
        {
            string mdb = NewMdb("c.mdb");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb);
                // If a folder-name dialog ever opened, asked would record it. Messages are
                // answered Yes, so any delete question would go through; the table check at the
                // end shows that nothing was dropped.
                using (Ui.Answerer asked = FolderName("Autre"))
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.Yes))
                    foreach (string folder in new[] { "RésultatCapture", "RésultatRecherche" })
                    {
                        Select(main, folder);
                        // The folder is refused by all five routes: the toolbar rename, the menu
                        // rename, the direct rename call, the toolbar delete and the menu delete.
                        Ui.Click(main, "renommerDossier_Click");
                        Ui.Click(main, "renommerDossierToolStripMenuItem_Click");
                        Ui.Call(main, "renommerDossier_Click"); // the retry after a refused new name
                        Ui.Click(main, "supprimerdossier_Click");
                        Ui.Click(main, "supprimerToolStripMenuItem_Click");
                        Assert.Empty(asked.Seen);
                        // Expects three rename refusals followed by two delete refusals, in call
                        // order.
                        Assert.Equal(Enumerable.Repeat(R.msg_renameResultrecher, 3).Concat(Enumerable.Repeat(R.msg_erreurSupDossier, 2)), msg.Seen);
                        // Clearing makes the second folder's check count only its own messages.
                        msg.Seen.Clear();
                    }
                Assert.Equal(new[] { "INTERNAL", "RésultatCapture", "RésultatRecherche" }, Tables(mdb));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void DeleteDropsTheFolderOnlyAfterYes()
        {
            string mdb = NewMdb("c.mdb", "Durand");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "Clients");
                // No comes first and Yes second. The Contains check at the top of the second pass
                // is what shows that No kept the folder.
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                {
                    Assert.Contains("Clients", Tables(mdb));
                    using (Ui.AnswerMessages(answer))
                        Ui.Click(main, "supprimerdossier_Click");
                }
                Assert.DoesNotContain("Clients", Tables(mdb));
                // The folder leaves the tree as well as the file.
                Assert.DoesNotContain("Clients", Folders(main));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void PropertiesShowTheFileTheFolderAndItsNumberOfContacts()
        {
            string mdb = NewMdb("c.mdb", "Durand", "Martin");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "Clients");
                string[] shown = null;
                // The path can spill over into a second label, which is added only when visible.
                // Closing the form lets the handler return.
                using (Ui.Answer(f => f is frmpropriete, f => { frmpropriete p = (frmpropriete)f; shown = new[] { p.lblfichier_princip.Text, p.lblchemin1.Text + (p.lblchemin2.Visible ? p.lblchemin2.Text : ""), p.lblnom_fiche.Text, p.lblnb_fiche.Text }; f.Close(); }))
                    Ui.Click(main, "propriétésDossiers_Click");
                // The window shows the file name, the folder containing the file, the folder name,
                // and 2 contacts.
                Assert.Equal(new[] { "c.mdb", dir, "Clients", "2" }, shown);
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void SelectingAFolderListsItsContactsAndAllFoldersListsEveryContact()
        {
            string mdb = NewMdb("c.mdb", "Durand", "Martin");
            // Bernard sits in RésultatCapture, outside Clients, so only "all folders" lists him.
            Ui.Insert(mdb, "RésultatCapture", "Bernard", "3 place Neuve");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "Clients");
                Assert.Equal(new[] { "Durand", "Martin" }, Listed(main));
                // Passing null selects the root, "Tous les dossiers".
                Select(main, null);
                Assert.Equal(new[] { "Bernard", "Durand", "Martin" }, Listed(main));
                // The count covers every folder: 2 in Clients plus 1 in RésultatCapture makes 3.
                Assert.Equal("Nombre de fiches : 3", main.nb_fiches.Text);
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void NewContactGoesIntoTheCurrentFolderNotWithoutCompanyNorIntoSearchResults()
        {
            string mdb = NewMdb("c.mdb");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "RésultatCapture");
                // The first answer has an empty company and is refused with msg_SaisiSociete,
                // after which the dialog is shown again and gets "Durand SA". A third showing
                // would make Dequeue throw.
                Queue<string> societe = new Queue<string>(new[] { "", "Durand SA" });
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                using (Ui.Answerer asked = Ui.Answer(f => f is dialogNouvel_fiche, f =>
                {
                    dialogNouvel_fiche d = (dialogNouvel_fiche)f;
                    d.txtSociete.Text = societe.Dequeue(); d.txtAdresse.Text = "1 rue Haute"; d.txtVille.Text = "Paris";
                    d.btnNouveau.PerformClick();
                }))
                {
                    Ui.Click(main, "ssmenu_nvEnrg_Click");
                    // Only one row exists, so the refused attempt wrote nothing.
                    Assert.Equal(new[] { "Durand SA;1 rue Haute;Paris" }, Ui.Rows(mdb, "select Nom, Adresse, Ville from RésultatCapture").Select(r => string.Join(";", r.Select(x => x.Trim()))));
                    Assert.Equal(new[] { "Durand SA" }, Listed(main));
                    Select(main, "RésultatRecherche");
                    // In RésultatRecherche the handler answers with msg_nouvellefiche2 and opens
                    // no dialog, so the count stays at 2.
                    Ui.Click(main, "nveau_fiche_Click");
                    Assert.Equal(2, asked.Seen.Count);
                    Assert.Equal(new[] { R.msg_SaisiSociete, R.msg_nouvellefiche2 }, msg.Seen);
                }
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void ModifyUpdatesInPlaceOrSavesAsANewContactAndOpensOnDoubleClickAndReturn()
        {
            string mdb = NewMdb("c.mdb");
            // The values are, in order, name, address, postal code and city.
            Ui.Insert(mdb, "RésultatCapture", "Durand", "1 rue Haute", "75001", "Paris");
            Ui.Insert(mdb, "RésultatCapture", "Martin", "2 rue Basse", "69001", "Lyon");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "RésultatCapture");
                SelectItems(main, "Durand");
                // "Modifier" updates the row in place.
                using (Ui.Answer(f => f is modif_fiche, f => { ((modif_fiche)f).txtVille.Text = "Nice"; Ui.Get<Button>(f, "btnAnnuler").PerformClick(); }))
                    Ui.Click(main, "ssmenu_modif_fiche_Click");
                // SubItems[3] holds the city column of the list.
                Assert.Equal("Nice", main.listView1.SelectedItems[0].SubItems[3].Text);
                // Closing the dialog keeps the contact as it was.
                using (Ui.Answer(f => f is modif_fiche, f => { ((modif_fiche)f).txtVille.Text = "Brest"; f.Close(); }))
                    Ui.Click(main, "ssmenu_modif_fiche_Click");
                Assert.Equal("Nice", main.listView1.SelectedItems[0].SubItems[3].Text);
                // "Enregistrer comme nouvelle fiche" (OK) adds the edited contact as a new one.
                using (Ui.Answerer asked = Ui.Answer(f => f is modif_fiche, f => { ((modif_fiche)f).txtSociete.Text = "Durand Fils"; Ui.Get<Button>(f, "btnOk").PerformClick(); }))
                {
                    Ui.Call(main, "listView1_DoubleClick", main.listView1, EventArgs.Empty);
                    SelectItems(main, "Martin");
                    Ui.Call(main, "listView1_KeyDown", main.listView1, new KeyEventArgs(Keys.Return));
                    Assert.Equal(2, asked.Seen.Count);
                }
                // Rows are sorted by name, then city descending. Durand is unchanged, the copy
                // made from Durand gives Durand Fils/Nice, the copy made from Martin gives Durand
                // Fils/Lyon, and Martin is unchanged.
                Assert.Equal(new[] { "Durand;Nice", "Durand Fils;Nice", "Durand Fils;Lyon", "Martin;Lyon" },
                    Ui.Rows(mdb, "select Nom, Ville from RésultatCapture order by Nom, Ville desc").Select(r => r[0].Trim() + ";" + r[1].Trim()));
                Assert.Equal(new[] { "Durand", "Durand Fils", "Durand Fils", "Martin" }, Listed(main));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void SelectingContactsManyTimesLeavesTheWindowAndTheListAsTheyWere()
        {
            string mdb = NewMdb("c.mdb", "Bernard", "Durand", "Martin");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "Clients");
                // Forty selection changes cycle through the three names, one contact at a time;
                // the last, n = 39, selects Bernard.
                for (int n = 0; n < 40; n++) SelectItems(main, new[] { "Bernard", "Durand", "Martin" }[n % 3]);
                Ui.Pump(100);
                Assert.True(main.Visible);
                Assert.Equal(new[] { "Bernard", "Durand", "Martin" }, Listed(main));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void DetailsShowTheSelectedContactReadOnly()
        {
            string mdb = NewMdb("c.mdb");
            // The values fill, in order, name, address, postal code, city, Telephone1, Telephone2,
            // Mobile, fax, Email, website and Annonce, which is the order the checked fields show.
            Ui.Insert(mdb, "RésultatCapture", "Durand", "1 rue Haute", "75001", "Paris", "0102030405", "", "", "", "contact@durand.fr", "www.durand.fr", "Plomberie");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "RésultatCapture");
                SelectItems(main, "Durand");
                frmDetail shown = null;
                using (Ui.Answer(f => f is frmDetail, f => { shown = (frmDetail)f; f.Close(); }))
                    Ui.Click(main, "detail_fiche_Click");
                Assert.Equal(new[] { "Durand", "Paris", "0102030405", "contact@durand.fr", "Plomberie" },
                    new[] { shown.txtSociete, shown.txtVille, shown.txtTelephone1, shown.txtMail, shown.txtPresentation }.Select(t => t.Text));
                // Both fields are disabled, so the detail window is read-only.
                Assert.False(shown.txtSociete.Enabled || shown.txtPresentation.Enabled);
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void DeleteRemovesTheSelectedContactsAfterTheQuestionAndDeleteAllEmptiesTheFolder()
        {
            string mdb = NewMdb("c.mdb", "Bernard", "Durand", "Martin");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "Clients");
                SelectItems(main, "Bernard", "Martin");
                // No keeps both contacts; Yes then deletes Bernard and Martin together.
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                    using (Ui.AnswerMessages(answer))
                        Ui.Click(main, "sup_fiche_Click");
                Assert.Equal(new[] { "Durand" }, Names(mdb, "Clients"));
                Assert.Equal(new[] { "Durand" }, Listed(main));
                // The delete-all answer removes every row and empties the list.
                using (Ui.AnswerMessages(DialogResult.Yes))
                    Ui.Click(main, "ssmenu_suptout_Click");
                Assert.Empty(Names(mdb, "Clients"));
                Assert.Empty(main.listView1.Items);
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void CopyAndMoveToAnotherFolderFromTheListMenu()
        {
            string mdb = NewMdb("c.mdb", "Bernard", "Durand", "Martin");
            // This second Martin has the same name and address as the one NewMdb made, plus a
            // postal code and city.
            Ui.Insert(mdb, "Clients", "Martin", "1 rue Martin", "69001", "Lyon");   // another contact under the same name and address
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "Clients");
                SelectItems(main, "Bernard", "Durand");
                // The opening handler fills both submenus with the other folders; the current
                // folder, Clients, is not offered.
                Ui.Call(main, "contextemenu_liste_Opening", main, new System.ComponentModel.CancelEventArgs());
                ToolStripMenuItem copier = Ui.Get<ToolStripMenuItem>(main, "copierVers"), deplacer = Ui.Get<ToolStripMenuItem>(main, "deplacerVers");
                Assert.Equal(new[] { "RésultatCapture", "RésultatRecherche" }, copier.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // Item 0 copies Bernard and Durand to RésultatCapture. Item 1 then moves them to
                // RésultatRecherche, so they leave Clients.
                copier.DropDownItems[0].PerformClick();
                deplacer.DropDownItems[1].PerformClick();
                Assert.Equal(new[] { "Bernard", "Durand" }, Names(mdb, "RésultatCapture"));
                Assert.Equal(new[] { "Bernard", "Durand" }, Names(mdb, "RésultatRecherche"));
                Assert.Equal(new[] { "Martin", "Martin" }, Names(mdb, "Clients"));
                Assert.Equal(new[] { "Martin", "Martin" }, Listed(main));
                // Moving one of them takes both (the delete matches name and address): none is lost.
                main.listView1.Items[0].Selected = true;
                Ui.Call(main, "contextemenu_liste_Opening", main, new System.ComponentModel.CancelEventArgs());
                deplacer.DropDownItems[0].PerformClick();
                // The rows are ordered by city, so the Martin with empty postal code and city
                // comes first.
                Assert.Equal(new[] { ";", "69001;Lyon" }, Ui.Rows(mdb, "select codepostal, Ville from RésultatCapture where Nom = 'Martin' order by Ville").Select(r => r[0].Trim() + ";" + r[1].Trim()));
                Assert.Empty(Names(mdb, "Clients"));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void AfterNewModifyDeleteAndMoveTheListTheCountAndTheFileAgree()
        {
            string mdb = NewMdb("c.mdb");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "RésultatCapture");
                // The three contacts are made through the new-contact dialog, as a user would make
                // them.
                foreach (string name in new[] { "Bernard", "Durand", "Martin" })
                    using (Ui.Answer(f => f is dialogNouvel_fiche, f => { ((dialogNouvel_fiche)f).txtSociete.Text = name; ((dialogNouvel_fiche)f).txtAdresse.Text = "1 rue " + name; ((dialogNouvel_fiche)f).btnNouveau.PerformClick(); }))
                        Ui.Click(main, "ssmenu_nvEnrg_Click");
                SelectItems(main, "Durand");
                // btnAnnuler updates Durand in place, adding a phone number.
                using (Ui.Answer(f => f is modif_fiche, f => { ((modif_fiche)f).txtTelephone1.Text = "0102030405"; Ui.Get<Button>(f, "btnAnnuler").PerformClick(); }))
                    Ui.Click(main, "ssmenu_modif_fiche_Click");
                SelectItems(main, "Martin");
                // btnOk adds Martin Fils and keeps Martin.
                using (Ui.Answer(f => f is modif_fiche, f => { ((modif_fiche)f).txtSociete.Text = "Martin Fils"; Ui.Get<Button>(f, "btnOk").PerformClick(); }))
                    Ui.Click(main, "ssmenu_modif_fiche_Click");
                SelectItems(main, "Bernard");
                using (Ui.AnswerMessages(DialogResult.Yes))
                    Ui.Click(main, "sup_fiche_Click");
                SelectItems(main, "Durand");
                Ui.Call(main, "contextemenu_liste_Opening", main, new System.ComponentModel.CancelEventArgs());
                // The move is found by the submenu item's text rather than its position.
                Ui.Get<ToolStripMenuItem>(main, "deplacerVers").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "RésultatRecherche").PerformClick();
                Assert.Equal(new[] { "Martin", "Martin Fils" }, Names(mdb, "RésultatCapture"));
                Assert.Equal(new[] { "Martin", "Martin Fils" }, Listed(main));
                Assert.Equal("Nombre de fiches : 2", main.nb_fiches.Text);
                // Durand moved with the phone number added by the edit.
                Assert.Equal(new[] { "Durand;0102030405" }, Ui.Rows(mdb, "select Nom, Telephone1 from RésultatRecherche").Select(r => r[0].Trim() + ";" + r[1].Trim()));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void DropOnAFolderCopiesWithCtrlMovesWithoutAndIsRefusedOnItsOwnFolder()
        {
            string mdb = NewMdb("c.mdb", "Bernard", "Durand", "Martin");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb, "Clients");
                TreeView tree = Tree(main);
                Action<string, int> drop = (folder, keys) =>
                {
                    TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == folder);
                    // The point lies 5 pixels inside the node's bounds and is turned into screen
                    // coordinates, so the handlers' hit test finds that node.
                    System.Drawing.Point at = tree.PointToScreen(new System.Drawing.Point(node.Bounds.X + 5, node.Bounds.Y + 5));
                    DragEventArgs e = new DragEventArgs(null, keys, at.X, at.Y, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.None);
                    // DragEnter runs before DragDrop, as in a real drag.
                    Ui.Call(main, "treeView1_DragEnter", tree, e);
                    Ui.Call(main, "treeView1_DragDrop", tree, e);
                };
                SelectItems(main, "Bernard", "Durand");
                using (Ui.Answerer msg = Ui.AnswerMessages(DialogResult.OK))
                {
                    // Dropping onto the list's own folder is refused with a message and moves
                    // nothing.
                    drop("Clients", 0);
                    Assert.Equal(new[] { R.msg_draggimpossible }, msg.Seen);
                }
                // Copying leaves Bernard and Durand in Clients.
                drop("RésultatCapture", 8); // Ctrl: copy
                SelectItems(main, "Martin");
                // Without Ctrl, Martin moves and leaves Clients.
                drop("RésultatRecherche", 0);
                Assert.Equal(new[] { "Bernard", "Durand" }, Names(mdb, "RésultatCapture"));
                Assert.Equal(new[] { "Martin" }, Names(mdb, "RésultatRecherche"));
                Assert.Equal(new[] { "Bernard", "Durand" }, Names(mdb, "Clients"));
                Assert.Equal(new[] { "Bernard", "Durand" }, Listed(main));
                Ui.CloseMain(main);
            });
        }

        [Fact]
        public void ViewTogglesHideAndShowTheToolbarAndStatusBarFromMenuAndOptions()
        {
            string mdb = NewMdb("c.mdb");
            Ui.Run(() =>
            {
                Form1 main = Start(mdb);
                // The four items are the toolbar's menu item, the toolbar's option item, the
                // status bar's menu item and the status bar's option item.
                string[] items = { "mnu_barreDoutils", "racourci_barreDoutils", "mnu_barreDeStatus", "racourci_barreDeStatut" };
                // The state string reads toolbar visibility, status bar visibility, then the four
                // checks.
                Func<string> state = () => Ui.Get<ToolStrip>(main, "barreoutil_menu").Visible + " " + Ui.Get<StatusStrip>(main, "barre_staut").Visible + " "
                    + string.Join(" ", items.Select(i => Ui.Get<ToolStripMenuItem>(main, i).Checked));
                // One click from the menu and one from the options hide both bars and clear all
                // four checks, so menu and options stay in step.
                foreach (int i in new[] { 0, 3 }) Ui.Get<ToolStripMenuItem>(main, items[i]).PerformClick();
                Assert.Equal("False False False False False False", state());
                // Clicking the other two items shows both bars again and checks all four.
                foreach (int i in new[] { 1, 2 }) Ui.Get<ToolStripMenuItem>(main, items[i]).PerformClick();
                Assert.Equal("True True True True True True", state());
                Ui.CloseMain(main);
            });
        }
    }
}
