using System.ComponentModel;

namespace WEBCONTACT
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStripMenuItem envoiEmailing;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            treeView1 = new System.Windows.Forms.TreeView();
            imageList2 = new System.Windows.Forms.ImageList(components);
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            navig_pelrolix = new System.Windows.Forms.WebBrowser();
            listView1 = new System.Windows.Forms.ListView();
            clnNom = new System.Windows.Forms.ColumnHeader();
            clnAdresse = new System.Windows.Forms.ColumnHeader();
            clnCp = new System.Windows.Forms.ColumnHeader();
            clnVille = new System.Windows.Forms.ColumnHeader();
            clnTelephone1 = new System.Windows.Forms.ColumnHeader();
            clnTelephone2 = new System.Windows.Forms.ColumnHeader();
            clnMobile = new System.Windows.Forms.ColumnHeader();
            clnTelecopie = new System.Windows.Forms.ColumnHeader();
            clnEmail = new System.Windows.Forms.ColumnHeader();
            clnSiteWeb = new System.Windows.Forms.ColumnHeader();
            clnAnnonce = new System.Windows.Forms.ColumnHeader();
            clnDossier = new System.Windows.Forms.ColumnHeader();
            contextemenu_liste = new System.Windows.Forms.ContextMenuStrip(components);
            nveau_fiches = new System.Windows.Forms.ToolStripMenuItem();
            modif_fiches = new System.Windows.Forms.ToolStripMenuItem();
            detail_fiche = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            outil_mailingfax = new System.Windows.Forms.ToolStripMenuItem();
            sup_fiche = new System.Windows.Forms.ToolStripMenuItem();
            tout_sup = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            ssmenu_localise = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            ssmenu_ouvrir = new System.Windows.Forms.ToolStripMenuItem();
            ssmenu_exporter = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            copierVers = new System.Windows.Forms.ToolStripMenuItem();
            deplacerVers = new System.Windows.Forms.ToolStripMenuItem();
            barreoutil_liste = new System.Windows.Forms.ToolStrip();
            racourci_ajouter = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            racoursi_modifier = new System.Windows.Forms.ToolStripButton();
            racourci_detail = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            racourci_suprimer = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            apercu_Listview = new System.Windows.Forms.ToolStripButton();
            toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            menu_fichier = new System.Windows.Forms.ToolStripMenuItem();
            nouveauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ssmenu_ouvrirmdb = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            menu_exporter = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            aperçu_menu = new System.Windows.Forms.ToolStripMenuItem();
            menu_imprimer = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            envoyerMailingfaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            journalMaillingFaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            envoiEmailing = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            quitterToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            dossiersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nvDossiers = new System.Windows.Forms.ToolStripMenuItem();
            renommerDossiers = new System.Windows.Forms.ToolStripMenuItem();
            supprimerdossiers = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            propriétésDossiers = new System.Windows.Forms.ToolStripMenuItem();
            outilsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ssmenu_nvEnrgist = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            ssmenu_modif_fiches = new System.Windows.Forms.ToolStripMenuItem();
            ssmenudetails_fiche = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            ssmenu_suprimer = new System.Windows.Forms.ToolStripMenuItem();
            ssmenu_suptout = new System.Windows.Forms.ToolStripMenuItem();
            menu_recherche = new System.Windows.Forms.ToolStripMenuItem();
            rechercheRapideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rechercheAvancéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            filtrerFichesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dédoublonnageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menu_acceServeurs = new System.Windows.Forms.ToolStripMenuItem();
            menu_PagesJaunesfr = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            menu_PagesBlanches = new System.Windows.Forms.ToolStripMenuItem();
            menu_outil = new System.Windows.Forms.ToolStripMenuItem();
            menu_captManuel = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            menu_captAuto = new System.Windows.Forms.ToolStripMenuItem();
            editionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ssmnu_start = new System.Windows.Forms.ToolStripMenuItem();
            ssmu_prec = new System.Windows.Forms.ToolStripMenuItem();
            ssmu_svt = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            ssmnu_stop = new System.Windows.Forms.ToolStripMenuItem();
            ssmenu_refresh = new System.Windows.Forms.ToolStripMenuItem();
            aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnu_barreDoutils = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            mnu_barreDeStatus = new System.Windows.Forms.ToolStripMenuItem();
            aideToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            aide = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            a_Propos = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            sitePelrolix = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            acheterDesCreditsMailingFaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            MSJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            barreoutil_menu = new System.Windows.Forms.ToolStrip();
            bnt_debut = new System.Windows.Forms.ToolStripButton();
            toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            btn_prec = new System.Windows.Forms.ToolStripButton();
            toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            btn_svt = new System.Windows.Forms.ToolStripButton();
            toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            btn_stop = new System.Windows.Forms.ToolStripButton();
            toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            btn_actu = new System.Windows.Forms.ToolStripButton();
            toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            btn_options = new System.Windows.Forms.ToolStripSplitButton();
            racourci_barreDoutils = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            racourci_barreDeStatut = new System.Windows.Forms.ToolStripMenuItem();
            toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            outil_serveur = new System.Windows.Forms.ToolStripSplitButton();
            outil_pjfr = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            outil_pb = new System.Windows.Forms.ToolStripMenuItem();
            toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            racourci_aperçu = new System.Windows.Forms.ToolStripButton();
            toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            btn_imp = new System.Windows.Forms.ToolStripButton();
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            btn_captman = new System.Windows.Forms.ToolStripButton();
            toolStripLabel18 = new System.Windows.Forms.ToolStripLabel();
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            btn_captautom = new System.Windows.Forms.ToolStripButton();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            nouveauDossiersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            renommerDossiersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            supprimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            propriétéDossiersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            barre_staut = new System.Windows.Forms.StatusStrip();
            fichier_mdb = new System.Windows.Forms.ToolStripStatusLabel();
            dossiercour = new System.Windows.Forms.ToolStripStatusLabel();
            nb_fiches = new System.Windows.Forms.ToolStripStatusLabel();
            datedujour = new System.Windows.Forms.ToolStripStatusLabel();
            StatusLabelfiche = new System.Windows.Forms.ToolStripStatusLabel();
            ProgressBarFiche = new System.Windows.Forms.ToolStripProgressBar();
            printDialog1 = new System.Windows.Forms.PrintDialog();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            timer1 = new System.Windows.Forms.Timer(components);
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            contextemenu_liste.SuspendLayout();
            barreoutil_liste.SuspendLayout();
            menuStrip1.SuspendLayout();
            barreoutil_menu.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            barre_staut.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(treeView1);
            resources.ApplyResources(splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            // 
            // treeView1
            // 
            treeView1.AllowDrop = true;
            resources.ApplyResources(treeView1, "treeView1");
            treeView1.BackColor = System.Drawing.SystemColors.HighlightText;
            treeView1.FullRowSelect = true;
            treeView1.HideSelection = false;
            treeView1.ImageList = imageList2;
            treeView1.Name = "treeView1";
            treeView1.ShowNodeToolTips = true;
            treeView1.DragLeave += treeView1_DragLeave;
            treeView1.DoubleClick += treeView1_DoubleClick;
            treeView1.DragDrop += treeView1_DragDrop;
            treeView1.AfterSelect += treeView1_AfterSelect;
            treeView1.DragEnter += treeView1_DragEnter;
            treeView1.NodeMouseClick += treeView1_NodeMouseclick;
            treeView1.DragOver += treeView1_DragOver;
            // 
            // imageList2
            // 
            imageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList2.ImageStream");
            imageList2.TransparentColor = System.Drawing.Color.Transparent;
            imageList2.Images.SetKeyName(0, "folder.ico");
            imageList2.Images.SetKeyName(1, "folder closed.ico");
            imageList2.Images.SetKeyName(2, "user16.png");
            imageList2.Images.SetKeyName(3, "folders.ico");
            imageList2.Images.SetKeyName(4, "Dossier_treeview16.png");
            imageList2.Images.SetKeyName(5, "Dossier16.png");
            // 
            // splitContainer2
            // 
            resources.ApplyResources(splitContainer2, "splitContainer2");
            splitContainer2.BackColor = System.Drawing.SystemColors.Control;
            splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Control;
            splitContainer2.Panel1.Controls.Add(navig_pelrolix);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            splitContainer2.Panel2.Controls.Add(listView1);
            splitContainer2.Panel2.Controls.Add(barreoutil_liste);
            resources.ApplyResources(splitContainer2.Panel2, "splitContainer2.Panel2");
            // 
            // navig_pelrolix
            // 
            resources.ApplyResources(navig_pelrolix, "navig_pelrolix");
            navig_pelrolix.MinimumSize = new System.Drawing.Size(20, 20);
            navig_pelrolix.Name = "navig_pelrolix";
            navig_pelrolix.Url = new System.Uri("http://www.pagesjaunes.fr/", System.UriKind.Absolute);
            navig_pelrolix.Navigating += navig_pelrolix_Navigating;
            navig_pelrolix.DocumentCompleted += navig_pelrolix_DocumentCompleted;
            navig_pelrolix.Navigated += navig_pelrolix_Navigated;
            navig_pelrolix.CanGoBackChanged += navig_pelrolix_CanGoBackChanged;
            navig_pelrolix.CanGoForwardChanged += navig_pelrolix_CanGoForwardChanged;
            // 
            // listView1
            // 
            resources.ApplyResources(listView1, "listView1");
            listView1.AllowColumnReorder = true;
            listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { clnNom, clnAdresse, clnCp, clnVille, clnTelephone1, clnTelephone2, clnMobile, clnTelecopie, clnEmail, clnSiteWeb, clnAnnonce, clnDossier });
            listView1.ContextMenuStrip = contextemenu_liste;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Name = "listView1";
            listView1.SmallImageList = imageList2;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.QueryContinueDrag += listView1_QueryContinueDrag;
            listView1.DoubleClick += listView1_DoubleClick;
            listView1.ItemSelectionChanged += listView1_ItemSelectionChanged;
            listView1.GiveFeedback += listView1_GiveFeedback;
            listView1.KeyDown += listView1_KeyDown;
            listView1.ItemDrag += listView1_ItemDrag;
            // 
            // clnNom
            // 
            resources.ApplyResources(clnNom, "clnNom");
            // 
            // clnAdresse
            // 
            resources.ApplyResources(clnAdresse, "clnAdresse");
            // 
            // clnCp
            // 
            resources.ApplyResources(clnCp, "clnCp");
            // 
            // clnVille
            // 
            resources.ApplyResources(clnVille, "clnVille");
            // 
            // clnTelephone1
            // 
            resources.ApplyResources(clnTelephone1, "clnTelephone1");
            // 
            // clnTelephone2
            // 
            resources.ApplyResources(clnTelephone2, "clnTelephone2");
            // 
            // clnMobile
            // 
            resources.ApplyResources(clnMobile, "clnMobile");
            // 
            // clnTelecopie
            // 
            resources.ApplyResources(clnTelecopie, "clnTelecopie");
            // 
            // clnEmail
            // 
            resources.ApplyResources(clnEmail, "clnEmail");
            // 
            // clnSiteWeb
            // 
            resources.ApplyResources(clnSiteWeb, "clnSiteWeb");
            // 
            // clnAnnonce
            // 
            resources.ApplyResources(clnAnnonce, "clnAnnonce");
            // 
            // clnDossier
            // 
            resources.ApplyResources(clnDossier, "clnDossier");
            // 
            // contextemenu_liste
            // 
            contextemenu_liste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { nveau_fiches, modif_fiches, detail_fiche, toolStripMenuItem4, outil_mailingfax, sup_fiche, tout_sup, toolStripMenuItem11, ssmenu_localise, toolStripSeparator16, ssmenu_ouvrir, ssmenu_exporter, toolStripSeparator10, copierVers, deplacerVers });
            contextemenu_liste.Name = "contextemenu_liste";
            resources.ApplyResources(contextemenu_liste, "contextemenu_liste");
            contextemenu_liste.Opening += contextemenu_liste_Opening;
            // 
            // nveau_fiches
            // 
            resources.ApplyResources(nveau_fiches, "nveau_fiches");
            nveau_fiches.Name = "nveau_fiches";
            nveau_fiches.Click += nveau_fiche_Click;
            // 
            // modif_fiches
            // 
            resources.ApplyResources(modif_fiches, "modif_fiches");
            modif_fiches.Name = "modif_fiches";
            modif_fiches.Click += modif_fiche_Click;
            // 
            // detail_fiche
            // 
            resources.ApplyResources(detail_fiche, "detail_fiche");
            detail_fiche.Name = "detail_fiche";
            detail_fiche.Click += detail_fiche_Click;
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(toolStripMenuItem4, "toolStripMenuItem4");
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Click += toolStripMenuItem4_Click;
            // 
            // outil_mailingfax
            // 
            resources.ApplyResources(outil_mailingfax, "outil_mailingfax");
            outil_mailingfax.Name = "outil_mailingfax";
            outil_mailingfax.Click += outil_mailingfax_Click;
            // 
            // sup_fiche
            // 
            resources.ApplyResources(sup_fiche, "sup_fiche");
            sup_fiche.Name = "sup_fiche";
            sup_fiche.Click += sup_fiche_Click;
            // 
            // tout_sup
            // 
            tout_sup.Name = "tout_sup";
            resources.ApplyResources(tout_sup, "tout_sup");
            tout_sup.Click += tout_sup_Click;
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(toolStripMenuItem11, "toolStripMenuItem11");
            // 
            // ssmenu_localise
            // 
            ssmenu_localise.Name = "ssmenu_localise";
            resources.ApplyResources(ssmenu_localise, "ssmenu_localise");
            ssmenu_localise.Click += ssmenu_localise_Click;
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(toolStripSeparator16, "toolStripSeparator16");
            // 
            // ssmenu_ouvrir
            // 
            resources.ApplyResources(ssmenu_ouvrir, "ssmenu_ouvrir");
            ssmenu_ouvrir.Name = "ssmenu_ouvrir";
            ssmenu_ouvrir.Click += ouvrirFichier_Click;
            // 
            // ssmenu_exporter
            // 
            resources.ApplyResources(ssmenu_exporter, "ssmenu_exporter");
            ssmenu_exporter.Name = "ssmenu_exporter";
            ssmenu_exporter.Click += ssmenu_exporter_Click;
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(toolStripSeparator10, "toolStripSeparator10");
            // 
            // copierVers
            // 
            copierVers.Name = "copierVers";
            resources.ApplyResources(copierVers, "copierVers");
            // 
            // deplacerVers
            // 
            deplacerVers.Name = "deplacerVers";
            resources.ApplyResources(deplacerVers, "deplacerVers");
            // 
            // barreoutil_liste
            // 
            barreoutil_liste.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(barreoutil_liste, "barreoutil_liste");
            barreoutil_liste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { racourci_ajouter, toolStripSeparator6, racoursi_modifier, racourci_detail, toolStripSeparator4, racourci_suprimer, toolStripSeparator5, apercu_Listview, toolStripButton12, toolStripSeparator12, toolStripButton3 });
            barreoutil_liste.Name = "barreoutil_liste";
            barreoutil_liste.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // racourci_ajouter
            // 
            resources.ApplyResources(racourci_ajouter, "racourci_ajouter");
            racourci_ajouter.Image = WEBCONTACT.Properties.Resources.Nouvelle_fiche24;
            racourci_ajouter.Name = "racourci_ajouter";
            racourci_ajouter.Click += racourci_ajout_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(toolStripSeparator6, "toolStripSeparator6");
            // 
            // racoursi_modifier
            // 
            resources.ApplyResources(racoursi_modifier, "racoursi_modifier");
            racoursi_modifier.Name = "racoursi_modifier";
            racoursi_modifier.Click += racoursi_modif_Click;
            // 
            // racourci_detail
            // 
            resources.ApplyResources(racourci_detail, "racourci_detail");
            racourci_detail.Image = WEBCONTACT.Properties.Resources.DétailFiche24;
            racourci_detail.Name = "racourci_detail";
            racourci_detail.Click += racourci_detail_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            // 
            // racourci_suprimer
            // 
            resources.ApplyResources(racourci_suprimer, "racourci_suprimer");
            racourci_suprimer.Name = "racourci_suprimer";
            racourci_suprimer.Click += racourci_sup_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(toolStripSeparator5, "toolStripSeparator5");
            // 
            // apercu_Listview
            // 
            resources.ApplyResources(apercu_Listview, "apercu_Listview");
            apercu_Listview.Image = WEBCONTACT.Properties.Resources._030_print_preview_24;
            apercu_Listview.Name = "apercu_Listview";
            apercu_Listview.Click += toolAperçu_Click;
            // 
            // toolStripButton12
            // 
            resources.ApplyResources(toolStripButton12, "toolStripButton12");
            toolStripButton12.Image = WEBCONTACT.Properties.Resources.Printer24;
            toolStripButton12.Name = "toolStripButton12";
            toolStripButton12.Click += toolStripButton12_Click;
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(toolStripSeparator12, "toolStripSeparator12");
            // 
            // toolStripButton3
            // 
            toolStripButton3.Image = WEBCONTACT.Properties.Resources.ico_recherche24;
            resources.ApplyResources(toolStripButton3, "toolStripButton3");
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Click += toolStripButton3_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(menuStrip1, "menuStrip1");
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_fichier, dossiersToolStripMenuItem, outilsToolStripMenuItem, menu_recherche, menu_acceServeurs, menu_outil, editionToolStripMenuItem, aideToolStripMenuItem, aideToolStripMenuItem1 });
            menuStrip1.Name = "menuStrip1";
            menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // menu_fichier
            // 
            resources.ApplyResources(menu_fichier, "menu_fichier");
            menu_fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { nouveauToolStripMenuItem, ssmenu_ouvrirmdb, toolStripMenuItem6, menu_exporter, toolStripSeparator11, aperçu_menu, menu_imprimer, toolStripMenuItem7, envoyerMailingfaxToolStripMenuItem, journalMaillingFaxToolStripMenuItem, envoiEmailing, toolStripSeparator1, quitterToolStripMenuItem2, toolStripSeparator2 });
            menu_fichier.Name = "menu_fichier";
            // 
            // nouveauToolStripMenuItem
            // 
            nouveauToolStripMenuItem.Image = WEBCONTACT.Properties.Resources.Nouveau_fichier_mdb20;
            resources.ApplyResources(nouveauToolStripMenuItem, "nouveauToolStripMenuItem");
            nouveauToolStripMenuItem.Name = "nouveauToolStripMenuItem";
            nouveauToolStripMenuItem.Click += nouveauToolStripMenuItem_Click;
            // 
            // ssmenu_ouvrirmdb
            // 
            resources.ApplyResources(ssmenu_ouvrirmdb, "ssmenu_ouvrirmdb");
            ssmenu_ouvrirmdb.Name = "ssmenu_ouvrirmdb";
            ssmenu_ouvrirmdb.Click += ouvrirToolStripMenuItem_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // menu_exporter
            // 
            resources.ApplyResources(menu_exporter, "menu_exporter");
            menu_exporter.Name = "menu_exporter";
            menu_exporter.Click += menu_export_Click;
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(toolStripSeparator11, "toolStripSeparator11");
            // 
            // aperçu_menu
            // 
            resources.ApplyResources(aperçu_menu, "aperçu_menu");
            aperçu_menu.Name = "aperçu_menu";
            aperçu_menu.Click += apperçu_Click;
            // 
            // menu_imprimer
            // 
            resources.ApplyResources(menu_imprimer, "menu_imprimer");
            menu_imprimer.Name = "menu_imprimer";
            menu_imprimer.Click += menu_imp_Click;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // envoyerMailingfaxToolStripMenuItem
            // 
            resources.ApplyResources(envoyerMailingfaxToolStripMenuItem, "envoyerMailingfaxToolStripMenuItem");
            envoyerMailingfaxToolStripMenuItem.Name = "envoyerMailingfaxToolStripMenuItem";
            envoyerMailingfaxToolStripMenuItem.Click += envoyerUnMailingfaxToolStripMenuItem_Click;
            // 
            // journalMaillingFaxToolStripMenuItem
            // 
            resources.ApplyResources(journalMaillingFaxToolStripMenuItem, "journalMaillingFaxToolStripMenuItem");
            journalMaillingFaxToolStripMenuItem.Name = "journalMaillingFaxToolStripMenuItem";
            journalMaillingFaxToolStripMenuItem.Click += journalDesMaillingFaxToolStripMenuItem_Click;
            // 
            // envoiEmailing
            // 
            resources.ApplyResources(envoiEmailing, "envoiEmailing");
            envoiEmailing.Name = "envoiEmailing";
            envoiEmailing.Click += envoiEmailing_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // quitterToolStripMenuItem2
            // 
            resources.ApplyResources(quitterToolStripMenuItem2, "quitterToolStripMenuItem2");
            quitterToolStripMenuItem2.Name = "quitterToolStripMenuItem2";
            quitterToolStripMenuItem2.Click += quitterToolStripMenuItem2_Click_1;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // dossiersToolStripMenuItem
            // 
            dossiersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { nvDossiers, renommerDossiers, supprimerdossiers, toolStripSeparator9, propriétésDossiers });
            dossiersToolStripMenuItem.Name = "dossiersToolStripMenuItem";
            resources.ApplyResources(dossiersToolStripMenuItem, "dossiersToolStripMenuItem");
            // 
            // nvDossiers
            // 
            resources.ApplyResources(nvDossiers, "nvDossiers");
            nvDossiers.Name = "nvDossiers";
            nvDossiers.Click += nouveauDossier_Click;
            // 
            // renommerDossiers
            // 
            resources.ApplyResources(renommerDossiers, "renommerDossiers");
            renommerDossiers.Name = "renommerDossiers";
            renommerDossiers.Click += renommerDossier_Click;
            // 
            // supprimerdossiers
            // 
            resources.ApplyResources(supprimerdossiers, "supprimerdossiers");
            supprimerdossiers.Name = "supprimerdossiers";
            supprimerdossiers.Click += supprimerdossier_Click;
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(toolStripSeparator9, "toolStripSeparator9");
            // 
            // propriétésDossiers
            // 
            resources.ApplyResources(propriétésDossiers, "propriétésDossiers");
            propriétésDossiers.Name = "propriétésDossiers";
            propriétésDossiers.Click += propriétésDossiers_Click;
            // 
            // outilsToolStripMenuItem
            // 
            outilsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ssmenu_nvEnrgist, toolStripMenuItem9, ssmenu_modif_fiches, ssmenudetails_fiche, toolStripMenuItem13, ssmenu_suprimer, ssmenu_suptout });
            outilsToolStripMenuItem.Name = "outilsToolStripMenuItem";
            resources.ApplyResources(outilsToolStripMenuItem, "outilsToolStripMenuItem");
            // 
            // ssmenu_nvEnrgist
            // 
            ssmenu_nvEnrgist.Image = WEBCONTACT.Properties.Resources.Nouvelle_fiche20;
            resources.ApplyResources(ssmenu_nvEnrgist, "ssmenu_nvEnrgist");
            ssmenu_nvEnrgist.Name = "ssmenu_nvEnrgist";
            ssmenu_nvEnrgist.Click += ssmenu_nvEnrg_Click;
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(toolStripMenuItem9, "toolStripMenuItem9");
            // 
            // ssmenu_modif_fiches
            // 
            resources.ApplyResources(ssmenu_modif_fiches, "ssmenu_modif_fiches");
            ssmenu_modif_fiches.Name = "ssmenu_modif_fiches";
            ssmenu_modif_fiches.Click += ssmenu_modif_fiche_Click;
            // 
            // ssmenudetails_fiche
            // 
            resources.ApplyResources(ssmenudetails_fiche, "ssmenudetails_fiche");
            ssmenudetails_fiche.Name = "ssmenudetails_fiche";
            ssmenudetails_fiche.Click += ssmenudetail_fiche_Click;
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(toolStripMenuItem13, "toolStripMenuItem13");
            // 
            // ssmenu_suprimer
            // 
            resources.ApplyResources(ssmenu_suprimer, "ssmenu_suprimer");
            ssmenu_suprimer.Name = "ssmenu_suprimer";
            ssmenu_suprimer.Click += ssmenu_sup_Click;
            // 
            // ssmenu_suptout
            // 
            ssmenu_suptout.Name = "ssmenu_suptout";
            resources.ApplyResources(ssmenu_suptout, "ssmenu_suptout");
            ssmenu_suptout.Click += ssmenu_suptout_Click;
            // 
            // menu_recherche
            // 
            menu_recherche.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { rechercheRapideToolStripMenuItem, rechercheAvancéeToolStripMenuItem, toolStripSeparator7, filtrerFichesToolStripMenuItem, dédoublonnageToolStripMenuItem });
            menu_recherche.Name = "menu_recherche";
            resources.ApplyResources(menu_recherche, "menu_recherche");
            // 
            // rechercheRapideToolStripMenuItem
            // 
            resources.ApplyResources(rechercheRapideToolStripMenuItem, "rechercheRapideToolStripMenuItem");
            rechercheRapideToolStripMenuItem.Name = "rechercheRapideToolStripMenuItem";
            rechercheRapideToolStripMenuItem.Click += rechercheRapideToolStripMenuItem_Click;
            // 
            // rechercheAvancéeToolStripMenuItem
            // 
            resources.ApplyResources(rechercheAvancéeToolStripMenuItem, "rechercheAvancéeToolStripMenuItem");
            rechercheAvancéeToolStripMenuItem.Name = "rechercheAvancéeToolStripMenuItem";
            rechercheAvancéeToolStripMenuItem.Click += rechercheAvancéeToolStripMenuItem_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(toolStripSeparator7, "toolStripSeparator7");
            // 
            // filtrerFichesToolStripMenuItem
            // 
            resources.ApplyResources(filtrerFichesToolStripMenuItem, "filtrerFichesToolStripMenuItem");
            filtrerFichesToolStripMenuItem.Name = "filtrerFichesToolStripMenuItem";
            filtrerFichesToolStripMenuItem.Click += filtrerFichesToolStripMenuItem_Click;
            // 
            // dédoublonnageToolStripMenuItem
            // 
            resources.ApplyResources(dédoublonnageToolStripMenuItem, "dédoublonnageToolStripMenuItem");
            dédoublonnageToolStripMenuItem.Name = "dédoublonnageToolStripMenuItem";
            dédoublonnageToolStripMenuItem.Click += dédoublonnageToolStripMenuItem_Click;
            // 
            // menu_acceServeurs
            // 
            menu_acceServeurs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_PagesJaunesfr, toolStripSeparator13, menu_PagesBlanches });
            menu_acceServeurs.Name = "menu_acceServeurs";
            resources.ApplyResources(menu_acceServeurs, "menu_acceServeurs");
            // 
            // menu_PagesJaunesfr
            // 
            menu_PagesJaunesfr.Checked = true;
            menu_PagesJaunesfr.CheckState = System.Windows.Forms.CheckState.Checked;
            menu_PagesJaunesfr.Name = "menu_PagesJaunesfr";
            resources.ApplyResources(menu_PagesJaunesfr, "menu_PagesJaunesfr");
            menu_PagesJaunesfr.Click += menu_PagesJaunes_Click;
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(toolStripSeparator13, "toolStripSeparator13");
            // 
            // menu_PagesBlanches
            // 
            menu_PagesBlanches.Name = "menu_PagesBlanches";
            resources.ApplyResources(menu_PagesBlanches, "menu_PagesBlanches");
            menu_PagesBlanches.Click += menu_PagesBlanches_Click;
            // 
            // menu_outil
            // 
            menu_outil.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_captManuel, toolStripSeparator15, menu_captAuto });
            menu_outil.Name = "menu_outil";
            resources.ApplyResources(menu_outil, "menu_outil");
            // 
            // menu_captManuel
            // 
            menu_captManuel.Name = "menu_captManuel";
            resources.ApplyResources(menu_captManuel, "menu_captManuel");
            menu_captManuel.Click += menu_captManuel_Click;
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(toolStripSeparator15, "toolStripSeparator15");
            // 
            // menu_captAuto
            // 
            menu_captAuto.Checked = true;
            menu_captAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            menu_captAuto.Name = "menu_captAuto";
            resources.ApplyResources(menu_captAuto, "menu_captAuto");
            menu_captAuto.Click += menu_captAuto_Click;
            // 
            // editionToolStripMenuItem
            // 
            editionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ssmnu_start, ssmu_prec, ssmu_svt, toolStripMenuItem2, ssmnu_stop, ssmenu_refresh });
            editionToolStripMenuItem.Name = "editionToolStripMenuItem";
            resources.ApplyResources(editionToolStripMenuItem, "editionToolStripMenuItem");
            // 
            // ssmnu_start
            // 
            resources.ApplyResources(ssmnu_start, "ssmnu_start");
            ssmnu_start.Name = "ssmnu_start";
            ssmnu_start.Click += ssmne_start_Click;
            // 
            // ssmu_prec
            // 
            resources.ApplyResources(ssmu_prec, "ssmu_prec");
            ssmu_prec.Name = "ssmu_prec";
            ssmu_prec.Click += ssmnu_prec_Click;
            // 
            // ssmu_svt
            // 
            resources.ApplyResources(ssmu_svt, "ssmu_svt");
            ssmu_svt.Name = "ssmu_svt";
            ssmu_svt.Click += ssmnu_svt_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // ssmnu_stop
            // 
            resources.ApplyResources(ssmnu_stop, "ssmnu_stop");
            ssmnu_stop.Name = "ssmnu_stop";
            ssmnu_stop.Click += ssmnu_stop_Click;
            // 
            // ssmenu_refresh
            // 
            resources.ApplyResources(ssmenu_refresh, "ssmenu_refresh");
            ssmenu_refresh.Name = "ssmenu_refresh";
            ssmenu_refresh.Click += ssmnu_refresh_Click;
            // 
            // aideToolStripMenuItem
            // 
            aideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnu_barreDoutils, toolStripMenuItem5, mnu_barreDeStatus });
            aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            resources.ApplyResources(aideToolStripMenuItem, "aideToolStripMenuItem");
            // 
            // mnu_barreDoutils
            // 
            mnu_barreDoutils.Checked = true;
            mnu_barreDoutils.CheckOnClick = true;
            mnu_barreDoutils.CheckState = System.Windows.Forms.CheckState.Checked;
            mnu_barreDoutils.Name = "mnu_barreDoutils";
            resources.ApplyResources(mnu_barreDoutils, "mnu_barreDoutils");
            mnu_barreDoutils.Click += mnu_barreDoutils_Click;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // mnu_barreDeStatus
            // 
            mnu_barreDeStatus.Checked = true;
            mnu_barreDeStatus.CheckOnClick = true;
            mnu_barreDeStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            mnu_barreDeStatus.Name = "mnu_barreDeStatus";
            resources.ApplyResources(mnu_barreDeStatus, "mnu_barreDeStatus");
            mnu_barreDeStatus.Click += mnu_barreDeStatus_Click;
            // 
            // aideToolStripMenuItem1
            // 
            aideToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { aide, toolStripMenuItem8, a_Propos, toolStripMenuItem10, sitePelrolix, toolStripSeparator8, acheterDesCreditsMailingFaxToolStripMenuItem, toolStripSeparator14, MSJToolStripMenuItem });
            aideToolStripMenuItem1.Name = "aideToolStripMenuItem1";
            resources.ApplyResources(aideToolStripMenuItem1, "aideToolStripMenuItem1");
            // 
            // aide
            // 
            resources.ApplyResources(aide, "aide");
            aide.Name = "aide";
            aide.Click += aide_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // a_Propos
            // 
            resources.ApplyResources(a_Propos, "a_Propos");
            a_Propos.Name = "a_Propos";
            a_Propos.Click += aPropos_Click;
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(toolStripMenuItem10, "toolStripMenuItem10");
            // 
            // sitePelrolix
            // 
            resources.ApplyResources(sitePelrolix, "sitePelrolix");
            sitePelrolix.Name = "sitePelrolix";
            sitePelrolix.Click += sitePelrolix_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(toolStripSeparator8, "toolStripSeparator8");
            // 
            // acheterDesCreditsMailingFaxToolStripMenuItem
            // 
            acheterDesCreditsMailingFaxToolStripMenuItem.Name = "acheterDesCreditsMailingFaxToolStripMenuItem";
            resources.ApplyResources(acheterDesCreditsMailingFaxToolStripMenuItem, "acheterDesCreditsMailingFaxToolStripMenuItem");
            acheterDesCreditsMailingFaxToolStripMenuItem.Click += acheterDesCreditsMailingFaxToolStripMenuItem_Click;
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(toolStripSeparator14, "toolStripSeparator14");
            // 
            // MSJToolStripMenuItem
            // 
            MSJToolStripMenuItem.Name = "MSJToolStripMenuItem";
            resources.ApplyResources(MSJToolStripMenuItem, "MSJToolStripMenuItem");
            MSJToolStripMenuItem.Click += MSJToolStripMenuItem_Click;
            // 
            // barreoutil_menu
            // 
            barreoutil_menu.AllowItemReorder = true;
            barreoutil_menu.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(barreoutil_menu, "barreoutil_menu");
            barreoutil_menu.GripMargin = new System.Windows.Forms.Padding(1);
            barreoutil_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bnt_debut, toolStripLabel11, btn_prec, toolStripLabel10, btn_svt, toolStripLabel9, btn_stop, toolStripLabel8, btn_actu, toolStripLabel7, btn_options, toolStripLabel6, outil_serveur, toolStripLabel5, racourci_aperçu, toolStripLabel4, btn_imp, toolStripLabel3, btn_captman, toolStripLabel18, toolStripLabel2, btn_captautom, toolStripLabel1, toolStripButton2 });
            barreoutil_menu.Name = "barreoutil_menu";
            barreoutil_menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // bnt_debut
            // 
            resources.ApplyResources(bnt_debut, "bnt_debut");
            bnt_debut.Name = "bnt_debut";
            bnt_debut.Click += bnt_debut_Click;
            // 
            // toolStripLabel11
            // 
            toolStripLabel11.Name = "toolStripLabel11";
            resources.ApplyResources(toolStripLabel11, "toolStripLabel11");
            // 
            // btn_prec
            // 
            resources.ApplyResources(btn_prec, "btn_prec");
            btn_prec.Image = WEBCONTACT.Properties.Resources.Recuperer32;
            btn_prec.Name = "btn_prec";
            btn_prec.Click += btn_prec_Click;
            // 
            // toolStripLabel10
            // 
            toolStripLabel10.Name = "toolStripLabel10";
            resources.ApplyResources(toolStripLabel10, "toolStripLabel10");
            // 
            // btn_svt
            // 
            resources.ApplyResources(btn_svt, "btn_svt");
            btn_svt.Image = WEBCONTACT.Properties.Resources.Retirer32;
            btn_svt.Name = "btn_svt";
            btn_svt.Click += btn_svt_Click;
            // 
            // toolStripLabel9
            // 
            toolStripLabel9.Name = "toolStripLabel9";
            resources.ApplyResources(toolStripLabel9, "toolStripLabel9");
            // 
            // btn_stop
            // 
            resources.ApplyResources(btn_stop, "btn_stop");
            btn_stop.Name = "btn_stop";
            btn_stop.Click += btn_stop_Click;
            // 
            // toolStripLabel8
            // 
            toolStripLabel8.Name = "toolStripLabel8";
            resources.ApplyResources(toolStripLabel8, "toolStripLabel8");
            // 
            // btn_actu
            // 
            resources.ApplyResources(btn_actu, "btn_actu");
            btn_actu.Name = "btn_actu";
            btn_actu.Click += btn_actu_Click;
            // 
            // toolStripLabel7
            // 
            toolStripLabel7.Name = "toolStripLabel7";
            resources.ApplyResources(toolStripLabel7, "toolStripLabel7");
            // 
            // btn_options
            // 
            btn_options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { racourci_barreDoutils, toolStripSeparator3, racourci_barreDeStatut });
            resources.ApplyResources(btn_options, "btn_options");
            btn_options.Name = "btn_options";
            // 
            // racourci_barreDoutils
            // 
            racourci_barreDoutils.Checked = true;
            racourci_barreDoutils.CheckOnClick = true;
            racourci_barreDoutils.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(racourci_barreDoutils, "racourci_barreDoutils");
            racourci_barreDoutils.Name = "racourci_barreDoutils";
            racourci_barreDoutils.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            racourci_barreDoutils.Click += racourci_barreDoutils_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // racourci_barreDeStatut
            // 
            racourci_barreDeStatut.Checked = true;
            racourci_barreDeStatut.CheckOnClick = true;
            racourci_barreDeStatut.CheckState = System.Windows.Forms.CheckState.Checked;
            racourci_barreDeStatut.Name = "racourci_barreDeStatut";
            resources.ApplyResources(racourci_barreDeStatut, "racourci_barreDeStatut");
            racourci_barreDeStatut.Click += racourci_barreDeStatut_Click;
            // 
            // toolStripLabel6
            // 
            toolStripLabel6.Name = "toolStripLabel6";
            resources.ApplyResources(toolStripLabel6, "toolStripLabel6");
            // 
            // outil_serveur
            // 
            outil_serveur.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { outil_pjfr, toolStripSeparator17, outil_pb });
            resources.ApplyResources(outil_serveur, "outil_serveur");
            outil_serveur.Image = WEBCONTACT.Properties.Resources.Internet_Connection34;
            outil_serveur.Name = "outil_serveur";
            // 
            // outil_pjfr
            // 
            outil_pjfr.Checked = true;
            outil_pjfr.CheckState = System.Windows.Forms.CheckState.Checked;
            outil_pjfr.Name = "outil_pjfr";
            resources.ApplyResources(outil_pjfr, "outil_pjfr");
            outil_pjfr.Click += outil_pj_Click;
            // 
            // toolStripSeparator17
            // 
            toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(toolStripSeparator17, "toolStripSeparator17");
            // 
            // outil_pb
            // 
            outil_pb.Name = "outil_pb";
            resources.ApplyResources(outil_pb, "outil_pb");
            outil_pb.Click += outil_pb_Click;
            // 
            // toolStripLabel5
            // 
            toolStripLabel5.Name = "toolStripLabel5";
            resources.ApplyResources(toolStripLabel5, "toolStripLabel5");
            // 
            // racourci_aperçu
            // 
            resources.ApplyResources(racourci_aperçu, "racourci_aperçu");
            racourci_aperçu.Name = "racourci_aperçu";
            racourci_aperçu.Click += racourci_aperçu_Click;
            // 
            // toolStripLabel4
            // 
            toolStripLabel4.Name = "toolStripLabel4";
            resources.ApplyResources(toolStripLabel4, "toolStripLabel4");
            // 
            // btn_imp
            // 
            resources.ApplyResources(btn_imp, "btn_imp");
            btn_imp.Name = "btn_imp";
            btn_imp.Click += btn_imp_Click;
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Name = "toolStripLabel3";
            resources.ApplyResources(toolStripLabel3, "toolStripLabel3");
            // 
            // btn_captman
            // 
            resources.ApplyResources(btn_captman, "btn_captman");
            btn_captman.Image = WEBCONTACT.Properties.Resources.Capture_manuelle_32;
            btn_captman.Name = "btn_captman";
            btn_captman.Click += btn_capt_Click;
            // 
            // toolStripLabel18
            // 
            toolStripLabel18.Name = "toolStripLabel18";
            resources.ApplyResources(toolStripLabel18, "toolStripLabel18");
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(toolStripLabel2, "toolStripLabel2");
            // 
            // btn_captautom
            // 
            btn_captautom.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(btn_captautom, "btn_captautom");
            btn_captautom.Checked = true;
            btn_captautom.CheckState = System.Windows.Forms.CheckState.Checked;
            btn_captautom.Image = WEBCONTACT.Properties.Resources.Capture_Auto_32;
            btn_captautom.Name = "btn_captautom";
            btn_captautom.Click += btn_captauto_Click;
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(toolStripButton2, "toolStripButton2");
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.FileOk += saveFileDialog1_FileOk;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileOk += openFileDialog1_FileOk;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { nouveauDossiersToolStripMenuItem, renommerDossiersToolStripMenuItem, supprimeToolStripMenuItem, toolStripMenuItem1, propriétéDossiersToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
            contextMenuStrip1.Opening += contextemenu_liste_Opening;
            // 
            // nouveauDossiersToolStripMenuItem
            // 
            resources.ApplyResources(nouveauDossiersToolStripMenuItem, "nouveauDossiersToolStripMenuItem");
            nouveauDossiersToolStripMenuItem.Name = "nouveauDossiersToolStripMenuItem";
            nouveauDossiersToolStripMenuItem.Click += nouveauDossierToolStripMenuItem_Click;
            // 
            // renommerDossiersToolStripMenuItem
            // 
            resources.ApplyResources(renommerDossiersToolStripMenuItem, "renommerDossiersToolStripMenuItem");
            renommerDossiersToolStripMenuItem.Name = "renommerDossiersToolStripMenuItem";
            renommerDossiersToolStripMenuItem.Click += renommerDossierToolStripMenuItem_Click;
            // 
            // supprimeToolStripMenuItem
            // 
            resources.ApplyResources(supprimeToolStripMenuItem, "supprimeToolStripMenuItem");
            supprimeToolStripMenuItem.Name = "supprimeToolStripMenuItem";
            supprimeToolStripMenuItem.Click += supprimerToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // propriétéDossiersToolStripMenuItem
            // 
            resources.ApplyResources(propriétéDossiersToolStripMenuItem, "propriétéDossiersToolStripMenuItem");
            propriétéDossiersToolStripMenuItem.Name = "propriétéDossiersToolStripMenuItem";
            propriétéDossiersToolStripMenuItem.Click += propriétéDossiersToolStripMenuItem_Click;
            // 
            // barre_staut
            // 
            barre_staut.AllowItemReorder = true;
            barre_staut.AllowMerge = false;
            resources.ApplyResources(barre_staut, "barre_staut");
            barre_staut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fichier_mdb, dossiercour, nb_fiches, datedujour, StatusLabelfiche, ProgressBarFiche });
            barre_staut.Name = "barre_staut";
            barre_staut.ShowItemToolTips = true;
            barre_staut.Stretch = false;
            // 
            // fichier_mdb
            // 
            fichier_mdb.ActiveLinkColor = System.Drawing.Color.Red;
            fichier_mdb.AutoToolTip = true;
            fichier_mdb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            resources.ApplyResources(fichier_mdb, "fichier_mdb");
            fichier_mdb.Name = "fichier_mdb";
            fichier_mdb.Spring = true;
            // 
            // dossiercour
            // 
            dossiercour.AutoToolTip = true;
            dossiercour.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            resources.ApplyResources(dossiercour, "dossiercour");
            dossiercour.Name = "dossiercour";
            dossiercour.Spring = true;
            // 
            // nb_fiches
            // 
            nb_fiches.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            resources.ApplyResources(nb_fiches, "nb_fiches");
            nb_fiches.Name = "nb_fiches";
            // 
            // datedujour
            // 
            datedujour.AutoToolTip = true;
            datedujour.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            resources.ApplyResources(datedujour, "datedujour");
            datedujour.Name = "datedujour";
            // 
            // StatusLabelfiche
            // 
            StatusLabelfiche.AutoToolTip = true;
            StatusLabelfiche.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            StatusLabelfiche.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            StatusLabelfiche.Name = "StatusLabelfiche";
            resources.ApplyResources(StatusLabelfiche, "StatusLabelfiche");
            // 
            // ProgressBarFiche
            // 
            ProgressBarFiche.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            ProgressBarFiche.MergeAction = System.Windows.Forms.MergeAction.Insert;
            ProgressBarFiche.MergeIndex = 1;
            ProgressBarFiche.Name = "ProgressBarFiche";
            resources.ApplyResources(ProgressBarFiche, "ProgressBarFiche");
            ProgressBarFiche.Step = 1;
            ProgressBarFiche.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // printDialog1
            // 
            printDialog1.AllowPrintToFile = false;
            printDialog1.Document = printDocument1;
            printDialog1.ShowNetwork = false;
            printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            printDocument1.DocumentName = "Liste des Fiches";
            printDocument1.OriginAtMargins = true;
            printDocument1.PrintPage += printDocument1_PrintPage;
            printDocument1.EndPrint += printDocument1_EndPrint;
            printDocument1.BeginPrint += printDocument1_BeginPrint;
            // 
            // printPreviewDialog1
            // 
            resources.ApplyResources(printPreviewDialog1, "printPreviewDialog1");
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(barre_staut);
            Controls.Add(splitContainer1);
            Controls.Add(barreoutil_menu);
            Controls.Add(menuStrip1);
            Name = "Form1";
            Load += Form1_Load;
            Shown += Form1_Shown;
            FormClosed += Form1_FormClosed;
            FormClosing += Form1_FormClosing;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.Panel2.PerformLayout();
            splitContainer2.ResumeLayout(false);
            contextemenu_liste.ResumeLayout(false);
            barreoutil_liste.ResumeLayout(false);
            barreoutil_liste.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            barreoutil_menu.ResumeLayout(false);
            barreoutil_menu.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            barre_staut.ResumeLayout(false);
            barre_staut.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
