/*
 * Reads a saved HTML results page line by line and writes one '#$'-separated text line per record
 * (name, address, phones, email, web address, note) to an output file. GetDataFromHtmlFichier
 * drives all of it. It skips to the start-of-records marker, then fills a fifteen-slot field array
 * from the lines it recognizes until an end-of-record marker writes the record and clears the
 * slots. After the end-of-reading marker it reads on for paging data and stores the last page
 * number, current page number and page context as string values under the current user's registry.
 * Each IsTag helper tests one line against one marker list held by gvar, and retourneChamps
 * extracts the last run of text between tags for the field parsers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using mshtml;

namespace DllPagesBlanches
{
    /// <summary>
    /// Holds no parsing state between calls apart from gvar. Every working variable of a conversion
    /// is local to GetDataFromHtmlFichier, so each call starts with blank fields.
    /// </summary>
    public class dllpagesblanches
    {

        /// <summary>
        /// Supplies the marker lists that every IsTag helper reads. This class only reads them, and
        /// the instance is created once per dllpagesblanches object.
        /// </summary>
        gVariablespbfr gvar = new gVariablespbfr();


        /// <summary>
        /// Returns true only when the start-of-records marker is found, whether or not any record
        /// is then written. If the marker never appears, the whole input is read, the output file
        /// is left empty and false is returned. Opening the HTML file with FileMode.Open throws
        /// when that file does not exist.
        /// </summary>
        public bool GetDataFromHtmlFichier(String strHtmlFile, String strAdrFile)
        {
            bool bRet = false;
            // Field slots, in output order: 0 name (plus an optional bracketed second name), 1
            // street, 2 five-digit postcode, 3 town, 4 country, 5 and 6 phones, 7 mobile, 8 fax, 9
            // email, 13 web address, 14 note. A slot is filled once per record and only
            // overwritten where a branch says so.
            String[] varChp = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            String varLigne = "";

            // The old output is deleted first because FileMode.OpenOrCreate does not truncate. A
            // longer earlier file would otherwise keep its trailing bytes after the new records.
            FileInfo objFile = new FileInfo(strAdrFile);

            if (objFile.Exists)
                objFile.Delete();

            FileStream objFileStreamHtml = new FileStream(strHtmlFile, FileMode.Open);
            FileStream objFileStreamAdr = new FileStream(strAdrFile, FileMode.OpenOrCreate);
            // The reader uses its default encoding, so the later search for "à" only matches if
            // the file decodes to that character.
            System.IO.StreamReader objStreamHtml = new System.IO.StreamReader(objFileStreamHtml);
            System.IO.StreamWriter objStreamAdr = new System.IO.StreamWriter(objFileStreamAdr);

            // The finally block closes all four streams even when parsing throws. The exception
            // still propagates, so no value is returned in that case.
            try
            {
            // The three registry subkeys for paging data. Each value written under them has the
            // same name as the subkey's last segment.
            String gCurrentpage = @"Software\Pelrolix\PAGESBLANCHES\CurrentPageNumber";
            String gLastpage = @"Software\Pelrolix\PAGESBLANCHES\LastPageNumber";
            String gPageContext = @"Software\Pelrolix\PAGESBLANCHES\PageContext";

            // bAdresse makes only the first address line of a record count and is cleared when the
            // record is written. bPageSuivante limits the header to reading one next-page link.
            Boolean bAdresse = false,
                   bPageSuivante = false;

            String strval = "",
                   strcontext = "",
                   strlastpage = "";
            char[] varTmp;

            // The first line is read before the loop so the loop condition can test it. If that
            // first line already holds the start marker, the header loop body never runs.
            varLigne = objStreamHtml.ReadLine();

            // Header phase: read until the start-of-records marker or end of file. The body reads
            // first and then tests, so the marker line is the last one it sees.
            while (!objStreamHtml.EndOfStream && !IsTagdebutLectureFiche(varLigne))
            {
                varLigne = objStreamHtml.ReadLine();
                // Results-count line. strval gets the text after "<STRONG>" up to the next '<'.
                // strcontext gets the text from two characters after "à" up to '<', which skips
                // the letter and one space. For "<STRONG>25</STRONG> résultats à Lyon</P>" this
                // gives "25" and "Lyon".
                if (IsTagnbResultatAfficher(varLigne))
                {
                    varTmp = new char[varLigne.Length];
                    varTmp = varLigne.ToCharArray();
                    int ii;
                    ii = varLigne.IndexOf("<STRONG>");
                    ii = ii + 8;
                    strval = "";
                    for (; ii < varTmp.Length && varTmp[ii] != '<'; ii++)
                        strval += varTmp[ii];

                    int i = varLigne.IndexOf("à");
                    i = i + 2;
                    strcontext = "";
                    for (; i < varTmp.Length && varTmp[i] != '<'; i++)
                        strcontext += varTmp[i];
                }
                // Next-page link. When an onclick attribute exists, its value is taken up to the
                // closing quote and prefixed with "javascript:". The 9 skips onclick=" including
                // its quote. Otherwise the href value is used.
                if (IsTagPageSuivante(varLigne) && !bPageSuivante)
                {
                    int i = varLigne.IndexOf("onclick=");
                    if (i > 0)
                    {
                        varTmp = new char[varLigne.Length];
                        varTmp = varLigne.ToCharArray();
                        i = i + 9;
                        strval = "";
                        for (; i < varTmp.Length && varTmp[i] != '"'; i++)
                            strval += varTmp[i];

                        strval = "javascript:" + strval;
                    }
                    else
                    {
                        strval = "";
                        int j = 0;
                        j = varLigne.IndexOf(@"href=");
                        if (j > 0)
                        {
                            varTmp = new char[varLigne.Length];
                            varTmp = varLigne.ToCharArray();
                            // 6 is the length of href=" including the quote. The value is read up
                            // to the closing quote and &amp; is decoded.
                            j = j + 6;
                            for (; j < varTmp.Length && varTmp[j] != '"'; j++)
                                strval += varTmp[j];

                            strval = strval.Replace("&amp;", "&");
                        }
                    }
                    bPageSuivante = true;
                }
            }

            // Records are parsed only when the header loop stopped on the start marker, not at end
            // of file.
            if (IsTagdebutLectureFiche(varLigne))
            {
                // Clearing the line lets the record loop start even if the start-marker line also
                // contains an end-of-reading marker.
                varLigne = "";

                // Each pass reads one line. The results-count test runs on its own, then at most
                // one branch of the following else-if chain handles the line. Chain order decides
                // which branch wins when a line carries several markers.
                while (!objStreamHtml.EndOfStream && !IsTagFinLecture(varLigne))
                {
                    varLigne = objStreamHtml.ReadLine();

                    if (IsTagnbResultatAfficher(varLigne))
                    {
                        varTmp = new char[varLigne.Length];
                        varTmp = varLigne.ToCharArray();
                        int ii;
                        ii = varLigne.IndexOf("<STRONG>");
                        ii = ii + 8;
                        strval = "";
                        for (; ii < varTmp.Length && varTmp[ii] != '<'; ii++)
                            strval += varTmp[ii];

                        int i = varLigne.IndexOf("à");
                        i = i + 2;
                        strcontext = "";
                        for (; i < varTmp.Length && varTmp[i] != '<'; i++)
                            strcontext += varTmp[i];
                    }

                    // Name line. The name is the text between the first '>' after "<A" and the
                    // next '<'. For '<A href="#">ABC</A>' it is "ABC". If that text is blank, the
                    // text between "<SPAN>" and "</SPAN>" is used.
                    if (IsTagRecordName(varLigne))
                    {
                        int iIndex = -1;
                        int iCount = varLigne.IndexOf("<A");
                        if (iCount > -1)
                        {
                            // Cutting the line at "<A" makes the later searches relative to the
                            // anchor. Searching for '<' from index 1 skips the anchor's own '<' at
                            // index 0.
                            varLigne = varLigne.Substring(iCount);

                            iCount = varLigne.IndexOf(">");
                            iIndex = varLigne.IndexOf("<", 1);
                            if (iCount > -1 && iIndex > -1)
                            {
                                String strNom = varLigne.Substring(iCount + 1, iIndex - iCount - 1);
                                if (String.IsNullOrEmpty(strNom.Trim()))
                                {
                                    iCount = varLigne.IndexOf("<SPAN>");
                                    iIndex = varLigne.IndexOf("</SPAN>", 1);
                                    if (iCount != -1 && iIndex != -1)
                                    {
                                        strNom = varLigne.Substring(iCount + "<SPAN>".Length, iIndex - iCount - "<SPAN>".Length);
                                    }
                                }

                                // A new name replaces any earlier one. A non-empty slot 0 is what
                                // allows a second name to be appended and the record to be
                                // written.
                                varChp[0] = "";
                                varChp[0] = strNom;

                                String url = "";
                                // The +6 assumes the exact form href=" before the value. The value
                                // is kept as the web address only if it contains "www" or "http",
                                // so relative links are dropped.
                                iCount = varLigne.IndexOf("href");
                                if (iCount > -1)
                                {
                                    varTmp = new char[varLigne.Length];
                                    varTmp = varLigne.ToCharArray();
                                    iCount = iCount + 6;
                                    for (; iCount < varTmp.Length && varTmp[iCount] != '"'; iCount++)
                                        url += varTmp[iCount];
                                    if (url.Contains("www") || url.Contains("http"))
                                    {
                                        varChp[13] = url;
                                    }
                                }
                            }
                        }
                    }
                    else if (IsTagSecondRecordName(varLigne) && !String.IsNullOrEmpty(varChp[0]))
                    {
                        // The second name is the last text run of the line, appended in brackets:
                        // name "ABC" and second name "XY" give "ABC (XY)". This runs only when a
                        // name is already set.
                        String strSigle = "";

                        varTmp = new char[varLigne.Length];
                        varTmp = varLigne.ToCharArray();

                        strSigle = retourneChamps(varTmp);

                        varChp[0] += " (" + strSigle + ")";
                    }
                    else if (IsTagSiteWeb(varLigne))
                    {
                        // Web-address line. It uses the same href rule as the name anchor and
                        // overwrites any address taken from that anchor.
                        String url = "";
                        int iIndex = -1;
                        iIndex = varLigne.IndexOf("href");
                        if (iIndex > -1)
                        {
                            varTmp = new char[varLigne.Length];
                            varTmp = varLigne.ToCharArray();
                            iIndex = iIndex + 6;
                            for (; iIndex < varTmp.Length && varTmp[iIndex] != '"'; iIndex++)
                                url += varTmp[iIndex];
                            if (url.Contains("www") || url.Contains("http"))
                            {
                                varChp[13] = url;
                            }
                        }
                    }
                    else if (IsTagAdress(varLigne) && !bAdresse)
                    {
                        // Address line, in two layouts. With "class=localisationBlock>" the
                        // address is on the next line, and street and town may be split by "<BR>".
                        // Otherwise the address is on this line, optionally followed by "<BR>Mail"
                        // and an email.
                        String str = "";
                        String strRet = "";
                        int x = 0;
                        Boolean bSkip = false;

                        if (varLigne.Contains("class=localisationBlock>"))
                        {
                            // Reading here consumes the following line, so that line is never
                            // itself dispatched by the record loop.
                            varLigne = objStreamHtml.ReadLine();

                            int iIndex = varLigne.IndexOf("<BR>");

                            if (iIndex > 0)
                            {

                                // The cut keeps the "<BR>" (iIndex + 4) so that retourneChamps
                                // finds a closing tag and returns the text just before it. That
                                // text becomes the street.
                                strRet = varLigne.Substring(0, iIndex + 4);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                                varChp[1] = retourneChamps(varTmp).Replace("&nbsp;", " ");

                                // The rest, from "<BR>" on, holds postcode and town. The first
                                // all-digit token of exactly five characters becomes the postcode
                                // and every other token is added to the town with a trailing
                                // space. For "<BR>69001 Lyon</TD>" this gives postcode "69001" and
                                // town "Lyon ".
                                strRet = varLigne.Substring(iIndex);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                                str = retourneChamps(varTmp).Replace("&nbsp;", " ");

                                // Split without RemoveEmptyEntries keeps empty tokens from doubled
                                // spaces. They are not numeric, so each adds a space to the town.
                                String[] chaine = str.Split(' ');
                                for (; x < chaine.Length; x++)
                                {
                                    if (IsNumericValue(chaine[x]) && chaine[x].Length == 5)
                                    {
                                        if (String.IsNullOrEmpty(varChp[2]))
                                            varChp[2] = chaine[x];
                                    }
                                    else
                                        varChp[3] = varChp[3] + chaine[x] + " ";
                                }
                            }
                            else
                            {
                                // Without "<BR>", one text run holds street, postcode and town.
                                // Tokens before the first five-digit token go to the street and
                                // tokens after it go to the town. A second five-digit token folds
                                // the earlier postcode and town into the street. "1 rue A 75001 B
                                // 69001 C" gives street "1 rue A 75001 B ", postcode "69001", town
                                // "C ".
                                varTmp = new char[varLigne.Length];
                                varTmp = varLigne.ToCharArray();
                                str = retourneChamps(varTmp);

                                String[] chaine = str.Split(' ');
                                for (; x < chaine.Length; x++)
                                {
                                    if (IsNumericValue(chaine[x]) && chaine[x].Length == 5)
                                    {
                                        if (String.IsNullOrEmpty(varChp[2]))
                                            varChp[2] = chaine[x];
                                        else
                                        {
                                            varChp[1] = varChp[1] + varChp[2] + " " + varChp[3];
                                            varChp[2] = chaine[x];
                                            varChp[3] = "";
                                        }
                                        bSkip = true;
                                    }
                                    else if (!bSkip)
                                        varChp[1] = varChp[1] + chaine[x] + " ";
                                    else
                                        varChp[3] = varChp[3] + chaine[x] + " ";
                                }
                            }

                        }
                        else
                        {
                            // The text after "<BR>Mail" becomes the email and is kept only if it
                            // contains '@'. The address is then parsed from the text up to and
                            // including that "<BR>".
                            int i = varLigne.IndexOf("<BR>Mail");
                            if (i > 0)
                            {

                                strRet = varLigne.Substring(i);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                                varChp[9] = retourneChamps(varTmp);

                                if (!varChp[9].Contains("@"))
                                    varChp[9] = "";


                                strRet = varLigne.Substring(0, i + 4);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                            }
                            else
                            {
                                varTmp = new char[varLigne.Length];
                                varTmp = varLigne.ToCharArray();
                            }


                            str = retourneChamps(varTmp);

                            // Here empty tokens are removed, so doubled spaces add nothing to
                            // street or town.
                            String[] chaine = str.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                            for (; x < chaine.Length; x++)
                            {
                                if (IsNumericValue(chaine[x]) && chaine[x].Length == 5)
                                {
                                    if (String.IsNullOrEmpty(varChp[2]))
                                        varChp[2] = chaine[x];
                                    else
                                    {
                                        // As in the branch above, the earlier postcode and town
                                        // are folded into the street and the town starts over.
                                        varChp[1] = varChp[1] + varChp[2] + " " + varChp[3];
                                        varChp[2] = chaine[x];
                                        varChp[3] = "";
                                    }
                                    bSkip = true;
                                }
                                else if (!bSkip)
                                    varChp[1] = varChp[1] + chaine[x] + " ";
                                else
                                    varChp[3] = varChp[3] + chaine[x] + " ";
                            }

                            // When a street was found, the text run ending at the first
                            // "</STRONG>" is put in front of it. The 9 is the length of
                            // "</STRONG>", so the cut keeps the closing tag that retourneChamps
                            // needs.
                            if (!String.IsNullOrEmpty(varChp[1]))
                            {
                                x = varLigne.IndexOf("</STRONG>");
                                if (x > 0)
                                {
                                    x = x + 9;
                                    str = varLigne.Substring(0, x);
                                    varTmp.Initialize();
                                    varTmp = str.ToCharArray();

                                    varChp[1] = retourneChamps(varTmp) + " " + varChp[1];
                                }
                            }


                        }

                        // Set after either layout, so later address lines of the same record are
                        // ignored until the record is written.
                        bAdresse = true;
                    }
                    else if (IsTagCoordonnees(varLigne))
                    {
                        // Contact block spread over lines. Lines are read until the end-of-block
                        // marker or end of file, and each is tested as mobile, fax, phone or
                        // email, in that order. Each slot keeps its first value. A second phone
                        // goes to slot 6 only if it differs from slot 5.
                        String str = "";

                        // The null check covers end of file. varTmp is kept in step with varLigne
                        // because the branches pass varTmp, not varLigne, to retourneChamps.
                        varLigne = objStreamHtml.ReadLine() ?? "";
                        varTmp = varLigne.ToCharArray();

                        // The line holding the end marker stays in varLigne and is not dispatched.
                        // The outer loop then reads the line after it.
                        while (!objStreamHtml.EndOfStream && !IsTagEndCoordonnees(varLigne))
                        {
                            if (IsTagMobile(varLigne))
                            {
                                str = retourneChamps(varTmp);
                                // IsNumericValue ignores spaces, so "01 02 03 04 05" is accepted
                                // and stored with its spaces.
                                if (varChp[7].Equals("") && IsNumericValue(str))
                                    varChp[7] = str;
                            }
                            else if (IsTagFax(varLigne))
                            {
                                str = retourneChamps(varTmp);
                                if (varChp[8].Equals("") && IsNumericValue(str))
                                    varChp[8] = str;
                            }
                            else if (IsTagTel(varLigne))
                            {
                                str = retourneChamps(varTmp);
                                if (varChp[5].ToString() == "" && IsNumericValue(str))
                                    varChp[5] = str;
                                else if (varChp[6].Equals("") && IsNumericValue(str) && !str.Equals(varChp[5]))
                                    varChp[6] = str;
                            }
                            else if (IsTagEmail(varLigne) && varLigne.Contains("@") && varChp[9].Equals(""))
                            {
                                varTmp = new char[varLigne.Length];
                                varTmp = varLigne.ToCharArray();
                                varChp[9] = retourneChamps(varTmp);
                            }

                            // varTmp must be rebuilt after every read, otherwise the next test
                            // would parse the previous line's characters.
                            varTmp.Initialize();
                            varLigne = objStreamHtml.ReadLine();
                            varTmp = varLigne.ToCharArray();
                        }
                    }
                    else if (IsTagCoordTele(varLigne))
                    {
                        // Phone numbers on one line, in two forms. One form has "<SPAN
                        // class=bpInscPfx" prefix spans that label fax or mobile numbers. The
                        // other has only "<BR" between numbers.
                        String str = "";
                        String strRet = "";
                        if (varLigne.Contains("<SPAN class=bpInscPfx"))
                        {
                            // Appending "</DIV>" gives the last segment a closing tag, so
                            // retourneChamps can find its text.
                            if (!varLigne.EndsWith("</DIV>"))
                                varLigne += "</DIV>";

                            // The text before the first prefix span holds the main phone numbers.
                            // With a "<BR" in it, the text before gives slot 5 and the text
                            // between it and the span gives slot 6. Without one, the whole text is
                            // a single number, and there only non-empty is required.
                            int i = varLigne.IndexOf("<SPAN class=bpInscPfx");
                            str = varLigne.Substring(0, i);
                            int j = str.IndexOf("<BR");
                            if (j > 0)
                            {
                                strRet = varLigne.Substring(0, j + 4);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                                str = retourneChamps(varTmp);
                                if (varChp[5].Equals("") && IsNumericValue(str))
                                {
                                    varChp[5] = str;
                                }
                                strRet = varLigne.Substring(j, i - j);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                                str = retourneChamps(varTmp);
                                if (varChp[6].Equals("") && IsNumericValue(str) && !str.Equals(varChp[5]))
                                {
                                    varChp[6] = str;
                                }
                            }
                            else
                            {
                                varTmp = new char[str.Length];
                                varTmp = str.ToCharArray();
                                str = retourneChamps(varTmp);
                                if (!String.IsNullOrEmpty(str))
                                {
                                    if (varChp[5].Equals(""))
                                    {
                                        varChp[5] = str;
                                    }
                                    else if (varChp[6].Equals("") && !varChp[5].Equals(str))
                                    {
                                        varChp[6] = str;
                                    }
                                }
                            }
                            // The part from the first prefix span is cut after each "<BR>", and j
                            // + 4 keeps the tag on the piece. A piece is stored as fax or mobile
                            // when its own markers say so, and as a plain phone otherwise. The
                            // remainder then starts right after that "<BR>".
                            varLigne = varLigne.Substring(i);
                            j = varLigne.IndexOf("<BR>");
                            while (j > 0)
                            {
                                j = j + 4;
                                strRet = varLigne.Substring(0, j);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                                str = retourneChamps(varTmp);
                                if (IsTagFax(strRet))
                                {
                                    if (varChp[8].Equals("") && IsNumericValue(str))
                                        varChp[8] = str;
                                }
                                else if (IsTagMobile(strRet))
                                {
                                    if (varChp[7].Equals("") && IsNumericValue(str))
                                        varChp[7] = str;
                                }
                                else if (!String.IsNullOrEmpty(str) && IsNumericValue(str))
                                {
                                    if (varChp[5].Equals("") && IsNumericValue(str))
                                        varChp[5] = str;
                                    else if (varChp[6].Equals("") && !varChp[5].Equals(str) && IsNumericValue(str))
                                        varChp[6] = str;
                                }
                                varLigne = varLigne.Substring(j);
                                j = varLigne.IndexOf("<BR>");
                            }
                            // What is left after the last "<BR>" ends with "</DIV>" and is
                            // classified the same way.
                            varTmp = new char[varLigne.Length];
                            varTmp = varLigne.ToCharArray();
                            str = retourneChamps(varTmp);
                            if (IsTagFax(varLigne))
                            {
                                if (varChp[8].Equals("") && IsNumericValue(str))
                                    varChp[8] = str;
                            }
                            else if (IsTagMobile(varLigne))
                            {
                                if (varChp[7].Equals("") && IsNumericValue(str))
                                    varChp[7] = str;
                            }
                            else if (!String.IsNullOrEmpty(str) && IsNumericValue(str))
                            {
                                if (varChp[5].Equals(""))
                                {
                                    varChp[5] = str;
                                }
                                else if (varChp[6].Equals("") && !varChp[5].Equals(str))
                                {
                                    varChp[6] = str;
                                }
                            }
                        }
                        else
                        {
                            // The cut assumes the tag after "<BR" is "<BR>", so i + 4 keeps it and
                            // the first number is the text before it. The second number comes from
                            // the text from "<BR" onward and fills slot 6 only if that slot is
                            // empty.
                            int i = varLigne.IndexOf("<BR");
                            if (i > 0)
                            {
                                strRet = varLigne.Substring(0, i + 4);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                                str = retourneChamps(varTmp);
                                if (varChp[5].Equals("") && IsNumericValue(str))
                                {
                                    varChp[5] = str;
                                }
                                strRet = varLigne.Substring(i);
                                varTmp = new char[strRet.Length];
                                varTmp = strRet.ToCharArray();
                                if (varChp[6].Equals(""))
                                {
                                    str = retourneChamps(varTmp);
                                    if (IsNumericValue(str))
                                    {
                                        varChp[6] = str;
                                    }
                                }
                            }
                            else
                            {
                                varTmp = new char[varLigne.Length];
                                varTmp = varLigne.ToCharArray();
                                str = retourneChamps(varTmp);
                                if (!String.IsNullOrEmpty(str) && IsNumericValue(str))
                                {
                                    if (varChp[5].Equals(""))
                                    {
                                        varChp[5] = str;
                                    }
                                    else if (varChp[6].Equals("") && !varChp[5].Equals(str))
                                    {
                                        varChp[6] = str;
                                    }
                                }
                            }
                        }
                    }
                    else if (IsTagAnnonce(varLigne))
                    {

                        String str = "";

                        // Only the text before the first "<BR>" is kept as the note, with &nbsp;
                        // and &amp; decoded.
                        int i = varLigne.IndexOf("<BR>");

                        if (i > -1)
                        {
                            // The "<BR>" is kept so that retourneChamps has a closing tag to find
                            // the note text before it.
                            varLigne = varLigne.Substring(0, i + 4);
                        }
                        varTmp = new char[varLigne.Length];
                        varTmp = varLigne.ToCharArray();

                        str = retourneChamps(varTmp);
                        str = str.Replace("&nbsp;", " ");
                        str = str.Replace("&amp;", "&");

                        // Each note line overwrites the slot, so the last note line of a record is
                        // the one written.
                        varChp[14] = str;
                    }
                    else if (IsTagEndFiche(varLigne) && !String.IsNullOrEmpty(varChp[0]))
                    {
                        // End of record, written only when a name exists. The country is fixed.
                        // The line has 15 fields and 14 "#$" separators: the literal "#$#$#$#$"
                        // emits three empty fields between the email and the web address, and the
                        // line ends with CRLF.
                        varChp[4] = "France";

                        objStreamAdr.Write(varChp[0] + "#$" + varChp[1] + "#$" + varChp[2] + "#$" + varChp[3] + "#$" + varChp[4] + "#$" + varChp[5] + "#$" + varChp[6] + "#$" + varChp[7] + "#$" + varChp[8] + "#$" + varChp[9] + "#$#$#$#$" + varChp[13] + "#$" + varChp[14] + "\r\n");
                        // Clearing every written slot and bAdresse lets the next record start
                        // blank and parse its own address.
                        varChp[0] = "";
                        varChp[1] = "";
                        varChp[2] = "";
                        varChp[3] = "";
                        varChp[4] = "";
                        varChp[5] = "";
                        varChp[6] = "";
                        varChp[7] = "";
                        varChp[8] = "";
                        varChp[9] = "";
                        varChp[13] = "";
                        varChp[14] = "";

                        bAdresse = false;
                    }
                }

                // After the record loop, a pending record is written in the same format, and then
                // the paging data that follows is read.
                if (IsTagFinLecture(varLigne))
                {
                    if (!String.IsNullOrEmpty(varChp[0]))
                    {
                        varChp[4] = "France";

                        objStreamAdr.Write(varChp[0] + "#$" + varChp[1] + "#$" + varChp[2] + "#$" + varChp[3] + "#$" + varChp[4] + "#$" + varChp[5] + "#$" + varChp[6] + "#$" + varChp[7] + "#$" + varChp[8] + "#$" + varChp[9] + "#$#$#$#$" + varChp[13] + "#$" + varChp[14] + "\r\n");
                        varChp[1] = "";
                        varChp[2] = "";
                        varChp[3] = "";
                        varChp[4] = "";
                        varChp[5] = "";
                        varChp[6] = "";
                        varChp[7] = "";
                        varChp[8] = "";
                        varChp[9] = "";
                        varChp[13] = "";
                        varChp[14] = "";
                        bAdresse = false;
                    }

                    // Reads until the next-page marker or end of file. strold always holds the
                    // line read before the current one, which the next-page block uses for the
                    // last page number.
                    varLigne = objStreamHtml.ReadLine();
                    String strold = varLigne;

                    while (!objStreamHtml.EndOfStream && !IsTagPageSuivante(varLigne))
                    {
                        // Last page number: the text inside the first SPAN on the line. The cut
                        // runs from "<SPAN" to the '<' of "</SPAN>", then the text between the
                        // first '>' and that '<' is taken. "<LI><SPAN class=y>12</SPAN>" gives
                        // "12". It is stored only if numeric.
                        if (IsTagLastPage(varLigne))
                        {
                            int ii = varLigne.IndexOf(@"<SPAN");
                            int index = varLigne.IndexOf(@"</SPAN>");

                            if (index > 0 && ii > 0)
                            {
                                varLigne = varLigne.Substring(ii, index - ii + 1);
                                ii = varLigne.IndexOf(">");
                                strlastpage = "";
                                if (ii > 0)
                                {
                                    ii++;
                                    for (; ii < varLigne.Length && varLigne[ii] != '<'; ii++)
                                        strlastpage += varLigne[ii];
                                }
                                strlastpage = strlastpage.Trim();
                                if (!String.IsNullOrEmpty(strlastpage) && IsNumericValue(strlastpage.Trim()))
                                {
                                    // CreateSubKey opens the key if it exists and creates it
                                    // otherwise, so each run overwrites the stored value.
                                    Microsoft.Win32.RegistryKey objKeyRegLast = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(gLastpage);
                                    objKeyRegLast.SetValue("LastPageNumber", strlastpage, Microsoft.Win32.RegistryValueKind.String);
                                    objKeyRegLast.Close();
                                }
                            }
                        }
                        else if (IsTagCurrentPageNumber(varLigne))
                        {
                            // Current page number: the text between "<SPAN>" and "</SPAN>", where
                            // 6 is the length of "<SPAN>". "<LI><SPAN>3</SPAN>" gives "3".
                            int ii = varLigne.IndexOf(@"</SPAN>");
                            int i1 = varLigne.IndexOf("<SPAN>");
                            if (i1 > 0 && ii > 0)
                            {
                                i1 = i1 + 6;
                                strlastpage = varLigne.Substring(i1, ii - i1);
                                if (!String.IsNullOrEmpty(strlastpage) && IsNumericValue(strlastpage.Trim()))
                                {
                                    Microsoft.Win32.RegistryKey objKeyRegLast = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(gCurrentpage);
                                    objKeyRegLast.SetValue("CurrentPageNumber", strlastpage, Microsoft.Win32.RegistryValueKind.String);
                                    objKeyRegLast.Close();
                                }
                            }

                            // The line after the current-page number holds the context link. The
                            // stored context runs from the first '&' (after &amp; is decoded) up
                            // to the next quote, and it is written even when empty.
                            varLigne = objStreamHtml.ReadLine();
                            varLigne = varLigne.Replace("&amp;", "&");
                            ii = varLigne.IndexOf("&");
                            strlastpage = "";
                            if (ii > 0)
                            {
                                for (; ii < varLigne.Length && varLigne[ii] != '"'; ii++)
                                    strlastpage += varLigne[ii];
                            }
                            strlastpage = strlastpage.Trim();
                            Microsoft.Win32.RegistryKey objKeyRegCont = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(gPageContext);
                            objKeyRegCont.SetValue("PageContext", strlastpage, Microsoft.Win32.RegistryValueKind.String);
                            objKeyRegCont.Close();
                        }
                        strold = varLigne;
                        varLigne = objStreamHtml.ReadLine();
                    }

                    // On the next-page line, the page context is taken as in the current-page
                    // branch: from the first '&' after &amp; is decoded, up to the next quote.
                    // 'href="p?a=1&amp;b=2"' gives "&b=2". The line before it is then parsed for
                    // the last page number.
                    if (varLigne != null && IsTagPageSuivante(varLigne))
                    {
                        varLigne = varLigne.Replace("&amp;", "&");
                        int ii = varLigne.IndexOf("&");
                        strlastpage = "";
                        if (ii > 0)
                        {
                            for (; ii < varLigne.Length && varLigne[ii] != '"'; ii++)
                                strlastpage += varLigne[ii];
                        }
                        strlastpage = strlastpage.Trim();
                        Microsoft.Win32.RegistryKey objKeyRegCont = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(gPageContext);
                        objKeyRegCont.SetValue("PageContext", strlastpage, Microsoft.Win32.RegistryValueKind.String);
                        objKeyRegCont.Close();

                        ii = strold.IndexOf("<SPAN");
                        int index = strold.IndexOf("</SPAN>");

                        if (index > 0 && ii > 0)
                        {
                            strold = strold.Substring(ii, index - ii + 1);
                            ii = strold.IndexOf(">");
                            strlastpage = "";
                            if (ii > 0)
                            {
                                ii++;
                                for (; ii < strold.Length && strold[ii] != '<'; ii++)
                                    strlastpage += strold[ii];
                            }
                            strlastpage = strlastpage.Trim();
                            if (!String.IsNullOrEmpty(strlastpage) && IsNumericValue(strlastpage.Trim()))
                            {
                                Microsoft.Win32.RegistryKey objKeyRegLast = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(gLastpage);
                                objKeyRegLast.SetValue("LastPageNumber", strlastpage, Microsoft.Win32.RegistryValueKind.String);
                                objKeyRegLast.Close();
                            }
                        }
                    }
                }

                // Reached only when the start marker was found. Paging data may be missing and no
                // record may have been written.
                bRet = true;
            }
            }
            finally
            {
            objStreamAdr.Close();
            objFileStreamAdr.Close();
            objStreamHtml.Close();
            objFileStreamHtml.Close();
            }

            return bRet;
        }

        /// <summary>
        /// True when the line contains any entry of the current-page list. Each IsTag helper stops
        /// its scan at the first empty entry, so the list must contain one, or indexing runs past
        /// its end. String.Contains matches case-sensitively.
        /// </summary>
        private Boolean IsTagCurrentPageNumber(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagPageCourante[i].Equals(""); i++)
                if (str.Contains(gvar.TagPageCourante[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any entry of the last-page list.
        /// </summary>
        private Boolean IsTagLastPage(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagLastPage[i].Equals(""); i++)
                if (str.Contains(gvar.TagLastPage[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any next-page marker. It is used in the header and to end
        /// the paging scan.
        /// </summary>
        private Boolean IsTagPageSuivante(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagPageSuivante[i].Equals(""); i++)
                if (str.Contains(gvar.TagPageSuivante[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any marker of the single-line phone layout.
        /// </summary>
        private Boolean IsTagCoordTele(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagCoordTel[i].Equals(""); i++)
                if (str.Contains(gvar.TagCoordTel[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any web-address marker.
        /// </summary>
        private Boolean IsTagSiteWeb(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagStieweb[i].Equals(""); i++)
                if (str.Contains(gvar.TagStieweb[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// Reads the same mobile list as IsTagMobile, so both give the same answer for every line.
        /// </summary>
        private Boolean IsTagMobilePhone(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagMobile[i].Equals(""); i++)
                if (str.Contains(gvar.TagMobile[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any end-of-reading marker. Such a line ends the record loop
        /// and starts the paging scan.
        /// </summary>
        private Boolean IsTagFinLecture(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagFinLect[i].Equals(""); i++)
                if (str.Contains(gvar.TagFinLect[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any results-count marker.
        /// </summary>
        private Boolean IsTagnbResultatAfficher(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagnbResultatAfficher[i].Equals(""); i++)
                if (str.Contains(gvar.TagnbResultatAfficher[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any entry of the end-of-next-page list.
        /// </summary>
        private Boolean IsTagEndPageSuivante(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagEndPageSuivante[i].Equals(""); i++)
                if (str.Contains(gvar.TagEndPageSuivante[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any start-of-records marker. The header loop ends on such a
        /// line.
        /// </summary>
        private Boolean IsTagdebutLectureFiche(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagdebutLectureFiche[i].Equals(""); i++)
                if (str.Contains(gvar.TagdebutLectureFiche[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any entry of the locality-answer list.
        /// </summary>
        private Boolean IsTagReponseLocalite(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagReponseLocalite[i].Equals(""); i++)
                if (str.Contains(gvar.TagReponseLocalite[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any name marker. In the record loop this test comes first,
        /// so a name line is never tested against the other markers.
        /// </summary>
        private Boolean IsTagRecordName(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagRecordName[i].Equals(""); i++)
                if (str.Contains(gvar.TagRecordName[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any second-name marker.
        /// </summary>
        private Boolean IsTagSecondRecordName(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagSecondRecordName[i].Equals(""); i++)
                if (str.Contains(gvar.TagSecondRecordName[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any address marker.
        /// </summary>
        private Boolean IsTagAdress(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagAdress[i].Equals(""); i++)
                if (str.Contains(gvar.TagAdress[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any note marker.
        /// </summary>
        private Boolean IsTagAnnonce(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagAnnonce[i].Equals(""); i++)
                if (str.Contains(gvar.TagAnnonce[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any marker that opens the multi-line contact block.
        /// </summary>
        private Boolean IsTagCoordonnees(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagCoordonnees[i].Equals(""); i++)
                if (str.Contains(gvar.TagCoordonnees[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any marker that closes the contact block.
        /// </summary>
        private Boolean IsTagEndCoordonnees(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagEndCoordonnees[i].Equals(""); i++)
                if (str.Contains(gvar.TagEndCoordonnees[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any email marker. The caller also requires '@' on the line.
        /// </summary>
        private Boolean IsTagEmail(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagEmail[i].Equals(""); i++)
                if (str.Contains(gvar.TagEmail[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any fax marker. The contact parsers test fax or mobile
        /// before plain phone, so a labelled number is not taken as a plain phone.
        /// </summary>
        private Boolean IsTagFax(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagFax[i].Equals(""); i++)
                if (str.Contains(gvar.TagFax[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any phone marker.
        /// </summary>
        private Boolean IsTagTel(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagTel[i].Equals(""); i++)
                if (str.Contains(gvar.TagTel[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the line contains any mobile marker.
        /// </summary>
        private Boolean IsTagMobile(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagMobile[i].Equals(""); i++)
                if (str.Contains(gvar.TagMobile[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }
        /// <summary>
        /// True when the line contains any end-of-record marker.
        /// </summary>
        private Boolean IsTagEndFiche(String str)
        {
            Boolean bRet = false;
            for (int i = 0; !gvar.TagEndFiche[i].Equals(""); i++)
                if (str.Contains(gvar.TagEndFiche[i]))
                {
                    bRet = true;
                    break;
                }
            return bRet;
        }

        /// <summary>
        /// True when the value is not blank and, once spaces are removed, every character is an
        /// ASCII digit. "01 23 45" is true, while "+33 1", "12a" and "   " are false. Only ' ' is
        /// removed, so tabs or non-breaking spaces make the result false.
        /// </summary>
        private Boolean IsNumericValue(String Strvalue)
        {
            Boolean bRet = true;

            if (String.IsNullOrEmpty(Strvalue.Trim()))
                return false;

            Strvalue = Strvalue.Replace(" ", "");

            char[] charvalue = new char[Strvalue.Length];
            charvalue = Strvalue.ToCharArray();

            for (int i = 0; i < Strvalue.Length; i++)
            {
                if (charvalue[i] < '0' || charvalue[i] > '9')
                {
                    bRet = false;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>
        /// Returns the last run of text between tags, trimmed. Scanning backwards from the end, it
        /// passes a closing tag, finds a '&lt;' preceded by text, then copies backwards to the
        /// previous '&gt;'. "&lt;TD&gt;0102030405&lt;/TD&gt;" gives "0102030405". A one-character
        /// run between tags is passed over, and a leading '.' is removed.
        /// </summary>
        private String retourneChamps(char[] varLigne)
        {
            int i = varLigne.Length - 1;
            int j, k;
            char c1 = varLigne[i], c2 = varLigne[i];
            Boolean b = true;
            // Characters are stored from the end of a 128-slot buffer, so at most 128 characters
            // are returned. Unused slots keep their zero value.
            char[] str = new char[128];
            char carcter;
            int pos = 127;
            int count = 0;

            j = i - 1;
            String strRetour = "";

                // c1 is the character at k and c2 the one just before it. The scan continues until
                // c1 is '<', c2 is not '>', and the character before c2 is not '>', which means at
                // least two text characters end right before a tag. b keeps it going until a '>'
                // has been passed at least once.
                while (j > 0 && (c2 == '>' || c1 != '<' || varLigne[j - 1] == '>' || b))
                {
                    if (c1 == '>')
                    {
                        if (b)
                            b = false;
                    }
                    k = j;
                    j--;
                    c1 = varLigne[k];
                    c2 = varLigne[j];
                }

                // The run is copied only when the scan stopped on such a boundary rather than at
                // the start of the array. The copy stops at the previous '>' or when the buffer is
                // full.
                if (j > 0 && !(c2 == '>' || c1 != '<' || varLigne[j - 1] == '>'))
                {
                    do
                    {
                        str[pos] = c2;
                        j--;
                        c2 = varLigne[j];
                        pos--;
                    }
                    while (!(c2 == '>' || pos < 0) && j > 0);
                }

                // Skips the untouched zero slots at the front of the buffer, so only the copied
                // characters form the result.
                while (count < str.Length && str[count] == 0)
                    count++;

                for (int y = count; y < str.Length; y++)
                    strRetour += str[y];

                if(!String.IsNullOrEmpty(strRetour))
                {
                    // A leading '.' is dropped before trimming, so ". 01 02" becomes "01 02".
                    carcter = char.Parse(strRetour.Substring(0, 1));
                    if (carcter.Equals('.') == true)
                    {
                        strRetour = strRetour.Remove(0, 1);
                    }
                }
        
            return strRetour.Trim();
        }
    }
}
