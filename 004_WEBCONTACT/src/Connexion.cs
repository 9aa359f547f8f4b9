using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Small borderless window shown over the others during a capture, with the progress line
    /// given by the main window. It is shown without taking the focus from the browser.
    /// </summary>
    public partial class Connexion : Form
    {
        public Connexion()
        {
            InitializeComponent();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void MiseAjour(string texte)
        {
            lblInfo.Text = texte;
            lblInfo.Update();
        }
    }
}
