/*
 * Shows a contact from the removed-contacts list in a read-only frmDetail dialog on double-click,
 * and declares Win32 message structures for interop.
 */
using System;
using System.Windows.Forms;

namespace WEBCONTACT
{
    public partial class frmDedoublonnage : Form
    {
        /// <summary>
        /// Copies subitems 0 to 10 into the dialog's fields in that fixed order, so the list's
        /// columns must follow that layout. Every field is then disabled so the dialog only
        /// displays data. No selection, or more than one, shows a warning instead. Any exception,
        /// such as a row with fewer than 11 subitems, is caught with no message, and the dialog is
        /// disposed in finally in every case.
        /// </summary>
        private void lstFicheretire_DoubleClick(object sender, EventArgs e)
        {
            frmDetail fiche = new frmDetail();
            ListViewItem l = new ListViewItem();
            try
            {
                if (lstFicheretire.SelectedItems.Count > 0)
                {
                    if (lstFicheretire.SelectedItems.Count == 1)
                    {
                        l = lstFicheretire.SelectedItems[0];
                        fiche.txtSociete.Text = l.SubItems[0].Text;
                        fiche.txtAdresse.Text = l.SubItems[1].Text;
                        fiche.txtCodePostal.Text = l.SubItems[2].Text;
                        fiche.txtVille.Text = l.SubItems[3].Text;
                        fiche.txtTelephone1.Text = l.SubItems[4].Text;
                        fiche.txtTelephone2.Text = l.SubItems[5].Text;
                        fiche.txtMobile.Text = l.SubItems[6].Text;
                        fiche.txtTelecopie.Text = l.SubItems[7].Text;
                        fiche.txtMail.Text = l.SubItems[8].Text;
                        fiche.txtSiteweb.Text = l.SubItems[9].Text;
                        fiche.txtPresentation.Text = l.SubItems[10].Text;

                        fiche.txtSociete.Enabled = false;
                        fiche.txtAdresse.Enabled = false;
                        fiche.txtCodePostal.Enabled = false;
                        fiche.txtVille.Enabled = false;
                        fiche.txtTelephone1.Enabled = false;
                        fiche.txtTelephone2.Enabled = false;
                        fiche.txtMobile.Enabled = false;
                        fiche.txtTelecopie.Enabled = false;
                        fiche.txtMail.Enabled = false;
                        fiche.txtPresentation.Enabled = false;
                        fiche.txtSiteweb.Enabled = false;
                        fiche.ShowDialog();

                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.msg_selectOneFiche,
                            Properties.Resources.titre_doublon,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg_selectFiche,
                        Properties.Resources.titre_doublon,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                fiche.Dispose();
            }
        }
        /// <summary>
        /// Sequential layout keeps the fields in declaration order, matching the native message
        /// record: window, message id, two parameters, time and cursor point.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        private struct MSG
        {
            public int hwmd;
            public int message;
            public int wParam;
            public int lParam;
            public int time;
            public POINTAPI pt;
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        private struct POINTAPI
        {
            public int x;
            public int y;
        }

        /// <summary>
        /// Flags for the Win32 PeekMessage call: leave the message in the queue, or remove it.
        /// </summary>
        private enum PeekMessageOption
        {
            PM_NOREMOVE = 0x0000, PM_REMOVE = 0x0001
        };

    }
}
