namespace WEBCONTACT
{
    partial class frmdialogRecherche
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label lbl_remplacer;
        public System.Windows.Forms.Label lbl_valider;
        public System.Windows.Forms.Button btn_remplacer;
        public System.Windows.Forms.Button btn_conserver;
        private System.Windows.Forms.Button btn_annuler;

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
            this.lbl_remplacer = new System.Windows.Forms.Label();
            this.lbl_valider = new System.Windows.Forms.Label();
            this.btn_remplacer = new System.Windows.Forms.Button();
            this.btn_conserver = new System.Windows.Forms.Button();
            this.btn_annuler = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_remplacer
            // 
            this.lbl_remplacer.Location = new System.Drawing.Point(12, 12);
            this.lbl_remplacer.Name = "lbl_remplacer";
            this.lbl_remplacer.Size = new System.Drawing.Size(392, 60);
            this.lbl_remplacer.TabIndex = 0;
            this.lbl_remplacer.Text = "Le dossier RésultatRecherche contient déjà les résultats d\'une recherche précédente.\r\nVoulez-vous les remplacer par les nouveaux résultats, ou les conserver et y ajouter les nouveaux ?";
            // 
            // lbl_valider
            // 
            this.lbl_valider.Location = new System.Drawing.Point(12, 12);
            this.lbl_valider.Name = "lbl_valider";
            this.lbl_valider.Size = new System.Drawing.Size(392, 60);
            this.lbl_valider.TabIndex = 1;
            this.lbl_valider.Text = "Les résultats de la recherche vont être enregistrés dans le dossier RésultatRecherche.\r\nConfirmez-vous ce choix ?";
            this.lbl_valider.Visible = false;
            // 
            // btn_remplacer
            // 
            this.btn_remplacer.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_remplacer.Location = new System.Drawing.Point(132, 82);
            this.btn_remplacer.Name = "btn_remplacer";
            this.btn_remplacer.Size = new System.Drawing.Size(84, 28);
            this.btn_remplacer.TabIndex = 2;
            this.btn_remplacer.Text = "Remplacer";
            this.btn_remplacer.UseVisualStyleBackColor = true;
            // 
            // btn_conserver
            // 
            this.btn_conserver.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btn_conserver.Location = new System.Drawing.Point(226, 82);
            this.btn_conserver.Name = "btn_conserver";
            this.btn_conserver.Size = new System.Drawing.Size(84, 28);
            this.btn_conserver.TabIndex = 3;
            this.btn_conserver.Text = "Conserver";
            this.btn_conserver.UseVisualStyleBackColor = true;
            // 
            // btn_annuler
            // 
            this.btn_annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_annuler.Image = global::WEBCONTACT.Properties.Resources.annuler_16;
            this.btn_annuler.Location = new System.Drawing.Point(320, 82);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(84, 28);
            this.btn_annuler.TabIndex = 4;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_annuler.UseVisualStyleBackColor = true;
            // 
            // frmdialogRecherche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_annuler;
            this.ClientSize = new System.Drawing.Size(416, 122);
            this.Controls.Add(this.btn_annuler);
            this.Controls.Add(this.btn_conserver);
            this.Controls.Add(this.btn_remplacer);
            this.Controls.Add(this.lbl_valider);
            this.Controls.Add(this.lbl_remplacer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdialogRecherche";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recherche avancée";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
