/*
 * Lets the user pick contact folders from a Jet database, builds a recipient list from their
 * non-empty Email fields, and mails a formatted message to each recipient in turn. On load the
 * form lists every user table that holds rows, with its record count. Checking folders and
 * pressing Afficher fills the recipient list, from which entries can be removed or inspected.
 * Sending converts the editor's RTF to HTML through mef and queues one message with SendAsync; the
 * SendCompleted handler then starts the next one, using the shared index i, until the list is
 * exhausted. A modal progress dialog stays open meanwhile, its bar advanced by a one-second timer,
 * while sender and SMTP host come from a %-separated registry value.
 */
namespace WEBCONTACT
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Net.Mail;

    public class frmEmailing : Form
    {
        private IContainer components;
        private MenuStrip bar_menu;
        private ToolStrip bar_outil;
        private StatusStrip bar_statut;
        private ToolStripButton outil_envoyer;
        private ToolStripButton btn_config;
        private ToolStripButton outil_fermer;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem editionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private GroupBox groupBox4;
        private ImageList imageList1;
        private TextBox txt_obj;
        private Label label1;
        private Timer timer1;
        private Panel panel1;
        private ToolStripButton outil_coller;
        private ToolStripButton outil_couper;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox outil_police;
        private ToolStripButton outil_copier;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton outil_aliggauche;
        private ToolStripButton outil_centrer;
        private ToolStripButton outil_aligndroite;
        private ToolStripButton outil_couleur;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton outil_gras;
        private ToolStripButton outil_italic;
        private ToolStripButton outil_souligner;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox outil_taillepolice;
        private RichTextBox rtb_msg;
        private ToolStrip outil_traitement;
        private ToolStripMenuItem menu_envoyer;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem menu_config;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem menu_quitter;
        private ToolStripMenuItem menu_copier;
        private ToolStripMenuItem menu_couper;
        private ToolStripMenuItem menu_selectall;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton outil_aide;
        private ToolStripMenuItem menu_afficher;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem menu_coller;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton outil_annuler;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem menu_annuler;
        private ToolStripMenuItem menu_refaire;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel3;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton outil_image;
        private ToolStripMenuItem menu_insimage;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton outil_refaire;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private GroupBox groupBox1;
        private ListView listdossier;
        private ColumnHeader col_dossier;
        private ColumnHeader col_nb_fiches;
        private GroupBox groupBox2;
        private Label lbl_nbfiches;
        private Button btn_retire;
        private Button btn_detail;
        private ListView listdest;
        private ColumnHeader col_nom;
        private ColumnHeader col_email;
        private Button btn_afficher;
        /// <summary>
        /// Created in the Load handler only when a connection string was given; each method opens
        /// it just for its own queries and closes it again, so it is normally closed between calls.
        /// </summary>
        private OleDbConnection cnx;
        /// <summary>
        /// Shared counter: during Load it counts installed font families, then emettre_mail resets
        /// it to 0 and it becomes the index of the recipient being mailed, advanced by
        /// MailSendCompleted.
        /// </summary>
        private int i;
        /// <summary>
        /// Set during Load to the loop position at which a family named exactly "Microsoft sans
        /// serif" is met.
        /// </summary>
        private int k;
        /// <summary>
        /// Schema rows of the database's user tables; column 2 of each row is the table name, shown
        /// as the folder name.
        /// </summary>
        private DataTable t;
        /// <summary>
        /// Searched by voirdetailfiche instead of a database query when connexionbase is empty;
        /// column 0 is matched against the name and column 5 against the email.
        /// </summary>
        private DataTable tabfiltre;
        /// <summary>
        /// Total record count of the folders last displayed, kept so btn_retire_Click can rewrite
        /// the "shown / total" label.
        /// </summary>
        private int nb_total;
        /// <summary>
        /// Message of the send in progress; each EnvoyerEmail call replaces it and
        /// MailSendCompleted disposes the finished one.
        /// </summary>
        private MailMessage mail;
        /// <summary>
        /// Formatting helper bound to rtb_msg in Load; every edit command and the RTF-to-HTML
        /// conversion of the mail body go through it, so it must exist before any of them run.
        /// </summary>
        private Mise_en_form_richtextbox mef;
        /// <summary>
        /// Database path appended to the provider string; when empty, Load lists no folders.
        /// </summary>
        private string connexionbase = "";

        /// <summary>
        /// One client is reused for every recipient, and an SmtpClient accepts only one pending
        /// SendAsync at a time, so each next send is started only from the completion handler.
        /// </summary>
        SmtpClient smtp = new SmtpClient();
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER from which EnvoyerEmail reads the infoConfig
        /// value.
        /// </summary>
        string cheminCle = @"Software\Pelrolix\webcontact\Config";
        delegate void envoiMail();

        /// <summary>
        /// Progress dialog; emettre_mail replaces it with a new instance before each mailing, and
        /// EnvoyerEmail, the timer and MailSendCompleted update its label and bar.
        /// </summary>
        frmprgr_emailing frmprgr = new frmprgr_emailing();

        /// <summary>
        /// Leaves connexionbase empty and does not attach MailSendCompleted to the client's
        /// SendCompleted event.
        /// </summary>
        public frmEmailing()
            => this.InitializeComponent();

        /// <summary>
        /// Stores the database path for Load and attaches MailSendCompleted, which drives the
        /// recipient-by-recipient sending.
        /// </summary>
        public frmEmailing(string chaineconnexion)
        {
            this.InitializeComponent();
            this.connexionbase = chaineconnexion;
            smtp.SendCompleted += new SendCompletedEventHandler(MailSendCompleted);
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the image list and the timer,
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: folder list and recipient list side by side above the message editor
        /// and its formatting toolbar. Envoyer, Afficher, Détails and Rétirer start disabled and
        /// are enabled by the list handlers. The folder list raises ItemCheck, the right-align
        /// button calls outil_justifier_Click, and timer1 ticks every 1000 ms once EnvoyerEmail
        /// enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEmailing));
            this.bar_menu = new MenuStrip();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.menu_envoyer = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.menu_config = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.menu_quitter = new ToolStripMenuItem();
            this.editionToolStripMenuItem = new ToolStripMenuItem();
            this.menu_afficher = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.menu_annuler = new ToolStripMenuItem();
            this.menu_refaire = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menu_copier = new ToolStripMenuItem();
            this.menu_couper = new ToolStripMenuItem();
            this.menu_coller = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.menu_selectall = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.menu_insimage = new ToolStripMenuItem();
            this.bar_outil = new ToolStrip();
            this.outil_envoyer = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btn_config = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.outil_fermer = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.outil_aide = new ToolStripButton();
            this.bar_statut = new StatusStrip();
            this.imageList1 = new ImageList(this.components);
            this.groupBox4 = new GroupBox();
            this.panel1 = new Panel();
            this.outil_traitement = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.outil_police = new ToolStripComboBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.outil_taillepolice = new ToolStripComboBox();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.outil_annuler = new ToolStripButton();
            this.toolStripLabel3 = new ToolStripLabel();
            this.outil_refaire = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.outil_gras = new ToolStripButton();
            this.outil_souligner = new ToolStripButton();
            this.outil_italic = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.outil_couleur = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.outil_copier = new ToolStripButton();
            this.outil_couper = new ToolStripButton();
            this.outil_coller = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.outil_aliggauche = new ToolStripButton();
            this.outil_centrer = new ToolStripButton();
            this.outil_aligndroite = new ToolStripButton();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.outil_image = new ToolStripButton();
            this.rtb_msg = new RichTextBox();
            this.txt_obj = new TextBox();
            this.label1 = new Label();
            this.timer1 = new Timer(this.components);
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.btn_afficher = new Button();
            this.listdossier = new ListView();
            this.col_dossier = new ColumnHeader();
            this.col_nb_fiches = new ColumnHeader();
            this.groupBox2 = new GroupBox();
            this.lbl_nbfiches = new Label();
            this.btn_retire = new Button();
            this.btn_detail = new Button();
            this.listdest = new ListView();
            this.col_nom = new ColumnHeader();
            this.col_email = new ColumnHeader();
            this.bar_menu.SuspendLayout();
            this.bar_outil.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.outil_traitement.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar_menu
            // 
            this.bar_menu.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem1,
                this.editionToolStripMenuItem});
            this.bar_menu.Location = new Point(0, 0);
            this.bar_menu.Name = "bar_menu";
            this.bar_menu.Size = new Size(759, 24);
            this.bar_menu.TabIndex = 0;
            this.bar_menu.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                this.menu_envoyer,
                this.toolStripSeparator7,
                this.menu_config,
                this.toolStripSeparator9,
                this.menu_quitter});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(50, 20);
            this.toolStripMenuItem1.Text = "Fichier";
            // 
            // menu_envoyer
            // 
            this.menu_envoyer.Enabled = false;
            this.menu_envoyer.Image = WEBCONTACT.Properties.Resources.mail_1621;
            this.menu_envoyer.Name = "menu_envoyer";
            this.menu_envoyer.ShortcutKeys = Keys.Alt | Keys.E;
            this.menu_envoyer.Size = new Size(174, 26);
            this.menu_envoyer.Text = "Envoyer";
            this.menu_envoyer.Click += new EventHandler(this.menu_envoyer_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(171, 6);
            // 
            // menu_config
            // 
            this.menu_config.Image = WEBCONTACT.Properties.Resources.Configuer_Parametres20;
            this.menu_config.ImageScaling = ToolStripItemImageScaling.None;
            this.menu_config.Name = "menu_config";
            this.menu_config.ShortcutKeys = Keys.Alt | Keys.F;
            this.menu_config.Size = new Size(174, 26);
            this.menu_config.Text = "Configurer";
            this.menu_config.Click += new EventHandler(this.menu_config_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(171, 6);
            // 
            // menu_quitter
            // 
            this.menu_quitter.Image = WEBCONTACT.Properties.Resources.exit20;
            this.menu_quitter.ImageScaling = ToolStripItemImageScaling.None;
            this.menu_quitter.Name = "menu_quitter";
            this.menu_quitter.ShortcutKeys = Keys.Control | Keys.Q;
            this.menu_quitter.Size = new Size(174, 26);
            this.menu_quitter.Text = "Quitter";
            this.menu_quitter.Click += new EventHandler(this.menu_quitter_Click);
            // 
            // editionToolStripMenuItem
            // 
            this.editionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.menu_afficher,
                this.toolStripSeparator13,
                this.menu_annuler,
                this.menu_refaire,
                this.toolStripSeparator1,
                this.menu_copier,
                this.menu_couper,
                this.menu_coller,
                this.toolStripSeparator3,
                this.menu_selectall,
                this.toolStripSeparator14,
                this.menu_insimage});
            this.editionToolStripMenuItem.Name = "editionToolStripMenuItem";
            this.editionToolStripMenuItem.Size = new Size(51, 20);
            this.editionToolStripMenuItem.Text = "Edition";
            // 
            // menu_afficher
            // 
            this.menu_afficher.Image = WEBCONTACT.Properties.Resources.folder_yellow_mydocuments;
            this.menu_afficher.Name = "menu_afficher";
            this.menu_afficher.ShortcutKeys = Keys.Control | Keys.D;
            this.menu_afficher.Size = new Size(227, 22);
            this.menu_afficher.Text = "Afficher destinataires";
            this.menu_afficher.Click += new EventHandler(this.menu_afficher_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(224, 6);
            // 
            // menu_annuler
            // 
            this.menu_annuler.Image = WEBCONTACT.Properties.Resources.repeat;
            this.menu_annuler.Name = "menu_annuler";
            this.menu_annuler.ShortcutKeys = Keys.Control | Keys.Z;
            this.menu_annuler.Size = new Size(227, 22);
            this.menu_annuler.Text = "Annuler";
            this.menu_annuler.Click += new EventHandler(this.menu_annuler_Click);
            // 
            // menu_refaire
            // 
            this.menu_refaire.Image = WEBCONTACT.Properties.Resources.redo;
            this.menu_refaire.Name = "menu_refaire";
            this.menu_refaire.ShortcutKeys = Keys.Control | Keys.Y;
            this.menu_refaire.Size = new Size(227, 22);
            this.menu_refaire.Text = "Retablir";
            this.menu_refaire.Click += new EventHandler(this.menu_refaire_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(224, 6);
            // 
            // menu_copier
            // 
            this.menu_copier.Image = WEBCONTACT.Properties.Resources.copy;
            this.menu_copier.ImageScaling = ToolStripItemImageScaling.None;
            this.menu_copier.Name = "menu_copier";
            this.menu_copier.ShortcutKeys = Keys.Control | Keys.C;
            this.menu_copier.Size = new Size(227, 22);
            this.menu_copier.Text = "Copier";
            this.menu_copier.Click += new EventHandler(this.menu_copier_Click);
            // 
            // menu_couper
            // 
            this.menu_couper.Image = WEBCONTACT.Properties.Resources.cut_2;
            this.menu_couper.ImageScaling = ToolStripItemImageScaling.None;
            this.menu_couper.Name = "menu_couper";
            this.menu_couper.ShortcutKeys = Keys.Control | Keys.X;
            this.menu_couper.Size = new Size(227, 22);
            this.menu_couper.Text = "Couper";
            this.menu_couper.Click += new EventHandler(this.menu_couper_Click);
            // 
            // menu_coller
            // 
            this.menu_coller.Image = WEBCONTACT.Properties.Resources.paste;
            this.menu_coller.ImageScaling = ToolStripItemImageScaling.None;
            this.menu_coller.Name = "menu_coller";
            this.menu_coller.ShortcutKeys = Keys.Control | Keys.V;
            this.menu_coller.Size = new Size(227, 22);
            this.menu_coller.Text = "Coller";
            this.menu_coller.Click += new EventHandler(this.menu_coller_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(224, 6);
            // 
            // menu_selectall
            // 
            this.menu_selectall.Image = WEBCONTACT.Properties.Resources.select_all;
            this.menu_selectall.Name = "menu_selectall";
            this.menu_selectall.ShortcutKeys = Keys.Control | Keys.A;
            this.menu_selectall.Size = new Size(227, 22);
            this.menu_selectall.Text = "Sélectionner tout";
            this.menu_selectall.Click += new EventHandler(this.menu_selectall_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(224, 6);
            // 
            // menu_insimage
            // 
            this.menu_insimage.Image = WEBCONTACT.Properties.Resources.insert_bitmap;
            this.menu_insimage.ImageScaling = ToolStripItemImageScaling.None;
            this.menu_insimage.Name = "menu_insimage";
            this.menu_insimage.ShortcutKeys = Keys.Control | Keys.I;
            this.menu_insimage.Size = new Size(227, 22);
            this.menu_insimage.Text = "Insérer image";
            // 
            // bar_outil
            // 
            this.bar_outil.Items.AddRange(new ToolStripItem[] {
                this.outil_envoyer,
                this.toolStripSeparator2,
                this.btn_config,
                this.toolStripSeparator4,
                this.outil_fermer,
                this.toolStripSeparator12,
                this.outil_aide});
            this.bar_outil.Location = new Point(0, 24);
            this.bar_outil.Name = "bar_outil";
            this.bar_outil.Size = new Size(759, 27);
            this.bar_outil.TabIndex = 1;
            this.bar_outil.Text = "toolStrip1";
            // 
            // outil_envoyer
            // 
            this.outil_envoyer.Enabled = false;
            this.outil_envoyer.Image = WEBCONTACT.Properties.Resources.mail_1621;
            this.outil_envoyer.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_envoyer.ImageTransparentColor = Color.Magenta;
            this.outil_envoyer.Name = "outil_envoyer";
            this.outil_envoyer.Size = new Size(67, 24);
            this.outil_envoyer.Text = "Envoyer";
            this.outil_envoyer.Click += new EventHandler(this.outil_envoyer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 27);
            // 
            // btn_config
            // 
            this.btn_config.Image = WEBCONTACT.Properties.Resources.Configuer_Parametres20;
            this.btn_config.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_config.ImageTransparentColor = Color.Magenta;
            this.btn_config.Name = "btn_config";
            this.btn_config.Size = new Size(96, 24);
            this.btn_config.Text = "Configuration";
            this.btn_config.Click += new EventHandler(this.btn_config_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 27);
            // 
            // outil_fermer
            // 
            this.outil_fermer.Image = WEBCONTACT.Properties.Resources.Cancel1;
            this.outil_fermer.ImageTransparentColor = Color.Magenta;
            this.outil_fermer.Name = "outil_fermer";
            this.outil_fermer.Size = new Size(61, 24);
            this.outil_fermer.Text = "Fermer";
            this.outil_fermer.Click += new EventHandler(this.outil_fermer_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 27);
            // 
            // outil_aide
            // 
            this.outil_aide.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.outil_aide.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.outil_aide.Image = ((Image)(resources.GetObject("outil_aide.Image")));
            this.outil_aide.ImageTransparentColor = Color.Magenta;
            this.outil_aide.Name = "outil_aide";
            this.outil_aide.Size = new Size(23, 24);
            this.outil_aide.Text = "?";
            this.outil_aide.ToolTipText = "Aide";
            // 
            // bar_statut
            // 
            this.bar_statut.Location = new Point(0, 598);
            this.bar_statut.Name = "bar_statut";
            this.bar_statut.Size = new Size(759, 22);
            this.bar_statut.TabIndex = 2;
            this.bar_statut.Text = "statusStrip1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "user16.png");
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.rtb_msg);
            this.groupBox4.Controls.Add(this.txt_obj);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.ForeColor = SystemColors.ActiveCaption;
            this.groupBox4.Location = new Point(12, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(732, 303);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Votre Message";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.outil_traitement);
            this.panel1.ForeColor = SystemColors.ControlText;
            this.panel1.Location = new Point(6, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(720, 33);
            this.panel1.TabIndex = 6;
            // 
            // outil_traitement
            // 
            this.outil_traitement.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel1,
                this.outil_police,
                this.toolStripLabel2,
                this.outil_taillepolice,
                this.toolStripSeparator15,
                this.outil_annuler,
                this.toolStripLabel3,
                this.outil_refaire,
                this.toolStripSeparator10,
                this.outil_gras,
                this.outil_souligner,
                this.outil_italic,
                this.toolStripSeparator5,
                this.outil_couleur,
                this.toolStripSeparator8,
                this.outil_copier,
                this.outil_couper,
                this.outil_coller,
                this.toolStripSeparator6,
                this.outil_aliggauche,
                this.outil_centrer,
                this.outil_aligndroite,
                this.toolStripSeparator11,
                this.outil_image});
            this.outil_traitement.Location = new Point(0, 0);
            this.outil_traitement.Name = "outil_traitement";
            this.outil_traitement.RenderMode = ToolStripRenderMode.Professional;
            this.outil_traitement.Size = new Size(720, 25);
            this.outil_traitement.TabIndex = 0;
            this.outil_traitement.TabStop = true;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = SystemColors.ControlText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(34, 22);
            this.toolStripLabel1.Text = "Police";
            // 
            // outil_police
            // 
            this.outil_police.AutoToolTip = true;
            this.outil_police.DropDownStyle = ComboBoxStyle.DropDownList;
            this.outil_police.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.outil_police.Name = "outil_police";
            this.outil_police.Size = new Size(130, 25);
            this.outil_police.Sorted = true;
            this.outil_police.SelectedIndexChanged += new EventHandler(this.outil_police_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(31, 22);
            this.toolStripLabel2.Text = "Taille";
            // 
            // outil_taillepolice
            // 
            this.outil_taillepolice.AutoToolTip = true;
            this.outil_taillepolice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.outil_taillepolice.Items.AddRange(new object[] {
                "8",
                "9",
                "10",
                "12",
                "14",
                "16",
                "18",
                "20",
                "24",
                "30",
                "36"});
            this.outil_taillepolice.Name = "outil_taillepolice";
            this.outil_taillepolice.Size = new Size(75, 25);
            this.outil_taillepolice.SelectedIndexChanged += new EventHandler(this.outil_taillepolice_SelectedIndexChanged);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(6, 25);
            // 
            // outil_annuler
            // 
            this.outil_annuler.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_annuler.Image = WEBCONTACT.Properties.Resources.repeat;
            this.outil_annuler.ImageTransparentColor = Color.Magenta;
            this.outil_annuler.Name = "outil_annuler";
            this.outil_annuler.Size = new Size(23, 22);
            this.outil_annuler.Text = "Annuler";
            this.outil_annuler.Click += new EventHandler(this.outil_annuler_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(13, 22);
            this.toolStripLabel3.Text = "  ";
            // 
            // outil_refaire
            // 
            this.outil_refaire.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_refaire.Image = WEBCONTACT.Properties.Resources.redo;
            this.outil_refaire.ImageTransparentColor = Color.Magenta;
            this.outil_refaire.Name = "outil_refaire";
            this.outil_refaire.Size = new Size(23, 22);
            this.outil_refaire.Text = "Retablir";
            this.outil_refaire.Click += new EventHandler(this.outil_refaire_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 25);
            // 
            // outil_gras
            // 
            this.outil_gras.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_gras.Image = WEBCONTACT.Properties.Resources.bold;
            this.outil_gras.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_gras.ImageTransparentColor = Color.Magenta;
            this.outil_gras.Name = "outil_gras";
            this.outil_gras.Size = new Size(23, 22);
            this.outil_gras.Text = "Gras";
            this.outil_gras.Click += new EventHandler(this.outil_gras_Click);
            // 
            // outil_souligner
            // 
            this.outil_souligner.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_souligner.Image = WEBCONTACT.Properties.Resources.underline;
            this.outil_souligner.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_souligner.ImageTransparentColor = Color.Magenta;
            this.outil_souligner.Name = "outil_souligner";
            this.outil_souligner.Size = new Size(23, 22);
            this.outil_souligner.Text = "Souligner";
            this.outil_souligner.Click += new EventHandler(this.outil_souligner_Click);
            // 
            // outil_italic
            // 
            this.outil_italic.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_italic.Image = WEBCONTACT.Properties.Resources.italic;
            this.outil_italic.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_italic.ImageTransparentColor = Color.Magenta;
            this.outil_italic.Name = "outil_italic";
            this.outil_italic.Size = new Size(23, 22);
            this.outil_italic.Text = "Italique";
            this.outil_italic.Click += new EventHandler(this.outil_italic_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            // 
            // outil_couleur
            // 
            this.outil_couleur.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_couleur.Image = WEBCONTACT.Properties.Resources.font_color;
            this.outil_couleur.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_couleur.ImageTransparentColor = Color.Magenta;
            this.outil_couleur.Name = "outil_couleur";
            this.outil_couleur.Size = new Size(23, 22);
            this.outil_couleur.Text = "Couleur du texte";
            this.outil_couleur.Click += new EventHandler(this.outil_couleur_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // outil_copier
            // 
            this.outil_copier.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_copier.Image = WEBCONTACT.Properties.Resources.copy;
            this.outil_copier.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_copier.ImageTransparentColor = Color.Magenta;
            this.outil_copier.Name = "outil_copier";
            this.outil_copier.Size = new Size(23, 22);
            this.outil_copier.Text = "Copier";
            this.outil_copier.Click += new EventHandler(this.outil_copier_Click);
            // 
            // outil_couper
            // 
            this.outil_couper.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_couper.Image = WEBCONTACT.Properties.Resources.cut_2;
            this.outil_couper.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_couper.ImageTransparentColor = Color.Magenta;
            this.outil_couper.Name = "outil_couper";
            this.outil_couper.Size = new Size(23, 22);
            this.outil_couper.Text = "Couper";
            this.outil_couper.Click += new EventHandler(this.outil_couper_Click);
            // 
            // outil_coller
            // 
            this.outil_coller.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_coller.Image = WEBCONTACT.Properties.Resources.paste;
            this.outil_coller.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_coller.ImageTransparentColor = Color.Magenta;
            this.outil_coller.Name = "outil_coller";
            this.outil_coller.Size = new Size(23, 22);
            this.outil_coller.Text = "Coller";
            this.outil_coller.Click += new EventHandler(this.outil_coller_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 25);
            // 
            // outil_aliggauche
            // 
            this.outil_aliggauche.Checked = true;
            this.outil_aliggauche.CheckState = CheckState.Checked;
            this.outil_aliggauche.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_aliggauche.Image = WEBCONTACT.Properties.Resources.align_left;
            this.outil_aliggauche.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_aliggauche.ImageTransparentColor = Color.Magenta;
            this.outil_aliggauche.Name = "outil_aliggauche";
            this.outil_aliggauche.Size = new Size(23, 22);
            this.outil_aliggauche.Text = "Aligner à gauche";
            this.outil_aliggauche.Click += new EventHandler(this.outil_aliggauche_Click);
            // 
            // outil_centrer
            // 
            this.outil_centrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_centrer.Image = WEBCONTACT.Properties.Resources.align_center;
            this.outil_centrer.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_centrer.ImageTransparentColor = Color.Magenta;
            this.outil_centrer.Name = "outil_centrer";
            this.outil_centrer.Size = new Size(23, 22);
            this.outil_centrer.Text = "Centrer";
            this.outil_centrer.Click += new EventHandler(this.outil_centrer_Click);
            // 
            // outil_aligndroite
            // 
            this.outil_aligndroite.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.outil_aligndroite.Image = WEBCONTACT.Properties.Resources.align_right;
            this.outil_aligndroite.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_aligndroite.ImageTransparentColor = Color.Magenta;
            this.outil_aligndroite.Name = "outil_aligndroite";
            this.outil_aligndroite.Size = new Size(23, 22);
            this.outil_aligndroite.Text = "Aligner à droite";
            this.outil_aligndroite.Click += new EventHandler(this.outil_justifier_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 25);
            // 
            // outil_image
            // 
            this.outil_image.Image = WEBCONTACT.Properties.Resources.insert_bitmap;
            this.outil_image.ImageScaling = ToolStripItemImageScaling.None;
            this.outil_image.ImageTransparentColor = Color.Magenta;
            this.outil_image.Name = "outil_image";
            this.outil_image.Size = new Size(93, 22);
            this.outil_image.Text = "Insérer image";
            this.outil_image.ToolTipText = "Insérer une image";
            // 
            // rtb_msg
            // 
            this.rtb_msg.AcceptsTab = true;
            this.rtb_msg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtb_msg.AutoWordSelection = true;
            this.rtb_msg.Cursor = Cursors.IBeam;
            this.rtb_msg.EnableAutoDragDrop = true;
            this.rtb_msg.HideSelection = false;
            this.rtb_msg.Location = new Point(6, 84);
            this.rtb_msg.Name = "rtb_msg";
            this.rtb_msg.Size = new Size(720, 213);
            this.rtb_msg.TabIndex = 5;
            this.rtb_msg.TabStop = false;
            this.rtb_msg.SelectionChanged += new EventHandler(this.rtb_msg_SelectionChanged);
            // 
            // txt_obj
            // 
            this.txt_obj.Location = new Point(85, 19);
            this.txt_obj.Name = "txt_obj";
            this.txt_obj.Size = new Size(447, 20);
            this.txt_obj.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(38, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Objet : ";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(0, 66);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Size = new Size(758, 524);
            this.splitContainer1.SplitterDistance = 199;
            this.splitContainer1.TabIndex = 7;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer2.Location = new Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Size = new Size(741, 196);
            this.splitContainer2.SplitterDistance = 353;
            this.splitContainer2.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btn_afficher);
            this.groupBox1.Controls.Add(this.listdossier);
            this.groupBox1.ForeColor = SystemColors.ActiveCaption;
            this.groupBox1.Location = new Point(9, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(337, 190);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dossiers récupérés";
            // 
            // btn_afficher
            // 
            this.btn_afficher.Anchor = AnchorStyles.Bottom;
            this.btn_afficher.Enabled = false;
            this.btn_afficher.ForeColor = SystemColors.ControlText;
            this.btn_afficher.Image = WEBCONTACT.Properties.Resources.folder_yellow_mydocuments_20;
            this.btn_afficher.Location = new Point(124, 156);
            this.btn_afficher.Name = "btn_afficher";
            this.btn_afficher.Size = new Size(87, 28);
            this.btn_afficher.TabIndex = 1;
            this.btn_afficher.Text = "Afficher";
            this.btn_afficher.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_afficher.UseVisualStyleBackColor = true;
            this.btn_afficher.Click += new EventHandler(this.btn_afficher_Click);
            // 
            // listdossier
            // 
            this.listdossier.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listdossier.CheckBoxes = true;
            this.listdossier.Columns.AddRange(new ColumnHeader[] {
                this.col_dossier,
                this.col_nb_fiches});
            this.listdossier.ForeColor = SystemColors.WindowText;
            this.listdossier.GridLines = true;
            this.listdossier.Location = new Point(6, 20);
            this.listdossier.Name = "listdossier";
            this.listdossier.Size = new Size(325, 131);
            this.listdossier.SmallImageList = this.imageList1;
            this.listdossier.Sorting = SortOrder.Ascending;
            this.listdossier.TabIndex = 0;
            this.listdossier.UseCompatibleStateImageBehavior = false;
            this.listdossier.View = View.Details;
            this.listdossier.ItemCheck += new ItemCheckEventHandler(this.listdossier_ItemCheck);
            // 
            // col_dossier
            // 
            this.col_dossier.Text = "Dossiers";
            this.col_dossier.Width = 211;
            // 
            // col_nb_fiches
            // 
            this.col_nb_fiches.Text = "Nombre fiches";
            this.col_nb_fiches.Width = 103;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.lbl_nbfiches);
            this.groupBox2.Controls.Add(this.btn_retire);
            this.groupBox2.Controls.Add(this.btn_detail);
            this.groupBox2.Controls.Add(this.listdest);
            this.groupBox2.ForeColor = SystemColors.ActiveCaption;
            this.groupBox2.Location = new Point(3, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(378, 190);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Destinataires";
            // 
            // lbl_nbfiches
            // 
            this.lbl_nbfiches.AutoSize = true;
            this.lbl_nbfiches.ForeColor = SystemColors.ControlText;
            this.lbl_nbfiches.Location = new Point(124, 7);
            this.lbl_nbfiches.Name = "lbl_nbfiches";
            this.lbl_nbfiches.Size = new Size(0, 13);
            this.lbl_nbfiches.TabIndex = 3;
            // 
            // btn_retire
            // 
            this.btn_retire.Anchor = AnchorStyles.Bottom;
            this.btn_retire.BackgroundImageLayout = ImageLayout.Center;
            this.btn_retire.Enabled = false;
            this.btn_retire.ForeColor = SystemColors.ControlText;
            this.btn_retire.Image = WEBCONTACT.Properties.Resources.delete_16png;
            this.btn_retire.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_retire.Location = new Point(203, 156);
            this.btn_retire.Name = "btn_retire";
            this.btn_retire.Size = new Size(87, 28);
            this.btn_retire.TabIndex = 2;
            this.btn_retire.Text = "Rétirer";
            this.btn_retire.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_retire.UseVisualStyleBackColor = true;
            this.btn_retire.Click += new EventHandler(this.btn_retire_Click);
            // 
            // btn_detail
            // 
            this.btn_detail.Anchor = AnchorStyles.Bottom;
            this.btn_detail.Enabled = false;
            this.btn_detail.ForeColor = SystemColors.ControlText;
            this.btn_detail.Image = WEBCONTACT.Properties.Resources.DétailFiche20;
            this.btn_detail.Location = new Point(81, 156);
            this.btn_detail.Name = "btn_detail";
            this.btn_detail.Size = new Size(87, 28);
            this.btn_detail.TabIndex = 1;
            this.btn_detail.Text = "Détails";
            this.btn_detail.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_detail.UseVisualStyleBackColor = true;
            this.btn_detail.Click += new EventHandler(this.btn_detail_Click);
            // 
            // listdest
            // 
            this.listdest.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listdest.Columns.AddRange(new ColumnHeader[] {
                this.col_nom,
                this.col_email});
            this.listdest.FullRowSelect = true;
            this.listdest.GridLines = true;
            this.listdest.HideSelection = false;
            this.listdest.Location = new Point(6, 20);
            this.listdest.Name = "listdest";
            this.listdest.Size = new Size(366, 131);
            this.listdest.SmallImageList = this.imageList1;
            this.listdest.TabIndex = 0;
            this.listdest.UseCompatibleStateImageBehavior = false;
            this.listdest.View = View.Details;
            this.listdest.SelectedIndexChanged += new EventHandler(this.listdest_SelectedIndexChanged);
            // 
            // col_nom
            // 
            this.col_nom.Text = "Nom";
            this.col_nom.Width = 206;
            // 
            // col_email
            // 
            this.col_email.Text = "Email";
            this.col_email.Width = 150;
            // 
            // frmEmailing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(759, 620);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.bar_statut);
            this.Controls.Add(this.bar_outil);
            this.Controls.Add(this.bar_menu);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.bar_menu;
            this.Name = "frmEmailing";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Envoi emailing";
            this.Load += new EventHandler(this.frmEmailing_Load);
            this.bar_menu.ResumeLayout(false);
            this.bar_menu.PerformLayout();
            this.bar_outil.ResumeLayout(false);
            this.bar_outil.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.outil_traitement.ResumeLayout(false);
            this.outil_traitement.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Lists each table with its row count, fills the font combo with the installed families,
        /// applies the default font and creates mef; an OleDbException shows a connection error and
        /// ends the folder list there, and the font list and mef still follow.
        /// </summary>
        private void frmEmailing_Load(object sender, EventArgs e)
        {
            ListViewItem listdoss;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                OleDbDataReader cnt;
                int i; string table, resultat;
                if (!string.IsNullOrEmpty(connexionbase))
                {
                    // The Jet 4.0 provider receives the stored path as its Data Source.
                    cnx = new OleDbConnection("Provider=Microsoft.Jet.oledb.4.0; Data Source =" +
                    this.connexionbase);
                    // extraireTable opens and closes cnx itself, so the connection is opened again
                    // on the next line for the count queries.
                    t = extraireTable();
                    cnx.Open();
                    for (i = 0; i < t.Rows.Count; i++)
                    {
                        // Image index 1 of imageList1 marks folder items.
                        listdoss = new ListViewItem(t.Rows[i].ItemArray[2].ToString(), 1);
                        table = t.Rows[i].ItemArray[2].ToString();
                        // The table name is bracketed so that names containing spaces are accepted
                        // as an identifier.
                        cmd.CommandText = "SELECT count(*) as NombreEnr FROM [" + table + "];";
                        cmd.Connection = cnx;
                        cnt = cmd.ExecuteReader();
                        cnt.Read();
                        resultat = cnt[0].ToString();
                        // Empty tables are left out, so every listed folder shows a count of at
                        // least 1.
                        if (int.Parse(cnt[0].ToString()) > 0)
                        {
                            listdoss.SubItems.Add(resultat);
                            this.listdossier.Items.Add(listdoss);
                        }
                        // The reader is closed before the same command and connection run the
                        // count for the next table.
                        cnt.Close();
                    }
                    cnx.Close();
                }
            }
            catch (OleDbException)
            {
                // The count's reader is closed with the connection, which Afficher opens again.
                this.cnx.Close();
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_erreurConnexion,
                    WEBCONTACT.Properties.Resources.titre_erreurConnexion,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            InstalledFontCollection ifc = new InstalledFontCollection();
            // The field this.i, not the local i, counts the families here; emettre_mail
            // overwrites it when a mailing starts.
            foreach (FontFamily i1 in ifc.Families)
            {
                if (i1.Name.Equals("Microsoft sans serif"))
                {
                    this.k = this.i;
                }
                this.outil_police.Items.Add(i1.Name);
                ++this.i;
            }
            // Runs once the font combo is filled; mef is bound to the editor afterwards.
            this.initialisePolice();
            this.mef = new Mise_en_form_richtextbox(this.rtb_msg);
        }

        /// <summary>
        /// Sets the editor's current formatting to Microsoft Sans Serif 8 pt, left aligned, and
        /// writes the same defaults into the font and size combos.
        /// </summary>
        private void initialisePolice()
        {
            this.outil_police.SelectedText = "Microsoft Sans Serif";
            this.outil_taillepolice.SelectedText = "8";
            this.rtb_msg.SelectionFont = new Font("Microsoft Sans Serif", 8f);
            this.rtb_msg.SelectionAlignment = HorizontalAlignment.Left;
        }

        /// <summary>
        /// Returns the OLE DB schema rows of user tables only, or null when cnx is null or the
        /// schema query fails, in which case an error message is shown first.
        /// </summary>
        private DataTable extraireTable()
        {
            DataTable dataTable = null;
            try
            {
                if (this.cnx != null)
                {
                    this.cnx.Open();
                    // The four restrictions are catalog, schema, table name and table type; only
                    // the type is set, to TABLE.
                    dataTable = this.cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[4]
                    {
                        null,
                        null,
                        null,
                        "TABLE"
                    });
                    this.cnx.Close();
                }
            }
            catch (OleDbException)
            {
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_erreurConnexion,
                    WEBCONTACT.Properties.Resources.titre_erreurConnexion);
                this.cnx.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Rebuilds the recipient list from every checked folder, reading Nom and Email from rows
        /// whose Email is not empty, and shows "listed / total" where total adds up the record
        /// counts of the checked folders. For example, folders of 10 and 5 records holding 12
        /// non-empty emails give "12 / 15 Contacts". With nothing checked it clears the list and
        /// the label.
        /// </summary>
        private void AfficherDestinataire()
        {
            int num1 = 0;
            ListViewItem listDest, item;
            OleDbCommand oleDbCommand = new OleDbCommand();
            if (this.cnx != null)
            {
                if (this.listdossier.CheckedItems.Count > 0)
                {
                    this.listdest.Items.Clear();
                    for (int index = 0; index < this.listdossier.CheckedItems.Count; ++index)
                    {
                        item = this.listdossier.CheckedItems[index];
                        // The count comes from the folder's second column, so it includes records
                        // skipped below for having no email.
                        num1 += int.Parse(item.SubItems[1].Text);
                        // The connection is opened and closed once per folder.
                        this.cnx.Open();
                        oleDbCommand.CommandText = "select Nom,Email from [" + this.listdossier.CheckedItems[index].Text + "] where Email <> ''";
                        oleDbCommand.Connection = this.cnx;
                        OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                        while (oleDbDataReader.Read())
                        {
                            // Image index 2 marks recipients; name and address are trimmed here,
                            // and these trimmed texts are what gets sent to and matched in the
                            // detail view.
                            listDest = new ListViewItem(oleDbDataReader[0].ToString().Trim(), 2);
                            listDest.SubItems.Add(oleDbDataReader[1].ToString().Trim());
                            this.listdest.Items.Add(listDest);
                        }
                        this.listdest.Update();
                        // Sorting after each folder keeps the merged list in ascending name order,
                        // and the send loop follows this displayed order.
                        this.listdest.Sorting = SortOrder.Ascending;
                        this.listdest.Sort();
                        this.cnx.Close();
                    }
                    this.lbl_nbfiches.Text = this.listdest.Items.Count.ToString() + " / " + num1.ToString() + " Contacts";
                    // Kept for btn_retire_Click, which recomputes the label after removals.
                    this.nb_total = num1;
                    num1 = 0;
                }
                else
                {
                    this.listdest.Items.Clear();
                    this.lbl_nbfiches.Text = "";
                }
                // Sending is available only while at least one recipient is listed.
                if (this.listdest.Items.Count > 0)
                {
                    this.outil_envoyer.Enabled = true;
                    this.menu_envoyer.Enabled = true;
                }
                else
                {
                    this.outil_envoyer.Enabled = false;
                    this.menu_envoyer.Enabled = false;
                }
            }
        }

        private void outil_fermer_Click(object sender, EventArgs e)
            => this.Close();

        /// <summary>
        /// Builds one HTML message for a single recipient and queues it with SendAsync, which
        /// returns at once; MailSendCompleted receives the outcome. The registry value infoConfig
        /// is split on '%': field 0 is the sender address, field 1 the SMTP host and field 2 the
        /// display name. For example, "x%y%z" gives From "z&lt;x&gt;" and host "y". Errors raised
        /// while building or queueing stop the timer, are shown in a message box, and the mailing
        /// moves on through MailSendCompleted.
        /// </summary>
        private void EnvoyerEmail(string nomDest, string adressDest, string obj_msg, string corp_msg)
        {
            try
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(this.cheminCle, false);
                // A missing key throws here, and a missing value yields an empty string, which splits
                // into a single field, so reading fields 1 and 2 then throws: both inside this try.
                string str1 = registryKey.GetValue("infoConfig", "").ToString();
                registryKey.Close();
                mail = new MailMessage();
                string str2 = str1;
                char[] chArray = new char[1] { '%' };
                string[] strArray1 = str2.Split(chArray);
                // Display name and address are joined as "name<address>" and parsed by
                // MailAddress.
                mail.From = new MailAddress(strArray1[2] + "<" + strArray1[0] + ">");
                mail.To.Add(new MailAddress(adressDest, nomDest));
                mail.Subject = obj_msg;
                mail.Body = corp_msg;
                mail.IsBodyHtml = true;
                this.smtp.Host = strArray1[1];
                // The port is always 25; only the host comes from the registry.
                this.smtp.Port = 25;
                // The token travels with the send to the completion event; MailSendCompleted does
                // not read it.
                string userToken = "emailing_" + nomDest;
                // Asks the server for a delivery notification when delivery succeeds.
                mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
                this.smtp.SendAsync(mail, userToken);
                this.frmprgr.lbl_.Text = "Envoi d'email à " + nomDest;
                // The timer steps the progress bar once per second while this send is pending.
                this.timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
                MessageBox.Show(ex.Message, WEBCONTACT.Properties.Resources.titre_emailing, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // No completion will come for a message that was not queued: the mailing goes on
                // to the next recipient, or ends, as after a failed send.
                this.BeginInvoke(new MethodInvoker(() => this.MailSendCompleted(this.smtp, new AsyncCompletedEventArgs(null, false, null))));
            }
        }

        /// <summary>
        /// Runs when the pending send ends. It reports an error or cancellation, then advances i
        /// and either mails the next recipient or closes the progress dialog, which ends the
        /// ShowDialog call in emettre_mail. A failed send still moves on; once the dialog has
        /// answered OK (Annuler), the mailing stops. With three recipients, the first completion
        /// raises i to 1 and mails item 1, the second raises it to 2 and mails item 2, and the third
        /// raises it to 3 and closes the dialog.
        /// </summary>
        private void MailSendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Captured before EnvoyerEmail replaces this.mail with the next message, so the
            // finished one can still be disposed at the end.
            MailMessage mailEnvoye = this.mail;
            // Mono's SendAsyncCancel does not cancel the send, so its completion never says Cancelled:
            // the dialog's OK (Annuler) says it.
            if (e.Error == null && !e.Cancelled && this.frmprgr.DialogResult != DialogResult.OK)
            {
                // On success only the timer stops; the bar keeps its value until the next send
                // resets it.
                this.timer1.Enabled = false;
            }
            else if (e.Error != null)
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
                MessageBox.Show(e.Error.Message, WEBCONTACT.Properties.Resources.titre_emailing, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.smtp.SendAsyncCancel();
            }
            else
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
                MessageBox.Show(WEBCONTACT.Properties.Resources.msg_messageCancel, WEBCONTACT.Properties.Resources.titre_emailing, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            ++this.i;
            if (this.i < this.listdest.Items.Count && this.frmprgr.DialogResult != DialogResult.OK)
            {
                // Subject and body are read from the form again and reconverted to HTML for every
                // recipient rather than cached. Mono raises SendCompleted before the client is free
                // for another SendAsync, so the next send starts once this handler has returned.
                this.BeginInvoke(new MethodInvoker(() => this.EnvoyerEmail(this.listdest.Items[this.i].Text, this.listdest.Items[this.i].SubItems[1].Text, this.txt_obj.Text, this.mef.rtfToHtmlConverter(this.rtb_msg.Rtf))));
                // The bar restarts from zero for the next recipient.
                this.frmprgr.prgr_bar.Value = 0;
            }
            else
            {
                this.frmprgr.Close();
            }
            // Only the finished message is disposed; the next one is built by EnvoyerEmail. There is
            // none when the first message failed before it was made.
            if (mailEnvoye != null) mailEnvoye.Dispose();
        }

        private void outil_envoyer_Click(object sender, EventArgs e)
        {
            this.emettre_mail();
        }

        /// <summary>
        /// Starts a mailing: disables both send commands, resets i to 0, mails the first listed
        /// recipient and shows the progress dialog modally. While ShowDialog runs its message loop,
        /// SendCompleted events are raised on the UI thread and chain the remaining sends until the
        /// last one closes the dialog. The pending send is cancelled only when the dialog returns
        /// OK.
        /// </summary>
        private void emettre_mail()
        {
            this.outil_envoyer.Enabled = false;
            this.menu_envoyer.Enabled = false;
            this.i = 0;
            this.frmprgr = new frmprgr_emailing();
            // Needs at least one listed recipient; the send commands are only enabled when
            // listdest has items.
            this.EnvoyerEmail(
                this.listdest.Items[this.i].SubItems[0].Text,
                this.listdest.Items[this.i].SubItems[1].Text,
                this.txt_obj.Text,
                this.mef.rtfToHtmlConverter(this.rtb_msg.Rtf));
            // Blocks here until MailSendCompleted closes the dialog after the last recipient, or
            // the dialog is closed another way.
            if (this.frmprgr.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // Mono throws when no send is pending (the first one failed to start); .NET does nothing then.
            try { this.smtp.SendAsyncCancel(); } catch (InvalidOperationException) { }

        }

        /// <summary>
        /// Advances the bar one step per tick (every 1000 ms) and stops once Maximum is reached, so
        /// the bar follows elapsed time for the current send.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.frmprgr.prgr_bar.Value >= this.frmprgr.prgr_bar.Maximum)
            {
                return;
            }

            this.frmprgr.prgr_bar.PerformStep();
        }

        /// <summary>
        /// Colours the selection, or the text typed next when nothing is selected; cancelling the
        /// dialog changes nothing.
        /// </summary>
        private void outil_couleur_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.rtb_msg.SelectionColor = colorDialog.Color;

        }

        /// <summary>
        /// Copies the formatting at the caret or selection onto the toolbar: bold, italic,
        /// underline, the three alignment buttons, and the font and size combos. SelectionFont is
        /// null when the selection mixes fonts; the style toggles are then unchecked and both
        /// combos blanked. Any exception is swallowed, so a toolbar refresh never stops the calling
        /// handler.
        /// </summary>
        private void reagit()
        {
            try
            {
                if (this.rtb_msg.SelectionFont != null)
                {
                    this.outil_gras.Checked = this.rtb_msg.SelectionFont.Bold;
                    this.outil_italic.Checked = this.rtb_msg.SelectionFont.Italic;
                    this.outil_souligner.Checked = this.rtb_msg.SelectionFont.Underline;
                    this.outil_aliggauche.Checked = this.rtb_msg.SelectionAlignment == HorizontalAlignment.Left;
                    this.outil_centrer.Checked = this.rtb_msg.SelectionAlignment == HorizontalAlignment.Center;
                    this.outil_aligndroite.Checked = this.rtb_msg.SelectionAlignment == HorizontalAlignment.Right;
                    this.outil_taillepolice.Text = this.rtb_msg.SelectionFont.Size.ToString();
                    this.outil_police.Text = this.rtb_msg.SelectionFont.Name;
                }
                else
                {
                    this.outil_gras.Checked = false;
                    this.outil_italic.Checked = false;
                    this.outil_souligner.Checked = false;
                    this.outil_aliggauche.Checked = this.rtb_msg.SelectionAlignment == HorizontalAlignment.Left;
                    this.outil_centrer.Checked = this.rtb_msg.SelectionAlignment == HorizontalAlignment.Center;
                    this.outil_aligndroite.Checked = this.rtb_msg.SelectionAlignment == HorizontalAlignment.Right;
                    this.outil_taillepolice.Text = "";
                    this.outil_police.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles bold through mef, then refreshes the toolbar so the button matches the new
        /// selection font.
        /// </summary>
        private void outil_gras_Click(object sender, EventArgs e)
        {
            this.mef.Meth_Gras();
            this.reagit();
        }

        private void outil_souligner_Click(object sender, EventArgs e)
        {
            this.mef.Meth_Souligner();
            this.reagit();
        }

        private void outil_italic_Click(object sender, EventArgs e)
        {
            this.mef.Meth_Italique();
            this.reagit();
        }

        private void outil_copier_Click(object sender, EventArgs e)
            => this.mef.Meth_Copier();

        private void outil_couper_Click(object sender, EventArgs e)
            => this.mef.Meth_Couper();

        private void outil_coller_Click(object sender, EventArgs e)
            => this.mef.Meth_Coller();

        /// <summary>
        /// Left-aligns through mef and refreshes the toolbar so exactly one alignment button is
        /// checked.
        /// </summary>
        private void outil_aliggauche_Click(object sender, EventArgs e)
        {
            this.mef.Meth_Gauche();
            this.reagit();
        }

        private void outil_centrer_Click(object sender, EventArgs e)
        {
            this.mef.Meth_Centrer();
            this.reagit();
        }

        /// <summary>
        /// Handler of outil_aligndroite: right-aligns the paragraph through mef and refreshes the
        /// toolbar.
        /// </summary>
        private void outil_justifier_Click(object sender, EventArgs e)
        {
            this.mef.Meth_Droite();
            this.reagit();
        }

        /// <summary>
        /// Applies the chosen family to the selection and keeps its size; with a mixed-font
        /// selection the size is parsed from the size combo, or is the editor's when it is blank. Only
        /// family and size go into the new Font, so bold, italic and underline are not kept.
        /// </summary>
        private void outil_police_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rtb_msg.SelectionFont == null)
            {
                // reagit blanks the size combo over mixed fonts; the editor's own size is taken then.
                float taille;
                this.rtb_msg.SelectionFont = new Font(this.outil_police.Text, float.TryParse(this.outil_taillepolice.Text, out taille) ? taille : this.rtb_msg.Font.Size);
                return;
            }

            this.rtb_msg.SelectionFont = new Font(this.outil_police.Text, this.rtb_msg.SelectionFont.Size);

        }

        /// <summary>
        /// Applies the chosen size and keeps the selection's family; with a mixed-font selection
        /// both come from the combos. As with the family combo, the new Font carries no bold,
        /// italic or underline.
        /// </summary>
        private void outil_taillepolice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rtb_msg.SelectionFont == null)
            {
                this.rtb_msg.SelectionFont = new Font(this.outil_police.Text, float.Parse(this.outil_taillepolice.Text));
                return;
            }

            this.rtb_msg.SelectionFont =
                new Font(this.rtb_msg.SelectionFont.FontFamily, float.Parse(this.outil_taillepolice.Text));


        }

        /// <summary>
        /// Keeps the toolbar in step with every caret move or selection change.
        /// </summary>
        private void rtb_msg_SelectionChanged(object sender, EventArgs e)
        {
            this.reagit();
        }

        /// <summary>
        /// Opens FrmConfig modally; menu_config_Click does the same.
        /// </summary>
        private void btn_config_Click(object sender, EventArgs e)
        {
            WEBCONTACT.FrmConfig frmConfig1 = new FrmConfig();
            frmConfig1.ShowDialog();
        }

        /// <summary>
        /// Shows a read-only detail form for the single selected recipient. With a database it
        /// queries the checked folders in turn for a row matching both name and email and stops at
        /// the first folder that returns one; without a connection string it searches tabfiltre.
        /// Columns are copied by position (0 to 3, 5 to 9 and 14), so the folder tables are read as
        /// sharing that layout. Selecting none or several recipients only shows a message.
        /// </summary>
        private void voirdetailfiche()
        {
            WEBCONTACT.frmDetail frmDetail1 = new frmDetail();
            OleDbDataAdapter oleDbDataAdapter;
            DataTable dataTable1 = new DataTable();
            bool flag = false;
            int index1 = 0;
            try
            {
                if (this.listdest.SelectedItems.Count > 0)
                {
                    if (this.listdest.SelectedItems.Count == 1)
                    {
                        if (!string.IsNullOrEmpty(this.connexionbase))
                        {
                            this.cnx.Open();
                            for (int index2 = 0; index2 < this.listdossier.CheckedItems.Count; ++index2)
                            {
                                // The ? placeholders are bound by position in OLE DB, in the order
                                // the two parameters are added; their names play no part.
                                oleDbDataAdapter = new OleDbDataAdapter("select * from [" + this.listdossier.CheckedItems[index2].Text + "] where Nom = ? and Email = ?", this.cnx);
                                oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@Nom", this.listdest.SelectedItems[0].Text);
                                oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@Email", this.listdest.SelectedItems[0].SubItems[1].Text);
                                // Fill appends to the same table, so the loop stops as soon as any
                                // folder has returned a row.
                                oleDbDataAdapter.Fill(dataTable1);
                                if (dataTable1.Rows.Count > 0)
                                {
                                    break;
                                }
                            }
                            this.cnx.Close();
                            // A recipient whose folder is no longer checked, or not found there,
                            // shows an empty sheet, as in the list-only branch below.
                            if (dataTable1.Rows.Count > 0)
                            {
                                frmDetail1.txtSociete.Text = dataTable1.Rows[0].ItemArray[0].ToString().Trim();
                                frmDetail1.txtAdresse.Text = dataTable1.Rows[0].ItemArray[1].ToString().Trim();
                                frmDetail1.txtCodePostal.Text = dataTable1.Rows[0].ItemArray[2].ToString().Trim();
                                frmDetail1.txtVille.Text = dataTable1.Rows[0].ItemArray[3].ToString().Trim();
                                frmDetail1.txtTelephone1.Text = dataTable1.Rows[0].ItemArray[5].ToString().Trim();
                                frmDetail1.txtTelephone2.Text = dataTable1.Rows[0].ItemArray[6].ToString().Trim();
                                frmDetail1.txtMobile.Text = dataTable1.Rows[0].ItemArray[7].ToString().Trim();
                                frmDetail1.txtTelecopie.Text = dataTable1.Rows[0].ItemArray[8].ToString().Trim();
                                frmDetail1.txtMail.Text = dataTable1.Rows[0].ItemArray[9].ToString().Trim();
                                frmDetail1.txtPresentation.Text = dataTable1.Rows[0].ItemArray[14].ToString().Trim();
                            }
                        }
                        else
                        {
                            for (int index2 = 0; index2 < this.tabfiltre.Rows.Count; ++index2)
                            {
                                // Column 0 is compared with the displayed name and column 5 with
                                // the displayed email, each trimmed first.
                                if (this.tabfiltre.Rows[index2].ItemArray[0].ToString().Trim().Equals(this.listdest.SelectedItems[0].SubItems[0].Text) && this.tabfiltre.Rows[index2].ItemArray[5].ToString().Trim().Equals(this.listdest.SelectedItems[0].SubItems[1].Text))
                                {
                                    flag = true;
                                    index1 = index2;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                frmDetail1.txtSociete.Text = this.tabfiltre.Rows[index1].ItemArray[0].ToString().Trim();
                                frmDetail1.txtAdresse.Text = this.tabfiltre.Rows[index1].ItemArray[1].ToString().Trim();
                                frmDetail1.txtCodePostal.Text = this.tabfiltre.Rows[index1].ItemArray[2].ToString().Trim();
                                frmDetail1.txtVille.Text = this.tabfiltre.Rows[index1].ItemArray[3].ToString().Trim();
                                frmDetail1.txtTelephone1.Text = this.tabfiltre.Rows[index1].ItemArray[5].ToString().Trim();
                                frmDetail1.txtTelephone2.Text = this.tabfiltre.Rows[index1].ItemArray[6].ToString().Trim();
                                frmDetail1.txtMobile.Text = this.tabfiltre.Rows[index1].ItemArray[7].ToString().Trim();
                                frmDetail1.txtTelecopie.Text = this.tabfiltre.Rows[index1].ItemArray[8].ToString().Trim();
                                frmDetail1.txtMail.Text = this.tabfiltre.Rows[index1].ItemArray[9].ToString().Trim();
                                frmDetail1.txtPresentation.Text = this.tabfiltre.Rows[index1].ItemArray[14].ToString().Trim();
                            }
                        }
                        // The fields are disabled so the dialog only displays the record.
                        frmDetail1.txtSociete.Enabled = false;
                        frmDetail1.txtAdresse.Enabled = false;
                        frmDetail1.txtCodePostal.Enabled = false;
                        frmDetail1.txtVille.Enabled = false;
                        frmDetail1.txtTelephone1.Enabled = false;
                        frmDetail1.txtTelephone2.Enabled = false;
                        frmDetail1.txtMobile.Enabled = false;
                        frmDetail1.txtTelecopie.Enabled = false;
                        frmDetail1.txtMail.Enabled = false;
                        frmDetail1.txtPresentation.Enabled = false;
                        frmDetail1.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(WEBCONTACT.Properties.Resources.msg_detailFiche, WEBCONTACT.Properties.Resources.titre_emailing, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.cnx.Close();
                    }
                }
                else
                {
                    MessageBox.Show(WEBCONTACT.Properties.Resources.msg_selectFiche, WEBCONTACT.Properties.Resources.titre_emailing, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.cnx.Close();
                }
            }
            catch (OleDbException)
            {
                this.cnx.Close();
            }
        }

        private void menu_envoyer_Click(object sender, EventArgs e)
            => this.emettre_mail();

        private void menu_config_Click(object sender, EventArgs e)
        {
            WEBCONTACT.FrmConfig frmConfig1 = new FrmConfig();
            frmConfig1.ShowDialog();
        }

        private void menu_quitter_Click(object sender, EventArgs e)
            => this.Close();

        private void menu_copier_Click(object sender, EventArgs e)
            => this.mef.Meth_Copier();

        private void menu_couper_Click(object sender, EventArgs e)
            => this.mef.Meth_Couper();

        private void menu_coller_Click(object sender, EventArgs e)
            => this.mef.Meth_Coller();

        /// <summary>
        /// Selects the whole message through mef.
        /// </summary>
        private void menu_selectall_Click(object sender, EventArgs e)
            => this.mef.Meth_selectall();

        private void menu_afficher_Click(object sender, EventArgs e)
            => this.AfficherDestinataire();

        private string ConvertToHTML(RichTextBox box)
        {
            if (box.Text.Length == 0)
            {
                return string.Empty;
            }

            box.Select(0, 1);
            string str1 = "<HTML>";
            string str2 = box.SelectionColor.ToString();
            bool bold = box.SelectionFont.Bold;
            bool italic = box.SelectionFont.Italic;
            string name = box.SelectionFont.FontFamily.Name;
            int int32 = int.Parse(box.SelectionFont.Size.ToString());
            string str3 = str1 + "<SPAN style= font-family: " + name + "; font-size: " + int32 + "pt; color: " + str2 + ">";
            if (bold)
            {
                str3 += "<B>";
            }

            if (italic)
            {
                str3 += "<I>";
            }

            for (int startIndex = 1; startIndex < box.Text.Length; ++startIndex)
            {
                box.Select(startIndex - 1, 1);
                if (box.SelectionColor.ToString() != str2 || box.SelectionFont.FontFamily.Name != name || box.SelectionFont.Size != int32)
                {
                    str3 = str3 + "</SPAN><SPAN style = font-family: " + box.SelectionFont.FontFamily.Name + "; font-size: " + box.SelectionFont.Size + "pt; color: " + box.SelectionColor + ">";
                }

                if (box.SelectionFont.Bold != bold)
                {
                    str3 = !box.SelectionFont.Bold ? str3 + "</B>" : str3 + "<B>";
                }

                if (box.SelectionFont.Italic != italic)
                {
                    str3 = !box.SelectionFont.Italic ? str3 + "</I>" : str3 + "<I>";
                }

                switch (box.Text.Substring(startIndex - 1, 1))
                {
                    case "\n":
                        str3 += "<BR>";
                        break;
                    case " ":
                        str3 += "&nbsp;";
                        break;
                    default:
                        str3 += box.Text.Substring(startIndex - 1, 1);
                        break;
                }
                str2 = box.SelectionColor.ToString();
                bold = box.SelectionFont.Bold;
                italic = box.SelectionFont.Italic;
                name = box.SelectionFont.FontFamily.Name;
                int32 = int.Parse(box.SelectionFont.Size.ToString());
            }
            if (bold)
            {
                str3 += "</B>";
            }

            if (italic)
            {
                str3 += "</I>";
            }

            string str4 = str3 + "</SPAN></HTML>";
            return str4;
        }

        private void outil_annuler_Click(object sender, EventArgs e)
            => this.mef.Meth_Annuler();

        private void outil_refaire_Click(object sender, EventArgs e)
            => this.mef.Meth_Retablir();

        private void menu_refaire_Click(object sender, EventArgs e)
            => this.mef.Meth_Retablir();

        private void menu_annuler_Click(object sender, EventArgs e)
            => this.mef.Meth_Annuler();

        private void listdossier_ItemChecked(object sender, ItemCheckedEventArgs e)
            => this.btn_afficher.Enabled = true;

        /// <summary>
        /// Enables Détails and Rétirer once something is selected; they are only disabled again by
        /// btn_retire_Click when the list becomes empty.
        /// </summary>
        private void listdest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listdest.SelectedItems.Count <= 0)
            {
                return;
            }

            this.btn_retire.Enabled = true;
            this.btn_detail.Enabled = true;
        }

        private void btn_detail_Click(object sender, EventArgs e)
            => this.voirdetailfiche();

        /// <summary>
        /// Removes every selected recipient and rewrites the "remaining / total" label using
        /// nb_total. Indices are taken from the highest down so that each removal leaves the lower
        /// indices still to remove unchanged: with rows 1 and 3 selected, row 3 goes first, then
        /// row 1. When no recipient remains, detail, remove and both send commands are disabled.
        /// </summary>
        private void btn_retire_Click(object sender, EventArgs e)
        {
            int count = this.listdest.Items.Count;
            for (int index = this.listdest.SelectedIndices.Count - 1; index >= 0; --index)
            {
                this.listdest.Items.RemoveAt(this.listdest.SelectedIndices[index]);
                this.listdest.Update();
                --count;
            }
            this.lbl_nbfiches.Text = count.ToString() + " / " + this.nb_total.ToString() + " Contacts";
            
            if (count != 0)
            {
                return;
            }
            this.btn_detail.Enabled = false;
            this.btn_retire.Enabled = false;
            this.menu_envoyer.Enabled = false;
            this.outil_envoyer.Enabled = false;
        }

        private void btn_envoyer_Click(object sender, EventArgs e)
            => this.emettre_mail();

        /// <summary>
        /// Afficher becomes available at the first check or uncheck in the folder list.
        /// </summary>
        private void listdossier_ItemCheck(object sender, ItemCheckEventArgs e)
            => this.btn_afficher.Enabled = true;

        /// <summary>
        /// Rebuilds the recipient list from the checked folders, as the Edition menu's Afficher
        /// destinataires item does.
        /// </summary>
        private void btn_afficher_Click(object sender, EventArgs e)
            => this.AfficherDestinataire();
    }
}
