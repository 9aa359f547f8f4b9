using System;
using System.Windows.Forms;
using System.Drawing;

namespace WEBCONTACT
{
    partial class FormSendMailingFax
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSendMailingFax));
            this.panel1 = new System.Windows.Forms.Panel();
            this.listeDossiers = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdAfficher = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listeTelecopie = new System.Windows.Forms.ListView();
            this.col_societe = new System.Windows.Forms.ColumnHeader();
            this.col_telecopie = new System.Windows.Forms.ColumnHeader();
            this.cmdSupprimer = new System.Windows.Forms.Button();
            this.cmdVisualiser = new System.Windows.Forms.Button();
            this.cmdParcourir = new System.Windows.Forms.Button();
            this.cmdRetirer = new System.Windows.Forms.Button();
            this.cmdDetail = new System.Windows.Forms.Button();
            this.listeDocum = new System.Windows.Forms.ListView();
            this.col_type = new System.Windows.Forms.ColumnHeader();
            this.col_nom = new System.Windows.Forms.ColumnHeader();
            this.col_taille = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_nbfiches = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.document_joint = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.outil_emettre = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_emettre = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.confgurerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_aide = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listeDossiers);
            this.panel1.Controls.Add(this.cmdAfficher);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(6, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(563, 155);
            this.panel1.TabIndex = 0;
            // 
            // listeDossiers
            // 
            this.listeDossiers.AllowColumnReorder = true;
            this.listeDossiers.CheckBoxes = true;
            this.listeDossiers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listeDossiers.FullRowSelect = true;
            this.listeDossiers.GridLines = true;
            this.listeDossiers.HideSelection = false;
            this.listeDossiers.Location = new System.Drawing.Point(5, 18);
            this.listeDossiers.MultiSelect = false;
            this.listeDossiers.Name = "listeDossiers";
            this.listeDossiers.ShowItemToolTips = true;
            this.listeDossiers.Size = new System.Drawing.Size(456, 133);
            this.listeDossiers.SmallImageList = this.imageList1;
            this.listeDossiers.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listeDossiers.TabIndex = 3;
            this.listeDossiers.UseCompatibleStateImageBehavior = false;
            this.listeDossiers.View = System.Windows.Forms.View.Details;
            this.listeDossiers.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listeDossiers_ItemChecked);
            this.listeDossiers.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listeDossiers_ItemCheck);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Dossiers";
            this.columnHeader1.Width = 297;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nombre de fiches";
            this.columnHeader2.Width = 108;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "user24.png");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "folder.gif");
            this.imageList1.Images.SetKeyName(5, "");
            // 
            // cmdAfficher
            // 
            this.cmdAfficher.CausesValidation = false;
            this.cmdAfficher.Enabled = false;
            this.cmdAfficher.Image = global::WEBCONTACT.Properties.Resources.afficher20;
            this.cmdAfficher.Location = new System.Drawing.Point(467, 61);
            this.cmdAfficher.Name = "cmdAfficher";
            this.cmdAfficher.Size = new System.Drawing.Size(87, 29);
            this.cmdAfficher.TabIndex = 2;
            this.cmdAfficher.Text = "Afficher";
            this.cmdAfficher.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAfficher.UseVisualStyleBackColor = true;
            this.cmdAfficher.Click += new System.EventHandler(this.cmdAfficher_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dossiers à récupérer";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 224);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(737, 8);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listeTelecopie);
            this.panel2.Controls.Add(this.cmdSupprimer);
            this.panel2.Controls.Add(this.cmdVisualiser);
            this.panel2.Controls.Add(this.cmdParcourir);
            this.panel2.Controls.Add(this.cmdRetirer);
            this.panel2.Controls.Add(this.cmdDetail);
            this.panel2.Controls.Add(this.listeDocum);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lbl_nbfiches);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(6, 247);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(729, 228);
            this.panel2.TabIndex = 1;
            // 
            // listeTelecopie
            // 
            this.listeTelecopie.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_societe,
            this.col_telecopie});
            this.listeTelecopie.FullRowSelect = true;
            this.listeTelecopie.GridLines = true;
            this.listeTelecopie.HideSelection = false;
            this.listeTelecopie.LabelWrap = false;
            this.listeTelecopie.Location = new System.Drawing.Point(5, 18);
            this.listeTelecopie.Name = "listeTelecopie";
            this.listeTelecopie.ShowItemToolTips = true;
            this.listeTelecopie.Size = new System.Drawing.Size(356, 171);
            this.listeTelecopie.SmallImageList = this.imageList1;
            this.listeTelecopie.TabIndex = 10;
            this.listeTelecopie.UseCompatibleStateImageBehavior = false;
            this.listeTelecopie.View = System.Windows.Forms.View.Details;
            this.listeTelecopie.SelectedIndexChanged += new System.EventHandler(this.listeTelecopie_SelectedIndexChanged);
            this.listeTelecopie.DoubleClick += new System.EventHandler(this.listeTelecopie_DoubleClick);
            this.listeTelecopie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listeTelecopie_KeyDown);
            // 
            // col_societe
            // 
            this.col_societe.Text = "Société";
            this.col_societe.Width = 220;
            // 
            // col_telecopie
            // 
            this.col_telecopie.Text = "Télécopie";
            this.col_telecopie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_telecopie.Width = 88;
            // 
            // cmdSupprimer
            // 
            this.cmdSupprimer.Enabled = false;
            this.cmdSupprimer.Image = global::WEBCONTACT.Properties.Resources.deleteFiche220;
            this.cmdSupprimer.Location = new System.Drawing.Point(602, 195);
            this.cmdSupprimer.Name = "cmdSupprimer";
            this.cmdSupprimer.Size = new System.Drawing.Size(87, 28);
            this.cmdSupprimer.TabIndex = 9;
            this.cmdSupprimer.Text = "Supprimer";
            this.cmdSupprimer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSupprimer.UseVisualStyleBackColor = true;
            this.cmdSupprimer.Click += new System.EventHandler(this.cmdSupprimer_Click);
            // 
            // cmdVisualiser
            // 
            this.cmdVisualiser.Enabled = false;
            this.cmdVisualiser.Image = global::WEBCONTACT.Properties.Resources.search20;
            this.cmdVisualiser.Location = new System.Drawing.Point(509, 195);
            this.cmdVisualiser.Name = "cmdVisualiser";
            this.cmdVisualiser.Size = new System.Drawing.Size(87, 28);
            this.cmdVisualiser.TabIndex = 8;
            this.cmdVisualiser.Text = "Visualiser";
            this.cmdVisualiser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdVisualiser.UseVisualStyleBackColor = true;
            this.cmdVisualiser.Click += new System.EventHandler(this.cmdVisualiser_Click);
            // 
            // cmdParcourir
            // 
            this.cmdParcourir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdParcourir.Image = global::WEBCONTACT.Properties.Resources.folder_yellow_mydocuments_20;
            this.cmdParcourir.Location = new System.Drawing.Point(393, 195);
            this.cmdParcourir.Name = "cmdParcourir";
            this.cmdParcourir.Size = new System.Drawing.Size(110, 28);
            this.cmdParcourir.TabIndex = 7;
            this.cmdParcourir.Text = "Joindre fichier";
            this.cmdParcourir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdParcourir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdParcourir.UseVisualStyleBackColor = true;
            this.cmdParcourir.Click += new System.EventHandler(this.cmdParcourir_Click);
            // 
            // cmdRetirer
            // 
            this.cmdRetirer.Enabled = false;
            this.cmdRetirer.Image = global::WEBCONTACT.Properties.Resources.deleteFiche220;
            this.cmdRetirer.Location = new System.Drawing.Point(125, 197);
            this.cmdRetirer.Name = "cmdRetirer";
            this.cmdRetirer.Size = new System.Drawing.Size(87, 28);
            this.cmdRetirer.TabIndex = 6;
            this.cmdRetirer.Text = "Retirer";
            this.cmdRetirer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRetirer.UseVisualStyleBackColor = true;
            this.cmdRetirer.Click += new System.EventHandler(this.cmdRetirer_Click);
            // 
            // cmdDetail
            // 
            this.cmdDetail.Enabled = false;
            this.cmdDetail.Image = ((System.Drawing.Image)(resources.GetObject("cmdDetail.Image")));
            this.cmdDetail.Location = new System.Drawing.Point(32, 197);
            this.cmdDetail.Name = "cmdDetail";
            this.cmdDetail.Size = new System.Drawing.Size(87, 28);
            this.cmdDetail.TabIndex = 5;
            this.cmdDetail.Text = "Détail";
            this.cmdDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDetail.UseVisualStyleBackColor = true;
            this.cmdDetail.Click += new System.EventHandler(this.cmdDetail_Click);
            // 
            // listeDocum
            // 
            this.listeDocum.AllowColumnReorder = true;
            this.listeDocum.AllowDrop = true;
            this.listeDocum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_type,
            this.col_nom,
            this.col_taille});
            this.listeDocum.FullRowSelect = true;
            this.listeDocum.GridLines = true;
            this.listeDocum.HideSelection = false;
            this.listeDocum.Location = new System.Drawing.Point(371, 18);
            this.listeDocum.Name = "listeDocum";
            this.listeDocum.ShowItemToolTips = true;
            this.listeDocum.Size = new System.Drawing.Size(351, 171);
            this.listeDocum.SmallImageList = this.imageList1;
            this.listeDocum.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listeDocum.TabIndex = 4;
            this.listeDocum.UseCompatibleStateImageBehavior = false;
            this.listeDocum.View = System.Windows.Forms.View.Details;
            this.listeDocum.SelectedIndexChanged += new System.EventHandler(this.listeDocum_SelectedIndexChanged);
            this.listeDocum.DoubleClick += new System.EventHandler(this.listeDocum_DoubleClick);
            this.listeDocum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listeDocum_KeyDown);
            // 
            // col_type
            // 
            this.col_type.Text = "Type";
            this.col_type.Width = 103;
            // 
            // col_nom
            // 
            this.col_nom.Text = "Nom";
            this.col_nom.Width = 154;
            // 
            // col_taille
            // 
            this.col_taille.Text = "Taille";
            this.col_taille.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_taille.Width = 64;
            // 
            // label4
            // 
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.ImageIndex = 1;
            this.label4.ImageList = this.imageList1;
            this.label4.Location = new System.Drawing.Point(426, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Document(s) joint(s)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_nbfiches
            // 
            this.lbl_nbfiches.AutoSize = true;
            this.lbl_nbfiches.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_nbfiches.Location = new System.Drawing.Point(112, 2);
            this.lbl_nbfiches.Name = "lbl_nbfiches";
            this.lbl_nbfiches.Size = new System.Drawing.Size(75, 15);
            this.lbl_nbfiches.TabIndex = 1;
            this.lbl_nbfiches.Text = "xxx/xxx fiches";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Liste des télécopies ";
            // 
            // document_joint
            // 
            this.document_joint.AddExtension = false;
            this.document_joint.Filter = "Format PDF (*.pdf)|*.pdf|Format Word (*.doc)|*.doc";
            this.document_joint.InitialDirectory = "c:/";
            this.document_joint.Multiselect = true;
            this.document_joint.RestoreDirectory = true;
            this.document_joint.Title = "Envoi de mailing fax - Document joint";
            this.document_joint.FileOk += new System.ComponentModel.CancelEventHandler(this.document_joint_FileOk);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 478);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(747, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(137, 17);
            this.toolStripStatusLabel1.Text = "Envoi du message en cours";
            this.toolStripStatusLabel1.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Step = 5;
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outil_emettre,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripButton2});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(747, 31);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // outil_emettre
            // 
            this.outil_emettre.Enabled = false;
            this.outil_emettre.Image = ((System.Drawing.Image)(resources.GetObject("outil_emettre.Image")));
            this.outil_emettre.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.outil_emettre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outil_emettre.Name = "outil_emettre";
            this.outil_emettre.Size = new System.Drawing.Size(73, 28);
            this.outil_emettre.Text = "Emettre";
            this.outil_emettre.ToolTipText = "Emettre le mail";
            this.outil_emettre.Click += new System.EventHandler(this.outil_emettre_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(86, 28);
            this.toolStripButton4.Text = "Configurer";
            this.toolStripButton4.ToolTipText = "Options d\'envoi des mails";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::WEBCONTACT.Properties.Resources.Cancel1;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(61, 28);
            this.toolStripButton2.Text = "Fermer";
            this.toolStripButton2.ToolTipText = "Fermer la fenêtre";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.menu_aide});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(747, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_emettre,
            this.toolStripSeparator4,
            this.confgurerToolStripMenuItem,
            this.toolStripSeparator5,
            this.toolStripMenuItem2,
            this.toolStripSeparator3,
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // menu_emettre
            // 
            this.menu_emettre.Enabled = false;
            this.menu_emettre.Image = global::WEBCONTACT.Properties.Resources.EnvoyerMail20;
            this.menu_emettre.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menu_emettre.Name = "menu_emettre";
            this.menu_emettre.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.menu_emettre.Size = new System.Drawing.Size(209, 26);
            this.menu_emettre.Text = "Emettre";
            this.menu_emettre.Click += new System.EventHandler(this.menu_emettre_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(206, 6);
            // 
            // confgurerToolStripMenuItem
            // 
            this.confgurerToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.Configuer_Parametres20;
            this.confgurerToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.confgurerToolStripMenuItem.Name = "confgurerToolStripMenuItem";
            this.confgurerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.confgurerToolStripMenuItem.Size = new System.Drawing.Size(209, 26);
            this.confgurerToolStripMenuItem.Text = "Configurer";
            this.confgurerToolStripMenuItem.Click += new System.EventHandler(this.confgurerToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(206, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::WEBCONTACT.Properties.Resources.folder_yellow_mydocuments;
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(209, 26);
            this.toolStripMenuItem2.Text = "Joindre un fichier";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(206, 6);
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.exit20;
            this.quitterToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(209, 26);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // menu_aide
            // 
            this.menu_aide.Name = "menu_aide";
            this.menu_aide.Size = new System.Drawing.Size(24, 20);
            this.menu_aide.Text = "?";
            this.menu_aide.Click += new System.EventHandler(this.menu_aide_Click);
            // 
            // FormSendMailingFax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(747, 500);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormSendMailingFax";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emission mailing fax";
            this.Load += new System.EventHandler(this.FormSendMailingFax_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel panel1;
        private Label label1;
        private Panel panel2;
        private Label label2;
        private Button cmdSupprimer;
        private Button cmdVisualiser;
        private Button cmdParcourir;
        private Button cmdRetirer;
        private Button cmdDetail;
        private ListView listeDocum;
        private Label label4;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox1;
        private ColumnHeader col_societe;
        private ColumnHeader col_telecopie;
        private ColumnHeader col_type;
        private ColumnHeader col_nom;
        private ColumnHeader col_taille;
        private OpenFileDialog document_joint;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ImageList imageList1;
        public Label lbl_nbfiches;
        public ListView listeDossiers;
        public ListView listeTelecopie;
        private ToolStrip toolStrip1;
        private ToolStripButton outil_emettre;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton4;
        private System.Windows.Forms.Timer timer1;
        public Button cmdAfficher;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fichierToolStripMenuItem;
        private ToolStripMenuItem menu_emettre;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem confgurerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem quitterToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem menu_aide;
    }
}
