namespace WEBCONTACT
{
    partial class frmjournal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmjournal));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tool_visualiser = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.racourciApercu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_imp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_enrg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_quit = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.list_journal = new System.Windows.Forms.ListView();
            this.col_nomOpe = new System.Windows.Forms.ColumnHeader();
            this.col_date = new System.Windows.Forms.ColumnHeader();
            this.fichAdr = new System.Windows.Forms.ColumnHeader();
            this.col_nbfich = new System.Windows.Forms.ColumnHeader();
            this.col_doc = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sauvegarderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.visualiserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.apercuAvantImpression = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_aide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_visualiser,
            this.toolStripSeparator1,
            this.racourciApercu,
            this.toolStripSeparator5,
            this.tool_imp,
            this.toolStripSeparator2,
            this.tool_enrg,
            this.toolStripSeparator3,
            this.tool_quit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(720, 31);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 0;
            // 
            // tool_visualiser
            // 
            this.tool_visualiser.Image = ((System.Drawing.Image)(resources.GetObject("tool_visualiser.Image")));
            this.tool_visualiser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_visualiser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_visualiser.Name = "tool_visualiser";
            this.tool_visualiser.Size = new System.Drawing.Size(79, 28);
            this.tool_visualiser.Text = "Visualiser";
            this.tool_visualiser.ToolTipText = "Visualiser le fichier des adresses";
            this.tool_visualiser.Click += new System.EventHandler(this.tool_visualiser_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // racourciApercu
            // 
            this.racourciApercu.Image = global::WEBCONTACT.Properties.Resources._030_print_preview_24;
            this.racourciApercu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.racourciApercu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.racourciApercu.Name = "racourciApercu";
            this.racourciApercu.Size = new System.Drawing.Size(69, 28);
            this.racourciApercu.Text = "Aperçu";
            this.racourciApercu.ToolTipText = "Aperçu avant impression";
            this.racourciApercu.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // tool_imp
            // 
            this.tool_imp.Image = global::WEBCONTACT.Properties.Resources.Printer_Blue_24;
            this.tool_imp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_imp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_imp.Name = "tool_imp";
            this.tool_imp.Size = new System.Drawing.Size(77, 28);
            this.tool_imp.Text = "Imprimer";
            this.tool_imp.ToolTipText = "Imprimer le journal";
            this.tool_imp.Click += new System.EventHandler(this.tool_imp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // tool_enrg
            // 
            this.tool_enrg.Image = global::WEBCONTACT.Properties.Resources.Floppy_24;
            this.tool_enrg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_enrg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_enrg.Name = "tool_enrg";
            this.tool_enrg.Size = new System.Drawing.Size(93, 28);
            this.tool_enrg.Text = "Sauvegarder";
            this.tool_enrg.ToolTipText = "Enregistrer le journal";
            this.tool_enrg.Click += new System.EventHandler(this.tool_enrg_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // tool_quit
            // 
            this.tool_quit.Image = ((System.Drawing.Image)(resources.GetObject("tool_quit.Image")));
            this.tool_quit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tool_quit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_quit.Name = "tool_quit";
            this.tool_quit.Size = new System.Drawing.Size(61, 28);
            this.tool_quit.Text = "Fermer";
            this.tool_quit.ToolTipText = "Fermer la fenêtre";
            this.tool_quit.Click += new System.EventHandler(this.tool_quit_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Mail.png");
            this.imageList1.Images.SetKeyName(1, "Mail-ok.png");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // printDialog1
            // 
            this.printDialog1.AllowPrintToFile = false;
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.ShowNetwork = false;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Journal d'envoi des mailing fax";
            this.printDocument1.OriginAtMargins = true;
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 420);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(720, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.list_journal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 365);
            this.panel1.TabIndex = 3;
            // 
            // list_journal
            // 
            this.list_journal.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.list_journal.AllowColumnReorder = true;
            this.list_journal.BackColor = System.Drawing.SystemColors.Window;
            this.list_journal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_nomOpe,
            this.col_date,
            this.fichAdr,
            this.col_nbfich,
            this.col_doc});
            this.list_journal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list_journal.FullRowSelect = true;
            this.list_journal.GridLines = true;
            this.list_journal.HideSelection = false;
            this.list_journal.Location = new System.Drawing.Point(0, 0);
            this.list_journal.MultiSelect = false;
            this.list_journal.Name = "list_journal";
            this.list_journal.ShowItemToolTips = true;
            this.list_journal.Size = new System.Drawing.Size(720, 365);
            this.list_journal.SmallImageList = this.imageList1;
            this.list_journal.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.list_journal.TabIndex = 2;
            this.list_journal.UseCompatibleStateImageBehavior = false;
            this.list_journal.View = System.Windows.Forms.View.Details;
            this.list_journal.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.list_journal_MouseDoubleClick);
            // 
            // col_nomOpe
            // 
            this.col_nomOpe.Text = "Nom Opération";
            this.col_nomOpe.Width = 106;
            // 
            // col_date
            // 
            this.col_date.Text = "Date Envoi";
            this.col_date.Width = 119;
            // 
            // fichAdr
            // 
            this.fichAdr.Text = "Fichier Adresses";
            this.fichAdr.Width = 208;
            // 
            // col_nbfich
            // 
            this.col_nbfich.Text = "Nombre de Fiches";
            this.col_nbfich.Width = 104;
            // 
            // col_doc
            // 
            this.col_doc.Text = "Pieces jointes";
            this.col_doc.Width = 150;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.menu_aide});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(720, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sauvegarderToolStripMenuItem,
            this.toolStripSeparator8,
            this.visualiserToolStripMenuItem,
            this.toolStripSeparator7,
            this.apercuAvantImpression,
            this.imprimerToolStripMenuItem,
            this.toolStripSeparator6,
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // sauvegarderToolStripMenuItem
            // 
            this.sauvegarderToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.Floppy_20;
            this.sauvegarderToolStripMenuItem.Name = "sauvegarderToolStripMenuItem";
            this.sauvegarderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.sauvegarderToolStripMenuItem.Size = new System.Drawing.Size(193, 30);
            this.sauvegarderToolStripMenuItem.Text = "Sauvegarder";
            this.sauvegarderToolStripMenuItem.Click += new System.EventHandler(this.sauvegarderToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(190, 6);
            // 
            // visualiserToolStripMenuItem
            // 
            this.visualiserToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.DétailFiche20;
            this.visualiserToolStripMenuItem.Name = "visualiserToolStripMenuItem";
            this.visualiserToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.visualiserToolStripMenuItem.Size = new System.Drawing.Size(193, 30);
            this.visualiserToolStripMenuItem.Text = "Visualiser";
            this.visualiserToolStripMenuItem.Click += new System.EventHandler(this.visualiserToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(190, 6);
            // 
            // apercuAvantImpression
            // 
            this.apercuAvantImpression.Image = global::WEBCONTACT.Properties.Resources._030_print_preview_24;
            this.apercuAvantImpression.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.apercuAvantImpression.Name = "apercuAvantImpression";
            this.apercuAvantImpression.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.apercuAvantImpression.Size = new System.Drawing.Size(193, 30);
            this.apercuAvantImpression.Text = "Aperçu";
            this.apercuAvantImpression.Click += new System.EventHandler(this.aperçuAvantImpressionToolStripMenuItem_Click);
            // 
            // imprimerToolStripMenuItem
            // 
            this.imprimerToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.Printer_Blue_20;
            this.imprimerToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.imprimerToolStripMenuItem.Name = "imprimerToolStripMenuItem";
            this.imprimerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.imprimerToolStripMenuItem.Size = new System.Drawing.Size(193, 30);
            this.imprimerToolStripMenuItem.Text = "Imprimer";
            this.imprimerToolStripMenuItem.Click += new System.EventHandler(this.imprimerToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(190, 6);
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Image = global::WEBCONTACT.Properties.Resources.exit20;
            this.quitterToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(193, 30);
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
            // frmjournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 442);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmjournal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Journal des envois de mailing fax";
            this.Load += new System.EventHandler(this.frmjournal_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tool_imp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tool_visualiser;
        private System.Windows.Forms.ToolStripButton tool_enrg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton tool_quit;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripButton racourciApercu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView list_journal;
        private System.Windows.Forms.ColumnHeader col_nomOpe;
        private System.Windows.Forms.ColumnHeader col_date;
        private System.Windows.Forms.ColumnHeader fichAdr;
        private System.Windows.Forms.ColumnHeader col_nbfich;
        private System.Windows.Forms.ColumnHeader col_doc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sauvegarderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualiserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apercuAvantImpression;
        private System.Windows.Forms.ToolStripMenuItem imprimerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menu_aide;
    }
}
