namespace WEBCONTACT
{
    public partial class frmDedoublonnage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDossier;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdRenitialiser;
        private System.Windows.Forms.Button cmdRechdble;
        private System.Windows.Forms.ComboBox cmbRubrique1;
        private System.Windows.Forms.ComboBox cmbRubrique2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exporterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem enregistrerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appliquerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem afficherToutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem rétirerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem récupérerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menu_aide;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblNbrRetenu;
        public System.Windows.Forms.ListView lstFicheretenue;
        private System.Windows.Forms.ColumnHeader clnNom;
        private System.Windows.Forms.ColumnHeader clnAdresse;
        private System.Windows.Forms.ColumnHeader clnCp;
        private System.Windows.Forms.ColumnHeader clnVille;
        private System.Windows.Forms.ColumnHeader clnTelephone1;
        private System.Windows.Forms.ColumnHeader clnTelecopie;
        private System.Windows.Forms.ColumnHeader clnEmail;
        private System.Windows.Forms.ColumnHeader clnAnnonce;
        private System.Windows.Forms.ToolStrip tlsFicheRetenue;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton cmdDetailsRetenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdSupprimerRetenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdRechercherRetenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdRetirerRetenu;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblNbRetirer;
        private System.Windows.Forms.ListView lstFicheretire;
        private System.Windows.Forms.ColumnHeader clnom;
        private System.Windows.Forms.ColumnHeader clAdr;
        private System.Windows.Forms.ColumnHeader clCodePostal;
        private System.Windows.Forms.ColumnHeader clVille;
        private System.Windows.Forms.ColumnHeader clTelephone1;
        private System.Windows.Forms.ColumnHeader clFax;
        private System.Windows.Forms.ColumnHeader clMail;
        private System.Windows.Forms.ColumnHeader clannonce;
        private System.Windows.Forms.ToolStrip tlsFicheretiree;
        private System.Windows.Forms.ToolStripButton cmdRecupererRetirer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton cmdSupprimerRetire;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton cmdRechRetire;
        private System.Windows.Forms.ColumnHeader clTelephone2;
        private System.Windows.Forms.ColumnHeader clMobile;
        private System.Windows.Forms.ColumnHeader clTelephone2r;
        private System.Windows.Forms.ColumnHeader clMobiler;
        private System.Windows.Forms.ColumnHeader clSiteweb;
        private System.Windows.Forms.ColumnHeader colSiteweb;

