/*
 * Builds a fax mailing from contact records and logs it locally. Records come either from the user
 * tables of an Access database (BD set) or from a DataTable passed to the constructor. Checked
 * tables fill listeTelecopie with company and fax pairs, and chosen PDF or Word files fill
 * listeDocum. Emitting writes the fax list to a semicolon CSV in the working folder and records it
 * in a local Jet log (JournalFax and PieceJointe), keyed by idjournal. The list handlers toggle
 * buttons and menus so that emitting is enabled only when both lists hold items. Record fields are
 * read by column position: 0 is the company and 8 is the fax.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Net.Mail;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;
using System.ComponentModel;
using System.Management;
using ADOX;
using Outlook = Microsoft.Office.Interop.Outlook;
using Word = Microsoft.Office.Interop.Word;

namespace WEBCONTACT
{
    public partial class FormSendMailingFax : Form
    {
        // declaration variables generales
        private string chemincsv;
        /// <summary>
        /// File name of the log database in reperTravail\Mailing Fax. creerBase creates it and
        /// CreerJournal inserts into it.
        /// </summary>
        private string nomBase = "WebContactLog.mdb";
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER whose "infoConfig" value holds the send settings. The
        /// emit handlers and envoyerMail read it.
        /// </summary>
        private string cheminCle = @"Software\Pelrolix\webcontact\Config";
        private string chemin_ini;
        /// <summary>
        /// Working folder under CommonApplicationData. Its "Mailing Fax" subfolder holds the log
        /// database and the CSV files, and the attachment dialog opens in this folder.
        /// </summary>
        private string reperTravail = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Ewaycom\WebContact";
        /// <summary>
        /// ADOX catalog, used only to create the Jet log file when it does not exist yet.
        /// </summary>
        private ADOX.CatalogClass fichierLog = new ADOX.CatalogClass();

        /// <summary>
        /// Path of the contact database. When it is empty, Load, cmdAfficher_Click and
        /// voirdetailfiche work from tabfiltre instead.
        /// </summary>
        public string BD = string.Empty;
        private OleDbConnection cnx;
        /// <summary>
        /// Sum of the "Nombre de fiches" values of the checked tables. It is the denominator in
        /// lbl_nbfiches and stays 0 in filter mode.
        /// </summary>
        public int nb_total = 0;

        /// <summary>
        /// Schema rows returned by extraireTable. ItemArray[2] is the table name, so Load,
        /// voirdetailfiche and the queries all read that column.
        /// </summary>
        DataTable t = new DataTable();
        /// <summary>
        /// Filter-mode records, copied from the constructor argument. Columns are read by position,
        /// with the same layout as the database tables.
        /// </summary>
        DataTable tabfiltre = new DataTable();
        SmtpClient smtp = new SmtpClient();
        MailMessage mail = new MailMessage();
        /// <summary>
        /// Next id for JournalFax and PieceJointe rows. creerBase sets it to the JournalFax row
        /// count plus one, and CreerJournal adds one after a successful write.
        /// </summary>
        private int idjournal = 1;
        LVT_ListViewSort lvt_fax;
        LVT_ListViewSort lvt_doc;
        LVT_ListViewSort lvt_dossier;

        /// <summary>
        /// Database mode: the path is kept and the tables are listed in Load. The SendCompleted
        /// handler is attached in every constructor so an asynchronous send can report back.
        /// </summary>
        public FormSendMailingFax(string bd)
        {
            InitializeComponent();
            smtp.SendCompleted += new SendCompletedEventHandler(MailSendCompleted);
            BD = bd;
        }

        /// <summary>
        /// Filter mode: a copy of the table is kept, so later edits to the caller's table do not
        /// reach this form. AcceptChanges marks the copied rows as unchanged.
        /// </summary>
        public FormSendMailingFax(DataTable filtre)
        {
            InitializeComponent();
            smtp.SendCompleted += new SendCompletedEventHandler(MailSendCompleted);
            tabfiltre = filtre.Copy();
            tabfiltre.AcceptChanges();
        }

        /// <summary>
        /// With neither a path nor a filter, BD and tabfiltre are both empty, so Afficher lists no
        /// fax.
        /// </summary>
        public FormSendMailingFax()
        {
            InitializeComponent();
            smtp.SendCompleted += new SendCompletedEventHandler(MailSendCompleted);
        }

        /// <summary>
        /// Sets up sorters for the three lists, lists the non-empty tables when BD is set, then
        /// prepares the log database. The sorters are typed and sorted only at the end, after the
        /// folder list has been filled.
        /// </summary>
        private void FormSendMailingFax_Load(object sender, EventArgs e)
        {
            lvt_fax = new LVT_ListViewSort(listeTelecopie);
            lvt_doc = new LVT_ListViewSort(listeDocum);
            lvt_dossier = new LVT_ListViewSort(listeDossiers);

            if (!string.IsNullOrEmpty(BD))
            {
                try
                {
                    ListViewItem it;
                    // cnx must exist before extraireTable runs, because that method sets its
                    // connection string and opens and closes it itself. That is why cnx.Open only
                    // comes afterwards.
                    cnx = new OleDbConnection("Provider=Microsoft.Jet.oledb.4.0; Data Source =" + BD);
                    t = extraireTable();
                    cnx.Open();

                    OleDbCommand cmdListFiche = new OleDbCommand();
                    OleDbDataReader drListFiche;
                    for (int k = 0; k < t.Rows.Count; k++)
                    {
                        // Tables named "INTERNAL" are skipped here and in voirdetailfiche.
                        if (!t.Rows[k].ItemArray[2].ToString().Equals("INTERNAL"))
                        {
                            it = new ListViewItem(t.Rows[k].ItemArray[2].ToString(), 4);
                            string nomTable = t.Rows[k].ItemArray[2].ToString();
                            // The name goes in brackets so that table names with spaces still form
                            // a valid Jet query.
                            cmdListFiche.CommandText = "SELECT count(*) as NombreEnr FROM [" + nomTable + "];";
                            cmdListFiche.Connection = cnx;
                            drListFiche = cmdListFiche.ExecuteReader();
                            drListFiche.Read();
                            string nbl = drListFiche[0].ToString();
                            // Only tables with at least one row are listed. For example, a count
                            // of "0" is dropped, while "12" is listed with "12" as its second
                            // column, which cmdAfficher_Click later adds to nb_total.
                            if (int.Parse(drListFiche[0].ToString()) > 0)
                            {
                                it.SubItems.Add(nbl);
                                listeDossiers.Items.Add(it);
                            }
                            // The reader is closed before the next table, because the same
                            // connection cannot run another command while a reader is open.
                            drListFiche.Close();

                        }
                    }
                    cnx.Close();
                }
                catch (OleDbException)
                {
                    MessageBox.Show(Properties.Resources.msg_erreurConnexion, Properties.Resources.titre_erreurConnexion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            //Initialisation de fichier log
            creerBase();

            //Initialisation du tri dans la list de pièce jointe
            lvt_doc.ColSorter.SetColType(0, eTypeToSort.tts_string);
            lvt_doc.ColSorter.SetColType(1, eTypeToSort.tts_string);
            lvt_doc.ColSorter.SetColType(2, eTypeToSort.tts_string);

            lvt_doc.ColSorter.SetOneColToSort(0, SortOrder.Ascending);
            lvt_doc.ColSorter.Sort();

            // initialisation du tri dans la list de télécopie
            lvt_fax.ColSorter.SetColType(0, eTypeToSort.tts_string);
            lvt_fax.ColSorter.SetColType(1, eTypeToSort.tts_string);

            lvt_fax.ColSorter.SetOneColToSort(0, SortOrder.Ascending);
            lvt_fax.ColSorter.Sort();

            //initialisation du tri dans la liste dossier

            lvt_dossier.ColSorter.SetColType(0, eTypeToSort.tts_string);
            lvt_dossier.ColSorter.SetColType(1, eTypeToSort.tts_string);

            lvt_dossier.ColSorter.SetOneColToSort(0, SortOrder.Ascending);
            lvt_dossier.ColSorter.Sort();
        }

        /// <summary>
        /// Returns the schema rows of the database's user tables. The restriction "TABLE" on
        /// TABLE_TYPE leaves out views and system tables. On an OleDbException it shows a message
        /// and returns null.
        /// </summary>
        private DataTable extraireTable()
        {
            DataTable tablesBdd = null;
            OleDbCommand cmd_Insert_recupBase = new OleDbCommand();
            cnx.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BD;
            try
            {
                cnx.Open();
                tablesBdd = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                cnx.Close();
            }
            catch (OleDbException)
            {
                MessageBox.Show(Properties.Resources.msg_erreurConnexion, Properties.Resources.titre_erreurConnexion);
                cnx.Close();
            }
            return tablesBdd;
        }

        private void cmdAnnuler_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        ///  la focntion permet d'afficher les télecopies en fonction de la liste des dossiers sélectionnés
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmdAfficher_Click(object sender, EventArgs e)
        {
            // total adds up the row count of each checked table, not the number of fax rows shown.
            // For example, checked tables of 12 and 8 rows give 20, while the list may show 15.
            int total = 0;
            if (!string.IsNullOrEmpty(BD))
            {
                if (listeDossiers.CheckedItems.Count > 0)
                {
                    // The list is cleared once before the loop, so it ends up holding the union of
                    // all checked tables. A company present in two tables appears twice.
                    listeTelecopie.Items.Clear();
                    ListViewItem itm, UL;
                    OleDbCommand cmd_Insert_recupBase = new OleDbCommand();
                    OleDbDataReader rd;
                    for (int i = 0; i < listeDossiers.CheckedItems.Count; i++)
                    {
                        UL = listeDossiers.CheckedItems[i];
                        total = total + int.Parse(UL.SubItems[1].Text);

                        // The connection is opened per table and closed in finally, so a failing
                        // table does not leave it open for the next one.
                        cnx.Open();
                        try
                        {
                            // Rows whose Telecopie is NULL are left out too, because a comparison
                            // with NULL is not true in SQL.
                            cmd_Insert_recupBase.CommandText = "select * from [" + listeDossiers.CheckedItems[i].Text + "] where Telecopie <> ''";
                            cmd_Insert_recupBase.Connection = cnx;
                            rd = cmd_Insert_recupBase.ExecuteReader();
                            while (rd.Read())
                            {
                                if (rd.HasRows)
                                {
                                    //recuperation des enregistrements et affichage des champs société et fax
                                    itm = new ListViewItem(rd[0].ToString().Trim(), 0);
                                    // Column 8 is taken as the fax number by position, so every
                                    // table must keep that column order.
                                    itm.SubItems.Add(rd[8].ToString().Trim());
                                    listeTelecopie.Items.Add(itm);
                                }
                            }
                            listeTelecopie.Update();
                            listeTelecopie.Sorting = SortOrder.Ascending;
                            listeTelecopie.Sort();
                        }
                        catch (OleDbException)
                        {
                            MessageBox.Show(Properties.Resources.msg_erreurConnexion, Properties.Resources.titre_erreurConnexion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        finally
                        {
                            cnx.Close();
                        }
                    }
                    // nb_total is updated only when at least one table is checked.
                    nb_total = total;
                }
            }
            else
            {
                // Filter mode: rows with a blank column 8 are skipped, and nb_total is left
                // unchanged.
                listeTelecopie.Items.Clear();
                    ListViewItem item;
                    for (int k = 0; k < tabfiltre.Rows.Count; k++)
                    {
                            if (!string.IsNullOrEmpty(tabfiltre.Rows[k].ItemArray[8].ToString().Trim()))
                            {
                                item = new ListViewItem(tabfiltre.Rows[k].ItemArray[0].ToString().Trim(), 0);
                                   item.SubItems.Add(tabfiltre.Rows[k].ItemArray[8].ToString().Trim());
                                listeTelecopie.Items.Add(item);
                            }
                    }
            }

            // Shows shown/total, for example "15  /  20  fiches". Sending is enabled here only
            // when both lists have items, and it is never disabled here.
            lbl_nbfiches.Text = listeTelecopie.Items.Count.ToString() + "  /  " + nb_total.ToString() + "  fiches";
            if (listeDocum.Items.Count > 0 && listeTelecopie.Items.Count > 0)
            {
                outil_emettre.Enabled = true;
                menu_emettre.Enabled = true;
            }
        }

        private void cmdRetirer_Click(object sender, EventArgs e)
        {
            // Removes the selected faxes from the last selected index down, so the indices not yet
            // removed stay valid. With indices 1 and 3 selected, 3 goes first and 1 still points
            // at the same item. total2 follows the remaining count.
            int total2 = listeTelecopie.Items.Count;
            for (int i = listeTelecopie.SelectedIndices.Count - 1; i >= 0; i--)
            {
                listeTelecopie.Items.RemoveAt(listeTelecopie.SelectedIndices[i]);
                listeTelecopie.Update();
                total2--;
            }
            
            lbl_nbfiches.Text = total2.ToString() + "  /   " + nb_total.ToString() + "  fiche(s)";
            // Buttons are disabled only when the list becomes empty.
            if (total2 == 0)
            {
                cmdRetirer.Enabled = false;
                cmdDetail.Enabled = false;
                outil_emettre.Enabled = false;
                menu_emettre.Enabled = false;

            }
        }

        /// <summary>
        /// Shows the full record of the single selected fax in a read-only frmDetail. It looks the
        /// record up by the company and fax text of the list item.
        /// </summary>
        private void voirdetailfiche()
        {
            frmDetail dt = new frmDetail();

            OleDbDataAdapter oledbda;
            DataTable tabEntreprise = new DataTable();
            bool trouver = false;
            int ligne = 0;
            try
            {
                if (listeTelecopie.SelectedItems.Count > 0)
                {
                    if (listeTelecopie.SelectedItems.Count == 1)
                    {
                        if (!string.IsNullOrEmpty(BD))
                        {
                            cnx.Open();
                            // Tables are searched in schema order, and the first table with a
                            // matching row ends the search. Fill adds rows to tabEntreprise, so
                            // the count test after each Fill also stops the search.
                            for (int k = 0; k < t.Rows.Count; k++)
                            {
                                if (!t.Rows[k].ItemArray[2].ToString().Equals("INTERNAL"))
                                {
                                    oledbda = new OleDbDataAdapter("select * from [" + t.Rows[k].ItemArray[2].ToString() + "] where Nom = ? and Telecopie = ?", cnx);
                                    // OleDb parameters are bound by position to the "?" marks, so
                                    // the Nom value must be added before the Telecopie value.
                                    // Their names have no effect.
                                    oledbda.SelectCommand.Parameters.AddWithValue("@Nom", listeTelecopie.SelectedItems[0].SubItems[0].Text);
                                    oledbda.SelectCommand.Parameters.AddWithValue("@Telecopie", listeTelecopie.SelectedItems[0].SubItems[1].Text);
                                    oledbda.Fill(tabEntreprise);
                                    if (tabEntreprise.Rows.Count > 0)
                                    {
                                        break;
                                    }
                                }
                            }
                            cnx.Close();

                            // When no table holds a row with this name and fax number, the detail
                            // fields are left empty and the form is still shown.
                            if (tabEntreprise.Rows.Count > 0)
                            {
                                // Columns are read by position: 0 company, 1 address, 2 postal
                                // code, 3 city, 5 and 6 phones, 7 mobile, 8 fax, 9 mail, 14
                                // presentation.
                                dt.txtSociete.Text = tabEntreprise.Rows[0].ItemArray[0].ToString();
                                dt.txtAdresse.Text = tabEntreprise.Rows[0].ItemArray[1].ToString();
                                dt.txtCodePostal.Text = tabEntreprise.Rows[0].ItemArray[2].ToString();
                                dt.txtVille.Text = tabEntreprise.Rows[0].ItemArray[3].ToString();
                                dt.txtTelephone1.Text = tabEntreprise.Rows[0].ItemArray[5].ToString();
                                dt.txtTelephone2.Text = tabEntreprise.Rows[0].ItemArray[6].ToString();
                                dt.txtMobile.Text = tabEntreprise.Rows[0].ItemArray[7].ToString();
                                dt.txtTelecopie.Text = tabEntreprise.Rows[0].ItemArray[8].ToString();
                                dt.txtMail.Text = tabEntreprise.Rows[0].ItemArray[9].ToString();
                                dt.txtPresentation.Text = tabEntreprise.Rows[0].ItemArray[14].ToString();
                            }
                        }
                        else
                        {
                            // List texts were trimmed when loaded, so the record fields are
                            // trimmed too before the comparison. The first matching row wins.
                            for (int j = 0; j < tabfiltre.Rows.Count; j++)
                            {
                                if (tabfiltre.Rows[j].ItemArray[0].ToString().Trim().Equals(listeTelecopie.SelectedItems[0].SubItems[0].Text) && tabfiltre.Rows[j].ItemArray[8].ToString().Trim().Equals(listeTelecopie.SelectedItems[0].SubItems[1].Text))
                                {
                                    trouver = true;
                                    ligne = j;
                                    break;
                                }
                            }
                            if (trouver)
                            {
                                dt.txtSociete.Text = tabfiltre.Rows[ligne].ItemArray[0].ToString();
                                dt.txtAdresse.Text = tabfiltre.Rows[ligne].ItemArray[1].ToString();
                                dt.txtCodePostal.Text = tabfiltre.Rows[ligne].ItemArray[2].ToString();
                                dt.txtVille.Text = tabfiltre.Rows[ligne].ItemArray[3].ToString();
                                dt.txtTelephone1.Text = tabfiltre.Rows[ligne].ItemArray[5].ToString();
                                dt.txtTelephone2.Text = tabfiltre.Rows[ligne].ItemArray[6].ToString();
                                dt.txtMobile.Text = tabfiltre.Rows[ligne].ItemArray[7].ToString();
                                dt.txtTelecopie.Text = tabfiltre.Rows[ligne].ItemArray[8].ToString();
                                dt.txtMail.Text = tabfiltre.Rows[ligne].ItemArray[9].ToString();
                                dt.txtPresentation.Text = tabfiltre.Rows[ligne].ItemArray[14].ToString();
                            }
                        }
                        // The text boxes are disabled so that the detail form only displays the
                        // data.
                        dt.txtSociete.Enabled = false;
                        dt.txtAdresse.Enabled = false;
                        dt.txtCodePostal.Enabled = false;
                        dt.txtVille.Enabled = false;
                        dt.txtTelephone1.Enabled = false;
                        dt.txtTelephone2.Enabled = false;
                        dt.txtMobile.Enabled = false;
                        dt.txtTelecopie.Enabled = false;
                        dt.txtMail.Enabled = false;
                        dt.txtPresentation.Enabled = false;

                        dt.ShowDialog();
                    }
                    else
                    {
                        // More than one fax is selected: an information message is shown and no
                        // detail form opens.
                        MessageBox.Show(Properties.Resources.msg_detailFiche, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (cnx != null)
                            cnx.Close();
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_selectFiche, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (cnx != null)
                        cnx.Close();
                }
            }
            catch (OleDbException)
            {
                cnx.Close();
            }
        }

        /// <summary>
        /// Creates the log database in Jet 4.0 format (Engine Type=5) with its two tables the first
        /// time. It then sets idjournal from the JournalFax row count.
        /// </summary>
        private void creerBase()
        {
            OleDbConnection connexion = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                // Creation is skipped when the file exists, so existing log rows are kept.
                if (!File.Exists(reperTravail + @"\Mailing Fax\" + nomBase))
                {
                    Directory.CreateDirectory(reperTravail + @"\Mailing Fax");
                    fichierLog.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                        + reperTravail + "\\Mailing Fax\\" + nomBase + ";Jet OLEDB:Engine Type=5");
                    // connexion 
                    connexion.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + reperTravail
                        + @"\Mailing Fax\" + nomBase;
                    connexion.Open();
                    cmd.Connection = connexion;
                    cmd.CommandText = "CREATE TABLE PieceJointe(Nom_doc " + DbType.String + ",id int)";
                    cmd.ExecuteNonQuery();
                    connexion.Close();
                    connexion.Open();
                    cmd.Connection = connexion;
                    cmd.CommandText = "CREATE TABLE JournalFax(id int ,NomOperation " + DbType.String
                        + ", DateOperation " + DbType.String + ", Nbfiche int,"
                        + "fichier_csv " + DbType.String + ")";
                    cmd.ExecuteNonQuery();
                    connexion.Close();
                }
                // determiner id du journal
                connexion.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + reperTravail + @"\Mailing Fax\" + nomBase;
                connexion.Open();
                cmd.Connection = connexion;
                // The next id is the count plus one. For example, 3 logged operations give
                // idjournal 4, which holds only while the ids run from 1 without gaps.
                cmd.CommandText = "select count(*) as nbfax from JournalFax";
                OleDbDataReader dr = cmd.ExecuteReader();
                dr.Read();
                idjournal = (int)dr[0] + 1;
                connexion.Close();
            }
            catch (Exception ex)
            {
                // Any failure only shows the message, and idjournal keeps its earlier value, 1 on
                // a new form.
                MessageBox.Show(ex.Message, "Creer base");
                smtp.SendAsyncCancel();
            }
        }

        private void cmdDetail_Click(object sender, EventArgs e)
        {
            voirdetailfiche();
        }

        /// <summary>
        /// Only opens the dialog. The chosen file is added by document_joint_FileOk.
        /// </summary>
        private void cmdParcourir_Click(object sender, EventArgs e)
        {

            document_joint.InitialDirectory = reperTravail;
            document_joint.ShowDialog();
        }

        /// <summary>
        /// Adds a row for document_joint.FileName with a type label, the full path and the size.
        /// Sending is enabled when faxes are already listed.
        /// </summary>
        private void document_joint_FileOk(object sender, CancelEventArgs e)
        {

            string ext;
            long file_size;
            ListViewItem itempj;
            FileInfo source = new FileInfo(document_joint.FileName);
            ext = source.Extension;
            // Integer division rounds down to whole kilobytes. For example, 1500 bytes gives 1 Ko,
            // and any file under 1024 bytes shows 0 Ko.
            file_size = source.Length / 1024;
            string nom = source.Name;
            // The extension test ignores case, so ".pdf" and ".PDF" are labelled as PDF; any other
            // extension is labelled as a Word document.
            if (ext.Equals(".pdf", StringComparison.OrdinalIgnoreCase))
                itempj = new ListViewItem("Document PDF", 2);
            else
                itempj = new ListViewItem("Document WORD", 3);
            // The full path in the second column is what cmdVisualiser_Click, envoyerMail and
            // CreerJournal read back.
            itempj.SubItems.Add(document_joint.FileName);
            itempj.SubItems.Add(file_size.ToString() + "  Ko");
            listeDocum.Items.Add(itempj);
            listeDocum.Update();
            if (listeTelecopie.Items.Count > 0)
            {
                outil_emettre.Enabled = true;
                menu_emettre.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the first selected document with its associated program. Any failure to start it
        /// shows msg_ouvrirDoc.
        /// </summary>
        private void cmdVisualiser_Click(object sender, EventArgs e)
        {
            try
            {
                if (listeDocum.SelectedItems.Count > 0)
                {
                    Process pro = new Process();
                    pro.StartInfo.FileName = listeDocum.SelectedItems[0].SubItems[1].Text;
                    pro.Start();
                    pro.Close();
                    pro.Dispose();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_selectDoc, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.msg_ouvrirDoc, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Detail and Retirer are enabled only while at least one fax is selected.
        /// </summary>
        private void listeTelecopie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeTelecopie.SelectedItems.Count > 0)
            {
                cmdDetail.Enabled = true;
                cmdRetirer.Enabled = true;
            }
            else
            {
                cmdDetail.Enabled = false;
                cmdRetirer.Enabled = false;
            }
        }

        /// <summary>
        /// Supprimer and Visualiser are enabled only while at least one document is selected.
        /// </summary>
        private void listeDocum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeDocum.SelectedItems.Count > 0)
            {
                cmdSupprimer.Enabled = true;
                cmdVisualiser.Enabled = true;
            }
            else
            {
                cmdSupprimer.Enabled = false;
                cmdVisualiser.Enabled = false;
            }
        }

        /// <summary>
        /// Removes every selected document from the last index down, for the same reason as
        /// cmdRetirer_Click. Sending is disabled once no document is left.
        /// </summary>
        private void cmdSupprimer_Click(object sender, EventArgs e)
        {
            for (int i = listeDocum.SelectedIndices.Count - 1; i >= 0; i--)
            {
                listeDocum.Items.RemoveAt(listeDocum.SelectedIndices[i]);
                listeDocum.Update();
            }
            if (listeDocum.Items.Count == 0)
            {
                cmdSupprimer.Enabled = false;
                cmdVisualiser.Enabled = false;
                outil_emettre.Enabled = false;
                menu_emettre.Enabled = false;
            }
        }

        /// <summary>
        /// Writes one line per listed fax as "fax;company" with CRLF in Windows-1252. The file is
        /// named from idjournal, for example AdresseContact4.csv for id 4.
        /// </summary>
        private void creationFichier_csv()
        {
            FileStream fs = null;
            StreamWriter my_StreamWriter = null;

            // chemincsv is shared state: CreerJournal and envoyerMail take the CSV path from it,
            // and it is null after an IOException.
            chemincsv = reperTravail + @"\Mailing Fax\" + @"AdresseContact" + idjournal + ".csv";
            try
            {
                if (!Directory.Exists(@"Mailing Fax"))
                    Directory.CreateDirectory(@"Mailing Fax");
                // FileMode.Create truncates an existing file with the same name before writing.
                fs = new FileStream(chemincsv, FileMode.Create, FileAccess.Write);
                my_StreamWriter = new StreamWriter(fs, Encoding.GetEncoding("Windows-1252"));
                for (int i = 0; i < listeTelecopie.Items.Count; i++)
                {
                    my_StreamWriter.Write(listeTelecopie.Items[i].SubItems[1].Text.Trim());
                    my_StreamWriter.Write(";");
                    my_StreamWriter.Write(listeTelecopie.Items[i].SubItems[0].Text.Trim() + "\r\n");
                }
                my_StreamWriter.Close();
                fs.Close();
                my_StreamWriter.Dispose();
                fs.Dispose();
            }
            catch (IOException ex)
            {
                // Setting chemincsv to null tells the emit handlers to skip CreerJournal.
                // Exceptions other than IOException are not caught here.
                chemincsv = null;
                MessageBox.Show(ex.Message, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Error);
                smtp.SendAsyncCancel();
            }
            finally
            {
                // The streams may already be closed on success, and closing them again does
                // nothing.
                if (my_StreamWriter != null)
                    my_StreamWriter.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// fonction permettant d'envoyer un mail en asynchrone
        /// </summary>
        private void envoyerMail()
        {
            // The setting is split on '%'. Field 0 is the sender address, 1 the SMTP host, 2 the
            // display name and 3 the value of the "referenceclient" header. Fewer than four fields
            // make the indexing throw before the try.
            RegistryKey KeyWEBCONTACT = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(cheminCle, false);
            string contenue = KeyWEBCONTACT.GetValue("infoConfig", "").ToString();
            KeyWEBCONTACT.Close();

            string[] sPara;
            sPara = contenue.Split('%');

            // MailAddress parses "Name<address>" into a display name and an address.
            mail.From = new MailAddress(sPara[2] + "<" + sPara[0] + ">");
            mail.To.Add(new MailAddress("mailing.fax@relay.example"));
            mail.Headers.Add("referenceclient", sPara[3]);
            mail.Subject = "Mailing fax";

            if (listeDocum.Items.Count > 0)
            {
                for (int i = 0; i < listeDocum.Items.Count; i++)
                    mail.Attachments.Add(new Attachment(listeDocum.Items[i].SubItems[1].Text));
            }
            // The CSV goes last, after the documents, so creationFichier_csv must have set
            // chemincsv first.
            mail.Attachments.Add(new Attachment(chemincsv));
            smtp.Host = sPara[1];
            smtp.Port = 25;
            // Timeout is in milliseconds: 800000 is 800 seconds.
            smtp.Timeout = 800000;
            try
            {
                // SendAsync returns at once and the outcome arrives in MailSendCompleted.
                // Meanwhile timer1 moves the progress bar.
                smtp.SendAsync(mail, "envoi de mail");
                timer1.Enabled = true;
                toolStripProgressBar1.Maximum = 100;
            }
            catch (Exception ex)
            {
                activerControle();
                toolStripProgressBar1.Value = 5;
                toolStripProgressBar1.Visible = false;
                toolStripStatusLabel1.Text = "Message non envoyé";
                timer1.Enabled = false;
                MessageBox.Show(ex.Message, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Handles the end of an asynchronous send: success, error or cancellation. Each branch
        /// calls CreerJournal, which writes the same NomOperation text in all of them, and each
        /// branch re-enables the controls.
        /// </summary>
        private void MailSendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
            {
                CreerJournal();
                toolStripProgressBar1.Value = 100;
                timer1.Enabled = false;
                toolStripStatusLabel1.Text = "Message envoyé";
                toolStripProgressBar1.Visible = false;
                MessageBox.Show(Properties.Resources.msg_messageSent, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Information);

                activerControle();
            }
            else if (e.Error != null)
            {
                activerControle();
                CreerJournal();
                smtp.SendAsyncCancel();
                // activerControle does not touch the emit commands, so the failure branches turn
                // them back on themselves.
                outil_emettre.Enabled = true;
                menu_emettre.Enabled = true;
                toolStripProgressBar1.Visible = false;
                toolStripStatusLabel1.Text = "Message non envoyé";
                timer1.Enabled = false;
                MessageBox.Show(e.Error.Message, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                activerControle();
                CreerJournal();
                outil_emettre.Enabled = true;
                menu_emettre.Enabled = true;
                toolStripProgressBar1.Visible = false;
                toolStripStatusLabel1.Text = "Message non envoyé";
                timer1.Enabled = false;
                MessageBox.Show(Properties.Resources.msg_messageCancel, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // methode appel de la fonction
        private delegate void envoiMail();
        /// <summary>
        /// BeginInvoke queues envoyerMail on the form's thread, and EndInvoke waits for it to
        /// finish.
        /// </summary>
        private void methodthread()
        {
            IAsyncResult ar = this.BeginInvoke(new envoiMail(envoyerMail), null);
            this.EndInvoke(ar);
        }

        /// <summary>
        /// Writes one PieceJointe row per listed document and one JournalFax row, all under the
        /// current idjournal. For example, with id 4 and two documents it inserts two PieceJointe
        /// rows and one JournalFax row with id 4, then idjournal becomes 5.
        /// </summary>
        private void CreerJournal()
        {
            OleDbConnection connexion = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            FileInfo fi;

            string etat = "";
            etat = "Message non envoyé";

            // Apostrophes in document names are replaced with spaces before insertion, so
            // "l'offre.pdf" is stored as "l offre.pdf".
            char b = '\'';
            char b2 = ' ';
            try
            {
                connexion.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + reperTravail
                    + @"\Mailing Fax\" + nomBase;
                connexion.Open();
                cmd.Connection = connexion;
                if (listeDocum.Items.Count > 0)
                {
                    for (int i = 0; i < listeDocum.Items.Count; i++)
                    {
                        fi = new FileInfo(listeDocum.Items[i].SubItems[1].Text);
                        cmd.CommandText = "INSERT into PieceJointe VALUES(?, ?)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Nom_doc", (fi.Name).Replace(b, b2));
                        cmd.Parameters.AddWithValue("@id", idjournal);
                        cmd.ExecuteNonQuery();
                    }
                }
                // Only the CSV file name is stored, not its folder.
                fi = new FileInfo(chemincsv);
                cmd.CommandText = "INSERT INTO JournalFax VALUES(?, ?, ?, ?, ?)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", idjournal);
                cmd.Parameters.AddWithValue("@NomOperation", etat);
                // The date is stored as text in the current culture's general format.
                cmd.Parameters.AddWithValue("@DateOperation", DateTime.Now.ToString("G"));
                // The fax count is taken at logging time, after any removals the user has made.
                cmd.Parameters.AddWithValue("@Nbfiche", listeTelecopie.Items.Count);
                cmd.Parameters.AddWithValue("@fichier_csv", fi.Name);
                cmd.ExecuteNonQuery();
                connexion.Close();
                // idjournal advances only when every insert succeeded. After an OleDbException it
                // stays the same, so the next attempt reuses the id.
                idjournal = idjournal + 1;
            }
            catch (OleDbException ex)
            {
                smtp.SendAsyncCancel();
                System.Windows.Forms.MessageBox.Show(ex.Message, "creer journal");
            }
        }

        private void txtExpediteur_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Without the registry key or with an empty infoConfig, it opens FrmConfig instead.
        /// Otherwise it locks the form, shows msg_faxEval, writes the CSV, logs it when the file
        /// was created, sets the status to "Message non envoyé" and unlocks the form.
        /// </summary>
        private void outil_emettre_Click(object sender, EventArgs e)
        {
            FrmConfig cfg = new FrmConfig();

            RegistryKey KeyWINJAIE = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(cheminCle, false);
            if (KeyWINJAIE != null)
            {
                chemin_ini = KeyWINJAIE.GetValue("infoConfig", "").ToString();
                KeyWINJAIE.Close();
                if (!string.IsNullOrEmpty(chemin_ini))
                {
                    desactiverControle();
                    // AppStarting replaces the WaitCursor set by desactiverControle a line
                    // earlier.
                    this.Cursor = Cursors.AppStarting;
                    toolStripProgressBar1.Visible = true;
                    toolStripProgressBar1.Value = 5;
                    toolStripStatusLabel1.Visible = true;
                    MessageBox.Show(Properties.Resources.msg_faxEval, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    creationFichier_csv();
                    if (chemincsv != null)
                        CreerJournal();
                    toolStripStatusLabel1.Visible = true;
                    toolStripStatusLabel1.Text = "Message non envoyé";
                    toolStripProgressBar1.Visible = false;
                    activerControle();
                }
                else
                    cfg.ShowDialog();
            }
            else
                cfg.ShowDialog();
        }

        /// <summary>
        /// Disables every command and list while an operation runs. statusStrip1.Update repaints
        /// the status text before the work that follows.
        /// </summary>
        private void desactiverControle()
        {
            outil_emettre.Enabled = false;
            toolStripButton2.Enabled = false;
            fichierToolStripMenuItem.Enabled = false;
           
            toolStripButton4.Enabled = false;
            listeDocum.Enabled = false;
            listeDossiers.Enabled = false;
            listeTelecopie.Enabled = false;
            cmdAfficher.Enabled = false;
            cmdDetail.Enabled = false;
            cmdParcourir.Enabled = false;
            cmdRetirer.Enabled = false;
            cmdSupprimer.Enabled = false;
            cmdVisualiser.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Envoi du message en cours";
            statusStrip1.Update();
        }

        /// <summary>
        /// Unlocks the form but leaves Afficher, Detail, Retirer, Supprimer and Visualiser disabled
        /// until the selection and check handlers enable them again. The emit commands are left to
        /// the callers.
        /// </summary>
        private void activerControle()
        {
            toolStripButton2.Enabled = true;
            fichierToolStripMenuItem.Enabled = true;
           
            toolStripButton4.Enabled = true;
            listeDocum.Enabled = true;
            listeDossiers.Enabled = true;
            listeTelecopie.Enabled = true;
            cmdAfficher.Enabled = false;
            cmdDetail.Enabled = false;
            cmdParcourir.Enabled = true;
            cmdRetirer.Enabled = false;
            cmdSupprimer.Enabled = false;
            cmdVisualiser.Enabled = false;
            this.Cursor = Cursors.Default;
            statusStrip1.Update();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + "\\aide_webcontact.chm", "envoyer_mailing_fax.htm");
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            FrmConfig cfg = new FrmConfig();
            cfg.ShowDialog();
        }

        /// <summary>
        /// Fires every 2000 ms and adds the bar's Step of 5. From 5, it reaches 100 after 19 ticks,
        /// then cycles 90, 95, 100 until the send completes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (toolStripProgressBar1.Value < 100)
                {
                    toolStripProgressBar1.PerformStep();
                }
                else
                {
                    toolStripProgressBar1.Value = 90;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void confgurerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmConfig cfg = new FrmConfig();
            cfg.ShowDialog();
        }

        /// <summary>
        /// Same flow as outil_emettre_Click, except that this menu item is disabled first. Nothing
        /// in this flow turns it back on.
        /// </summary>
        private void menu_emettre_Click(object sender, EventArgs e)
        {
            FrmConfig cfg = new FrmConfig();
            menu_emettre.Enabled = false;

            RegistryKey KeyWINJAIE = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(cheminCle, false);
            if (KeyWINJAIE != null)
            {
                chemin_ini = KeyWINJAIE.GetValue("infoConfig", "").ToString();
                KeyWINJAIE.Close();
                if (!string.IsNullOrEmpty(chemin_ini))
                {
                    desactiverControle();
                    this.Cursor = Cursors.AppStarting;
                    toolStripProgressBar1.Visible = true;
                    toolStripProgressBar1.Value = 5;
                    toolStripStatusLabel1.Visible = true;
                    MessageBox.Show(Properties.Resources.msg_faxEval, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    creationFichier_csv();
                    if (chemincsv != null)
                        CreerJournal();
                    toolStripStatusLabel1.Visible = true;
                    toolStripStatusLabel1.Text = "Message non envoyé";
                    toolStripProgressBar1.Visible = false;
                    activerControle();
                }
                else cfg.ShowDialog();
            }
            else cfg.ShowDialog();
        }

        /// <summary>
        /// Same as cmdParcourir_Click: the file is added by document_joint_FileOk.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            document_joint.InitialDirectory = reperTravail;
            document_joint.ShowDialog();
        }

        private void menu_aide_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + "\\aide_webcontact.chm", "envoyer_mailing_fax.htm");
        }

        /// <summary>
        /// Double-click opens the detail form under the same single-selection rule as the Détail
        /// button.
        /// </summary>
        private void listeTelecopie_DoubleClick(object sender, EventArgs e)
        {
            voirdetailfiche();
        }

        /// <summary>
        /// Same as cmdVisualiser_Click: opens the first selected document.
        /// </summary>
        private void listeDocum_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (listeDocum.SelectedItems.Count > 0)
                {
                    Process pro = new Process();
                    pro.StartInfo.FileName = listeDocum.SelectedItems[0].SubItems[1].Text;
                    pro.Start();
                    pro.Close();
                    pro.Dispose();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_selectDoc, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.msg_ouvrirDoc, Properties.Resources.titre_mailingFax, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Delete removes only the first selected document, unlike Supprimer, which removes every
        /// selected one.
        /// </summary>
        private void listeDocum_KeyDown(object sender, KeyEventArgs e)
        {
            if (listeDocum.SelectedItems.Count > 0 && (e.KeyCode == Keys.Delete))
            {
                listeDocum.Items.RemoveAt(listeDocum.SelectedIndices[0]);
                listeDocum.Update();

                if (listeDocum.Items.Count == 0)
                {
                    cmdSupprimer.Enabled = false;
                    cmdVisualiser.Enabled = false;
                    outil_emettre.Enabled = false;
                    menu_emettre.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Delete removes only the first selected fax. Buttons are disabled when the list becomes
        /// empty.
        /// </summary>
        private void listeTelecopie_KeyDown(object sender, KeyEventArgs e)
        {
            if (listeTelecopie.SelectedItems.Count > 0 && (e.KeyCode == Keys.Delete))
            {
                listeTelecopie.Items.RemoveAt(listeTelecopie.SelectedIndices[0]);
                listeTelecopie.Update();

                if (listeTelecopie.Items.Count == 0)
                {
                    cmdRetirer.Enabled = false;
                    cmdDetail.Enabled = false;
                    outil_emettre.Enabled = false;
                    menu_emettre.Enabled = false;
                }
            }
        }

        /// <summary>
        /// ItemCheck fires before the change, so CurrentValue is the old state and CheckedItems
        /// still counts the item. Unchecking the only checked table disables Afficher and clears
        /// the fax list. Any other change enables it: with two tables checked, unchecking one still
        /// finds a count of 2.
        /// </summary>
        private void listeDossiers_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.CurrentValue == CheckState.Checked && listeDossiers.CheckedItems.Count == 1)
            {
                cmdAfficher.Enabled = false;
                outil_emettre.Enabled = false;
                menu_emettre.Enabled = false;
                listeTelecopie.Items.Clear();
                lbl_nbfiches.Text = "xxx/xxx fiches";
            }
            else
            {
                cmdAfficher.Enabled = true;
            }
        }

        /// <summary>
        /// ItemChecked fires after the change. Any uncheck clears the fax list and disables
        /// sending, even while other tables stay checked, so Afficher must be clicked again.
        /// </summary>
        private void listeDossiers_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!e.Item.Checked)
            {
                listeTelecopie.Items.Clear();
                lbl_nbfiches.Text = "xxx/xxx fiches";
                outil_emettre.Enabled = false;
                menu_emettre.Enabled = false;
            }
        }
    }
}
