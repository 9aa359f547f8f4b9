/*
 * Main window of a contact-collection tool: it holds the contact records, the folder tree and list
 * views, an OleDb link to a Jet database file, and the paging state used while browsing the
 * yellow-pages and white-pages sites. Paging values for each site are read from per-user registry
 * keys into shared counters, and the current browser URL is turned into the address of the next
 * result page, stored in g_StrUrlJAVA. AfficheConnexionView builds a progress text from those same
 * counters and shows or hides the floating Connexion window. The counters g_NbResultInPage and
 * g_MaxResultFound are shared by both sites, so whichever registry loader or clearing method ran
 * last sets what the progress text and the white-pages readiness test see. connexionBase retargets
 * the one shared connection object at another database file without opening it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WEBCONTACT.Properties;
using ADOX;

// les références interne
using DllPagesBlanches;
using DllPagesJaunesFr;




namespace WEBCONTACT
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts empty; it is a separate list object from the fiches field declared further down,
        /// so adding to one does not change the other.
        /// </summary>
        System.Collections.Generic.List<fiche> maListeFich = new List<fiche>();
        
        String dossierSource, gdossierSource;
        // Mono: with '/' as in the paths the file dialogs give, the same file is seen as the same.
        string reperTravail = (System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Ewaycom\WebContact").Replace('\\', System.IO.Path.DirectorySeparatorChar);
        /// <summary>
        /// ADOX catalog object, created together with the form; ADOX is the COM library used to
        /// create and inspect the tables of a Jet database file.
        /// </summary>
        ADOX.CatalogClass Database_name = new ADOX.CatalogClass();

        //relatif au drag and drog
        private bool draggMove, draggCopy;
        private TreeNode hoverNode;
        private LVT_ListViewSort lvt;
        private int ligne = 150;
        int l = 1, j;
        int garantie = 2;

        // pour le divers dossier
        public string _fichier_mdb, _table_a_sup, tmp;
        int p;
        bool LimitCapture = true;
        int controle;
        Menu m = new Menu();
        Connexion frmConnex = new Connexion();

        List<fiche> fiches = new List<fiche>();

        // pour mdb
        frmRedirection redir;
        string[] fichier_mdb1 = new string[] { "", "" };
        string[] fichier_mdb2 = new string[] { "", "" };
        string[] fichier_mdb3 = new string[] { "", "" };
        string[] fichier_mdb4 = new string[] { "", "" };
        string lastMdb = "";

        //pour le treeview
        DataTable tab_dossier = new DataTable();
        DataTable tab_fiches = new DataTable();
        /// <summary>
        /// Root node of the folder tree; both the normal and the selected image use index 3 of the
        /// tree's image list.
        /// </summary>
        System.Windows.Forms.TreeNode monoeud = new System.Windows.Forms.TreeNode("Tous les dossiers", 3, 3);

        // pour nouvelle fiche
        dialogNouvel_fiche nv_fiche = new dialogNouvel_fiche();
        public bool keyok = true;
        String dossierEncours = "";

        //cloner les fiches
        ListView CloneLstView;

        /// <summary>
        /// Unlike timer1, a System.Timers.Timer raises Elapsed on a thread-pool thread, so any
        /// handler that touches the form's controls has to go back to the UI thread through Invoke
        /// or BeginInvoke.
        /// </summary>
        System.Timers.Timer LiveUpdateTimer;
        string ConnString;
        /// <summary>
        /// One connection object for the form's lifetime; connexionBase closes it and changes its
        /// connection string instead of creating a new one.
        /// </summary>
        OleDbConnection Conn = new OleDbConnection();

        #region gestion Version
        /*=========================================================
       * bool version : suivant l'état true ou false , l'application est :
       * version FULL => true
       * version d'Evaluation => false
       * ========================================================*/
        bool version;
       

        public int g_NbFichesEvalVersion = 0;
        public int g_NbFichesMaxEvalVersion = 100;

        #endregion

        #region PAGES JAUNES
        #region CONSTANTS AND VARIABLES
        /// <summary>
        /// Raw text last read from the yellow-pages registry keys; GetPagesJaunesValueFromRegistry
        /// fills these three and SetPagesJaunesValueInRegistry blanks them.
        /// </summary>
        string StrNextPage_pj;
        string StrNbResult_pj;
        string StrNbResultInPage_pj;

        /// <summary>
        /// Same role for the white-pages registry keys, handled by
        /// GetPagesBlanchesValuesFromRegistry and SetPagesBlanchesValuesFromRegistry.
        /// </summary>
        string StrNextPage_pb;
        string StrNbResult_pb;
        string StrNbResultInPage_pb;

        bool g_bCapture = false;
        /// <summary>
        /// Page position and page total; AfficheConnexionView falls back to this pair only when
        /// neither site-specific result-count test matched.
        /// </summary>
        int g_NextPageFound = 0;
        int g_MaxPageFound = 0;
        string StrNextPageAdressValue;
        /// <summary>
        /// Result counters shared by both sites: each site's registry loader and clearing method
        /// resets them to 0 first, so values from the other site never survive a load.
        /// </summary>
        int g_MaxResultFound = 0;
        int g_NbResultInPage = 0;
        /// <summary>
        /// Address of the next result page, derived from the current URL by
        /// GetPagesJaunesFrparameters or GetPagesBlanchesFrParameters.
        /// </summary>
        string g_StrUrlJAVA;
        /// <summary>
        /// Indices used in this class: 1 is the classic search prefix, 2 is the page-change address
        /// that next-page URLs are built on, and 3 is the directory prefix tested with a trailing
        /// '/'. Entry 0 ends with '?', so the advanced-search test spells out its prefix without
        /// that character.
        /// </summary>
        string[] STR_CMD_FINDPAGESJAUNES = new string[] 
        {
   
            "http://www.pagesjaunes.fr/trouverlesprofessionnels/rechercheAvance.do?", //textToFind = 0  
            "http://www.pagesjaunes.fr/trouverlesprofessionnels/rechercheClassique.do", //textToFind = 1
            "http://www.pagesjaunes.fr/trouverlesprofessionnels/changerPage.do", //textToFind = 2
            "http://www.pagesjaunes.fr/annuaire",         //textToFind = 3
            "",                                            //textToFind = 4
            ""                                             //textToFind = 5
        };

        /// <summary>
        /// GetPagesBlanchesFrParameters reads entry 0, which identifies a page-change URL that
        /// already carries a numeroPage parameter.
        /// </summary>
        public string[] TagPageBlanchesCriteres = new string[] {"/pagesblanches/pfChangerPage.jsf",
		                                                                                "/pagesblanches/listeReponsePDR.jsf",
		                                                                                "/pagesblanches/listeReponseClassique.jsf",
		                                                                                "/pagesblanches/pfAppliquerSuggestion.jsf",
		                                                                                "/pagesblanches/RecherchePagesBlanchesExpress.do",
		                                                                                "/pagesblanches/RecherchePagesBlanchesAvancee.do",

		                                                                                "RecherchePagesBlanchesPJ.do",
		                                                                                "RecherchePagesBlanchesIndexe.do",
		                                                                                "RecherchePagesBlanchesIndexe.do#null", 
		                                                                                "pagesBlanchesExpress.do",
		                                                                                "changerPagePB.do",
		                                                                                "/pagesblanches/changerPage.do",
		                                                                                "/pagesblanches/RecherchePagesBlanchesExpress.do",
		                                                                                "/pagesblanches/pagesBlanchesAvancee.do",
		                                                                                "",
		                                                                                ""};
        string cheminfichemdb = @"Software\Pelrolix\webcontact\Fichiermdb";

        /// <summary>
        /// Sub-keys opened under HKEY_CURRENT_USER; each holds one string value named like the last
        /// segment of its path, for example CurrentPageNumber.
        /// </summary>
        string RegStrCurrentPage = @"Software\Pelrolix\PAGESJAUNES\CurrentPageNumber";
        string RegStrLastPage = @"Software\Pelrolix\PAGESJAUNES\LastPageNumber";
        string RegStrNextPagePJ = @"Software\Pelrolix\PAGESJAUNES\NextPageAdress";
        /// <summary>
        /// The white-pages result total lives under the key path ending in LastPageNumber and the
        /// per-page count under the one ending in CurrentPageNumber; the loader maps them to
        /// g_MaxResultFound and g_NbResultInPage in that order.
        /// </summary>
        string RegStrNextPagePB = @"Software\Pelrolix\PAGESBLANCHES\NextPageAdress";
        string RegStrNbResultPB = @"Software\Pelrolix\PAGESBLANCHES\LastPageNumber";
        string RegStrNbResultInPagePB = @"Software\Pelrolix\PAGESBLANCHES\CurrentPageNumber";
        string StrUrl = "";
        /// <summary>
        /// When true, AfficheConnexionView picks a progress text from the counters; when false it
        /// shows the window without choosing a text.
        /// </summary>
        bool g_bAutoCapture = true;
        /// <summary>
        /// Set back to true by GetPagesBlanchesFrParameters whenever the per-page count is still
        /// below the result total.
        /// </summary>
        bool g_bAutoCaptureReady = true;
        int CAPTURE_WAIT_TIME = 2;
        #endregion
        #endregion

        #region CONTROLES
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem mdb1;
        private System.Windows.Forms.ToolStripMenuItem mdb2;
        private System.Windows.Forms.ToolStripMenuItem mdb3;
        private System.Windows.Forms.ToolStripMenuItem mdb4;
        private System.Windows.Forms.ToolStripMenuItem AchatMAJ;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_fichier;
        private System.Windows.Forms.ToolStripMenuItem outilsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nouveauToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_ouvrirmdb;
        private System.Windows.Forms.ToolStripMenuItem menu_exporter;
        private System.Windows.Forms.ToolStripMenuItem menu_imprimer;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_nvEnrgist;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_modif_fiches;
        private System.Windows.Forms.ToolStripMenuItem ssmenudetails_fiche;
        private System.Windows.Forms.ToolStripMenuItem envoyerMailingfaxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_suprimer;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_suptout;
        private System.Windows.Forms.ToolStripMenuItem ssmnu_start;
        private System.Windows.Forms.ToolStripMenuItem ssmu_prec;
        private System.Windows.Forms.ToolStripMenuItem ssmu_svt;
        private System.Windows.Forms.ToolStripMenuItem ssmnu_stop;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_refresh;
        private System.Windows.Forms.ToolStripMenuItem mnu_barreDoutils;
        private System.Windows.Forms.ToolStripMenuItem mnu_barreDeStatus;
        private System.Windows.Forms.ToolStripMenuItem aideToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aide;
        private System.Windows.Forms.ToolStripMenuItem a_Propos;
        private System.Windows.Forms.ToolStripMenuItem sitePelrolix;
        private System.Windows.Forms.ToolStripButton bnt_debut;
        private System.Windows.Forms.ToolStripButton btn_prec;
        private System.Windows.Forms.ToolStripButton btn_svt;
        private System.Windows.Forms.ToolStripButton btn_stop;
        private System.Windows.Forms.ToolStripButton btn_actu;
        private System.Windows.Forms.ToolStripButton btn_imp;
        private System.Windows.Forms.ToolStripButton btn_captman;
        private System.Windows.Forms.ToolStripButton btn_captautom;
        private System.Windows.Forms.ToolStrip barreoutil_menu;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStrip barreoutil_liste;
        private System.Windows.Forms.ToolStripButton racoursi_modifier;
        private System.Windows.Forms.ToolStripButton racourci_suprimer;
        private System.Windows.Forms.ToolStripButton racourci_detail;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton racourci_ajouter;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nouveauDossiersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renommerDossiersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supprimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ColumnHeader clnNom;
        private System.Windows.Forms.ColumnHeader clnAdresse;
        private System.Windows.Forms.ColumnHeader clnCp;
        private System.Windows.Forms.ColumnHeader clnVille;
        private System.Windows.Forms.ColumnHeader clnTelecopie;
        private System.Windows.Forms.ColumnHeader clnTelephone1;
        private System.Windows.Forms.ColumnHeader clnEmail;
        private System.Windows.Forms.ColumnHeader clnAnnonce;
        private System.Windows.Forms.ContextMenuStrip contextemenu_liste;
        private System.Windows.Forms.ToolStripMenuItem nveau_fiches;
        private System.Windows.Forms.ToolStripMenuItem modif_fiches;
        private System.Windows.Forms.ToolStripMenuItem detail_fiche;
        private System.Windows.Forms.ToolStripMenuItem sup_fiche;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem tout_sup;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem outil_mailingfax;
        private System.Windows.Forms.StatusStrip barre_staut;
        private System.Windows.Forms.ToolStripMenuItem journalMaillingFaxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dossiersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nvDossiers;
        private System.Windows.Forms.ToolStripMenuItem renommerDossiers;
        private System.Windows.Forms.ToolStripMenuItem supprimerdossiers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_ouvrir;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_exporter;
        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolStripMenuItem aperçu_menu;
        private System.Windows.Forms.ToolStripButton racourci_aperçu;
        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStripButton apercu_Listview;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSplitButton btn_options;
        private System.Windows.Forms.ToolStripMenuItem racourci_barreDeStatut;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ToolStripMenuItem propriétésDossiers;
        private System.Windows.Forms.ToolStripMenuItem propriétéDossiersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem racourci_barreDoutils;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menu_recherche;
        private System.Windows.Forms.ToolStripMenuItem rechercheRapideToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem filtrerFichesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dédoublonnageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rechercheAvancéeToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader clnDossier;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem acheterDesCreditsMailingFaxToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        public System.Windows.Forms.WebBrowser navig_pelrolix;
        private System.Windows.Forms.ToolStripMenuItem copierVers;
        private System.Windows.Forms.ToolStripMenuItem deplacerVers;
        private System.Windows.Forms.ToolStripMenuItem menu_acceServeurs;
        private System.Windows.Forms.ToolStripMenuItem menu_PagesJaunesfr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem menu_PagesBlanches;
        private System.Windows.Forms.ToolStripMenuItem menu_outil;
        private System.Windows.Forms.ToolStripMenuItem menu_captManuel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem menu_captAuto;
        private System.Windows.Forms.ToolStripSplitButton outil_serveur;
        private System.Windows.Forms.ToolStripMenuItem outil_pjfr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem outil_pb;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ColumnHeader clnTelephone2;
        private System.Windows.Forms.ColumnHeader clnMobile;
        private System.Windows.Forms.ToolStripStatusLabel dossiercour;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelfiche;
        public System.Windows.Forms.ToolStripStatusLabel datedujour;
        public System.Windows.Forms.ToolStripStatusLabel nb_fiches;
        public System.Windows.Forms.ToolStripStatusLabel fichier_mdb;
        public System.Windows.Forms.ToolStripProgressBar ProgressBarFiche;
        private System.Windows.Forms.ToolStripMenuItem MSJToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ColumnHeader clnSiteWeb;
        private System.Windows.Forms.ToolStripMenuItem ssmenu_localise;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        #endregion

        #region MESSAGE LOOP

        /// <summary>
        /// Managed copy of the Win32 MSG structure; sequential layout keeps the fields in
        /// declaration order so they match the native layout when marshalled by reference, and p
        /// receives the cursor position of the message.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct MSG
        {
            public IntPtr hwnd;
            public uint message;
            public IntPtr wParam;
            public IntPtr lParam;
            public uint time;
            public System.Drawing.Point p;
        }

        /// <summary>
        /// Values match the Win32 flags: 0 leaves the message in the queue, 1 takes it out.
        /// </summary>
        enum PeekMessageOption : uint
        {
            PM_NOREMOVE = 0,
            PM_REMOVE = 1
        }

        /// <summary>
        /// The hwnd argument is an int here, so passing 0 asks for messages of any window owned by
        /// the calling thread; PeekMessage returns false at once when the queue is empty instead of
        /// waiting.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "PeekMessage", SetLastError = true)]
        static extern bool PeekMessage(ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMessageOption wRemoveMsg);

        /// <summary>
        /// Turns virtual-key messages into character messages placed in the queue; it is meant to
        /// be called on each message taken by PeekMessage before DispatchMessage.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "TranslateMessage", SetLastError = true)]
        static extern bool TranslateMessage(ref MSG lpMsg);

        /// <summary>
        /// Sends the message to its window procedure; calling PeekMessage with PM_REMOVE,
        /// TranslateMessage and DispatchMessage in a loop lets a long task keep the window
        /// responsive without returning to the main message loop.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "DispatchMessage", SetLastError = true)]
        static extern int DispatchMessage(ref MSG lpMsg);

        #endregion

        public Form1()
        {
            
            // Set before InitializeComponent, so the evaluation state is already in place while
            // the designer code builds the controls.
            version = false;
          
            InitializeComponent();

            // Must come after InitializeComponent, which creates navig_pelrolix; before that the
            // field is null and this assignment would throw a NullReferenceException.
            navig_pelrolix.ScriptErrorsSuppressed = true;
        
        }

        /// <summary>
        /// Shows the Connexion window with a progress text when bShow is true, or hides it when
        /// false; the text is the resource ConnexionInfo02 followed by a count and a total taken
        /// from the paging counters.
        /// </summary>
        private void AfficheConnexionView(bool bShow)
        {
            if (bShow == true)
            {
                String StrConnection = " ";
               
                    if (g_bAutoCapture == true)
                    {
                        // Example: with the yellow-pages menu item checked, g_NbResultInPage 20
                        // and g_MaxResultFound 150, the text becomes ConnexionInfo02 followed by "
                        // 20 sur 150".
                        if (g_NbResultInPage > 0 && g_MaxResultFound > 0 && menu_PagesJaunesfr.Checked)
                        {
                            StrConnection = WEBCONTACT.Properties.Resources.ConnexionInfo02 + " " + g_NbResultInPage + " sur " + g_MaxResultFound;


                        }
                        // This is an else-if of the yellow-pages test, so the page-count else
                        // below runs only when neither result-count test matched.
                        else if (g_NbResultInPage > 0 && g_MaxResultFound > 0 && this.menu_PagesBlanches.Checked)
                        {
                            StrConnection = WEBCONTACT.Properties.Resources.ConnexionInfo02 + " " + g_NbResultInPage + " sur " + g_MaxResultFound;


                        }
                        else
                            if (g_NextPageFound > 0 && g_MaxPageFound > 0)
                            {
                                // Reached only when the result counts are not both positive or
                                // neither site item is checked; with g_NextPageFound 3 and
                                // g_MaxPageFound 8 the text ends in " 3 sur 8".
                                StrConnection = WEBCONTACT.Properties.Resources.ConnexionInfo02 + " " + g_NextPageFound + " sur " + g_MaxPageFound;

                            }
                        if(String.IsNullOrEmpty(StrConnection)==false)
                        {
                           
                         
                            // MiseAjour receives the text before Show, so the window appears
                            // already holding the new value.
                            frmConnex.MiseAjour(StrConnection);
                            frmConnex.Opacity = 0.83;
                            frmConnex.Show();

                        }
                    }

                    else
                    {
                       
                        // With automatic capture off no text is chosen, so the window receives
                        // StrConnection with its starting value of a single space.
                        frmConnex.MiseAjour(StrConnection);
                        frmConnex.Opacity = 0.83;
                        frmConnex.Show();
                    }
            }
            else
            {
                // Hide is skipped when the window is not visible, so calling this with false more
                // than once has no further effect.
                if (frmConnex.Visible == true)
                    frmConnex.Hide();
            }

        }
       
        #region PagesJAunes
        /// <summary>
        /// Loads the yellow-pages paging values from three per-user registry keys into the string
        /// fields and the shared counters. Every field is reset first, so a key or value that is
        /// absent leaves its field empty and its counter at 0.
        /// </summary>
        private void GetPagesJaunesValueFromRegistry()
        {
            Microsoft.Win32.RegistryKey key1;
           
            Microsoft.Win32.RegistryKey key2;
            Microsoft.Win32.RegistryKey key3;

            // OpenSubKey returns null when the key does not exist; each block below is skipped in
            // that case.
            key1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegStrCurrentPage, false);
            key2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegStrLastPage, false);
            key3 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegStrNextPagePJ, false);

            StrNbResultInPage_pj = StrNbResult_pj = StrNextPage_pj = "";
            g_MaxResultFound = g_NbResultInPage = 0;

            if (key1 != null)
            {
                // GetValue returns the default "" when the named value is absent, and Trim lets a
                // value holding only spaces count as empty.
                StrNbResultInPage_pj = Convert.ToString(key1.GetValue("CurrentPageNumber", "")).Trim();
                if (String.IsNullOrEmpty(StrNbResultInPage_pj) == false)
                    g_NbResultInPage = Convert.ToInt32(StrNbResultInPage_pj);
                key1.Close();
            }

            if (key2 != null)
            {
                StrNbResult_pj = Convert.ToString(key2.GetValue("LastPageNumber", "")).Trim();
                if (String.IsNullOrEmpty(StrNbResult_pj) == false)
                    g_MaxResultFound = Convert.ToInt32(StrNbResult_pj);
                key2.Close();
            }

            if (key3 != null)
            {
                // Only stored as text; this address is not parsed or turned into a counter here.
                StrNextPage_pj = Convert.ToString(key3.GetValue("NextPageAdress", "")).Trim();
                key3.Close();
            }
        }

        /// <summary>
        /// Works out the next yellow-pages result address from the browser URL and stores it in
        /// g_StrUrlJAVA. A URL that already carries a page number yields that number plus one, and
        /// each kind of first search page yields page 2. Any other URL leaves g_StrUrlJAVA as it
        /// was.
        /// </summary>
        private void GetPagesJaunesFrparameters(String stUrl)
        {
            String StrTextToFind = "numPage=";
            try
            {
                if (stUrl.StartsWith(STR_CMD_FINDPAGESJAUNES[2] + "?numPage"))
                {
                    int i = 0;
                    int index = 0;
                    int pIndex;

                    // Finds the first occurrence of "numPage="; a miss returns without changing
                    // g_StrUrlJAVA.
                    pIndex = stUrl.IndexOf(StrTextToFind);
                    if (pIndex <= 0)
                        return;

                    // Adds 8, the length of "numPage=", so index points at the first digit of the
                    // page number.
                    index = pIndex + 8;
                    String numpage = "";
                    char ch = stUrl[index];
                    // Collects consecutive digits and stops at the first other character or at the
                    // end. Example: "...changerPage.do?numPage=4&x=1" yields "4", so the next
                    // address ends in "numPage=5".
                    while (index < stUrl.Length)
                    {
                        ch = stUrl[index];
                        if (Char.IsNumber(ch) == false)
                            break;
                        numpage += ch;
                        index++;
                    }
                    if (numpage.Length > 0)
                    {
                        // Convert.ToInt16 accepts at most 32767; a longer digit run throws
                        // OverflowException, which the catch below reports in a message box.
                        i = Convert.ToInt16(numpage);
                        i++;
                        g_StrUrlJAVA = STR_CMD_FINDPAGESJAUNES[2] + "?numPage=" + i;
                    }
                    else
                    {
                        // A numPage parameter with no digits after it clears the next-page
                        // address.
                        g_StrUrlJAVA = "";

                    }

                }
                else if (stUrl.StartsWith(STR_CMD_FINDPAGESJAUNES[3] + "/"))
                {
                    // Results listed under the directory path are taken to be page 1, so the next
                    // page is 2.
                    g_StrUrlJAVA = STR_CMD_FINDPAGESJAUNES[2] + "?numPage=2";
                }
                else if (stUrl.StartsWith("http://www.pagesjaunes.fr/trouverlesprofessionnels/rechercheAvance.do"))
                {
                    // Spelled out without the trailing '?' of entry 0, so the test matches
                    // whatever query text follows.
                    g_StrUrlJAVA = STR_CMD_FINDPAGESJAUNES[2] + "?numPage=2";
                }
                else if (stUrl.StartsWith(STR_CMD_FINDPAGESJAUNES[1]))
                {
                    g_StrUrlJAVA = STR_CMD_FINDPAGESJAUNES[2] + "?numPage=2";
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Clears the yellow-pages paging state: it creates the three registry keys when missing,
        /// writes an empty string to each value and resets the matching fields and the shared
        /// counters to empty and 0.
        /// </summary>
        private void SetPagesJaunesValueInRegistry()
        {
            // CreateSubKey opens the key for writing, or creates it when it does not exist.
            Microsoft.Win32.RegistryKey key1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegStrCurrentPage);
            Microsoft.Win32.RegistryKey key2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegStrLastPage);
            Microsoft.Win32.RegistryKey key3 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegStrNextPagePJ);


            StrNbResultInPage_pj = StrNbResult_pj = StrNextPage_pj = "";
            g_MaxResultFound = g_NbResultInPage = 0;

            if (key1 != null)
            {
                // Writes an empty string rather than deleting the value, so a later
                // GetPagesJaunesValueFromRegistry finds the key and reads "" and leaves the
                // counter at 0.
                key1.SetValue("CurrentPageNumber", "", Microsoft.Win32.RegistryValueKind.String);
                key1.Close();
            }

            if (key2 != null)
            {
                key2.SetValue("LastPageNumber", "", Microsoft.Win32.RegistryValueKind.String);
                key2.Close();
            }

            if (key3 != null)
            {
                key3.SetValue("NextPageAdress", "", Microsoft.Win32.RegistryValueKind.String);
                key3.Close();
            }
        }
        #endregion

        #region PagesBlanches
        /// <summary>
        /// Works out the next white-pages result address from the browser URL into g_StrUrlJAVA,
        /// then marks automatic capture ready while results remain. It uses Contains rather than
        /// StartsWith, so the site path may appear anywhere in the URL.
        /// </summary>
        private void GetPagesBlanchesFrParameters(String stUrl)
        {
            String StrTextToFind = "numeroPage=";

            if (stUrl.Contains(TagPageBlanchesCriteres[0] + "?numeroPage"))
            {
                int i = 0;
                int index = 0;
                int pIndex;

                // A missing "numeroPage=" returns at once, which also skips the readiness check at
                // the end of the method.
                pIndex = stUrl.IndexOf(StrTextToFind);
                if (pIndex <= 0)
                    return;

                // Adds 11, the length of "numeroPage=", to land on the first digit;
                // "...pfChangerPage.jsf?numeroPage=3" gives "3" and a next address ending in
                // "numeroPage=4".
                index = pIndex + 11;
                String numpage = "";
                char ch = stUrl[index];
                while (index < stUrl.Length)
                {
                    ch = stUrl[index];
                    if (Char.IsNumber(ch) == false)
                        break;
                    numpage += ch;
                    index++;
                }
                // No digits after the parameter leaves g_StrUrlJAVA unchanged here, whereas the
                // yellow-pages version clears it.
                if (numpage.Length > 0)
                {
                    // No try block surrounds this method, so a digit run above 32767 throws
                    // OverflowException out to the caller.
                    i = Convert.ToInt16(numpage);
                    i++;
                    g_StrUrlJAVA = "http://www.pagesjaunes.fr/pagesblanches/pfChangerPage.jsf?numeroPage=" + i;
                }

            }
            else if ((stUrl.Contains("pagesblanches/listeReponseClassique.jsf") || stUrl.Contains("pagesblanches/listeReponsePDR.jsf")) && !stUrl.Contains("#"))
            {
                g_StrUrlJAVA = "http://www.pagesjaunes.fr/pagesblanches/pfChangerPage.jsf?numeroPage=2";
            }
            else if ((stUrl.Contains("pagesblanches/RecherchePagesBlanchesExpress.do") || stUrl.Contains("pagesblanches/RecherchePagesBlanchesAvancee.do")) && !stUrl.Contains("#"))
            {
                g_StrUrlJAVA = "http://www.pagesjaunes.fr/pagesblanches/pfChangerPage.jsf?numeroPage=2";
            }
            else if (stUrl.Contains("pagesblanches/pfAppliquerSuggestion.jsf"))
            {
                g_StrUrlJAVA = "http://www.pagesjaunes.fr/pagesblanches/pfChangerPage.jsf?numeroPage=2";
            }
            else
            {
                // Unlike the yellow-pages version, an unrecognised URL clears the next-page
                // address.
                g_StrUrlJAVA = "";
            }

            // Uses whichever counters were loaded last; after GetPagesBlanchesValuesFromRegistry,
            // 20 results shown out of 150 sets the flag, while 150 out of 150 leaves it as it was.
            if (g_NbResultInPage < g_MaxResultFound)
            {
                g_bAutoCaptureReady = true;
            }
        }

        /// <summary>
        /// Loads the white-pages paging values from three per-user registry keys, resetting all
        /// fields and shared counters first so absent keys leave them empty and 0.
        /// </summary>
        private void GetPagesBlanchesValuesFromRegistry()
        {
            Microsoft.Win32.RegistryKey key1;
            Microsoft.Win32.RegistryKey key2;
            Microsoft.Win32.RegistryKey key3;

            key1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegStrNextPagePB, false);
            key2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegStrNbResultPB, false);
            key3 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegStrNbResultInPagePB, false);

            StrNbResultInPage_pb = StrNbResult_pb = StrNextPage_pb = "";
            g_MaxResultFound = g_NbResultInPage = 0;

            if (key3 != null)
            {
                StrNbResultInPage_pb = Convert.ToString(key3.GetValue("CurrentPageNumber", ""));
                if (String.IsNullOrEmpty(StrNbResultInPage_pb.Trim()) == false)
                    Int32.TryParse(StrNbResultInPage_pb.Trim(), out g_NbResultInPage);
                key3.Close();
            }

            if (key2 != null)
            {
                StrNbResult_pb = Convert.ToString(key2.GetValue("LastPageNumber", ""));
                if (String.IsNullOrEmpty(StrNbResult_pb.Trim()) == false)
                    Int32.TryParse(StrNbResult_pb.Trim(), out g_MaxResultFound);
                key2.Close();
            }

            if (key1 != null)
            {
                // Not trimmed, unlike the yellow-pages address, so surrounding spaces stay in
                // StrNextPage_pb.
                StrNextPage_pb = Convert.ToString(key1.GetValue("NextPageAdress", ""));
                key1.Close();
            }
        }

        /// <summary>
        /// Despite its name this writes rather than reads: it creates the three white-pages keys
        /// when missing, stores an empty string in each value and resets the matching fields and
        /// the shared counters.
        /// </summary>
        private void SetPagesBlanchesValuesFromRegistry()
        {
            Microsoft.Win32.RegistryKey key1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegStrNextPagePB);
            Microsoft.Win32.RegistryKey key2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegStrNbResultPB);
            Microsoft.Win32.RegistryKey key3 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegStrNbResultInPagePB);


            StrNbResultInPage_pb = StrNbResult_pb = StrNextPage_pb = "";
            g_MaxResultFound = g_NbResultInPage = 0;

            if (key1 != null)
            {
                key1.SetValue("NextPageAdress", "", Microsoft.Win32.RegistryValueKind.String);
                key1.Close();
            }

            if (key2 != null)
            {
                key2.SetValue("LastPageNumber", "", Microsoft.Win32.RegistryValueKind.String);
                key2.Close();
            }

            if (key3 != null)
            {
                key3.SetValue("CurrentPageNumber", "", Microsoft.Win32.RegistryValueKind.String);
                key3.Close();
            }
        }

        #endregion

        #region BASE
       
        /// <summary>
        /// Points the shared connection at the Jet database file nom_base; it only sets the
        /// connection string and leaves the connection closed for the caller to open.
        /// </summary>
        private void connexionBase(string nom_base)
        {
          
            try
            {
                // OleDbConnection does not allow ConnectionString to change while the connection
                // is open, so an open connection is closed first.
                if (Conn.State == ConnectionState.Open)
                {
                    Conn.Close();

                }
                // The Jet 4.0 OLE DB provider reads .mdb database files; nom_base is appended as
                // is, so a path containing ';' would break the connection string.
                ConnString =
                  @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + nom_base;
                Conn.ConnectionString = ConnString;
            }
            catch (Exception)
            {

                // Any failure only shows a message; ConnString may already hold the new value even
                // if the assignment to the connection failed.
                MessageBox.Show("connexion impossible");
            }
        }
       
        #endregion

    }
}
