/*
 * Lets the user browse contact folders stored as tables of an Access database, switch or create
 * the database file, print the contact list, and drive the embedded web browser and its capture
 * modes. Selecting a tree node calls selectionerDossier, which reads one table, or every table in
 * the all-folders case, into listView1 and a copy in tab_fiches. The open and save dialogs set
 * _fichier_mdb, rebuild the tree through AfficherNoeud and record the path in the first empty
 * recent-file slot; on failure the earlier path is restored and reconnected with connexionBase.
 * Print handlers set controle to 0 when they require a selection and to 1 when they require a
 * non-empty list. The manual and automatic capture toggles exclude each other and save or reload
 * paging state through registry helpers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using ADOX;
using DllPagesBlanches;
using DllPagesJaunesFr;



namespace WEBCONTACT
{
    public partial class Form1 : Form
    {


        //partie gestion des dossiers dans bd access
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any exception in this handler is swallowed, so a failed load leaves the menus in the
            // state set below.
            try
            {
                // p and _table_a_sup are shared with the shortcut handlers, which act on the last
                // selected or clicked folder.
                p = e.Node.Index;
                dossierEncours = e.Node.Text;
                // "Tous les dossiers" is the pseudo-node for all folders; only a real folder
                // enables rename, delete and properties, because those act on a single table.
                if (e.Node.Text != "Tous les dossiers")
                {
                    _table_a_sup = e.Node.Text;
                    nouveauDossiersToolStripMenuItem.Enabled = true;
                    renommerDossiersToolStripMenuItem.Enabled = true;
                    supprimeToolStripMenuItem.Enabled = true;
                    propriétéDossiersToolStripMenuItem.Enabled = true;
                    dossiercour.Text = "Dossier courant :  " + e.Node.Text;//libelle de dossier select dans toolbar
                    gdossierSource = e.Node.Text;
                }
                else
                {
                    // Emptying _table_a_sup makes racoursi_modif_Click warn instead of editing
                    // while the all-folders node is selected.
                    _table_a_sup = "";
                    dossiercour.Text = "Dossier courant :  Tous les dossiers";
                    nouveauDossiersToolStripMenuItem.Enabled = true;
                    renommerDossiersToolStripMenuItem.Enabled = false;
                    supprimeToolStripMenuItem.Enabled = false;
                    propriétéDossiersToolStripMenuItem.Enabled = false;
                }
                // Runs after the menu state is set; for the pseudo-node it merges every table.
                selectionerDossier(e.Node.Text);

            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Replaces listView1's contents with the rows of table str, or with the rows of every
        /// folder table when str is "Tous les dossiers" or empty. Items are built in a list first
        /// and added in one AddRange call. The tree, toolbar and menu are disabled for the whole
        /// load and are enabled again on both the normal and the exception path.
        /// </summary>
        private void selectionerDossier(string str)
        {
            DataTable shema;
            OleDbDataAdapter Do;
            ListViewItem items;
            // Created before the try so that the catch block can also close it.
            Splash mview = new Splash();
            try
            {
                shema = new DataTable();
                // With no child nodes under monoeud there is no table to read, so nothing changes
                // and the list keeps its items.
                if (monoeud.Nodes.Count > 0)
                {
                    treeView1.ContextMenuStrip = contextMenuStrip1;
                    // Disabling these stops another selection or menu command from starting while
                    // the load is running.
                    treeView1.Enabled = false;
                    barreoutil_liste.Enabled = false;
                    menuStrip1.Enabled = false;
                    if (str != "Tous les dossiers" && !str.Equals(""))
                    {
                        dossiercour.Text = "Dossier courant :  " + str;
                        // The table name comes from node text: it is bracketed and any ']' is
                        // doubled, so a table named A]B is queried as [A]]B]. Every query selects
                        // the same eleven columns, which is what lets the all-folders branch
                        // append rows from several tables into one DataTable.
                        Do = new OleDbDataAdapter("SELECT Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce FROM [" + str.Replace("]", "]]") + "]", Conn);
                        // Fill opens the connection itself when it is closed; the explicit Close
                        // that follows leaves it closed in every case.
                        Do.Fill(shema);
                        Do.Dispose();
                        Conn.Close();
                    }
                    else
                    {
                        dossiercour.Text = "Dossier courant :  Tous les dossiers";
                        // Opened once here so the repeated Fill calls in the loop share one open
                        // connection.
                        if (Conn.State == ConnectionState.Closed) { Conn.Open(); }
                        for (int i = 0; i < monoeud.Nodes.Count; i++)
                        {

                            // The INTERNAL table is skipped because it holds no contacts; its
                            // presence is what openFileDialog1_FileOk uses to accept a file. Rows
                            // from all other tables are appended with no removal of duplicates.
                            if (!monoeud.Nodes[i].Text.Equals("INTERNAL") &&
                                    !monoeud.Nodes[i].Text.Equals("Tous les dossiers"))
                            {
                                Do = new OleDbDataAdapter("SELECT Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce FROM [" + monoeud.Nodes[i].Text.Replace("]", "]]") + "]", Conn);
                                Do.Fill(shema);
                                Do.Dispose();
                            }
                        }
                        Conn.Close();

                    }
                    // tab_fiches gets its own copy; AcceptChanges marks every copied row as
                    // unchanged.
                    tab_fiches = shema.Copy();
                    tab_fiches.AcceptChanges();
                    // Only large loads of 5000 rows or more show the splash window; smaller ones
                    // show just the wait cursor, although the label of the hidden splash is still
                    // updated on each row.
                    if (shema.Rows.Count >= 5000)
                    {
                        mview.Show();
                    }
                    else
                    {
                        this.Cursor = Cursors.WaitCursor;
                    }
                    datedujour.Visible = false;
                    nb_fiches.Visible = false;
                    ProgressBarFiche.Visible = true;
                    StatusLabelfiche.Text = "";
                    StatusLabelfiche.Visible = true;
                    StatusLabelfiche.Text = "Chargement du contenu du dossier " + str;

                    // With zero rows the maximum is 0 and the loop below never runs, so the list
                    // is simply cleared.
                    ProgressBarFiche.Maximum = shema.Rows.Count;
                    ProgressBarFiche.Minimum = 0;
                    ProgressBarFiche.Value = 0;
                    listView1.BeginUpdate();
                    List<ListViewItem> itab = new List<ListViewItem>();
                    for (int z = 0; z < shema.Rows.Count; z++)
                    {

                        // The first column, Nom, becomes the item text with image index 2, and the
                        // other ten columns become trimmed sub-items. One extra empty sub-item
                        // follows, so each item carries 12 entries; a DBNull value becomes an
                        // empty string through ToString.
                        items = new ListViewItem(shema.Rows[z].ItemArray[0].ToString().Trim(), 2);
                        for (int ii = 1; ii <= shema.Columns.Count - 1; ii++)
                        {
                            items.SubItems.Add(shema.Rows[z].ItemArray[ii].ToString().Trim());
                        }
                        items.SubItems.Add("");
                        itab.Add(items);
                        CallWaitSystemTempo(0);
                        mview.label1.Text = "Dossier courant : " + str + "\n\r Nombre de fiches chargées : " + (z + 1).ToString() + " sur " + shema.Rows.Count.ToString();
                        mview.Update();

                        // The guard keeps Value within Maximum; on the last row z + 1 equals the
                        // row count, which is the maximum.
                        if (ProgressBarFiche.Value < ProgressBarFiche.Maximum)
                            ProgressBarFiche.Value = z + 1;
                    }
                    mview.Close();
                    this.Cursor = Cursors.Default;
                    // The old items are cleared only after every row has been read, so an
                    // exception during reading leaves the previous list visible.
                    listView1.Items.Clear();
                    listView1.Items.AddRange(itab.ToArray());
                    listView1.EndUpdate();
                    treeView1.Enabled = true;
                    barreoutil_liste.Enabled = true;
                    menuStrip1.Enabled = true;
                    ProgressBarFiche.Visible = false;
                    StatusLabelfiche.Text = "";
                    StatusLabelfiche.Visible = false;
                    datedujour.Visible = true;
                    nb_fiches.Visible = true;
                    nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count;
                    // Both counters are reset after each load, on success and on failure.
                    frmRechRapid.j = 0;
                    frmRechRapid.k = 0;
                }
            }
            catch
            {
                // On failure the connection is closed if still open, and the same UI state as the
                // normal path is restored, including the count of whatever items the list still
                // holds.
                if (Conn.State == ConnectionState.Open) Conn.Close();
                mview.Close();
                this.Cursor = Cursors.Default;
                treeView1.Enabled = true;
                barreoutil_liste.Enabled = true;
                menuStrip1.Enabled = true;
                ProgressBarFiche.Visible = false;
                StatusLabelfiche.Text = "";
                StatusLabelfiche.Visible = false;
                datedujour.Visible = true;
                nb_fiches.Visible = true;
                nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count;
                frmRechRapid.j = 0;
                frmRechRapid.k = 0;
            }
        }
        /// <summary>
        /// Records the clicked node even when it is not yet selected, such as on a right-click, so
        /// the context-menu commands use that folder. For the all-folders node it stores that text,
        /// which racoursi_modif_Click rejects.
        /// </summary>
        private void treeView1_NodeMouseclick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                p = e.Node.Index;
                _table_a_sup = e.Node.Text;
            }
            catch (System.Exception) { }
        }
        private void racoursi_modif_Click(object sender, EventArgs e)
        {
            // Both cases are rejected: no folder chosen yet, and the all-folders pseudo-node,
            // which maps to no table.
            if (!String.IsNullOrEmpty(_table_a_sup) && !_table_a_sup.Equals("Tous les dossiers"))
            {
                ModifierEnregistrement(_table_a_sup);
            }
            else
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_selectDossier, WEBCONTACT.Properties.Resources.titre_modiftDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void racourci_ajout_Click(object sender, EventArgs e)
        {
            // The current folder name is passed as it is, without the check made in
            // racoursi_modif_Click.
            InsererEnregistrement(_table_a_sup);
        }
        private void racourci_sup_Click(object sender, EventArgs e)
        {
            SupprimerEnregistrement(_table_a_sup);
        }

        /// <summary>
        /// Previews only the selected items, so at least one must be selected.
        /// </summary>
        private void toolAperçu_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // When version is false a warning is shown first, but the preview still follows.
                if (!version)
                {
                    MessageBox.Show(WEBCONTACT.Properties.Resources.msg_imprime, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // 0 marks a job limited to the selected items; the whole-list commands set 1.
                controle = 0;//gestion toolbar listview
                printPreviewDialog1.Document.DocumentName = "Liste de fiches";
                printPreviewDialog1.ShowDialog();
            }
            else
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_imprimeSelect, WEBCONTACT.Properties.Resources.titre_apercuForm1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints the selected items; a Win32Exception raised while printing is reported in a
        /// message box instead of ending the handler.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                try
                {
                    if (!version)
                    {
                        MessageBox.Show(WEBCONTACT.Properties.Resources.msg_imprime, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    controle = 0;//gestion toolbar listview
                    printDialog1.Document.DocumentName = "Liste des fiches";
                    // Printing starts only when the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        printDocument1.Print();
                    }
                }
                catch (Win32Exception w)
                {
                    MessageBox.Show(w.Message, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_imprimeSelect, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void racourci_detail_Click(object sender, EventArgs e)
        {
            voirdetailfiche();
        }

        /// <summary>
        /// The current file is kept in lastMdb before the dialog opens; saveFileDialog1_FileOk
        /// makes the switch and uses lastMdb both to roll back on failure and in its call to
        /// supprimerMdb. OverwritePrompt makes the dialog ask before reusing an existing file name.
        /// </summary>
        private void nouveauToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lastMdb = _fichier_mdb;
            saveFileDialog1.DefaultExt = "." + "mdb";
            saveFileDialog1.InitialDirectory = reperTravail;
            saveFileDialog1.Filter = "Fichiers Access (*.mdb)|*.mdb";
            saveFileDialog1.Title = "Nouveau Fichier de Contacts";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.ShowDialog();
        }
        private void nouveauToolStripMenuItem_MouseDown()
        {
            // Copies the menu item's text into the file label.
            fichier_mdb.Text = nouveauDossiersToolStripMenuItem.Text;
        }

        private void ouvrirToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The real switch happens in openFileDialog1_FileOk, which keeps its own copy of the
            // previous path for rollback.
            lastMdb = _fichier_mdb;
            openFileDialog1.Multiselect = false;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Ouverture Fichier de Contacts";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Fichiers Access (*.mdb)| *.mdb";
            openFileDialog1.ShowDialog(this);
        }
        // ecriture dans un assistant
        private void menu_export_Click(object sender, EventArgs e)
        {
            // The wizard receives the current database path and is shown modally with this form as
            // owner.
            Assistant_export exp = new WEBCONTACT.Assistant_export(_fichier_mdb);
            exp.Owner = this;
            exp.ShowDialog();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // Accepts the chosen file only when it is not the current one and it contains a table
            // named INTERNAL. Otherwise, or on any exception, the previous path is restored and
            // reconnected.
            DataTable tables = new DataTable();
            bool inter = false;
            string mdb = _fichier_mdb;
            FileInfo mdb5 = null;
            try
            {
                // Exact, case-sensitive comparison of full path strings.
                if (openFileDialog1.FileName.Equals(_fichier_mdb))
                {
                    MessageBox.Show(WEBCONTACT.Properties.Resources.msg_FichiermdbOuvert, WEBCONTACT.Properties.Resources.titre_ouvrirMdb, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    mdb = _fichier_mdb;
                    // The previous path stays in mdb so that every failure branch below can put it
                    // back.
                    _fichier_mdb = openFileDialog1.FileName;
                    tables = ExtraireTables();//charge tout les tables source
                    for (int i = 0; i < tables.Rows.Count; i++)
                    {

                        // The third column of each returned row is compared with INTERNAL; the
                        // scan stops at the first match.
                        if (String.Equals(tables.Rows[i].ItemArray[2].ToString().Trim(), "INTERNAL"))
                        {
                            inter = true;
                            break;
                        }
                    }
                    if (inter)
                    {
                        // tmp holds the last file loaded by this form, giving a second check
                        // against opening the same file again.
                        if (!_fichier_mdb.Equals(tmp))
                        {
                            // The root node is emptied and added back, then AfficherNoeud fills it
                            // with the new file's tables.
                            monoeud.Nodes.Clear();
                            treeView1.Nodes.Clear();
                            treeView1.Nodes.Add(monoeud);
                            AfficherNoeud();                          //ajoute table,query:

                            //sauvegarde menu
                            if (String.IsNullOrEmpty(fichier_mdb4[1]))
                                fichier_mdb4[1] = _fichier_mdb;
                            else
                                if (String.IsNullOrEmpty(fichier_mdb3[1]))
                                    fichier_mdb3[1] = _fichier_mdb;
                                else
                                    if (String.IsNullOrEmpty(fichier_mdb2[1]))
                                        fichier_mdb2[1] = _fichier_mdb;
                                    else
                                        if (String.IsNullOrEmpty(fichier_mdb1[1]))
                                            fichier_mdb1[1] = _fichier_mdb;

                            // The chain above stores the path in the first empty recent slot,
                            // trying fichier_mdb4, 3, 2 and then 1; with slots 4 and 3 already
                            // filled, the path goes into fichier_mdb2[1], and with all four filled
                            // it is not recorded.
                            tmp = _fichier_mdb;//garde nom mdb
                            mdb5 = new FileInfo(_fichier_mdb);
                            fichier_mdb.Text = String.Concat("Fichier mdb courant : " + mdb5.Name);
                            // All four recent-file menu items are unchecked, so none of them stays
                            // marked after the switch.
                            if (mdb2 != null)
                                mdb2.Checked = false;
                            if (mdb1 != null)
                                mdb1.Checked = false;
                            if (mdb3 != null)
                                mdb3.Checked = false;
                            if (mdb4 != null)
                                mdb4.Checked = false;
                            // Called with the previous path only after the new file has loaded.
                            supprimerMdb(mdb, true);
                        }
                        else
                        {
                            MessageBox.Show(WEBCONTACT.Properties.Resources.msg_FichiermdbOuvert, WEBCONTACT.Properties.Resources.titre_ouvrirMdb, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(WEBCONTACT.Properties.Resources.msg_mdbIncompatible + "\r\n"
                            + WEBCONTACT.Properties.Resources.msg_mdbIncompatible2, WEBCONTACT.Properties.Resources.titre_ouvrirMdb, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // An incompatible file has no INTERNAL table; the previous path is
                        // restored and connexionBase reconnects to it.
                        _fichier_mdb = mdb;
                        connexionBase(_fichier_mdb);
                    }
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_mdbIncompatible + "\r\n"
                    + WEBCONTACT.Properties.Resources.msg_mdbIncompatible2, WEBCONTACT.Properties.Resources.titre_ouvrirMdb, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Any exception, including one from ExtraireTables or AfficherNoeud, takes the
                // same rollback as an incompatible file.
                _fichier_mdb = mdb;
                connexionBase(_fichier_mdb);
            }

        }
        /// <summary>
        /// Opens a database by path, such as a recent-file entry. A missing file or the current
        /// file shows a warning, and other exceptions show a warning and restore the previous file.
        /// </summary>
        private void OpenMdb(string mdb)
        {
            FileInfo mdb5 = null;
            string mdbPrecedent = _fichier_mdb;
            try
            {
                // Unlike the open dialog, this path does not check for an INTERNAL table and does
                // not call supprimerMdb.
                if (File.Exists(mdb))
                {
                    mdb5 = new FileInfo(mdb);
                    if (!mdb.Equals(_fichier_mdb))
                    {
                        // The path is switched before the tree is rebuilt; mdbPrecedent keeps the
                        // old one for the catch block.
                        _fichier_mdb = mdb;
                        monoeud.Nodes.Clear();
                        treeView1.Nodes.Clear();
                        treeView1.Nodes.Add(monoeud);
                        AfficherNoeud();                          //ajoute table,query:

                        //sauvegarde menu
                        if (String.IsNullOrEmpty(fichier_mdb4[1]))
                            fichier_mdb4[1] = _fichier_mdb;
                        else
                            if (String.IsNullOrEmpty(fichier_mdb3[1]))
                                fichier_mdb3[1] = _fichier_mdb;
                            else
                                if (String.IsNullOrEmpty(fichier_mdb2[1]))
                                    fichier_mdb2[1] = _fichier_mdb;
                                else
                                    if (String.IsNullOrEmpty(fichier_mdb1[1]))
                                        fichier_mdb1[1] = _fichier_mdb;

                        tmp = _fichier_mdb;//garde nom mdb
                        fichier_mdb.Text = "Fichier mdb courant : " + mdb5.Name;
                        if (mdb2 != null) mdb2.Checked = false;
                        if (mdb1 != null) mdb1.Checked = false;
                        if (mdb3 != null) mdb3.Checked = false;
                        if (mdb4 != null) mdb4.Checked = false;
                    }
                    else
                    {
                        MessageBox.Show(WEBCONTACT.Properties.Resources.msg_FichiermdbOuvert, WEBCONTACT.Properties.Resources.titre_ouvrirMdb, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(WEBCONTACT.Properties.Resources.msg_FichiermdbOuvert2, WEBCONTACT.Properties.Resources.titre_ouvrirMdb, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_mdbIncompatible + "\r\n"
                    + WEBCONTACT.Properties.Resources.msg_mdbIncompatible2, WEBCONTACT.Properties.Resources.titre_ouvrirMdb, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Restores the path that was current on entry and reconnects to it.
                _fichier_mdb = mdbPrecedent;
                connexionBase(_fichier_mdb);
            }
        }

        /// <summary>
        /// Makes the chosen save path the current database and rebuilds the tree from it. On an
        /// exception it goes back to lastMdb, which nouveauToolStripMenuItem_Click set before the
        /// dialog opened.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                _fichier_mdb = saveFileDialog1.FileName;
                monoeud.Nodes.Clear();
                treeView1.Nodes.Clear();
                treeView1.Nodes.Add(monoeud);
                AfficherNoeud();

                //sauvegarde menu
                if (String.IsNullOrEmpty(fichier_mdb4[1]))
                    fichier_mdb4[1] = _fichier_mdb;
                else
                    if (String.IsNullOrEmpty(fichier_mdb3[1]))
                        fichier_mdb3[1] = _fichier_mdb;
                    else
                        if (String.IsNullOrEmpty(fichier_mdb2[1]))
                            fichier_mdb2[1] = _fichier_mdb;
                        else
                            if (String.IsNullOrEmpty(fichier_mdb1[1]))
                                fichier_mdb1[1] = _fichier_mdb;

                // The path is recorded in the first free recent slot as in the open handlers, and
                // tmp is updated so the open dialog treats this file as already open.
                tmp = _fichier_mdb;//garde nom mdb
                FileInfo infoFichier = new FileInfo(_fichier_mdb);
                fichier_mdb.Text = "Fichier mdb courant : " + infoFichier.Name;
                if (mdb2 != null) mdb2.Checked = false;
                if (mdb1 != null) mdb1.Checked = false;
                if (mdb3 != null) mdb3.Checked = false;
                if (mdb4 != null) mdb4.Checked = false;
                // Called with the file that was current before the dialog, once the new one is in
                // place.
                supprimerMdb(lastMdb, true);
            }
            catch (System.Exception)
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_mdbIncompatible + "\r\n"
                    + WEBCONTACT.Properties.Resources.msg_mdbIncompatible2, WEBCONTACT.Properties.Resources.titre_ouvrirMdb, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _fichier_mdb = lastMdb;
                connexionBase(_fichier_mdb);
            }
        }

        // sortir du programme
        private void quitterToolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            // Exits the application message loop, which closes all forms.
            System.Windows.Forms.Application.Exit();
        }



        /// <summary>
        /// Prints the whole list, so the list must hold at least one item; no selection is needed.
        /// </summary>
        private void menu_imp_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                if (!version)
                {
                    MessageBox.Show(WEBCONTACT.Properties.Resources.msg_imprime, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                try
                {
                    // 1 marks a whole-list job, as opposed to 0 for the selection-only commands.
                    controle = 1;//gestion toolbar listview
                    printDialog1.Document.DocumentName = "Liste des fiches";
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        printDocument1.Print();
                    }
                }
                catch (Win32Exception w)
                {
                    MessageBox.Show(w.Message, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_listeImprimeVide, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Whole-list preview, under the same empty-list rule as menu_imp_Click.
        /// </summary>
        private void apperçu_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                if (!version)
                {
                    MessageBox.Show(WEBCONTACT.Properties.Resources.msg_imprime, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                controle = 1;//gestion toolbar listview
                printPreviewDialog1.Document.DocumentName = "Liste de fiches";
                printPreviewDialog1.ShowDialog();
            }
            else
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_listeImprimeVide, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Clears the result counters used by capture, then loads the home page of whichever
        /// directory site menu_PagesJaunesfr selects.
        /// </summary>
        private void bnt_debut_Click(object sender, EventArgs e)
        {
            g_NbResultInPage = g_MaxResultFound = 0;
            if (menu_PagesJaunesfr.Checked)
            {
                navig_pelrolix.Navigate("http://www.pagesjaunes.fr/");
            }
            else
            {
                navig_pelrolix.Navigate("http://www.pagesblanches.fr/");
            }
        }

        /// <summary>
        /// Going back always makes forward possible, so both directions are enabled; when no back
        /// entry exists only the back controls are disabled.
        /// </summary>
        private void btn_prec_Click(object sender, EventArgs e)
        {
            if (navig_pelrolix.CanGoBack)
            {
                navig_pelrolix.GoBack();
                ssmu_svt.Enabled = true;
                btn_svt.Enabled = true;
                btn_prec.Enabled = true;
                ssmu_prec.Enabled = true;
            }
            else
            {
                btn_prec.Enabled = false;
                ssmu_prec.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of btn_prec_Click: a forward step enables both directions, and no forward entry
        /// disables only the forward controls.
        /// </summary>
        private void btn_svt_Click(object sender, EventArgs e)
        {
            if (navig_pelrolix.CanGoForward)
            {
                navig_pelrolix.GoForward();
                btn_prec.Enabled = true;
                ssmu_prec.Enabled = true;
                btn_svt.Enabled = true;
                ssmu_svt.Enabled = true;
            }
            else
            {
                ssmu_svt.Enabled = false;
                btn_svt.Enabled = false;
            }
        }


        /// <summary>
        /// Stops the page load, and when automatic capture is on also switches it off.
        /// </summary>
        private void btn_stop_Click(object sender, EventArgs e)
        {
            navig_pelrolix.Stop();
            if (btn_captautom.Checked)          // arret capture automatique
            {
                // With btn_captautom checked, BtnCaptureAutoClick takes its turn-off branch,
                // saving paging state and clearing the URLs and counters.
                BtnCaptureAutoClick(sender, e);
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_captureStop, WEBCONTACT.Properties.Resources.titre_finCapture, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AfficheConnexionView(false);
            }
        }

        private void btn_actu_Click(object sender, EventArgs e)
        {
            try
            {
                // A null Url throws here, and the catch below swallows it, so nothing happens
                // before any page has loaded.
                if (!navig_pelrolix.Url.Equals("about:blank"))
                {
                    // g_StrUrlJAVA holds a page only during an automatic capture; otherwise the page is
                    // reloaded as the menu's Actualiser does (Navigate("") would show a blank page).
                    if (string.IsNullOrEmpty(g_StrUrlJAVA))
                        navig_pelrolix.Refresh();
                    else
                        navig_pelrolix.Navigate(g_StrUrlJAVA);
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Same whole-list print as menu_imp_Click, except that the dialog's document is set to
        /// printDocument1 before showing it.
        /// </summary>
        private void btn_imp_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                try
                {
                    if (!version)
                    {
                        MessageBox.Show(WEBCONTACT.Properties.Resources.msg_imprime, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    controle = 1;
                    printDialog1.Document.DocumentName = "Liste des fiches";
                    // The document is assigned after DocumentName is set, so the name is given to
                    // whatever document the dialog held before this line.
                    printDialog1.Document = printDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        printDocument1.Print();
                    }
                }
                catch (Win32Exception w)
                {
                    MessageBox.Show(w.Message, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_listeImprimeVide, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Whole-list preview; it shows the same note when version is false, with an information
        /// icon instead of a warning.
        /// </summary>
        private void racourci_aperçu_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                if (!version)
                {
                    MessageBox.Show(WEBCONTACT.Properties.Resources.msg_imprime, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                controle = 1;
                printPreviewDialog1.Document.DocumentName = "Liste de fiches";
                printPreviewDialog1.ShowDialog();
            }
            else
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_listeImprimeVide, WEBCONTACT.Properties.Resources.titre_imprime, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_capt_Click(object sender, EventArgs e)
        {
            BtnCaptureClick(sender, e);
        }
        /// <summary>
        /// Toggles manual capture. Turning it on also turns automatic capture off, so at most one
        /// mode is active. It then saves the paging state for the site of the current URL and
        /// clears the counters and the next-page address.
        /// </summary>
        private void BtnCaptureClick(object sender, EventArgs e)
        {
            if (!btn_captman.Checked)
            {
                btn_captman.Checked = true;
                menu_captManuel.Checked = true;
                g_bCapture = true;
                btn_captman.Text = "Capture ON";

                btn_captautom.Checked = false;
                menu_captAuto.Checked = false;
                g_bAutoCapture = false;
                btn_captautom.Text = "Capture Auto OFF";

                // The two site tests are independent ifs, so a URL matching both sets of patterns
                // triggers both saves.
                if (IsPagesJaunesView(StrUrl))
                {
                    this.SetPagesJaunesValueInRegistry();
                }
                if (IsPagesBlanchesView(StrUrl))
                {
                    SetPagesBlanchesValuesFromRegistry();
                }
                this.g_NbResultInPage = this.g_MaxResultFound = 0;
                this.StrNextPageAdressValue = this.g_StrUrlJAVA = "";
            }
            else
            {
                btn_captman.Checked = false;
                this.menu_captManuel.Checked = false;
                g_bCapture = false;
                btn_captman.Text = "Capture OFF";
                // Turning manual capture off clears menu_captManuel and sets
                // LimitCapture.
                this.LimitCapture = true;
            }
        }

        //retourne si url correspond a une recherche Pages Jaunes
        private bool IsPagesJaunesView(string strMyUrl)
        {
            int i;
            bool b = false;

            // The pattern array must end with an empty string, which stops the loop; a URL matches
            // when it starts with any prefix before that terminator.
            for (i = 0; !STR_CMD_FINDPAGESJAUNES[i].Equals(""); i++)
            {
                if (strMyUrl.StartsWith(STR_CMD_FINDPAGESJAUNES[i])) { b = true; break; }
            }
            return b;
        }
        //retourne si url de Pages Blanches est compatible avec les zones extraites
        public bool IsPagesBlanchesView(string strMyUrl)
        {
            int i;
            bool b = false;

            // Same empty-string terminator rule, but a match only needs the URL to contain one of
            // the fragments.
            for (i = 0; !TagPageBlanchesCriteres[i].Equals(""); i++)
            {
                if (strMyUrl.Contains(TagPageBlanchesCriteres[i])) { b = true; break; }
            }
            return b;
        }

        private void btn_captauto_Click(object sender, EventArgs e)
        {
            BtnCaptureAutoClick(sender, e);
        }
        /// <summary>
        /// Toggles automatic capture. Turning it on clears manual capture, reloads the saved paging
        /// state for the current site and, if results remain, waits and posts WM_CAPTUREAUTO to
        /// start the next capture. Turning it off saves the state and clears the counters and URLs.
        /// </summary>
        private void BtnCaptureAutoClick(object sender, EventArgs e)
        {
            if (!btn_captautom.Checked)
            {
                btn_captautom.Checked = true;
                menu_captAuto.Checked = true;
                g_bAutoCapture = true;
                btn_captautom.Text = "Capture Auto ON";

                btn_captman.Checked = false;
                menu_captManuel.Checked = false;
                g_bCapture = false;
                btn_captman.Text = "Capture OFF";

                // An empty StrUrl only shows a notice; neither site test matches it, so no capture
                // is posted.
                if (String.IsNullOrEmpty(StrUrl))
                {
                    MessageBox.Show(WEBCONTACT.Properties.Resources.msg_CaptureautoInfo, WEBCONTACT.Properties.Resources.msg_CaptureAutoTitleInfo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                //verification si atteinte fin capture (site jaune et blanche)
                //formule : si nb enrgt < max enrgt ok
                //	      si nb enrgt = max enrgt et 
                // si le nb de pages est atteint
                //		    sinon capture suivante 

                if (IsPagesJaunesView(StrUrl))
                {
                    // The counters come from the registry, so a run stopped earlier can resume
                    // where it left off.
                    this.GetPagesJaunesValueFromRegistry();

                    // Capture continues only while results remain; with 20 of 50 results read the
                    // message is posted, and with 50 of 50 it is not.
                    if (g_NbResultInPage < g_MaxResultFound)
                    {
                        CallWaitSystemTempo(CAPTURE_WAIT_TIME);
                        PostMessage(WM_CAPTUREAUTO);
                        // Cleared after posting, so the next automatic step waits until this flag
                        // is set again.
                        g_bAutoCaptureReady = false;
                    }
                }
                else if (IsPagesBlanchesView(StrUrl))
                {
                    this.GetPagesBlanchesValuesFromRegistry();
                    // Pages Blanches also continues when more pages remain: with 50 of 50 results
                    // read but next page 3 of 5, the message is still posted.
                    if (g_NbResultInPage < g_MaxResultFound ||
                        g_NextPageFound <= g_MaxPageFound)
                    {
                        CallWaitSystemTempo(CAPTURE_WAIT_TIME);
                        PostMessage(WM_CAPTUREAUTO);
                        g_bAutoCaptureReady = false;
                    }
                }
            }
            else
            {
                btn_captautom.Checked = false;
                menu_captAuto.Checked = false;
                g_bAutoCapture = false;
                btn_captautom.Text = "Capture Auto OFF";

                // Pages Jaunes is tested first, so a URL matching both sites saves only its Pages
                // Jaunes state.
                if (IsPagesJaunesView(StrUrl))
                {
                    this.SetPagesJaunesValueInRegistry();
                    this.g_NbResultInPage = this.g_MaxResultFound = 0;
                }
                else if (IsPagesBlanchesView(StrUrl))
                {
                    this.SetPagesBlanchesValuesFromRegistry();
                    this.g_NbResultInPage = this.g_MaxResultFound = 0;
                }
                // The counters are reset even when the URL matches neither site.
                this.g_NbResultInPage = this.g_MaxResultFound = 0;
                this.StrUrl = this.StrNextPageAdressValue = this.g_StrUrlJAVA = "";
                this.LimitCapture = true;
            }
        }


        #region affiche / efface barre d'outils / statut / facon icone
        /// <summary>
        /// The toolbar's visibility and the matching shortcut's check mark both follow the menu
        /// item's Checked state.
        /// </summary>
        private void mnu_barreDoutils_Click(object sender, EventArgs e)
        {
            if (mnu_barreDoutils.Checked)
            {
                barreoutil_menu.Visible = true;
                racourci_barreDoutils.Checked = true;
            }
            else
            {
                barreoutil_menu.Visible = false;
                racourci_barreDoutils.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for the status bar and its shortcut.
        /// </summary>
        private void mnu_barreDeStatus_Click(object sender, EventArgs e)
        {
            if (mnu_barreDeStatus.Checked)
            {
                barre_staut.Visible = true;
                racourci_barreDeStatut.Checked = true;
            }
            else
            {
                barre_staut.Visible = false;
                racourci_barreDeStatut.Checked = false;
            }
        }
        #endregion

        #region menu et barre d'outils du navigateur
        //menu start navigation
        private void ssmne_start_Click(object sender, EventArgs e)
        {
            // Same behavior as bnt_debut_Click: reset the capture counters, then open the selected
            // site's home page.
            g_NbResultInPage = g_MaxResultFound = 0;

            if (menu_PagesJaunesfr.Checked)
            {
                navig_pelrolix.Navigate("http://www.pagesjaunes.fr/");
            }
            else
            {
                navig_pelrolix.Navigate("http://www.pagesblanches.fr/");
            }
        }

        //menu precedent navigation
        private void ssmnu_prec_Click(object sender, EventArgs e)
        {
            // Same logic as btn_prec_Click, kept in step with the toolbar buttons.
            if (navig_pelrolix.CanGoBack)
            {
                navig_pelrolix.GoBack();
                ssmu_svt.Enabled = true;
                btn_svt.Enabled = true;
                btn_prec.Enabled = true;
                ssmu_prec.Enabled = true;
            }
            else
            {
                btn_prec.Enabled = false;
                ssmu_prec.Enabled = false;
            }
        }

        //active ou desactive navigation en arriere
        private void navig_pelrolix_CanGoBackChanged(object sender, EventArgs e)
        {
            // Keeps both back controls in step with the browser history whenever it changes.
            btn_prec.Enabled = navig_pelrolix.CanGoBack;
            ssmu_prec.Enabled = navig_pelrolix.CanGoBack;
        }

        //bouton menu suivare navigation
        private void ssmnu_svt_Click(object sender, EventArgs e)
        {
            // Same logic as btn_svt_Click.
            if (navig_pelrolix.CanGoForward)
            {
                navig_pelrolix.GoForward();
                btn_prec.Enabled = true;
                ssmu_prec.Enabled = true;
                btn_svt.Enabled = true;
                ssmu_svt.Enabled = true;
            }
            else
            {
                ssmu_svt.Enabled = false;
                btn_svt.Enabled = false;
            }
        }

        //active ou desactive navigation en avant
        private void navig_pelrolix_CanGoForwardChanged(object sender, EventArgs e)
        {
            // Keeps both forward controls in step with the browser history.
            btn_svt.Enabled = navig_pelrolix.CanGoForward;
            ssmu_svt.Enabled = navig_pelrolix.CanGoForward;
        }

        //refresh
        private void ssmnu_refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike btn_actu_Click, this always reloads the current page and never navigates
                // to g_StrUrlJAVA; a null Url is swallowed by the catch.
                if (!navig_pelrolix.Url.Equals("about:blank"))
                {
                    navig_pelrolix.Refresh();
                }
            }
            catch (System.Exception) { }
        }

        //menu stop
        private void ssmnu_stop_Click(object sender, EventArgs e)
        {
            // Stops the page load; automatic capture is only ended when it is on.
            navig_pelrolix.Stop();
            if (btn_captautom.Checked)         // arret capture automatique
            {
                // Like btn_stop_Click, this turns automatic capture off, warns and hides the capture view.
                BtnCaptureAutoClick(sender, e);
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_captureStop, WEBCONTACT.Properties.Resources.titre_finCapture, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AfficheConnexionView(false);
            }
        }
        #endregion

    }
}
