/*
 * Scrapes a results page already loaded as an HTML DOM. GetDataFromPJHtmlFichier walks the ordered
 * list of listings and fills a 15-slot array for each listing card. LireAdresse splits the address
 * block into its slots, and LireTelephone sorts the phone entries into theirs. Each filled row is
 * then written to the file. Afterwards LireJauge reads the pagination bar and stores the current
 * page, last page and next page address in the current user's registry through EcrireRegistre.
 * Lookups go through the null-tolerant helpers getchildByTagname, getchildByClassname and
 * getInnerText, so a missing element yields null or "" instead of throwing.
 */
using System;
using System.Text;
using System.IO;
using Microsoft.Win32;
using mshtml;

namespace DllPagesJaunesFr
{
    /// <summary>
    /// Yellow-pages twin of DllPagesBlanches.dllpagesblanches2: reads the listings of a loaded
    /// results page from its DOM.
    /// </summary>
    public class dllpagesjaunesfr2
    {
        /// <summary>
        /// Writes one row per named listing into strAdrFile: 15 fields separated by "#$" (0 name,
        /// 1 street, 2 postcode, 3 city, 4 "France", 5 and 6 phones, 7 mobile, 8 fax, 9 e-mail, 10
        /// to 12 empty, 13 site, 14 activity), rows ended by "\r\n". Stores the page gauge under
        /// HKCU\Software\Pelrolix\PAGESJAUNES. Returns true only if at least one row was written.
        /// </summary>
        public bool GetDataFromPJHtmlFichier(string strAdrFile, mshtml.HTMLDocument Resultdoc)
        {
            bool bReturn = false;
            // FileMode.Create truncates any earlier file, so a call with a null document or no
            // listings still leaves an empty file behind.
            StreamWriter SW = new StreamWriter(new FileStream(strAdrFile, FileMode.Create, FileAccess.Write, FileShare.Write));

            if (Resultdoc != null)
            {
                //debut lecture d'une fiche
                try
                {
                    // The path is the element with id contentMain, then its direct child whose
                    // whole class string is exactly "containerMain sc", then that child's first
                    // OL. Only direct children are searched at each step.
                    IHTMLElement objElContentProposition = getchildByTagname(getchildByClassname(Resultdoc.getElementById("contentMain"), "containerMain sc"), "OL");
                    // No list of listings throws here: no row is written.
                    foreach (IHTMLElement objLIPropositionTags in (IHTMLElementCollection)objElContentProposition.children)
                    {
                        // This is a substring test, unlike getchildByClassname: an item whose
                        // class string contains "shadow visitCard" among other classes is still
                        // taken. Items without it, such as separators, are skipped.
                        if (string.IsNullOrEmpty(objLIPropositionTags.className) || !objLIPropositionTags.className.Contains("shadow visitCard"))
                            continue;
                        // A fresh row is built per listing. Slot 4 is preset, and every other slot
                        // stays empty unless a step below fills it, so Join always yields 15
                        // fields and 14 separators.
                        string[] strFieldValue = { "", "", "", "", "France", "", "", "", "", "", "", "", "", "", "" };
                        IHTMLElement objElVisitCardContent = getchildByClassname(objLIPropositionTags, "visitCardContent");
                        //recuperation du nom de la proposition
                        IHTMLElement objTitleMainLink = getchildByTagname(getchildByClassname(objElVisitCardContent, "titleMain"), "A");
                        // The name is the span inside the title link when there is one, else the
                        // link's own text. With no title link at all the name stays empty and the
                        // row is dropped at the check below.
                        IHTMLElement objTitleMainLinkSpan = getchildByTagname(objTitleMainLink, "SPAN");
                        strFieldValue[0] = getInnerText(objTitleMainLinkSpan != null ? objTitleMainLinkSpan : objTitleMainLink);
                        //lecture des coordonnees
                        IHTMLElement objElDataCard = getchildByClassname(objElVisitCardContent, "dataCard sc");
                        // An absent localisation block gives "", on which LireAdresse returns at
                        // once with slots 1 to 3 untouched.
                        LireAdresse(getInnerText(getchildByTagname(getchildByClassname(objElDataCard, "localisationBlock"), "P")), strFieldValue);
                        IHTMLElement objElContactBlock = getchildByTagname(getchildByClassname(objElDataCard, "contactBlock"), "UL");
                        // Contacts may sit in a UL nested inside the block's UL or directly in it.
                        // The nested one wins when present, and either must carry an id containing
                        // "contactList".
                        IHTMLElement objElContactIList = getchildByTagname(objElContactBlock, "UL") ?? objElContactBlock;
                        // Only list items with no class or with exactly "hideTel" are read.
                        if (objElContactIList != null && !string.IsNullOrEmpty(objElContactIList.id) && objElContactIList.id.Contains("contactList"))
                            foreach (IHTMLElement objEltCol in (IHTMLElementCollection)objElContactIList.children)
                                if (objEltCol.tagName == "LI" && (string.IsNullOrEmpty(objEltCol.className) || objEltCol.className.Trim().Equals("hideTel", StringComparison.CurrentCultureIgnoreCase)))
                                    LireTelephone(getInnerText(objEltCol), getInnerText(getchildByTagname(objEltCol, "STRONG")), strFieldValue);
                        // Slots 9, 13 and 14 get "" when their block is missing, which matches
                        // their initial value.
                        strFieldValue[9] = getInnerText(getchildByClassname(objElDataCard, "N5_bloc_parution_mail"));
                        strFieldValue[13] = getInnerText(getchildByClassname(objElDataCard, "sitePro"));
                        strFieldValue[14] = getInnerText(getchildByClassname(objElVisitCardContent, "N4_bloc_parution_activites"));
                        // A listing without a name is dropped entirely, even if its address or
                        // phones were read.
                        if (strFieldValue[0] != "")
                        {
                            // Example: a card named "A" with only a plain phone gives
                            // "A#$#$#$#$France#$0123456789", then nine more "#$" and "\r\n".
                            SW.Write(string.Join("#$", strFieldValue) + "\r\n");
                            bReturn = true;
                        }
                    }
                }
                catch (Exception)
                { }
                //Fin lecture d'une fiche

                LireJauge(Resultdoc);
            }

            // Closing flushes the buffered rows to disk before the result is returned.
            SW.Close();
            return bReturn;
        }

