namespace WEBCONTACT
{
    /// <summary>
    /// One contact record. The fields follow the 15 columns of a contact table (Nom, Adresse,
    /// codepostal, Ville, Pays, Telephone1, Telephone2, Mobile, Telecopie, Email, N°Siret, CodeNaf,
    /// Effectif, Siteweb, Annonce); they start empty, never null.
    /// </summary>
    public class fiche
    {
        public string societe = "";
        public string adresse = "";
        public string codePostal = "";
        public string ville = "";
        public string pays = "";
        public string telephone1 = "";
        public string telephone2 = "";
        public string mobile = "";
        public string telecopie = "";
        public string mail = "";
        public string siret = "";
        public string naf = "";
        public string effectif = "";
        public string siteWeb = "";
        public string Annonce = "";

        public fiche()
        {
        }

        /// <summary>
        /// The 11 columns of the contact list, in the list's order.
        /// </summary>
        public fiche(string societe, string adresse, string codePostal, string ville, string telephone1, string telephone2,
            string mobile, string telecopie, string mail, string siteWeb, string Annonce)
        {
            this.societe = societe;
            this.adresse = adresse;
            this.codePostal = codePostal;
            this.ville = ville;
            this.telephone1 = telephone1;
            this.telephone2 = telephone2;
            this.mobile = mobile;
            this.telecopie = telecopie;
            this.mail = mail;
            this.siteWeb = siteWeb;
            this.Annonce = Annonce;
        }

        /// <summary>
        /// The 15 fields of a captured line, in the order of the "#$"-separated columns.
        /// </summary>
        public fiche(string societe, string adresse, string codePostal, string ville, string pays, string telephone1, string telephone2,
            string mobile, string telecopie, string mail, string siret, string naf, string effectif, string siteWeb, string Annonce)
            : this(societe, adresse, codePostal, ville, telephone1, telephone2, mobile, telecopie, mail, siteWeb, Annonce)
        {
            this.pays = pays;
            this.siret = siret;
            this.naf = naf;
            this.effectif = effectif;
        }
    }
}
