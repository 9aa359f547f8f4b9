namespace WEBCONTACT
{
    partial class modif_fiche
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;

        public System.Windows.Forms.TextBox txtSociete;
        public System.Windows.Forms.TextBox txtAdresse;
        public System.Windows.Forms.TextBox txtCodePostal;
        public System.Windows.Forms.TextBox txtVille;
        public System.Windows.Forms.TextBox txtTelephone1;
        public System.Windows.Forms.TextBox txtTelephone2;
        public System.Windows.Forms.TextBox txtMobile;
        public System.Windows.Forms.TextBox txtTelecopie;
        public System.Windows.Forms.TextBox txtMail;
        public System.Windows.Forms.TextBox txtSiteweb;
        public System.Windows.Forms.TextBox txtPresentation;

        private System.Windows.Forms.Button btnOk;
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSociete = new System.Windows.Forms.TextBox();
            this.txtAdresse = new System.Windows.Forms.TextBox();
            this.txtCodePostal = new System.Windows.Forms.TextBox();
            this.txtVille = new System.Windows.Forms.TextBox();
            this.txtTelephone1 = new System.Windows.Forms.TextBox();
            this.txtTelephone2 = new System.Windows.Forms.TextBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtTelecopie = new System.Windows.Forms.TextBox();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.txtSiteweb = new System.Windows.Forms.TextBox();
            this.txtPresentation = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAnnuler = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Société";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Adresse";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "Code postal";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "Ville";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 122);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "Téléphone 1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 148);
            this.label6.Name = "label6";
            this.label6.TabIndex = 5;
            this.label6.Text = "Téléphone 2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 174);
            this.label7.Name = "label7";
            this.label7.TabIndex = 6;
            this.label7.Text = "Mobile";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 200);
            this.label8.Name = "label8";
            this.label8.TabIndex = 7;
            this.label8.Text = "Télécopie";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 226);
            this.label9.Name = "label9";
            this.label9.TabIndex = 8;
            this.label9.Text = "Adresse mail";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 252);
            this.label10.Name = "label10";
            this.label10.TabIndex = 9;
            this.label10.Text = "Site web";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 278);
            this.label11.Name = "label11";
            this.label11.TabIndex = 10;
            this.label11.Text = "Présentation";
            // 
            // txtSociete
            // 
            this.txtSociete.Location = new System.Drawing.Point(100, 15);
            this.txtSociete.Name = "txtSociete";
            this.txtSociete.Size = new System.Drawing.Size(270, 20);
            this.txtSociete.TabIndex = 11;
            // 
            // txtAdresse
            // 
            this.txtAdresse.Location = new System.Drawing.Point(100, 41);
            this.txtAdresse.Name = "txtAdresse";
            this.txtAdresse.Size = new System.Drawing.Size(270, 20);
            this.txtAdresse.TabIndex = 12;
            // 
            // txtCodePostal
            // 
            this.txtCodePostal.Location = new System.Drawing.Point(100, 67);
            this.txtCodePostal.Name = "txtCodePostal";
            this.txtCodePostal.Size = new System.Drawing.Size(270, 20);
            this.txtCodePostal.TabIndex = 13;
            // 
            // txtVille
            // 
            this.txtVille.Location = new System.Drawing.Point(100, 93);
            this.txtVille.Name = "txtVille";
            this.txtVille.Size = new System.Drawing.Size(270, 20);
            this.txtVille.TabIndex = 14;
            // 
            // txtTelephone1
            // 
            this.txtTelephone1.Location = new System.Drawing.Point(100, 119);
            this.txtTelephone1.Name = "txtTelephone1";
            this.txtTelephone1.Size = new System.Drawing.Size(270, 20);
            this.txtTelephone1.TabIndex = 15;
            // 
            // txtTelephone2
            // 
            this.txtTelephone2.Location = new System.Drawing.Point(100, 145);
            this.txtTelephone2.Name = "txtTelephone2";
            this.txtTelephone2.Size = new System.Drawing.Size(270, 20);
            this.txtTelephone2.TabIndex = 16;
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(100, 171);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(270, 20);
            this.txtMobile.TabIndex = 17;
            // 
            // txtTelecopie
            // 
            this.txtTelecopie.Location = new System.Drawing.Point(100, 197);
            this.txtTelecopie.Name = "txtTelecopie";
            this.txtTelecopie.Size = new System.Drawing.Size(270, 20);
            this.txtTelecopie.TabIndex = 18;
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(100, 223);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(270, 20);
            this.txtMail.TabIndex = 19;
            // 
            // txtSiteweb
            // 
            this.txtSiteweb.Location = new System.Drawing.Point(100, 249);
            this.txtSiteweb.Name = "txtSiteweb";
            this.txtSiteweb.Size = new System.Drawing.Size(270, 20);
            this.txtSiteweb.TabIndex = 20;
            // 
            // txtPresentation
            // 
            this.txtPresentation.Location = new System.Drawing.Point(100, 275);
            this.txtPresentation.Multiline = true;
            this.txtPresentation.Name = "txtPresentation";
            this.txtPresentation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPresentation.Size = new System.Drawing.Size(270, 80);
            this.txtPresentation.TabIndex = 21;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Image = global::WEBCONTACT.Properties.Resources.ok_20;
            this.btnOk.Location = new System.Drawing.Point(12, 375);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(230, 28);
            this.btnOk.TabIndex = 22;
            // OK: the caller stores the edited contact as a new one (ModifierEnregistrement)
            this.btnOk.Text = "Enregistrer comme nouvelle fiche";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnAnnuler.Image = global::WEBCONTACT.Properties.Resources.deleteFiche120;
            this.btnAnnuler.Location = new System.Drawing.Point(250, 375);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(124, 28);
            this.btnAnnuler.TabIndex = 23;
            // Yes: the caller updates the contact in place; closing the dialog (Cancel) changes nothing
            this.btnAnnuler.Text = "Modifier";
            this.btnAnnuler.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnnuler.UseVisualStyleBackColor = true;
            // 
            // modif_fiche
            // 
            this.AcceptButton = this.btnAnnuler;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnuler;
            this.ClientSize = new System.Drawing.Size(384, 415);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPresentation);
            this.Controls.Add(this.txtSiteweb);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.txtTelecopie);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.txtTelephone2);
            this.Controls.Add(this.txtTelephone1);
            this.Controls.Add(this.txtVille);
            this.Controls.Add(this.txtCodePostal);
            this.Controls.Add(this.txtAdresse);
            this.Controls.Add(this.txtSociete);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "modif_fiche";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modifier la fiche";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
