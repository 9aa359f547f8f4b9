/*
 * Reads one listing results page that is already loaded as an mshtml document and writes each
 * listing card to a text file as one line of fifteen "#$"-separated fields. It first deletes and
 * recreates the output file. It then walks contentMain, contentSectionMain, the first OL and each
 * "shadow visitCard" item, filling a shared field array from the title block and the "dataCard sc"
 * block (address, phones, mobile, fax), and resets the array after every card. After the cards it
 * finds the first "blockGauge sc" list and stores the next page address, the current page number
 * and the last page number as string values under the current user's registry. The private helpers
 * look up direct children by tag or class, rebuild a next-page URL from base64 text, and test
 * whether a word is all digits.
 */
using System;
using System.Text;
using System.IO;
using Microsoft.Win32;
using mshtml;

namespace DllPagesBlanches
{
    /// <summary>
    /// Tables of alternative markup fragments for the parts of a listing page: result count,
    /// next-page link, pagination, record name, address, contact block, phone, fax, mobile, web
    /// site, advert text and record end. Most entries use uppercase tags with unquoted attribute
    /// values, and every array ends with two empty strings.
    /// </summary>
    class gVariablespbfr
    {
        public String[] TagnbResultatAfficher = new String[] { "class=blockSeparation>", "<P class=N3_bloc_resultats_1>", "class=lrRes>", "", "" };
        /// <summary>
        /// Alternatives range from a bare class attribute to a full opening tag with its title text
        /// and the visible label between angle brackets.
        /// </summary>
        public String[] TagPageSuivante = new String[] { "class=linkNext>", "<P><A title=\"voir la page de résultats suivante\"", "<A class=\"page_suivante", ">SUIV<", "page_suivante", "", ""};
        public String[] TagEndPageSuivante = new String[] { "class=\"clear\"", "", "" };
        public String[] TagdebutLectureFiche = new String[] { "class=contentSectionMain>", "class=N2_bloc_reponse_liste", "<OL class=lr", "<OL class=lr>", "<!-- bloc parution -->", "", "" };
        public String[] TagPageCourante = new String[] { "title=\"Page active\"", "<LI class=noborder><STRONG>", "<LI class=\"\"><STRONG>", "", "" };
        public String[] TagLastPage = new String[] { "title=\"Aller en page", "<LI class=noborder", "<LI class=\"\"", "", "" };
        public String[] TagPagination = new String[] { "class=N3_jauge_navi_titre", "", "" };
        public String[] TagIdContextPageSuivante = new String[] { "<INPUT id=idContext", "<DIV class=N2_jauge_print", "", "" };
        public String[] TagReponseLocalite = new String[] { "class=N4_form_lib2><LABEL for=localite>Localité</LABEL>", "", "" };
        /// <summary>
        /// Nine alternatives. The quoted and unquoted forms of titleMain and bpRs sit side by side,
        /// and the shortest forms come after the longer tag forms.
        /// </summary>
        public String[] TagRecordName = new String[] { "class=titleMain", "class=\"titleMain", "class=\"titleMain titleMainPb\">", "class=bpRs>", "<H3 class=bpRs", "<H3 class=bpRs>", "<H5 class=\"N4_bloc_parution_raison sclear\">", "class=bpRs", "", "" };
        public String[] TagSecondRecordName = new String[] { "<P class=bpInscLib>", "<P class=bpInscLib", "", "" };
        public String[] TagAdress = new String[] { "class=localisationBlock>", "class=bpInscAdrLib>", "class=bpInscAdr>", "N5_bloc_parution_adresse", "", "" };
        public String[] TagCoordonnees = new String[] { "class=listContacts>", "class=contactBlock>", "class=N6_bloc_parution_communication_div", "", "" };
        public String[] TagEndCoordonnees = new String[] { "class=\"moreDataCard sc\">", "class=separateur", "", "" };
        public String[] TagEmail = new String[] { "class=N5_bloc_parution_mail", "", "" };
        public String[] TagFax = new String[] { "class=hideTel>fax", "<LI>fax", "fax", "class=bpInscPfx>fax", "", "" };
        /// <summary>
        /// This table mixes markup fragments with visible text: two HTML comment openings and two
        /// label phrases for special-rate and free numbers.
        /// </summary>
        public String[] TagTel = new String[] { "class=hideTel>", "<LI><A", "class=bpInscTel>", "<A class=\"N7_bloc_parution_communication_picto", "<LI><STRONG>", "<LI><!-- Affichage d'un lien 'tarification spéciale' avec ou sans picto-->", "<LI><!-- Pas d'affichage de libelle telecom et avec ou sans picto -->", "N° à tarif spécial", "N° appel gratuit", "", ""};
        public String[] TagStieweb = new String[] { "class=bpWsite>", "<P class=bpWsite>", "<P class=bpWsite", "", "" };
        /// <summary>
        /// One entry is a full list item with an HTML comment, a SPAN label and an escaped
        /// non-breaking space before the colon, next to the plain word and two class-prefixed
        /// forms.
        /// </summary>
        public String[] TagMobile = new String[] { "class=hideTel>mobile", "mobile", "<LI><!-- Affichage d'un libelle telecom --><SPAN>mobile</SPAN>&nbsp;:", "class=bpInscPfx>mobile", "", "" };
        public String[] TagCoordTel = new String[] { "class=bpInscTel", "class=bpInscPfx", "", "" };
        public String[] TagFinLect = new String[] { "class=\"blockGauge", "class=N1_jaugeComposant", "", "" };
        public String[] TagAnnonce = new String[] { "class=textPro>", "<P class=bpTmod>", "<P class=bpTmod", "", "" };
        public String[] TagEndFiche = new String[] { "<DIV class=visitCardContent>", "class=blocShareResult>", "class=pjonglet-sliceon", "<DIV class=N3_bloc_parution_col2>", "class=bpInscLcarte>", "<UL class=bpInscLcarte>", "<UL class=bpInscLcarte", "", "" };
    }


