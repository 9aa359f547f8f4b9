/*
 * Holds the duplicate-removal screen's record handling. CreerListeFiche turns a loaded table into
 * two record lists. passerLigne moves the selected rows from the kept list (lstFicheretenue) to
 * the removed list (lstFicheretire), and ReChargerListe rebuilds records from a list view's
 * columns. SupprimerFiches deletes the selected rows from the database and from their list through
 * the shared connection cnx, which it opens on demand and closes when done. Selections of 5000
 * rows or more show a Splash window so the user can follow the work.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Description résumée de frmDedoublonnage.
    /// </summary>
    public partial class frmDedoublonnage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs only after the user confirms. Each selected row deletes every database row whose
        /// Nom and Adresse match its first two columns, so all records sharing that name and
        /// address go in one statement.
        /// </summary>
        private void SupprimerFiches(string table, ListView List_V)
        {
            System.Data.OleDb.OleDbCommand commande = new System.Data.OleDb.OleDbCommand();
            Splash f = new Splash();

            try
            {
                if (List_V.SelectedItems.Count > 0)
                {
                    DialogResult result = MessageBox.Show(Properties.Resources.msg_supDoublon, Properties.Resources.titre_doublon, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        System.Windows.Forms.ListView.SelectedListViewItemCollection listRows = new System.Windows.Forms.ListView.SelectedListViewItemCollection(List_V);

                        if (cnx.State == System.Data.ConnectionState.Closed)
                        {
                            cnx.Open();
                        }

                        commande.Connection = cnx;
                        
                        // For example, 4999 selected rows run without the Splash window, while
                        // 5000 rows show it.
                        if (listRows.Count >= 5000)
                        {
                            f.label1.Text = "Suppression des fiches en cours veuillez patienter...";
                            f.Show();
                            f.Update();
                        }

                        this.Cursor = Cursors.WaitCursor;

                        foreach (System.Windows.Forms.ListViewItem row in listRows)
                        {
                            // OleDb binds parameters by position, not by name, so the order of the
                            // two AddWithValue calls must match the two placeholders. Clearing
                            // before each row keeps the parameters from piling up.
                            commande.CommandText = "delete from [" + table + "] where Nom=? and  Adresse=?";
                            commande.Parameters.Clear();
                            commande.Parameters.AddWithValue("@Nom", row.Text);
                            commande.Parameters.AddWithValue("@Adresse", row.SubItems[1].Text);
                            commande.ExecuteNonQuery();
                            // The item leaves the list only after its delete has succeeded, so a
                            // failed delete keeps that row and all later ones on screen.
                            List_V.Items.Remove(row);
                            CallWaitSystemTempo(0);
                        }

                        cnx.Close();
                        f.Close();
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_selectFiche, Properties.Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Data.OleDb.OleDbException)
            {
                if (cnx.State == System.Data.ConnectionState.Open)
                {
                    cnx.Close();
                }

                f.Close();
                this.Cursor = Cursors.Default;

                MessageBox.Show(Properties.Resources.msg_erreurSupDoublon, Properties.Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                if (cnx.State == System.Data.ConnectionState.Open)
                {
                    cnx.Close();
                }

                f.Close();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Needs a non-empty listFiche2 and a selection in the kept list. Otherwise it shows a
        /// warning and changes nothing.
        /// </summary>
        private void passerLigne()
        {
            Splash f = new Splash();
            int nbRows = 0;

            if (listFiche2.Count > 0)
            {
                if (lstFicheretenue.SelectedItems.Count > 0)
                {
                    System.Windows.Forms.ListView.SelectedListViewItemCollection rowsToMove = new System.Windows.Forms.ListView.SelectedListViewItemCollection(lstFicheretenue);
                    List<ListViewItem> listRowMoved = new List<ListViewItem>();

                    if (rowsToMove.Count >= 5000)
                    {
                        f.label1.Text = "Préparation du retrait de fiches en cours...";
                        f.Show();
                        f.Update();
                    }

                    this.Cursor = Cursors.WaitCursor;
                    nbRows = rowsToMove.Count;

                    int i = 0;
                    // Items are taken out of the kept list before being added to the removed list,
                    // because a ListViewItem can belong to only one ListView at a time.
                    foreach (System.Windows.Forms.ListViewItem item in rowsToMove)
                    {
                        listRowMoved.Add(item);

                        if (nbRows >= 5000)
                        {
                            // With 6000 selected rows, this reads "1 fiches retirées sur 6000" for
                            // the first item and "6000 fiches retirées sur 6000" for the last.
                            f.label1.Text = "Retrait de fiches en cours...\r\n" + (i + 1).ToString() + " fiches retirées sur " + nbRows.ToString();
                            f.Update();
                        }

                        lstFicheretenue.Items.Remove(item);
                        CallWaitSystemTempo(0);
                        i++;
                    }

                    f.Close();

                    // All moved items are added in one AddRange between BeginUpdate and EndUpdate,
                    // so the removed list redraws once instead of once per item.
                    lstFicheretire.BeginUpdate();
                    lstFicheretire.Items.AddRange(listRowMoved.ToArray());
                    lstFicheretire.EndUpdate();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_selectFiche, Properties.Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_retraiDoublon, Properties.Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads columns 0 to 10 of every item in that fixed order (company, address, postcode,
        /// city, two phones, mobile, fax, e-mail, website, Annonce). Every item therefore needs at
        /// least eleven subitems, or the indexing throws.
        /// </summary>
        private List<fiche> ReChargerListe(ListView list_V)
        {
            List<fiche> listfiche = new List<fiche>();
            fiche f = null;

            for (int j = 0; j < list_V.Items.Count; j++)
            {
                f = new fiche();
                f.societe = list_V.Items[j].Text;
                f.adresse = list_V.Items[j].SubItems[1].Text;
                f.codePostal = list_V.Items[j].SubItems[2].Text;
                f.ville = list_V.Items[j].SubItems[3].Text;
                f.telephone1 = list_V.Items[j].SubItems[4].Text;
                f.telephone2 = list_V.Items[j].SubItems[5].Text;
                f.mobile = list_V.Items[j].SubItems[6].Text;
                f.telecopie = list_V.Items[j].SubItems[7].Text;
                f.mail = list_V.Items[j].SubItems[8].Text;
                f.siteWeb = list_V.Items[j].SubItems[9].Text;
                f.Annonce = list_V.Items[j].SubItems[10].Text;

                listfiche.Add(f);
            }

            return listfiche;
        }

        private void CreerListeFiche(DataTable tableFiches)
        {
            fiche f = null;
            // Both lists are replaced even when tableFiches is null, which leaves them empty.
            listFiche2 = new List<fiche>();
            listFiche1 = new List<fiche>();

            if (tableFiches != null)
            {
                for (int i = 0; i < tableFiches.Rows.Count; i++)
                {
                    f = new fiche();
                    // Values are trimmed strings. A DBNull cell becomes an empty string. Columns
                    // 4, 10, 11 and 12 of the table are not read.
                    f.societe = tableFiches.Rows[i].ItemArray[0].ToString().Trim();
                    f.adresse = tableFiches.Rows[i].ItemArray[1].ToString().Trim();
                    f.codePostal = tableFiches.Rows[i].ItemArray[2].ToString().Trim();
                    f.ville = tableFiches.Rows[i].ItemArray[3].ToString().Trim();
                    f.telephone1 = tableFiches.Rows[i].ItemArray[5].ToString().Trim();
                    f.telephone2 = tableFiches.Rows[i].ItemArray[6].ToString().Trim();
                    f.mobile = tableFiches.Rows[i].ItemArray[7].ToString().Trim();
                    f.telecopie = tableFiches.Rows[i].ItemArray[8].ToString().Trim();
                    f.mail = tableFiches.Rows[i].ItemArray[9].ToString().Trim();
                    f.siteWeb = tableFiches.Rows[i].ItemArray[13].ToString().Trim();
                    f.Annonce = tableFiches.Rows[i].ItemArray[14].ToString().Trim();

                    // Both lists hold the same fiche objects, so a change to a fiche through one
                    // list shows in the other.
                    listFiche1.Add(f);
                    listFiche2.Add(f);
                }
            }
        }
    }
}
