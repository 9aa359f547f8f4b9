/*
 * Moves duplicate fiche records out of a list by checking them against a reference list on one or
 * two fields chosen by a number. RetirerDoublon takes each fiche of lf1 in turn and scans lf2 for
 * fiches whose chosen fields equal that fiche's fields, comparing them as text with the current
 * culture and ignoring case. The first match in lf2 stays where it is, and later matches are
 * copied into a new list and removed from lf2. The removals act on the caller's lf2 list object,
 * so after the call lf2 holds what was not moved and the returned list holds what was. When lf2 is
 * empty, a warning box is shown and nothing changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;

namespace WEBCONTACT
{
    /// <summary>
    /// Interface du dedoublonnage
    /// </summary>
    public partial class frmDedoublonnage : Form
    {

        #region fonctions

        /// <summary>
        /// Retire tous les doublons suivant un critère demandé par l'utilisateur
        /// </summary>
        /// <param name="lf1">Première liste de fiches</param>
        /// <param name="lf2">Deuxième liste de fiches</param>
        /// <param name="comp">Le critère de dédublonnage</param>
        /// <returns>Une liste avec des fiches en doublon</returns>
        private List<fiche> RetirerDoublon(List<fiche> lf1, ref List<fiche> lf2, int comp)
        {
            // Collects the fiches taken out of lf2, in the order the scans meet them; it is the
            // method's only result and starts empty, so it is also what comes back when nothing
            // matches or lf2 is empty.
            List<fiche> fRetour = new List<fiche>();
            // Acts as a flag with the values 0 and 1, shared by every case: it is 1 once the
            // current lf1 fiche has already found one match in lf2, and back to 0 before the next
            // lf1 fiche is scanned.
            int doublon = 0;

            // Only a non-empty lf2 is scanned. An empty lf1 with a non-empty lf2 passes this test,
            // runs no loop iteration and returns an empty list without any warning.
            if (lf2.Count > 0)
            {
                // comp selects the fields to compare. Cases 1 to 120 together test each of the
                // fifteen fields alone exactly once and each pair of them exactly once. Any other
                // value matches no case label, so lf2 is left as is and an empty list is returned
                // with no message.
                switch (comp)
                {
                    #region simple

                    // Criterion 1 compares societe only, and every case below repeats this loop
                    // shape with other fields in the test. Example: lf1 = [A with societe "abc"],
                    // lf2 = [p "ABC", q "xyz", r "Abc"]. p matches first and stays, q fails, r
                    // matches again and is moved, so the result is [r] and lf2 becomes [p, q].
                    case 1:
                        // The outer loop reads lf1 by index and calls no method on it that changes
                        // its content.
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            // lf2.Count is read again on every pass, so each RemoveAt below
                            // shortens the scan at once and j never goes past the end of the list.
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                // The static String.Equals returns true when both values are null
                                // and false when only one is, so two fiches that both lack a
                                // societe count as a match. Case is ignored under the current
                                // culture, so "abc" and "ABC" match.
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // doublon is still 0 for the first lf2 fiche that matches the
                                    // current lf1 fiche, so that fiche is left in place. Only the
                                    // second and later matches reach this branch.
                                    if (doublon == 1)
                                    {
                                        // The fiche is copied into the result before RemoveAt. If
                                        // the order were reversed, lf2[j] would already name the
                                        // element that slid down into slot j.
                                        fRetour.Add(lf2[j]);
                                        // RemoveAt shifts each later fiche of lf2 down one index
                                        // and lowers lf2.Count. The caller sees this because lf2
                                        // is the caller's own list object.
                                        lf2.RemoveAt(j);
                                    }
                                    // Records that lf1[i] has already found a match, so the next
                                    // match in this inner scan is treated as a duplicate.
                                    doublon = 1;
                                }
                            }
                            // Reset after each lf1 fiche so that the first match of the next lf1
                            // fiche is kept and not moved, even when that same lf2 fiche was
                            // already kept for an earlier lf1 fiche.
                            doublon = 0;
                        }
                        // Each case section ends in break, because C# does not let a non-empty
                        // case section fall through into the next label.
                        break;
                    // Criterion 2 uses adresse alone. For each lf1 fiche, the first lf2 fiche with
                    // the same adresse, ignoring case, is kept, and later ones with that adresse
                    // are moved to fRetour.
                    case 2:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                // Only adresse is read here. Two fiches with the same adresse but
                                // different societe values still count as duplicates under this
                                // criterion.
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 3 uses codePostal alone, compared as strings. Values that differ
                    // only in letter case match, while any extra character such as a leading space
                    // makes them differ.
                    case 3:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 4 uses ville alone. If two lf1 fiches share a ville, the lf2 fiche
                    // kept for the first is kept again for the second, because doublon starts
                    // again at 0 for each lf1 fiche.
                    case 4:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 5 uses telephone1 alone. The numbers are compared as text, so "01
                    // 02" and "0102" are different values here.
                    case 5:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 6 uses telecopie alone. lf2 fiches whose telecopie is null match
                    // an lf1 fiche whose telecopie is also null, so all such fiches share one key.
                    case 6:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 7 uses mail alone. Case is ignored, so two mail values that differ
                    // only in upper and lower case letters are treated as the same.
                    case 7:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 8 uses siret alone, compared as strings and not as numbers, so
                    // leading zeros and separators must agree for a match.
                    case 8:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 9 uses naf alone. Example: lf2 = [p, q], both with the lf1 fiche's
                    // naf. p is kept, q is copied to fRetour and removed, lf2.Count drops from 2
                    // to 1, and the inner loop ends.
                    case 9:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 10 uses effectif alone. It goes through String.Equals like every
                    // other field, so it is compared as text, and two equal counts written
                    // differently do not match.
                    case 10:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 11 uses siteWeb alone. The whole text is compared, so values that
                    // differ by a trailing slash or a scheme prefix are not treated as duplicates.
                    case 11:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 12 uses Annonce alone and closes the simple region. The other
                    // single-field criteria are 79 (telephone2), 105 (pays) and 120 (mobile),
                    // which sit in the later regions.
                    case 12:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;

                    #endregion
                    #region doubles

                    // Criterion 13 opens the two-field group: an lf2 fiche counts only when
                    // societe and adresse both match the lf1 fiche. Cases 13 to 78 together take
                    // each pair of the twelve fields of criteria 1 to 12 exactly once.
                    case 13:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                // && stops at the first failed test, so adresse is compared only
                                // for fiches whose societe already matches. Both tests follow the
                                // same null and case rules as the single-field cases.
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 14 pairs societe with codePostal. Example: lf1 fiche
                    // ("abc","111"), lf2 = [("ABC","111"), ("abc","222"), ("Abc","111")]. The
                    // first is kept, the second fails on codePostal, and the third is moved to
                    // fRetour.
                    case 14:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 15 pairs societe with ville, so fiches of one societe in different
                    // villes never match each other. Only repeats within one ville are moved.
                    case 15:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 16 pairs societe with telecopie, and criterion 17 pairs it with
                    // telephone1. In this group the numbers do not follow the field order of
                    // criteria 5 and 6.
                    case 16:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 17 pairs societe with telephone1. An lf2 fiche whose telephone1 is
                    // null matches only an lf1 fiche whose telephone1 is also null and whose
                    // societe is the same.
                    case 17:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 18 pairs societe with mail. For one lf1 fiche, the first lf2 fiche
                    // with both values equal stays, and later ones are appended to fRetour in the
                    // order the scan meets them.
                    case 18:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 19 pairs societe with siret. Both must agree apart from letter
                    // case, so two fiches with the same siret but differently spelled societe
                    // values are not treated as duplicates.
                    case 19:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 20 pairs societe with naf. If lf1 holds the same societe and naf
                    // twice, the second pass finds the fiche kept by the first pass and keeps it
                    // again, because doublon was reset.
                    case 20:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 21 pairs societe with effectif, both compared as text under the
                    // current culture with case ignored.
                    case 21:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 22 pairs societe with siteWeb. A fiche with the same siteWeb but
                    // another societe is not touched by this criterion.
                    case 22:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 23 pairs societe with Annonce and is the last societe pairing
                    // among the twelve base fields. The pairings of societe with telephone2,
                    // mobile and pays are criteria 80, 81 and 106.
                    case 23:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 24 starts the adresse pairings (24 to 33), here with codePostal.
                    // Both values must match for the lf2 fiche to count.
                    case 24:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 25 pairs adresse with ville, so the same adresse text in two
                    // villes gives two separate keys, and neither fiche is moved on that basis.
                    case 25:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 26 pairs adresse with telephone1. Example: lf2 = [m, n], both
                    // matching the lf1 fiche on the two fields. m stays, n is moved, lf2.Count
                    // falls from 2 to 1, and the inner loop ends.
                    case 26:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 27 pairs adresse with telecopie. A fiche whose telecopie is null
                    // and one whose telecopie holds text never match here, even at the same
                    // adresse.
                    case 27:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 28 pairs adresse with mail. The first match for each lf1 fiche
                    // stays in lf2, and later matches in that scan go to fRetour.
                    case 28:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 29 pairs adresse with siret. Both are compared as strings with
                    // case ignored, so letters inside either value may differ only in case.
                    case 29:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 30 pairs adresse with naf. The adresse test runs first, so naf is
                    // read only for fiches that share the adresse.
                    case 30:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 31 pairs adresse with effectif. Two fiches at one adresse whose
                    // effectif text differs stay apart.
                    case 31:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 32 pairs adresse with siteWeb. Both fields must be equal apart
                    // from case, or both null, for a match.
                    case 32:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 33 pairs adresse with Annonce and closes the adresse pairings
                    // among the twelve base fields. The adresse pairings with mobile, telephone2
                    // and pays are criteria 82, 94 and 107.
                    case 33:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 34 starts the codePostal pairings (34 to 42), here with ville. A
                    // fiche with the same codePostal but a ville spelled differently, beyond
                    // letter case, is kept.
                    case 34:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 35 pairs codePostal with telephone1. Example: lf1 fiche
                    // ("111","x"), lf2 = [("111","X"), ("111","y")]. The first matches and stays,
                    // the second fails on telephone1, so nothing is moved.
                    case 35:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 36 pairs codePostal with telecopie. Null in both fiches counts as
                    // equal for either field.
                    case 36:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 37 pairs codePostal with mail. Only fiches that agree on both
                    // fields, ignoring case, are grouped.
                    case 37:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 38 pairs codePostal with siret. The codePostal test runs first,
                    // and siret is compared only when it passes.
                    case 38:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 39 pairs codePostal with naf. For each lf1 fiche, one lf2 match is
                    // always left behind if any exists.
                    case 39:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 40 pairs codePostal with effectif, both as text, so two matching
                    // fiches must hold the same characters apart from case.
                    case 40:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 41 pairs codePostal with siteWeb. Fiches whose siteWeb values
                    // differ stay in lf2 even within one codePostal.
                    case 41:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 42 pairs codePostal with Annonce and closes the codePostal
                    // pairings among the base fields.
                    case 42:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 43 starts the ville pairings (43 to 50), here with telephone1.
                    // Both values must match for an lf2 fiche to be moved.
                    case 43:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 44 pairs ville with telecopie. A fiche whose ville is null can
                    // match only another fiche whose ville is null.
                    case 44:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 45 pairs ville with mail. Example: lf1 fiche ("v","m"), lf2 =
                    // [("V","M"), ("v","m")]. Both match, so the first stays and the second is
                    // moved.
                    case 45:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 46 pairs ville with siret. The ville test is evaluated first, and
                    // siret only for fiches in the same ville.
                    case 46:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 47 pairs ville with naf, each compared as text with case ignored.
                    case 47:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 48 pairs ville with effectif. Fiches in one ville whose effectif
                    // text differs are not grouped.
                    case 48:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 49 pairs ville with siteWeb. The same siteWeb in two villes gives
                    // two keys.
                    case 49:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 50 pairs ville with Annonce and closes the ville pairings among
                    // the base fields.
                    case 50:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 51 starts the telephone1 pairings (51 to 57), here with telecopie.
                    // Both numbers are compared as text.
                    case 51:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 52 pairs telephone1 with mail. An lf2 fiche matching on telephone1
                    // but holding another mail stays put.
                    case 52:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 53 pairs telephone1 with siret. Both must match, or both be null,
                    // for each field.
                    case 53:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 54 pairs telephone1 with naf. The naf test runs only when
                    // telephone1 already matches.
                    case 54:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 55 pairs telephone1 with effectif, both as case-insensitive text.
                    case 55:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 56 pairs telephone1 with siteWeb. For each lf1 fiche, the first
                    // lf2 match is kept.
                    case 56:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 57 pairs telephone1 with Annonce and closes the telephone1
                    // pairings among the base fields.
                    case 57:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 58 starts the telecopie pairings (58 to 63), here with mail.
                    case 58:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 59 pairs telecopie with siret. Fiches whose telecopie values are
                    // both null match on that field, so siret then decides.
                    case 59:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 60 pairs telecopie with naf. Both tests use the current culture
                    // with case ignored.
                    case 60:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 61 pairs telecopie with effectif. Only fiches equal on both are
                    // grouped.
                    case 61:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 62 pairs telecopie with siteWeb. A differing siteWeb keeps the
                    // fiche in lf2.
                    case 62:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 63 pairs telecopie with Annonce and closes the telecopie pairings
                    // among the base fields.
                    case 63:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 64 starts the mail pairings (64 to 68), here with siret.
                    case 64:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 65 pairs mail with naf. naf is compared only for fiches whose mail
                    // already matches.
                    case 65:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 66 pairs mail with effectif, both compared as text.
                    case 66:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 67 pairs mail with siteWeb. Example: lf2 = [a, b, c], where only a
                    // and c match the lf1 fiche. a stays, b is skipped by the test, and c is
                    // moved, leaving lf2 = [a, b].
                    case 67:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 68 pairs mail with Annonce and closes the mail pairings among the
                    // base fields.
                    case 68:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 69 starts the siret pairings (69 to 72), here with naf.
                    case 69:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 70 pairs siret with effectif. Both must be equal apart from case.
                    case 70:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 71 pairs siret with siteWeb. The siteWeb test runs only when siret
                    // already matches.
                    case 71:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 72 pairs siret with Annonce and closes the siret pairings among
                    // the base fields.
                    case 72:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 73 pairs naf with effectif and starts the last pairings of the
                    // base fields (73 to 78).
                    case 73:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 74 pairs naf with siteWeb. A fiche matching on naf but not on
                    // siteWeb is left in lf2.
                    case 74:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 75 pairs naf with Annonce, both as case-insensitive text.
                    case 75:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 76 pairs effectif with siteWeb.
                    case 76:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 77 pairs effectif with Annonce. Null in both fiches counts as
                    // equal for either field.
                    case 77:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 78 pairs siteWeb with Annonce and is the 66th and last pair of the
                    // twelve base fields.
                    case 78:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 79 uses telephone2 alone, even though it sits in the doubles
                    // region. It behaves like criteria 1 to 12.
                    case 79:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                // Only telephone2 is read here, so fiches whose telephone1 values
                                // differ can still be grouped.
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 80 pairs societe with telephone2. With 86 and 94 to 104, it pairs
                    // telephone2 with each base field and with mobile.
                    case 80:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 81 starts the mobile pairings (81 to 93), here with societe.
                    case 81:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 82 pairs adresse with mobile. Both must match for the lf2 fiche to
                    // be moved.
                    case 82:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 83 pairs codePostal with mobile. The codePostal test is evaluated
                    // first.
                    case 83:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 84 pairs ville with mobile. A fiche whose mobile is null matches
                    // only another fiche whose mobile is null.
                    case 84:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 85 pairs telephone1 with mobile, both compared as text and not as
                    // numbers.
                    case 85:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 86 pairs telephone2 with mobile, so this one case covers the pair
                    // of the two fields added after the base twelve.
                    case 86:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 87 pairs mobile with telecopie. Example: lf1 fiche ("1","2"), lf2
                    // = [("1","2"), ("1","2")]. The first stays and the second is moved.
                    case 87:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 88 pairs mobile with mail, with case ignored in both.
                    case 88:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 89 pairs mobile with siret. siret is compared only when mobile
                    // matches.
                    case 89:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 90 pairs mobile with naf.
                    case 90:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 91 pairs mobile with effectif, both as text.
                    case 91:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 92 pairs mobile with siteWeb. A differing siteWeb keeps the fiche
                    // in lf2.
                    case 92:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 93 pairs mobile with Annonce and closes the mobile pairings.
                    case 93:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 94 pairs adresse with telephone2 and starts the remaining
                    // telephone2 pairings (94 to 104).
                    case 94:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 95 pairs codePostal with telephone2.
                    case 95:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 96 pairs ville with telephone2. The ville test runs first.
                    case 96:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 97 pairs telephone1 with telephone2, so both numbers of an lf2
                    // fiche must equal those of the lf1 fiche in the same slots.
                    case 97:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 98 pairs telephone2 with telecopie.
                    case 98:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 99 pairs telephone2 with mail, with case ignored.
                    case 99:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 100 pairs telephone2 with siret.
                    case 100:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 101 pairs telephone2 with naf.
                    case 101:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 102 pairs telephone2 with effectif, both as text.
                    case 102:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 103 pairs telephone2 with siteWeb.
                    case 103:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 104 pairs telephone2 with Annonce and closes the doubles region.
                    case 104:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;

                    #endregion
                    #region pays

                    // Criterion 105 uses pays alone and opens the pays region. Cases 106 to 119
                    // pair pays with each of the other fourteen fields.
                    case 105:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                // With pays alone as the key, each lf2 fiche sharing the lf1
                                // fiche's pays is a candidate, so this criterion can move many
                                // fiches in one scan.
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 106 pairs societe with pays. The same societe in two pays values
                    // gives two keys.
                    case 106:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].societe, lf2[j].societe, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 107 pairs adresse with pays.
                    case 107:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].adresse, lf2[j].adresse, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 108 pairs codePostal with pays, so one codePostal text under two
                    // pays values is not grouped.
                    case 108:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].codePostal, lf2[j].codePostal, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 109 pairs ville with pays.
                    case 109:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].ville, lf2[j].ville, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 110 pairs pays with telephone1. The pays test runs first.
                    case 110:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone1, lf2[j].telephone1, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 111 pairs pays with telecopie.
                    case 111:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telecopie, lf2[j].telecopie, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 112 pairs pays with mail, with case ignored.
                    case 112:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mail, lf2[j].mail, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 113 pairs pays with siret.
                    case 113:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siret, lf2[j].siret, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 114 pairs pays with naf.
                    case 114:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].naf, lf2[j].naf, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 115 pairs pays with effectif, both as text.
                    case 115:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].effectif, lf2[j].effectif, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 116 pairs pays with siteWeb.
                    case 116:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].siteWeb, lf2[j].siteWeb, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 117 pairs pays with Annonce.
                    case 117:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].Annonce, lf2[j].Annonce, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 118 pairs pays with telephone2.
                    case 118:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].telephone2, lf2[j].telephone2, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 119 pairs pays with mobile and completes the pays pairings.
                    case 119:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                if (String.Equals(lf1[i].pays, lf2[j].pays, StringComparison.CurrentCultureIgnoreCase)
                                && String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    // Criterion 120 uses mobile alone, placed at the end of the pays region. It
                    // completes the set of fifteen single-field criteria.
                    case 120:
                        for (int i = 0; i < lf1.Count; i++)
                        {
                            for (int j = 0; j < lf2.Count; j++)
                            {
                                // Only mobile is read, so fiches with different telephone1 or
                                // telephone2 values can still be grouped.
                                if (String.Equals(lf1[i].mobile, lf2[j].mobile, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (doublon == 1)
                                    {
                                        fRetour.Add(lf2[j]);
                                        lf2.RemoveAt(j);
                                    }
                                    doublon = 1;
                                }
                            }
                            doublon = 0;
                        }
                        break;
                    #endregion
                }
            }
            else
            {
                // Reached only when lf2 has no fiches. It shows a modal box with OK and a warning
                // icon, taking its text from msg_dossierVide and its caption from titre_doublon,
                // and then returns the empty fRetour.
                System.Windows.Forms.MessageBox.Show(WEBCONTACT.Properties.Resources.msg_dossierVide, WEBCONTACT.Properties.Resources.titre_doublon, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // fRetour holds the moved fiches in the order they were removed. It is empty when lf2
            // was empty, comp matched no case, or no lf1 fiche had a second match.
            return fRetour;
        }
        #endregion
    
    }
}
