using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Asked by the advanced search before it saves its results into RésultatRecherche.
    /// btn_remplacer answers Yes (replace the previous results, or "Valider" when there are none),
    /// btn_conserver answers No (keep them and add the new ones), Annuler answers Cancel (save
    /// nothing).
    /// </summary>
    public partial class frmdialogRecherche : Form
    {
        public frmdialogRecherche()
        {
            InitializeComponent();
        }
    }
}