        // The first five-digit token of the last line is the postcode, what follows it the city, the rest the street.
        private void LireAdresse(string strAdresse, string[] strFieldValue)
        {
            // The text is split on CR and LF with empties dropped, so "\r\n" pairs and blank lines
            // create no empty parts.
            string[] strArrayLines = strAdresse.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (strArrayLines.Length == 0)
                return;
            string strRue = "";
            bool bcp = false;
            // Only the last line is searched for the postcode. With "12 rue X\r\n75001 Paris",
            // "75001" goes to slot 2, "Paris" to slot 3, and the empty remainder replaces the last
            // line.
            foreach (string strMot in strArrayLines[strArrayLines.Length - 1].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The first five-digit token wins. A later one, as in "75001 Paris 75002", is
                // appended to the city, and a street number like "12" is too short to match.
                if (!bcp && strMot.Length == 5 && IsNumericValue(strMot))
                {
                    strFieldValue[2] = strMot;
                    bcp = true;
                }
                else if (bcp)
                    strFieldValue[3] = (strFieldValue[3] + " " + strMot).Trim();
                else
                    strRue = (strRue + " " + strMot).Trim();
            }
            // Words before the postcode on the last line stay in the street. With "5 av Y 69002
            // Lyon" on one line, the street is "5 av Y".
            strArrayLines[strArrayLines.Length - 1] = strRue;
            // The Trim drops the trailing ", " left when the last line held only postcode and
            // city, so the first example yields "12 rue X".
            strFieldValue[1] = string.Join(", ", strArrayLines).Trim(',', ' ');
        }

        // Fax, mobile or phone as the entry's text says; the number is its strong element, else the text after ':'.
        private void LireTelephone(string strLibelle, string strNumero, string[] strFieldValue)
        {
            // Without a strong element, the number is the text after the first colon. With no
            // colon, IndexOf gives -1, so the whole label is used.
            if (strNumero == "")
                strNumero = strLibelle.Substring(strLibelle.IndexOf(':') + 1);
            // Dots are removed and spaces trimmed: " 01.23.45.67.89" becomes "0123456789".
            strNumero = strNumero.Replace(".", "").Trim();
            strLibelle = strLibelle.ToLower();
            // Fax is tested before mobile on the lowercased label, so a label naming both counts
            // as fax. Plain phones fill slot 5 then 6, and mobiles and plain phones compete for
            // slot 6 in reading order. Numbers with no free slot left are discarded.
            if (strLibelle.Contains("fax"))
            {
                // Only the first fax is kept.
                if (strFieldValue[8] == "") strFieldValue[8] = strNumero;
            }
            else if (strLibelle.Contains("mobile"))
            {
                // A first mobile fills slot 7, and a second one spills into slot 6 if that slot is
                // still free.
                if (strFieldValue[7] == "") strFieldValue[7] = strNumero;
                else if (strFieldValue[6] == "") strFieldValue[6] = strNumero;
            }
            else if (strFieldValue[5] == "") strFieldValue[5] = strNumero;
            else if (strFieldValue[6] == "") strFieldValue[6] = strNumero;
        }

