/*
 * Collects the fields of a new contact record (company, address, postal code, city, two phones,
 * mobile, fax, mail, website and a multiline presentation) in public text boxes. Enregistrer
 * carries DialogResult.OK and is the AcceptButton, so Enter or a click closes a modal showing with
 * OK. Annuler closes it with Cancel. The entered text stays in the text boxes for the code that
 * showed the dialog to read.
 */
namespace WEBCONTACT
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Windows.Forms;

    public class dialogNouvel_fiche : Form
    {
        public Button btnAnnuler;
        public Button btnNouveau;
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private ImageList imageList1;
        private Label label1;
        private Label label13;
        private Label label14;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// These are public so the code that opens the dialog can read the entered values once it
        /// closes. No validation is applied to them here.
        /// </summary>
        public TextBox TxtCodePostal;
        public TextBox txtAdresse;
        public TextBox txtMail;
        public TextBox txtMobile;
        public TextBox txtpresentation;
        public TextBox txtSiteweb;
        public TextBox txtSociete;
        public TextBox txtTelecopie;
        public TextBox txtTelephone1;
        public TextBox txtTelephone2;
        public TextBox txtVille;

        public dialogNouvel_fiche()
        {
            this.InitializeComponent();
        }

        private void dialogNouvel_fiche_Load(object sender, EventArgs e)
        {
        }

        private void btnNouveau_Click(object sender, EventArgs e)
        {
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void label13_Click(object sender, EventArgs e)
        {
        }

        internal static void show()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void Dispose(bool disposing)
        {
            // The image list was created with this container, so disposing components also
            // releases it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dialogNouvel_fiche));
            this.groupBox1 = new GroupBox();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label9 = new Label();
            this.label2 = new Label();
            this.label7 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.txtMobile = new TextBox();
            this.txtTelephone2 = new TextBox();
            this.txtpresentation = new TextBox();
            this.txtMail = new TextBox();
            this.txtTelecopie = new TextBox();
            this.txtTelephone1 = new TextBox();
            this.txtVille = new TextBox();
            this.TxtCodePostal = new TextBox();
            this.txtAdresse = new TextBox();
            this.txtSociete = new TextBox();
            this.groupBox3 = new GroupBox();
            this.btnAnnuler = new Button();
            this.btnNouveau = new Button();
            this.imageList1 = new ImageList(this.components);
            this.txtSiteweb = new TextBox();
            this.label8 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            base.SuspendLayout();

            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(2, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(97, 336);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;

            this.label14.AutoSize = true;
            this.label14.Location = new Point(21, 160);
            this.label14.Name = "label14";
            this.label14.Size = new Size(38, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "Mobile";

            this.label13.AutoSize = true;
            this.label13.Location = new Point(21, 134);
            this.label13.Name = "label13";
            this.label13.Size = new Size(64, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Télephone2";
            this.label13.Click += new EventHandler(this.label13_Click);

            this.label9.AutoSize = true;
            this.label9.Location = new Point(21, 285);
            this.label9.Name = "label9";
            this.label9.Size = new Size(66, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Présentation";

            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(45, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Adresse";

            this.label7.AutoSize = true;
            this.label7.Location = new Point(22, 213);
            this.label7.Name = "label7";
            this.label7.Size = new Size(66, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Adresse mail";

            this.label4.AutoSize = true;
            this.label4.Location = new Point(24, 90);
            this.label4.Name = "label4";
            this.label4.Size = new Size(26, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Ville";

            this.label5.AutoSize = true;
            this.label5.Location = new Point(21, 113);
            this.label5.Name = "label5";
            this.label5.Size = new Size(64, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Télephone1";

            this.label6.AutoSize = true;
            this.label6.Location = new Point(21, 182);
            this.label6.Name = "label6";
            this.label6.Size = new Size(54, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Télécopie";

            this.label3.AutoSize = true;
            this.label3.Location = new Point(24, 67);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Code postal";

            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Société";

            this.groupBox2.Controls.Add(this.txtMobile);
            this.groupBox2.Controls.Add(this.txtTelephone2);
            this.groupBox2.Controls.Add(this.txtpresentation);
            this.groupBox2.Controls.Add(this.txtSiteweb);
            this.groupBox2.Controls.Add(this.txtMail);
            this.groupBox2.Controls.Add(this.txtTelecopie);
            this.groupBox2.Controls.Add(this.txtTelephone1);
            this.groupBox2.Controls.Add(this.txtVille);
            this.groupBox2.Controls.Add(this.TxtCodePostal);
            this.groupBox2.Controls.Add(this.txtAdresse);
            this.groupBox2.Controls.Add(this.txtSociete);
            this.groupBox2.Location = new Point(105, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(249, 336);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;

            this.txtMobile.Location = new Point(13, 157);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(230, 20);
            this.txtMobile.TabIndex = 15;

            this.txtTelephone2.Location = new Point(13, 134);
            this.txtTelephone2.Name = "txtTelephone2";
            this.txtTelephone2.Size = new Size(230, 20);
            this.txtTelephone2.TabIndex = 13;

            this.txtpresentation.Location = new Point(12, 271);
            this.txtpresentation.Multiline = true;
            this.txtpresentation.Name = "txtpresentation";
            this.txtpresentation.Size = new Size(230, 59);
            this.txtpresentation.TabIndex = 11;

            this.txtMail.Location = new Point(12, 206);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new Size(230, 20);
            this.txtMail.TabIndex = 6;

            this.txtTelecopie.Location = new Point(12, 182);
            this.txtTelecopie.Name = "txtTelecopie";
            this.txtTelecopie.Size = new Size(230, 20);
            this.txtTelecopie.TabIndex = 5;

            this.txtTelephone1.Location = new Point(12, 110);
            this.txtTelephone1.Name = "txtTelephone1";
            this.txtTelephone1.Size = new Size(230, 20);
            this.txtTelephone1.TabIndex = 4;

            this.txtVille.Location = new Point(12, 83);
            this.txtVille.Name = "txtVille";
            this.txtVille.Size = new Size(230, 20);
            this.txtVille.TabIndex = 3;

            this.TxtCodePostal.Location = new Point(12, 60);
            this.TxtCodePostal.Name = "TxtCodePostal";
            this.TxtCodePostal.Size = new Size(230, 20);
            this.TxtCodePostal.TabIndex = 2;

            this.txtAdresse.Location = new Point(12, 35);
            this.txtAdresse.Name = "txtAdresse";
            this.txtAdresse.Size = new Size(230, 20);
            this.txtAdresse.TabIndex = 1;

            this.txtSociete.Location = new Point(12, 10);
            this.txtSociete.Name = "txtSociete";
            this.txtSociete.Size = new Size(230, 20);
            this.txtSociete.TabIndex = 0;

            this.groupBox3.Controls.Add(this.btnAnnuler);
            this.groupBox3.Controls.Add(this.btnNouveau);
            this.groupBox3.Location = new Point(2, 358);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(352, 42);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;

            this.btnAnnuler.DialogResult = DialogResult.Cancel;
            this.btnAnnuler.Image = global::WEBCONTACT.Properties.Resources.deleteFiche120;
            this.btnAnnuler.Location = new Point(234, 11);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new Size(88, 30);
            this.btnAnnuler.TabIndex = 4;
            this.btnAnnuler.Text = "Annuler";
            this.btnAnnuler.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAnnuler.UseVisualStyleBackColor = true;

            this.btnNouveau.DialogResult = DialogResult.OK;
            this.btnNouveau.Image = global::WEBCONTACT.Properties.Resources.ok_20;
            this.btnNouveau.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNouveau.Location = new Point(36, 9);
            this.btnNouveau.Name = "btnNouveau";
            this.btnNouveau.Size = new Size(85, 30);
            this.btnNouveau.TabIndex = 3;
            this.btnNouveau.Text = "Enregistrer";
            this.btnNouveau.TextAlign = ContentAlignment.MiddleRight;
            this.btnNouveau.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnNouveau.UseVisualStyleBackColor = true;
            this.btnNouveau.Click += new EventHandler(this.btnNouveau_Click);

            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ajouter_16.gif");

            this.txtSiteweb.Location = new Point(12, 235);
            this.txtSiteweb.Name = "txtSiteweb";
            this.txtSiteweb.Size = new Size(230, 20);
            this.txtSiteweb.TabIndex = 6;

            this.label8.AutoSize = true;
            this.label8.Location = new Point(22, 239);
            this.label8.Name = "label8";
            this.label8.Size = new Size(48, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Site web";

            base.AcceptButton = this.btnNouveau;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(359, 412);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "dialogNouvel_fiche";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nouvelle fiche";
            base.Load += new EventHandler(this.dialogNouvel_fiche_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
