using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Progress of the e-mailing, shown modally by frmEmailing.emettre_mail once the first send is
    /// queued. The form itself starts nothing: frmEmailing writes lbl_ and steps prgr_bar, and its
    /// SendCompleted handler chains the next sends and closes the form after the last one (a
    /// close that answers Cancel). Annuler answers OK, the one answer on which frmEmailing cancels
    /// the pending send.
    /// </summary>
    public partial class frmprgr_emailing : Form
    {
        public frmprgr_emailing()
        {
            InitializeComponent();
        }
    }
}
