/*
 * Folder properties dialog whose public labels display the main file, paths and record count.
 */
using System.Windows.Forms;

namespace WEBCONTACT
{
    public partial class frmpropriete : Form
    {
        public frmpropriete()
        {
            // Creates the labels; they stay null until this runs.
            InitializeComponent();
        }
    }
}
