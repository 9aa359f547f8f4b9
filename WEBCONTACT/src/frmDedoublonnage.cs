/*
 * Lets the user pick a contact folder (a user table in an Access file) and two contact fields, and
 * shows records in two sortable lists. On load, the table schema is read through a single shared
 * Jet connection. Folder names, minus a few reserved tables, fill the folder box, and both field
 * boxes get a fixed field list. extraireFich reads a folder's rows into a DataTable, and
 * Listertable turns them into list items. While it does so, it pumps window messages after each
 * row so the window keeps repainting.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

#endregion


namespace WEBCONTACT
{
    public partial class frmDedoublonnage : Form
    {
        #region Public Fields

        #endregion

        #region Private Fields

        /// <summary>
        /// Shared by extraireTable and extraireFich; each opens or uses it and closes it
        /// afterwards, so it is left closed between calls.
        /// </summary>
        private readonly OleDbConnection cnx = new OleDbConnection();
        private readonly Menu m = new Menu();
        private List<fiche> listFiche1 = new List<fiche>();
        private List<fiche> listFiche2 = new List<fiche>();
        /// <summary>
        /// Holds the table schema rows read at load time; null when the file is missing or could
        /// not be opened.
        /// </summary>
        private DataTable mesTables = new DataTable();
        private DataTable Tab = new DataTable();
        #endregion

        #region Public Constructors

        /// <summary>
        /// Only stores the path and builds the Jet connection string; nothing is opened until the
        /// form loads.
        /// </summary>
        public frmDedoublonnage(string CheminBase)
        {
            this.InitializeComponent();
            this.baseCourante = CheminBase;            
            this.cnx.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + CheminBase + ";";
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs a message loop for at least iDuree seconds, handing each queued window message to
        /// the form. With iDuree = 0, the queue is drained once and the loop ends at once, because
        /// any elapsed time is at least 0 seconds.
        /// </summary>
        private void CallWaitSystemTempo(int iDuree)
        {
            MSG msg = new MSG();
            DateTime DateTimeSys1 = DateTime.Now;
            DateTime DateTimeSys2 = DateTime.Now;

            bool bl_EndBoucle = false;
            System.TimeSpan ts;

            while (!bl_EndBoucle)
            {
                while (PeekMessage(ref msg, 0, 0, 0, PeekMessageOption.PM_REMOVE))
                {
                    TranslateMessage(ref msg);
                    DispatchMessage(ref msg);
                }
                DateTimeSys2 = DateTime.Now;
                ts = DateTimeSys2 - DateTimeSys1;
                bl_EndBoucle = (ts.TotalSeconds >= iDuree);
            };

        }

        /// <summary>
        /// The sorters must exist before afficherFiche runs. The eleven column types below match
        /// the eleven columns Listertable builds, where only column 2 sorts as a number. Both lists
        /// start sorted ascending on column 0.
        /// </summary>
        private void frmDedoublonnage_Load(object sender, EventArgs e)
        {
            this.lvt_retenu = new LVT_ListViewSort(this.lstFicheretenue);
            this.lvt_retirer = new LVT_ListViewSort(this.lstFicheretire);
            this.afficherFiche();
            lvt_retenu.ColSorter.SetColType(0, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(1, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(2, eTypeToSort.tts_num);
            lvt_retenu.ColSorter.SetColType(3, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(4, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(5, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(6, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(7, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(8, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(9, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetColType(10, eTypeToSort.tts_string);
            lvt_retenu.ColSorter.SetOneColToSort(0, System.Windows.Forms.SortOrder.Ascending);
            lvt_retenu.ColSorter.Sort();
            lvt_retirer.ColSorter.SetColType(0, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(1, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(2, eTypeToSort.tts_num);
            lvt_retirer.ColSorter.SetColType(3, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(4, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(5, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(6, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(7, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(8, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(9, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetColType(10, eTypeToSort.tts_string);
            lvt_retirer.ColSorter.SetOneColToSort(0, System.Windows.Forms.SortOrder.Ascending);
            lvt_retirer.ColSorter.Sort();
        }

        private void afficherFiche()
        {
            this.mesTables = this.extraireTable();

            if (this.mesTables != null)
            {
                for (int I = 0; I < this.mesTables.Rows.Count; I++)
                {
                    // ItemArray[2] is TABLE_NAME in the OLE DB Tables schema; the INTERNAL, Filtre
                    // and Doublon tables are kept out of the folder list.
                    if (!this.mesTables.Rows[I].ItemArray[2].ToString().Equals("INTERNAL") && !this.mesTables.Rows[I].ItemArray[2].ToString().Equals("Filtre") && !this.mesTables.Rows[I].ItemArray[2].ToString().Equals("Doublon"))
                    {
                        this.cmbDossier.Items.Add(this.mesTables.Rows[I].ItemArray[2].ToString());
                    }

                }

                if (this.cmbDossier.Items.Count > 0)
                    this.cmbDossier.SelectedIndex = 0;
            }
            // Runs even when the schema could not be read, so the field boxes are always filled.
            this.remplirCombobox(this.cmbRubrique1);
            this.remplirCombobox(this.cmbRubrique2);
            // Takes the text of the first listed folder, or an empty string when no folder was
            // added.
            this.DossierSelectionne = this.cmbDossier.Text;
        }

        private DataTable extraireTable()
        {
            DataTable dtTableSchema = null;
            try
            {
                // A missing file returns null without opening the connection or showing a message.
                if (File.Exists(this.baseCourante))
                {
                    this.cnx.Open();
                    // The fourth restriction is the table type, so only user tables are returned,
                    // not views or system tables.
                    dtTableSchema = this.cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    this.cnx.Close();
                }
            }
            catch (OleDbException)
            {
                MessageBox.Show(Properties.Resources.msg_erreurConnexion, Properties.Resources.titre_erreurConnexion);
                this.cnx.Close();
            }
            return dtTableSchema;
        }

        /// <summary>
        /// Builds every item in a separate list, then swaps the list view contents inside
        /// BeginUpdate and EndUpdate, so it repaints once.
        /// </summary>
        private void Listertable(DataTable maTable, ListView lst)
        {
            ListViewItem maLigne = null;
            if (maTable.Rows.Count > 0)
            {
                List<ListViewItem> l = new List<ListViewItem>();
                for (int j = 0; j < maTable.Rows.Count; j++)
                {
                    // Copies source columns 0 to 3, 5 to 9, 13 and 14 into eleven list columns.
                    // Source columns 4 and 10 to 12 are not shown.
                    maLigne = new ListViewItem(maTable.Rows[j].ItemArray[0].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[1].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[2].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[3].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[5].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[6].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[7].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[8].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[9].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[13].ToString().Trim());
                    maLigne.SubItems.Add(maTable.Rows[j].ItemArray[14].ToString().Trim());
                    l.Add(maLigne);

                    // With 0 seconds, this only drains pending messages, so the window stays
                    // responsive between rows.
                    CallWaitSystemTempo(0);               
                }
                lst.BeginUpdate();
                lst.Items.Clear();
                lst.Items.AddRange(l.ToArray());
                lst.EndUpdate();
            }
            else
            {
                // An empty folder shows a warning and clears any items left from an earlier
                // folder.
                MessageBox.Show(Properties.Resources.msg_dossierVide, Properties.Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lst.Items.Clear();
            }

        }

        private void remplirCombobox(ComboBox cmb)
        {
            // Filling only an empty box means that calling it again never duplicates the entries.
            if (cmb.Items.Count == 0)
            {
                // The leading empty string gives each box a blank first choice, for no field.
                cmb.Items.AddRange(new object[] { "","Nom", "Adresse", "Code Postal", "Ville", "Télécopie", "Telephone1", "Telephone2", "Mobile","Email","SiteWeb","Annonce"}); // "SiteWeb" as RetourneTypeComp spells it
            }
        }

        #endregion
        #region
        private DataTable extraireFich(string Dossier)
        {
         
           // A null name becomes an empty string, and every ']' is removed so the name cannot end
           // the bracketed identifier early. For example, "Clients]x" becomes [Clientsx].
           OleDbDataAdapter  adaptateur1 = new OleDbDataAdapter("select *  from [" + (Dossier ?? "").Replace("]", "") + "] ", cnx);
           DataTable mesTab = new DataTable();
           // Fill opens the connection itself when it is closed, and the Close call below leaves
           // it closed in every case.
           adaptateur1.Fill(mesTab);
           adaptateur1.Dispose();
           cnx.Close();

            return mesTab;
        }
        #endregion

    }
}
