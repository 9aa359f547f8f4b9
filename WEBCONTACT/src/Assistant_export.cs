/*
 * Runs a four-page export wizard over stored contact records: the user picks an output format,
 * then the source tables (when a database path was given), then the destination file, and for
 * delimited text an options page. The Next and Previous handlers move between pages by toggling
 * panel visibility and the shared page counter. The fields formatFiche, dossierSource and
 * pasDeTable, together with the text of txtfich_export, carry the choices from page to page.
 * btn_export_Click reads the eleven contact columns of every chosen table through the shared OleDb
 * connection into one DataTable. It then hands that table to the writer for the chosen format: the
 * exportFiche methods for text, ExportExcel, ExportWord, Export_WinFax for an MDB file it may
 * create with ADOX, or ExportOutlook. Each writer caps the rows at twenty, drives the status-strip
 * progress bar and closes the frmDialogAssistant window opened before the export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using WEBCONTACT.Properties;
using ADOX;
using Outlook = Microsoft.Office.Interop.Outlook;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace WEBCONTACT
{
    /// <summary>
    /// Holds the whole wizard as one form. The constructor used decides where records come from,
    /// the page field and panel visibility decide what is shown, and btn_export_Click performs the
    /// export and then closes the form.
    /// </summary>
    public class Assistant_export : Form
    {
        #region Déclarations

        /// <summary>
        /// Designer container for components such as imageList1; Dispose releases it together with
        /// the form.
        /// </summary>
        private IContainer components;

        #region Dossiers
        //Noeuds pour treeview des dossiers
        TreeNode nd = new TreeNode();
        /// <summary>
        /// Root node of the folder tree, captioned Dossiers, with image 1 both unselected and
        /// selected. Load adds one child per database table, and TreeNodesCheckedCount,
        /// btn_export_Click and the AfterCheck cascade all read the Checked flags of its children.
        /// </summary>
        TreeNode noeud = new TreeNode("Dossiers", 1, 1);

        #endregion Dossiers

        #region Connexion2

        /// <summary>
        /// Connection shared by Load and btn_export_Click. Its connection string is set either by
        /// Load from maBase or by the DataTable constructor, and each user opens and closes it
        /// around its own reads.
        /// </summary>
        OleDbConnection cnx = new OleDbConnection();

        #endregion Connexion2
             
        

        /// <summary>
        /// ADOX catalog that Export_WinFax uses to create a new MDB file and append the RECORDS
        /// table when the destination does not exist yet.
        /// </summary>
        ADOX.CatalogClass catMdb = new CatalogClass();


        #region divers

        /// <summary>
        /// Path of the source database. When it is non-empty, Load lists its tables in the folder
        /// tree and the wizard shows the folder page.
        /// </summary>
        private string maBase;

        /// <summary>
        /// Names of the tables to read at export time. Null means the names are still to be taken
        /// from the checked tree nodes. Entries may be null for unchecked nodes, and every read
        /// loop skips those.
        /// </summary>
        private string[] dossierSource;

        /// <summary>
        /// Final destination path. Each writer recomputes it from txtfich_export after fixing the
        /// extension and folder, then writes it back into the text box.
        /// </summary>
        private string fichierDest;

        /// <summary>
        /// Contact item most recently created by ExportOutlook, filled and saved one row at a time.
        /// </summary>
        private Microsoft.Office.Interop.Outlook.ContactItem contact;

        /// <summary>
        /// Outlook application object created anew by each ExportOutlook call, used for the MAPI
        /// namespace and for creating contact items.
        /// </summary>
        private Microsoft.Office.Interop.Outlook.ApplicationClass AppOutlook;

        #region Nouveau partie

        /// <summary>
        /// Starts true and becomes false only when Load reads the table list. While it is true the
        /// folder page is skipped, so Next goes from page 1 straight to page 3, and Outlook can
        /// export from page 1.
        /// </summary>
        private bool pasDeTable = true;

        private Label label1;

        /// <summary>
        /// Current wizard page, from 1 to 4. btn_suiv_Click and btn_prec_Click switch on it.
        /// btn_export_Click treats a value of 3 or less as a Word, Excel, MDB or Outlook export,
        /// because delimited text is exported from page 4.
        /// </summary>
        private int page = 1;

        private Panel panel2;

        private Button btn_export;

        private Button btn_aide;

        private Button btn_annuler;

        private Button btn_suiv;

        private Button btn_prec;

        private TreeView treeview_formatFichier;

        private Panel assistant_page1;

        /// <summary>
        /// Caption of the node chosen in the format tree, set by
        /// treeview_formatFichier_AfterSelect. The code compares it with the node captions to
        /// choose dialogs, layouts and writers, and it stays null until a node is selected.
        /// </summary>
        private string formatFiche = null;

        private OpenFileDialog fichierExport;

        private Panel assistant_page4;

        /// <summary>
        /// Working folder under the common application data folder. An output file whose folder
        /// equals the application's startup folder is written here instead.
        /// </summary>
        private string reperTravail = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)+"\\Pelrolix\\WebContactExpert";

        private Label label3;

        private GroupBox groupBox1;

        private RadioButton rd_ajouter;

        private RadioButton rd_remplacer;

        private ImageList imageList1;

        private System.Windows.Forms.GroupBox groupBox6;

        private System.Windows.Forms.Label lbldescr;

        private System.Windows.Forms.Panel assistant_page3;

        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.Button btn_fichierExport;

        private System.Windows.Forms.TextBox txtfich_export;

        private System.Windows.Forms.CheckBox rd_export_nomchamp;

        private System.Windows.Forms.GroupBox groupBox4;

        private System.Windows.Forms.ComboBox cmbident_texte;

        private System.Windows.Forms.ComboBox cmborig_fich;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.GroupBox groupBox5;

        private System.Windows.Forms.ComboBox cmbsepar_champ;

        private System.Windows.Forms.ComboBox cmbsepar_fich;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Panel assistant_page2;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.TreeView treeview_dossierSource;

        /// <summary>
        /// Save dialog for the Excel, Word and MDB destinations. btn_fichierExport_Click sets its
        /// filter for each format, and its FileOk handler copies the chosen name into
        /// txtfich_export and fichierDest.
        /// </summary>
        private SaveFileDialog enrg_export;

        /// <summary>
        /// ListView given to the second constructor; with any other constructor it stays the empty
        /// ListView created here.
        /// </summary>
        private ListView lstFiche = new ListView();

        /// <summary>
        /// Number given to the second constructor alongside the ListView.
        /// </summary>
        private int sentExport;

        /// <summary>
        /// DataTable given to the third constructor. When no database path was set, Load takes its
        /// TableName as the single source table name.
        /// </summary>
        private DataTable t;

        private StatusStrip statusStrip1;

        private ToolStripProgressBar ProgressBar1;

        private ToolStripStatusLabel StatusLabel1;

        /// <summary>
        /// Progress window opened by btn_export_Click before reading. Each writer closes it when it
        /// finishes, and the failure path of btn_export_Click closes it if it is not yet disposed.
        /// </summary>
        private frmDialogAssistant dialogassistant;

        /// <summary>
        /// Open-after-export box on page 3, shown for the formats other than delimited text;
        /// ExportExcel and ExportWord read it.
        /// </summary>
        private CheckBox chkShowData2;

        /// <summary>
        /// Open-after-export box on the options page, read by the delimited text export after the
        /// file is closed.
        /// </summary>
        private CheckBox chk_showData;

        #endregion Nouveau partie


        #endregion divers

        #endregion Déclarations

        /// <summary>
        /// Database-path constructor: Load will list the tables of cheminBase for the user to
        /// check.
        /// </summary>
        public Assistant_export(string cheminBase)
        {
            InitializeComponent();
            maBase = cheminBase;
        }

        /// <summary>
        /// ListView constructor: stores the list and the number, and leaves maBase and t unset.
        /// </summary>
        public Assistant_export(ListView lstList, int sent)
        {
            InitializeComponent();
            lstFiche = lstList;
            sentExport = sent;
        }

        /// <summary>
        /// DataTable constructor. The table's name becomes the only source, and cnx_str is the
        /// connection btn_export_Click opens to read that table again by name.
        /// </summary>
        public Assistant_export(DataTable dt, string cnx_str)
        {
            InitializeComponent();
            t = new DataTable();
            t = dt;
            cnx.ConnectionString = cnx_str;
        }

        /// <summary>
        /// Parameterless constructor that only builds the controls.
        /// </summary>
        public Assistant_export()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form opens. It fills the folder tree from the database schema when a path
        /// was given, otherwise fixes the single source table. It then sets the default option
        /// choices and shows page 1 with Previous disabled.
        /// </summary>
        void Assistant_export_Load(object sender, EventArgs e)
        {
            DataTable table = null;
            OleDbCommand cmd = new OleDbCommand();


            #region Exportation vers dossier

            // A database path means the user checks folders on page 2; without one, the DataTable
            // passed in is the only source.
            if (!string.IsNullOrEmpty(maBase))
            {

                // Clearing first and then re-adding the shared root keeps the tree to a single
                // Dossiers root.
                treeview_dossierSource.Nodes.Clear();
                treeview_dossierSource.Nodes.Add(noeud);

                try
                {
                    // The Jet 4.0 OLE DB provider opens the .mdb file named by maBase. This
                    // connection string stays on cnx for the export reads that come later.
                    cnx.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + maBase;
                    cnx.Open();
                    // The restrictions are catalog, schema, name and type, so only rows whose
                    // TABLE_TYPE is TABLE are returned. Views and system tables are left out of
                    // the folder list.
                    table = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                        new object[] { null, null, null, "TABLE" });
                    cnx.Close();
                }
                catch (OleDbException)
                {
                    // On a connection failure the table variable stays null, so no folder is
                    // listed and pasDeTable keeps its true value.
                    MessageBox.Show(Resources.msg_erreurConnexion, Resources.titre_erreurConnexion);
                    cnx.Close();
                }
                
                if (table != null)
                {
                    // A schema was read, so the folder page will be shown even if no table
                    // qualifies.
                    pasDeTable = false;
                    for (int i = 0; i <= table.Rows.Count - 1; i++)
                    {
                        // Column 2 of the table schema rowset holds TABLE_NAME; a table named
                        // INTERNAL is never offered as a folder.
                        if (!table.Rows[i].ItemArray[2].ToString().Equals("INTERNAL"))
                        {
                            // Uses image 1 when unselected and image 0 when selected, both from
                            // imageList1.
                            nd = new TreeNode(table.Rows[i].ItemArray[2].ToString(), 1, 0);
                            noeud.Nodes.Add(nd);
                        }
                    }
                    if (noeud.Nodes.Count > 0)
                    {
                        // Selects the first folder so the tree has a highlighted row. Selection
                        // does not check it, and only checked folders are exported.
                        treeview_dossierSource.SelectedNode = noeud.Nodes[0];
                    }
                }
            }
            else
            {
                // With no path, the DataTable's name is the one table btn_export_Click will query.
                // Because the array is not null, btn_export_Click skips the tree scan.
                dossierSource = new string[] { t.TableName };
            }
            #endregion Exportation vers dossier

            #region Nouveau partie

            // Index 0 picks the first item of each list: ANSI/WINDOWS, Point virgule, Retour
            // chariot et saut de ligne and Aucun.
            cmborig_fich.SelectedIndex = 0;
            cmbsepar_champ.SelectedIndex = 0;
            cmbsepar_fich.SelectedIndex = 0;
            cmbident_texte.SelectedIndex = 0;
            txtfich_export.Text = "";
            txtfich_export.Focus();

            // Page 1 has nothing before it.
            btn_prec.Enabled = false;
            btn_suiv.Enabled = true;

            assistant_page1.Visible = true;

            // Selecting the first format node raises AfterSelect, which sets formatFiche to the
            // delimited text caption. Without a selection, formatFiche stays null and Next refuses
            // to leave page 1.
            treeview_formatFichier.SelectedNode = treeview_formatFichier.Nodes[0];
            #endregion Nouveau partie
        }

        private void btn_annuler_Click(object sender, EventArgs e)
        {
            // Closes without exporting. The same button is relabelled Abandonner or Terminer on
            // pages where Export is offered.
            this.Close();
        }

        /// <summary>
        /// Moves forward one page after checking the current page's input. Each case either sets
        /// the visible panel, window title, button states and page, or shows a warning and leaves
        /// the page where it is.
        /// </summary>
        private void btn_suiv_Click(object sender, EventArgs e)
        {
            switch (page)
            {
                case 1:
                    #region Page 1

                    // No format selected leads to the warning below and page 1 again.
                    if (!(string.IsNullOrEmpty(formatFiche)))
                    {
                        // Tables were listed, so the folder page comes next.
                        if (!pasDeTable)
                        {

                            this.assistant_page2.Visible = true;
                            this.Text = "Assistant d'exportation - Sélection du Dossier source";
                            this.assistant_page3.Visible = false;
                            page++;

                            // Outlook needs no destination file, so from the folder page the user
                            // exports directly and Next is hidden.
                            if (treeview_formatFichier.SelectedNode.Text.Equals("Microsoft Outlook"))
                            {
                                btn_suiv.Visible = false;
                                btn_export.Visible = true;
                                btn_annuler.Text = "Abandonner";
                            }
                            else
                            {
                                btn_suiv.Visible = true;
                                btn_export.Visible = false;
                                btn_annuler.Text = "Annuler";
                            }
                        }
                        else
                        {
                            // Without a table list the folder page is skipped, and page goes from
                            // 1 to 3, the destination page.
                            this.assistant_page2.Visible = false;
                            this.assistant_page3.Visible = true;
                            page = page + 2;

                            // Formats other than delimited text use only the path box. The
                            // separator, identifier, encoding and header controls are hidden and
                            // the open-after-export box appears. Export replaces Next because no
                            // options page follows.
                            if (!treeview_formatFichier.SelectedNode.Text.Equals("Fichier texte avec séparateur"))
                            {
                                this.Text = "Assistant d'exportation - Fichier destination";
                                label4.Visible = false;
                                groupBox5.Visible = false;
                                groupBox4.Visible = false;
                                rd_export_nomchamp.Visible = false;
                                cmborig_fich.Visible = false;
                                this.chkShowData2.Visible = true;
                                btn_suiv.Visible = false;
                                btn_export.Visible = true;
                                btn_annuler.Text = "Abandonner";
                            }
                            else
                            {
                                // Delimited text shows every text option and keeps Next, which
                                // leads to the options page.
                                this.Text = "Assistant d'exportation - Fichier texte avec séparateur";

                                label4.Visible = true;
                                groupBox5.Visible = true;
                                groupBox4.Visible = true;
                                rd_export_nomchamp.Visible = true;
                                this.chkShowData2.Visible = false;
                                cmborig_fich.Visible = true;
                                btn_suiv.Visible = true;
                                btn_export.Visible = false;
                                btn_annuler.Text = "Annuler";
                            }
                        }

                        this.assistant_page1.Visible = false;
                        this.assistant_page4.Visible = false;
                        // Any move off page 1 allows going back.
                        btn_prec.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(Resources.msg_formatExport,
                              Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Keeps the wizard on page 1 after the warning.
                        page = 1;
                    }
                    break;

                    #endregion Page 1

                case 2:
                    #region Page 2

                    // Passes when a source name is already fixed (DataTable constructor) or when
                    // at least one folder in the tree is checked.
                    if (dossierSource != null || TreeNodesCheckedCount())
                    {
                        this.assistant_page2.Visible = false;
                        this.assistant_page1.Visible = false;
                        this.assistant_page3.Visible = true;
                        this.assistant_page4.Visible = false;
                        btn_prec.Enabled = true;
                        page = page + 1;
                        // Same page-3 layout choice as when page 2 is skipped: text formats keep
                        // Next, and the other formats get Export.
                        if (!treeview_formatFichier.SelectedNode.Text.Equals("Fichier texte avec séparateur"))
                        {
                            this.Text = "Assistant d'exportation - Fichier destination";
                            label4.Visible = false;
                            groupBox5.Visible = false;
                            groupBox4.Visible = false;
                            rd_export_nomchamp.Visible = false;
                            cmborig_fich.Visible = false;
                            this.chkShowData2.Visible = true;
                            btn_suiv.Visible = false;
                            btn_export.Visible = true;
                            btn_annuler.Text = "Abandonner";
                        }
                        else
                        {
                            this.Text = "Assistant d'exportation - Fichier texte avec séparateur";
                            label4.Visible = true;
                            groupBox5.Visible = true;
                            groupBox4.Visible = true;
                            rd_export_nomchamp.Visible = true;
                            this.chkShowData2.Visible = false;
                            cmborig_fich.Visible = true;
                            btn_suiv.Visible = true;
                            btn_export.Visible = false;
                            btn_annuler.Text = "Annuler";
                        }
                    }
                    else
                    {
                        // No folder is checked, so the warning shows and the wizard stays on page
                        // 2.
                        MessageBox.Show(Resources.msg_dossierExport,
                            Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;

                    #endregion Page 2

                case 3:
                    #region Page 3

                    // All five entries must be non-empty. The four combos are drop-down lists that
                    // Load set to their first items, so in practice only an empty path fails this
                    // test.
                    if (!string.IsNullOrEmpty(txtfich_export.Text) && !string.IsNullOrEmpty(cmborig_fich.Text)
                                && !string.IsNullOrEmpty(cmbsepar_fich.Text) && !string.IsNullOrEmpty(cmbsepar_champ.Text)
                                && !string.IsNullOrEmpty(cmbident_texte.Text))
                    {
                        // A comma or space separator in delimited text needs a quote or apostrophe
                        // identifier. With Aucun the warning shows, and break leaves the page at
                        // 3.
                        if (cmbsepar_champ.Text.Equals("Virgule") || cmbsepar_champ.Text.Equals("Espace"))
                        {
                            if (formatFiche.Equals("Fichier texte avec séparateur") && cmbident_texte.Text.Equals("Aucun"))
                            {
                                MessageBox.Show("Vous devez préciser un identificateur de texte pour ce séparateur de champ.",
                                    "Expotation Fiches", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                                break;
                            }

                        }

                        this.assistant_page2.Visible = false;
                        this.assistant_page1.Visible = false;
                        this.assistant_page3.Visible = false;
                        // The options page is the last one, so Next is disabled and Export is
                        // shown.
                        this.assistant_page4.Visible = true;
                        this.Text = "Assistant d'exportation - Option";
                        btn_suiv.Enabled = false;
                        btn_export.Visible = true;
                        btn_prec.Enabled = true;
                        btn_annuler.Text = "Abandonner";
                        page = page + 1;
                    }
                    else
                    {
                        MessageBox.Show(Resources.msg_renseignerChamp, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Keeps the wizard on page 3 after the warning.
                        page = 3;
                    }
                    break;

                    #endregion Page 3
            }
        }

        /// <summary>
        /// Determine si un noeud du treeview est coché ou pas.
        /// </summary>
        /// <returns>true si un seul noeud est coché sinon false</returns>
        private bool TreeNodesCheckedCount()
        {
            // Walks the root's children and stops at the first checked one; no children, or none
            // checked, gives false. Example: folders A, B and C with B checked return true after
            // two steps.
            bool coche = false;
            if(noeud.Nodes.Count > 0)
            {
                for(int i = 0; i < noeud.Nodes.Count ; i++)
                {
                    if(noeud.Nodes[i].Checked)
                    {
                        coche = true;
                        break;
                    }
                }
            }

            return coche;
        }

        /// <summary>
        /// Moves back one page. Each case restores the previous page's panel, title and buttons,
        /// and page is decremented once after the switch.
        /// </summary>
        private void btn_prec_Click(object sender, EventArgs e)
        {
            switch (page)
            {
                case 2:
                    #region Page 2

                    // Goes from the folder page back to the format page, with Previous disabled
                    // and Next enabled.
                    this.assistant_page2.Visible = false;
                    this.assistant_page1.Visible = true;
                    this.assistant_page4.Visible = false;
                    this.assistant_page3.Visible = false;
                    btn_export.Visible = false;
                    btn_suiv.Visible = true;
                    btn_suiv.Enabled = true;
                    btn_prec.Enabled = false;
                    this.Text = "Assistant d'exportation - Sélection du format du fichier à exporter";
                    break;

                    #endregion Page 2

                case 3:
                    #region Page 3

                    // Tables exist, so the previous page is the folder page.
                    if (!pasDeTable)
                    {
                        this.assistant_page2.Visible = true;
                        this.assistant_page1.Visible = false;
                        this.assistant_page3.Visible = false;
                        this.assistant_page4.Visible = false;
                        btn_suiv.Visible = true;
                        btn_suiv.Enabled = true;
                        btn_prec.Enabled = true;
                        this.Text = "Assistant d'exportation - Sélection du Dossier source";

                        // For formats other than delimited text, page 3 had Export instead of
                        // Next, so Export is hidden again and the cancel caption is restored.
                        if (!treeview_formatFichier.SelectedNode.Text.Equals("Fichier texte avec séparateur"))
                        {
                            btn_export.Visible = false;
                            btn_annuler.Text = "Annuler";
                        }

                        // Clearing the source list makes btn_export_Click rebuild it from the
                        // checked nodes, so check changes made after going back take effect.
                        dossierSource = null;
                    }
                    else
                    {
                        // Without tables, page 3 was reached directly from page 1, so the format
                        // page is shown.
                        this.assistant_page2.Visible = false;
                        this.assistant_page1.Visible = true;
                        this.assistant_page3.Visible = false;
                        this.assistant_page4.Visible = false;
                        btn_suiv.Visible = true;
                        btn_suiv.Enabled = true;
                        btn_prec.Enabled = false;
                        this.Text = "Assistant d'exportation - Sélection du Format du Fichier à Exporter";

                        if (!treeview_formatFichier.SelectedNode.Text.Equals("Fichier texte avec séparateur"))
                        {
                            btn_export.Visible = false;
                            btn_annuler.Text = "Annuler";
                        }
                    }
                    break;

                    #endregion Page 3

                case 4:
                    #region Page 4

                    // Only delimited text reaches page 4, so going back shows page 3 with its text
                    // layout and Next.
                    this.assistant_page2.Visible = false;
                    this.assistant_page1.Visible = false;
                    this.assistant_page3.Visible = true;
                    this.Text = "Assistant d'exportation - Fichier texte avec séparateur";
                    this.assistant_page4.Visible = false;
                    btn_suiv.Enabled = true;
                    btn_suiv.Visible = true;
                    btn_prec.Enabled = true;

                    btn_export.Visible = false;
                    btn_annuler.Text = "Annuler";

                    // Restores the text-only controls on page 3.
                    if (treeview_formatFichier.SelectedNode.Text.Equals("Fichier texte avec séparateur"))
                    {
                        label4.Visible = true;
                        groupBox5.Visible = true;
                        groupBox4.Visible = true;
                        rd_export_nomchamp.Visible = true;
                        cmborig_fich.Visible = true;
                    }
                    break;

                    #endregion Page 4
            }

            // A single decrement for every case, made after the layout change.
            page--;
        }

        /// <summary>
        /// Copies the name chosen in the open dialog into the path box. The dialog does not require
        /// an existing file, so a new file name can be typed.
        /// </summary>
        private void fichierExport_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtfich_export.Text = fichierExport.FileName;
        }

        /// <summary>
        /// Shows the file dialog for the chosen format. Neither ShowDialog result is read: the
        /// chosen name reaches txtfich_export through the FileOk handlers.
        /// </summary>
        private void btn_fichierExport_Click(object sender, EventArgs e)
        {
            // Delimited text uses the open dialog configured in InitializeComponent with csv and
            // txt filters.
            if (formatFiche.Equals("Fichier texte avec séparateur"))
            {
                fichierExport.Title = "Fichier d'exportation";
                fichierExport.ShowDialog();
            }
            else
            {
                enrg_export.Title = "Fichier destination";
                // Sets the filter for each target format; Outlook sets none, because its page has
                // no destination file.
                if (formatFiche.Equals("Fichier Microsoft Excel"))
                    enrg_export.Filter = "Ms Excel(*.xls)| *.xls";
                else
                    if (formatFiche.Equals("Fichier Microsoft Word"))
                    enrg_export.Filter = "Ms Word(*.doc)| *.doc";
                else
                    if (formatFiche.Equals("Fichier winFax eXpert(MDB)"))
                    enrg_export.Filter = "Ms Access(*.mdb)| *.mdb";

                enrg_export.ShowDialog();
            }                            
        }

        /// <summary>
        /// Performs the export. It shows the progress display and builds the source table list if
        /// needed. It reads the eleven contact columns of every source table into one DataTable,
        /// hands that table to the writer for the chosen format, then closes the form. Any
        /// exception is shown and the form stays open.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            DataTable TableAremplir = new DataTable();
            // Passed to the text writers as their int argument.
            int col_num = 1;
            int numfich = 0;
            FileStream fich;
            StreamWriter fluxView;
            OleDbDataAdapter da = null;
            OleDbDataAdapter dapater = null;

            try
            {
                // The status strip and progress window appear before any work. Update repaints
                // them at once, because the export runs on the UI thread without processing paint
                // messages.
                ProgressBar1.Visible = true;
                StatusLabel1.Visible = true;
                ProgressBar1.Value = 0;
                StatusLabel1.Text = "Exportation";
                statusStrip1.Update();
                dialogassistant = new frmDialogAssistant();
                dialogassistant.Show();
                dialogassistant.Update();
                DataTable tabexport;
                
                #region Recuperation noeud coches

                // Null means the folder tree is the source. The array is sized to the number of
                // folders, and each checked name is stored at its own index, so unchecked
                // positions stay null. Example: folders A, B and C with A and C checked give A,
                // null, C.
                if(dossierSource == null)
                {
                    dossierSource = new string[noeud.Nodes.Count];
                    for(int i = 0; i < noeud.Nodes.Count; i++)
                    {
                        // Only children of the root are scanned, and the Dossiers caption is
                        // excluded.
                        if (noeud.Nodes[i].Checked && !noeud.Nodes[i].Text.Equals("Dossiers"))
                        {
                            dossierSource[i] = noeud.Nodes[i].Text;
                        }
                    }
                }
                #endregion Recuperation noeud coches


                // Word, Excel, MDB and Outlook are exported from pages 1 to 3. A page above 3 can
                // only be the options page of delimited text.
                if (page <= 3)
                {

                    #region Lecture dossiers coches
                    // An empty name array falls through to the message below.
                    if(dossierSource != null && dossierSource.Length > 0)
                    {
                        // One open connection serves every Fill call, instead of Fill opening and
                        // closing it each time.
                        cnx.Open();
                        for(int i = 0; i < dossierSource.Length; i++)
                        {
                            // Skips the positions of unchecked folders.
                            if (string.IsNullOrEmpty(dossierSource[i]))
                                continue;

                            // Reads the same eleven columns in the same order from each table,
                            // with the name in brackets so that names containing spaces are
                            // accepted. The writers rely on this order when they index ItemArray 0
                            // to 10. Fill appends into TableAremplir, so tables of 12 and 15 rows
                            // give one table of 27 rows.
                            dapater = new OleDbDataAdapter("SELECT Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce FROM [" + dossierSource[i] + "]", cnx);
                            dapater.Fill(TableAremplir);
                        }

                        dapater.Update(TableAremplir);
                        cnx.Close();

                        #region Recuperation table

                        // Dispatches on the format caption. An empty result gives the empty-folder
                        // warning and resets the progress display instead of calling a writer.
                        if (formatFiche.Equals("Fichier Microsoft Word"))
                        {
                            if (TableAremplir.Rows.Count > 0)
                                ExportWord(TableAremplir);
                            else
                            {
                                MessageBox.Show(Resources.msg_dossierVide, 
                                    Resources.titre_exportation, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ProgressBar1.Value = 0;
                                this.ProgressBar1.Visible = false;
                                this.StatusLabel1.Visible = false;
                            }
                              
                        }
                        else
                            if (formatFiche.Equals("Fichier Microsoft Excel"))
                            {
                                if(TableAremplir.Rows.Count > 0)
                                    ExportExcel(TableAremplir);
                                else
                                {
                                    MessageBox.Show(Resources.msg_dossierVide, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ProgressBar1.Value = 0;
                                    this.ProgressBar1.Visible = false;
                                    this.StatusLabel1.Visible = false;
                                }
                            }
                            else
                                if (formatFiche.Equals("Fichier winFax eXpert(MDB)"))
                                {
                                    if (TableAremplir.Rows.Count > 0)
                                        Export_WinFax(TableAremplir);
                                    else
                                    {
                                        MessageBox.Show(Resources.msg_dossierVide, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ProgressBar1.Value = 0;
                                        this.ProgressBar1.Visible = false;
                                        this.StatusLabel1.Visible = false;
                                    }
                                }

                                else
                                    if (formatFiche.Equals("Microsoft Outlook"))
                                    {
                                        if (TableAremplir.Rows.Count > 0)
                                            ExportOutlook(TableAremplir);
                                        else
                                        {
                                            MessageBox.Show(Resources.msg_dossierVide, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ProgressBar1.Value = 0;
                                            this.ProgressBar1.Visible = false;
                                            this.StatusLabel1.Visible = false;
                                        }
                                    }

                        #endregion Recuperation table
                    }
                    else
                    {
                        // No source name: shows an information message and sets page to 3.
                        MessageBox.Show(Resources.msg_selectDossier, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        page = 3;
                    }
                    #endregion Lecture dossiers coches
                   
                }
                else
                {
                    #region Export vers texte,html ou csv

                    // OleDbConnection.Open throws when the connection is already open, so any open
                    // connection is closed first.
                    if (cnx != null && cnx.State == ConnectionState.Open)
                        cnx.Close();
                    cnx.Open();
                    // Fresh table that collects the rows of every source table for the text
                    // writers.
                    tabexport = new DataTable();

                    for (int i = 0; i < dossierSource.Length; i++)
                    {
                        if (string.IsNullOrEmpty(dossierSource[i]))
                            continue;

                        // Same eleven columns and order as the other branch; each Fill appends to
                        // tabexport.
                        dapater = new OleDbDataAdapter("select Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from [" + dossierSource[i] +"]",cnx);
                        dapater.Fill(tabexport);
                    }

                    // All reading is done before the file is touched, so an empty result never
                    // creates or truncates the output file.
                    cnx.Close();
                    
                    if(tabexport.Rows.Count > 0)
                    {                      
                        // FileInfo resolves a relative name against the current directory and
                        // supplies the folder name and extension used below.
                        FileInfo fi = new FileInfo(txtfich_export.Text);
                        fichierDest = fi.FullName;

                        // An output placed directly in the startup folder goes to the working
                        // folder instead. Example: fiches.txt chosen inside the startup folder
                        // becomes reperTravail followed by \fiches.txt.
                        if (fi.DirectoryName.ToString().Equals(Application.StartupPath.ToString()))
                        {
                            fichierDest = reperTravail + "\\" + fi.Name;
                        }

                        txtfich_export.Text = fichierDest;

                        // Drops the typed extension so the one chosen below is used; fiches.csv
                        // becomes fiches.
                        if (!(string.IsNullOrEmpty(txtfich_export.Text)))
                            if (!(string.IsNullOrEmpty(fi.Extension)))
                                txtfich_export.Text = txtfich_export.Text.Substring(0, txtfich_export.Text.Length - fi.Extension.Length);

                        // Point virgule produces a .csv file and every other separator a .txt
                        // file. Example: fiches.csv exported with Tabulation is written as
                        // fiches.txt.
                        if (!(cmbsepar_champ.Text.Equals("Point virgule")))
                            txtfich_export.Text = txtfich_export.Text + ".txt";
                        else
                            txtfich_export.Text = txtfich_export.Text + ".csv";

                        // Ajouter opens the file in Append mode, adding to the end of an existing
                        // file or creating it if missing. Remplacer, the default, uses Create and
                        // overwrites the file.
                        if (rd_ajouter.Checked)
                            fich = new FileStream(txtfich_export.Text,
                            FileMode.Append, FileAccess.Write);
                        else
                            fich = new FileStream(txtfich_export.Text,
                            FileMode.Create, FileAccess.Write);


                        // ANSI/WINDOWS writes with the Windows-1252 code page; the other choice,
                        // ASCII/DOS, writes with the DOS Western European code page 850.
                        if (cmborig_fich.Text.Equals("ANSI/WINDOWS"))
                            fluxView = new StreamWriter(fich, Encoding.GetEncoding("Windows-1252"));
                        else
                            fluxView = new StreamWriter(fich, Encoding.GetEncoding("ibm850"));

                        // The record separator picks the writer. exportFiche4 handles carriage
                        // return then form feed, and exportFiche3 handles form feed then carriage
                        // return. Each writer also checks that the caption matches its own before
                        // writing anything.
                        switch (cmbsepar_fich.Text)
                        {
                            case "Retour chariot et saut de ligne":
                                exportFiche1(fluxView, col_num, tabexport);
                                break;

                            case "Saut de ligne et retour chariot":
                                exportFiche2(fluxView, col_num, tabexport);
                                break;

                            case "Retour chariot et saut de page":
                                exportFiche4(fluxView, col_num, tabexport);
                                break;

                            case "Saut de page et retour chariot":
                                exportFiche3(fluxView, col_num, tabexport);
                                break;
                        }

                        // Closing the writer flushes its buffered text into the file.
                        fluxView.Close();
                        fluxView.Dispose();
                        fich.Close();
                        fich.Dispose();

                        
                        // Shows the bar full once writing is over.
                        ProgressBar1.Value = ProgressBar1.Maximum;
                        int nb;
                        // Uses the same twenty-row cap as the writers, so the message reports what
                        // was written: 35 rows give 20, and 7 rows give 7.
                        if (tabexport.Rows.Count > 20)
                            nb = 20;
                        else
                            nb = tabexport.Rows.Count;

                        // The progress window closes before the modal message appears.
                        dialogassistant.Close();

                        MessageBox.Show(string.Format(Resources.msg_nbfichExporter,nb) ,
                            Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // chk_showData is on the options page, the page from which text export
                        // runs.
                        if (chk_showData.Checked)
                            ourvrirDocument();

                        ProgressBar1.Value = 0;
                        ProgressBar1.Visible = false;
                        // The count stays in the status label after the bar is hidden.
                        StatusLabel1.Text = string.Format(Resources.msg_nbfichExporter, nb);
                        statusStrip1.Update();
                    }
                    else
                    {
                        MessageBox.Show(Resources.msg_dossierVide,
                            Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion Export vers texte,html ou csv                   
                }

                // Reached after any completed branch, including the empty-folder and no-folder
                // messages, so those also close the wizard.
                this.Close();
            }
            catch (Exception ex)
            {
                // A failure leaves the wizard open on its current page, so the user can change a
                // choice and try again.
                if(!dialogassistant.IsDisposed)
                     dialogassistant.Close();
                MessageBox.Show(ex.Message, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Affiche un chemin dans le divers logiciels
        /// </summary>
        private void ourvrirDocument()
        {
            // Opens the exported file with the program Windows associates with its extension. Only
            // FileName is set, and on the .NET Framework ProcessStartInfo uses the shell by
            // default.
            Process pro = new Process();
            try
            {
                pro.StartInfo.FileName = txtfich_export.Text;
                pro.Start();
                // Close and Dispose release this Process object only; the opened program keeps
                // running.
                pro.Close();
                pro.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                pro.Close();
                pro.Dispose();
            }
        }

        /// <summary>
        /// Exporte vers un fichier avec "Retour chariot et saut de ligne"
        /// </summary>
        private void exportFiche1(StreamWriter sw,int val, DataTable tab)
        {
            // Writes delimited text with each record ending in carriage return plus line feed. nb
            // caps the rows: 35 rows give 20, and 7 rows give 7. Exactly one branch below matches
            // the separator caption, and both the header and the values go through HabillerTexte
            // with the chosen identifier.
            int nb = 0;

            if (tab.Rows.Count > 20)
                nb = 20;
            else
                nb = tab.Rows.Count;

            // The notice appears before anything is written.
            MessageBox.Show(Resources.msg_exportEval,
                Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // Sets the bar's end to the number of rows being written, so it fills at the last row.
            ProgressBar1.Maximum = nb;
            // Tab-separated fields. Example with Guillemet: "Name", tab, "Street", and so on up to
            // "Text", followed by \r\n.
            if (cmbsepar_champ.Text.Equals("Tabulation") && cmbsepar_fich.Text.Equals("Retour chariot et saut de ligne"))
            {
                // The header row repeats the eleven field captions in the same order as the
                // values, wrapped with the same identifier.
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\n");
                }

                // Writes rows 0 to nb-1 in the order Fill produced them. Each value goes through
                // ToString, which turns a database null into an empty string, and is trimmed
                // before wrapping.
                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\n");
                    
                    // The guard keeps the bar from passing its Maximum.
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Space-separated fields. Page 3 refuses this separator without a text identifier, so
            // the values arrive quoted, as "Name" "Street" and so on, then \r\n.
            if (cmbsepar_champ.Text.Equals("Espace") && cmbsepar_fich.Text.Equals("Retour chariot et saut de ligne"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\n");
                }


                for (int i = 0; i < nb; i++)
                {

                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\n");
                   
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Comma-separated fields, also refused on page 3 without a text identifier; the output
            // looks like "Name","Street", and so on, then \r\n.
            if (cmbsepar_champ.Text.Equals("Virgule") && cmbsepar_fich.Text.Equals("Retour chariot et saut de ligne"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\n");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\n");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Semicolon-separated fields, the default choice and the one saved with a .csv
            // extension. With Aucun a record reads Name;Street;... followed by \r\n.
            if (cmbsepar_champ.Text.Equals("Point virgule") && cmbsepar_fich.Text.Equals("Retour chariot et saut de ligne"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\n");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\n");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();

                }

            }
            // Puts each field on its own line ending in a bare line feed, and ends the eleventh
            // field with \r\n, so one record spans eleven lines.
            if (cmbsepar_champ.Text.Equals("Saut de ligne") && cmbsepar_fich.Text.Equals("Retour chariot et saut de ligne"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\n");
                    
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\n");
                    
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    // The header follows the same layout, with \r\n after PRESENTATION.
                    sw.Write("\r\n");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\n");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Puts a form feed between fields and \r\n after the last one, so each field after the
            // first starts a new page when printed.
            if (cmbsepar_champ.Text.Equals("Saut de page") && cmbsepar_fich.Text.Equals("Retour chariot et saut de ligne"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\f");


                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\f");


                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));

                    sw.Write("\r\n");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));

                    sw.Write("\r\n");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }
        }

        /// <summary>
        /// Export avec "saut de ligne et retour chariot"
        /// </summary>
        private void exportFiche2(StreamWriter sw, int val, DataTable tab)
        {
            // Same layout rules as exportFiche1, but each record ends with line feed then carriage
            // return (\n\r). The same twenty-row cap, notice and progress steps apply.
            int nb = 0;
            if (tab.Rows.Count > 20)
                nb = 20;
            else
                nb = tab.Rows.Count;

            MessageBox.Show(Resources.msg_exportEval,
                Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            ProgressBar1.Maximum = nb;
            // Tab between fields and \n\r after each record.
            if (cmbsepar_champ.Text.Equals("Tabulation") && cmbsepar_fich.Text.Equals("Saut de ligne et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    // The header ends with the same \n\r as each record.
                    sw.Write("\n\r");
                }

                // Same row loop as the other writers; only the terminator differs.
                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\n\r");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Space between fields and \n\r after each record; the values are quoted because page
            // 3 requires an identifier here.
            if (cmbsepar_champ.Text.Equals("Espace") && cmbsepar_fich.Text.Equals("Saut de ligne et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\n\r");
                }


                for (int i = 0; i < nb; i++)
                {

                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\n\r");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Comma between fields and \n\r after each record.
            if (cmbsepar_champ.Text.Equals("Virgule") && cmbsepar_fich.Text.Equals("Saut de ligne et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\n\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\n\r");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Semicolon between fields, written to a file with a .csv extension.
            if (cmbsepar_champ.Text.Equals("Point virgule") && cmbsepar_fich.Text.Equals("Saut de ligne et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\n\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    
                    sw.Write("\n\r");
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }

            }
            // Line feed between fields and \n\r after the eleventh.
            if (cmbsepar_champ.Text.Equals("Saut de ligne") && cmbsepar_fich.Text.Equals("Saut de ligne et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\n");
                    
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\n");
                    
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\n\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\n\r");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Form feed between fields and \n\r after the eleventh.
            if (cmbsepar_champ.Text.Equals("Saut de page") && cmbsepar_fich.Text.Equals("Saut de ligne et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\f");

                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\f");

                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));

                    sw.Write("\n\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));

                    sw.Write("\n\r");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }
        }

        /// <summary>
        /// Export avec l'option "saut de page et retour chariot"
        /// </summary>
        private void exportFiche3(StreamWriter sw, int val, DataTable tab)
        {
            // Writer for the Saut de page et retour chariot caption. Each record ends with form
            // feed then carriage return (\f\r), so every record after the first begins on a new
            // printed page.
            int nb = 0;
            if (tab.Rows.Count > 20)
                nb = 20;
            else
                nb = tab.Rows.Count;

            MessageBox.Show(Resources.msg_exportEval,
                Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            ProgressBar1.Maximum = nb;
            // Tab between fields, \f\r after each record.
            if (cmbsepar_champ.Text.Equals("Tabulation") && cmbsepar_fich.Text.Equals("Saut de page et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    // The header is followed by \f\r, so the first record starts on a new page.
                    sw.Write("\f\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));

                    sw.Write("\f\r");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Space between fields, \f\r after each record.
            if (cmbsepar_champ.Text.Equals("Espace") && cmbsepar_fich.Text.Equals("Saut de page et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\f\r");
                }


                for (int i = 0; i < nb; i++)
                {

                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\f\r");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Comma between fields, \f\r after each record.
            if (cmbsepar_champ.Text.Equals("Virgule") && cmbsepar_fich.Text.Equals("Saut de page et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\f\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\f\r");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Semicolon between fields, \f\r after each record, saved with a .csv extension.
            if (cmbsepar_champ.Text.Equals("Point virgule") && cmbsepar_fich.Text.Equals("Saut de page et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\f\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\f\r");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Line feed between fields; the \f\r after the eleventh field separates records by
            // page.
            if (cmbsepar_champ.Text.Equals("Saut de ligne") && cmbsepar_fich.Text.Equals("Saut de page et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\n");
                    
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\n");
                   
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\f\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\f\r");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Form feed both between fields and in the record terminator, so every field begins on
            // a new printed page.
            if (cmbsepar_champ.Text.Equals("Saut de page") && cmbsepar_fich.Text.Equals("Saut de page et retour chariot"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\f");

                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\f");

                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\f\r");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\f\r");
                   
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }
        }

        /// <summary>
        /// Export avec l'option "retour chariot et saut de page"
        /// </summary>
        private void exportFiche4(StreamWriter sw, int val, DataTable tab)
        {
            // Writer for the Retour chariot et saut de page caption: each record ends with
            // carriage return then form feed (\r\f).
            int nb = 0;
            if (tab.Rows.Count > 20)
                nb = 20;
            else
                nb = tab.Rows.Count;

            MessageBox.Show(Resources.msg_exportEval,
                Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            ProgressBar1.Maximum = nb;
            // Tab between fields, \r\f after each record.
            if (cmbsepar_champ.Text.Equals("Tabulation") && cmbsepar_fich.Text.Equals("Retour chariot et saut de page"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    // The header ends with \r\f like the records.
                    sw.Write("\r\f");
                }

                // Same row loop as the other writers; only the terminator differs.
                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\t");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));

                    sw.Write("\r\f");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Space between fields, \r\f after each record.
            if (cmbsepar_champ.Text.Equals("Espace") && cmbsepar_fich.Text.Equals("Retour chariot et saut de page"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\f");
                }


                for (int i = 0; i < nb; i++)
                {

                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + " ");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\f");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Comma between fields, \r\f after each record.
            if (cmbsepar_champ.Text.Equals("Virgule") && cmbsepar_fich.Text.Equals("Retour chariot et saut de page"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\f");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + ",");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\f");
                   
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Semicolon between fields, \r\f after each record, saved with a .csv extension.
            if (cmbsepar_champ.Text.Equals("Point virgule") && cmbsepar_fich.Text.Equals("Retour chariot et saut de page"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\f");
                }

                for (int i = 0; i < nb; i++)
                {
                    
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + ";");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\f");
                    
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Line feed between fields and \r\f after the eleventh.
            if (cmbsepar_champ.Text.Equals("Saut de ligne") && cmbsepar_fich.Text.Equals("Retour chariot et saut de page"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\n");
                    
                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\n");
                    
                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\f");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\n");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\f");
                   
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }

            // Form feed between fields and \r\f after the eleventh.
            if (cmbsepar_champ.Text.Equals("Saut de page") && cmbsepar_fich.Text.Equals("Retour chariot et saut de page"))
            {
                if (rd_export_nomchamp.Checked)
                {
                    sw.Write(HabillerTexte("NOM", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("ADRESSE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("CODEPOSTAL", cmbident_texte.Text) + "\f");

                    sw.Write(HabillerTexte("VILLE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("TELEPHONE1", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("TELEPHONE2", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("MOBILE", cmbident_texte.Text) + "\f");

                    sw.Write(HabillerTexte("TELECOPIE", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("EMAIL", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("SITEWEB", cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte("PRESENTATION", cmbident_texte.Text));
                    sw.Write("\r\f");
                }

                for (int i = 0; i < nb; i++)
                {
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[0].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[1].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[2].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[3].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[4].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[5].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[6].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[7].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[8].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[9].ToString().Trim(), cmbident_texte.Text) + "\f");
                    sw.Write(HabillerTexte(tab.Rows[i].ItemArray[10].ToString().Trim(), cmbident_texte.Text));
                    sw.Write("\r\f");

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();
                }
            }
        }

        /// <summary>
        /// Entoure les fiches avec des caractères spéciaux.
        /// </summary>
        private string HabillerTexte(string texte, string identificateur)
        {
            // Returns the value wrapped in the chosen identifier. Aucun leaves it as it is,
            // Guillemet(") turns Paris into "Paris", and Quote(') turns it into 'Paris'. The value
            // is only wrapped, so its own characters are written unchanged, and a caption other
            // than these three returns an empty string.
            string janus = "";
            switch (identificateur)
            {
                case "Aucun":
                    janus = texte;
                    break;

                case "Guillemet(\")":
                    janus = "\"" + texte + "\"";
                    break;

                case "Quote(')":
                    janus = "'" + texte + "'";
                    break;
            }
            return (janus);
        }

        /// <summary>
        /// Records the chosen format and shows its description. Outlook without a table list
        /// exports straight from page 1, so Export replaces Next; any other choice restores Next
        /// and hides Export.
        /// </summary>
        private void treeview_formatFichier_AfterSelect(object sender, TreeViewEventArgs e)
        {
            formatFiche = e.Node.Text;
            lbldescr.Text = "Exportation au format " + e.Node.Text;
            if (formatFiche.Equals("Microsoft Outlook"))
            {
                if (pasDeTable)
                {
                    btn_export.Visible = true;
                    btn_suiv.Enabled = false;
                    btn_annuler.Text = "Terminer";
                }
            }
            else
            {
                btn_export.Visible = false;
                btn_suiv.Enabled = true;
                btn_annuler.Text = "Annuler";
            }
        }

        /// <summary>
        /// Exporte la table en cours vers WinFax eXpert(MDB)
        /// </summary>
        private void Export_WinFax(DataTable table)
        {
            // Writes up to twenty rows into an MDB contact database with tables RECORDS, FOLDERS
            // and INDEXING. The file is created if missing, and existing records can be kept or
            // removed. One folder row named after the table is added, and each record gets a link
            // row to that folder. Errors are shown in a message box.
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection cnx_win = new OleDbConnection();
            OleDbDataReader dr;
            
            int nbfich = 0;
            // The numbers for the new folder and records start from the existing maxima, or from 0
            // for an empty or cleared file, and are incremented before use.
            int numfolder=0;    //Folder courant
            FileInfo fi = new FileInfo(txtfich_export.Text);
            try
            {
                fichierDest = fi.FullName;

                // Same redirect to the working folder as the text export.
                if (fi.DirectoryName.ToString().Equals(Application.StartupPath.ToString()))
                {
                    fichierDest = reperTravail + "\\" + fi.Name;
                }

                // With no extension, .mdb is appended, so contacts becomes contacts.mdb.
                if ((string.IsNullOrEmpty(fi.Extension)))
                {
                    if (!(fi.Extension.Equals(".mdb")))
                    {
                        fichierDest = fichierDest + ".mdb";
                    }
                }
                else
                {
                    // Any other extension is replaced, so contacts.txt becomes contacts.mdb; a
                    // name already ending in .mdb is kept.
                    if (!(fi.Extension.Trim().Equals(".mdb")))
                    {
                        fichierDest = fichierDest.Substring(0, fichierDest.Length - fi.Extension.Length);
                        fichierDest = fichierDest + ".mdb";
                    }
                }

                // The path box now shows the file actually written.
                txtfich_export.Text = fichierDest;

                // Only a missing file gets the schema; an existing file is used as it is.
                if (!(File.Exists(fichierDest)))
                {
                    #region Client1

                    // ADOX creates an empty database, and Engine Type=5 selects the Jet 4.0 file
                    // format.
                    catMdb.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fichierDest + ";Jet OLEDB:Engine Type=5");

                    // RECORDS is built with ADOX first, because the ALTER statements below change
                    // its ID_RECORD column.
                    creerTable_RECORDS(catMdb);

                    cnx_win.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fichierDest;
                    cnx_win.Open();
                    cmd.Connection = cnx_win;
                    cmd.CommandType = CommandType.Text;
                    // Creates FOLDERS, with ID_FOLDER as the primary key; parent and type default
                    // to 0.
                    cmd.CommandText  = "CREATE TABLE FOLDERS(ID_FOLDER int CONSTRAINT PKEY Primary Key, "
                        + "ID_PARENT int DEFAULT 0, "
                        + "FOLDERLEVEL int, "
                        + "FOLDERTYPE int DEFAULT 0, "
                        + "FOLDERNAME char(128))";

                    cmd.ExecuteNonQuery();

                    // INDEXING pairs a folder id with a record id, one row per exported record.
                    cmd.CommandText = "CREATE TABLE INDEXING(ID_FOLDER int,ID_RECORD int)";

                    cmd.ExecuteNonQuery();

                    // COUNTER turns ID_FOLDER into a Jet auto-number column.
                    cmd.CommandText = "ALTER TABLE FOLDERS ALTER COLUMN ID_FOLDER COUNTER";

                    cmd.ExecuteNonQuery();

                    // ID_RECORD becomes the primary key, then an auto-number like ID_FOLDER.
                    cmd.CommandText = "ALTER TABLE RECORDS ALTER COLUMN ID_RECORD int CONSTRAINT PKEY Primary Key";

                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "ALTER TABLE RECORDS ALTER COLUMN ID_RECORD COUNTER";

                    cmd.ExecuteNonQuery();

                    cnx_win.Close();

                    #endregion Client1
                }

                cnx_win.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fichierDest;
                cnx_win.Open();
                cmd.Connection = cnx_win;

                #region Client2

                // The record count decides whether the keep-or-replace question is asked.
                cmd.CommandText = "select count(*) from RECORDS";

                // Read moves to the single result row, and the count is in column 0.
                dr = cmd.ExecuteReader();
                dr.Read();
                nbfich = (int)dr[0];
                dr.Close();
                dr.Dispose();
                // The connection is closed after the count and opened again for the writes that
                // follow.
                cnx_win.Close();

                cnx_win.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fichierDest;
                cnx_win.Open();
                cmd.Connection = cnx_win;

                // The question is asked only when RECORDS already has rows.
                if (nbfich > 0)
                {
                    if (MessageBox.Show(
                        Resources.msg_conservDonneeExport, 
                        Resources.titre_exportation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Answering No empties all three tables, and numbering restarts so the
                        // first folder and the first record get id 1.
                        cmd.CommandText = "delete from RECORDS";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "delete from FOLDERS";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "delete from INDEXING";
                        cmd.ExecuteNonQuery();

                        nbfich = 0; numfolder = 0;
                    }
                    else
                    {
                        // Answering Yes continues after the highest ids. Example: MAX(ID_FOLDER)
                        // of 2 and MAX(ID_RECORD) of 40 make the new folder 3 and the records 41,
                        // 42 and so on.
                        cmd.CommandText = "SELECT MAX(ID_FOLDER) FROM FOLDERS";

                        dr = cmd.ExecuteReader();
                        dr.Read();
                        numfolder = (int)dr[0];

                        dr.Close();
                        dr.Dispose();

                        cmd.CommandText = "SELECT MAX(ID_RECORD) FROM RECORDS";

                        dr = cmd.ExecuteReader();
                        dr.Read();
                        nbfich = (int)dr[0];

                        dr.Close();
                        dr.Dispose();
                    }
                }

                #endregion Client2


                #region conversion des fiches                

                // Moves from the last used id to the first free one.
                nbfich = nbfich + 1;
                numfolder = numfolder + 1;               

                MessageBox.Show(Resources.msg_exportEval,
                    Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // pas is the number of rows written, capped at twenty, and also the progress
                // maximum.
                int pas=0;

                if (table.Rows.Count > 20)
                    pas = 20;
                else
                    pas = table.Rows.Count;

                ProgressBar1.Maximum = pas;

                // One folder row per export, with parent 0, level 1 and type 1. The numeric values
                // are concatenated into the SQL, and the name is passed as the only parameter.
                cmd.CommandText = "INSERT INTO  FOLDERS (ID_FOLDER,ID_PARENT, FOLDERLEVEL, FOLDERTYPE, FOLDERNAME) VALUES ("
                       + numfolder + "," + 0 + "," + 1 + "," + 1 + ",?)";
                cmd.Parameters.Clear();
                // OLE DB parameters are matched to the ? markers by position; the name given here
                // is not used for matching.
                cmd.Parameters.AddWithValue("@FOLDERNAME", table.TableName);

                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();

                // Source column indexes, bound in this order to the twelve ? markers of the INSERT
                // below, from COMPANY to NOTES, in the eleven columns btn_export_Click reads; they
                // hold no Pays, so COUNTRY (-1) gets an empty value.
                int[] colonnes = new int[] { 0, 1, 2, 3, -1, 4, 5, 6, 7, 8, 9, 10 };

                for (int i = 0; i < pas; i++)
                {
                    // ID_RECORD is given explicitly from nbfich rather than left to the counter,
                    // so the same number can be written to INDEXING right after.
                    cmd.CommandText = "INSERT INTO RECORDS (ID_RECORD,COMPANY,ADDRESS,POSTALCODE,CITY,COUNTRY,TEL1,TEL2,MOBILE1,FAX,EMAIL1,URL1,NOTES) VALUES ("
                        + nbfich + ",?,?,?,?,?,?,?,?,?,?,?,?)";
                    cmd.Parameters.Clear();
                    foreach (int colonne in colonnes)
                        cmd.Parameters.AddWithValue("?", colonne < 0 ? "" : table.Rows[i].ItemArray[colonne].ToString());

                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                    // Links the record just inserted to the folder created for this export.
                    cmd.CommandText = "INSERT INTO INDEXING VALUES (" + numfolder + "," + nbfich + ")";
                    cmd.ExecuteNonQuery();

                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.PerformStep();

                    // Next record id.
                    nbfich++;
                }

                cnx_win.Close();

                // Closes the progress window before the result message.
                dialogassistant.Close();

                // The bar shows the full count before the message, then is reset and hidden.
                ProgressBar1.Value = pas;

                MessageBox.Show(string.Format(Resources.msg_nbfichExporter,pas),
                        Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                ProgressBar1.Value = 0;
                ProgressBar1.Visible = false;
                StatusLabel1.Text = string.Format(Resources.msg_nbfichExporter, pas);
                statusStrip1.Update();
                #endregion
            }
            catch (Exception ex)
            {
                // An error at any step, whether creation, counting or inserting, is shown here and
                // stops the remaining inserts.
                MessageBox.Show(ex.Message, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Crée la table RECORDS
        /// </summary>
        private void creerTable_RECORDS(CatalogClass cat)
        {
            // Builds the RECORDS table definition with ADOX and adds it to the catalog's database.
            // Each Column object is named and marked nullable, then appended with its data type
            // and size, and the append order sets the column order of the table.
            Table t = new TableClass();

            t.Name = "RECORDS";

            Column ID_RECORD = new ColumnClass();

            ID_RECORD.Name = "ID_RECORD";

            // COMPANY receives the first source column, the contact name, when Export_WinFax
            // inserts a record.
            Column COMPANY = new ColumnClass();
            COMPANY.Name = "COMPANY";
            COMPANY.Attributes = ColumnAttributesEnum.adColNullable; //seul les champs portant cet attribut, pdurront accepter des valeurs nulles

            Column MOBILE1 = new ColumnClass();
            MOBILE1.Name = "MOBILE1";
            MOBILE1.Attributes = ColumnAttributesEnum.adColNullable;

            Column POSTALCODE = new ColumnClass();
            POSTALCODE.Name = "POSTALCODE";
            POSTALCODE.Attributes = ColumnAttributesEnum.adColNullable;

            Column ADRESSE = new ColumnClass();
            ADRESSE.Name = "ADDRESS";
            ADRESSE.Attributes = ColumnAttributesEnum.adColNullable;

            Column CITY = new ColumnClass();
            CITY.Name = "CITY";
            CITY.Attributes = ColumnAttributesEnum.adColNullable;

            Column TEL1 = new ColumnClass();
            TEL1.Name = "TEL1";
            TEL1.Attributes = ColumnAttributesEnum.adColNullable;

            Column FAX = new ColumnClass();
            FAX.Name = "FAX";
            FAX.Attributes = ColumnAttributesEnum.adColNullable;

            Column EMAIL1 = new ColumnClass();
            EMAIL1.Name = "EMAIL1";
            EMAIL1.Attributes = ColumnAttributesEnum.adColNullable;

            Column USER1 = new ColumnClass();
            USER1.Name = "USER1";
            USER1.Attributes = ColumnAttributesEnum.adColNullable;

            Column USER2 = new ColumnClass();
            USER2.Name = "USER2";
            USER2.Attributes = ColumnAttributesEnum.adColNullable;

            Column USER3 = new ColumnClass();
            USER3.Name = "USER3";
            USER3.Attributes = ColumnAttributesEnum.adColNullable;

            Column SELECTION = new ColumnClass();
            SELECTION.Name = "SELECTION";
            SELECTION.Attributes = ColumnAttributesEnum.adColNullable;

            Column DELETED = new ColumnClass();
            DELETED.Name = "DELETED";
            DELETED.Attributes = ColumnAttributesEnum.adColNullable;

            Column TITLE = new ColumnClass();
            TITLE.Name = "TITLE";                 // son ou sa
            TITLE.Attributes = ColumnAttributesEnum.adColNullable;

            Column GIVENNAME = new ColumnClass();
            GIVENNAME.Name = "GIVENNAME";              // son prénom
            GIVENNAME.Attributes = ColumnAttributesEnum.adColNullable;

            Column MIDDLENAME = new ColumnClass();
            MIDDLENAME.Name = "MIDDLENAME";             // son deuxième prénom
            MIDDLENAME.Attributes = ColumnAttributesEnum.adColNullable;

            Column LASTNAME = new ColumnClass();
            LASTNAME.Name = "LASTNAME";               // son nom
            LASTNAME.Attributes = ColumnAttributesEnum.adColNullable;

            Column PHOTO = new ColumnClass();
            PHOTO.Name = "PHOTO";
            PHOTO.Attributes = ColumnAttributesEnum.adColNullable;

            Column COUNTRY = new ColumnClass();
            COUNTRY.Name = "COUNTRY";
            COUNTRY.Attributes = ColumnAttributesEnum.adColNullable;

            Column REGION = new ColumnClass();
            REGION.Name = "REGION";
            REGION.Attributes = ColumnAttributesEnum.adColNullable;

            Column FUNCTION = new ColumnClass();
            FUNCTION.Name = "FUNCTION";
            FUNCTION.Attributes = ColumnAttributesEnum.adColNullable;

            Column SERVICE = new ColumnClass();
            SERVICE.Name = "SERVICE";
            SERVICE.Attributes = ColumnAttributesEnum.adColNullable;

            Column TELDIRECT = new ColumnClass();
            TELDIRECT.Name = "TELDIRECT";
            TELDIRECT.Attributes = ColumnAttributesEnum.adColNullable;

            Column MODEM = new ColumnClass();
            MODEM.Name = "MODEM";
            MODEM.Attributes = ColumnAttributesEnum.adColNullable;

            Column POSTE = new ColumnClass();
            POSTE.Name = "POSTE";
            POSTE.Attributes = ColumnAttributesEnum.adColNullable;

            Column BBS = new ColumnClass();
            BBS.Name = "BBS";
            BBS.Attributes = ColumnAttributesEnum.adColNullable;

            Column EMUL = new ColumnClass();
            EMUL.Name = "EMUL";
            EMUL.Attributes = ColumnAttributesEnum.adColNullable;

            Column PAGER = new ColumnClass();
            PAGER.Name = "PAGER";
            PAGER.Attributes = ColumnAttributesEnum.adColNullable;

            Column ADRESSE2 = new ColumnClass();     // supplémentaire personnalisation
            ADRESSE2.Name = "ADDRESS2";
            ADRESSE2.Attributes = ColumnAttributesEnum.adColNullable;

            Column URL1 = new ColumnClass();
            URL1.Name = "URL1";
            URL1.Attributes = ColumnAttributesEnum.adColNullable;

            Column POSTALCODE2 = new ColumnClass();   // supplémentaire personnalisation
            POSTALCODE2.Name = "POSTALCODE2";
            POSTALCODE2.Attributes = ColumnAttributesEnum.adColNullable;

            Column CITY2 = new ColumnClass();   // supplémentaire personnalisation
            CITY2.Name = "CITY2";
            CITY2.Attributes = ColumnAttributesEnum.adColNullable;

            Column COUNTRY2 = new ColumnClass();   // supplémentaire personnalisation
            COUNTRY2.Name = "COUNTRY2";
            COUNTRY2.Attributes = ColumnAttributesEnum.adColNullable;

            Column REGION2 = new ColumnClass();     // supplémentaire personnalisation
            REGION2.Name = "REGION2";
            REGION2.Attributes = ColumnAttributesEnum.adColNullable;

            Column TEL2 = new ColumnClass();       // supplémentaire personnalisation
            TEL2.Name = "TEL2";
            TEL2.Attributes = ColumnAttributesEnum.adColNullable;

            Column FAX2 = new ColumnClass();       // supplémentaire personnalisation
            FAX2.Name = "FAX2";
            FAX2.Attributes = ColumnAttributesEnum.adColNullable;

            Column NOTES = new ColumnClass();     // supplémentaire personnalisation
            NOTES.Name = "NOTES";
            NOTES.Attributes = ColumnAttributesEnum.adColNullable;

            Column MINITEL = new ColumnClass();   // supplémentaire personnalisation
            MINITEL.Name = "MINITEL";
            MINITEL.Attributes = ColumnAttributesEnum.adColNullable;

            Column PREF = new ColumnClass();   // supplémentaire personnalisation
            PREF.Name = "PREF";
            PREF.Attributes = ColumnAttributesEnum.adColNullable;

            Column EMAIL2 = new ColumnClass();   // supplémentaire personnalisation
            EMAIL2.Name = "EMAIL2";
            EMAIL2.Attributes = ColumnAttributesEnum.adColNullable;

            Column NUMSTUTEL = new ColumnClass();   // supplémentaire personnalisation
            NUMSTUTEL.Name = "NUMSTUTEL";
            NUMSTUTEL.Attributes = ColumnAttributesEnum.adColNullable;

            Column LOGINSTUTEL = new ColumnClass();   // supplémentaire personnalisation
            LOGINSTUTEL.Name = "LOGINSTUTEL";
            LOGINSTUTEL.Attributes = ColumnAttributesEnum.adColNullable;

            Column PWSTUTEL = new ColumnClass();   // supplémentaire personnalisation
            PWSTUTEL.Name = "PWSTUTEL";
            PWSTUTEL.Attributes = ColumnAttributesEnum.adColNullable;

            Column DIRSTUTEL = new ColumnClass();
            DIRSTUTEL.Name = "DIRSTUTEL";
            DIRSTUTEL.Attributes = ColumnAttributesEnum.adColNullable;

            Column PRIVATEID = new ColumnClass();
            PRIVATEID.Name = "PRIVATEID";
            PRIVATEID.Attributes = ColumnAttributesEnum.adColNullable;

            Column IPADDRESS = new ColumnClass();
            IPADDRESS.Name = "IPADDRESS";
            IPADDRESS.Attributes = ColumnAttributesEnum.adColNullable;

            Column OTHER = new ColumnClass();    // supplémentaire personnalisation
            OTHER.Name = "OTHER";
            OTHER.Attributes = ColumnAttributesEnum.adColNullable;

            Column TALKGROUP = new ColumnClass();
            TALKGROUP.Name = "TALKGROUP";
            TALKGROUP.Attributes = ColumnAttributesEnum.adColNullable;

            Column RINGSTONE = new ColumnClass();
            RINGSTONE.Name = "RINGSTONE";
            RINGSTONE.Attributes = ColumnAttributesEnum.adColNullable;

            Column LASTMODIFIED = new ColumnClass();
            LASTMODIFIED.Name = "LASTMODIFIED";
            LASTMODIFIED.Attributes = ColumnAttributesEnum.adColNullable;

            Column CATEGORIES = new ColumnClass();
            CATEGORIES.Name = "CATEGORIES";
            CATEGORIES.Attributes = ColumnAttributesEnum.adColNullable;

            Column ANNIVERSARY1 = new ColumnClass();
            ANNIVERSARY1.Name = "ANNIVERSARY1";
            ANNIVERSARY1.Attributes = ColumnAttributesEnum.adColNullable;

            Column ANNIVERSARY2 = new ColumnClass();
            ANNIVERSARY2.Name = "ANNIVERSARY2";
            ANNIVERSARY2.Attributes = ColumnAttributesEnum.adColNullable;

            Column NICKNAME = new ColumnClass();
            NICKNAME.Name = "NICKNAME";
            NICKNAME.Attributes = ColumnAttributesEnum.adColNullable;

            Column MANAGER = new ColumnClass();
            MANAGER.Name = "MANAGER";
            MANAGER.Attributes = ColumnAttributesEnum.adColNullable;

            Column ASSISTANT = new ColumnClass();
            ASSISTANT.Name = "ASSISTANT";
            ASSISTANT.Attributes = ColumnAttributesEnum.adColNullable;

            Column SPOUSE = new ColumnClass();
            SPOUSE.Name = "SPOUSE";
            SPOUSE.Attributes = ColumnAttributesEnum.adColNullable;

            Column TELHOME2 = new ColumnClass();
            TELHOME2.Name = "TELHOME2";
            TELHOME2.Attributes = ColumnAttributesEnum.adColNullable;

            Column TELOFFICE = new ColumnClass();
            TELOFFICE.Name = "TELOFFICE";
            TELOFFICE.Attributes = ColumnAttributesEnum.adColNullable;

            Column TELOFFICE2 = new ColumnClass();
            TELOFFICE2.Name = "TELOFFICE2";
            TELOFFICE2.Attributes = ColumnAttributesEnum.adColNullable;

            Column TELCAR = new ColumnClass();
            TELCAR.Name = "TELCAR";
            TELCAR.Attributes = ColumnAttributesEnum.adColNullable;

            Column RES1 = new ColumnClass();
            RES1.Name = "RES1";
            RES1.Attributes = ColumnAttributesEnum.adColNullable;

            Column RES2 = new ColumnClass();
            RES2.Name = "RES2";
            RES2.Attributes = ColumnAttributesEnum.adColNullable;

            Column RES3 = new ColumnClass();
            RES3.Name = "RES3";
            RES3.Attributes = ColumnAttributesEnum.adColNullable;

            Column RES4 = new ColumnClass();
            RES4.Name = "RES4";
            RES4.Attributes = ColumnAttributesEnum.adColNullable;

            Column RES5 = new ColumnClass();
            RES5.Name = "RES5";
            RES5.Attributes = ColumnAttributesEnum.adColNullable;

            Column RES6 = new ColumnClass();
            RES6.Name = "RES6";
            RES6.Attributes = ColumnAttributesEnum.adColNullable;

            Column MOBILE2 = new ColumnClass();
            MOBILE2.Name = "MOBILE2";
            MOBILE2.Attributes = ColumnAttributesEnum.adColNullable;

            Column URL2 = new ColumnClass();
            URL2.Name = "URL2";
            URL2.Attributes = ColumnAttributesEnum.adColNullable;


            // These three columns are appended by name with no attributes, so unlike the Column
            // objects they are not marked nullable. Export_WinFax later makes ID_RECORD the key
            // and an auto-number.
            t.Columns.Append("ID_RECORD", DataTypeEnum.adInteger, 1);
            t.Columns.Append("SELECTION", DataTypeEnum.adBoolean, 0);
            t.Columns.Append("DELETED", DataTypeEnum.adBoolean, 0);
            t.Columns.Append(TITLE, DataTypeEnum.adWChar, 0);
            t.Columns.Append(GIVENNAME, DataTypeEnum.adWChar, 128);
            t.Columns.Append(MIDDLENAME, DataTypeEnum.adWChar, 128);
            t.Columns.Append(LASTNAME, DataTypeEnum.adWChar, 128);
            t.Columns.Append(PHOTO, DataTypeEnum.adWChar, 255);
            // Export_WinFax fills COMPANY, ADDRESS, POSTALCODE, CITY, COUNTRY, TEL1, TEL2,
            // MOBILE1, FAX, EMAIL1, URL1 and NOTES; the insert leaves the other columns null.
            t.Columns.Append(COMPANY, DataTypeEnum.adWChar, 128);
            t.Columns.Append(ADRESSE, DataTypeEnum.adWChar, 255);
            t.Columns.Append(POSTALCODE, DataTypeEnum.adWChar, 128);
            t.Columns.Append(CITY, DataTypeEnum.adWChar, 128);
            t.Columns.Append(COUNTRY, DataTypeEnum.adWChar, 128);
            t.Columns.Append(REGION, DataTypeEnum.adWChar, 128);
            t.Columns.Append(FUNCTION, DataTypeEnum.adWChar, 128);
            t.Columns.Append(SERVICE, DataTypeEnum.adWChar, 128);
            t.Columns.Append(TEL1, DataTypeEnum.adWChar, 128);
            t.Columns.Append(TELDIRECT, DataTypeEnum.adWChar, 128);
            t.Columns.Append(FAX, DataTypeEnum.adWChar, 128);
            t.Columns.Append(MODEM, DataTypeEnum.adWChar, 128);
            t.Columns.Append(POSTE, DataTypeEnum.adWChar, 128);
            t.Columns.Append(BBS, DataTypeEnum.adWChar, 128);
            t.Columns.Append(EMUL, DataTypeEnum.adWChar, 4);
            t.Columns.Append(PAGER, DataTypeEnum.adWChar, 128);
            t.Columns.Append(MOBILE1, DataTypeEnum.adWChar, 128);
            t.Columns.Append(EMAIL1, DataTypeEnum.adWChar, 255);
            t.Columns.Append(URL1, DataTypeEnum.adWChar, 255);
            t.Columns.Append(ADRESSE2, DataTypeEnum.adWChar, 255);
            t.Columns.Append(POSTALCODE2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(CITY2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(COUNTRY2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(REGION2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(TEL2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(FAX2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(MOBILE2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(EMAIL2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(URL2, DataTypeEnum.adWChar, 255);
            t.Columns.Append(USER1, DataTypeEnum.adWChar, 128);
            t.Columns.Append(USER2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(USER3, DataTypeEnum.adWChar, 128);
            // NOTES is the only variable-length Unicode column.
            t.Columns.Append(NOTES, DataTypeEnum.adVarWChar, 0);
            t.Columns.Append(PREF, DataTypeEnum.adWChar, 2);
            t.Columns.Append(MINITEL, DataTypeEnum.adWChar, 48);
            t.Columns.Append(NUMSTUTEL, DataTypeEnum.adWChar, 48);
            t.Columns.Append(LOGINSTUTEL, DataTypeEnum.adWChar, 32);
            t.Columns.Append(PWSTUTEL, DataTypeEnum.adWChar, 32);
            t.Columns.Append(DIRSTUTEL, DataTypeEnum.adWChar, 72);
            t.Columns.Append(PRIVATEID, DataTypeEnum.adWChar, 128);
            t.Columns.Append(IPADDRESS, DataTypeEnum.adWChar, 48);
            t.Columns.Append(OTHER, DataTypeEnum.adWChar, 128);
            t.Columns.Append(TALKGROUP, DataTypeEnum.adWChar, 128);
            t.Columns.Append(RINGSTONE, DataTypeEnum.adWChar, 255);
            t.Columns.Append(LASTMODIFIED, DataTypeEnum.adWChar, 255);
            t.Columns.Append(CATEGORIES, DataTypeEnum.adWChar, 255);
            t.Columns.Append(ANNIVERSARY1, DataTypeEnum.adWChar, 128);
            t.Columns.Append(ANNIVERSARY2, DataTypeEnum.adWChar, 128);
            t.Columns.Append(NICKNAME, DataTypeEnum.adWChar, 128);
            t.Columns.Append(MANAGER, DataTypeEnum.adWChar, 0);
            t.Columns.Append(ASSISTANT, DataTypeEnum.adWChar, 0);
            t.Columns.Append(SPOUSE, DataTypeEnum.adWChar, 0);
            t.Columns.Append(TELHOME2, DataTypeEnum.adWChar, 0);
            t.Columns.Append(TELCAR, DataTypeEnum.adWChar, 0);
            t.Columns.Append(TELOFFICE, DataTypeEnum.adWChar, 0);
            t.Columns.Append(TELOFFICE2, DataTypeEnum.adWChar, 0);
            t.Columns.Append(RES1, DataTypeEnum.adWChar, 0);
            t.Columns.Append(RES2, DataTypeEnum.adWChar, 0);
            t.Columns.Append(RES3, DataTypeEnum.adWChar, 0);
            t.Columns.Append(RES4, DataTypeEnum.adWChar, 0);
            t.Columns.Append(RES5, DataTypeEnum.adWChar, 0);
            t.Columns.Append(RES6, DataTypeEnum.adWChar, 0);

            // Appending to the catalog's Tables collection creates the table in the database file.
            cat.Tables.Append(t);
        }

        /// <summary>
        /// Crée la table Folders
        /// </summary>
        private void creerTableFolders(CatalogClass cat)
        {
            // Builds a FOLDERS table definition with ADOX, with ID_FOLDER, ID_PARENT and
            // FOLDERLEVEL as unsigned integers and FOLDERNAME as text of 50, then refreshes the
            // catalog's table list.
            Table tablecontact = new TableClass();
            tablecontact.Name = "FOLDERS";

            Column ID_FOLDER = new ColumnClass();
            ID_FOLDER.Name = "ID_FOLDER";
            Column ID_PARENT = new ColumnClass();
            ID_PARENT.Name = "ID_PARENT";
            Column LEVEL = new ColumnClass();
            LEVEL.Name = "FOLDERLEVEL";
            Column TYPE = new ColumnClass();
            TYPE.Name = "FOLDERTYPE";
            Column NAME = new ColumnClass();
            NAME.Name = "FOLDERNAME";

            tablecontact.Columns.Append(ID_FOLDER, DataTypeEnum.adUnsignedInt, 0);
            tablecontact.Columns.Append(ID_PARENT, DataTypeEnum.adUnsignedInt, 0);
            tablecontact.Columns.Append(LEVEL, DataTypeEnum.adUnsignedInt, 0);
            tablecontact.Columns.Append(NAME, DataTypeEnum.adVarChar, 50);

            cat.Tables.Append(tablecontact);
            cat.Tables.Refresh();
        }

        /// <summary>
        /// Exporte la table en cours vers Ms Excel.
        /// </summary>
        private void ExportExcel(DataTable TableAremplir)
        {
            // Writes up to twenty rows to a new Excel workbook: a header in row 1, then one row
            // per record from row 2 in columns A to K. The workbook is saved to the adjusted
            // destination path. Excel is quit and its COM objects are released on success and in
            // every catch.
            ProgressBar1.Visible = true;
            Microsoft.Office.Interop.Excel.Application AppExcel = null;
            Excel.Workbook Classeur = null;
            Excel.Worksheet Feuille = null;

            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable();
            Microsoft.Office.Interop.Excel.Range oRng;

            // Column letters A to K, in the order of the eleven query columns; champs[j] names the
            // column for field j.
            string[] champs = new string[11] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K" };
            FileInfo fi;

            try
            {
                //Création de classeur Excel
                #region Saves excel file

                fi = new FileInfo(txtfich_export.Text);
                // Same folder redirect and extension rule as the MDB export, with .xls: contacts
                // gives contacts.xls, and contacts.csv gives contacts.xls.
                fichierDest = fi.FullName;

                if (fi.DirectoryName.ToString().Equals(Application.StartupPath.ToString()))
                {
                    fichierDest = reperTravail + "\\" + fi.Name;
                }

                if ((string.IsNullOrEmpty(fi.Extension)))
                {
                    if (!(fi.Extension.Equals(".xls")))
                    {
                        fichierDest = fichierDest + ".xls";
                    }
                }
                else
                {
                    if (!(fi.Extension.Trim().Equals(".xls")))
                    {
                        fichierDest = fichierDest.Substring(0, fichierDest.Length - fi.Extension.Length);
                        fichierDest = fichierDest + ".xls";
                    }
                }

                // The path box now shows the file actually written.
                txtfich_export.Text = fichierDest;
                #endregion Saves excel file

                // Starts an Excel instance through COM; it stays hidden because Visible is not
                // set.
                AppExcel = new Microsoft.Office.Interop.Excel.Application();
                // Missing.Value lets Add create a default workbook.
                Classeur = AppExcel.Workbooks.Add(Missing.Value);

                // Worksheet indexes start at 1, so this is the first sheet.
                Feuille = (Excel.Worksheet)Classeur.Worksheets.get_Item(1);
                // Page margins are set in points.
                Feuille.PageSetup.LeftMargin = 2;
                Feuille.PageSetup.RightMargin = 2;

                //Mettre le titre des colonnes
                //nom de la colonne champ1
                oRng = Feuille.get_Range("A1", Missing.Value);
                // Header captions go in row 1, and the data starts at row 2.
                oRng.Value2 = "SOCIETE";

                //nom de la colonne champ2
                oRng = Feuille.get_Range("B1", Missing.Value);
                oRng.Value2 = "ADRESSE";

                //nom de la colonne champ3
                oRng = Feuille.get_Range("C1", Missing.Value);
                oRng.Value2 = "CODE POSTAL";

                //nom de la colonne champ4
                oRng = Feuille.get_Range("D1", Missing.Value);
                oRng.Value2 = "VILLE";

                //nom de la colonne champ5
                oRng = Feuille.get_Range("E1", Missing.Value);
                oRng.Value2 = "TELEPHONE1";

                //nom de la colonne champ6
                oRng = Feuille.get_Range("F1", Missing.Value);
                oRng.Value2 = "TELEPHONE2";

                //nom de la colonne champ7
                oRng = Feuille.get_Range("G1", Missing.Value);
                oRng.Value2 = "MOBILE";

                //nom de la colonne champ8
                oRng = Feuille.get_Range("H1", Missing.Value);
                oRng.Value2 = "TELECOPIE";

                //nom de la colonne champ9
                oRng = Feuille.get_Range("I1", Missing.Value);
                oRng.Value2 = "ADRESSE MAIL";

                //nom de la colonne champ10
                oRng = Feuille.get_Range("J1", Missing.Value);
                oRng.Value2 = "SITE WEB";

                //nom de la colonne champ11
                oRng = Feuille.get_Range("K1", Missing.Value);
                oRng.Value2 = "PRESENTATION";

                oRng = null;

                int nbformatexport = 0;

                // Row count capped at twenty, used for the loop, the bar and the messages.
                if (TableAremplir.Rows.Count > 20)
                    nbformatexport = 20;
                else
                    nbformatexport = TableAremplir.Rows.Count;

                MessageBox.Show(Resources.msg_exportEval,
                    Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ProgressBar1.Maximum = nbformatexport;
                ProgressBar1.Minimum = 0;
                ProgressBar1.Value = 0;

                // Each cell address joins a letter and a row number: i of 0 with j of 2 gives C2,
                // and i of 4 with j of 10 gives K6.
                for (int i = 0; i < nbformatexport; i++)
                {
                    for (int j = 0; j < 11; j++)
                    {
                        oRng = Feuille.get_Range(champs[j] + (i + 2), Missing.Value);
                        // The value is trimmed, every = is removed so no value is stored as an =
                        // formula, and a space is appended before storing.
                        oRng.Value2 = TableAremplir.Rows[i].ItemArray[j].ToString().Trim().Replace("=", "") + " ";
                    }

                    // The bar is set directly to the number of rows done.
                    if (ProgressBar1.Value < ProgressBar1.Maximum)
                        ProgressBar1.Value = i + 1;
                }

                UnicodeEncoding unicodeEncoding = new UnicodeEncoding();

                //Fermeture d'excel
                AppExcel.DisplayAlerts = false;
                // Close with SaveChanges true and a file name saves the workbook to fichierDest.
                Classeur.Close(true, fichierDest, false);
                // Releasing every COM reference around Quit lets the Excel process end instead of
                // staying in the background.
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Classeur);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Feuille);
                AppExcel.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(AppExcel);
                AppExcel = null;
                // Closes the progress window before the result message.
                dialogassistant.Close();
                #region Etat exportation

                string s = string.Format(Resources.msg_nbfichExporter, nbformatexport);

                MessageBox.Show(s, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Information);

                StatusLabel1.Text = string.Format(Resources.msg_nbfichExporter,nbformatexport);
                ProgressBar1.Value = 0;
                ProgressBar1.Visible = false;
                statusStrip1.Update();

                #region ouverture excel

                // chkShowData2 is the page-3 box, the page from which Excel export runs.
                if (chkShowData2.Checked)
                    ourvrirDocument();

                #endregion ouverture excel

                #endregion Etat exportation
            }
            catch (OleDbException)
            {
                // On an OleDb error, saves what was written, releases Excel and shows the
                // connection-error message.
                dialogassistant.Close();

                if (cnx.State == ConnectionState.Open)
                    cnx.Close();

                if(Classeur != null)
                {
                    Classeur.Close(true, fichierDest, false);
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Classeur);                    
                }
                if(Feuille != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Feuille);

                if(AppExcel != null)
                {
                    AppExcel.Quit();
                     System.Runtime.InteropServices.Marshal.FinalReleaseComObject(AppExcel);
                    AppExcel = null;
                }
                MessageBox.Show(Resources.msg_erreurConnexion, Resources.titre_erreurConnexion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NullReferenceException)
            {
                // On a null reference, performs the same save and release, then shows the resource
                // message for this case.
                dialogassistant.Close();
                if (cnx.State == ConnectionState.Open)
                    cnx.Close();
                if (Classeur != null)
                {
                    Classeur.Close(true, fichierDest, false);
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Classeur);
                }
                if (Feuille != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Feuille);

                if (AppExcel != null)
                {
                    AppExcel.Quit();
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(AppExcel);
                    AppExcel = null;
                }

                MessageBox.Show(Resources.msg_AucunFichiermdb, Resources.titre_exportation, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch (Exception m)
            {
                // Any other error releases Excel without closing the workbook first, so nothing is
                // saved, then shows the error text.
                dialogassistant.Close();
                if (cnx.State == ConnectionState.Open)
                    cnx.Close();
                if (Classeur != null)
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Classeur);                    
                }
                if (Feuille != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Feuille);
                if (AppExcel != null)
                {
                    AppExcel.Quit();
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(AppExcel);
                    AppExcel = null;
                }
                MessageBox.Show(m.Message, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Exporte la table en cours vers un fichier
        /// winword
        /// </summary>
        private void ExportWord(DataTable TableAremplir)
        {
            // Writes up to twenty rows as labelled lines into a new Word document and saves it to
            // the adjusted path; values are looked up by column name, so the column order does not
            // matter here.
            FileInfo fi = new FileInfo(txtfich_export.Text);
            fichierDest = fi.FullName;

            // Applies the extension rule with .doc; unlike the other writers, there is no redirect
            // from the startup folder.
            if ((string.IsNullOrEmpty(fi.Extension)))
            {
                if (!(fi.Extension.Equals(".doc")))
                {
                    fichierDest = fichierDest + ".doc";
                }
            }
            else
            {
                if (!(fi.Extension.Trim().Equals(".doc")))
                {
                    fichierDest = fichierDest.Substring(0, fichierDest.Length - fi.Extension.Length);
                    fichierDest = fichierDest + ".doc";
                }
            }

            txtfich_export.Text = fichierDest;

            // Starts Word through COM.
            Microsoft.Office.Interop.Word.Application appWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            Word.Document doc = new Word.DocumentClass();
            DataSet dataSet = new DataSet();

            object missingValue = Missing.Value;
            // Adds an empty document. Text typed through appWord.Selection goes into it at the
            // insertion point, which moves past each piece of typed text.
            doc = appWord.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);

            // Starts at the row count and drops to 20 when there are more rows.
            int nbformatexport = TableAremplir.Rows.Count;
            if (TableAremplir.Rows.Count > 20)
                nbformatexport = 20;
            #region Export bv

            MessageBox.Show(Resources.msg_exportEval,
                Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            ProgressBar1.Maximum = nbformatexport;
            for (int i = 0; i < nbformatexport; i++)
            {
                // Each line is a French label, the trimmed value, a space and a line break;
                // records follow one another in row order.
                appWord.Selection.TypeText("Nom Société : " + TableAremplir.Rows[i]["Nom"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Adresse : " + TableAremplir.Rows[i]["Adresse"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Code Postal : " + TableAremplir.Rows[i]["codepostal"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Ville : " + TableAremplir.Rows[i]["Ville"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Téléphone1 : " + TableAremplir.Rows[i]["Telephone1"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Téléphone2 : " + TableAremplir.Rows[i]["Telephone2"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Mobile : " + TableAremplir.Rows[i]["Mobile"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Télécopie : " + TableAremplir.Rows[i]["Telecopie"].ToString().Trim() + " \r\n");
                // A blank line separates the phone block from the email, web and description
                // block.
                appWord.Selection.TypeText("\r\n");
                appWord.Selection.TypeText("Email : " + TableAremplir.Rows[i]["Email"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Site web : " + TableAremplir.Rows[i]["Siteweb"].ToString().Trim() + " \r\n");
                appWord.Selection.TypeText("Annonce : " + TableAremplir.Rows[i]["Annonce"].ToString().Trim() + " \r\n");
                // A blank line follows each record.
                appWord.Selection.TypeText("\r\n");

                if (ProgressBar1.Value < ProgressBar1.Maximum)
                    ProgressBar1.PerformStep();
            }
            #endregion Export bv
            // Closes the progress window before the result message.
            dialogassistant.Close();

            ProgressBar1.Value = nbformatexport;

            string s = string.Format(Resources.msg_nbfichExporter, nbformatexport);

            MessageBox.Show(s, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Information);

            object path1 = fichierDest;
            object missing = Missing.Value;
            // SaveAs writes to fichierDest, leaving every other option at Word's default.
            doc.SaveAs(ref path1, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing,
            ref missing, ref missing, ref missing, ref missing, ref missing);

            appWord = null;

            #region ouvrir import doc

            // Opens the saved file when the page-3 box is checked.
            if (chkShowData2.Checked)
                this.ourvrirDocument();

            #endregion ouvrir import doc

            this.ProgressBar1.Visible = false;
            StatusLabel1.Text = string.Format(Resources.msg_nbfichExporter, nbformatexport);

            statusStrip1.Update();
        }
        void btn_aide_Click(object sender, EventArgs e)
        {
            // The help file is expected in the startup folder.
            string chemin = Application.StartupPath + "\\aide_webcontactexpert.chm";

            // Opens the help at the export topic.
            Help.ShowHelp(this, chemin, "exporter_fiches.htm");
        }

        void Assistant_export_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Exporte la table en cours vers Microsoft outlook.
        /// </summary>
        private void ExportOutlook(DataTable table)
        {
            // Writes up to twenty rows as Outlook contacts into a contacts folder whose name comes
            // from the resources. The folder is created when no store has it, and it is displayed
            // at the end.
            int nbformatexport = 0;
            AppOutlook = new Microsoft.Office.Interop.Outlook.ApplicationClass();
            // dossier ends up as the folder found or created.
            Outlook.MAPIFolder dossier = null;
            Outlook.Folders f = null;
            string nomDossier = Resources.NomDossierOutlook;

            // The default Contacts folder of the MAPI profile; a missing target folder is created
            // under it.
            Outlook.MAPIFolder contactsFolder = AppOutlook.GetNamespace("MAPI").GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts);
            // Top-level folders of the profile, one per store.
            f = AppOutlook.GetNamespace("MAPI").Folders;
            Outlook.Folders so = contactsFolder.Folders;
            // Set when the named folder is found in any store.
            bool dossierExiste = false;
            // For each item in the Personnal Folder (PST)                
            foreach (Outlook.MAPIFolder d in f)
            {
                // A store named Dossiers personnels becomes the parent instead of the default
                // Contacts folder.
                if (d.Name.Equals("Dossiers personnels"))
                    contactsFolder = d;
                // Searches the first level of every store. break leaves only this inner loop, so a
                // match in a later store replaces an earlier one.
                foreach (Outlook.MAPIFolder drr in d.Folders)
                {

                    if (drr.Name.Equals(nomDossier))
                    {
                        dossier = drr;
                        dossierExiste = true;
                        break;
                    }
                }
            }
            if (!dossierExiste)
            {
                try
                {
                    // Creates the folder as a contacts folder; if creation fails, the method
                    // returns with nothing exported.
                    dossier = contactsFolder.Folders.Add(nomDossier, Outlook.OlDefaultFolders.olFolderContacts);
                }
                catch (Exception)
                {
                    return;
                }
            }
            #region Export outlook

            Outlook.MAPIFolder contactFolder = dossier;

            // Caps the rows at twenty; the same number is the progress maximum and appears in the
            // messages.
            if (table.Rows.Count > 20)
                nbformatexport = 20;
            else
                nbformatexport = table.Rows.Count;

            MessageBox.Show(Resources.msg_exportEval,
                Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            ProgressBar1.Maximum = nbformatexport;

            for (int i = 0; i < nbformatexport; i++)
            {
                // CreateItem makes an unsaved contact. Save stores it in the default Contacts
                // folder, and Move then transfers it into the target folder.
                contact = (Microsoft.Office.Interop.Outlook.ContactItem)AppOutlook.CreateItem(Outlook.OlItemType.olContactItem);
                if (contact != null)
                {
                    // Name, address, phones, fax, email and web page go to the business fields;
                    // the Annonce column is not copied.
                    contact.FullName = table.Rows[i]["Nom"].ToString().Trim();
                    contact.BusinessAddressStreet = table.Rows[i]["Adresse"].ToString().Trim();
                    contact.BusinessAddressPostalCode = table.Rows[i]["codepostal"].ToString().Trim();
                    contact.BusinessAddressCity = table.Rows[i]["Ville"].ToString().Trim();
                    contact.BusinessTelephoneNumber = table.Rows[i]["Telephone1"].ToString().Trim();
                    contact.Business2TelephoneNumber = table.Rows[i]["Telephone2"].ToString().Trim();
                    contact.MobileTelephoneNumber = table.Rows[i]["Mobile"].ToString().Trim();
                    contact.BusinessFaxNumber = table.Rows[i]["Telecopie"].ToString().Trim();
                    contact.Email1Address = table.Rows[i]["Email"].ToString().Trim();
                    contact.WebPage = table.Rows[i]["Siteweb"].ToString().Trim();
                    contact.Save();

                    contact.Move(contactFolder);
                }

                if (ProgressBar1.Value < ProgressBar1.Maximum)
                    ProgressBar1.PerformStep();
            }
            #endregion Export outlook
            dialogassistant.Close();
            ProgressBar1.Value = nbformatexport;

            ProgressBar1.Value = 0;
            ProgressBar1.Visible = false;
            StatusLabel1.Text = string.Format(Resources.msg_nbfichExporter, nbformatexport);
            statusStrip1.Update();

            // The final message uses its own resource text, while the status label uses the common
            // count text.
            string s = string.Format(Resources.msg_nbficheOutlook, nbformatexport);
            MessageBox.Show(s, Resources.titre_exportation, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Looks the target folder up by name among contactsFolder's subfolders and opens it in
            // an Outlook window.
            contactsFolder.Folders[contactFolder.Name].Display();
        }

        private void treeview_dossierSource_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Keeps nd on the selected folder node.
            nd = e.Node;
        }

        /// <summary>
        /// Copies the save dialog's name into both the path box and fichierDest. OverwritePrompt is
        /// off, so picking an existing file asks nothing.
        /// </summary>
        private void enrg_export_FileOk(object sender, CancelEventArgs e)
        {
            txtfich_export.Text = enrg_export.FileName;
            fichierDest = enrg_export.FileName;
        }

        /// <summary>
        /// Keeps the root and folder checks consistent. Checking or unchecking the root does the
        /// same to every folder. Unchecking a folder unchecks a checked root, and checking the last
        /// unchecked folder checks the root.
        /// </summary>
        private void treeview_dossierSource_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Checked changes made by this code raise AfterCheck again with action Unknown.
                // Acting only on keyboard and mouse changes stops that cascade from re-entering.
                if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse)
                {
                    // The root is the only node without a parent.
                    if (e.Node.Parent == null)
                    {
                        if (e.Node.Checked)
                        {
                            for (int i = 0; i < e.Node.Nodes.Count; i++)
                                if (!e.Node.Nodes[i].Checked)
                                    e.Node.Nodes[i].Checked = true;
                        }
                        else
                        {
                            for (int i = 0; i < e.Node.Nodes.Count; i++)
                                if (e.Node.Nodes[i].Checked)
                                    e.Node.Nodes[i].Checked = false;
                        }
                    }
                    else
                    {
                        // A folder changed while the root is checked can only be an uncheck, so
                        // the root is unchecked.
                        if (e.Node.Parent.Checked)
                            e.Node.Parent.Checked = false;
                        else
                        {
                            // chk stops at the first unchecked sibling; reaching the count means
                            // all siblings are checked.
                            int chk = 0;
                            for (chk = 0; chk < e.Node.Parent.Nodes.Count; chk++)
                            {
                                if (!e.Node.Parent.Nodes[chk].Checked)
                                {
                                    break;
                                }
                            }

                            // Example: folders A, B and C with A and B checked. Checking C takes
                            // chk to 3, which equals the count, so the root is checked.
                            if (chk >= e.Node.Parent.Nodes.Count)
                                e.Node.Parent.Checked = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void treeview_dossierSource_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
        }

        /// <summary>
        /// When called with disposing true, disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It creates the controls, the five format nodes and the combo
        /// items, and wires the event handlers. The wizard compares the node and combo captions as
        /// strings, so a changed caption must be matched in those comparisons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Fichier texte avec séparateur");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Fichier winFax eXpert(MDB)");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Fichier Microsoft Excel");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Fichier Microsoft Word");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Microsoft Outlook");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Assistant_export));
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_aide = new System.Windows.Forms.Button();
            this.btn_annuler = new System.Windows.Forms.Button();
            this.btn_suiv = new System.Windows.Forms.Button();
            this.btn_prec = new System.Windows.Forms.Button();
            this.treeview_formatFichier = new System.Windows.Forms.TreeView();
            this.assistant_page1 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lbldescr = new System.Windows.Forms.Label();
            this.fichierExport = new System.Windows.Forms.OpenFileDialog();
            this.assistant_page4 = new System.Windows.Forms.Panel();
            this.chk_showData = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rd_ajouter = new System.Windows.Forms.RadioButton();
            this.rd_remplacer = new System.Windows.Forms.RadioButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.assistant_page3 = new System.Windows.Forms.Panel();
            this.chkShowData2 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_fichierExport = new System.Windows.Forms.Button();
            this.txtfich_export = new System.Windows.Forms.TextBox();
            this.rd_export_nomchamp = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbident_texte = new System.Windows.Forms.ComboBox();
            this.cmborig_fich = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbsepar_champ = new System.Windows.Forms.ComboBox();
            this.cmbsepar_fich = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.assistant_page2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.treeview_dossierSource = new System.Windows.Forms.TreeView();
            this.enrg_export = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel2.SuspendLayout();
            this.assistant_page1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.assistant_page4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.assistant_page3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.assistant_page2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(407, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sélectionnez dans la liste ci-dessous, le format du fichier que vous souhaitez exp" +
                "orter";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_export);
            this.panel2.Controls.Add(this.btn_aide);
            this.panel2.Controls.Add(this.btn_annuler);
            this.panel2.Controls.Add(this.btn_suiv);
            this.panel2.Controls.Add(this.btn_prec);
            this.panel2.Location = new System.Drawing.Point(17, 335);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(393, 39);
            this.panel2.TabIndex = 5;
            // 
            // btn_export
            // 
            this.btn_export.Image = global::WEBCONTACT.Properties.Resources.Exporter_20;
            this.btn_export.Location = new System.Drawing.Point(111, 3);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(87, 28);
            this.btn_export.TabIndex = 4;
            this.btn_export.Text = "Exporter";
            this.btn_export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Visible = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_aide
            // 
            this.btn_aide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_aide.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_aide.Image = global::WEBCONTACT.Properties.Resources.Help20;
            this.btn_aide.Location = new System.Drawing.Point(298, 3);
            this.btn_aide.Name = "btn_aide";
            this.btn_aide.Size = new System.Drawing.Size(87, 28);
            this.btn_aide.TabIndex = 3;
            this.btn_aide.Text = "Aide";
            this.btn_aide.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_aide.UseVisualStyleBackColor = true;
            this.btn_aide.Click += new System.EventHandler(this.btn_aide_Click);
            // 
            // btn_annuler
            // 
            this.btn_annuler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_annuler.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_annuler.Image = global::WEBCONTACT.Properties.Resources.deleteFiche120;
            this.btn_annuler.Location = new System.Drawing.Point(205, 3);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(87, 28);
            this.btn_annuler.TabIndex = 2;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_annuler.UseVisualStyleBackColor = true;
            this.btn_annuler.Click += new System.EventHandler(this.btn_annuler_Click);
            // 
            // btn_suiv
            // 
            this.btn_suiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_suiv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_suiv.Image = global::WEBCONTACT.Properties.Resources.Retirer20;
            this.btn_suiv.Location = new System.Drawing.Point(111, 3);
            this.btn_suiv.Name = "btn_suiv";
            this.btn_suiv.Size = new System.Drawing.Size(87, 28);
            this.btn_suiv.TabIndex = 1;
            this.btn_suiv.Text = "Suivant";
            this.btn_suiv.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btn_suiv.UseVisualStyleBackColor = true;
            this.btn_suiv.Click += new System.EventHandler(this.btn_suiv_Click);
            // 
            // btn_prec
            // 
            this.btn_prec.Enabled = false;
            this.btn_prec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_prec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_prec.Image = global::WEBCONTACT.Properties.Resources.Recuperer20;
            this.btn_prec.Location = new System.Drawing.Point(13, 3);
            this.btn_prec.Name = "btn_prec";
            this.btn_prec.Size = new System.Drawing.Size(87, 28);
            this.btn_prec.TabIndex = 0;
            this.btn_prec.Text = "Précédent";
            this.btn_prec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_prec.UseVisualStyleBackColor = true;
            this.btn_prec.Click += new System.EventHandler(this.btn_prec_Click);
            // 
            // treeview_formatFichier
            // 
            this.treeview_formatFichier.FullRowSelect = true;
            this.treeview_formatFichier.HideSelection = false;
            this.treeview_formatFichier.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.treeview_formatFichier.Indent = 15;
            this.treeview_formatFichier.Location = new System.Drawing.Point(61, 42);
            this.treeview_formatFichier.Name = "treeview_formatFichier";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Fichier texte avec séparateur";
            treeNode1.ToolTipText = "Fichier texte avec séparateur";
            treeNode2.Name = "Node1";
            treeNode2.Text = "Fichier winFax eXpert(MDB)";
            treeNode2.ToolTipText = "Fichier winFax eXpert(MDB)";
            treeNode3.Name = "Node2";
            treeNode3.Text = "Fichier Microsoft Excel";
            treeNode3.ToolTipText = "Fichier Microsoft excel";
            treeNode4.Name = "Node3";
            treeNode4.Text = "Fichier Microsoft Word";
            treeNode4.ToolTipText = "Fichier Microsoft Word";
            treeNode5.Name = "Node4";
            treeNode5.Text = "Microsoft Outlook";
            treeNode5.ToolTipText = "Microsoft Outlook";
            this.treeview_formatFichier.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            this.treeview_formatFichier.Scrollable = false;
            this.treeview_formatFichier.ShowNodeToolTips = true;
            this.treeview_formatFichier.ShowPlusMinus = false;
            this.treeview_formatFichier.ShowRootLines = false;
            this.treeview_formatFichier.Size = new System.Drawing.Size(310, 157);
            this.treeview_formatFichier.TabIndex = 6;
            this.treeview_formatFichier.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeview_formatFichier_AfterSelect);
            // 
            // assistant_page1
            // 
            this.assistant_page1.Controls.Add(this.groupBox6);
            this.assistant_page1.Controls.Add(this.label1);
            this.assistant_page1.Controls.Add(this.treeview_formatFichier);
            this.assistant_page1.Location = new System.Drawing.Point(0, 9);
            this.assistant_page1.Name = "assistant_page1";
            this.assistant_page1.Size = new System.Drawing.Size(444, 320);
            this.assistant_page1.TabIndex = 7;
            this.assistant_page1.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lbldescr);
            this.groupBox6.Location = new System.Drawing.Point(25, 205);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(369, 111);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Description";
            // 
            // lbldescr
            // 
            this.lbldescr.AutoSize = true;
            this.lbldescr.Location = new System.Drawing.Point(6, 26);
            this.lbldescr.Name = "lbldescr";
            this.lbldescr.Size = new System.Drawing.Size(0, 13);
            this.lbldescr.TabIndex = 0;
            // 
            // fichierExport
            // 
            this.fichierExport.AddExtension = false;
            this.fichierExport.CheckFileExists = false;
            this.fichierExport.CheckPathExists = false;
            this.fichierExport.DefaultExt = "txt";
            this.fichierExport.Filter = "Fichier csv(*.csv)|*.csv|Fichiers texte (*.txt) | *.txt";
            this.fichierExport.InitialDirectory = "c:\\";
            this.fichierExport.RestoreDirectory = true;
            this.fichierExport.FileOk += new System.ComponentModel.CancelEventHandler(this.fichierExport_FileOk);
            // 
            // assistant_page4
            // 
            this.assistant_page4.Controls.Add(this.chk_showData);
            this.assistant_page4.Controls.Add(this.label3);
            this.assistant_page4.Controls.Add(this.groupBox1);
            this.assistant_page4.Location = new System.Drawing.Point(9, 9);
            this.assistant_page4.Name = "assistant_page4";
            this.assistant_page4.Size = new System.Drawing.Size(395, 175);
            this.assistant_page4.TabIndex = 17;
            this.assistant_page4.Visible = false;
            // 
            // chk_showData
            // 
            this.chk_showData.AutoSize = true;
            this.chk_showData.Location = new System.Drawing.Point(10, 106);
            this.chk_showData.Name = "chk_showData";
            this.chk_showData.Size = new System.Drawing.Size(206, 17);
            this.chk_showData.TabIndex = 17;
            this.chk_showData.Text = "Afficher les données après exportation";
            this.chk_showData.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(356, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Si vous exportez les fiches qui existent dans le fichier cible, voulez-vous  : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rd_ajouter);
            this.groupBox1.Controls.Add(this.rd_remplacer);
            this.groupBox1.Location = new System.Drawing.Point(6, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(353, 70);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // rd_ajouter
            // 
            this.rd_ajouter.AutoSize = true;
            this.rd_ajouter.Location = new System.Drawing.Point(8, 42);
            this.rd_ajouter.Name = "rd_ajouter";
            this.rd_ajouter.Size = new System.Drawing.Size(159, 17);
            this.rd_ajouter.TabIndex = 1;
            this.rd_ajouter.TabStop = true;
            this.rd_ajouter.Text = "Ajouter aux fiches existantes";
            this.rd_ajouter.UseVisualStyleBackColor = true;
            // 
            // rd_remplacer
            // 
            this.rd_remplacer.AutoSize = true;
            this.rd_remplacer.Checked = true;
            this.rd_remplacer.Location = new System.Drawing.Point(8, 11);
            this.rd_remplacer.Name = "rd_remplacer";
            this.rd_remplacer.Size = new System.Drawing.Size(173, 17);
            this.rd_remplacer.TabIndex = 0;
            this.rd_remplacer.TabStop = true;
            this.rd_remplacer.Text = "Remplacer les fiches existantes";
            this.rd_remplacer.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // assistant_page3
            // 
            this.assistant_page3.Controls.Add(this.chkShowData2);
            this.assistant_page3.Controls.Add(this.groupBox3);
            this.assistant_page3.Controls.Add(this.rd_export_nomchamp);
            this.assistant_page3.Controls.Add(this.groupBox4);
            this.assistant_page3.Controls.Add(this.cmborig_fich);
            this.assistant_page3.Controls.Add(this.label4);
            this.assistant_page3.Controls.Add(this.groupBox5);
            this.assistant_page3.Location = new System.Drawing.Point(1, 9);
            this.assistant_page3.Name = "assistant_page3";
            this.assistant_page3.Size = new System.Drawing.Size(461, 224);
            this.assistant_page3.TabIndex = 24;
            this.assistant_page3.Visible = false;
            // 
            // chkShowData2
            // 
            this.chkShowData2.AutoSize = true;
            this.chkShowData2.Location = new System.Drawing.Point(8, 64);
            this.chkShowData2.Name = "chkShowData2";
            this.chkShowData2.Size = new System.Drawing.Size(206, 17);
            this.chkShowData2.TabIndex = 17;
            this.chkShowData2.Text = "Afficher les données après exportation";
            this.chkShowData2.UseVisualStyleBackColor = true;
            this.chkShowData2.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_fichierExport);
            this.groupBox3.Controls.Add(this.txtfich_export);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(5, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(452, 46);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fichier destination";
            // 
            // btn_fichierExport
            // 
            this.btn_fichierExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_fichierExport.Image = ((System.Drawing.Image)(resources.GetObject("btn_fichierExport.Image")));
            this.btn_fichierExport.Location = new System.Drawing.Point(416, 15);
            this.btn_fichierExport.Name = "btn_fichierExport";
            this.btn_fichierExport.Size = new System.Drawing.Size(31, 26);
            this.btn_fichierExport.TabIndex = 1;
            this.btn_fichierExport.UseVisualStyleBackColor = true;
            this.btn_fichierExport.Click += new System.EventHandler(this.btn_fichierExport_Click);
            // 
            // txtfich_export
            // 
            this.txtfich_export.Location = new System.Drawing.Point(6, 19);
            this.txtfich_export.Name = "txtfich_export";
            this.txtfich_export.Size = new System.Drawing.Size(407, 20);
            this.txtfich_export.TabIndex = 0;
            // 
            // rd_export_nomchamp
            // 
            this.rd_export_nomchamp.AutoSize = true;
            this.rd_export_nomchamp.Checked = true;
            this.rd_export_nomchamp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rd_export_nomchamp.Location = new System.Drawing.Point(21, 195);
            this.rd_export_nomchamp.Name = "rd_export_nomchamp";
            this.rd_export_nomchamp.Size = new System.Drawing.Size(265, 17);
            this.rd_export_nomchamp.TabIndex = 4;
            this.rd_export_nomchamp.Text = "Exporter les noms des champs sur la première ligne";
            this.rd_export_nomchamp.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbident_texte);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(325, 106);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(124, 69);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Identificateur du texte";
            // 
            // cmbident_texte
            // 
            this.cmbident_texte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbident_texte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbident_texte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbident_texte.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbident_texte.FormattingEnabled = true;
            this.cmbident_texte.Items.AddRange(new object[] {
            "Aucun",
            "Guillemet(\")",
            "Quote(\')"});
            this.cmbident_texte.Location = new System.Drawing.Point(6, 35);
            this.cmbident_texte.Name = "cmbident_texte";
            this.cmbident_texte.Size = new System.Drawing.Size(109, 21);
            this.cmbident_texte.TabIndex = 4;
            // 
            // cmborig_fich
            // 
            this.cmborig_fich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmborig_fich.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmborig_fich.FormattingEnabled = true;
            this.cmborig_fich.Items.AddRange(new object[] {
            "ANSI/WINDOWS",
            "ASCII/DOS"});
            this.cmborig_fich.Location = new System.Drawing.Point(123, 70);
            this.cmborig_fich.Name = "cmborig_fich";
            this.cmborig_fich.Size = new System.Drawing.Size(248, 21);
            this.cmborig_fich.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Origine du fichier : ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbsepar_champ);
            this.groupBox5.Controls.Add(this.cmbsepar_fich);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Location = new System.Drawing.Point(9, 104);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(310, 70);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Séparateurs";
            // 
            // cmbsepar_champ
            // 
            this.cmbsepar_champ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsepar_champ.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbsepar_champ.FormattingEnabled = true;
            this.cmbsepar_champ.Items.AddRange(new object[] {
            "Point virgule",
            "Tabulation",
            "Espace",
            "Virgule",
            "Saut de ligne",
            "Saut de page"});
            this.cmbsepar_champ.Location = new System.Drawing.Point(175, 36);
            this.cmbsepar_champ.Name = "cmbsepar_champ";
            this.cmbsepar_champ.Size = new System.Drawing.Size(129, 21);
            this.cmbsepar_champ.TabIndex = 3;
            // 
            // cmbsepar_fich
            // 
            this.cmbsepar_fich.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbsepar_fich.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsepar_fich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsepar_fich.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbsepar_fich.FormattingEnabled = true;
            this.cmbsepar_fich.Items.AddRange(new object[] {
            "Retour chariot et saut de ligne",
            "Saut de ligne et retour chariot",
            "Retour chariot et saut de page",
            "Saut de page et retour chariot"});
            this.cmbsepar_fich.Location = new System.Drawing.Point(8, 36);
            this.cmbsepar_fich.Name = "cmbsepar_fich";
            this.cmbsepar_fich.Size = new System.Drawing.Size(161, 21);
            this.cmbsepar_fich.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(172, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Champs : ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(3, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Fiches : ";
            // 
            // assistant_page2
            // 
            this.assistant_page2.Controls.Add(this.label2);
            this.assistant_page2.Controls.Add(this.treeview_dossierSource);
            this.assistant_page2.Location = new System.Drawing.Point(1, 9);
            this.assistant_page2.Name = "assistant_page2";
            this.assistant_page2.Size = new System.Drawing.Size(409, 276);
            this.assistant_page2.TabIndex = 25;
            this.assistant_page2.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(385, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Sélectionnez le dossier où sont stockées les fiches que  vous souhaitez exporter";
            // 
            // treeview_dossierSource
            // 
            this.treeview_dossierSource.CheckBoxes = true;
            this.treeview_dossierSource.FullRowSelect = true;
            this.treeview_dossierSource.HideSelection = false;
            this.treeview_dossierSource.ImageIndex = 1;
            this.treeview_dossierSource.ImageList = this.imageList1;
            this.treeview_dossierSource.Indent = 15;
            this.treeview_dossierSource.Location = new System.Drawing.Point(50, 35);
            this.treeview_dossierSource.Name = "treeview_dossierSource";
            this.treeview_dossierSource.SelectedImageIndex = 0;
            this.treeview_dossierSource.ShowNodeToolTips = true;
            this.treeview_dossierSource.Size = new System.Drawing.Size(303, 228);
            this.treeview_dossierSource.TabIndex = 11;
            this.treeview_dossierSource.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeview_dossierSource_AfterCheck);
            this.treeview_dossierSource.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeview_dossierSource_AfterSelect);
            // 
            // enrg_export
            // 
            this.enrg_export.OverwritePrompt = false;
            this.enrg_export.FileOk += new System.ComponentModel.CancelEventHandler(this.enrg_export_FileOk);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel1,
            this.ProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 377);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(474, 22);
            this.statusStrip1.TabIndex = 26;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusLabel1
            // 
            this.StatusLabel1.Name = "StatusLabel1";
            this.StatusLabel1.Size = new System.Drawing.Size(109, 17);
            this.StatusLabel1.Text = "toolStripStatusLabel2";
            this.StatusLabel1.Visible = false;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.ProgressBar1.Visible = false;
            // 
            // Assistant_export
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(474, 399);
            this.Controls.Add(this.assistant_page3);
            this.Controls.Add(this.assistant_page2);
            this.Controls.Add(this.assistant_page4);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.assistant_page1);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Assistant_export";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistant d\'exportation - Format du fichier destination";
            this.Load += new System.EventHandler(this.Assistant_export_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Assistant_export_FormClosing);
            this.panel2.ResumeLayout(false);
            this.assistant_page1.ResumeLayout(false);
            this.assistant_page1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.assistant_page4.ResumeLayout(false);
            this.assistant_page4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.assistant_page3.ResumeLayout(false);
            this.assistant_page3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.assistant_page2.ResumeLayout(false);
            this.assistant_page2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
