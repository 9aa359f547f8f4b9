/*
 * Lets the user pick the licence of one of two activated users with radio buttons. Each button
 * pairs with a hidden label whose text is the id returned. Valider closes the dialog with OK, and
 * Annuler closes it with Cancel.
 */
namespace WEBCONTACT
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class list_user : Form
    {
        private IContainer components = null;
        private Label label1;
        private Button btn_ok;
        public RadioButton rd_user1;
        public RadioButton rd_user2;
        public Label lbl_iduser1;
        public Label lbl_iduser2;
        private Button btn_annuler;

        public list_user()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Falls back to the second id whenever the first button is unchecked, including when
        /// neither button is checked.
        /// </summary>
        public string retournerUser()
        {
            if (this.rd_user1.Checked)
            {
                return this.lbl_iduser1.Text;
            }
            return this.lbl_iduser2.Text;
        }

        private void list_user_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rd_user1 = new RadioButton();
            this.rd_user2 = new RadioButton();
            this.label1 = new Label();
            this.btn_ok = new Button();
            this.lbl_iduser1 = new Label();
            this.lbl_iduser2 = new Label();
            this.btn_annuler = new Button();
            base.SuspendLayout();

            this.rd_user1.AutoSize = true;
            this.rd_user1.Location = new Point(68, 58);
            this.rd_user1.Name = "rd_user1";
            this.rd_user1.Size = new Size(14, 13);
            this.rd_user1.TabIndex = 0;
            this.rd_user1.TabStop = true;
            this.rd_user1.UseVisualStyleBackColor = true;

            this.rd_user2.AutoSize = true;
            this.rd_user2.Location = new Point(68, 96);
            this.rd_user2.Name = "rd_user2";
            this.rd_user2.Size = new Size(14, 13);
            this.rd_user2.TabIndex = 1;
            this.rd_user2.TabStop = true;
            this.rd_user2.UseVisualStyleBackColor = true;

            this.label1.AutoSize = true;
            this.label1.Location = new Point(43, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(211, 26);
            this.label1.TabIndex = 2;
            this.label1.Text = "Liste des utilisateurs activés.\r\nVeuillez sélectionner la licence à récupérer.\r\n";

            this.btn_ok.DialogResult = DialogResult.OK;
            this.btn_ok.Location = new Point(56, 131);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(82, 27);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "Valider";
            this.btn_ok.UseVisualStyleBackColor = true;

            this.lbl_iduser1.AutoSize = true;
            this.lbl_iduser1.Location = new Point(12, 58);
            this.lbl_iduser1.Name = "lbl_iduser1";
            this.lbl_iduser1.Size = new Size(35, 13);
            this.lbl_iduser1.TabIndex = 4;
            this.lbl_iduser1.Text = "label2";
            this.lbl_iduser1.Visible = false;

            this.lbl_iduser2.AutoSize = true;
            this.lbl_iduser2.Location = new Point(12, 96);
            this.lbl_iduser2.Name = "lbl_iduser2";
            this.lbl_iduser2.Size = new Size(35, 13);
            this.lbl_iduser2.TabIndex = 5;
            this.lbl_iduser2.Text = "label3";
            this.lbl_iduser2.Visible = false;

            this.btn_annuler.DialogResult = DialogResult.Cancel;
            this.btn_annuler.Location = new Point(156, 131);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new Size(86, 27);
            this.btn_annuler.TabIndex = 6;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.UseVisualStyleBackColor = true;

            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(292, 170);
            base.ControlBox = false;
            base.Controls.Add(this.btn_annuler);
            base.Controls.Add(this.lbl_iduser2);
            base.Controls.Add(this.lbl_iduser1);
            base.Controls.Add(this.btn_ok);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.rd_user2);
            base.Controls.Add(this.rd_user1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "list_user";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gestion des licences";
            base.Load += new EventHandler(this.list_user_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
