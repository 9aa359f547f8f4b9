using System.Windows.Forms;

namespace WEBCONTACT
{
    public partial class frmAjoutTable : Form
    {
        /// <summary>
        /// Asks for a folder name, for a new folder or a rename; the caller sets the title.
        /// </summary>
        public frmAjoutTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name typed, without leading or trailing spaces.
        /// </summary>
        public string retourChaine()
        {
            return txtNomDossier.Text.Trim();
        }
    }
}