    /// <summary>
    /// Has no fields, so a call keeps no state in the object. Data persists only in the output file
    /// and in the three registry values written by GetDataFromPJHtmlFichier.
    /// </summary>
    public class dllpagesblanches2
    {
        /// <summary>
        /// Returns true once at least one card with a non-empty name has been written. With a null
        /// document, the file is still recreated empty and false is returned. Exceptions from
        /// parsing are swallowed, but opening the output file can throw to the caller.
        /// </summary>
        public bool GetDataFromPJHtmlFichier(string strAdrFile, mshtml.HTMLDocument Resultdoc)
        {
            bool bReturn = false;
            // Slot layout: 0 name, 1 street, 2 postcode, 3 city, 5 and 6 phones, 7 mobile, 8 fax.
            // Slot 4 is never read because the output writes a literal country there. Slots 9 to
            // 14 are only reset and written, so they come out empty. All slots start as "" so the
            // += appends below work without null checks.
            string[] strFieldValue = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            // Subkeys under HKEY_CURRENT_USER. Each one receives a single string value whose name
            // matches the last path segment.
            string currentPageNumberKey = "Software\\Pelrolix\\PAGESBLANCHES\\CurrentPageNumber";
            string lastPageNumberKey = "Software\\Pelrolix\\PAGESBLANCHES\\LastPageNumber";
            string nextPageAdressKey = "Software\\Pelrolix\\PAGESBLANCHES\\NextPageAdress";
            //remove files if exist
            FileInfo objfile = new FileInfo(strAdrFile);
            // A failed delete is ignored. FileMode.Create below truncates an existing file anyway,
            // but if the file is locked the FileStream constructor throws out of this method.
            try
            {
                if (objfile.Exists)
                    objfile.Delete();

            }
            catch (Exception)
            { }

            // Opened outside any try block, so a bad path or access error reaches the caller
            // before any parsing starts.
            FileStream FS = new FileStream(strAdrFile, FileMode.Create, FileAccess.Write, FileShare.Write);
            // A StreamWriter built on a stream with no encoding given writes UTF-8 without a byte
            // order mark.
            StreamWriter SW = new StreamWriter(FS);

            // Both phases, cards and pagination, run only inside this check. The pagination scan
            // does not depend on contentMain being found.
            if (Resultdoc != null)
            {
                //debut lecture d'une fiche
                mshtml.DispHTMLDocument objResultDoc = (DispHTMLDocument)Resultdoc;
                // Cards are only searched under the element whose id is "contentMain". If it is
                // missing, no record lines are written but pagination is still read.
                mshtml.IHTMLElement objElContentMain = objResultDoc.getElementById("contentMain");
                if (objElContentMain != null)
                {
                    // One try covers every card. An exception in any card stops the remaining
                    // cards on this page. Lines already written stay in the writer, and the partly
                    // filled card is lost.
                    try
                    {
                        // Matches only a direct child whose whole class attribute equals
                        // "contentSectionMain", ignoring case.
                        IHTMLElement objElContentSectionMain = this.getchildByClassname(objElContentMain, "contentSectionMain");
                        if (objElContentSectionMain != null)
                        {
                            // Only the first OL directly under the section is read. Later OL
                            // elements are ignored.
                            IHTMLElement objElContentProposition = this.getchildByTagname(objElContentSectionMain, "OL");
                            if (objElContentProposition != null)
                            {
                                IHTMLElementCollection objeListePropositions = objElContentProposition.children as IHTMLElementCollection;
                                if (objeListePropositions != null && objeListePropositions.length > 0)
                                {
                                    foreach (IHTMLElement objLIPropositionTags in objeListePropositions)
                                    {
                                        if (objLIPropositionTags == null)
                                            continue;
                                        // Contains is case-sensitive and checks the two class
                                        // words in this order. "shadow visitCard wide" is
                                        // accepted, but "visitCard shadow" is not.
                                        if (!string.IsNullOrEmpty(objLIPropositionTags.className) && objLIPropositionTags.className.Trim().Contains("shadow visitCard"))
                                        {
                                            // The card body must be a direct child whose class is
                                            // exactly "visitCardContent".
                                            IHTMLElement objElVisitCardContent = this.getchildByClassname(objLIPropositionTags, "visitCardContent");
                                            if (objElVisitCardContent != null)
                                            {
                                                IHTMLElementCollection objeListElementsDunePoposition = objElVisitCardContent.children as IHTMLElementCollection;
                                                if (objeListElementsDunePoposition != null)
                                                {
                                                    // Only two kinds of child matter, the title block
                                                    // and the "dataCard sc" block. Any other child is
                                                    // skipped without effect.
                                                    foreach (IHTMLElement objdivResultColumnDetail in objeListElementsDunePoposition)
                                                    {
                                                        if (objdivResultColumnDetail != null)
                                                        {
                                                            // After trimming, the class must equal one of the
                                                            // two names exactly. Any other class set is not
                                                            // treated as a title.
                                                            if (!string.IsNullOrEmpty(objdivResultColumnDetail.className) && (objdivResultColumnDetail.className.Trim().Equals("titleMain titleMainPb", StringComparison.CurrentCultureIgnoreCase) || objdivResultColumnDetail.className.Trim().Equals("titleMain", StringComparison.CurrentCultureIgnoreCase)))
                                                            {
                                                                //recuperation du nom de la propositions
                                                                IHTMLElement objTitleMainLink = this.getchildByTagname(objdivResultColumnDetail, "a");
                                                                if (objTitleMainLink != null)
                                                                {
                                                                    // A span inside the first link is preferred because
                                                                    // the link's own innerText would also include any
                                                                    // other text nested in it.
                                                                    IHTMLElement TitleMainLinkSpan = this.getchildByTagname(objTitleMainLink, "span");
                                                                    if (TitleMainLinkSpan != null)
                                                                    {
                                                                        // Assignment, not append: if a card has two title
                                                                        // blocks, the later one's text is kept.
                                                                        strFieldValue[0] = TitleMainLinkSpan.innerText;
                                                                    }
                                                                    else
                                                                    {
                                                                        strFieldValue[0] = objTitleMainLink.innerText;
                                                                    }
                                                                }
                                                                //fin recuperation du nom de la propositions
                                                            }
                                                            else if (!string.IsNullOrEmpty(objdivResultColumnDetail.className) && objdivResultColumnDetail.className.Trim().Equals("dataCard sc", StringComparison.CurrentCultureIgnoreCase))
                                                            {
                                                                //lecture des coordonnees
                                                                IHTMLElementCollection objeListeElementsDunBlocDesCoordonees = objdivResultColumnDetail.children as IHTMLElementCollection;
                                                                // Each child is tested for the localisation block or
                                                                // the contact block. Other children, such as a
                                                                // more-data block, are passed over.
                                                                if (objeListeElementsDunBlocDesCoordonees != null && objeListeElementsDunBlocDesCoordonees.length > 0)
                                                                {
                                                                    foreach (IHTMLElement objCoordonnnesLocalisationEtContact in objeListeElementsDunBlocDesCoordonees)
                                                                    {
                                                                        if (objCoordonnnesLocalisationEtContact == null)
                                                                            continue;
                                                                        if (!string.IsNullOrEmpty(objCoordonnnesLocalisationEtContact.className) && objCoordonnnesLocalisationEtContact.className.Trim().Equals("localisationBlock", StringComparison.CurrentCultureIgnoreCase))
                                                                        {
                                                                            //lecture de l'adresse
                                                                            IHTMLElement objElocalisationBlock = this.getchildByTagname(objCoordonnnesLocalisationEtContact, "p");
                                                                            // Only the first paragraph of the localisation block
                                                                            // is parsed as the address.
                                                                            if (objElocalisationBlock != null)
                                                                            {
                                                                                //recuperation des lignes contenant les valeurs
                                                                                string strObjElocalisationBlockStringValue = objElocalisationBlock.innerText;
                                                                                if (!string.IsNullOrEmpty(strObjElocalisationBlockStringValue))
                                                                                {
                                                                                    // Splitting on both CR and LF with empty entries
                                                                                    // removed makes a "\r\n" break count as one line
                                                                                    // break. The number of remaining lines then picks
                                                                                    // one of three layouts.
                                                                                    string[] strArrayLines = strObjElocalisationBlockStringValue.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                                                                                    // One-line layout: the first word that is five ASCII
                                                                                    // digits becomes the postcode. Earlier words go to
                                                                                    // the street and later words go to the city, each
                                                                                    // followed by a space. Example: "12 rue X 75001
                                                                                    // Paris" gives street "12 rue X ", postcode "75001"
                                                                                    // and city "Paris ". The word "12" is numeric but
                                                                                    // not five long, so it stays in the street.
                                                                                    if (strArrayLines != null && strArrayLines.Length == 1)
                                                                                    {
                                                                                        bool bcp = false;
                                                                                        strObjElocalisationBlockStringValue = strArrayLines[0];
                                                                                        strArrayLines = null;
                                                                                        strArrayLines = strObjElocalisationBlockStringValue.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                                                                        // A line with a single word, and so no space to
                                                                                        // split on, leaves all address slots empty for this
                                                                                        // card.
                                                                                        if (strArrayLines != null && strArrayLines.Length > 1)
                                                                                        {
                                                                                            for (int i = 0; i < strArrayLines.Length; i++)
                                                                                            {
                                                                                                // Once bcp is set, later five-digit words fall
                                                                                                // through to the city, so only the first such word
                                                                                                // is taken as the postcode.
                                                                                                if (this.IsNumericValue(strArrayLines[i]) && strArrayLines[i].Length == 5 && !bcp)
                                                                                                {
                                                                                                    strFieldValue[2] = strArrayLines[i];
                                                                                                    bcp = true;
                                                                                                }
                                                                                                else if (bcp)
                                                                                                {
                                                                                                    strFieldValue[3] += strArrayLines[i] + " ";
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    strFieldValue[1] += strArrayLines[i] + " ";
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    else if (strArrayLines != null && strArrayLines.Length > 1 && strArrayLines.Length <= 2)
                                                                                    {
                                                                                        strFieldValue[1] = strArrayLines[0];
                                                                                        strObjElocalisationBlockStringValue = strArrayLines[1];
                                                                                        strArrayLines = null;
                                                                                        strArrayLines = strObjElocalisationBlockStringValue.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                                                                        // If the second line is a single word, it is dropped
                                                                                        // and only the street is filled.
                                                                                        if (strArrayLines != null && strArrayLines.Length > 1)
                                                                                        {
                                                                                            strFieldValue[2] = strArrayLines[0];
                                                                                            for (int i = 1; i < strArrayLines.Length; i++)
                                                                                            {
                                                                                                strFieldValue[3] += " " + strArrayLines[i];
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    else if (strArrayLines != null && strArrayLines.Length > 2)
                                                                                    {
                                                                                        bool bnumcp = false;
                                                                                        // Example: "Bat A", "12 rue X", "75001 Paris" gives
                                                                                        // street "Bat A, 12 rue X", postcode "75001" and
                                                                                        // city "Paris ". Any words before the postcode on
                                                                                        // the third line are appended straight after this
                                                                                        // text.
                                                                                        strFieldValue[1] = strArrayLines[0] + ", " + strArrayLines[1];
                                                                                        strObjElocalisationBlockStringValue = strArrayLines[2];
                                                                                        strArrayLines = null;
                                                                                        strArrayLines = strObjElocalisationBlockStringValue.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                                                                        if (strArrayLines != null && strArrayLines.Length > 1)
                                                                                        {
                                                                                            for (int i = 0; i < strArrayLines.Length; i++)
                                                                                            {
                                                                                                if (this.IsNumericValue(strArrayLines[i]) && strArrayLines[i].Length == 5 && !bnumcp)
                                                                                                {
                                                                                                    strFieldValue[2] = strArrayLines[i];
                                                                                                    bnumcp = true;
                                                                                                }
                                                                                                else if (bnumcp)
                                                                                                {
                                                                                                    strFieldValue[3] += strArrayLines[i] + " ";
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    strFieldValue[1] += strArrayLines[i] + " ";
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }


                                                                            }

                                                                            ////fin lecture adresse
                                                                        }
                                                                        else if (!string.IsNullOrEmpty(objCoordonnnesLocalisationEtContact.className) && objCoordonnnesLocalisationEtContact.className.Trim().Equals("contactBlock", StringComparison.CurrentCultureIgnoreCase))
                                                                        {
                                                                            //lecture du block contact
                                                                            IHTMLElement objElContactBlock = this.getchildByTagname(objCoordonnnesLocalisationEtContact, "ul");
                                                                            // The first ul under the contact block is taken.
                                                                            if (objElContactBlock != null)
                                                                            {
                                                                                // A nested ul is preferred if present, otherwise the
                                                                                // outer list is used. Either way, its id must
                                                                                // contain "contactList" or no phone numbers are read
                                                                                // for this card.
                                                                                IHTMLElement objElContactIList = this.getchildByTagname(objElContactBlock, "ul") ?? objElContactBlock;
                                                                                if (objElContactIList != null && !string.IsNullOrEmpty(objElContactIList.id) && objElContactIList.id.Contains("contactList"))
                                                                                {
                                                                                    //lecture des elts de la liste
                                                                                    IHTMLElementCollection objeltscol = objElContactIList.children as IHTMLElementCollection;
                                                                                    if (objeltscol != null && objeltscol.length > 0)
                                                                                    {
                                                                                        //lecture des tels
                                                                                        foreach (IHTMLElement objEltCol in objeltscol)
                                                                                        {
                                                                                            // Only li children are considered. The tag
                                                                                            // comparison ignores case because mshtml reports tag
                                                                                            // names in uppercase.
                                                                                            if (objEltCol != null && !string.IsNullOrEmpty(objEltCol.tagName) && objEltCol.tagName.Trim().Equals("li", StringComparison.CurrentCultureIgnoreCase))
                                                                                            {
                                                                                                // Items with no class or with class exactly
                                                                                                // "hideTel" are read. Items with any other class are
                                                                                                // skipped.
                                                                                                if (string.IsNullOrEmpty(objEltCol.className) || objEltCol.className.Trim().Equals("hideTel", StringComparison.CurrentCultureIgnoreCase))
                                                                                                {
                                                                                                    string strEltColInnerText = objEltCol.innerText;
                                                                                                    if (!string.IsNullOrEmpty(strEltColInnerText))
                                                                                                    {
                                                                                                        // The kind of number is chosen from the item's
                                                                                                        // lowercased text: "fax" is tested before "mobile",
                                                                                                        // so an item whose text mentions both is treated as
                                                                                                        // a fax. Any other text is treated as a regular
                                                                                                        // phone.
                                                                                                        if (strEltColInnerText.ToLower().Contains("fax"))
                                                                                                        {
                                                                                                            // The number is preferred from a strong child.
                                                                                                            // Otherwise the whole item text is used and cut at
                                                                                                            // the first colon below.
                                                                                                            IHTMLElement objElFaxStrong = this.getchildByTagname(objEltCol, "strong");
                                                                                                            if (objElFaxStrong != null)
                                                                                                            {
                                                                                                                // The ?? fallback keeps strEltColInnerText non-null
                                                                                                                // for the IndexOf call that follows.
                                                                                                                strEltColInnerText = objElFaxStrong.innerText ?? "";
                                                                                                                if (!string.IsNullOrEmpty(strEltColInnerText))
                                                                                                                {
                                                                                                                    // This replaces the literal text "&nbsp;", not the
                                                                                                                    // non-breaking space character.
                                                                                                                    strEltColInnerText = strEltColInnerText.Trim().Replace("&nbsp;", " ").Replace(".", "");
                                                                                                                }
                                                                                                            }
                                                                                                            // Example without a strong child: "fax :
                                                                                                            // 01.23.45.67.89" is cut after the colon to
                                                                                                            // "01.23.45.67.89", and removing the dots gives
                                                                                                            // "0123456789".
                                                                                                            int idxstart = strEltColInnerText.IndexOf(":");
                                                                                                            if (idxstart != -1)
                                                                                                                strEltColInnerText = strEltColInnerText.Substring(idxstart + 1).Trim().Replace("&nbsp;", " ").Replace(".", "");
                                                                                                            // Only the first fax of a card is kept. Later fax
                                                                                                            // items are read and then discarded.
                                                                                                            if (string.IsNullOrEmpty(strFieldValue[8].Trim()))
                                                                                                            {
                                                                                                                strFieldValue[8] = strEltColInnerText;
                                                                                                            }
                                                                                                        }
                                                                                                        else if (strEltColInnerText.ToLower().Contains("mobile"))
                                                                                                        {
                                                                                                            // Handled the same way as the fax item, and CRLF
                                                                                                            // pairs are also removed from the mobile text.
                                                                                                            IHTMLElement objElMobileStrong = this.getchildByTagname(objEltCol, "strong");
                                                                                                            if (objElMobileStrong != null)
                                                                                                            {
                                                                                                                strEltColInnerText = objElMobileStrong.innerText;
                                                                                                                if (!string.IsNullOrEmpty(strEltColInnerText))
                                                                                                                {
                                                                                                                    strEltColInnerText = strEltColInnerText.Trim().Replace("&nbsp;", " ").Replace(".", "").Replace("\r\n", "");
                                                                                                                }
                                                                                                            }
                                                                                                            int idxstart = strEltColInnerText.IndexOf(":");
                                                                                                            if (idxstart != -1)
                                                                                                                strEltColInnerText = strEltColInnerText.Substring(idxstart + 1).Trim().Replace("&nbsp;", " ").Replace(".", "").Replace("\r\n", "");
                                                                                                            // The first mobile goes to slot 7. A second mobile
                                                                                                            // goes to the second phone slot 6 if it is still
                                                                                                            // empty. Any further mobile is dropped.
                                                                                                            if (string.IsNullOrEmpty(strFieldValue[7].Trim()))
                                                                                                            {
                                                                                                                strFieldValue[7] = strEltColInnerText;
                                                                                                            }
                                                                                                            else if (string.IsNullOrEmpty(strFieldValue[6].Trim()))
                                                                                                            {
                                                                                                                strFieldValue[6] = strEltColInnerText;
                                                                                                            }
                                                                                                        }
                                                                                                        else if (string.IsNullOrEmpty(strFieldValue[5].Trim()))
                                                                                                        {
                                                                                                            // This branch does not cut at a colon. Without a
                                                                                                            // strong child, any label text before the number
                                                                                                            // stays in the stored value.
                                                                                                            IHTMLElement objNormalStrong = this.getchildByTagname(objEltCol, "strong");
                                                                                                            if (objNormalStrong != null)
                                                                                                            {
                                                                                                                strEltColInnerText = objNormalStrong.innerText;
                                                                                                                if (!string.IsNullOrEmpty(strEltColInnerText))
                                                                                                                {
                                                                                                                    strEltColInnerText = strEltColInnerText.Trim().Replace("&nbsp;", " ").Replace(".", "").Replace("\r\n", "");
                                                                                                                }
                                                                                                            }
                                                                                                            // The clean-up runs again on the final text, so the
                                                                                                            // value is normalised whether or not a strong child
                                                                                                            // was found.
                                                                                                            strFieldValue[5] = strEltColInnerText.Trim().Replace("&nbsp;", " ").Replace(".", "").Replace("\r\n", "");
                                                                                                        }
                                                                                                        else if (string.IsNullOrEmpty(strFieldValue[6].Trim()))
                                                                                                        {
                                                                                                            // Second regular phone. It is reached only when slot
                                                                                                            // 5 already holds a number, and it is processed the
                                                                                                            // same way.
                                                                                                            IHTMLElement objNormalStrong = this.getchildByTagname(objEltCol, "strong");
                                                                                                            if (objNormalStrong != null)
                                                                                                            {
                                                                                                                strEltColInnerText = objNormalStrong.innerText;
                                                                                                                if (!string.IsNullOrEmpty(strEltColInnerText))
                                                                                                                {
                                                                                                                    strEltColInnerText = strEltColInnerText.Trim().Replace("&nbsp;", " ").Replace(".", "").Replace("\r\n", "");
                                                                                                                }
                                                                                                            }
                                                                                                            strFieldValue[6] = strEltColInnerText.Trim().Replace("&nbsp;", " ").Replace(".", "").Replace("\r\n", "");
                                                                                                        }
                                                                                                    }

                                                                                                }
                                                                                            }
                                                                                        }
                                                                                        //fin lecture des tels
                                                                                    }
                                                                                    //fin lecture des elts de la liste
                                                                                }
                                                                            }

                                                                            //fin lecture du block contact
                                                                        }
                                                                    }
                                                                }
                                                                //fin lecture des coordonnees

                                                            }
                                                        }
                                                        //fin foreach objdivResultColumnDetail
                                                    }

                                                    //remplissage
                                                    if (strFieldValue[0] != "")
                                                    {
                                                        //write field
                                                        SW.Write(strFieldValue[0] + "#$" + strFieldValue[1] + "#$" + strFieldValue[2] + "#$" + strFieldValue[3] + "#$" + "France" + "#$" + strFieldValue[5] + "#$" + strFieldValue[6] + "#$" + strFieldValue[7] + "#$" + strFieldValue[8] + "#$" + strFieldValue[9] + "#$" + strFieldValue[10] + "#$" + strFieldValue[11] + "#$" + strFieldValue[12] + "#$" + strFieldValue[13] + "#$" + strFieldValue[14] + "\r\n");
                                                        // The line written just above joins the slots with
                                                        // "#$" in index order and puts "France" in position
                                                        // 4, for example "NAME#$12 rue X #$75001#$Paris
                                                        // #$France#$0123456789#$#$#$#$#$#$#$#$#$" followed
                                                        // by CRLF. Cards with an empty name are not written
                                                        // at all. The flag only becomes true and never goes
                                                        // back to false, so it does not count records.
                                                        bReturn = true;                                                        
                                                    }

                                                    // Reset after every card, whether written or not, so
                                                    // values never carry from one card to the next. This
                                                    // matters because street and city are built with +=.
                                                    // Slot 4 is not reset because it is never assigned.
                                                    strFieldValue[0] = "";//nom
                                                    strFieldValue[1] = "";//adresse1
                                                    strFieldValue[2] = "";//code postal
                                                    strFieldValue[3] = "";//ville
                                                    strFieldValue[5] = "";//tel
                                                    strFieldValue[6] = "";//tel
                                                    strFieldValue[7] = "";//mobile
                                                    strFieldValue[8] = "";//fax
                                                    strFieldValue[9] = "";//web site
                                                    strFieldValue[10] = "";//email
                                                    strFieldValue[11] = "";
                                                    strFieldValue[12] = "";
                                                    strFieldValue[13] = "";
                                                    strFieldValue[14] = "";

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        

                    }
                    catch (Exception)
                    { }
                }
                //Fin lecture d'une fiche

                //recuperation lien de la page suivante
                IHTMLElementCollection objElementulCol = null;
                // A separate try, so a failure while reading cards does not prevent the pagination
                // values from being stored.
                try
                {
                    // Searches every UL in the whole document, not just the ones under
                    // contentMain.
                    objElementulCol = ((DispHTMLDocument)Resultdoc).getElementsByTagName("UL");
                    if (objElementulCol != null && objElementulCol.length > 0)
                    {
                        foreach (IHTMLElement objLIElt in objElementulCol)
                        {
                            // Unlike the card checks, the class is compared without trimming, so a
                            // class with surrounding spaces will not match "blockGauge sc".
                            if (objLIElt != null && !string.IsNullOrEmpty(objLIElt.className) && objLIElt.className.Equals("blockGauge sc", StringComparison.CurrentCultureIgnoreCase))
                            {
                                IHTMLElementCollection objLiCol = objLIElt.children as IHTMLElementCollection;
                                if (objLiCol != null && objLiCol.length > 0)
                                {
                                    // Each child of the gauge is handled as either the next-page
                                    // item ("linkNext") or a page-number item. Every other li
                                    // falls into the second branch.
                                    foreach (IHTMLElement objLiElt in objLiCol)
                                    {
                                        //recuperation du lien de la page suivante
                                        if (!string.IsNullOrEmpty(objLiElt.tagName) && objLiElt.tagName.Equals("LI", StringComparison.CurrentCultureIgnoreCase) && !string.IsNullOrEmpty(objLiElt.className) && objLiElt.className.Equals("linkNext", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            IHTMLElementCollection objLinkCol = objLiElt.children as IHTMLElementCollection;
                                            // Starts empty and is written to the registry even if
                                            // no usable link is found. An address left by an
                                            // earlier page is then replaced with an empty string.
                                            string strNextPageAdress = string.Empty;
                                            if (objLinkCol != null && objLinkCol.length > 0)
                                            {
                                                foreach (IHTMLElement objLink in objLinkCol)
                                                {
                                                    // Each A child is processed in turn, so if there are
                                                    // several, the address from the last one is kept.
                                                    if (!string.IsNullOrEmpty(objLink.tagName) && objLink.tagName.Equals("A", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        // A missing attribute reads as an empty string, so
                                                        // the plain href below is used instead.
                                                        string strRefAdd = Convert.ToString(objLink.getAttribute("data-pjlb", 0));
                                                        if (!string.IsNullOrEmpty(strRefAdd))
                                                        {
                                                            // The attribute is searched for the prefix {"url":"#
                                                            // (9 characters) and the first "} after it. For
                                                            // {"url":"#XXXX"}, idxStart is 0, ixdEnd is 13, and
                                                            // Substring(9, 4) extracts the four base64
                                                            // characters.
                                                            int idxStart = strRefAdd.IndexOf("{\"url\":\"#", StringComparison.CurrentCultureIgnoreCase);
                                                            if (idxStart != -1)
                                                            {
                                                                int ixdEnd = strRefAdd.IndexOf("\"}");
                                                                if (ixdEnd != -1)
                                                                {
                                                                    strRefAdd = strRefAdd.Substring(idxStart + "{\"url\":\"#".Length, ixdEnd - (idxStart + "{\"url\":\"#".Length));
                                                                    strNextPageAdress = GetPagesJaunesProParameters(((DispHTMLDocument)Resultdoc).domain, strRefAdd, Encoding.GetEncoding("utf-8"));
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Used when the attribute is missing or empty:
                                                            // the plain href is taken instead.
                                                            strNextPageAdress = objLink.getAttribute("href", 0).ToString();
                                                        }
                                                    }

                                                }
                                            }
                                            //Write Next Page Adress
                                            RegistryKey myKey = Registry.CurrentUser.CreateSubKey(nextPageAdressKey);
                                            if (myKey != null)
                                            {
                                                myKey.SetValue("NextPageAdress", strNextPageAdress, RegistryValueKind.String);
                                                myKey.Close();
                                            }	

                                        }
                                        //fin recuperation du lien de la page suivante
                                        //recuperation du numero de la page courante
                                        else if (!string.IsNullOrEmpty(objLiElt.tagName) && objLiElt.tagName.Equals("LI", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            IHTMLElementCollection objLinkCol = objLiElt.children as IHTMLElementCollection;
                                            if (objLinkCol != null && objLinkCol.length > 0)
                                            {
                                                foreach (IHTMLElement objLink in objLinkCol)
                                                {
                                                    // The span with class "gaugeOn" holds the current
                                                    // page's visible number, which is stored as trimmed
                                                    // text rather than converted to an integer.
                                                    if (!string.IsNullOrEmpty(objLink.tagName) && objLink.tagName.Equals("SPAN", StringComparison.CurrentCultureIgnoreCase) && !string.IsNullOrEmpty(objLink.className) && objLink.className.Equals("gaugeOn", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        //Write in the registry the current page
                                                        RegistryKey myKey = Registry.CurrentUser.CreateSubKey(currentPageNumberKey);
                                                        if (myKey != null)
                                                        {
                                                            myKey.SetValue("CurrentPageNumber", objLink.innerText.Trim(), RegistryValueKind.String);
                                                            myKey.Close();
                                                        }	
                                                    }
                                                    else if (!string.IsNullOrEmpty(objLink.tagName) && objLink.tagName.Equals("A", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        //Write in the registry the last page number
                                                        RegistryKey myKey = Registry.CurrentUser.CreateSubKey(lastPageNumberKey);
                                                        if (myKey != null)
                                                        {
                                                            myKey.SetValue("LastPageNumber", objLink.innerText.Trim(), RegistryValueKind.String);
                                                            myKey.Close();
                                                        }	
                                                    }
                                                }
                                            }
                                        }
                                        //fin recuperation du numero de la page courante

                                    }
                                }
                                // Only the first gauge list found is processed. The break applies
                                // even if that list had no children.
                                break;

                            }
                        }
                    }
                }
                catch (Exception)
                { }
            }

            // Closing the writer flushes the buffered lines to the stream. Without it the file
            // could be left empty or short.
            SW.Close();
            FS.Close();
            return bReturn;
        }

        /// <summary>
        /// Returns the first direct child whose tag name equals tagvalue, ignoring case, so "a" or
        /// "span" match mshtml's uppercase names. Grandchildren are not searched. Returns null when
        /// nothing matches, when the parent has no children, or when an exception occurs, for
        /// example with a null parent.
        /// </summary>
        private IHTMLElement getchildByTagname(IHTMLElement eltParent, string tagvalue)
        {
            IHTMLElement objReturn = null;
            try
            {
                IHTMLElementCollection objeltcoll = eltParent.children as IHTMLElementCollection;
                if (objeltcoll != null && objeltcoll.length > 0)
                {
                    foreach (IHTMLElement objelt in objeltcoll)
                    {
                        if (!string.IsNullOrEmpty(objelt.tagName) && objelt.tagName.Equals(tagvalue, StringComparison.CurrentCultureIgnoreCase))
                        {
                            objReturn = objelt;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            { }
            return objReturn;
        }

        /// <summary>
        /// Returns the first direct child whose entire class attribute equals classnamevalue,
        /// ignoring case. A child with extra class words, such as "contentSectionMain wide", does
        /// not match. Errors and no match both give null.
        /// </summary>
        private IHTMLElement getchildByClassname(IHTMLElement eltParent, string classnamevalue)
        {
            IHTMLElement objReturn = null;
            try
            {
                IHTMLElementCollection objeltcoll = eltParent.children as IHTMLElementCollection;
                if (objeltcoll != null && objeltcoll.length > 0)
                {
                    foreach (IHTMLElement objelt in objeltcoll)
                    {
                        if (!string.IsNullOrEmpty(objelt.className) && objelt.className.Equals(classnamevalue, StringComparison.CurrentCultureIgnoreCase))
                        {
                            objReturn = objelt;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            { }
            return objReturn;
        }
        
        private String GetPagesJaunesProParameters(string domaineName, string LocalStrUrl, System.Text.Encoding ByteEncoding)
        {
            string strReturn = "";
            byte[] byteArrayResult = null;
            try
            {
                byteArrayResult = Convert.FromBase64String(LocalStrUrl);
                Decoder objStringDecoder;
                // A null encoding breaks into the debugger and then falls back to UTF-7. The
                // caller in this class always passes UTF-8.
                if (ByteEncoding == null)
                {
                    System.Diagnostics.Debugger.Break();
                    System.Text.Encoding objEncoding = System.Text.Encoding.UTF7;
                    objStringDecoder = objEncoding.GetDecoder();
                }
                else
                {
                    objStringDecoder = ByteEncoding.GetDecoder();
                }
                // The characters are counted first, then the array is sized exactly and filled. A
                // new decoder is made on each call, so no partial state carries over between
                // calls.
                int charCount = objStringDecoder.GetCharCount(byteArrayResult, 0, byteArrayResult.Length);
                Char[] charArrayResult = new Char[charCount];
                objStringDecoder.GetChars(byteArrayResult, 0, byteArrayResult.Length, charArrayResult, 0);
                strReturn = "http://" + domaineName + new String(charArrayResult);
            }
            catch (Exception)
            { }
            return strReturn;
        }

        /// <summary>
        /// True only for a non-empty string made entirely of ASCII digits 0 to 9 (codes 48 to 57).
        /// "75001" gives true, while "7500A", "-1", " 75001" and null give false. There is no
        /// length limit, so overflow cannot happen here.
        /// </summary>
        private bool IsNumericValue(string Strvalue)
        {
            bool IsNumeric = true;	
            if (string.IsNullOrEmpty(Strvalue))
                return false;

            char[] achar = new char[Strvalue.Length];
            achar = Strvalue.ToCharArray();
            for (int i = 0; i < Strvalue.Length; i++)
            {
                // Any character outside '0' to '9' ends the scan at once and makes the result
                // false.
                if (achar[i] < 48 || achar[i] > 57)
                {
                    IsNumeric = false;
                    break;
                }
            }
            return IsNumeric;
        }
        
    }
}
