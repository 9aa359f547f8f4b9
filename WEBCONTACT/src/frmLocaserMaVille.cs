using System;
using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Locates a contact: shows its name and full address with the country, and opens a map search
    /// for that address in the browser pane.
    /// </summary>
    public partial class frmLocaserMaVille : Form
    {
        private string adresseComplete;

        /// <param name="nom">name of the contact</param>
        /// <param name="adresse">street, postcode and town, joined with spaces</param>
        /// <param name="pays">country, added to the address searched for</param>
        public frmLocaserMaVille(string nom, string adresse, string pays)
        {
            InitializeComponent();
            this.adresseComplete = adresse.Trim() + ", " + pays;
            this.lblNom.Text = nom;
            this.lblAdresse.Text = this.adresseComplete;
        }

        private void frmLocaserMaVille_Load(object sender, EventArgs e)
        {
            this.navig_carte.Navigate("http://maps.google.fr/maps?q=" + Uri.EscapeDataString(this.adresseComplete));
        }
    }
}
