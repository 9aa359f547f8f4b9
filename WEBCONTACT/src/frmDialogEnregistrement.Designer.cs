namespace WEBCONTACT
{
    partial class frmDialogEnregistrement
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label lblDoublon;
        public System.Windows.Forms.Label lbl_quotaEpuise;
        public System.Windows.Forms.Label lbl_licPerim;
        public System.Windows.Forms.Label lblFiltre;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnnuler;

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
            this.lblDoublon = new System.Windows.Forms.Label();
            this.lbl_quotaEpuise = new System.Windows.Forms.Label();
            this.lbl_licPerim = new System.Windows.Forms.Label();
            this.lblFiltre = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnuler = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDoublon
            // 
            this.lblDoublon.Location = new System.Drawing.Point(12, 12);
            this.lblDoublon.Name = "lblDoublon";
            this.lblDoublon.Size = new System.Drawing.Size(392, 72);
            this.lblDoublon.TabIndex = 0;
            this.lblDoublon.Text = "Attention!\r\nLe contenu initial du dossier sera remplacé par le résultat du dé doublonnage.\r\nConfirmez-vous ce choix ?";
            // 
            // lbl_quotaEpuise
            // 
            this.lbl_quotaEpuise.Location = new System.Drawing.Point(12, 12);
            this.lbl_quotaEpuise.Name = "lbl_quotaEpuise";
            this.lbl_quotaEpuise.Size = new System.Drawing.Size(392, 72);
            this.lbl_quotaEpuise.TabIndex = 1;
            this.lbl_quotaEpuise.Text = "Attention!\r\nVotre quota de fiches est épuisé.";
            this.lbl_quotaEpuise.Visible = false;
            // 
            // lbl_licPerim
            // 
            this.lbl_licPerim.Location = new System.Drawing.Point(12, 12);
            this.lbl_licPerim.Name = "lbl_licPerim";
            this.lbl_licPerim.Size = new System.Drawing.Size(392, 72);
            this.lbl_licPerim.TabIndex = 2;
            this.lbl_licPerim.Text = "Attention!\r\nVotre licence est périmée.";
            this.lbl_licPerim.Visible = false;
            // 
            // lblFiltre
            // 
            this.lblFiltre.Location = new System.Drawing.Point(12, 12);
            this.lblFiltre.Name = "lblFiltre";
            this.lblFiltre.Size = new System.Drawing.Size(392, 72);
            this.lblFiltre.TabIndex = 3;
            this.lblFiltre.Text = "Attention!\r\nLe contenu initial du dossier Filtre sera remplacé par le résultat du filtrage.\r\nConfirmez-vous ce choix ?";
            this.lblFiltre.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = global::WEBCONTACT.Properties.Resources.ok_20;
            this.btnOK.Location = new System.Drawing.Point(226, 94);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Ok";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.Image = global::WEBCONTACT.Properties.Resources.annuler_16;
            this.btnAnnuler.Location = new System.Drawing.Point(320, 94);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(84, 28);
            this.btnAnnuler.TabIndex = 5;
            this.btnAnnuler.Text = "Annuler";
            this.btnAnnuler.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnnuler.UseVisualStyleBackColor = true;
            // 
            // frmDialogEnregistrement
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnuler;
            this.ClientSize = new System.Drawing.Size(416, 134);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblFiltre);
            this.Controls.Add(this.lbl_licPerim);
            this.Controls.Add(this.lbl_quotaEpuise);
            this.Controls.Add(this.lblDoublon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogEnregistrement";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enregistrement";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