        private string baseCourante;
        private int sent;
        public string DossierSelectionne;
        private LVT_ListViewSort lvt_retenu;
        private LVT_ListViewSort lvt_retirer;
        public bool bLoadRecord;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "PeekMessage", SetLastError = true)]
        private static extern bool PeekMessage(ref frmDedoublonnage.MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, frmDedoublonnage.PeekMessageOption wRemoveMsg);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "TranslateMessage", SetLastError = true)]
        private static extern bool TranslateMessage(ref frmDedoublonnage.MSG lpMsg);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "DispatchMessage", SetLastError = true)]
        private static extern int DispatchMessage(ref frmDedoublonnage.MSG lpMsg);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exporterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.enregistrerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appliquerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.afficherToutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.rétirerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.récupérerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_aide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDossier = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRubrique1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbRubrique2 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmdRechdble = new System.Windows.Forms.Button();
            this.cmdRenitialiser = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lstFicheretenue = new System.Windows.Forms.ListView();
            this.clnNom = new System.Windows.Forms.ColumnHeader();
            this.clnAdresse = new System.Windows.Forms.ColumnHeader();
            this.clnCp = new System.Windows.Forms.ColumnHeader();
            this.clnVille = new System.Windows.Forms.ColumnHeader();
            this.clnTelephone1 = new System.Windows.Forms.ColumnHeader();
            this.clTelephone2 = new System.Windows.Forms.ColumnHeader();
            this.clMobile = new System.Windows.Forms.ColumnHeader();
            this.clnTelecopie = new System.Windows.Forms.ColumnHeader();
            this.clnEmail = new System.Windows.Forms.ColumnHeader();
            this.clSiteweb = new System.Windows.Forms.ColumnHeader();
            this.clnAnnonce = new System.Windows.Forms.ColumnHeader();
            this.lblNbrRetenu = new System.Windows.Forms.Label();
            this.tlsFicheRetenue = new System.Windows.Forms.ToolStrip();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdDetailsRetenu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSupprimerRetenu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdRechercherRetenu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdRetirerRetenu = new System.Windows.Forms.ToolStripButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lstFicheretire = new System.Windows.Forms.ListView();
            this.clnom = new System.Windows.Forms.ColumnHeader();
            this.clAdr = new System.Windows.Forms.ColumnHeader();
            this.clCodePostal = new System.Windows.Forms.ColumnHeader();
            this.clVille = new System.Windows.Forms.ColumnHeader();
            this.clTelephone1 = new System.Windows.Forms.ColumnHeader();
            this.clTelephone2r = new System.Windows.Forms.ColumnHeader();
            this.clMobiler = new System.Windows.Forms.ColumnHeader();
            this.clFax = new System.Windows.Forms.ColumnHeader();
            this.clMail = new System.Windows.Forms.ColumnHeader();
            this.colSiteweb = new System.Windows.Forms.ColumnHeader();
            this.clannonce = new System.Windows.Forms.ColumnHeader();
            this.lblNbRetirer = new System.Windows.Forms.Label();
            this.tlsFicheretiree = new System.Windows.Forms.ToolStrip();
            this.cmdRecupererRetirer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSupprimerRetire = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdRechRetire = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tlsFicheRetenue.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tlsFicheretiree.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.editionToolStripMenuItem,
            this.menu_aide});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(992, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exporterToolStripMenuItem,
            this.toolStripSeparator11,
            this.enregistrerToolStripMenuItem,
            this.toolStripSeparator14,
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // exporterToolStripMenuItem
            // 
            this.exporterToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.Exporter_20;
            this.exporterToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exporterToolStripMenuItem.Name = "exporterToolStripMenuItem";
            this.exporterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.exporterToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.exporterToolStripMenuItem.Text = "Exporter";
            this.exporterToolStripMenuItem.Click += new System.EventHandler(this.exporterToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(187, 6);
            // 
            // enregistrerToolStripMenuItem
            // 
            this.enregistrerToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.Floppy_20;
            this.enregistrerToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.enregistrerToolStripMenuItem.Name = "enregistrerToolStripMenuItem";
            this.enregistrerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.enregistrerToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.enregistrerToolStripMenuItem.Text = "Enregistrer";
            this.enregistrerToolStripMenuItem.Click += new System.EventHandler(this.enregistrerToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(187, 6);
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.exit20;
            this.quitterToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // editionToolStripMenuItem
            // 
            this.editionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.appliquerToolStripMenuItem,
            this.toolStripSeparator15,
            this.afficherToutToolStripMenuItem,
            this.toolStripSeparator16,
            this.rétirerToolStripMenuItem,
            this.toolStripSeparator17,
            this.récupérerToolStripMenuItem});
            this.editionToolStripMenuItem.Name = "editionToolStripMenuItem";
            this.editionToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.editionToolStripMenuItem.Text = "Edition";
            // 
            // appliquerToolStripMenuItem
            // 
            this.appliquerToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.find20;
            this.appliquerToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.appliquerToolStripMenuItem.Name = "appliquerToolStripMenuItem";
            this.appliquerToolStripMenuItem.Size = new System.Drawing.Size(250, 26);
            this.appliquerToolStripMenuItem.Text = "Appliquer le dédoublonnage";
            this.appliquerToolStripMenuItem.Click += new System.EventHandler(this.appliquerToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(247, 6);
            // 
            // afficherToutToolStripMenuItem
            // 
            this.afficherToutToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.refresh20;
            this.afficherToutToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.afficherToutToolStripMenuItem.Name = "afficherToutToolStripMenuItem";
            this.afficherToutToolStripMenuItem.Size = new System.Drawing.Size(250, 26);
            this.afficherToutToolStripMenuItem.Text = "Afficher toutes les fiches";
            this.afficherToutToolStripMenuItem.Click += new System.EventHandler(this.afficherToutToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(247, 6);
            // 
            // rétirerToolStripMenuItem
            // 
            this.rétirerToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.Retirer20;
            this.rétirerToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rétirerToolStripMenuItem.Name = "rétirerToolStripMenuItem";
            this.rétirerToolStripMenuItem.Size = new System.Drawing.Size(250, 26);
            this.rétirerToolStripMenuItem.Text = "Retirer les fiches sélectionnées";
            this.rétirerToolStripMenuItem.Click += new System.EventHandler(this.rétirerToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(247, 6);
            // 
            // récupérerToolStripMenuItem
            // 
            this.récupérerToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.Recuperer20;
            this.récupérerToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.récupérerToolStripMenuItem.Name = "récupérerToolStripMenuItem";
            this.récupérerToolStripMenuItem.Size = new System.Drawing.Size(250, 26);
            this.récupérerToolStripMenuItem.Text = "Récupérer les fiches sélectionnées";
            this.récupérerToolStripMenuItem.Click += new System.EventHandler(this.récupérerToolStripMenuItem_Click);
            // 
            // menu_aide
            // 
            this.menu_aide.Name = "menu_aide";
            this.menu_aide.Size = new System.Drawing.Size(24, 20);
            this.menu_aide.Text = "?";
            this.menu_aide.Click += new System.EventHandler(this.menu_aide_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.toolStripButton5,
            this.toolStripSeparator7,
            this.toolStripButton9,
            this.toolStripSeparator10,
            this.toolStripButton3,
            this.toolStripSeparator12,
            this.toolStripButton6,
            this.toolStripSeparator13,
            this.toolStripButton7});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(992, 27);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::WEBCONTACT.Properties.Resources.find20;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(97, 24);
            this.toolStripButton4.Text = "Dédoublonner";
            this.toolStripButton4.ToolTipText = "Appliquer le dédoublonnage sur le dossier sélectionné";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::WEBCONTACT.Properties.Resources.refresh20;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(90, 24);
            this.toolStripButton5.Text = "Afficher tout";
            this.toolStripButton5.ToolTipText = "Afficher toutes les fiches du dossier";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::WEBCONTACT.Properties.Resources.Floppy_20;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(85, 24);
            this.toolStripButton9.Text = "Enregistrer";
            this.toolStripButton9.ToolTipText = "Enregistrer le résultat du dédoublonnage dans le dossier";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::WEBCONTACT.Properties.Resources.Exporter_20;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(74, 24);
            this.toolStripButton3.Text = "Exporter";
            this.toolStripButton3.ToolTipText = "Exporter les fiches retenues";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::WEBCONTACT.Properties.Resources.Help20;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(56, 24);
            this.toolStripButton6.Text = "Aide";
            this.toolStripButton6.ToolTipText = "Aide sur le dédoublonnage";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::WEBCONTACT.Properties.Resources.exit20;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(66, 24);
            this.toolStripButton7.Text = "Quitter";
            this.toolStripButton7.ToolTipText = "Fermer le dédoublonnage";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbDossier);
            this.groupBox1.Location = new System.Drawing.Point(8, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 60);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dossier";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dossier :";
            // 
            // cmbDossier
            // 
            this.cmbDossier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDossier.FormattingEnabled = true;
            this.cmbDossier.Location = new System.Drawing.Point(70, 23);
            this.cmbDossier.Name = "cmbDossier";
            this.cmbDossier.Size = new System.Drawing.Size(178, 21);
            this.cmbDossier.TabIndex = 1;
            this.cmbDossier.SelectedIndexChanged += new System.EventHandler(this.cmbDossier_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmbRubrique1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmbRubrique2);
            this.groupBox2.Location = new System.Drawing.Point(276, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 60);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rubriques à comparer";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Rubrique 1 :";
            // 
            // cmbRubrique1
            // 
            this.cmbRubrique1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRubrique1.FormattingEnabled = true;
            this.cmbRubrique1.Location = new System.Drawing.Point(80, 23);
            this.cmbRubrique1.Name = "cmbRubrique1";
            this.cmbRubrique1.Size = new System.Drawing.Size(110, 21);
            this.cmbRubrique1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(205, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Rubrique 2 :";
            // 
            // cmbRubrique2
            // 
            this.cmbRubrique2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRubrique2.FormattingEnabled = true;
            this.cmbRubrique2.Location = new System.Drawing.Point(275, 23);
            this.cmbRubrique2.Name = "cmbRubrique2";
            this.cmbRubrique2.Size = new System.Drawing.Size(110, 21);
            this.cmbRubrique2.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmdRechdble);
            this.groupBox3.Controls.Add(this.cmdRenitialiser);
            this.groupBox3.Location = new System.Drawing.Point(684, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 60);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dédoublonnage";
            // 
            // cmdRechdble
            // 
            this.cmdRechdble.Image = global::WEBCONTACT.Properties.Resources.find20;
            this.cmdRechdble.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRechdble.Location = new System.Drawing.Point(10, 19);
            this.cmdRechdble.Name = "cmdRechdble";
            this.cmdRechdble.Size = new System.Drawing.Size(160, 30);
            this.cmdRechdble.TabIndex = 0;
            this.cmdRechdble.Text = "Rechercher les doublons";
            this.cmdRechdble.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRechdble.UseVisualStyleBackColor = true;
            this.cmdRechdble.Click += new System.EventHandler(this.cmdRechdble_Click);
            // 
            // cmdRenitialiser
            // 
            this.cmdRenitialiser.Image = global::WEBCONTACT.Properties.Resources.refresh20;
            this.cmdRenitialiser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRenitialiser.Location = new System.Drawing.Point(176, 19);
            this.cmdRenitialiser.Name = "cmdRenitialiser";
            this.cmdRenitialiser.Size = new System.Drawing.Size(114, 30);
            this.cmdRenitialiser.TabIndex = 1;
            this.cmdRenitialiser.Text = "Réinitialiser";
            this.cmdRenitialiser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRenitialiser.UseVisualStyleBackColor = true;
            this.cmdRenitialiser.Click += new System.EventHandler(this.cmdRenitialiser_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 122);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Size = new System.Drawing.Size(992, 496);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 5;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lstFicheretenue);
            this.groupBox4.Controls.Add(this.lblNbrRetenu);
            this.groupBox4.Controls.Add(this.tlsFicheRetenue);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(992, 260);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Fiches retenues";
            // 
            // lstFicheretenue
            // 
            this.lstFicheretenue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clnNom,
            this.clnAdresse,
            this.clnCp,
            this.clnVille,
            this.clnTelephone1,
            this.clTelephone2,
            this.clMobile,
            this.clnTelecopie,
            this.clnEmail,
            this.clSiteweb,
            this.clnAnnonce});
            this.lstFicheretenue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFicheretenue.FullRowSelect = true;
            this.lstFicheretenue.GridLines = true;
            this.lstFicheretenue.HideSelection = false;
            this.lstFicheretenue.Location = new System.Drawing.Point(3, 43);
            this.lstFicheretenue.MultiSelect = true;
            this.lstFicheretenue.Name = "lstFicheretenue";
            this.lstFicheretenue.Size = new System.Drawing.Size(986, 196);
            this.lstFicheretenue.TabIndex = 1;
            this.lstFicheretenue.UseCompatibleStateImageBehavior = false;
            this.lstFicheretenue.View = System.Windows.Forms.View.Details;
            this.lstFicheretenue.DoubleClick += new System.EventHandler(this.lstFicheretenue_DoubleClick);
            // 
            // clnNom
            // 
            this.clnNom.Text = "Nom";
            this.clnNom.Width = 160;
            // 
            // clnAdresse
            // 
            this.clnAdresse.Text = "Adresse";
            this.clnAdresse.Width = 160;
            // 
            // clnCp
            // 
            this.clnCp.Text = "Code Postal";
            this.clnCp.Width = 75;
            // 
            // clnVille
            // 
            this.clnVille.Text = "Ville";
            this.clnVille.Width = 110;
            // 
            // clnTelephone1
            // 
            this.clnTelephone1.Text = "Téléphone 1";
            this.clnTelephone1.Width = 90;
            // 
            // clTelephone2
            // 
            this.clTelephone2.Text = "Téléphone 2";
            this.clTelephone2.Width = 90;
            // 
            // clMobile
            // 
            this.clMobile.Text = "Mobile";
            this.clMobile.Width = 90;
            // 
            // clnTelecopie
            // 
            this.clnTelecopie.Text = "Télécopie";
            this.clnTelecopie.Width = 90;
            // 
            // clnEmail
            // 
            this.clnEmail.Text = "Email";
            this.clnEmail.Width = 140;
            // 
            // clSiteweb
            // 
            this.clSiteweb.Text = "Site Web";
            this.clSiteweb.Width = 140;
            // 
            // clnAnnonce
            // 
            this.clnAnnonce.Text = "Annonce";
            this.clnAnnonce.Width = 220;
            // 
            // lblNbrRetenu
            // 
            this.lblNbrRetenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNbrRetenu.Location = new System.Drawing.Point(3, 239);
            this.lblNbrRetenu.Name = "lblNbrRetenu";
            this.lblNbrRetenu.Size = new System.Drawing.Size(986, 18);
            this.lblNbrRetenu.TabIndex = 2;
            this.lblNbrRetenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlsFicheRetenue
            // 
            this.tlsFicheRetenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsFicheRetenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton8,
            this.toolStripLabel1,
            this.toolStripSeparator9,
            this.cmdDetailsRetenu,
            this.toolStripSeparator1,
            this.cmdSupprimerRetenu,
            this.toolStripSeparator2,
            this.cmdRechercherRetenu,
            this.toolStripSeparator3,
            this.cmdRetirerRetenu});
            this.tlsFicheRetenue.Location = new System.Drawing.Point(3, 16);
            this.tlsFicheRetenue.Name = "tlsFicheRetenue";
            this.tlsFicheRetenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlsFicheRetenue.Size = new System.Drawing.Size(986, 27);
            this.tlsFicheRetenue.TabIndex = 0;
            this.tlsFicheRetenue.Text = "tlsFicheRetenue";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::WEBCONTACT.Properties.Resources.Floppy_20;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(85, 24);
            this.toolStripButton8.Text = "Enregistrer";
            this.toolStripButton8.ToolTipText = "Enregistrer les fiches retenues dans le dossier";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(180, 24);
            this.toolStripLabel1.Text = "Double-clic : détail de la fiche";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 27);
            // 
            // cmdDetailsRetenu
            // 
            this.cmdDetailsRetenu.Image = global::WEBCONTACT.Properties.Resources.DétailFiche20;
            this.cmdDetailsRetenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdDetailsRetenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDetailsRetenu.Name = "cmdDetailsRetenu";
            this.cmdDetailsRetenu.Size = new System.Drawing.Size(66, 24);
            this.cmdDetailsRetenu.Text = "Détails";
            this.cmdDetailsRetenu.ToolTipText = "Afficher le détail de la fiche sélectionnée";
            this.cmdDetailsRetenu.Click += new System.EventHandler(this.cmdDetailsRetenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // cmdSupprimerRetenu
            // 
            this.cmdSupprimerRetenu.Image = global::WEBCONTACT.Properties.Resources.deleteFiche120;
            this.cmdSupprimerRetenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdSupprimerRetenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSupprimerRetenu.Name = "cmdSupprimerRetenu";
            this.cmdSupprimerRetenu.Size = new System.Drawing.Size(83, 24);
            this.cmdSupprimerRetenu.Text = "Supprimer";
            this.cmdSupprimerRetenu.ToolTipText = "Supprimer du dossier les fiches sélectionnées";
            this.cmdSupprimerRetenu.Click += new System.EventHandler(this.cmdSupprimerRetenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // cmdRechercherRetenu
            // 
            this.cmdRechercherRetenu.Image = global::WEBCONTACT.Properties.Resources.search20;
            this.cmdRechercherRetenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdRechercherRetenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRechercherRetenu.Name = "cmdRechercherRetenu";
            this.cmdRechercherRetenu.Size = new System.Drawing.Size(86, 24);
            this.cmdRechercherRetenu.Text = "Rechercher";
            this.cmdRechercherRetenu.ToolTipText = "Recherche rapide dans les fiches retenues";
            this.cmdRechercherRetenu.Click += new System.EventHandler(this.cmdRechercherRetenu_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // cmdRetirerRetenu
            // 
            this.cmdRetirerRetenu.Image = global::WEBCONTACT.Properties.Resources.Retirer20;
            this.cmdRetirerRetenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdRetirerRetenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRetirerRetenu.Name = "cmdRetirerRetenu";
            this.cmdRetirerRetenu.Size = new System.Drawing.Size(64, 24);
            this.cmdRetirerRetenu.Text = "Retirer";
            this.cmdRetirerRetenu.ToolTipText = "Passer les fiches sélectionnées dans les fiches retirées";
            this.cmdRetirerRetenu.Click += new System.EventHandler(this.cmdRetirerRetenu_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lstFicheretire);
            this.groupBox5.Controls.Add(this.lblNbRetirer);
            this.groupBox5.Controls.Add(this.tlsFicheretiree);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(992, 232);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Fiches retirées (doublons)";
            // 
            // lstFicheretire
            // 
            this.lstFicheretire.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clnom,
            this.clAdr,
            this.clCodePostal,
            this.clVille,
            this.clTelephone1,
            this.clTelephone2r,
            this.clMobiler,
            this.clFax,
            this.clMail,
            this.colSiteweb,
            this.clannonce});
            this.lstFicheretire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFicheretire.FullRowSelect = true;
            this.lstFicheretire.GridLines = true;
            this.lstFicheretire.HideSelection = false;
            this.lstFicheretire.Location = new System.Drawing.Point(3, 43);
            this.lstFicheretire.MultiSelect = true;
            this.lstFicheretire.Name = "lstFicheretire";
            this.lstFicheretire.Size = new System.Drawing.Size(986, 168);
            this.lstFicheretire.TabIndex = 1;
            this.lstFicheretire.UseCompatibleStateImageBehavior = false;
            this.lstFicheretire.View = System.Windows.Forms.View.Details;
            this.lstFicheretire.DoubleClick += new System.EventHandler(this.lstFicheretire_DoubleClick);
            // 
            // clnom
            // 
            this.clnom.Text = "Nom";
            this.clnom.Width = 160;
            // 
            // clAdr
            // 
            this.clAdr.Text = "Adresse";
            this.clAdr.Width = 160;
            // 
            // clCodePostal
            // 
            this.clCodePostal.Text = "Code Postal";
            this.clCodePostal.Width = 75;
            // 
            // clVille
            // 
            this.clVille.Text = "Ville";
            this.clVille.Width = 110;
            // 
            // clTelephone1
            // 
            this.clTelephone1.Text = "Téléphone 1";
            this.clTelephone1.Width = 90;
            // 
            // clTelephone2r
            // 
            this.clTelephone2r.Text = "Téléphone 2";
            this.clTelephone2r.Width = 90;
            // 
            // clMobiler
            // 
            this.clMobiler.Text = "Mobile";
            this.clMobiler.Width = 90;
            // 
            // clFax
            // 
            this.clFax.Text = "Télécopie";
            this.clFax.Width = 90;
            // 
            // clMail
            // 
            this.clMail.Text = "Email";
            this.clMail.Width = 140;
            // 
            // colSiteweb
            // 
            this.colSiteweb.Text = "Site Web";
            this.colSiteweb.Width = 140;
            // 
            // clannonce
            // 
            this.clannonce.Text = "Annonce";
            this.clannonce.Width = 220;
            // 
            // lblNbRetirer
            // 
            this.lblNbRetirer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNbRetirer.Location = new System.Drawing.Point(3, 211);
            this.lblNbRetirer.Name = "lblNbRetirer";
            this.lblNbRetirer.Size = new System.Drawing.Size(986, 18);
            this.lblNbRetirer.TabIndex = 2;
            this.lblNbRetirer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlsFicheretiree
            // 
            this.tlsFicheretiree.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsFicheretiree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdRecupererRetirer,
            this.toolStripSeparator8,
            this.toolStripButton2,
            this.toolStripSeparator5,
            this.cmdSupprimerRetire,
            this.toolStripSeparator6,
            this.cmdRechRetire});
            this.tlsFicheretiree.Location = new System.Drawing.Point(3, 16);
            this.tlsFicheretiree.Name = "tlsFicheretiree";
            this.tlsFicheretiree.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlsFicheretiree.Size = new System.Drawing.Size(986, 27);
            this.tlsFicheretiree.TabIndex = 0;
            this.tlsFicheretiree.Text = "tlsFicheretiree";
            // 
            // cmdRecupererRetirer
            // 
            this.cmdRecupererRetirer.Image = global::WEBCONTACT.Properties.Resources.Recuperer20;
            this.cmdRecupererRetirer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdRecupererRetirer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRecupererRetirer.Name = "cmdRecupererRetirer";
            this.cmdRecupererRetirer.Size = new System.Drawing.Size(81, 24);
            this.cmdRecupererRetirer.Text = "Récupérer";
            this.cmdRecupererRetirer.ToolTipText = "Remettre les fiches sélectionnées dans les fiches retenues";
            this.cmdRecupererRetirer.Click += new System.EventHandler(this.cmdRecupererRetirer_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::WEBCONTACT.Properties.Resources.DétailFiche20;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(66, 24);
            this.toolStripButton2.Text = "Détails";
            this.toolStripButton2.ToolTipText = "Afficher le détail de la fiche sélectionnée";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // cmdSupprimerRetire
            // 
            this.cmdSupprimerRetire.Image = global::WEBCONTACT.Properties.Resources.deleteFiche120;
            this.cmdSupprimerRetire.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdSupprimerRetire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSupprimerRetire.Name = "cmdSupprimerRetire";
            this.cmdSupprimerRetire.Size = new System.Drawing.Size(83, 24);
            this.cmdSupprimerRetire.Text = "Supprimer";
            this.cmdSupprimerRetire.ToolTipText = "Supprimer du dossier les fiches sélectionnées";
            this.cmdSupprimerRetire.Click += new System.EventHandler(this.cmdSupprimerRetire_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 27);
            // 
            // cmdRechRetire
            // 
            this.cmdRechRetire.Image = global::WEBCONTACT.Properties.Resources.search20;
            this.cmdRechRetire.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdRechRetire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRechRetire.Name = "cmdRechRetire";
            this.cmdRechRetire.Size = new System.Drawing.Size(86, 24);
            this.cmdRechRetire.Text = "Rechercher";
            this.cmdRechRetire.ToolTipText = "Recherche rapide dans les fiches retirées";
            this.cmdRechRetire.Click += new System.EventHandler(this.cmdRechRetire_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 618);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // frmDedoublonnage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 640);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "frmDedoublonnage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dédoublonnage des fiches";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDedoublonnage_FormClosing);
            this.Load += new System.EventHandler(this.frmDedoublonnage_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tlsFicheRetenue.ResumeLayout(false);
            this.tlsFicheRetenue.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tlsFicheretiree.ResumeLayout(false);
            this.tlsFicheretiree.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
