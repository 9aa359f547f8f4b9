using System.Windows.Forms;

namespace WEBCONTACT
{
    public partial class frmDetail : Form
    {
        /// <summary>
        /// Read-only view of one contact. The text boxes are public for the caller to fill in
        /// before showing; Ok closes the dialog.
        /// </summary>
        public frmDetail()
        {
            InitializeComponent();
        }
    }
}
