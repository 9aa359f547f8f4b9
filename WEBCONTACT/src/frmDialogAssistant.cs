using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Modeless window that Assistant_export shows while an export runs; the wizard closes it
    /// when the export ends or fails.
    /// </summary>
    public partial class frmDialogAssistant : Form
    {
        public frmDialogAssistant()
        {
            InitializeComponent();
        }
    }
}
