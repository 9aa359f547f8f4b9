namespace WEBCONTACT
{
    partial class frmFiltreFiche
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDossier;
        private System.Windows.Forms.ComboBox cmbRubrique;
        private System.Windows.Forms.TextBox txtValeur;
        private System.Windows.Forms.Button cmdFiltrer;
        private System.Windows.Forms.ListView lstFiche;
        private System.Windows.Forms.ColumnHeader clnNom;
        private System.Windows.Forms.ColumnHeader clnAdresse;
        private System.Windows.Forms.ColumnHeader clnCp;
        private System.Windows.Forms.ColumnHeader clnVille;
        private System.Windows.Forms.ColumnHeader clnTelephone1;
        private System.Windows.Forms.ColumnHeader clnTelephone2;
        private System.Windows.Forms.ColumnHeader clnMobile;
        private System.Windows.Forms.ColumnHeader clnTelecopie;
        private System.Windows.Forms.ColumnHeader clnEmail;
        private System.Windows.Forms.ColumnHeader clnSiteweb;
        private System.Windows.Forms.ColumnHeader clnAnnonce;
        private System.Windows.Forms.Label lblNbFiche;
        private System.Windows.Forms.Button cmdEnregistrer;
        private System.Windows.Forms.Button cmdFermer;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDossier = new System.Windows.Forms.ComboBox();
            this.cmbRubrique = new System.Windows.Forms.ComboBox();
            this.txtValeur = new System.Windows.Forms.TextBox();
            this.cmdFiltrer = new System.Windows.Forms.Button();
            this.lstFiche = new System.Windows.Forms.ListView();
            this.clnNom = new System.Windows.Forms.ColumnHeader();
            this.clnAdresse = new System.Windows.Forms.ColumnHeader();
            this.clnCp = new System.Windows.Forms.ColumnHeader();
            this.clnVille = new System.Windows.Forms.ColumnHeader();
            this.clnTelephone1 = new System.Windows.Forms.ColumnHeader();
            this.clnTelephone2 = new System.Windows.Forms.ColumnHeader();
            this.clnMobile = new System.Windows.Forms.ColumnHeader();
            this.clnTelecopie = new System.Windows.Forms.ColumnHeader();
            this.clnEmail = new System.Windows.Forms.ColumnHeader();
            this.clnSiteweb = new System.Windows.Forms.ColumnHeader();
            this.clnAnnonce = new System.Windows.Forms.ColumnHeader();
            this.lblNbFiche = new System.Windows.Forms.Label();
            this.cmdEnregistrer = new System.Windows.Forms.Button();
            this.cmdFermer = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbDossier);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbRubrique);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtValeur);
            this.groupBox1.Controls.Add(this.cmdFiltrer);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(736, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Critères du filtre";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dossier :";
            // 
            // cmbDossier
            // 
            this.cmbDossier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDossier.FormattingEnabled = true;
            this.cmbDossier.Location = new System.Drawing.Point(64, 21);
            this.cmbDossier.Name = "cmbDossier";
            this.cmbDossier.Size = new System.Drawing.Size(160, 21);
            this.cmbDossier.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Rubrique :";
            // 
            // cmbRubrique
            // 
            this.cmbRubrique.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRubrique.FormattingEnabled = true;
            this.cmbRubrique.Location = new System.Drawing.Point(298, 21);
            this.cmbRubrique.Name = "cmbRubrique";
            this.cmbRubrique.Size = new System.Drawing.Size(110, 21);
            this.cmbRubrique.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(420, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Contient :";
            // 
            // txtValeur
            // 
            this.txtValeur.Location = new System.Drawing.Point(480, 21);
            this.txtValeur.Name = "txtValeur";
            this.txtValeur.Size = new System.Drawing.Size(150, 20);
            this.txtValeur.TabIndex = 5;
            // 
            // cmdFiltrer
            // 
            this.cmdFiltrer.Image = global::WEBCONTACT.Properties.Resources.chercher_16;
            this.cmdFiltrer.Location = new System.Drawing.Point(642, 17);
            this.cmdFiltrer.Name = "cmdFiltrer";
            this.cmdFiltrer.Size = new System.Drawing.Size(84, 28);
            this.cmdFiltrer.TabIndex = 6;
            this.cmdFiltrer.Text = "Filtrer";
            this.cmdFiltrer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFiltrer.UseVisualStyleBackColor = true;
            this.cmdFiltrer.Click += new System.EventHandler(this.cmdFiltrer_Click);
            // 
            // lstFiche
            // 
            this.lstFiche.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFiche.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clnNom,
            this.clnAdresse,
            this.clnCp,
            this.clnVille,
            this.clnTelephone1,
            this.clnTelephone2,
            this.clnMobile,
            this.clnTelecopie,
            this.clnEmail,
            this.clnSiteweb,
            this.clnAnnonce});
            this.lstFiche.FullRowSelect = true;
            this.lstFiche.GridLines = true;
            this.lstFiche.HideSelection = false;
            this.lstFiche.Location = new System.Drawing.Point(12, 78);
            this.lstFiche.Name = "lstFiche";
            this.lstFiche.Size = new System.Drawing.Size(736, 334);
            this.lstFiche.TabIndex = 1;
            this.lstFiche.UseCompatibleStateImageBehavior = false;
            this.lstFiche.View = System.Windows.Forms.View.Details;
            // 
            // clnNom
            // 
            this.clnNom.Text = "Nom";
            this.clnNom.Width = 140;
            // 
            // clnAdresse
            // 
            this.clnAdresse.Text = "Adresse";
            this.clnAdresse.Width = 160;
            // 
            // clnCp
            // 
            this.clnCp.Text = "Code Postal";
            this.clnCp.Width = 70;
            // 
            // clnVille
            // 
            this.clnVille.Text = "Ville";
            this.clnVille.Width = 100;
            // 
            // clnTelephone1
            // 
            this.clnTelephone1.Text = "Téléphone 1";
            this.clnTelephone1.Width = 80;
            // 
            // clnTelephone2
            // 
            this.clnTelephone2.Text = "Téléphone 2";
            this.clnTelephone2.Width = 80;
            // 
            // clnMobile
            // 
            this.clnMobile.Text = "Mobile";
            this.clnMobile.Width = 80;
            // 
            // clnTelecopie
            // 
            this.clnTelecopie.Text = "Télécopie";
            this.clnTelecopie.Width = 80;
            // 
            // clnEmail
            // 
            this.clnEmail.Text = "Email";
            this.clnEmail.Width = 120;
            // 
            // clnSiteweb
            // 
            this.clnSiteweb.Text = "Site Web";
            this.clnSiteweb.Width = 120;
            // 
            // clnAnnonce
            // 
            this.clnAnnonce.Text = "Annonce";
            this.clnAnnonce.Width = 160;
            // 
            // lblNbFiche
            // 
            this.lblNbFiche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNbFiche.AutoSize = true;
            this.lblNbFiche.Location = new System.Drawing.Point(12, 429);
            this.lblNbFiche.Name = "lblNbFiche";
            this.lblNbFiche.Size = new System.Drawing.Size(0, 13);
            this.lblNbFiche.TabIndex = 2;
            // 
            // cmdEnregistrer
            // 
            this.cmdEnregistrer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEnregistrer.Enabled = false;
            this.cmdEnregistrer.Image = global::WEBCONTACT.Properties.Resources.enregistrer_16;
            this.cmdEnregistrer.Location = new System.Drawing.Point(494, 420);
            this.cmdEnregistrer.Name = "cmdEnregistrer";
            this.cmdEnregistrer.Size = new System.Drawing.Size(160, 28);
            this.cmdEnregistrer.TabIndex = 3;
            this.cmdEnregistrer.Text = "Enregistrer dans Filtre";
            this.cmdEnregistrer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnregistrer.UseVisualStyleBackColor = true;
            this.cmdEnregistrer.Click += new System.EventHandler(this.cmdEnregistrer_Click);
            // 
            // cmdFermer
            // 
            this.cmdFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdFermer.Image = global::WEBCONTACT.Properties.Resources.quitter_16;
            this.cmdFermer.Location = new System.Drawing.Point(664, 420);
            this.cmdFermer.Name = "cmdFermer";
            this.cmdFermer.Size = new System.Drawing.Size(84, 28);
            this.cmdFermer.TabIndex = 4;
            this.cmdFermer.Text = "Fermer";
            this.cmdFermer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFermer.UseVisualStyleBackColor = true;
            // 
            // frmFiltreFiche
            // 
            this.AcceptButton = this.cmdFiltrer;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdFermer;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.cmdFermer);
            this.Controls.Add(this.cmdEnregistrer);
            this.Controls.Add(this.lblNbFiche);
            this.Controls.Add(this.lstFiche);
            this.Controls.Add(this.groupBox1);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(776, 300);
            this.Name = "frmFiltreFiche";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtrer les fiches";
            this.Load += new System.EventHandler(this.frmFiltreFiche_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
