/*
 * Manages contact folders, each one a table in the Jet database reached through Conn and shown as
 * a child node of monoeud in treeView1. Folders are created with a fixed column set, renamed by
 * copying the table and dropping the old one, deleted, and inspected in a properties dialog. The
 * shared fields _table_a_sup, p and monoeud carry the selected folder name, its node index and its
 * parent node into those routines. The file also opens the fax mailing and export dialogs, prints
 * list view rows as fiches page by page using the counters j, ligne and l, and on close saves the
 * recent database paths to the registry before deleting the working database file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Data;
using System.Resources;
using DataTable = System.Data.DataTable;
namespace WEBCONTACT
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Accepts null or any name without a closing bracket, because every statement below wraps
        /// the name in brackets and a ']' would end the identifier early: "Clients" gives true,
        /// "A]B" gives false. Emptiness is checked by the callers, not here.
        /// </summary>
        private static bool NomTableValide(string nom)
        {
            return nom == null || nom.IndexOf(']') < 0;
        }

        /// <summary>
        /// Creates the folder table, adds its node under trn, sorts the tree and selects the node.
        /// An empty name or one rejected by NomTableValide reopens the name dialog through the
        /// parameterless nouveauDossier_Click, which calls back here, so the user loops until the
        /// name is valid or the dialog is cancelled.
        /// </summary>
        private void InsererTable(string table_Name, TreeNode trn)
        {
            OleDbCommand create_cmd = new OleDbCommand();
            try
            {
                if (table_Name != "" && NomTableValide(table_Name))
                {
                    // Conn is opened only when closed, and every branch below closes it again, so
                    // callers may find it open or closed.
                    if (Conn.State == ConnectionState.Closed)
                        Conn.Open();
                    // Every folder table gets this same set of fixed-width char columns; the fax
                    // query in outil_mailingfax reads the Telecopie column by this name.
                    create_cmd.CommandText = "CREATE TABLE [" + table_Name + "] " + "(Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),CodeNaf char(64),Effectif char(64),Siteweb char(128),Annonce char(128))";
                    create_cmd.Connection = Conn;
                    create_cmd.ExecuteNonQuery();
                    Conn.Close();
                    // The two numbers are the image index for the unselected node (1) and for the
                    // selected node (0).
                    TreeNode newnode = new TreeNode(table_Name, 1, 0);
                    trn.Nodes.Add(newnode);
                    // Sorting happens before the selection is set, so the selection follows the
                    // new node to its sorted position.
                    treeView1.Sort();
                    treeView1.SelectedNode = newnode;
                    MessageBox.Show(Properties.Resources.msg_dossierOk, Properties.Resources.titre_nveauDossier, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (MessageBox.Show(Properties.Resources.msg_erreurAjoutrDossier, Properties.Resources.titre_nveauDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // The retry adds the folder under monoeud rather than trn.
                    nouveauDossier_Click();
                }
            }
            catch (OleDbException)
            {
                Conn.Close();
                MessageBox.Show(Properties.Resources.msg_doublonDossier, Properties.Resources.titre_nveauDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (COMException)
            {
                MessageBox.Show(Properties.Resources.msg_NomdossierVide, Properties.Resources.titre_nveauDossier, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Conn.Close();
            }
            catch (Exception ex)
            {
                Conn.Close();
                MessageBox.Show(ex.Message, Properties.Resources.titre_nveauDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same body as the menu handler further down, without event arguments, so the insert and
        /// rename code can reopen the name dialog after an error.
        /// </summary>
        private void nouveauDossier_Click()
        {
            frmAjoutTable table = new frmAjoutTable();
            if (table.ShowDialog() == DialogResult.OK)
            {
                this.InsererTable(table.retourChaine(), monoeud);
            }
        }

        /// <summary>
        /// Drops the folder table after a Yes/No confirmation and removes child number p from trn.
        /// The result tables RésultatRecherche and RésultatCapture are refused. Any exception
        /// outside the inner database block is swallowed without a message.
        /// </summary>
        private void SupprimerTable(string table_Name, int p, TreeNode trn)
        {
            OleDbCommand delete_cmd = new OleDbCommand();
            try
            {

                if (!string.IsNullOrEmpty(table_Name))
                {
                    if (!table_Name.Equals("RésultatRecherche") && !table_Name.Equals("RésultatCapture"))
                    {
                        if (MessageBox.Show(Properties.Resources.msg_supdossier, Properties.Resources.titre_supdossier, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                if (Conn.State == ConnectionState.Closed)
                                    Conn.Open();
                                delete_cmd.Connection = Conn;
                                delete_cmd.CommandText = "DROP TABLE [" + table_Name + "]";
                                delete_cmd.ExecuteNonQuery();
                                // The node is removed only after the DROP has succeeded, and by
                                // index, so p must still point at this folder's node within trn.
                                trn.Nodes.RemoveAt(p);
                                Conn.Close();
                                MessageBox.Show(Properties.Resources.msg_confirmSupDossier, Properties.Resources.titre_supdossier, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (OleDbException)
                            {
                                // A failed DROP leaves both the table and its node in place.
                                MessageBox.Show(Properties.Resources.msg_erreurSupDossier, Properties.Resources.titre_supdossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Conn.Close();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.msg_erreurSupDossier, Properties.Resources.titre_supdossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_selectDossier, Properties.Resources.titre_supdossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Conn.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Renames a folder by copying the table with SELECT INTO under the new name and then
        /// dropping the old table. If the drop fails, the new copy is dropped so only the old table
        /// remains. If the copy fails, for example because the new name already exists, the name
        /// dialog is reopened.
        /// </summary>
        private void ModifNomTable(string Ancientable, string NouvelTable, int p, TreeNode trn)
        {
            OleDbCommand modif_cmd = new OleDbCommand();
            try
            {
                if (!string.IsNullOrEmpty(NouvelTable) && !string.IsNullOrEmpty(Ancientable) && NomTableValide(NouvelTable))
                {
                    // The comparison ignores case and trims only the new name: "Clients " against
                    // "clients" counts as the same name, and the user is sent back to the dialog.
                    if (!NouvelTable.ToLower().Trim().Equals(Ancientable.ToLower()))
                    {
                        try
                        {
                            if (Conn.State == ConnectionState.Closed)
                                Conn.Open();
                            modif_cmd.Connection = Conn;
                            modif_cmd.CommandText = "SELECT  * INTO [" + NouvelTable + "] FROM [" + Ancientable + "]";
                            modif_cmd.ExecuteNonQuery();
                            Conn.Close();
                            Conn.Open();
                            modif_cmd.Connection = Conn;
                            modif_cmd.CommandText = "DROP TABLE [" + Ancientable + "]";
                            try
                            {
                                modif_cmd.ExecuteNonQuery();
                            }
                            catch (OleDbException)
                            {
                                // This undoes the copy, so a failed rename never leaves two tables
                                // holding the same rows.
                                modif_cmd.CommandText = "DROP TABLE [" + NouvelTable + "]";
                                modif_cmd.ExecuteNonQuery();
                                Conn.Close();
                                MessageBox.Show(Properties.Resources.msg_erreurSupDossier, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            Conn.Close();
                            // The old node is removed at index p before the new one is added.
                            // Removing by index relies on p still pointing at the old node.
                            TreeNode newnode = new TreeNode(NouvelTable, 1, 0);
                            trn.Nodes.RemoveAt(p);
                            // The new node is appended at the end and, unlike InsererTable, the
                            // tree is not sorted, so it stays last until the next sort.
                            trn.Nodes.Add(newnode);
                            treeView1.SelectedNode = newnode;
                            MessageBox.Show(Properties.Resources.msg_renameDossierOk, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (OleDbException)
                        {
                            MessageBox.Show(Properties.Resources.msg_doublonDossier, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Conn.Close();
                            // The retry reads _table_a_sup, p and monoeud again, so they must
                            // still describe the folder being renamed.
                            this.renommerDossier_Click();
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.msg_doublonDossier, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.renommerDossier_Click();
                    }
                }
                else if (MessageBox.Show(Properties.Resources.msg_NomdossierVide, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.renommerDossier_Click();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Retry path for ModifNomTable. It matches the menu handler except that, when no folder is
        /// selected, it shows msg_NomdossierVide instead of msg_selectDossier.
        /// </summary>
        private void renommerDossier_Click()
        {
            frmAjoutTable table = new frmAjoutTable();
            table.Text = "Renommer dossier";
            if (!string.IsNullOrEmpty(_table_a_sup))
            {
                // The two result tables cannot be renamed, just as SupprimerTable refuses to
                // delete them.
                if (!_table_a_sup.Equals("RésultatRecherche") && !_table_a_sup.Equals("RésultatCapture"))
                {
                    if (table.ShowDialog() == DialogResult.OK)
                    {
                        this.ModifNomTable(_table_a_sup, table.retourChaine(), p, monoeud);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_renameResultrecher, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_NomdossierVide, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Menu handler for a new folder; the folder is always created under monoeud.
        /// </summary>
        private void nouveauDossier_Click(object sender, EventArgs e)
        {
            frmAjoutTable table = new frmAjoutTable();
            if (table.ShowDialog() == DialogResult.OK)
            {
                this.InsererTable(table.retourChaine(), monoeud);
            }
        }

        /// <summary>
        /// Menu handler for a rename; the old name, node index and parent come from _table_a_sup, p
        /// and monoeud.
        /// </summary>
        private void renommerDossier_Click(object sender, EventArgs e)
        {
            frmAjoutTable table = new frmAjoutTable();
            table.Text = "Renommer dossier";
            if (!string.IsNullOrEmpty(_table_a_sup))
            {
                if (!_table_a_sup.Equals("RésultatRecherche") && !_table_a_sup.Equals("RésultatCapture"))
                {
                    if (table.ShowDialog() == DialogResult.OK)
                    {
                        this.ModifNomTable(_table_a_sup, table.retourChaine(), p, monoeud);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_renameResultrecher, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_selectDossier, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Delegates to SupprimerTable only when a folder is selected.
        /// </summary>
        private void supprimerdossier_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_table_a_sup))
            {
                this.SupprimerTable(_table_a_sup, p, monoeud);
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_selectDossier, Properties.Resources.titre_renameDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same check and action as propriétéDossiersToolStripMenuItem_Click and
        /// treeView1_DoubleClick.
        /// </summary>
        private void propriétésDossiers_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_table_a_sup))
                this.voirPropriete();
            else
            {
                MessageBox.Show(Properties.Resources.msg_selectDossier, Properties.Resources.titre_proprieteDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the properties dialog with the database file name, its directory split over two
        /// labels, the folder name and its row count. A directory of 60 characters puts the first
        /// 44 in lblchemin1 and the remaining 16 in lblchemin2. Directories shorter than 44
        /// characters hide the second label.
        /// </summary>
        private void voirPropriete()
        {
            FileInfo leFichier = new FileInfo(_fichier_mdb);
            StringBuilder sb = new StringBuilder(leFichier.DirectoryName);
            frmpropriete p = new frmpropriete();
            p.lblfichier_princip.Text = leFichier.Name;
            if (sb.Length >= 44)
            {
                p.lblchemin1.Text = sb.ToString().Substring(0, 44);
                p.lblchemin2.Text = sb.ToString().Substring(44, sb.Length - 44);
                // Only a directory of exactly 44 characters reaches this branch with an empty
                // remainder.
                if (p.lblchemin2.Text.Equals(""))
                {
                    p.lblchemin2.Visible = false;
                }
                sb.Remove(0, sb.Length);
            }
            else
            {
                p.lblchemin1.Text = sb.ToString();
                p.lblchemin2.Visible = false;
                sb.Remove(0, sb.Length);
            }
            p.lblnom_fiche.Text = _table_a_sup;
            // The count loads the whole table through ExtraireDonnees just to read Rows.Count.
            p.lblnb_fiche.Text = ExtraireDonnees(_table_a_sup).Rows.Count.ToString();
            p.ShowDialog();
        }

        private void propriétéDossiersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_table_a_sup))
                this.voirPropriete();
            else
            {
                MessageBox.Show(Properties.Resources.msg_selectDossier, Properties.Resources.titre_proprieteDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Opens the mailing dialog on the whole database file; any exception while creating or
        /// showing it is ignored.
        /// </summary>
        private void envoyerUnMailingfaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormSendMailingFax _envoimail = new FormSendMailingFax(_fichier_mdb);
                _envoimail.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        private void journalDesMaillingFaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmjournal journal = new frmjournal();
            journal.ShowDialog();
        }

        /// <summary>
        /// Sends a fax mailing for the selected folder. It needs a non-empty contact list and a
        /// selected folder, loads only the rows with a fax number, and opens FormSendMailingFax on
        /// them with the folder listed and checked.
        /// </summary>
        private void outil_mailingfax_Click(object sender, EventArgs e)
        {

            try
            {
                if (listView1.Items.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_table_a_sup))
                    {
                        int nb_total;
                        DataTable dtListeFAX;
                        OleDbDataAdapter adapt;
                        dtListeFAX = new DataTable(_table_a_sup);
                        Conn.Open();
                        // Rows whose Telecopie is NULL are left out too, since NULL <> '' is not
                        // true in SQL.
                        adapt = new OleDbDataAdapter("select * from [" + _table_a_sup + "] where Telecopie <> ''", Conn);
                        adapt.Fill(dtListeFAX);
                        Conn.Close();
                        // The total is the number of rows in the list view, not the number of fax
                        // rows: 30 contacts of which 12 have a fax show 30 in the dialog while
                        // dtListeFAX holds 12 rows.
                        nb_total = listView1.Items.Count;
                        if (dtListeFAX.Rows.Count > 0)
                        {
                            FormSendMailingFax FormEnvoimailingfax = new FormSendMailingFax(dtListeFAX);

                            // Image index 4 is used for the folder icon in the dialog's list.
                            ListViewItem item = new ListViewItem(_table_a_sup, 4);
                            item.SubItems.Add(nb_total.ToString());
                            FormEnvoimailingfax.listeDossiers.Items.Add(item);
                            FormEnvoimailingfax.listeDossiers.Items[0].Checked = true;
                            FormEnvoimailingfax.nb_total = nb_total;
                            FormEnvoimailingfax.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.msg_aucunFax, Properties.Resources.titre_envoiMail, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.msg_selectDossier, Properties.Resources.titre_envoiMail, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_listContactVide, Properties.Resources.titre_envoiMail, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception  s)
            {
                MessageBox.Show(s.Message);
            }
        }

        /// <summary>
        /// The export assistant receives an empty DataTable whose only content is TableName, set to
        /// the selected folder, plus a Jet 4.0 connection string built from _fichier_mdb.
        /// </summary>
        private void ssmenu_exporter_Click(object sender, EventArgs e)
        {

            DataTable export;
            export = new DataTable();
            string m = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + _fichier_mdb;
            export.TableName = _table_a_sup;
            if (listView1.Items.Count > 0)
            {
                Assistant_export export_af = new Assistant_export(export, m);
                export_af.ShowDialog();
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_listContactVide, Properties.Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Draws one printed page and is called again while HasMorePages is true. The field j holds
        /// the index of the next fiche (0 on the first page), ligne holds the vertical position and
        /// l holds the page number. The value of controle chooses all rows (1) or only the selected
        /// rows (0); any other value prints the header alone on a single page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font font = new Font("Times new Roman", 12);
            Font font1 = new Font("Times new Roman", 20);
            Font font3 = new Font("Arial", 8);
            // Mono (libgdiplus) places text on a printer page in points but shapes in the page unit
            // (1/100 inch): drawing in points scaled to 1/100 inch puts both in place (text at 72 %).
            if (Type.GetType("Mono.Runtime") != null && !printDocument1.PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.Transform = new Matrix(0.72f, 0, 0, 0.72f, 0, 0);
            }
            // Only the first page gets the title. The page number's y position is derived from the
            // page width: a page 827 hundredths of an inch wide puts it at 937.
            if (j == 0)
            {
                using (Font font2 = new Font("Times new Roman", 18, FontStyle.Bold | FontStyle.Underline))
                {
                    String titre = "Liste des Fiches";
                    float largeur = e.Graphics.MeasureString(titre, font2).Width;
                    e.Graphics.DrawString(titre, font2, Brushes.Black, 230, 0);
                    e.Graphics.DrawString(l.ToString(), font3, Brushes.Black, new Point(e.MarginBounds.Right - 70, e.PageBounds.Size.Width + 110));
                }
            }
            else            
            {
                e.Graphics.DrawString(l.ToString(), font3, Brushes.Black, new Point(e.MarginBounds.Right - 70, e.PageBounds.Size.Width + 110));
                // Continuation pages start fiches at the top. The first page keeps ligne as the
                // last finished job left it, which is 150, below the title.
                ligne = 0;
            }

            switch (controle)
            {
                case 1:
                    imprimerFiches(e, ref j, ref ligne, font);
                    break;
                case 0:
                    imprimerSelection(e, ref j, ref ligne, font);
                    break;

            }
            // The page counter goes up after each page and is set back to 1 in
            // printDocument1_EndPrint.
            l = l + 1;
            font.Dispose();
            font1.Dispose();
            font3.Dispose();
        }

        /// <summary>
        /// Rebuilds fiches on every page from the first nbfiches list rows, then draws from index j
        /// until the page is full. Each fiche takes 350 units, and the very first fiche of a job
        /// takes 150 more. With MarginBounds.Height 969 the limit is 929: the first page starting
        /// at 150 draws at 150 and 650 (ligne reaches 1000), and later pages starting at 0 draw at
        /// 0, 350 and 700.
        /// </summary>
        private void imprimerFiches(PrintPageEventArgs e, ref int j, ref int ligne, Font police)
        {
            fiche fiche;
            ImprimeFiche dessin = new ImprimeFiche(police, e.Graphics);
            fiches.Clear();
            int nbfiches;
            // When version is false at most 20 rows are printed; otherwise every row is printed.
            if (!version)
            {
                if (listView1.Items.Count > 20)
                    nbfiches = 20;
                else
                    nbfiches = listView1.Items.Count;
            }
            else
            {
                nbfiches = listView1.Items.Count;
            }

            for (int i = 0; i < (nbfiches); i++)
            {
                // Each list row must have at least 11 subitems, and they are passed in column
                // order.
                fiche = new fiche(listView1.Items[i].SubItems[0].Text, listView1.Items[i].SubItems[1].Text, listView1.Items[i].SubItems[2].Text, listView1.Items[i].SubItems[3].Text, listView1.Items[i].SubItems[4].Text, listView1.Items[i].SubItems[5].Text,
                    listView1.Items[i].SubItems[6].Text, listView1.Items[i].SubItems[7].Text, listView1.Items[i].SubItems[8].Text, listView1.Items[i].SubItems[9].Text, listView1.Items[i].SubItems[10].Text);
                fiches.Add(fiche);
            }

            for (int i = j; i < fiches.Count; i++)
            {
                dessin.dessineFiche(fiches[i], new Point(0, ligne));
                // The check comes before j++, so only the first fiche of the job gets the extra
                // 150.
                if (j == 0)
                {
                    ligne = ligne + 150;
                }
                ligne = ligne + 350;
                j++;
                if (ligne >= e.MarginBounds.Height - 40)
                {
                    break;
                }
            }
            // j and ligne are ref parameters, so resetting them here to 0 and 150 prepares the
            // shared fields for the next print job.
            if (j >= nbfiches)
            {
                e.HasMorePages = false;
                ligne = 150;
                j = 0;
            }
            else
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Same pagination as imprimerFiches but over listView1.SelectedItems, with the same limit
        /// of 20 rows when version is false.
        /// </summary>
        private void imprimerSelection(PrintPageEventArgs e, ref int j, ref int ligne, Font police)
        {
            Point loca = new Point(0, ligne);
            fiche fiche;
            ImprimeFiche dessin = new ImprimeFiche(police, e.Graphics);
            fiches.Clear();
            int nbfiches;
            if (!version)
            {
                if (listView1.SelectedItems.Count > 20)
                    nbfiches = 20;
                else
                    nbfiches = listView1.SelectedItems.Count;
            }
            else
            {
                nbfiches = listView1.SelectedItems.Count;
            }

            for (int i = 0; i < (nbfiches); i++)
            {
                fiche = new fiche(listView1.SelectedItems[i].SubItems[0].Text, listView1.SelectedItems[i].SubItems[1].Text, listView1.SelectedItems[i].SubItems[2].Text, listView1.SelectedItems[i].SubItems[3].Text, listView1.SelectedItems[i].SubItems[4].Text, listView1.SelectedItems[i].SubItems[5].Text,
                    listView1.SelectedItems[i].SubItems[6].Text, listView1.SelectedItems[i].SubItems[7].Text, listView1.SelectedItems[i].SubItems[8].Text, listView1.SelectedItems[i].SubItems[9].Text, listView1.SelectedItems[i].SubItems[10].Text);
                fiches.Add(fiche);
            }

            for (int i = j; i < fiches.Count; i++)
            {
                dessin.dessineFiche(fiches[i], new Point(0, ligne));
                if (j == 0)
                {
                    ligne = ligne + 150;
                }
                ligne = ligne + 350;
                j++;
                if (ligne >= e.MarginBounds.Height - 40)
                {
                    break;
                }
            }
            if (j >= nbfiches)
            {
                e.HasMorePages = false;
                ligne = 150;
                j = 0;
            }
            else
            {
                e.HasMorePages = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The "f" pattern gives the long date with short time in the current culture.
            datedujour.Text = DateTime.Now.ToString("f");
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Runs before the first page, so every job prints in portrait whatever page settings
            // were used last.
            this.printDocument1.DefaultPageSettings.Landscape = false;
            this.printDialog1.PrinterSettings.DefaultPageSettings.Color = true;
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Clears the fiche cache and sets the page number back to 1 for the next job.
            this.fiches.Clear();
            this.printDocument1.Dispose();            
            l = 1;
            // Mono's preview and print dialogs leave their print controller on the document, so the
            // next preview would print or the next print preview: each job starts from the standard one.
            if (Type.GetType("Mono.Runtime") != null)
                BeginInvoke(new MethodInvoker(delegate { this.printDocument1.PrintController = new StandardPrintController(); }));
        }

        private void racourci_barreDoutils_Click(object sender, EventArgs e)
        {
            // Keeps the toolbar's visibility and the matching menu check mark in step with this
            // button.
            if (racourci_barreDoutils.Checked)
            {
                barreoutil_menu.Visible = true;
                mnu_barreDoutils.Checked = true;
            }
            else
            {
                barreoutil_menu.Visible = false;
                mnu_barreDoutils.Checked = false;
            }
            
        }

        /// <summary>
        /// Shuts down at window close: it closes frmConnex, stops navig_pelrolix, stores the recent
        /// files, deletes the working database unless it is locked, then ends the application.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmConnex.Close();
            navig_pelrolix.Stop();
            // The recent files are saved where Form1_Load reads them back for the Fichier menu, newest
            // in chemin_mdb4, each once: the current file, the slots Nouveau and Ouvrir filled since the
            // start (the empty ones from 4 down, so the lowest is the newest), then those read at the start.
            try
            {
                // A worked case with current file a and slots {"" "x"}, {"" ""}, {"c" ""}, {"d"
                // ""}: the list is a, x, d, c, so chemin_mdb4=a, chemin_mdb3=x, chemin_mdb2=d,
                // chemin_mdb1=c. If d were a as well, the later a is dropped and chemin_mdb1 is
                // written empty.
                string[][] slots = { fichier_mdb1, fichier_mdb2, fichier_mdb3, fichier_mdb4 };
                List<string> recents = new List<string> { _fichier_mdb };
                for (int s = 0; s < 4; s++) recents.Add(string.IsNullOrEmpty(slots[s][0]) ? slots[s][1] : "");
                for (int s = 3; s >= 0; s--) recents.Add(slots[s][0]);
                recents.RemoveAll(string.IsNullOrEmpty);
                // Walking backwards and testing IndexOf keeps only the first, newest occurrence of
                // each path; the comparison is case-sensitive.
                for (int s = recents.Count - 1; s > 0; s--) if (recents.IndexOf(recents[s]) < s) recents.RemoveAt(s);
                Microsoft.Win32.RegistryKey oKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(cheminfichemdb);
                // Fewer than four paths leave the oldest entries written as empty strings; any
                // registry failure is ignored.
                for (int s = 0; s < 4; s++) oKey.SetValue("chemin_mdb" + (4 - s), s < recents.Count ? recents[s] : "");
                oKey.Close();
            }
            catch (Exception) { }
            // The working database is removed here, after Conn is no longer needed.
            supprimerMdb(_fichier_mdb, true);
            System.Windows.Forms.Application.Exit();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Mono's Application.Exit raises FormClosing but not FormClosed, where the contact file is
            // deleted: closing the window raises both, and FormClosed then calls Application.Exit.
            this.Close();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the record editor for the selected folder.
            if (!string.IsNullOrEmpty(_table_a_sup))
            {
                this.ModifierEnregistrement(_table_a_sup);
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_selectDossier, Properties.Resources.titre_modifierFiche, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_table_a_sup))
                this.voirPropriete();
            else
            {
                MessageBox.Show(Properties.Resources.msg_selectDossier, Properties.Resources.titre_proprieteDossier, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Always shows the evaluation notice and disposes backgroundWorker1; the close is never
        /// cancelled.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
                MessageBox.Show(Properties.Resources.msg_evalfichesup, Properties.Resources.titre_version + Properties.Resources.titre_eval, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                backgroundWorker1.Dispose(); 
        }

        /// <summary>
        /// Deletes the database file only when it exists and no Jet lock file sits next to it. For
        /// "contacts.mdb" that means neither "contacts.Ldb" nor "contacts.ldb"; both spellings are
        /// checked because file systems may be case-sensitive. Any failure is swallowed and leaves
        /// the file in place.
        /// </summary>
        private void supprimerMdb(string mdb_sup, bool bClosed)
        {
            if (!String.IsNullOrEmpty(mdb_sup))
            {
                try
                {
                    FileInfo g = new FileInfo(mdb_sup);
                    string maj_Ldb, min_ldb;
                    maj_Ldb = mdb_sup.Replace(g.Extension, ".Ldb");
                    min_ldb = mdb_sup.Replace(g.Extension, ".ldb");

                    if (System.IO.File.Exists(mdb_sup) && !System.IO.File.Exists(maj_Ldb) && !System.IO.File.Exists(min_ldb))
                    {
                        if (Conn.State == ConnectionState.Open)
                            Conn.Close();
                        System.IO.File.Delete(mdb_sup);
                    }
                }
                catch { }
            }
        }
    }
}
