/*
 * Turns the one or two field labels picked for duplicate comparison into a numeric comparison
 * type, and records the folder chosen in a combo box. RetourneTypeComp runs one long if/else-if
 * chain. Each test matches a single label with the other slot empty, or an unordered pair of
 * labels. The chain stops at the first match, stores that code in the form's sent field and
 * returns the same value. The combo's selection handler copies the chosen text into
 * DossierSelectionne. Both results are kept in fields of the form, not passed back to a caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WEBCONTACT
{
	/// <summary>
	/// Description résumée de frmDedoublonnage.
	/// </summary>
	public partial class frmDedoublonnage : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets sent to a code from 1 to 120 and returns it. Each test has two halves, one per
		/// argument order, so ("Nom", "Ville") and ("Ville", "Nom") give the same code. A
		/// single-field test needs the other argument to be null or empty. A pair test needs both
		/// labels to match exactly, because string.Equals here is ordinal and case-sensitive. A
		/// null rubr1 throws at the very first Equals. A null rubr2 only works when rubr1 is "Nom",
		/// because for any other rubr1 the first test goes on to call rubr2.Equals.
		/// </summary>
		private int RetourneTypeComp(string rubr1, string rubr2)
		{
			// rubrique 0 pour (nom est vide)   contre rubr 2
			if ((rubr1.Equals("Nom") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Nom") && string.IsNullOrEmpty(rubr1)) )
			{
				rubr1 = "Nom";
				// Codes 1 to 12 cover the first twelve labels used alone, in this order: Nom,
				// Adresse, Code Postal, Ville, Telephone1, Télécopie, Email, Siret, Naf, Effectif,
				// SiteWeb, Annonce. Example: rubr1 = "" and rubr2 = "Nom" fail the first half,
				// because rubr1 is not "Nom". They pass the second half, because rubr2 is "Nom"
				// and rubr1 is empty, so the result is 1.
				sent = 1;

			}
				// rubrique 1 pour (Adresse est vide) 
			else if ((rubr1.Equals("Adresse") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Adresse") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Adresse";
				sent = 2;

			}
				// rubrique 2 pour (cp est vide) 
			else if ((rubr1.Equals("Code Postal") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Code Postal") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "codepostal";
				// The test matches the label "Code Postal" with its space. A caller that passes
				// "codepostal" matches no test at all, because matching is exact.
				sent = 3;

			}
				// rubrique 3 pour (ville est vide) 
			else if ((rubr1.Equals("Ville") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Ville") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Ville";
				sent = 4;

			}
				// rubrique 4 pour (téléphone est vide) 
			else if ((rubr1.Equals("Telephone1") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Telephone1") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Telephone1";
				sent = 5;

			}
				// rubrique 5 pour (Télécopie est vide) 
			else if ((rubr1.Equals("Télécopie") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Télécopie") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Telecopie";
				// The test expects the accented label "Télécopie". An unaccented "Telecopie"
				// matches no branch, since ordinal comparison treats é and e as different
				// characters.
				sent = 6;

			}
				// rubrique 5 pour (Email est vide) 
			else if ((rubr1.Equals("Email") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Email") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Email";
                sent = 7;

			}
				// rubrique 6 pour (Siret est vide) 
			else if ((rubr1.Equals("Siret") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Siret") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "N°Siret";
                // Code 8 is for Siret alone. Every test uses the bare label "Siret", so that is
                // the spelling callers must send.
                sent = 8;

			}
				// rubrique 7 pour (Naf est vide) 
			else if ((rubr1.Equals("Naf") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Naf") && string.IsNullOrEmpty(rubr1)))
			{
                rubr1 = "CodeNaf";
                sent = 9;

			}
				// rubrique 8 pour (Effectif est vide) 
			else if ((rubr1.Equals("Effectif") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Effectif") && string.IsNullOrEmpty(rubr1)))
			{
                rubr1 = "Effectif";
                sent = 10;

			}
				// rubrique 9 pour (SiteWeb est vide) 
			else if ((rubr1.Equals("SiteWeb") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("SiteWeb") && string.IsNullOrEmpty(rubr1)))
			{
                rubr1 = "Siteweb";
                sent = 11;

			}
				// rubrique 10 pour (Annonce est vide) 
			else if ((rubr1.Equals("Annonce") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Annonce") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Annonce";
                // Annonce alone, code 12, ends the first run of single-field codes. The other
                // single codes come later: Telephone2 is 79, Pays is 105 and Mobile is 120.
                // Because each single test needs an empty partner, its place in the chain does not
                // change the result for non-null input.
                sent = 12;

			}
				// rubrique 11 pour (nom est vide +++ Adresse) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Adresse")) || (rubr2.Equals("Nom") && rubr1.Equals("Adresse") ))
			{
				rubr1 = "Nom";
				rubr2 = "Adresse";
                // Codes 13 to 78 number every unordered pair of the twelve first labels, 66 pairs
                // in all. They are grouped by the earlier label of the pair. Nom pairs with the
                // eleven labels after it (13 to 23). Adresse pairs with the ten after it (24 to
                // 33). Each later group is one shorter, down to SiteWeb with Annonce at 78.
                sent = 13;

			}
				// rubrique 12 pour (Nom est vide +++ cp) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Code Postal")) || (rubr2.Equals("Nom") && rubr1.Equals("Code Postal") ))
			{
				rubr1 = "Nom";
				rubr2 = "codepostal";

                sent = 14;

			}
				// rubrique 13 pour (Nom est vide +++ Ville) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Ville")) || (rubr2.Equals("Nom") && rubr1.Equals("Ville") ))
			{
				rubr1 = "Nom";
				rubr2 = "Ville";

                // Example: rubr1 = "Ville" and rubr2 = "Nom". Every single-field test fails
                // because neither value is empty. The Nom+Adresse and Nom+Code Postal tests fail
                // on both halves. Here the second half matches, because rubr2 is "Nom" and rubr1
                // is "Ville", so 15 is stored and returned.
                sent = 15;

			}
				// rubrique 14 pour (Nom est vide +++ Telecopie) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Télécopie")) || (rubr2.Equals("Nom") && rubr1.Equals("Télécopie") ))
			{
				rubr1 = "Nom";
				rubr2 = "Telecopie";

                sent = 16;

			}
				// rubrique 15 pour (Nom est vide +++ Telephone) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Telephone1")) || (rubr2.Equals("Nom") && rubr1.Equals("Telephone1") ))
			{
                rubr1 = "Nom";
                rubr2 = "Telephone1";

                sent = 17;

			}
				// rubrique 16 pour (Nom est vide +++ Email) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Email")) || (rubr2.Equals("Nom") && rubr1.Equals("Email") ))
			{
				rubr1 = "Nom";
				rubr2 = "Email";

                sent = 18;

			}
				// rubrique 17 pour (Nom est vide +++ Siret) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Siret")) || (rubr2.Equals("Nom") && rubr1.Equals("Siret") ))
			{
				rubr1 = "Nom";
				rubr2 = "N°Siret";

                sent = 19;

			}
				// rubrique 18 pour (Nom est vide +++ Naf) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Naf")) || (rubr2.Equals("Nom") && rubr1.Equals("Naf") ))
			{
				rubr1 = "Nom";
				rubr2 = "CodeNaf";

                sent = 20;

			}
				// rubrique 19 pour (Nom est vide +++ Effectif) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Effectif")) || (rubr2.Equals("Nom") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "Nom";
				rubr2 = "Effectif";

                sent = 21;

			}
				// rubrique 20 pour (Nom est vide +++ SiteWeb) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Nom") && rubr1.Equals("SiteWeb") ))
			{
				rubr1 = "Nom";
				rubr2 = "SiteWeb";

                sent = 22;

			}
				// rubrique 21 pour (Nom est vide +++ Annonce) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Annonce")) || (rubr2.Equals("Nom") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "Nom";
				rubr2 = "Annonce";

                // This is the last Nom pair, so code 23 = 13 + 11 − 1 (eleven partners starting at
                // 13). The Adresse group that follows therefore starts at 24.
                sent =  23;

			}
				// rubrique 32 pour (Adresse est vide +++ cp) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Code Postal")) || (rubr2.Equals("Adresse") && rubr1.Equals("Code Postal") ))
			{
				rubr1 = "Adresse";
				rubr2 = "codepostal";

                // Adresse pairs run from 24 to 33: ten partners, Code Postal through Annonce, in
                // the same label order as the single codes.
                sent = 24;

			}
				// rubrique 33 pour (Adresse est vide +++ Ville) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Ville")) || (rubr2.Equals("Adresse") && rubr1.Equals("Ville") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Ville";

                sent = 25;

			}
				// rubrique 34 pour (Adresse est vide +++ Telephone) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Telephone1")) || (rubr2.Equals("Adresse") && rubr1.Equals("Telephone1") ))
			{
                rubr1 = "Adresse";
                rubr2 = "Telephone1";

                sent = 26;

			}
				// rubrique 35 pour (Adresse est vide +++ Télécopie) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Télécopie")) || (rubr2.Equals("Adresse") && rubr1.Equals("Télécopie") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Telecopie";

                sent = 27;

			}
				// rubrique 36 pour (Adresse est vide +++ Email) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Email")) || (rubr2.Equals("Adresse") && rubr1.Equals("Email") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Email";

                sent = 28;

			}
				// rubrique 37 pour (Adresse est vide +++ Siret) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Siret")) || (rubr2.Equals("Adresse") && rubr1.Equals("Siret") ))
			{
				rubr1 = "Adresse";
				rubr2 = "N°Siret";

                sent = 29;

			}
				// rubrique 38 pour (Adresse est vide +++ Naf) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Naf")) || (rubr2.Equals("Adresse") && rubr1.Equals("Naf") ))
			{
				rubr1 = "Adresse";
				rubr2 = "CodeNaf";

                sent = 30;

			}
				// rubrique 39 pour (Adresse est vide +++ Effectif) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Effectif")) || (rubr2.Equals("Adresse") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Effectif";

                sent = 31;

			}
				// rubrique 40 pour (Adresse est vide +++ SiteWeb) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Adresse") && rubr1.Equals("SiteWeb") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Siteweb";

                sent = 32;

			}
				// rubrique 21 pour (Adresse est vide +++ Annonce) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Annonce")) || (rubr2.Equals("Adresse") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Annonce";

                sent = 33;

			}
				// rubrique  (Code Postal est vide +++ Ville) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Ville")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Ville") ))
			{
				rubr1 = "codepostal";
				rubr2 = "Ville";

                // Code Postal pairs run from 34 to 42, nine partners from Ville to Annonce. Pairs
                // with Nom and Adresse are not repeated here. The earlier tests already catch
                // them, since both argument orders are tested there.
                sent = 34;

			}
				// rubrique 44 pour (Code Postal est vide +++ Telephone) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Telephone1")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Telephone1") ))
			{
                rubr1 = "codepostal";
                rubr2 = "Telephone1";

                sent = 35;

			}
				// rubrique 45 pour (Code Postal est vide +++ Télécopie) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Télécopie")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Télécopie") ))
			{
				rubr1 = "codepostal";
				rubr2 = "Telecopie";

                sent = 36;

			}
				// rubrique 46 pour (Code Postal est vide +++ Email) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Email")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Email") ))
			{
				rubr1 = "codepostal";
				rubr2 = "Email";

                sent = 37;

			}
				// rubrique 47 pour (Code Postal est vide +++ Siret) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Siret")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Siret") ))
			{
				rubr1 = "codepostal";
				rubr2 = "N°Siret";

                sent = 38;

			}
				// rubrique 48 pour (Code Postal est vide +++ Naf) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Naf")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Naf") ))
			{
				rubr1 = "codepostal";
				rubr2 = "CodeNaf";

                sent = 39;

			}
				// rubrique 49 pour (Code Postal est vide +++ Effectif) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Effectif")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "codepostal";
				rubr2 = "Effectif";

                sent = 40;

			}
				// rubrique 50 pour (Code Postal est vide +++ SiteWeb) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Code Postal") && rubr1.Equals("SiteWeb") ))
			{
				rubr1 = "codepostal";
				rubr2 = "Siteweb";

                sent = 41;

			}
				// rubrique 21 pour (Code Postal est vide +++ Annonce) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Annonce")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "codepostal";
				rubr2 = "Annonce";

                sent = 42;

			}
				// rubrique 54 pour (Ville est vide +++ Telephone) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Telephone1")) || (rubr2.Equals("Ville") && rubr1.Equals("Telephone1") ))
			{
                rubr1 = "Ville";
                rubr2 = "Telephone1";

                // Ville pairs run from 43 to 50, eight partners from Telephone1 to Annonce.
                sent = 43;

			}
				// rubrique 55 pour (Ville est vide +++ Télécopie) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Télécopie")) || (rubr2.Equals("Ville") && rubr1.Equals("Télécopie") ))
			{
				rubr1 = "Ville";
				rubr2 = "Telecopie";

                sent = 44;

			}
				// rubrique 56 pour (Ville est vide +++ Email) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Email")) || (rubr2.Equals("Ville") && rubr1.Equals("Email") ))
			{
				rubr1 = "Ville";
				rubr2 = "Email";

                sent = 45;

			}
				// rubrique 57 pour (Ville est vide +++ Siret) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Siret")) || (rubr2.Equals("Ville") && rubr1.Equals("Siret") ))
			{
				rubr1 = "Ville";
				rubr2 = "N°Siret";

                sent = 46;

			}
				// rubrique 58 pour (Ville est vide +++ Naf) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Naf")) || (rubr2.Equals("Ville") && rubr1.Equals("Naf") ))
			{
				rubr1 = "Ville";
				rubr2 = "CodeNaf";

                sent = 47;

			}
				// rubrique 59 pour (Ville est vide +++ Effectif) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Effectif")) || (rubr2.Equals("Ville") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "Ville";
				rubr2 = "Effectif";

                sent = 48;

			}
				// rubrique 60 pour (Ville est vide +++ SiteWeb) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Ville") && rubr1.Equals("SiteWeb") ))
			{
				rubr1 = "Ville";
				rubr2 = "Siteweb";

                sent = 49;

			}
				// rubrique 21 pour (Ville est vide +++ Annonce) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Annonce")) || (rubr2.Equals("Ville") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "Ville";
				rubr2 = "Annonce";

                sent = 50;

			}
				// rubrique 64 pour (Telephone1 est vide +++ Télécopie) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Télécopie")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Télécopie") ))
			{
				rubr1 = "Telephone1";
				rubr2 = "Telecopie";

                // Telephone1 pairs run from 51 to 57, seven partners from Télécopie to Annonce. A
                // second phone label, Telephone2, is handled later in its own group.
                sent = 51;

			}
				// rubrique 65 pour (Telephone1 est vide +++ Email) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Email")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Email") ))
			{
				rubr1 = "Telephone1";
				rubr2 = "Email";

                sent = 52;

			}
				// rubrique 66 pour (Telephone1 est vide +++ Siret) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Siret")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Siret") ))
			{
				rubr1 = "Telephone1";
				rubr2 = "N°Siret";

                sent = 53;

			}
				// rubrique 67 pour (Telephone1 est vide +++ Naf) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Naf")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Naf") ))
			{
				rubr1 = "Telephone1";
				rubr2 = "CodeNaf";

                sent = 54;

			}
				// rubrique 68 pour (Telephone1 est vide +++ Effectif) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Effectif")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "Telephone1";
				rubr2 = "Effectif";

                sent = 55;

			}
				// rubrique 69 pour (Telephone1 est vide +++ SiteWeb) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Telephone1") && rubr1.Equals("SiteWeb") ))
			{
				rubr1 = "Telephone1";
				rubr2 = "Siteweb";

                sent = 56;

			}
				// rubrique 70 pour (Telephone1 est vide +++ Annonce) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Annonce")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "Telephone";
				rubr2 = "Annonce";

                sent = 57;

			}
				// rubrique 71 pour (Télécopie est vide +++ Email) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("Email")) || (rubr2.Equals("Télécopie") && rubr1.Equals("Email") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "Email";

                // Télécopie pairs run from 58 to 63, six partners from Email to Annonce. The input
                // must still carry the accented spelling for either half to match.
                sent = 58;

			}
				// rubrique 72 pour (Télécopie est vide +++ Siret) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("Siret")) || (rubr2.Equals("Télécopie") && rubr1.Equals("Siret") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "N°Siret";

                sent = 59;

			}
				// rubrique 73 pour (Télécopie est vide +++ Naf) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("Naf")) || (rubr2.Equals("Télécopie") && rubr1.Equals("Naf") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "CodeNaf";

                sent = 60;

			}
				// rubrique 74 pour (Télécopie est vide +++ Effectif) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("Effectif")) || (rubr2.Equals("Télécopie") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "Effectif";

                sent = 61;

			}
				// rubrique 75 pour (Télécopie est vide +++ SiteWeb) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Télécopie") && rubr1.Equals("SiteWeb") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "Siteweb";

                sent = 62;

			}
				// rubrique 21 pour (Télécopie est vide +++ Annonce) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("Annonce")) || (rubr2.Equals("Télécopie") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "Annonce";

                sent = 63;

			}
				// rubrique  (Email est vide +++ Siret) 
			else if((rubr1.Equals("Email") && rubr2.Equals("Siret")) || (rubr2.Equals("Email") && rubr1.Equals("Siret") ))
			{
				rubr1 = "Email";
				rubr2 = "N°Siret";

                // Email pairs run from 64 to 68, five partners from Siret to Annonce.
                sent = 64;

			}
				// rubrique 79 pour (Email est vide +++ Naf) 
			else if((rubr1.Equals("Email") && rubr2.Equals("Naf")) || (rubr2.Equals("Email") && rubr1.Equals("Naf") ))
			{
				rubr1 = "Email";
				rubr2 = "CodeNaf";

                sent = 65;

			}
				// rubrique 80 pour (Email est vide +++ Effectif) 
			else if((rubr1.Equals("Email") && rubr2.Equals("Effectif")) || (rubr2.Equals("Email") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "Email";
				rubr2 = "Effectif";

                sent = 66;

			}
				// rubrique 81 pour (Email est vide +++ SiteWeb) 
			else if((rubr1.Equals("Email") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Email") && rubr1.Equals("SiteWeb") ))
			{
                rubr1 = "Email";
                rubr2 = "Siteweb";

                sent = 67;

			}
				// rubrique 21 pour (Email est vide +++ Annonce) 
			else if((rubr1.Equals("Email") && rubr2.Equals("Annonce")) || (rubr2.Equals("Email") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "Email";
				rubr2 = "Annonce";

                sent = 68;

			}
				// rubrique  (Siret est vide +++ Naf) 
			else if((rubr1.Equals("Siret") && rubr2.Equals("Naf")) || (rubr2.Equals("Siret") && rubr1.Equals("Naf") ))
			{
				rubr1 = "N°Siret";
				rubr2 = "CodeNaf";

                // Siret pairs run from 69 to 72, four partners from Naf to Annonce.
                sent = 69;

			}
				// rubrique 84 pour (Siret est vide +++ Effectif) 
			else if((rubr1.Equals("Siret") && rubr2.Equals("Effectif")) || (rubr2.Equals("Siret") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "N°Siret";
				rubr2 = "Effectif";

                sent = 70;

			}
				// rubrique 85 pour (Siret est vide +++ SiteWeb) 
			else if((rubr1.Equals("Siret") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Siret") && rubr1.Equals("SiteWeb") ))
			{
				rubr1 = "N°Siret";
				rubr2 = "Siteweb";

                sent = 71;

			}
				// rubrique 21 pour (Siret est vide +++ Annonce) 
			else if((rubr1.Equals("Siret") && rubr2.Equals("Annonce")) || (rubr2.Equals("Siret") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "N°Siret";
				rubr2 = "Annonce";

                sent = 72;

			}
			// rubrique  (Naf est vide +++ Effectif) 
			else if((rubr1.Equals("Naf") && rubr2.Equals("Effectif")) || (rubr2.Equals("Naf") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "N°Siret";
				rubr2 = "Effectif";

                // Naf pairs run from 73 to 75, three partners from Effectif to Annonce.
                sent = 73;

			}
				// rubrique 89 pour (Naf est vide +++ SiteWeb) 
			else if((rubr1.Equals("Naf") && rubr2.Equals("SiteWeb")) || (rubr2.Equals("Naf") && rubr1.Equals("SiteWeb") ))
			{
				rubr1 = "N°Siret";
				rubr2 = "SiteWeb";

                sent = 74;

			}
				// rubrique 21 pour (Naf est vide +++ Annonce) 
			else if((rubr1.Equals("Naf") && rubr2.Equals("Annonce")) || (rubr2.Equals("Naf") && rubr1.Equals("Annonce") ))
			{
				rubr1 = "N°Siret";
				rubr2 = "Annonce";

                sent = 75;

			}
				// rubrique  (SiteWeb est vide +++ Effectif) 
			else if((rubr1.Equals("SiteWeb") && rubr2.Equals("Effectif")) || (rubr2.Equals("SiteWeb") && rubr1.Equals("Effectif") ))
			{
				rubr2 = "Siteweb";
				rubr1 = "Effectif";

                // Only three pairs remain among the first twelve labels: SiteWeb+Effectif is 76,
                // Annonce+Effectif is 77 and SiteWeb+Annonce is 78. Effectif comes before SiteWeb
                // and Annonce in the single-code order, so these cover every remaining
                // combination.
                sent = 76;

			}
				// rubrique 93 pour (Annonce est vide +++ Effectif) 
			else if((rubr1.Equals("Annonce") && rubr2.Equals("Effectif")) || (rubr2.Equals("Annonce") && rubr1.Equals("Effectif") ))
			{
				rubr1 = "Effectif";
				rubr2 = "Annonce";

                sent = 77;

			}
				// rubrique 94 pour (SiteWeb est vide +++ Annonce) 
			else if((rubr1.Equals("SiteWeb") && rubr2.Equals("Annonce")) || (rubr2.Equals("SiteWeb") && rubr1.Equals("Annonce") ))
			{
				rubr2 = "Siteweb";
				rubr1 = "Annonce";

                // Code 78 closes the block of 66 pairs: 12 × 11 / 2 = 66, and 13 + 66 − 1 = 78.
                sent = 78;

			}
			// rubrique 96 pour (Telephone2 est vide) 
			else if ((rubr1.Equals("Telephone2") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Telephone2") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Telephone2";

                // Telephone2 alone gets code 79. No earlier test names Telephone2, so with an
                // empty partner the chain reaches this branch.
                sent = 79;

			}
				// rubrique 95 pour (nom est vide +++ Telephone2) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Nom") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Nom";
				rubr2 = "Telephone2";

                // Telephone2 with Nom is 80. The other Telephone2 pairs come after the Mobile
                // pairs, at 94 to 104.
                sent = 80;

			}
				// rubrique 95 pour (nom est vide +++ Mobile) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Mobile")) || (rubr2.Equals("Nom") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Nom";
				rubr2 = "Mobile";

                // Mobile pairs run from 81 to 93, thirteen partners: Nom, Adresse, Code Postal,
                // Ville, Telephone1, Telephone2, Télécopie, Email, Siret, Naf, Effectif, SiteWeb
                // and Annonce.
                sent = 81;

			}
			// rubrique 11 pour (Adresse est vide +++ Mobile) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Mobile")) || (rubr2.Equals("Adresse") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Mobile";

                sent = 82;

			}
				// rubrique 12 pour (Code Postal est vide +++ Mobile) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Mobile")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Code Postal";
				rubr2 = "Mobile";

                sent = 83;

			}
				// rubrique 13 pour (Ville est vide +++ Mobile) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Mobile")) || (rubr2.Equals("Ville") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Ville";
				rubr2 = "Mobile";

                sent = 84;

			}
				// rubrique 16 pour (Téléphone est vide +++ Mobile) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Mobile")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Telephone1";
				rubr2 = "Mobile";

                sent = 85;

			}
				// rubrique 17 pour (Telephone2 est vide +++ Mobile) 
			else if((rubr1.Equals("Telephone2") && rubr2.Equals("Mobile")) || (rubr2.Equals("Telephone2") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Telephone2";
				rubr2 = "Mobile";

                // Telephone2 with Mobile is 86. It belongs to the Mobile run, so the later
                // Telephone2 run has no Mobile entry.
                sent = 86;

			}
				// rubrique 18 pour (Télécopie est vide +++ Mobile) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("Mobile")) || (rubr2.Equals("Télécopie") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "Mobile";

                sent = 87;

			}
				// rubrique 19 pour (Email est vide +++ Mobile) 
			else if((rubr1.Equals("Email") && rubr2.Equals("Mobile")) || (rubr2.Equals("Email") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Email";
				rubr2 = "Mobile";

                sent = 88;

			}
				// rubrique  (Siret est vide +++ Mobile) 
			else if((rubr1.Equals("Siret") && rubr2.Equals("Mobile")) || (rubr2.Equals("Siret") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Siret";
				rubr2 = "Mobile";

                sent = 89;

			}
			// rubrique  (Naf est vide +++ Mobile) 
			else if((rubr1.Equals("Naf") && rubr2.Equals("Mobile")) || (rubr2.Equals("Naf") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Naf";
				rubr2 = "Mobile";

                sent = 90;

			}
				// rubrique  (Effectif est vide +++ Mobile) 
			else if((rubr1.Equals("Effectif") && rubr2.Equals("Mobile")) || (rubr2.Equals("Effectif") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Effectif";
				rubr2 = "Mobile";

                sent = 91;

			}
				// rubrique  (SiteWeb est vide +++ Mobile) 
			else if((rubr1.Equals("SiteWeb") && rubr2.Equals("Mobile")) || (rubr2.Equals("SiteWeb") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "SiteWeb";
				rubr2 = "Mobile";

                sent = 92;

			}
				// rubrique  (Annonce est vide +++ Mobile) 
			else if((rubr1.Equals("Annonce") && rubr2.Equals("Mobile")) || (rubr2.Equals("Annonce") && rubr1.Equals("Mobile") ))
			{
				rubr1 = "Annonce";
				rubr2 = "Mobile";

                sent = 93;

			}
				// rubrique  (Adresse est vide +++ Telephone2) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Adresse") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Telephone2";

                // Telephone2 pairs continue from 94 to 104. They cover Adresse through Annonce,
                // eleven partners, which with Nom at 80 and Mobile at 86 pairs Telephone2 with
                // every other label except Pays.
                sent = 94;

			}
				// rubrique  (Code Postal est vide +++ Telephone2) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Code Postal";
				rubr2 = "Telephone2";

                sent = 95;

			}
				// rubrique  (Ville est vide +++ Telephone2) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Ville") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Ville";
				rubr2 = "Telephone2";

                sent = 96;

			}
				// rubrique  (Telephone1 est vide +++ Telephone2) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Telephone1";
				rubr2 = "Telephone2";

                sent = 97;

			}
				// rubrique  (Télécopie est vide +++ Telephone2) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Télécopie") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "Telephone2";

                sent = 98;

			}
				// rubrique  (Email est vide +++ Telephone2) 
			else if((rubr1.Equals("Email") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Email") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Email";
				rubr2 = "Telephone2";

                sent = 99;

			}
				// rubrique  (Siret est vide +++ Telephone2) 
			else if((rubr1.Equals("Siret") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Siret") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Siret";
				rubr2 = "Telephone2";

                sent = 100;

			}
				// rubrique  (Naf est vide +++ Telephone2) 
			else if((rubr1.Equals("Naf") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Naf") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Naf";
				rubr2 = "Telephone2";

                sent = 101;

			}
				// rubrique  (Effectif est vide +++ Telephone2) 
			else if((rubr1.Equals("Effectif") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Effectif") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Effectif";
				rubr2 = "Telephone2";

                sent = 102;

			}
				// rubrique  (SiteWeb est vide +++ Telephone2) 
			else if((rubr1.Equals("SiteWeb") && rubr2.Equals("Telephone2")) || (rubr2.Equals("SiteWeb") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "SiteWeb";
				rubr2 = "Telephone2";

                sent = 103;

			}
				// rubrique  (Annonce est vide +++ Telephone2) 
			else if((rubr1.Equals("Annonce") && rubr2.Equals("Telephone2")) || (rubr2.Equals("Annonce") && rubr1.Equals("Telephone2") ))
			{
				rubr1 = "Annonce";
				rubr2 = "Telephone2";

                sent = 104;

			}
			// rubrique 96 pour (Pays est vide) 
			else if ((rubr1.Equals("Pays") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Pays") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Pays";

                // Pays alone is 105. No test before this point names Pays, so any Pays input
                // reaches this part of the chain.
                sent = 105;

			}
				// rubrique  (nom est vide +++ Pays) 
			else if((rubr1.Equals("Nom") && rubr2.Equals("Pays")) || (rubr2.Equals("Nom") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Nom";
				rubr2 = "Pays";

                // Pays pairs run from 106 to 119, fourteen partners: the twelve first labels in
                // single-code order, then Telephone2 at 118 and Mobile at 119.
                sent = 106;

			}
				// rubrique 11 pour (Adresse est vide +++ Pays) 
			else if((rubr1.Equals("Adresse") && rubr2.Equals("Pays")) || (rubr2.Equals("Adresse") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Adresse";
				rubr2 = "Pays";

                sent = 107;

			}
				// rubrique 12 pour (Code Postal est vide +++ Pays) 
			else if((rubr1.Equals("Code Postal") && rubr2.Equals("Pays")) || (rubr2.Equals("Code Postal") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Code Postal";
				rubr2 = "Pays";

                sent = 108;

			}
				// rubrique 13 pour (Ville est vide +++ Pays) 
			else if((rubr1.Equals("Ville") && rubr2.Equals("Pays")) || (rubr2.Equals("Ville") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Ville";
				rubr2 = "Pays";

                sent = 109;

			}
				// rubrique 16 pour (Téléphone est vide +++ Pays) 
			else if((rubr1.Equals("Telephone1") && rubr2.Equals("Pays")) || (rubr2.Equals("Telephone1") && rubr1.Equals("Pays") ))
			{
                rubr1 = "Telephone1";
                rubr2 = "Pays";

                sent = 110;

			}
				// rubrique 18 pour (Télécopie est vide +++ Pays) 
			else if((rubr1.Equals("Télécopie") && rubr2.Equals("Pays")) || (rubr2.Equals("Télécopie") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Telecopie";
				rubr2 = "Pays";

                sent = 111;

			}
				// rubrique 19 pour (Email est vide +++ Pays) 
			else if((rubr1.Equals("Email") && rubr2.Equals("Pays")) || (rubr2.Equals("Email") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Email";
				rubr2 = "Pays";

                sent = 112;

			}
				// rubrique  (Siret est vide +++ Pays) 
			else if((rubr1.Equals("Siret") && rubr2.Equals("Pays")) || (rubr2.Equals("Siret") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Siret";
				rubr2 = "Pays";

                sent = 113;

			}
			// rubrique  (Naf est vide +++ Pays) 
			else if((rubr1.Equals("Naf") && rubr2.Equals("Pays")) || (rubr2.Equals("Naf") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Naf";
				rubr2 = "Pays";

                sent = 114;

			}
				// rubrique  (Effectif est vide +++ Pays) 
			else if((rubr1.Equals("Effectif") && rubr2.Equals("Pays")) || (rubr2.Equals("Effectif") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Effectif";
				rubr2 = "Pays";

                sent = 115;

			}
				// rubrique  (SiteWeb est vide +++ Pays) 
			else if((rubr1.Equals("SiteWeb") && rubr2.Equals("Pays")) || (rubr2.Equals("SiteWeb") && rubr1.Equals("Pays") ))
			{
				rubr1 = "SiteWeb";
				rubr2 = "Pays";

                sent = 116;
			}
				// rubrique  (Annonce est vide +++ Pays) 
			else if((rubr1.Equals("Annonce") && rubr2.Equals("Pays")) || (rubr2.Equals("Annonce") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Annonce";
				rubr2 = "Pays";

                sent = 117;
			}
				// rubrique 17 pour (Telephone2 est vide +++ Pays) 
			else if((rubr1.Equals("Telephone2") && rubr2.Equals("Pays")) || (rubr2.Equals("Telephone2") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Telephone2";
				rubr2 = "Pays";

                sent = 118;

			}
				// rubrique 17 pour (Mobile est vide +++ Pays) 
			else if((rubr1.Equals("Mobile") && rubr2.Equals("Pays")) || (rubr2.Equals("Mobile") && rubr1.Equals("Pays") ))
			{
				rubr1 = "Mobile";
				rubr2 = "Pays";

                // Mobile with Pays, code 119, is the last pair code. Only the Mobile single test
                // follows it.
                sent = 119;

			}
			// rubrique 97 pour (Mobile est vide) 
			else if ((rubr1.Equals("Mobile") && string.IsNullOrEmpty(rubr2)) || (rubr2.Equals("Mobile") && string.IsNullOrEmpty(rubr1)))
			{
				rubr1 = "Mobile";

                // Mobile alone gets 120, the highest code. It is tested last, after every Mobile
                // pair, but a pair needs a non-empty partner, so no pair test competes with it.
                sent = 120;
			}
			// If no test matches, sent is not written and its previous value is returned. That
			// happens when both arguments are the same label, such as ("Nom", "Nom"), when both
			// are empty, or when a label is spelled differently from the tests.
			return sent;

		}
        /// <summary>
        /// Runs when the folder combo's selected index changes, and keeps DossierSelectionne equal
        /// to the text shown for the new selection.
        /// </summary>
        private void cmbDossier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text is stored as displayed, with no trimming or check for an empty value.
            DossierSelectionne = cmbDossier.Text;

        }

		
		
	}//Fin frmDedoublonnage
}// FIN DE WEBCONTACT
