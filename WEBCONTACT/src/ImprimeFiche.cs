using System.Drawing;

namespace WEBCONTACT
{
    /// <summary>
    /// Draws contact cards on a print page. Each card has a fixed size, HAUTEUR units high, so
    /// that the 350-unit step used between cards by the printing code leaves a gap below it.
    /// </summary>
    public class ImprimeFiche
    {
        public const int LARGEUR = 350;
        public const int HAUTEUR = 320;
        private const int MARGE = 8;
        private const int COLONNE = 70;

        private Font police;
        private Graphics g;

        public ImprimeFiche(Font police, Graphics g)
        {
            this.police = police;
            this.g = g;
        }

        /// <summary>
        /// Draws the card with its top left corner at p: the company in bold, the address, the
        /// postcode and town, then one labelled line per number or address, and the notes wrapped
        /// in the space left at the bottom. Text too long for its line is cut with an ellipsis.
        /// </summary>
        public void dessineFiche(fiche f, Point p)
        {
            float hauteurLigne = police.GetHeight(g);
            float x = p.X + MARGE;
            float y = p.Y + MARGE;
            float largeurTexte = LARGEUR - 2 * MARGE;

            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (Font gras = new Font(police, FontStyle.Bold))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawRectangle(Pens.Black, p.X, p.Y, LARGEUR, HAUTEUR);

                g.DrawString(f.societe, gras, Brushes.Black, new RectangleF(x, y, largeurTexte, hauteurLigne), format);
                y += hauteurLigne;
                g.DrawString(f.adresse, police, Brushes.Black, new RectangleF(x, y, largeurTexte, hauteurLigne), format);
                y += hauteurLigne;
                g.DrawString((f.codePostal + " " + f.ville).Trim(), police, Brushes.Black, new RectangleF(x, y, largeurTexte, hauteurLigne), format);
                y += hauteurLigne * 1.5f;

                string[,] lignes = {
                    { "Tél. 1 :", f.telephone1 },
                    { "Tél. 2 :", f.telephone2 },
                    { "Mobile :", f.mobile },
                    { "Fax :", f.telecopie },
                    { "E-mail :", f.mail },
                    { "Site :", f.siteWeb }
                };
                for (int i = 0; i < lignes.GetLength(0); i++)
                {
                    g.DrawString(lignes[i, 0], police, Brushes.Black, new RectangleF(x, y, COLONNE, hauteurLigne), format);
                    g.DrawString(lignes[i, 1], police, Brushes.Black, new RectangleF(x + COLONNE, y, largeurTexte - COLONNE, hauteurLigne), format);
                    y += hauteurLigne;
                }
                y += hauteurLigne * 0.5f;

                // The notes wrap over the lines left, down to the bottom margin of the card.
                float reste = p.Y + HAUTEUR - MARGE - y;
                if (reste >= hauteurLigne && !string.IsNullOrEmpty(f.Annonce))
                {
                    int nbLignes = (int)(reste / hauteurLigne);
                    using (StringFormat formatAnnonce = new StringFormat())
                    {
                        formatAnnonce.Trimming = StringTrimming.EllipsisWord;
                        formatAnnonce.FormatFlags = StringFormatFlags.LineLimit;
                        g.DrawString(f.Annonce, police, Brushes.Black, new RectangleF(x, y, largeurTexte, nbLignes * hauteurLigne), formatAnnonce);
                    }
                }
            }
        }
    }
}
