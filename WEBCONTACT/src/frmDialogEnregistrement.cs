using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Confirmation asked before saving records over a folder. The caller picks the message by
    /// showing one of the four labels, and may rewrite its text; only OK confirms.
    /// </summary>
    public partial class frmDialogEnregistrement : Form
    {
        public frmDialogEnregistrement()
        {
            InitializeComponent();
        }
    }
}
