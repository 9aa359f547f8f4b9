namespace WEBCONTACT
{
    partial class frmprgr_emailing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label lbl_;
        public System.Windows.Forms.ProgressBar prgr_bar;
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
            this.lbl_ = new System.Windows.Forms.Label();
            this.prgr_bar = new System.Windows.Forms.ProgressBar();
            this.btn_annuler = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_
            // 
            this.lbl_.AutoEllipsis = true;
            this.lbl_.Location = new System.Drawing.Point(12, 12);
            this.lbl_.Name = "lbl_";
            this.lbl_.Size = new System.Drawing.Size(336, 20);
            this.lbl_.TabIndex = 0;
            this.lbl_.Text = "Envoi des emails en cours...";
            // 
            // prgr_bar
            // 
            this.prgr_bar.Location = new System.Drawing.Point(12, 38);
            this.prgr_bar.Name = "prgr_bar";
            this.prgr_bar.Size = new System.Drawing.Size(336, 20);
            this.prgr_bar.TabIndex = 1;
            // 
            // btn_annuler
            // 
            this.btn_annuler.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_annuler.Image = global::WEBCONTACT.Properties.Resources.annuler_16;
            this.btn_annuler.Location = new System.Drawing.Point(264, 68);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(84, 28);
            this.btn_annuler.TabIndex = 2;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_annuler.UseVisualStyleBackColor = true;
            // 
            // frmprgr_emailing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 108);
            this.ControlBox = false;
            this.Controls.Add(this.btn_annuler);
            this.Controls.Add(this.prgr_bar);
            this.Controls.Add(this.lbl_);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmprgr_emailing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Envoi des emails";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
