using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using mshtml;

namespace DllPagesJaunesFr
{
    /// <summary>
    /// Yellow-pages twin of DllPagesBlanches.dllpagesblanches2: reads the listings of a loaded
    /// results page from its DOM. The class names are those of the yellow-pages markers
    /// (gVariablesPjfr): the listings sit in #contentMain > "containerMain sc" > OL > LI "shadow
    /// visitCard" > "visitCardContent", with the name in "titleMain", the address in
    /// "localisationBlock", the phones in "contactBlock", the e-mail in "N5_bloc_parution_mail",
    /// the site in "sitePro" and the activity in "N4_bloc_parution_activites".
    /// </summary>
    public class dllpagesjaunesfr2
    {
        /// <summary>
        /// Writes one row per named listing into strAdrFile: 15 fields separated by "#$" (0 name,
        /// 1 street, 2 postcode, 3 city, 4 "France", 5 and 6 phones, 7 mobile, 8 fax, 9 e-mail, 10
        /// to 12 empty, 13 site, 14 activity), rows ended by "\r\n". Stores the page gauge under
        /// HKCU\Software\Pelrolix\PAGESJAUNES. Returns true only if at least one row was written.
        /// </summary>
        public bool GetDataFromPJHtmlFichier(string strAdrFile, mshtml.HTMLDocument doc)
        {
            bool bReturn = false;
            using (StreamWriter SW = new StreamWriter(new FileStream(strAdrFile, FileMode.Create, FileAccess.Write, FileShare.Write)))
            {
                if (doc == null)
                    return false;
                try
                {
                    IHTMLElement objOl = Child(Child(doc.getElementById("contentMain"), null, "containerMain sc"), "OL", null);
                    foreach (IHTMLElement objLi in Children(objOl))
                    {
                        if (objLi.className == null || !objLi.className.Contains("shadow visitCard"))
                            continue;
                        string[] f = { "", "", "", "", "France", "", "", "", "", "", "", "", "", "", "" };
                        IHTMLElement objCard = Child(objLi, null, "visitCardContent");
                        IHTMLElement objName = Child(Child(objCard, null, "titleMain"), "A", null);
                        f[0] = Text(Child(objName, "SPAN", null) ?? objName);
                        IHTMLElement objData = Child(objCard, null, "dataCard sc");
                        ReadAddress(Text(Child(Child(objData, null, "localisationBlock"), "P", null)), f);
                        IHTMLElement objList = Child(Child(Child(objData, null, "contactBlock"), "UL", null), "UL", null);
                        if (objList != null && objList.id != null && objList.id.Contains("contactList"))
                        {
                            foreach (IHTMLElement objTel in Children(objList))
                                if (objTel.tagName == "LI" && (string.IsNullOrEmpty(objTel.className) || objTel.className.Trim().Equals("hideTel", StringComparison.CurrentCultureIgnoreCase)))
                                    ReadPhone(Text(objTel), Text(Child(objTel, "STRONG", null)), f);
                        }
                        f[9] = Text(Child(objData, null, "N5_bloc_parution_mail"));
                        f[13] = Text(Child(objData, null, "sitePro"));
                        f[14] = Text(Child(objCard, null, "N4_bloc_parution_activites"));
                        if (f[0] != "")
                        {
                            for (int i = 0; i < f.Length; i++)
                                f[i] = Regex.Replace(f[i].Replace("#$", " "), @"\s+", " ").Trim();
                            SW.Write(string.Join("#$", f) + "\r\n");
                            bReturn = true;
                        }
                    }
                }
                catch (Exception)
                { }
                ReadGauge(doc);
            }
            return bReturn;
        }

        /// <summary>
        /// Address lines: the first token of five digits of the last line is the postcode, what
        /// follows it the city, the lines and text before it the street.
        /// </summary>
        private void ReadAddress(string strText, string[] f)
        {
            string[] lines = strText.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0)
                return;
            string strLast = lines[lines.Length - 1];
            Match m = Regex.Match(strLast, @"(?<!\S)\d{5}(?!\S)");
            if (m.Success)
            {
                f[2] = m.Value;
                f[3] = strLast.Substring(m.Index + m.Length).Trim();
                lines[lines.Length - 1] = strLast.Substring(0, m.Index).Trim();
            }
            f[1] = string.Join(", ", Array.FindAll(lines, s => s.Trim() != ""));
        }

