/*
 * Shows a fixed notice with a link and two buttons. The link and the buy button both pass the
 * link's own text to the shell to open, then end the application. The quit button ends it
 * directly. A failure to start the target also ends the application.
 */
using System;
using System.Windows.Forms;

namespace JaltaTo
{
    public partial class frmRedirection : Form
    {
        private string url = string.Empty;
        private string msg = string.Empty;

        public frmRedirection()
        {
            InitializeComponent();
        }

        private void frmRedirection_Load(object sender, EventArgs e)
        {
            linkLabel1.AutoSize = true;
            // Count minus Count is zero, so this marks the label's first link as visited.
            linkLabel1.Links[linkLabel1.Links.Count - linkLabel1.Links.Count].Visited = true;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The trimmed label text is the target, so changing the displayed address changes
                // what opens.
                System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(linkLabel1.Text.Trim());
                sInfo.RedirectStandardOutput = true;
                System.Diagnostics.Process.Start(sInfo.FileName);
                this.Close();

                Application.Exit();
            }
            catch
            {
                Application.Exit();
            }
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnAcheter_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(linkLabel1.Text.Trim());
                sInfo.RedirectStandardOutput = true;
                System.Diagnostics.Process.Start(sInfo.FileName);
                Application.Exit();
            }
            catch
            {
                Application.Exit();
            }
        }
    }
}
