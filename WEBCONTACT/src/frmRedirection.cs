/*
 * Tells the user that the free update warranty has lapsed and offers to open a purchase page in
 * the browser. The Acheter button and the link run the same steps: start the URL through the
 * shell, then close the form. Quitter only closes it.
 */
namespace WEBCONTACT
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmRedirection : Form
    {
        private Button btnAcheter;
        private Button btnAnnuler;
        private IContainer components =null;
        private LinkLabel linkLabel1;
        private Label lblmsg;
        private string msg = string.Empty;
        private string url = string.Empty;

        public frmRedirection()
        {
            this.InitializeComponent();
        }

        private void btnAcheter_Click(object sender, EventArgs e)
        {
            // Any failure to launch the browser is swallowed. Because Close comes after
            // Process.Start, the form then stays open.
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("http://pelrolix.example/Content/Index.php?MainPage=WebContactMSJ") {
                    RedirectStandardOutput = true
                };
                // Only the URL string is passed, so it is opened by its registered handler,
                // normally the default browser.
                Process.Start(info.FileName);
                base.Close();
            }
            catch
            {
            }
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void frmRedirection_Load(object sender, EventArgs e)
        {
            this.linkLabel1.AutoSize = true;
            // Shows the single link in the visited color from the start. Links[0] exists because
            // the link text was set in InitializeComponent.
            this.linkLabel1.Links[0].Visited = true;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("http://pelrolix.example/Content/Index.php?MainPage=WebContactMSJ") {
                    RedirectStandardOutput = true
                };
                Process.Start(info.FileName);
                base.Close();
            }
            catch
            {
            }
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
            this.linkLabel1 = new LinkLabel();
            this.lblmsg = new Label();
            this.btnAnnuler = new Button();
            this.btnAcheter = new Button();
            base.SuspendLayout();

            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(5, 47);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(118, 13);
            this.linkLabel1.TabIndex = 8;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Acheter une mise à jour";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);

            this.lblmsg.AutoSize = true;
            this.lblmsg.Location = new Point(5, 9);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new Size(301, 26);
            this.lblmsg.TabIndex = 9;
            this.lblmsg.Text = "Votre garantie de mise à jour gratuite n'est plus valide. \r\nVeuillez acheter la mise à jour du produit à l'adresse suivante : \r\n";

            this.btnAnnuler.Location = new Point(194, 73);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new Size(79, 24);
            this.btnAnnuler.TabIndex = 10;
            this.btnAnnuler.Text = "Quitter";
            this.btnAnnuler.UseVisualStyleBackColor = true;
            this.btnAnnuler.Click += new EventHandler(this.btnAnnuler_Click);

            this.btnAcheter.Location = new Point(59, 73);
            this.btnAcheter.Name = "btnAcheter";
            this.btnAcheter.Size = new Size(79, 24);
            this.btnAcheter.TabIndex = 10;
            this.btnAcheter.Text = "Acheter";
            this.btnAcheter.UseVisualStyleBackColor = true;
            this.btnAcheter.Click += new EventHandler(this.btnAcheter_Click);

            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(321, 99);
            base.Controls.Add(this.btnAcheter);
            base.Controls.Add(this.btnAnnuler);
            base.Controls.Add(this.lblmsg);
            base.Controls.Add(this.linkLabel1);
            base.MaximizeBox = false;
            base.Name = "frmRedirection";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Vérification de garantie";
            base.Load += new EventHandler(this.frmRedirection_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