        // The first UL "blockGauge sc": current page ("gaugeOn"), last page, next page address ("linkNext"), stored even when empty.
        private void LireJauge(mshtml.HTMLDocument Resultdoc)
        {
            // All three start empty and are written even when nothing is found, so values left by
            // an earlier page are replaced.
            string strCurrentPage = "", strLastPage = "", strNextPageAdress = "";
            try
            {
                // Every UL is scanned until the first whose whole class string equals "blockGauge
                // sc". The break below stops after that one.
                foreach (IHTMLElement objElementul in Resultdoc.getElementsByTagName("UL"))
                {
                    if (!"blockGauge sc".Equals(objElementul.className, StringComparison.CurrentCultureIgnoreCase))
                        continue;
                    foreach (IHTMLElement objLiElt in (IHTMLElementCollection)objElementul.children)
                        foreach (IHTMLElement objLink in (IHTMLElementCollection)objLiElt.children)
                        {
                            // The LI's class decides how its children are read. Inside the
                            // linkNext item only an A counts. In other items the gaugeOn span
                            // gives the current page, and every other link overwrites the last
                            // page, so the last link in the bar wins.
                            if ("linkNext".Equals(objLiElt.className, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (objLink.tagName == "A")
                                    strNextPageAdress = GetPagesJaunesProParameters(Resultdoc.domain, objLink);
                            }
                            else if (objLink.tagName == "SPAN" && "gaugeOn".Equals(objLink.className, StringComparison.CurrentCultureIgnoreCase))
                                strCurrentPage = getInnerText(objLink);
                            else if (objLink.tagName == "A")
                                strLastPage = getInnerText(objLink);
                        }
                    break;
                }
            }
            catch (Exception)
            { }
            // These writes run after the catch, so a failure mid-scan still stores whatever was
            // collected so far.
            EcrireRegistre("CurrentPageNumber", strCurrentPage);
            EcrireRegistre("LastPageNumber", strLastPage);
            EcrireRegistre("NextPageAdress", strNextPageAdress);
        }

        // The Base64 path of data-pjlb {"url":"#..."} after "http://" and the domain, else the href.
        private String GetPagesJaunesProParameters(string domaineName, IHTMLElement objLink)
        {
            // Convert.ToString turns a missing attribute (null) into "", which holds no marker and
            // falls through to href.
            string strRefAdd = Convert.ToString(objLink.getAttribute("data-pjlb", 0));
            const string strMarker = "{\"url\":\"#";
            int idxStart = strRefAdd.IndexOf(strMarker, StringComparison.CurrentCultureIgnoreCase);
            // The end search starts at the marker. If no closing quote-brace follows, the href is
            // used.
            int ixdEnd = idxStart == -1 ? -1 : strRefAdd.IndexOf("\"}", idxStart);
            try
            {
                if (ixdEnd != -1)
                    return "http://" + domaineName + Encoding.UTF8.GetString(Convert.FromBase64String(strRefAdd.Substring(idxStart + strMarker.Length, ixdEnd - idxStart - strMarker.Length)));
            }
            catch (FormatException)
            { }
            // Invalid Base64 raises FormatException and also lands here.
            return Convert.ToString(objLink.getAttribute("href", 0));
        }

        private void EcrireRegistre(string strName, string strValue)
        {
            // Each name gets its own subkey under the fixed gauge path, holding one string value
            // of the same name.
            RegistryKey myKey = Registry.CurrentUser.CreateSubKey("Software\\Pelrolix\\PAGESJAUNES\\" + strName);
            if (myKey != null)
            {
                myKey.SetValue(strName, strValue, RegistryValueKind.String);
                myKey.Close();
            }
        }

        // Returns the first direct child whose tag name matches, ignoring case, or null.
        private IHTMLElement getchildByTagname(IHTMLElement eltParent, string tagvalue)
        {
            // A null parent returns null, so calls can be chained without checks between them.
            IHTMLElementCollection objeltcoll = eltParent == null ? null : eltParent.children as IHTMLElementCollection;
            if (objeltcoll != null)
                foreach (IHTMLElement objelt in objeltcoll)
                    if (!string.IsNullOrEmpty(objelt.tagName) && objelt.tagName.Equals(tagvalue, StringComparison.CurrentCultureIgnoreCase))
                        return objelt;
            return null;
        }

        // Returns the first direct child whose whole class string equals the value, ignoring case, or null.
        private IHTMLElement getchildByClassname(IHTMLElement eltParent, string classnamevalue)
        {
            IHTMLElementCollection objeltcoll = eltParent == null ? null : eltParent.children as IHTMLElementCollection;
            if (objeltcoll != null)
                foreach (IHTMLElement objelt in objeltcoll)
                    if (!string.IsNullOrEmpty(objelt.className) && objelt.className.Trim().Equals(classnamevalue, StringComparison.CurrentCultureIgnoreCase))
                        return objelt;
            return null;
        }

        private string getInnerText(IHTMLElement objelt)
        {
            // A null element and null text both give "", and text is trimmed, so callers can test
            // against "" alone.
            return objelt == null || objelt.innerText == null ? "" : objelt.innerText.Trim();
        }

        private bool IsNumericValue(string Strvalue)
        {
            // Only ASCII '0' to '9' pass, so signs, spaces and other digits fail. An empty string
            // is rejected by the return.
            foreach (char c in Strvalue)
                if (c < '0' || c > '9')
                    return false;
            return Strvalue != "";
        }
    }
}
