/*
 * Removes duplicate contact records from one folder table of an OleDb database and lets the user
 * adjust the result before writing it back. AppliquerDoublon builds the record list for the chosen
 * folder and passes listFiche1 to RetirerDoublon, which fills listFiche2 with the kept records and
 * returns the removed ones. ListerFiche then shows them in lstFicheretenue and lstFicheretire,
 * where users can move, delete, view or search rows. Saving and exporting rebuild listFiche2 from
 * the kept view and write it into a working Doublon table through CapturerFiltre; saving then
 * copies that table over the folder table, and closing the form drops Doublon. All database work
 * shares the connection cnx, which is opened and closed around each step.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ADOX;
using WEBCONTACT.Properties;
#endregion

namespace WEBCONTACT
{
    public partial class frmDedoublonnage : Form
    {
        #region METHODES
        /// <summary>
        /// Permet d'afficher la liste des fiches dans le controle indique avec un label sur le nombre de fiche au total 
        /// </summary>
        /// <param name="f"></param>
        /// <param name="lsv"></param>
        /// <param name="lbl"></param>
		private void ListerFiche(List<fiche> f, ListView lsv, Label lbl)
        {
            ListViewItem item;

            // Each fiche becomes one row, with columns in this order: société, adresse, code
            // postal, ville, téléphone 1, téléphone 2, mobile, télécopie, mail, site web, annonce.
            // The detail handlers read SubItems 0 to 10 by these same positions, so the two must
            // change together.
            lsv.Items.Clear();

            // On an empty list the view is cleared but the label keeps its old text. Callers that
            // need it blank reset it themselves, as AppliquerDoublon does for lblNbRetirer.
            if (f.Count > 0)
            {
                for (int i = 0; i < f.Count; i++)
                {
                    item = new ListViewItem(f[i].societe);
                    item.SubItems.Add(f[i].adresse);
                    item.SubItems.Add(f[i].codePostal);
                    item.SubItems.Add(f[i].ville);
                    item.SubItems.Add(f[i].telephone1);
                    item.SubItems.Add(f[i].telephone2);
                    item.SubItems.Add(f[i].mobile);
                    item.SubItems.Add(f[i].telecopie);
                    item.SubItems.Add(f[i].mail);
                    item.SubItems.Add(f[i].siteWeb);
                    item.SubItems.Add(f[i].Annonce);
                    lsv.Items.Add(item);
                }
                // The count is read from the view after every row is added, so it equals f.Count.
                lbl.Text = "Nombre de fiches : " + lsv.Items.Count;
                // Sorting is set only after the rows are added and is then applied once with
                // Sort(). Rows therefore appear in ascending order rather than in list order.
                lsv.Sorting = SortOrder.Ascending;
                lsv.Sort();

            }

        }//ListerFiche

        /// <summary>
        /// Permet d'exporter le contenu du controle lstFicheretenue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmdExporter_Click(System.Object sender, System.EventArgs e)
        {
            // Opens the export assistant on the kept list view; an empty list only shows a
            // warning. Any exception raised while the assistant runs is caught and ignored, so the
            // form stays open.
            try
            {
                if (lstFicheretenue.Items.Count > 0)
                {
                    // The assistant receives the kept list view itself, with 1 as its second
                    // argument.
                    Assistant_export frm = new Assistant_export(lstFicheretenue, 1);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(Resources.msg_erreurlisteFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception)
            {
            }

        }//cmdExporter_Click

        /// <summary>
        /// Permet d'exporter le contenu du controle lstFicheretenue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstFicheretenue.Items.Count > 0)
                {
                    Assistant_export frm = new Assistant_export(lstFicheretenue, 1);
                    // Same as cmdExporter_Click, except that the dialog is given this form as its
                    // Owner.
                    frm.Owner = this;
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(Resources.msg_erreurlisteFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception)
            {
            }



        }//toolStripButton1_Click



        /// <summary>
        /// Permet d'appliquer le doublon sur la base de données
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmdRechdble_Click(System.Object sender, System.EventArgs e)
        {
            this.AppliquerDoublon();
        }

        /// <summary>
        /// Permet d'appliquer le retait des doublons
        /// </summary>
        private void AppliquerDoublon()
        {
            // Requires at least one of the two field boxes to be filled and the two to differ.
            // With only one field chosen, the other box is empty and RetourneTypeComp receives an
            // empty string for it.
            List<fiche> doublons = null;

            Splash frmSplash = new Splash();

            if (string.IsNullOrEmpty(cmbRubrique1.Text) && string.IsNullOrEmpty(cmbRubrique2.Text))
            {
                MessageBox.Show(Resources.msg_choixRub, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reached only when at least one box has text, so equal texts here mean the same field
            // was picked twice. Example: Ville and Ville stops here; Ville and an empty box goes
            // on.
            if (cmbRubrique1.Text.Equals(cmbRubrique2.Text))
            {
                MessageBox.Show(Resources.msg_rubIdent, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Both record lists are emptied before each run, so results from an earlier run never
            // mix into the new comparison.
            this.listFiche1.Clear();
            this.listFiche2.Clear();

            frmSplash.label1.Text = "Dédoublonnage en cours veuillez patienter...";
            frmSplash.Show();
            // Update paints the splash right away, because the work below runs on the UI thread
            // and would otherwise block its first paint.
            frmSplash.Update();

            this.Cursor = Cursors.WaitCursor;

            // Order matters: the folder's records must be loaded before RetirerDoublon reads
            // listFiche1. listFiche2 is passed by ref and receives the kept records, while the
            // returned list holds the removed ones. The comparison mode comes from
            // RetourneTypeComp applied to the two field texts.
            this.CreerListeFiche(this.extraireFich(this.cmbDossier.Text));

            doublons = this.RetirerDoublon(this.listFiche1, ref this.listFiche2, this.RetourneTypeComp(this.cmbRubrique1.Text, this.cmbRubrique2.Text));

            // With no duplicates the kept list still holds every record, so it is shown. The
            // removed view and its label are cleared by hand, because ListerFiche leaves the label
            // untouched on an empty list. The splash is closed before the message box so it
            // doesn't stay on top.
            if (doublons.Count <= 0)
            {
                frmSplash.Close();
                this.ListerFiche(this.listFiche2, this.lstFicheretenue, this.lblNbrRetenu);
                this.lstFicheretire.Items.Clear();
                this.lblNbRetirer.Text = "";
                this.Cursor = Cursors.Default;
                MessageBox.Show(Resources.msg_notDoublon, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Both views are rebuilt from the lists, so rows moved or deleted by hand since the
            // previous run are replaced.
            this.ListerFiche(this.listFiche2, this.lstFicheretenue, this.lblNbrRetenu);
            this.ListerFiche(doublons, this.lstFicheretire, this.lblNbRetirer);

            frmSplash.Close();

            this.Cursor = Cursors.Default;
        }//appliquerDoublon

        /// <summary>
        /// AfficherTouteLesFiches
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmdRenitialiser_Click(System.Object sender, System.EventArgs e)
        {
            this.AfficherTout();
        }

        /// <summary>
        /// Permet d'afficher l'aide du dédoublonnage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The help file is looked up next to the executable and opened at the deduplication
            // topic.
            Help.ShowHelp(this, Application.StartupPath + "\\aide_webcontact.chm", "dedoublonnage.htm");
        }//toolStripButton6_Click

        /// <summary>
        /// Permet de capturer tous les elements de la listeFiche et de filtrer si retrait des doublons
        /// </summary>
        /// <param name="Lf"></param>
        private void CapturerFiltre(List<fiche> Lf)
        {
            // Makes sure the Doublon table exists and is empty, then inserts every fiche of Lf
            // into it. SaveDoublon and ExporterDoublon call this with the records rebuilt from the
            // kept view. A null Lf does nothing, and an empty one leaves Doublon empty.
            OleDbCommand cmde = new OleDbCommand();
            DataTable dt = null;
            bool test = false;
            OleDbDataReader odr = null;
            int cpt;

            if (Lf != null)
            {


                //Extraire le contenu de access
                dt = this.extraireTable();


                //verifier si le dossier Doublon existe
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // The third column of each row returned by extraireTable is compared with
                    // "Doublon", case-sensitively, to detect an existing table.
                    if (dt.Rows[i].ItemArray[2].ToString().Equals("Doublon"))
                    {
                        test = true;
                        break;
                    }



                }//fin boucle

                if (test == true)
                {
                    //verifier la table doublon si elle contient des enregistrement
                    if (this.cnx.State == ConnectionState.Closed) this.cnx.Open();
                    cmde.Connection = this.cnx;
                    // The rows are counted first, so the delete runs only when there is something
                    // to remove. Either way, Doublon is empty before the inserts start.
                    cmde.CommandText = "select count(*) from Doublon";
                    odr = cmde.ExecuteReader();
                    odr.Read();
                    cpt = Int32.Parse(odr[0].ToString());
                    this.cnx.Close();


                    if (cpt > 0)
                    {
                        //vider table pour retirer les doublons
                        if (this.cnx.State == ConnectionState.Closed) this.cnx.Open();
                        cmde.Connection = this.cnx;
                        // Deleting all rows keeps the table and its columns, so the insert below
                        // still matches them.
                        cmde.CommandText = "delete from Doublon";
                        cmde.ExecuteNonQuery();
                        this.cnx.Close();
                    }

                }//if (test == true)
                else
                {
                    //créer la table Doublon
                    if (this.cnx.State == ConnectionState.Closed) this.cnx.Open();
                    cmde.Connection = this.cnx;
                    // The table has more columns than the insert below fills: Pays, N°Siret,
                    // CodeNaf and Effectif stay null on every inserted row.
                    cmde.CommandText = "CREATE TABLE Doublon (Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),CodeNaf char(64),Effectif char(64),Siteweb char(128),Annonce char(128))";
                    cmde.ExecuteNonQuery();
                    this.cnx.Close();
                }

                // A second splash is used because the insert loop can take a while on large lists;
                // Update paints it before the loop blocks the UI thread.
                Splash frmSplash = new Splash();
                frmSplash.label1.Text = "Sauvegarde des fiches en cours...";
                frmSplash.Show();
                frmSplash.Update();
                this.Cursor = Cursors.WaitCursor;

                //remplir table
                this.cnx.Open();
                cmde.Connection = this.cnx;

                // A failed insert still closes the connection and the splash before its error
                // goes up to the caller, which then writes nothing over the folder.
                try
                {
                    for (int i = 0; i < Lf.Count; i++)
                    {

                        // OleDb binds ? placeholders by position, not by name. The AddWithValue calls
                        // must stay in the same order as the column list; the @ names are only labels.
                        cmde.CommandText = "insert into Doublon (Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) values (?,?,?,?,?,?,?,?,?,?,?);";
                        cmde.Parameters.Clear();
                        // Every field is trimmed, so every fiche field must be non-null. Stored values
                        // lose their outer spaces; for example, " Paris " is written as "Paris".
                        cmde.Parameters.AddWithValue("@Nom", Lf[i].societe.Trim());
                        cmde.Parameters.AddWithValue("@Adresse", Lf[i].adresse.Trim());
                        cmde.Parameters.AddWithValue("@codepostal", Lf[i].codePostal.Trim());
                        cmde.Parameters.AddWithValue("@Ville", Lf[i].ville.Trim());
                        cmde.Parameters.AddWithValue("@Telephone1", Lf[i].telephone1.Trim());
                        cmde.Parameters.AddWithValue("@Telephone2", Lf[i].telephone2.Trim());
                        cmde.Parameters.AddWithValue("@Mobile", Lf[i].mobile.Trim());
                        cmde.Parameters.AddWithValue("@Telecopie", Lf[i].telecopie.Trim());
                        cmde.Parameters.AddWithValue("@Email", Lf[i].mail.Trim());
                        cmde.Parameters.AddWithValue("@Siteweb", Lf[i].siteWeb.Trim());
                        cmde.Parameters.AddWithValue("@Annonce", Lf[i].Annonce.Trim());
                        cmde.ExecuteNonQuery();
                        CallWaitSystemTempo(0);

                    }//fin boucle
                }
                finally
                {
                    this.cnx.Close();
                    frmSplash.Close();
                    this.Cursor = Cursors.Default;
                }
            }

        }//CapturerFiltre



        /// <summary>
        /// permet de sauvegarder les fiches dans l'access
        /// </summary>

        private void EnrgistrerFiltre(string dossier)
        {
            // Replaces the folder's table with a copy of Doublon. The old table is dropped, then
            // SELECT INTO recreates it from Doublon's rows, so the folder table takes Doublon's
            // columns as well. Both run in one transaction, so a copy that fails brings the
            // dropped table back.
            OleDbCommand cmde = new OleDbCommand();
            OleDbTransaction trans = null;

            // The folder name is placed between square brackets in the SQL below, so a bracket
            // inside it would end the identifier early. Such names return before any statement
            // runs, and the folder is left as it was.
            if (dossier != null && dossier.IndexOfAny(new[] { '[', ']' }) >= 0) return;

            try
            {
                if (this.cnx.State == ConnectionState.Closed) this.cnx.Open();
                trans = this.cnx.BeginTransaction();
                cmde.Connection = this.cnx;
                cmde.Transaction = trans;
                cmde.CommandText = "drop table [" + dossier + "];";
                cmde.ExecuteNonQuery();


                cmde.CommandText = "Select * into [" + dossier + "] from Doublon;";
                cmde.ExecuteNonQuery();
                trans.Commit();
                this.cnx.Close();
            }
            catch (OleDbException ex)
            {
                // An OleDb error in either statement rolls the drop back, closes the connection
                // and is shown. If the drop fails, the copy is not attempted.
                if (trans != null) trans.Rollback();
                if (this.cnx.State == ConnectionState.Open) this.cnx.Close();
                MessageBox.Show(ex.Message, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }//EnrgistrerFiltre

        /// <summary>
        /// Supprime la table Doublon à la fermeture de frmDedoublonnage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void frmDedoublonnage_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Drops the working Doublon table when the form closes, so it doesn't remain in the
            // database. A database error is shown in a message, but closing goes ahead because
            // e.Cancel is never set.
            OleDbCommand cmde = new OleDbCommand();
            DataTable dt = null;
            bool test = false;

            try
            {
                //extraire les dossiers
                dt = this.extraireTable();

                //verifier si le dossier Doublon existe
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Uses the same table-name test as CapturerFiltre; the drop runs only when
                    // Doublon was found.
                    if (dt.Rows[i].ItemArray[2].ToString().Equals("Doublon"))
                    {
                        test = true;
                        break;
                    }
                    CallWaitSystemTempo(0);
                }//fin boucle

                if (test == true)
                {

                    //supprimer table Doublon
                    this.cnx.Open();
                    cmde.Connection = this.cnx;
                    cmde.CommandText = "drop table Doublon;";
                    cmde.ExecuteNonQuery();
                    this.cnx.Close();
                }//if
            }
            catch (OleDbException ex)
            {

                MessageBox.Show(ex.Message, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }




        }//frmDedoublonnage_FormClosing

        /// <summary>
        /// Permet de cloturer frmDedoublonnage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void toolStripButton7_Click(object sender, EventArgs e)
        {

            this.Close();

        }//toolStripButton7_Click

        /// <summary>
        /// Permet d'appliquer le doublon sur la base de données
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.AppliquerDoublon();
        }//toolStripButton4_Click
        /// <summary>
        /// AfficherTouteLesFiches
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.AfficherTout();
        }//toolStripButton5_Click


        /// <summary>
        /// permet de sauvegarder les fiches dans l'access
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            this.SaveDoublon();
        }//toolStripButton9_Click

        /// <summary>
        /// Permet d'exporter le contenu du controle lstFicheretenue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            this.ExporterDoublon();

        }//toolStripButton3_Click

        /// <summary>
        /// Permet de cloturer frmDedoublonnage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.Close();


        }

        /// <summary>
        /// permet de sauvegarder les fiches dans l'access
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void enregistrerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveDoublon();
        }



        /// <summary>
        /// Permet d'exporter le contenu du controle lstFicheretenue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void exporterToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.ExporterDoublon();
        }

        /// <summary>
        /// Export works only after a deduplication run: AfficherTout empties listFiche2, and the
        /// count check then shows msg_ExportDoublon. The kept view's rows are turned back into
        /// listFiche2 and written to Doublon before the assistant opens. The assistant receives a
        /// DataTable carrying only the name Doublon, plus the connection string, so rows moved or
        /// deleted by hand are included.
        /// </summary>
        private void ExporterDoublon()
        {
            DataTable dt = new DataTable();
            dt.TableName = "Doublon";
            string connect = this.cnx.ConnectionString;

            if (this.lstFicheretenue.Items.Count > 0)
            {



                if (listFiche2.Count > 0)
                {
                    listFiche2 = this.ReChargerListe(this.lstFicheretenue);

                    //sauvegarder dans access
                    this.CapturerFiltre(this.listFiche2);

                    Assistant_export frm = new Assistant_export(dt, connect);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(Resources.msg_ExportDoublon, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show(Resources.msg_erreurlisteFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }



        private void appliquerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AppliquerDoublon();
        }


        private void afficherToutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AfficherTout();
        }//afficherToutToolStripMenuItem_Click

		/// <summary>
		/// Shows every record of the chosen folder in the kept view without deduplication and
		/// resets the form. Both fiche lists are emptied, and the removed view and field choices
		/// are cleared. Because listFiche2 is now empty, Save, Export and Recover refuse to act
		/// until AppliquerDoublon runs again.
		/// </summary>
		private void AfficherTout()
        {
            Splash frmSplash = new Splash();
            frmSplash.label1.Text = "Chargement du contenu du dossier " + this.cmbDossier.Text;
            frmSplash.Show();
            frmSplash.Update();
            this.Cursor = Cursors.WaitCursor;

            this.listFiche2.Clear();
            this.listFiche1.Clear();
            this.Listertable(this.extraireFich(this.cmbDossier.Text), this.lstFicheretenue);
            this.lstFicheretire.Items.Clear();
            this.cmbRubrique1.Text = "";
            this.cmbRubrique2.Text = "";
            this.lblNbRetirer.Text = "";

            // Listertable receives no label, so the count is written here; an empty folder clears
            // it.
            if (this.lstFicheretenue.Items.Count > 0)
            {
                lblNbrRetenu.Text = "Nombre de fiches : " + this.lstFicheretenue.Items.Count.ToString();
            }//if
            else
            {
                lblNbrRetenu.Text = "";
            }

            frmSplash.Close();
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Moves rows with passerLigne, then refreshes both counters from the views. Unlike
        /// cmdRetirerRetenu_Click, the removed counter always shows a number here, even 0.
        /// </summary>
        private void rétirerToolStripMenuItem_Click(object sender, EventArgs e)
        {


            this.passerLigne();
            if (this.lstFicheretenue.Items.Count > 0)
            {
                lblNbrRetenu.Text = "Nombre de fiches : " + this.lstFicheretenue.Items.Count.ToString();
            }//if
            else
            {
                lblNbrRetenu.Text = "";
            }
            lblNbRetirer.Text = "Nombre de fiches : " + this.lstFicheretire.Items.Count.ToString();


        }//rétirerToolStripMenuItem_Click

        /// <summary>
        /// Moves the selected rows of the removed view back to the kept view, with the same steps
        /// as cmdRecupererRetirer_Click. When listFiche2 is empty, that is before any deduplication
        /// run, nothing happens and no message is shown.
        /// </summary>
        private void récupérerToolStripMenuItem_Click(object sender, EventArgs e)
        {

            var frmSplash = new Splash();

            if (lstFicheretire.SelectedItems.Count > 0)
            {

                if (listFiche2.Count > 0)
                {
                    var itemlistRetire = new List<ListViewItem>();

                    try
                    {
                        var selected = new ListView.SelectedListViewItemCollection(this.lstFicheretire);
                        // The splash is shown only when 5000 or more rows are selected; for
                        // smaller selections frmSplash is created but not shown.
                        if (selected.Count >= 5000)
                        {
                            frmSplash.label1.Text = "Recupération de fiches en cours...";
                            frmSplash.Show();
                            frmSplash.Update();
                        }
                        this.Cursor = Cursors.WaitCursor;

                        foreach (ListViewItem item in selected)
                        {

                            // Each item is detached from the removed view before the batch is
                            // added, because a ListViewItem can belong to only one ListView at a
                            // time. Adding it while another view still owns it throws.
                            itemlistRetire.Add(item);
                            this.lstFicheretire.Items.Remove(item);
                            CallWaitSystemTempo(0);

                        }//fin boucle
                        frmSplash.Close();
                        // Adding all items in one AddRange between BeginUpdate and EndUpdate
                        // redraws the kept view once instead of once per row.
                        this.lstFicheretenue.BeginUpdate();
                        this.lstFicheretenue.Items.AddRange(itemlistRetire.ToArray());
                        this.lstFicheretenue.EndUpdate();
                        this.Cursor = Cursors.Default;
                        if (this.lstFicheretire.Items.Count > 0)
                        {
                            lblNbRetirer.Text = "Nombre de fiches : " + this.lstFicheretire.Items.Count.ToString();
                        }
                        else
                        {
                            lblNbRetirer.Text = "";
                        }


                        if (this.lstFicheretenue.Items.Count > 0)
                        {
                            lblNbrRetenu.Text = "Nombre de fiches : " + this.lstFicheretenue.Items.Count.ToString();
                        }
                        else
                        {
                            lblNbrRetenu.Text = "";
                        }
                    }
                    catch (Exception)
                    {
                        // On any error, the splash and cursor are reset and both counters are
                        // recomputed from whatever the views now hold.
                        frmSplash.Close();
                        this.Cursor = Cursors.Default;
                        if (this.lstFicheretire.Items.Count > 0)
                        {
                            lblNbRetirer.Text = "Nombre de fiches : " + this.lstFicheretire.Items.Count.ToString();
                        }
                        else
                        {
                            lblNbRetirer.Text = "";
                        }


                        if (this.lstFicheretenue.Items.Count > 0)
                        {
                            lblNbrRetenu.Text = "Nombre de fiches : " + this.lstFicheretenue.Items.Count.ToString();
                        }
                        else
                        {
                            lblNbrRetenu.Text = "";
                        }
                    }

                }
            }//if
            else
            {

                MessageBox.Show(Resources.msg_selectFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }



        }//récupérerToolStripMenuItem_Click

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            this.SaveDoublon();
        }

        /// <summary>
        /// permet de sauvegarder les fiches dans l'access
        /// </summary>
        private void SaveDoublon()
        {
            // Asks for confirmation before replacing the folder's contents. The
            // frmDialogEnregistrement dialog is configured to show only the lblDoublon warning,
            // naming the chosen folder, with the quota, licence and filter labels hidden.
            DialogResult dlgrep;
            frmDialogEnregistrement frmFDEnr = new frmDialogEnregistrement();

            frmFDEnr.Text = "Enregistrement Fiches Dé doublonnés";

            frmFDEnr.lblDoublon.Visible = true;
            frmFDEnr.lbl_quotaEpuise.Visible = false;
            frmFDEnr.lbl_licPerim.Visible = false;
            frmFDEnr.lblDoublon.Text = "Attention!\r\nLe contenu initial du dossier "
                                        + this.cmbDossier.Text
                                        + " sera remplacé par le résultat du dé doublonnage.\r\nConfirmez-vous ce choix ?";

            frmFDEnr.lblFiltre.Visible = false;

            if (this.lstFicheretenue.Items.Count > 0)
            {

                // Like export, saving needs listFiche2 from a deduplication run. The list is
                // rebuilt from the kept view before the dialog opens, so the saved records are
                // exactly the rows visible there.
                if (listFiche2.Count > 0)
                {
                    this.listFiche2 = new List<fiche>();
                    this.listFiche2 = this.ReChargerListe(this.lstFicheretenue);
                    dlgrep = frmFDEnr.ShowDialog();

                    // Only OK writes anything. Doublon is filled first and then copied over the
                    // folder table; this order is required because EnrgistrerFiltre reads from
                    // Doublon. bLoadRecord is set only on this path.
                    if (dlgrep == DialogResult.OK)
                    {
                        //sauvegarder dans access
                        this.CapturerFiltre(this.listFiche2);

                        //faire correspondre le doublon au dossier
                        this.EnrgistrerFiltre(this.cmbDossier.Text);

                        this.bLoadRecord = true;

                    }
                }
                else
                {
                    MessageBox.Show(Resources.msg_erreurSaveDoublon, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show(Resources.msg_erreurlisteFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }



        }


        /// <summary>
        /// Opens a read-only detail window for the single selected kept row. The SubItems indices
        /// follow ListerFiche's column order; a row with fewer columns raises an exception that the
        /// empty catch ends silently.
        /// </summary>
        private void cmdDetailsRetenu_Click(object sender, EventArgs e)
        {
            frmDetail frm = new frmDetail();
            ListViewItem item = new ListViewItem();

            try
            {

                if (this.lstFicheretenue.SelectedItems.Count > 0)
                {
                    // Several selected rows give an information message; no selection gives a
                    // warning.
                    if (lstFicheretenue.SelectedItems.Count == 1)
                    {
                        item = this.lstFicheretenue.SelectedItems[0];


                        frm.txtSociete.Text = item.SubItems[0].Text;
                        frm.txtAdresse.Text = item.SubItems[1].Text;
                        frm.txtCodePostal.Text = item.SubItems[2].Text;
                        frm.txtVille.Text = item.SubItems[3].Text;
                        frm.txtTelephone1.Text = item.SubItems[4].Text;
                        frm.txtTelephone2.Text = item.SubItems[5].Text;
                        frm.txtMobile.Text = item.SubItems[6].Text;
                        frm.txtTelecopie.Text = item.SubItems[7].Text;
                        frm.txtMail.Text = item.SubItems[8].Text;
                        frm.txtSiteweb.Text = item.SubItems[9].Text;
                        frm.txtPresentation.Text = item.SubItems[10].Text;
                        // Every text box is disabled, so the window only displays the values.
                        frm.txtSociete.Enabled = false;
                        frm.txtAdresse.Enabled = false;
                        frm.txtCodePostal.Enabled = false;
                        frm.txtVille.Enabled = false;
                        frm.txtTelephone1.Enabled = false;
                        frm.txtTelephone2.Enabled = false;
                        frm.txtMobile.Enabled = false;
                        frm.txtTelecopie.Enabled = false;
                        frm.txtMail.Enabled = false;
                        frm.txtPresentation.Enabled = false;
                        frm.txtSiteweb.Enabled = false;
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(Resources.msg_selectOneFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }//if
                else
                {
                    MessageBox.Show(Resources.msg_selectFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SupprimerFiches receives the folder name and the kept view. The counter is then
        /// recomputed from the view, and cleared when the view is empty.
        /// </summary>
        private void cmdSupprimerRetenu_Click(object sender, EventArgs e)
        {
            this.SupprimerFiches(this.cmbDossier.Text, lstFicheretenue);

            if (this.lstFicheretenue.Items.Count > 0)
            {
                lblNbrRetenu.Text = "Nombre de fiches : " + this.lstFicheretenue.Items.Count.ToString();
            }
            else
            {
                lblNbrRetenu.Text = "";
            }
        }//cmdSupprimerRetenu_Click

        /// <summary>
        /// Opens the quick search on the kept view, passed by ref together with m, only when
        /// getfrmRechercherapideOK returns 0. It then calls setfrmRechercherapideOK(1), so further
        /// clicks open nothing while that call returns a non-zero value.
        /// </summary>
        private void cmdRechercherRetenu_Click(object sender, EventArgs e)
        {

            frmRechRapid frmRecherche = null;


            if (this.lstFicheretenue.Items.Count > 0)
            {
                if (this.m.getfrmRechercherapideOK() == 0)
                {
                    object obj = new object();
                    if (lstFicheretenue.Items.Count >= 1)
                    {
                        obj = this.m;
                        // The search starts at the top of this list, as the main window's does when its list changes.
                        frmRechRapid.j = 0;
                        frmRechRapid.k = 0;
                        frmRecherche = new WEBCONTACT.frmRechRapid(ref lstFicheretenue, obj);
                        frmRecherche.Show();
                    }
                    else
                    {
                        MessageBox.Show(Resources.msg_cherchDoublon, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    this.m.setfrmRechercherapideOK(1);
                }
            }//if
            else
            {
                MessageBox.Show(Resources.msg_erreurlisteFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }


        }//cmdRechercherRetenu_Click

        /// <summary>
        /// Calls passerLigne, then recomputes both counters, clearing the label of any view that is
        /// now empty.
        /// </summary>
        private void cmdRetirerRetenu_Click(object sender, EventArgs e)
        {
            this.passerLigne();
            if (this.lstFicheretire.Items.Count > 0)
            {
                lblNbRetirer.Text = "Nombre de fiches : " + this.lstFicheretire.Items.Count.ToString();
            }
            else
            {
                lblNbRetirer.Text = "";
            }
            if (this.lstFicheretenue.Items.Count > 0)
            {
                lblNbrRetenu.Text = "Nombre de fiches : " + this.lstFicheretenue.Items.Count.ToString();
            }
            else
            {
                lblNbrRetenu.Text = "";
            }


        }//cmdRetirerRetenu_Click

        /// <summary>
        /// Same as cmdSupprimerRetenu_Click, applied to the removed view and its counter.
        /// </summary>
        private void cmdSupprimerRetire_Click(object sender, EventArgs e)
        {
            this.SupprimerFiches(this.cmbDossier.Text, lstFicheretire);

            if (this.lstFicheretire.Items.Count > 0)
            {
                lblNbRetirer.Text = "Nombre de fiches : " + this.lstFicheretire.Items.Count.ToString();
            }
            else
            {
                lblNbRetirer.Text = "";
            }

        }//cmdSupprimerRetire_Click

        /// <summary>
        /// Uses the same getfrmRechercherapideOK gate as cmdRechercherRetenu_Click, but opens the
        /// quick search on the removed view.
        /// </summary>
        private void cmdRechRetire_Click(object sender, EventArgs e)
        {

            frmRechRapid frmRecherche = null;

            if (this.lstFicheretire.Items.Count > 0)
            {
                if (this.m.getfrmRechercherapideOK() == 0)
                {
                    object obj = new object();
                    if (lstFicheretire.Items.Count >= 1)
                    {
                        obj = this.m;
                        // The search starts at the top of this list, as the main window's does when its list changes.
                        frmRechRapid.j = 0;
                        frmRechRapid.k = 0;
                        frmRecherche = new WEBCONTACT.frmRechRapid(ref lstFicheretire, obj);
                        frmRecherche.Show();
                    }
                    else
                    {
                        MessageBox.Show(Resources.msg_cherchDoublon, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    this.m.setfrmRechercherapideOK(1);
                }
            }//if
            else
            {
                MessageBox.Show(Resources.msg_erreurlisteFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }//cmdRechRetire_Click

        /// <summary>
        /// Moves the selected removed rows back into the kept view. The steps, the 5000-row splash
        /// threshold and the error handling match récupérerToolStripMenuItem_Click.
        /// </summary>
        private void cmdRecupererRetirer_Click(object sender, EventArgs e)
        {
            var frmSplash = new Splash();

            if (this.lstFicheretire.SelectedItems.Count > 0)
            {

                if (listFiche2.Count > 0)
                {
                    var itemlistRetenue = new List<ListViewItem>();
                    try
                    {
                        // The collection is built over the removed view's selection and read once,
                        // before any item is detached.
                        var selected = new ListView.SelectedListViewItemCollection(this.lstFicheretire);
                        if (selected.Count >= 5000)
                        {
                            frmSplash.label1.Text = "Recupération de fiches en cours...";
                            frmSplash.Show();
                            frmSplash.Update();
                        }
                        this.Cursor = Cursors.WaitCursor;

                        foreach (ListViewItem item in selected)
                        {

                            itemlistRetenue.Add(item);
                            this.lstFicheretire.Items.Remove(item);
                            CallWaitSystemTempo(0);

                        }//fin boucle
                        frmSplash.Close();
                        this.lstFicheretenue.BeginUpdate();
                        this.lstFicheretenue.Items.AddRange(itemlistRetenue.ToArray());
                        this.lstFicheretenue.EndUpdate();
                        this.Cursor = Cursors.Default;

                        if (this.lstFicheretire.Items.Count > 0)
                        {
                            lblNbRetirer.Text = "Nombre de fiches : " + this.lstFicheretire.Items.Count.ToString();
                        }
                        else
                        {
                            lblNbRetirer.Text = "";
                        }


                        if (this.lstFicheretenue.Items.Count > 0)
                        {
                            lblNbrRetenu.Text = "Nombre de fiches : " + this.lstFicheretenue.Items.Count.ToString();
                        }
                        else
                        {
                            lblNbrRetenu.Text = "";
                        }
                    }
                    catch (Exception)
                    {
                        frmSplash.Close();
                        this.Cursor = Cursors.Default;
                        if (this.lstFicheretire.Items.Count > 0)
                        {
                            lblNbRetirer.Text = "Nombre de fiches : " + this.lstFicheretire.Items.Count.ToString();
                        }
                        else
                        {
                            lblNbRetirer.Text = "";
                        }


                        if (this.lstFicheretenue.Items.Count > 0)
                        {
                            lblNbrRetenu.Text = "Nombre de fiches : " + this.lstFicheretenue.Items.Count.ToString();
                        }
                        else
                        {
                            lblNbrRetenu.Text = "";
                        }
                    }

                }
            }
            else
            {

                MessageBox.Show(Resources.msg_selectFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }


        }//cmdRecupererRetirer_Click

        /// <summary>
        /// Opens the detail window for the single selected removed row, built the same way as
        /// cmdDetailsRetenu_Click. Here, several selected rows give a warning icon rather than an
        /// information icon.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            frmDetail frm = new frmDetail();
            ListViewItem item = new ListViewItem();

            try
            {

                if (this.lstFicheretire.SelectedItems.Count > 0)
                {
                    if (lstFicheretire.SelectedItems.Count == 1)
                    {
                        item = this.lstFicheretire.SelectedItems[0];
                        frm.txtSociete.Text = item.SubItems[0].Text;
                        frm.txtAdresse.Text = item.SubItems[1].Text;
                        frm.txtCodePostal.Text = item.SubItems[2].Text;
                        frm.txtVille.Text = item.SubItems[3].Text;
                        frm.txtTelephone1.Text = item.SubItems[4].Text;
                        frm.txtTelephone2.Text = item.SubItems[5].Text;
                        frm.txtMobile.Text = item.SubItems[6].Text;
                        frm.txtTelecopie.Text = item.SubItems[7].Text;
                        frm.txtMail.Text = item.SubItems[8].Text;
                        frm.txtSiteweb.Text = item.SubItems[9].Text;
                        frm.txtPresentation.Text = item.SubItems[10].Text;
                        frm.txtSociete.Enabled = false;
                        frm.txtAdresse.Enabled = false;
                        frm.txtCodePostal.Enabled = false;
                        frm.txtVille.Enabled = false;
                        frm.txtTelephone1.Enabled = false;
                        frm.txtTelephone2.Enabled = false;
                        frm.txtMobile.Enabled = false;
                        frm.txtTelecopie.Enabled = false;
                        frm.txtMail.Enabled = false;
                        frm.txtPresentation.Enabled = false;
                        frm.txtSiteweb.Enabled = false;
                        frm.ShowDialog();
                    }//if
                    else
                    {
                        MessageBox.Show(Resources.msg_selectOneFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }//if
                else
                {
                    MessageBox.Show(Resources.msg_selectFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            catch (Exception)
            {
            }

        }//toolStripButton2_Click

        /// <summary>
        /// Opens the same help topic as toolStripButton6_Click.
        /// </summary>
        private void menu_aide_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + "\\aide_webcontact.chm", "dedoublonnage.htm");
        }

        /// <summary>
        /// Double-clicking a kept row opens the same read-only detail window as
        /// cmdDetailsRetenu_Click, with the same single-selection checks.
        /// </summary>
        private void lstFicheretenue_DoubleClick(object sender, EventArgs e)
        {
            frmDetail frm = new frmDetail();
            ListViewItem item = new ListViewItem();

            try
            {

                if (this.lstFicheretenue.SelectedItems.Count > 0)
                {
                    if (this.lstFicheretenue.SelectedItems.Count == 1)
                    {
                        item = this.lstFicheretenue.SelectedItems[0];


                        frm.txtSociete.Text = item.SubItems[0].Text;
                        frm.txtAdresse.Text = item.SubItems[1].Text;
                        frm.txtCodePostal.Text = item.SubItems[2].Text;
                        frm.txtVille.Text = item.SubItems[3].Text;
                        frm.txtTelephone1.Text = item.SubItems[4].Text;
                        frm.txtTelephone2.Text = item.SubItems[5].Text;
                        frm.txtMobile.Text = item.SubItems[6].Text;
                        frm.txtTelecopie.Text = item.SubItems[7].Text;
                        frm.txtMail.Text = item.SubItems[8].Text;
                        frm.txtSiteweb.Text = item.SubItems[9].Text;
                        frm.txtPresentation.Text = item.SubItems[10].Text;
                        frm.txtSociete.Enabled = false;
                        frm.txtAdresse.Enabled = false;
                        frm.txtCodePostal.Enabled = false;
                        frm.txtVille.Enabled = false;
                        frm.txtTelephone1.Enabled = false;
                        frm.txtTelephone2.Enabled = false;
                        frm.txtMobile.Enabled = false;
                        frm.txtTelecopie.Enabled = false;
                        frm.txtMail.Enabled = false;
                        frm.txtPresentation.Enabled = false;
                        frm.txtSiteweb.Enabled = false;
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(Resources.msg_selectOneFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }//if
                else
                {
                    MessageBox.Show(Resources.msg_selectFiche, Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception)
            {
            }


        }//lstFicheretenue_DoubleClick

        #endregion
    }//frmDedoublonnage
}//WEBCONTACT
