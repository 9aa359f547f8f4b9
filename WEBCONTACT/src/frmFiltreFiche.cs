using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Recherche > Filtrer les fiches: lists the contacts of one folder whose chosen field contains
    /// a value, and saves them into the folder Filtre, which is created when missing and otherwise
    /// emptied first.
    /// </summary>
    public partial class frmFiltreFiche : Form
    {
        /// <summary>
        /// Folder the dialog last worked on: the folder filtered, then Filtre once the result is
        /// saved into it; empty until a filter has run. Form1 reloads its list when this is the
        /// folder it shows.
        /// </summary>
        public string DossierSelectionne = "";

        private OleDbConnection cnx;
        private string fichierMdb;
        /// <summary>
        /// Rows of the last filtering, in the order of the list's columns.
        /// </summary>
        private DataTable tabFiltre;

        /// <summary>
        /// Fields offered in cmbRubrique, and the table columns they stand for, at the same index.
        /// The column names go into the SQL text, so they are taken only from this list.
        /// </summary>
        private string[] tabRubrique = new string[] { "Nom", "Adresse", "Code Postal", "Ville", "Telephone1", "Telephone2", "Mobile", "Télécopie", "Email", "Site Web", "Annonce" };
        private string[] tabColonne = new string[] { "Nom", "Adresse", "codepostal", "Ville", "Telephone1", "Telephone2", "Mobile", "Telecopie", "Email", "Siteweb", "Annonce" };

        public frmFiltreFiche(string fichierMdb)
        {
            InitializeComponent();
            this.fichierMdb = fichierMdb;
            this.cnx = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fichierMdb);
        }

        private void frmFiltreFiche_Load(object sender, EventArgs e)
        {
            DataTable mesTables = null;
            try
            {
                if (File.Exists(this.fichierMdb))
                {
                    this.cnx.Open();
                    mesTables = this.cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    this.cnx.Close();
                }
            }
            catch (OleDbException)
            {
                MessageBox.Show(Properties.Resources.msg_erreurConnexion, Properties.Resources.titre_erreurConnexion);
                this.cnx.Close();
            }

            if (mesTables != null)
            {
                for (int i = 0; i < mesTables.Rows.Count; i++)
                {
                    // ItemArray[2] is TABLE_NAME. The INTERNAL, Filtre and Doublon tables are not
                    // contact folders to filter.
                    string nom = mesTables.Rows[i].ItemArray[2].ToString();
                    if (!nom.Equals("INTERNAL") && !nom.Equals("Filtre") && !nom.Equals("Doublon"))
                    {
                        this.cmbDossier.Items.Add(nom);
                    }
                }
            }
            if (this.cmbDossier.Items.Count > 0)
                this.cmbDossier.SelectedIndex = 0;

            this.cmbRubrique.Items.AddRange(this.tabRubrique);
            this.cmbRubrique.SelectedIndex = 0;
        }

        private void cmdFiltrer_Click(object sender, EventArgs e)
        {
            if (this.cmbDossier.SelectedIndex < 0 || this.cmbRubrique.SelectedIndex < 0)
                return;

            string dossier = this.cmbDossier.Text;
            string colonne = this.tabColonne[this.cmbRubrique.SelectedIndex];

            this.lstFiche.Items.Clear();
            this.cmdEnregistrer.Enabled = false;
            this.lblNbFiche.Text = "";
            this.tabFiltre = new DataTable();
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter("select Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from [" + dossier + "] where [" + colonne + "] like ?", this.cnx);
                da.SelectCommand.Parameters.AddWithValue("@valeur", "%" + this.txtValeur.Text.Trim() + "%");
                da.Fill(this.tabFiltre);
                da.Dispose();
                this.cnx.Close();
            }
            catch (Exception)
            {
                if (this.cnx.State == ConnectionState.Open) this.cnx.Close();
                MessageBox.Show(Properties.Resources.msg_erreurFiltre, Properties.Resources.titre_filtre, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DossierSelectionne = dossier;

            if (this.tabFiltre.Rows.Count == 0)
            {
                MessageBox.Show(Properties.Resources.msg_notTrouvFiltre, Properties.Resources.titre_filtre, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.lstFiche.BeginUpdate();
            for (int i = 0; i < this.tabFiltre.Rows.Count; i++)
            {
                ListViewItem maLigne = new ListViewItem(this.tabFiltre.Rows[i][0].ToString().Trim());
                for (int j = 1; j < this.tabFiltre.Columns.Count; j++)
                    maLigne.SubItems.Add(this.tabFiltre.Rows[i][j].ToString().Trim());
                this.lstFiche.Items.Add(maLigne);
            }
            this.lstFiche.EndUpdate();
            this.lblNbFiche.Text = this.tabFiltre.Rows.Count.ToString() + " fiche(s) trouvée(s)";
            this.cmdEnregistrer.Enabled = true;
        }

        /// <summary>
        /// After confirmation, empties the Filtre folder (or creates it) and writes the listed
        /// contacts into it.
        /// </summary>
        private void cmdEnregistrer_Click(object sender, EventArgs e)
        {
            if (this.tabFiltre == null || this.tabFiltre.Rows.Count == 0)
                return;

            frmDialogEnregistrement frmEnr = new frmDialogEnregistrement();
            frmEnr.Text = "Enregistrement Fiches Filtrées";
            frmEnr.lblDoublon.Visible = false;
            frmEnr.lbl_quotaEpuise.Visible = false;
            frmEnr.lbl_licPerim.Visible = false;
            frmEnr.lblFiltre.Visible = true;
            if (frmEnr.ShowDialog() != DialogResult.OK)
                return;

            Splash frmSplash = new Splash();
            frmSplash.label1.Text = Properties.Resources.msg_saveFiltre;
            frmSplash.Show();
            frmSplash.Update();
            this.Cursor = Cursors.WaitCursor;
            try
            {
                OleDbCommand cmde = new OleDbCommand();
                bool existe = false;

                this.cnx.Open();
                DataTable mesTables = this.cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                for (int i = 0; i < mesTables.Rows.Count; i++)
                {
                    if (mesTables.Rows[i].ItemArray[2].ToString().Equals("Filtre"))
                    {
                        existe = true;
                        break;
                    }
                }

                cmde.Connection = this.cnx;
                if (existe)
                    cmde.CommandText = "delete from Filtre";
                else
                    cmde.CommandText = "CREATE TABLE Filtre (Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),CodeNaf char(64),Effectif char(64),Siteweb char(128),Annonce char(128))";
                cmde.ExecuteNonQuery();

                // The values are bound by position, in the order of the column list.
                for (int i = 0; i < this.tabFiltre.Rows.Count; i++)
                {
                    cmde.CommandText = "insert into Filtre (Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) values (?,?,?,?,?,?,?,?,?,?,?)";
                    cmde.Parameters.Clear();
                    for (int j = 0; j < this.tabColonne.Length; j++)
                        cmde.Parameters.AddWithValue("@" + this.tabColonne[j], this.tabFiltre.Rows[i][j].ToString().Trim());
                    cmde.ExecuteNonQuery();
                }
                this.cnx.Close();
            }
            catch (Exception)
            {
                if (this.cnx.State == ConnectionState.Open) this.cnx.Close();
                frmSplash.Close();
                this.Cursor = Cursors.Default;
                MessageBox.Show(Properties.Resources.msg_erreurSaveFiltre, Properties.Resources.titre_filtre, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmSplash.Close();
            this.Cursor = Cursors.Default;
            this.lblNbFiche.Text = this.tabFiltre.Rows.Count.ToString() + " fiche(s) enregistrée(s) dans le dossier Filtre";
            this.DossierSelectionne = "Filtre";
        }
    }
}
