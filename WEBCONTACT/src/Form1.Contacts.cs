/*
 * Handles the contact records of the folder (database table) named in _table_a_sup, plus a few
 * menu utilities (status bar, help, about box, web page, file dialog, folder context menu). Menu
 * and dialog handlers pass that table name to routines that insert, edit, view, delete or empty
 * records. Each database routine uses the shared connection Conn: it opens it if closed, runs a
 * positional OleDb command and closes it. It then repeats the change in the cached DataTable
 * tab_fiches and in listView1, and rewrites the nb_fiches count. List item sub-items 0 to 10 hold
 * Nom, Adresse, codepostal, Ville, Telephone1, Telephone2, Mobile, Telecopie, Email, Siteweb and
 * Annonce, in that order, and every routine reads or writes them by those indices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using WEBCONTACT.Properties;
using System.Data.OleDb;
using System.Data.Odbc;

using System.Security;

using System.Management;


using Outlook = Microsoft.Office.Interop.Outlook;

namespace WEBCONTACT
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region menus util de l'application

        #region racourcis barre de statut
        /// <summary>
        /// Keeps the status bar and the mnu_barreDeStatus menu check in step with the shortcut's
        /// checked state, so both controls always show the same setting after a click.
        /// </summary>
        private void racourci_barreDeStatut_Click(object sender, EventArgs e)
        {
            if (racourci_barreDeStatut.Checked)
            {
                barre_staut.Visible = true;
                mnu_barreDeStatus.Checked = true;
            }
            else
            {

                barre_staut.Visible = false;
                mnu_barreDeStatus.Checked = false;
            }

        }
        #endregion racourcis barre de statut

        #region le site pelrolix.com
        /// <summary>
        /// Opens a fixed web page in the default browser through the shell; any failure to start
        /// the process is ignored so the click has no other effect.
        /// </summary>
        private void sitePelrolix_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.pelrolix.com");
            }
            catch
            {
                ;
            }

        }
        #endregion le site pelrolix.com

        #region A propos
        /// <summary>
        /// Shows the about box modally, owned by this form.
        /// </summary>
        private void aPropos_Click(object sender, EventArgs e)
        {
            frm_apropos fra = new frm_apropos();
            fra.ShowDialog(this);
        }
        #endregion A propos

        #region aide
        /// <summary>
        /// Opens the compiled help file expected next to the executable, in the application's
        /// startup folder.
        /// </summary>
        private void aide_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\aide_webcontact.chm");
        }

        #endregion aide
        #region menu nouvelle fiche
        /// <summary>
        /// Calls InsererEnregistrement without checking the folder first, because that routine
        /// handles an empty table name itself.
        /// </summary>
        private void ssmenu_nvEnrg_Click(object sender, EventArgs e)
        {
            InsererEnregistrement(this._table_a_sup);
        }
        #endregion menu nouvelle fiche
        #region menu modifier fiche
        /// <summary>
        /// Editing needs a selected folder, so an empty _table_a_sup shows a message instead of
        /// opening the edit dialog.
        /// </summary>
        private void ssmenu_modif_fiche_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this._table_a_sup))
            {
                ModifierEnregistrement(this._table_a_sup);

            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier,Resources.titre_modiftDossier,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
        }
        #endregion menu modifier fiche
        #region menu supprimer fiche
        /// <summary>
        /// The empty-folder and empty-selection checks are left to SupprimerEnregistrement.
        /// </summary>
        private void ssmenu_sup_Click(object sender, EventArgs e)
        {
            SupprimerEnregistrement(this._table_a_sup);
        }
        #endregion menu supprimer fiche
        #region menu voir detail fiche
        private void ssmenudetail_fiche_Click(object sender, EventArgs e)
        {
            // Calls voirdetailfiche without a folder check; that routine only needs a selected
            // list item.
            voirdetailfiche();
        }
        #endregion menu voir detail fiche
        #region menu supprimer tout
        private void ssmenu_suptout_Click(object sender, EventArgs e)
        {
            SupprimerTout(this._table_a_sup);
        }
        #endregion menu supprimer tout
        #region procedure insererEnregitrement
        /// <summary>
        /// Asks for a new record in dialogNouvel_fiche, inserts it into the given table and appends
        /// it to listView1 and tab_fiches. It refuses an empty table name and the
        /// "RésultatRecherche" folder. The company name (txtSociete) must not be empty. Any
        /// exception other than an OleDb one is caught by the outer handler and dropped without a
        /// message.
        /// </summary>
        private void InsererEnregistrement(string table)
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection OleDbConn = new OleDbConnection();
            dialogNouvel_fiche fch = new dialogNouvel_fiche();
            System.Windows.Forms.ListViewItem item1;
            try
            {
                // The name is checked here because the menu handler that calls this routine does
                // not check it.
                if (!String.IsNullOrEmpty(table))
                {
                    // Records are not added to the "RésultatRecherche" folder; msg_nouvellefiche2
                    // is shown instead.
                    if (!table.Equals("RésultatRecherche"))
                    {
                        try
                        {
                            // Nothing is written unless the dialog closes with OK; Cancel simply
                            // returns.
                            if (fch.ShowDialog() == DialogResult.OK)
                            {
                                if (!string.IsNullOrEmpty(fch.txtSociete.Text))
                                {
                                    // Conn is shared across the form, so it is opened only if
                                    // closed, to avoid opening a connection that is already open.
                                    if (Conn.State == ConnectionState.Closed)
                                    {
                                        Conn.Open();
                                    }
                                    cmd.Connection = Conn;
									// The table name is placed into the SQL text inside square
									// brackets, while the field values go through "?"
									// placeholders. OleDb binds these placeholders by position, so
									// the eleven AddWithValue calls below must follow the column
									// list exactly.
									cmd.CommandText = "insert into [" + table + "]" +
										" ( Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) values(?,?,?,?,?,?,?,?,?,?,?)";
                                    cmd.Parameters.AddWithValue("?", fch.txtSociete.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtAdresse.Text);
                                    cmd.Parameters.AddWithValue("?", fch.TxtCodePostal.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtVille.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtTelephone1.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtTelephone2.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtMobile.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtTelecopie.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtMail.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtSiteweb.Text);
                                    cmd.Parameters.AddWithValue("?", fch.txtpresentation.Text);
                                    cmd.ExecuteNonQuery();
                                    // Image index 2 is used for the item icon. The new item gets
                                    // eleven sub-items, in the same order that listerTable
                                    // produces, so the edit and detail routines can read it back
                                    // by index.
                                    item1 = new System.Windows.Forms.ListViewItem(fch.txtSociete.Text, 2);
                                    item1.SubItems.Add(fch.txtAdresse.Text);
                                    item1.SubItems.Add(fch.TxtCodePostal.Text);
                                    item1.SubItems.Add(fch.txtVille.Text);
                                    item1.SubItems.Add(fch.txtTelephone1.Text);
                                    item1.SubItems.Add(fch.txtTelephone2.Text);
                                    item1.SubItems.Add(fch.txtMobile.Text);
                                    item1.SubItems.Add(fch.txtTelecopie.Text);
                                    item1.SubItems.Add(fch.txtMail.Text);
                                    item1.SubItems.Add(fch.txtSiteweb.Text);
                                    item1.SubItems.Add(fch.txtpresentation.Text);
                                    listView1.Items.Add(item1);
                                    // The row is also added to tab_fiches, so a later listerTable
                                    // rebuild or a tab_fiches.Select lookup still finds it.
                                    // AcceptChanges marks it unchanged.
                                    tab_fiches.Rows.Add(fch.txtSociete.Text, fch.txtAdresse.Text, fch.TxtCodePostal.Text, fch.txtVille.Text, fch.txtTelephone1.Text, fch.txtTelephone2.Text,
                                        fch.txtMobile.Text, fch.txtTelecopie.Text, fch.txtMail.Text, fch.txtSiteweb.Text, fch.txtpresentation.Text);
                                    tab_fiches.AcceptChanges();
									listView1.Update();
									// The count shown is taken from the list view, not from the
									// database.
									nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();									
								
                                    Conn.Close();
                                }
                                else
                                {
                                    // When the company name is empty, this calls the parameterless
                                    // ssmenu_nvEnrg_Click after the message. That opens a fresh,
                                    // empty dialog for _table_a_sup, so the text entered earlier
                                    // is not carried over.
                                    if (MessageBox.Show(Resources.msg_SaisiSociete,Resources.titre_nouvelleFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation) == DialogResult.OK)
                                        this.ssmenu_nvEnrg_Click();

                                }
                            }
                        }
                        catch (System.Data.OleDb.OleDbException)
                        {
                            // An OleDb failure, such as a table that lacks these columns, shows
                            // msg_mdbIncompatible and closes Conn.
                            System.Windows.Forms.MessageBox.Show(Resources.msg_mdbIncompatible,Resources.titre_nouvelleFiche,MessageBoxButtons.OK,MessageBoxIcon.Hand);
                            Conn.Close();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.msg_nouvellefiche2,Resources.titre_nouvelleFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);

                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier,Resources.titre_nouvelleFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Lets InsererEnregistrement reopen itself after an empty company name, without needing an
        /// event sender or arguments.
        /// </summary>
        private void ssmenu_nvEnrg_Click()
        {
            InsererEnregistrement(this._table_a_sup);
        }
        #endregion procedure InsererEnregistrement
        #region procedure modif_enrgts
        /// <summary>
        /// Loads the first selected list item into modif_fiche and acts on the dialog's result. OK
        /// inserts the edited values as a new record and appends a new list item, leaving the
        /// original record as it was. Yes updates the original record in place. Any other result
        /// does nothing. The edit only goes ahead when exactly one item is selected. Any exception
        /// closes Conn without a message.
        /// </summary>
        private void ModifierEnregistrement(string table)
        {

            OleDbCommand cmd = new OleDbCommand();
            dialogNouvel_fiche fch = new dialogNouvel_fiche();
            modif_fiche fch_modif = new modif_fiche();

            System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem();
            try
            {
                // Sub-items 0 to 10 are copied before the single-selection check, so the fields
                // are filled from the first selected item even when the dialog is never shown.
                if (listView1.SelectedItems.Count > 0)
                {
                    item1 = listView1.SelectedItems[0];
                    fch_modif.txtSociete.Text = item1.SubItems[0].Text;
                    fch_modif.txtAdresse.Text = item1.SubItems[1].Text;
                    fch_modif.txtCodePostal.Text = item1.SubItems[2].Text;
                    fch_modif.txtVille.Text = item1.SubItems[3].Text;
                    fch_modif.txtTelephone1.Text = item1.SubItems[4].Text;
                    fch_modif.txtTelephone2.Text = item1.SubItems[5].Text;
                    fch_modif.txtMobile.Text = item1.SubItems[6].Text;
                    fch_modif.txtTelecopie.Text = item1.SubItems[7].Text;
                    fch_modif.txtMail.Text = item1.SubItems[8].Text;
                    fch_modif.txtSiteweb.Text = item1.SubItems[9].Text;
                    fch_modif.txtPresentation.Text = item1.SubItems[10].Text;

                    if (listView1.SelectedItems.Count == 1)
                    {
                        DialogResult dlg_result;
                        dlg_result = fch_modif.ShowDialog();
                        if (dlg_result == DialogResult.OK)
                        {
                            // An empty company name blocks both the insert and the update paths.
                            if (!string.IsNullOrEmpty(fch_modif.txtSociete.Text))
                            {
                                if (Conn.State == ConnectionState.Closed)
                                {
                                    Conn.Open();
                                }
                                cmd.Connection = Conn;
                                // The OK path uses the same positional insert as
                                // InsererEnregistrement, this time with the edited values.
                                cmd.CommandText = "insert into [" + table + "] " +
									" ( Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) values(?,?,?,?,?,?,?,?,?,?,?)";
                                cmd.Parameters.AddWithValue("?", fch_modif.txtSociete.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtAdresse.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtCodePostal.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtVille.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtTelephone1.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtTelephone2.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtMobile.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtTelecopie.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtMail.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtSiteweb.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtPresentation.Text);
                                cmd.ExecuteNonQuery();
                                // A new list item is added, so after OK the list shows both the
                                // original record and the new one.
                                ListViewItem item2 = new System.Windows.Forms.ListViewItem(fch_modif.txtSociete.Text, 2);

                                item2.SubItems.Add(fch_modif.txtAdresse.Text);
                                item2.SubItems.Add(fch_modif.txtCodePostal.Text);
                                item2.SubItems.Add(fch_modif.txtVille.Text);
                                item2.SubItems.Add(fch_modif.txtTelephone1.Text);
                                item2.SubItems.Add(fch_modif.txtTelephone2.Text);
                                item2.SubItems.Add(fch_modif.txtMobile.Text);
                                item2.SubItems.Add(fch_modif.txtTelecopie.Text);
                                item2.SubItems.Add(fch_modif.txtMail.Text);
                                item2.SubItems.Add(fch_modif.txtSiteweb.Text);
                                item2.SubItems.Add(fch_modif.txtPresentation.Text);
                                listView1.Items.Add(item2);
                                tab_fiches.Rows.Add(fch_modif.txtSociete.Text, fch_modif.txtAdresse.Text, fch_modif.txtCodePostal.Text, fch_modif.txtVille.Text, fch_modif.txtTelephone1.Text, fch_modif.txtTelephone2.Text,
                                    fch_modif.txtMobile.Text, fch_modif.txtTelecopie.Text, fch_modif.txtMail.Text, fch_modif.txtSiteweb.Text, fch_modif.txtPresentation.Text);
                                tab_fiches.AcceptChanges();
                                nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
                                Conn.Close();
                            }
                            else
                            {

                                // After the warning, modif_fiche_Click runs this routine again. It
                                // reloads the fields from the selection that is still current, so
                                // the edits are lost.
                                if (System.Windows.Forms.MessageBox.Show(Resources.msg_SaisiSociete,Resources.titre_modiftDossier,MessageBoxButtons.OK,MessageBoxIcon.Exclamation) == DialogResult.OK)
                                    this.modif_fiche_Click();
                            }
                        }
                        else if (dlg_result == DialogResult.Yes )
                        {
                            if (!string.IsNullOrEmpty(fch_modif.txtSociete.Text))
                            {
                                // Unlike the other paths, this one opens Conn without first
                                // checking its state.
                                Conn.Open();
                                cmd.Connection = Conn;
								// This branch runs on Yes (Modifier), not OK: an existing record is
								// updated in place, and the WHERE clause identifies it by its old
								// Nom, Adresse and Ville as read from the selected list item
								// before editing.
								cmd.CommandText = "update [" + table + "] set Nom=?,Adresse=?,codepostal=?,Ville=?,Telephone1=?," +
									"Telephone2=?,Mobile=?,Telecopie=?,Email=?,Siteweb=?,Annonce=? where Nom=? and Adresse=? and Ville=?";
                                cmd.Parameters.AddWithValue("?", fch_modif.txtSociete.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtAdresse.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtCodePostal.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtVille.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtTelephone1.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtTelephone2.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtMobile.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtTelecopie.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtMail.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtSiteweb.Text);
                                cmd.Parameters.AddWithValue("?", fch_modif.txtPresentation.Text);
                                // item1 is the selected list item itself, not a copy. Its old Nom,
                                // Adresse and Ville are read here, before the sub-items are
                                // overwritten further down. The order matters: moved after those
                                // writes, the WHERE clause would look for the new values.
                                cmd.Parameters.AddWithValue("?", item1.Text);
                                cmd.Parameters.AddWithValue("?", item1.SubItems[1].Text);
                                cmd.Parameters.AddWithValue("?", item1.SubItems[3].Text);

                                cmd.ExecuteNonQuery();
                                // Finds the cached rows by the same old Nom, Adresse and Ville.
                                // Single quotes are doubled for the DataTable filter syntax; for
                                // example, Nom L'Atelier becomes 'L''Atelier'. Every matching row
                                // gets all eleven values, in column order.
                                foreach (DataRow rw in tab_fiches.Select("Nom='" + item1.Text.Replace("'", "''") + "' and Adresse='" + item1.SubItems[1].Text.Replace("'", "''") + "' and Ville='" + item1.SubItems[3].Text.Replace("'", "''") + "'"))
                                    rw.ItemArray = new object[] { fch_modif.txtSociete.Text, fch_modif.txtAdresse.Text, fch_modif.txtCodePostal.Text, fch_modif.txtVille.Text, fch_modif.txtTelephone1.Text,
                                        fch_modif.txtTelephone2.Text, fch_modif.txtMobile.Text, fch_modif.txtTelecopie.Text, fch_modif.txtMail.Text, fch_modif.txtSiteweb.Text, fch_modif.txtPresentation.Text };
                                tab_fiches.AcceptChanges();

                                // The list item is updated last, in place, so its position and
                                // selection stay the same.
                                listView1.SelectedItems[0].SubItems[0].Text = fch_modif.txtSociete.Text;
                                listView1.SelectedItems[0].SubItems[1].Text = fch_modif.txtAdresse.Text;
                                listView1.SelectedItems[0].SubItems[2].Text = fch_modif.txtCodePostal.Text;
                                listView1.SelectedItems[0].SubItems[3].Text = fch_modif.txtVille.Text;
                                listView1.SelectedItems[0].SubItems[4].Text = fch_modif.txtTelephone1.Text;
                                listView1.SelectedItems[0].SubItems[5].Text = fch_modif.txtTelephone2.Text;
                                listView1.SelectedItems[0].SubItems[6].Text = fch_modif.txtMobile.Text;
                                listView1.SelectedItems[0].SubItems[7].Text = fch_modif.txtTelecopie.Text;
                                listView1.SelectedItems[0].SubItems[8].Text = fch_modif.txtMail.Text;
                                listView1.SelectedItems[0].SubItems[9].Text = fch_modif.txtSiteweb.Text;
                                listView1.SelectedItems[0].SubItems[10].Text = fch_modif.txtPresentation.Text;

                                Conn.Close();
                            }
                            else
                            {

                                if (System.Windows.Forms.MessageBox.Show(Resources.msg_SaisiSociete,Resources.titre_modiftDossier,MessageBoxButtons.OK,MessageBoxIcon.Exclamation) == DialogResult.OK)
                                    this.modif_fiche_Click();

                            }
                        }
                    }
                    else
                    {
                        // Editing needs exactly one selected item; selecting several shows
                        // msg_selectOneFiche.
                        System.Windows.Forms.MessageBox.Show(Resources.msg_selectOneFiche,Resources.titre_modiftDossier,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.msg_selectFiche,Resources.titre_modiftDossier,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception)
            {
                Conn.Close();
            }

        }

        /// <summary>
        /// Parameterless version of modif_fiche_Click, used to reopen the edit routine after an
        /// empty company name. It repeats the folder check.
        /// </summary>
        private void modif_fiche_Click()
        {
            if (!String.IsNullOrEmpty(this._table_a_sup))
            {
                ModifierEnregistrement(this._table_a_sup);

            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier,Resources.titre_modiftDossier,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
        }
        #endregion procedure modif_enregts
        #region procedure voir detail_fch
        /// <summary>
        /// Shows the single selected record in frmDetail with all eleven fields disabled, so the
        /// dialog can only be viewed. No database access is done; the values come from the list
        /// item's sub-items 0 to 10. Zero or several selected items show a message, and any
        /// exception is ignored.
        /// </summary>
        private void voirdetailfiche()
        {
            frmDetail fchDetail = new frmDetail();
            System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem();
            try
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    if (listView1.SelectedItems.Count == 1)
                    {
                        item1 = listView1.SelectedItems[0];
                        fchDetail.txtSociete.Text = item1.SubItems[0].Text;
                        fchDetail.txtAdresse.Text = item1.SubItems[1].Text;
                        fchDetail.txtCodePostal.Text = item1.SubItems[2].Text;
                        fchDetail.txtVille.Text = item1.SubItems[3].Text;
                        fchDetail.txtTelephone1.Text = item1.SubItems[4].Text;
                        fchDetail.txtTelephone2.Text = item1.SubItems[5].Text;
                        fchDetail.txtMobile.Text = item1.SubItems[6].Text;
                        fchDetail.txtTelecopie.Text = item1.SubItems[7].Text;
                        fchDetail.txtMail.Text = item1.SubItems[8].Text;
                        fchDetail.txtSiteweb.Text = item1.SubItems[9].Text;
                        fchDetail.txtPresentation.Text = item1.SubItems[10].Text;
                        fchDetail.txtSociete.Enabled = false;
                        fchDetail.txtAdresse.Enabled = false;
                        fchDetail.txtCodePostal.Enabled = false;
                        fchDetail.txtVille.Enabled = false;
                        fchDetail.txtTelephone1.Enabled = false;
                        fchDetail.txtTelephone2.Enabled = false;
                        fchDetail.txtMobile.Enabled = false;
                        fchDetail.txtTelecopie.Enabled = false;
                        fchDetail.txtMail.Enabled = false;
                        fchDetail.txtPresentation.Enabled = false;
                        fchDetail.txtSiteweb.Enabled = false;

                        fchDetail.ShowDialog();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.msg_selectOneFiche,Resources.titre_modiftDossier,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.msg_selectFiche,Resources.titre_modiftDossier,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion procedure voir detail_fch
        #region procedure supprimerTout
        /// <summary>
        /// Deletes every record of the table and empties listView1 and tab_fiches, after the user
        /// confirms with Yes.
        /// </summary>
        private void SupprimerTout(string table)
        {
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                if (!String.IsNullOrEmpty(table))
                {
                    try
                    {
                        // The connection is opened before the confirmation question, so it is
                        // closed after the if block whether the answer is Yes or No.
                        if (Conn.State == ConnectionState.Closed)
                        {
                            Conn.Open();
                        }
                        cmd.Connection = Conn;
                        if (System.Windows.Forms.MessageBox.Show(Resources.msg_viderTable,Resources.titre_supFiche,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                        {
                            // With no WHERE clause, this removes every row of the table.
                            cmd.CommandText = "delete from [" + table + "]";
                            cmd.ExecuteNonQuery();

                            // The cached table and the list are cleared together, so nothing
                            // removed from the database reappears in a later listerTable rebuild.
                            // The count then reads zero.
                            listView1.Items.Clear();
				            tab_fiches.Rows.Clear();
				            nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
                        }
                        Conn.Close();

                    }
                    catch (System.Data.OleDb.OleDbException)
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.msg_erreurSupFiche,Resources.titre_supFiche,MessageBoxButtons.OK,MessageBoxIcon.Hand);
						// The connection is closed only if still open, because the failure may
						// have happened before or after Open.
						if (Conn.State == ConnectionState.Open) { Conn.Close(); }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier,Resources.titre_supFiche,MessageBoxButtons.OK,MessageBoxIcon.Hand);
                }
            }
            catch (System.Exception)
            {
                // Any other exception also leaves the connection closed if it was open.
                if (Conn.State == ConnectionState.Open)
                    Conn.Close();
            }

        }
        #endregion procédure supprimerTout
        #region procedure listetable
        /// <summary>
        /// Rebuilds lstView from every row of tab. Each field is converted to a string and trimmed,
        /// so a null database value shows as an empty string. The items are first collected in a
        /// list, then swapped in between BeginUpdate and EndUpdate, so the control is cleared and
        /// filled in one repaint. An empty table leaves an empty list.
        /// </summary>
        private void listerTable(DataTable tab, ListView lstView)
        {
            System.Windows.Forms.ListViewItem item = null;
            List<ListViewItem> listitems = new List<ListViewItem>();
            for (int r = 0; r < tab.Rows.Count; r++)
            {
                // Sub-items are added in the column order that the edit, detail and delete
                // routines expect by index; index 0 is Nom, shown with image index 2.
                item = new ListViewItem(tab.Rows[r]["Nom"].ToString().Trim(), 2);
                item.SubItems.Add(tab.Rows[r]["Adresse"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["codepostal"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["Ville"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["Telephone1"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["Telephone2"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["Mobile"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["Telecopie"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["Email"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["Siteweb"].ToString().Trim());
                item.SubItems.Add(tab.Rows[r]["Annonce"].ToString().Trim());
                // Items built here get a twelfth, empty sub-item after Annonce, while items added
                // by the insert paths have eleven. No shown routine reads past index 10.
                item.SubItems.Add("");
                listitems.Add(item);
                // CallWaitSystemTempo(0) is called once per row while the items are being built.
                this.CallWaitSystemTempo(0);
            }

            lstView.BeginUpdate();
            lstView.Items.Clear();
            lstView.Items.AddRange(listitems.ToArray());
            lstView.EndUpdate();

        }
        #endregion procedure listetable
        #region procedure supprimerenregistrement
        /// <summary>
        /// Deletes every selected record from the table, matching each one by its Nom and Adresse.
        /// It then removes the matching rows from tab_fiches and rebuilds listView1 from that
        /// table. A splash screen and the wait cursor are shown during the loop, and each exit path
        /// closes the splash and restores the default cursor.
        /// </summary>
        private void SupprimerEnregistrement(string table)
        {
            OleDbCommand cmd = new OleDbCommand();
            Splash wait_screen = new Splash();
            try
            {
                if (!String.IsNullOrEmpty(table))
                {
                    if (listView1.SelectedItems.Count > 0)
                    {
                        try
                        {

                            // These two placeholder rows are replaced by the result of
                            // tab_fiches.Select before they are read.
                            DataRow[] drs = new DataRow[2];
                            drs[0] = tab_fiches.NewRow();
                            drs[1] = tab_fiches.NewRow();

                            if (System.Windows.Forms.MessageBox.Show(Resources.msg_supSelectFiche, Resources.titre_supFiche, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (Conn.State == ConnectionState.Closed)
                                {
                                    Conn.Open();
                                }
                                cmd.Connection = Conn;
                                this.Cursor = Cursors.WaitCursor;
                                wait_screen.label1.Text = "Suppression des fiches en cours veuillez patienter...";
                                wait_screen.Show();
                                wait_screen.Update();
                                // Walks the selection from its last index down to 0. The list
                                // itself is not changed inside the loop, because it is rebuilt
                                // only after the loop ends.
                                for (int i = listView1.SelectedIndices.Count - 1; i >= 0; i--)
                                {
                                    // The WHERE clause uses only Nom and Adresse. Any other record
                                    // with the same pair, selected or not, is also deleted, both
                                    // in the database and in tab_fiches.
                                    cmd.CommandText = "delete from [" + table + "] where Nom=? and Adresse=? ";
                                    // The same command object is reused on every pass, so its
                                    // parameters are cleared before the two positional values are
                                    // bound.
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("?", listView1.SelectedItems[i].Text);
                                    cmd.Parameters.AddWithValue("?", listView1.SelectedItems[i].SubItems[1].Text);
                                    cmd.ExecuteNonQuery();
                                    if (tab_fiches.Rows.Count > 0)
                                    {
                                        // Single quotes are doubled for the DataTable filter. For
                                        // example, an Adresse of 2 rue de l'Eglise becomes '2 rue
                                        // de l''Eglise'.
                                        drs = tab_fiches.Select("Nom='" + listView1.SelectedItems[i].Text.Replace("'", "''") + "' and Adresse='" + listView1.SelectedItems[i].SubItems[1].Text.Replace("'", "''") + "'");
                                        if (drs.Length > 0)
                                            for (int j = 0; j < drs.Length; j++)
                                            {
                                                // Delete only marks the row as deleted. The
                                                // AcceptChanges call right after it removes the row
                                                // from tab_fiches.
                                                drs[j].Delete();
                                                tab_fiches.AcceptChanges();
                                            }
                                    }
                                    this.CallWaitSystemTempo(0);
                                }
                                wait_screen.Close();
                                Conn.Close();
                                // The list is rebuilt from tab_fiches instead of having items
                                // removed one at a time, so it also drops the extra rows that
                                // matched the same Nom and Adresse.
                                listerTable(tab_fiches, listView1);							
								nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
                                this.Cursor = Cursors.Default;
                            }
                        }
                        catch (System.Data.OleDb.OleDbException)
                        {
                            // If a delete fails partway, the records already removed stay removed.
                            // The list is not rebuilt on this path, so it can still show them
                            // until the next refresh.
                            wait_screen.Close();
                            System.Windows.Forms.MessageBox.Show(Resources.msg_erreurSupFiche, Resources.titre_supFiche, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            if (Conn.State == ConnectionState.Open) { Conn.Close() ; }
							nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();							
                            this.Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.msg_selectFiche,Resources.titre_supFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier,Resources.titre_supFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception)
            {
                // Any other exception takes the same clean-up steps without showing a message.
                wait_screen.Close();
                if (Conn.State == ConnectionState.Open) { Conn.Close(); }				
				nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
                this.Cursor = Cursors.Default;
            }
        }
        #endregion procedure supprimerenregistrement

        #endregion menus util de l'application

        #region exclusivité menu dialogue

        /// <summary>
        /// These dialog-menu handlers check for a selected folder themselves before calling the
        /// shared routines.
        /// </summary>
        private void nveau_fiche_Click(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(this._table_a_sup))
            {
                InsererEnregistrement(this._table_a_sup);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier,Resources.titre_nouvelleFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
        }

        private void modif_fiche_Click(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(this._table_a_sup))
            {
                ModifierEnregistrement(this._table_a_sup);

            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier,Resources.titre_nouvelleFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }

        }
        private void detail_fiche_Click(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(this._table_a_sup))
            {
                voirdetailfiche();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier,Resources.titre_nouvelleFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }

        }

        private void sup_fiche_Click(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(this._table_a_sup))
            {
                SupprimerEnregistrement(this._table_a_sup);
            }
            else
            {
                // Missing folder here shows msg_selectFiche, while the other handlers in this
                // group show msg_selectDossier.
                System.Windows.Forms.MessageBox.Show(Resources.msg_selectFiche,Resources.titre_nouvelleFiche,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }

        }

        private void tout_sup_Click(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(this._table_a_sup))
            {
                SupprimerTout(this._table_a_sup);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Resources.msg_selectDossier, Resources.titre_nouvelleFiche, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        #endregion exclusivité menu dialogue

        /// <summary>
        /// Sets up the open dialog for a single Access .mdb file. FileName is reset so the previous
        /// choice is not preselected, and RestoreDirectory puts the working directory back after
        /// the dialog closes. The result of ShowDialog is not checked in this method.
        /// </summary>
        private void ouvrirFichier_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.Multiselect = false;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Ouverture Fichier de Contacts";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Fichiers Access (*.mdb)| *.mdb";
            openFileDialog1.ShowDialog(this);
        }



        /// <summary>
        /// Runs as the context menu opens: it clears the form's own drawing surface to the control
        /// color and draws a blue frame one pixel outside treeView1. For example, with the tree at
        /// (10,20) and 200 by 300 in size, the rectangle starts at (9,19) with size 201 by 301, so
        /// its outline covers x 9 to 210 and y 19 to 320, just around the tree. The Graphics object
        /// is disposed after drawing.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Draw the form's current background...
            Graphics mySurface = null;
            mySurface = this.CreateGraphics();
            mySurface.Clear(SystemColors.Control);

            //Draw the TreeView border over the top of it...
            mySurface.DrawRectangle(Pens.Blue, treeView1.Left - 1, treeView1.Top - 1, treeView1.Width + 1, treeView1.Height + 1);

            //Clean up...
            mySurface.Dispose();

        }

        /// <summary>
        /// Asks for a name and, on OK, passes it to InsererTable along with monoeud.
        /// </summary>
        private void nouveauDossierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAjoutTable frmAjout = new frmAjoutTable();
            if (frmAjout.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InsererTable(frmAjout.retourChaine(), this.monoeud);
            }
        }

        private void supprimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the current table name, p and monoeud to SupprimerTable; this handler does
            // not check for an empty name.
            SupprimerTable(_table_a_sup, p, monoeud);
        }


        /// <summary>
        /// Renames the selected folder. An empty name shows a message and returns early. The two
        /// result folders, "RésultatRecherche" and "RésultatCapture", cannot be renamed.
        /// </summary>
        private void renommerDossierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_table_a_sup))
            {
                MessageBox.Show(Resources.msg_selectDossier,Resources.titre_renameDossier,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }
            // Only renaming is blocked for "RésultatCapture"; the insert routine blocks only
            // "RésultatRecherche".
            if (!_table_a_sup.Equals("RésultatRecherche") && !_table_a_sup.Equals("RésultatCapture"))
            {
                frmAjoutTable frmAjout = new frmAjoutTable();
                frmAjout.Text = "Renommer dossier";
                if (frmAjout.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // frmAjoutTable is reused with a different title. On OK, the old name, the new
                    // name from retourChaine, p and monoeud go to ModifNomTable.
                    ModifNomTable((this._table_a_sup), frmAjout.retourChaine(), p, monoeud);
                }

            }
            else
                MessageBox.Show(Resources.msg_renameResultrecher,Resources.titre_renameDossier,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);				
        }
    }
}
