namespace WEBCONTACT
{
    partial class frmpropriete
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        public System.Windows.Forms.Label lblfichier_princip;

        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label lblnom_fiche;
        public System.Windows.Forms.Label lblnb_fiche;
        public System.Windows.Forms.Label lblchemin1;
        private System.Windows.Forms.Label label4;

        public System.Windows.Forms.Label lblchemin2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpropriete));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblfichier_princip = new System.Windows.Forms.Label();
            this.lblnom_fiche = new System.Windows.Forms.Label();
            this.lblnb_fiche = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblchemin1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblchemin2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(27, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fichier principal : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(42, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nom dossier : ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Nombre de fiches : ";
            // 
            // lblfichier_princip
            // 
            this.lblfichier_princip.AutoSize = true;
            this.lblfichier_princip.BackColor = System.Drawing.Color.Transparent;
            this.lblfichier_princip.Location = new System.Drawing.Point(120, 12);
            this.lblfichier_princip.Name = "lblfichier_princip";
            this.lblfichier_princip.Size = new System.Drawing.Size(26, 17);
            this.lblfichier_princip.TabIndex = 3;
            this.lblfichier_princip.Text = "mdb";
            this.lblfichier_princip.UseCompatibleTextRendering = true;
            this.lblfichier_princip.UseMnemonic = false;
            // 
            // lblnom_fiche
            // 
            this.lblnom_fiche.AutoSize = true;
            this.lblnom_fiche.BackColor = System.Drawing.Color.Transparent;
            this.lblnom_fiche.Location = new System.Drawing.Point(117, 88);
            this.lblnom_fiche.Name = "lblnom_fiche";
            this.lblnom_fiche.Size = new System.Drawing.Size(40, 13);
            this.lblnom_fiche.TabIndex = 4;
            this.lblnom_fiche.Text = "dossier";
            // 
            // lblnb_fiche
            // 
            this.lblnb_fiche.AutoSize = true;
            this.lblnb_fiche.BackColor = System.Drawing.Color.Transparent;
            this.lblnb_fiche.Location = new System.Drawing.Point(117, 116);
            this.lblnb_fiche.Name = "lblnb_fiche";
            this.lblnb_fiche.Size = new System.Drawing.Size(35, 13);
            this.lblnb_fiche.TabIndex = 5;
            this.lblnb_fiche.Text = "fiches";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Image = global::WEBCONTACT.Properties.Resources.ok_20;
            this.button1.Location = new System.Drawing.Point(180, 134);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 28);
            this.button1.TabIndex = 6;
            this.button1.Text = "Ok";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // lblchemin1
            // 
            this.lblchemin1.AutoEllipsis = true;
            this.lblchemin1.AutoSize = true;
            this.lblchemin1.Location = new System.Drawing.Point(117, 36);
            this.lblchemin1.Name = "lblchemin1";
            this.lblchemin1.Size = new System.Drawing.Size(41, 13);
            this.lblchemin1.TabIndex = 10;
            this.lblchemin1.Text = "chemin";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Chemin complet :";
            // 
            // lblchemin2
            // 
            this.lblchemin2.AutoSize = true;
            this.lblchemin2.Location = new System.Drawing.Point(117, 58);
            this.lblchemin2.Name = "lblchemin2";
            this.lblchemin2.Size = new System.Drawing.Size(41, 13);
            this.lblchemin2.TabIndex = 11;
            this.lblchemin2.Text = "chemin";
            // 
            // frmpropriete
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(416, 174);
            this.Controls.Add(this.lblchemin2);
            this.Controls.Add(this.lblchemin1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblnb_fiche);
            this.Controls.Add(this.lblnom_fiche);
            this.Controls.Add(this.lblfichier_princip);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmpropriete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Propriétés du dossier";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
