using System;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WEBCONTACT
{
    /// <summary>
    /// Configuration of the mailing: sender address, SMTP server, sender name and customer
    /// reference. OK saves them under HKCU\Software\Pelrolix\webcontact\Config as the value
    /// infoConfig = "adresse%serveur%nom%reference", the order in which FormSendMailingFax and
    /// frmEmailing split it (0 address, 1 host, 2 display name, 3 customer reference).
    /// Annuler closes without saving.
    /// </summary>
    public partial class FrmConfig : Form
    {
        private string cheminCle = @"Software\Pelrolix\webcontact\Config";

        public FrmConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens showing what is saved; a missing key or value leaves the boxes empty.
        /// </summary>
        private void FrmConfig_Load(object sender, EventArgs e)
        {
            RegistryKey cle = Registry.CurrentUser.OpenSubKey(cheminCle, false);
            if (cle != null)
            {
                string[] sPara = cle.GetValue("infoConfig", "").ToString().Split('%');
                cle.Close();
                if (sPara.Length > 0) txtAdresse.Text = sPara[0];
                if (sPara.Length > 1) txtServeur.Text = sPara[1];
                if (sPara.Length > 2) txtNom.Text = sPara[2];
                if (sPara.Length > 3) txtReference.Text = sPara[3];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The callers build MailAddress from the address and use the server as the SMTP host.
            try
            {
                new MailAddress(txtAdresse.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.msg_mailIncorrect, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAdresse.Focus();
                return;
            }
            if (txtServeur.Text.Trim().Length == 0 || txtServeur.Text.Trim().IndexOf(' ') >= 0)
            {
                MessageBox.Show(Properties.Resources.msg_smtpIcorrect, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtServeur.Focus();
                return;
            }

            try
            {
                RegistryKey cle = Registry.CurrentUser.CreateSubKey(cheminCle);
                cle.SetValue("infoConfig", txtAdresse.Text.Trim() + "%" + txtServeur.Text.Trim() + "%" + txtNom.Text.Trim() + "%" + txtReference.Text.Trim());
                cle.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.titre_registr, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
