using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Format of the journal export: rd_csv (the default) or Excel. frmjournal reads rd_csv after
    /// OK, and again when the save dialog confirms a file name.
    /// </summary>
    public partial class frm_enrgJournal : Form
    {
        public frm_enrgJournal()
        {
            InitializeComponent();
        }
    }
}
