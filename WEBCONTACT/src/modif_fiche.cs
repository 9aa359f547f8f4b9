using System.Windows.Forms;

namespace WEBCONTACT
{
    public partial class modif_fiche : Form
    {
        /// <summary>
        /// Edits one contact. The caller fills the public text boxes before showing and reads
        /// them back after ShowDialog; Ok carries DialogResult.OK and Annuler (Modifier) carries Yes.
        /// </summary>
        public modif_fiche()
        {
            InitializeComponent();
        }
    }
}