        /// <summary>
        /// One entry of the contact list: its label tells fax, mobile or phone; the number is
        /// its strong element, else the text after ':'. Dots are removed.
        /// </summary>
        private void ReadPhone(string strLabel, string strNumber, string[] f)
        {
            if (strNumber == "")
                strNumber = strLabel.Substring(strLabel.IndexOf(':') + 1);
            strNumber = strNumber.Replace(".", "").Trim();
            strLabel = strLabel.ToLower();
            if (strLabel.Contains("fax"))
            {
                if (f[8] == "") f[8] = strNumber;
            }
            else if (strLabel.Contains("mobile"))
            {
                if (f[7] == "") f[7] = strNumber;
                else if (f[6] == "") f[6] = strNumber;
            }
            else if (f[5] == "") f[5] = strNumber;
            else if (f[6] == "") f[6] = strNumber;
        }

        /// <summary>
        /// Reads the first UL "blockGauge sc": the span "gaugeOn" gives the current page, the
        /// last link of the other items the last page, the link of the item "linkNext" the next
        /// page address (data-pjlb {"url":"#Base64 path"} after "http://" and the document's
        /// domain, else its href). The three values are stored, empty when the page lacks them.
        /// </summary>
        private void ReadGauge(mshtml.HTMLDocument doc)
        {
            string strCurrent = "", strLast = "", strNext = "";
            try
            {
                foreach (IHTMLElement objUl in doc.getElementsByTagName("UL"))
                {
                    if (!"blockGauge sc".Equals(objUl.className, StringComparison.CurrentCultureIgnoreCase))
                        continue;
                    foreach (IHTMLElement objLi in Children(objUl))
                        foreach (IHTMLElement objElt in Children(objLi))
                        {
                            if ("linkNext".Equals(objLi.className, StringComparison.CurrentCultureIgnoreCase))
                            {
                                if (objElt.tagName == "A")
                                    strNext = NextAddress(doc, objElt);
                            }
                            else if (objElt.tagName == "SPAN" && "gaugeOn".Equals(objElt.className, StringComparison.CurrentCultureIgnoreCase))
                                strCurrent = Text(objElt);
                            else if (objElt.tagName == "A")
                                strLast = Text(objElt);
                        }
                    break;
                }
            }
            catch (Exception)
            { }
            SetValue("CurrentPageNumber", strCurrent);
            SetValue("LastPageNumber", strLast);
            SetValue("NextPageAdress", strNext);
        }

        private string NextAddress(mshtml.HTMLDocument doc, IHTMLElement objLink)
        {
            const string marker = "{\"url\":\"#";
            string strRef = Convert.ToString(objLink.getAttribute("data-pjlb", 0));
            int idxStart = strRef.IndexOf(marker, StringComparison.CurrentCultureIgnoreCase);
            int idxEnd = idxStart == -1 ? -1 : strRef.IndexOf("\"}", idxStart);
            if (idxEnd != -1)
            {
                try
                {
                    return "http://" + doc.domain + Encoding.UTF8.GetString(Convert.FromBase64String(strRef.Substring(idxStart + marker.Length, idxEnd - idxStart - marker.Length)));
                }
                catch (FormatException)
                { }
            }
            return Convert.ToString(objLink.getAttribute("href", 0));
        }

        private void SetValue(string strName, string strValue)
        {
            RegistryKey myKey = Registry.CurrentUser.CreateSubKey("Software\\Pelrolix\\PAGESJAUNES\\" + strName);
            if (myKey != null)
            {
                myKey.SetValue(strName, strValue, RegistryValueKind.String);
                myKey.Close();
            }
        }

        /// <summary>
        /// The first direct child of eltParent with this tag name (upper case), or with exactly
        /// this class (ignoring case); null when there is none or eltParent is null.
        /// </summary>
        private IHTMLElement Child(IHTMLElement eltParent, string strTag, string strClass)
        {
            foreach (IHTMLElement objElt in Children(eltParent))
            {
                if (strTag != null ? objElt.tagName == strTag : strClass.Equals((objElt.className ?? "").Trim(), StringComparison.CurrentCultureIgnoreCase))
                    return objElt;
            }
            return null;
        }

        private System.Collections.IEnumerable Children(IHTMLElement eltParent)
        {
            return (eltParent == null ? null : eltParent.children as IHTMLElementCollection) ?? (System.Collections.IEnumerable)new IHTMLElement[0];
        }

        private string Text(IHTMLElement objElt)
        {
            return objElt == null ? "" : (objElt.innerText ?? "").Trim();
        }
    }
}
