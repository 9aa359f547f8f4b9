namespace WEBCONTACT
{
    /// <summary>
    /// Shared state between the main windows and the quick search window: the flag is 1 while a
    /// quick search window is open, 0 otherwise.
    /// </summary>
    public class Menu
    {
        private int frmRechercherapideOK = 0;

        public int getfrmRechercherapideOK()
        {
            return frmRechercherapideOK;
        }

        public void setfrmRechercherapideOK(int valeur)
        {
            frmRechercherapideOK = valeur;
        }
    }
}
