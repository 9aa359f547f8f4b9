using System;
using System.Drawing;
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
            // The window grows to the whole text: the progress ("n sur m") comes after the lines of ConnexionInfo02.
            Size size = TextRenderer.MeasureText(texte, lblInfo.Font);
            ClientSize = new Size(Math.Max(320, size.Width + 20), Math.Max(50, size.Height + 16));
            lblInfo.Update();
        }
    }
}
