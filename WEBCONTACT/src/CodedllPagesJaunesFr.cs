/*
 * Turns one saved business-directory results page into a text file of contact records and keeps
 * paging state in the current user's registry. GetDataFromPJHtmlFichier reads the HTML line by
 * line in three phases. A header scan stores the current page, last page and next-page context. A
 * record scan fills a 15-slot field array per company and writes it as one "#$"-separated line
 * whenever the next company starts. A final scan reads the pagination block after the
 * end-of-listing marker. The IsTag helpers classify each line by the marker strings in the
 * gVariablesPjfr lists, and retourneChamps pulls the visible text out of a tagged line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace WEBCONTACT
{
    /// <summary>
    /// Keeps no per-call state in fields: everything a call produces goes either to the output file
    /// or to the three registry values, and gvar only supplies the marker lists.
    /// </summary>
    public class Codedllpagesjaunesfr
    {
        /// <summary>
        /// Returns true when the start-of-listing marker is reached, even if no record was then
        /// written, and false when the stream ends first; in both cases strAdrFile has been
        /// recreated. strHtmlFile must already exist, since it is opened with FileMode.Open, which
        /// throws when the file is missing. Each output line carries 15 fields built from the slot
        /// array below, ended by CRLF.
        /// </summary>
        public bool GetDataFromPJHtmlFichier(string strHtmlFile, string strAdrFile)
        {
            bool blnReturnValueOfGetDataFromPJHtmlFichier = false;
            // Slot layout: 0 is the name, 1 the address text before the postal code, 2 the
            // five-digit postal code, 3 the words after it, 5 and 6 the first and second phone
            // numbers, 7 the mobile, 8 the fax, 9 an email or the text after the address line's
            // break, 13 the website and 14 the annotation text. Slots 4, 10, 11 and 12 are never
            // filled: the writer emits "France" for 4 and empty fields for 10 to 12.
            string[] strTableauData = { "", "", "", "", "", "", "", "", "","", "", "", "", "", "" };
            strTableauData[0] = "";
            strTableauData[1] = "";
            strTableauData[2] = "";
            strTableauData[3] = "";
            strTableauData[4] = "";
            strTableauData[5] = "";
            strTableauData[6] = "";
            strTableauData[7] = "";
            strTableauData[8] = "";
            strTableauData[9] = "";
            strTableauData[10] = "";
            strTableauData[11] = "";
            strTableauData[12] = "";
            strTableauData[13] = "";
            strTableauData[14] = "";

            string strRecordReader = "";
            string strLectureFile = "";

            // Each registry path under HKEY_CURRENT_USER holds one string value of the same name.
            // CreateSubKey opens the key or creates it, so no setup is needed. Values are
            // overwritten only on pages that carry the matching marker and are never cleared here,
            // so a page without them leaves the previous page's numbers in place.
            string strRechercheT = "Software\\Pelrolix\\PAGESJAUNES\\CurrentPageNumber";
            string strRechercheL = "Software\\Pelrolix\\PAGESJAUNES\\LastPageNumber";
            string strRechercheContext = "Software\\Pelrolix\\PAGESJAUNES\\PageContext";

            // Set once an address line has been parsed for the current company, so later
            // address-marked lines of the same company are ignored; every flush resets it to
            // false.
            bool boolAdresseTrouvee = false;

            // Deleting first matters because FileMode.OpenOrCreate does not truncate: writing over
            // a longer older file would leave that file's tail after the new records.
            FileInfo infoAdrHtml = new FileInfo(strAdrFile);
            if (infoAdrHtml.Exists)
                infoAdrHtml.Delete();

            // StreamReader and StreamWriter are created without an encoding argument, so both use
            // their default UTF-8 encoding.
            FileStream fileHTML = new FileStream(strHtmlFile, FileMode.Open);
            FileStream fileAdr = new FileStream(strAdrFile, FileMode.OpenOrCreate);
            StreamReader readerHTML = new StreamReader(fileHTML);
            StreamWriter writerAdr = new StreamWriter(fileAdr);
            try
            {


            ////////////////////////////////////////////////////////////////////// 
            //lecture du contexte de la page pour la page suivante 
            strRecordReader = readerHTML.ReadLine();
            if (IsTagContext(strRecordReader))
            {
                string strContext = "";
                int Index2 = strRecordReader.IndexOf("value") + 6;
                int Index3 = 0;
                Index3 = strRecordReader.IndexOf("name");
                if (Index3 > Index2)
                {
                    strContext = strRecordReader.Substring(Index2, (Index3 - Index2));
                    strContext.Trim();
                    string strIdContext = "&idContext=" + strContext + "&portail=PJ";
                }
            }
            //Si la balise n'est pas trouver on saute directement à la ligne pour commencer la lecture
            strRecordReader = readerHTML.ReadLine();
            while (readerHTML.EndOfStream == false && IsTagDebutLectureFiche(strRecordReader) == false)
            {
                strRecordReader = readerHTML.ReadLine();
                if (IsTagCurrentPageNumber(strRecordReader))
                {
                    int Index;
                    string strDataFind = "";
                    // The current page is the text right after "<STRONG>" (8 characters) up to the
                    // next '<': "...<STRONG>3</STRONG>" gives "3". It is stored only when it is
                    // all digits after trimming, but it is stored untrimmed.
                    Index = strRecordReader.IndexOf("<STRONG>");
                    if (Index > 0)
                    {
                        char[] Tchar = new char[strRecordReader.Length];
                        Tchar = strRecordReader.ToCharArray();
                        int k = Index + 8;
                        strDataFind = "";
                        for (; (k < Tchar.Length && Tchar[k] != '<'); k++)
                        {
                            strDataFind = strDataFind + Tchar[k];
                        }
                        if (!string.IsNullOrEmpty(strDataFind) && IsNumericValue(strDataFind.Trim()))
                        {
                            RegistryKey strRegCurrentPageKey = Registry.CurrentUser.CreateSubKey(strRechercheT);
                            strRegCurrentPageKey.SetValue("CurrentPageNumber", strDataFind, RegistryValueKind.String);
                            strRegCurrentPageKey.Close();
                        }
                    }
                    // The line after the current-page line is expected to carry the next-page
                    // link. Everything from the first '&' up to the closing quote is kept as the
                    // page context, after "&amp;" has been turned into '&'.
                    strRecordReader = readerHTML.ReadLine();
                    strRecordReader = strRecordReader.Replace("&amp;", "&");
                    // Example: `<A href="liste?p=2&amp;ctx=ab">` becomes `<A
                    // href="liste?p=2&ctx=ab">`, and the kept context is "&ctx=ab". An '&' in the
                    // very first position is not accepted because Index must be above zero.
                    Index = strRecordReader.IndexOf("&");
                    strDataFind = "";
                    if (Index > 0)
                    {
                        for (; (Index < strRecordReader.Length && strRecordReader[Index] != '"'); Index++)
                        {
                            strDataFind = strDataFind + strRecordReader[Index];
                        }
                    }
                    strDataFind = strDataFind.Trim();
                    // The context is written even when no '&' was found, so the stored value is
                    // then overwritten with an empty string.
                    RegistryKey strRegContextKey = Registry.CurrentUser.CreateSubKey(strRechercheContext);
                    strRegContextKey.SetValue("PageContext", strDataFind, RegistryValueKind.String);
                    strRegContextKey.Close();
                }
                // After the current-page branch, strRecordReader is the context line just read, so
                // that line is the one tested here. Lines that are also previous-page or next-page
                // links are skipped. The digits are collected backwards from just before "</A>" to
                // the preceding '>': "<A href=x>12</A>" yields "12", stored only if all digits.
                if (!IsTagPageSuivante(strRecordReader)
                        && !IsTagPagePrec(strRecordReader)
                        && IsTagLastPage(strRecordReader))
                {
                    int Index;
                    Index = strRecordReader.IndexOf("</A>");
                    if (Index > 0)
                    {
                        char[] Tchar = new char[strRecordReader.Length];
                        Tchar = strRecordReader.ToCharArray();
                        int k = Index - 1;
                        string strDataFind = "";
                        for (; (k >= 0 && Tchar[k] != '>'); k--)
                        {
                            strDataFind = Tchar[k] + strDataFind;
                        }
                        strDataFind = strDataFind.Trim();
                        if (!string.IsNullOrEmpty(strDataFind) && IsNumericValue(strDataFind.Trim()))
                        {
                            RegistryKey strRegCurrentPageKey = Registry.CurrentUser.CreateSubKey(strRechercheL);
                            strRegCurrentPageKey.SetValue("LastPageNumber", strDataFind, RegistryValueKind.String);
                            strRegCurrentPageKey.Close();
                        }
                    }
                }
            }
            ////////////////////////////////////////////////////////////////////// 
            
            if (IsTagDebutLectureFiche(strRecordReader))
            {
                // strLectureFile starts as "", which no marker matches, so the first pass always
                // runs. Each pass reads one line and hands it to the branches below; among the
                // else-if chain, the first matching marker wins, so branch order decides lines
                // that carry several markers.
                while ((readerHTML.EndOfStream == false) && (IsTagFinLecture(strLectureFile) == false))
                {
                    strLectureFile = readerHTML.ReadLine();
                    //Recherche du nombre de resultat par page 
                    if (IsTagNbResultatPage(strLectureFile) && !string.IsNullOrEmpty(strTableauData[0]))
                    {
                        // This layout is repeated at each of the four flush points: slots 0 to 3,
                        // the constant "France", slots 5 to 9, three empty fields, then slots 13
                        // and 14, ended by CRLF. Changing one flush without the other three would
                        // give output files with mixed layouts.
                        writerAdr.Write(strTableauData[0] + "#$" + strTableauData[1] + "#$"
                                + strTableauData[2] + "#$"
                                + strTableauData[3] + "#$" 
                                + "France#$" 
                                + strTableauData[5] + "#$"  
                                + strTableauData[6] + "#$"  
                                + strTableauData[7] + "#$"  
                                + strTableauData[8]
                                + "#$" + strTableauData[9]
                                + "#$#$#$#$" + strTableauData[13] + "#$" + strTableauData[14] + "\r\n");

                        // Only the slots the writer reads are cleared; slots 4, 10, 11 and 12 keep
                        // the empty strings they were given at the start.
                        strTableauData[0] = "";
                        strTableauData[1] = "";
                        strTableauData[2] = "";
                        strTableauData[3] = "";                        
                        strTableauData[5] = "";                        
                        strTableauData[6] = "";                        
                        strTableauData[7] = "";                        
                        strTableauData[8] = "";                        
                        strTableauData[9] = "";                        
                        strTableauData[13] = "";                        
                        strTableauData[14] = "";                        
                        
                        boolAdresseTrouvee = false;

                    }
                    //Rechercher le nom de la société 
                    if (IsTagNomSociete(strLectureFile)) 
                    {
                        if (!string.IsNullOrEmpty(strTableauData[0]))
                        {
                            writerAdr.Write(strTableauData[0] + "#$" + strTableauData[1] + "#$"
                                + strTableauData[2] + "#$"
                                + strTableauData[3] + "#$"
                                + "France#$"
                                + strTableauData[5] + "#$"
                                + strTableauData[6] + "#$"
                                + strTableauData[7] + "#$"
                                + strTableauData[8]
                                + "#$" + strTableauData[9]
                                + "#$#$#$#$" + strTableauData[13] + "#$" + strTableauData[14] + "\r\n");

                            strTableauData[0] = "";
                            strTableauData[1] = "";
                            strTableauData[2] = "";
                            strTableauData[3] = "";
                            strTableauData[5] = "";
                            strTableauData[6] = "";
                            strTableauData[7] = "";
                            strTableauData[8] = "";
                            strTableauData[9] = "";
                            strTableauData[13] = "";
                            strTableauData[14] = "";
                            
                            boolAdresseTrouvee = false;   
                        }
                        // When "</SPAN>" is present the line is cut just after it ("</SPAN>" is 7
                        // characters long), so text in later tags on the same line cannot become
                        // the name.
                        int Posi = strLectureFile.IndexOf("</SPAN>");
                        if (Posi > 0)
                        {
                            string strValue = strLectureFile.Substring(0, Posi+7);
                            char[] TChar = new char[strValue.Length];
                            TChar = strValue.ToCharArray();
                            retourneChamps(TChar);
                            strLectureFile = strLectureFile.Substring(0, Posi + 7);
                        }
                        // The name is the text ending at the first "</STRONG>" of what remains.
                        // For "<A><STRONG>Dupont &amp; Fils</STRONG>", retourneChamps gives
                        // "Dupont &amp; Fils" and the unescape turns it into "Dupont & Fils". Only
                        // the last 128 characters of a longer name are kept.
                        Posi = strLectureFile.IndexOf("</STRONG>");
                        if (Posi >0)
                        {
                            strLectureFile = strLectureFile.Substring(0, Posi + 9);
                            char[] Chartemp = new char[strLectureFile.Length];
                            Chartemp = strLectureFile.ToCharArray();
                            string strTemporaire = retourneChamps(Chartemp);
                            if (strTemporaire.Contains("&amp;"))
                            {
                                strTemporaire = strTemporaire.Replace("&amp;", "&");
                            }
                            strTableauData[0] = strTemporaire;
                        }
                        else if (strLectureFile.Contains("class=titleMain"))
                        {
                            char[] Chartemp = new char[strLectureFile.Length];
                            Chartemp = strLectureFile.ToCharArray();
                            string strTemporaire = retourneChamps(Chartemp);
                            if (strTemporaire.Contains("&amp;"))
                            {
                                strTemporaire = strTemporaire.Replace("&amp;", "&");
                            }
                            strTableauData[0] = strTemporaire;
                        }

                    }
                    //Lecture Adresse                                                          
                    else if (IsTagAdresse(strLectureFile) && boolAdresseTrouvee == false)   
                    {                                                                         
                        //si pas d'autre tag ouvert commencer lecture                         
                        string strDataAdress = "";                                              
                        string strValue = "";                                                   
                        int i = 0;                                                              
                        bool blTel = false;
                        // In the "localisationBlock" layout the address sits on the next line.
                        // With "<SPAN>12 rue Haute<BR>75001 Paris</SPAN>", the text before "<BR>"
                        // gives slot 1 "12 rue Haute", and the words after it give slot 2 "75001"
                        // and slot 3 "Paris ". Any "&nbsp;" becomes a space in both parts.
                        if (strLectureFile.Contains("class=localisationBlock>"))
                        {
                            strLectureFile = readerHTML.ReadLine();
                            // If "<BR>" is missing or sits at the very start of the line, nothing
                            // is taken from it, yet the address still counts as found below.
                            int indPos = strLectureFile.IndexOf("<BR>");
                            if (indPos > 0)
                            {
                                strValue = strLectureFile.Substring(0, indPos + 4);
                                char[] TChar = new char[strValue.Length];
                                TChar = strValue.ToCharArray();
                                strTableauData[1] = retourneChamps(TChar).Replace("&nbsp;", " ");
                                strValue = strLectureFile.Substring(indPos);
                                TChar = new char[strValue.Length];
                                TChar = strValue.ToCharArray();
                                strDataAdress = retourneChamps(TChar).Replace("&nbsp;", " ");
                                string[] strValeursAdr = strDataAdress.Split(' ');
                                for (; (i < strValeursAdr.Length); i++)
                                {
                                    // A five-digit number is taken only while slot 2 is empty; a
                                    // second one is dropped rather than added to slot 3. Every
                                    // other word, including the empty ones left by double spaces,
                                    // is appended with a trailing space.
                                    if ((IsNumericValue(strValeursAdr[i])) && (strValeursAdr[i].Length == 5))
                                    {
                                        if (string.IsNullOrEmpty(strTableauData[2]))
                                        {
                                            strTableauData[2] = strValeursAdr[i];
                                        }
                                    }
                                    else
                                    {
                                        strTableauData[3] = strTableauData[3] + strValeursAdr[i] + " ";
                                    }

                                }
                            }
                        }
                        else 
                        {
                            //Séparation de l'adresse code postal et ville,p
                            char[] TChar;
                            // In this layout the address is on the current line. Text after the
                            // first "<BR" goes to slot 9. The part up to four characters past
                            // "<BR" is split into words: words before the first five-digit number
                            // go to slot 1, that number to slot 2, and words after it to slot 3.
                            // "<TD>12 rue Haute 75001 Paris<BR>" gives "12 rue Haute ", "75001"
                            // and "Paris ".
                            int indPos = strLectureFile.IndexOf("<BR");
                            if (indPos > 0)
                            {
                                string strTemp = strLectureFile.Substring(indPos);
                                char[] T1Char = new char[strTemp.Length];
                                T1Char = strTemp.ToCharArray();
                                strTableauData[9] = retourneChamps(T1Char);

                                strValue = strLectureFile.Substring(0, indPos + 4);
                                TChar = new char[strValue.Length];
                                TChar = strValue.ToCharArray();
                            }
                            else
                            {
                                TChar = new char[strLectureFile.Length];
                                TChar = strLectureFile.ToCharArray();
                            }
                            // Without any "<BR" the whole line is handed to retourneChamps, which
                            // takes the text ending before the line's last tags.
                            strDataAdress = retourneChamps(TChar);
                            string[] strValeursAdr = strDataAdress.Split(' ');
                            for (; (i < strValeursAdr.Length); i++)
                            {
                                if ((IsNumericValue(strValeursAdr[i])) && (strValeursAdr[i].Length == 5))
                                {
                                    if (string.IsNullOrEmpty(strTableauData[2]))
                                    {
                                        strTableauData[2] = strValeursAdr[i];
                                    }
                                    else
                                    {
                                        strTableauData[1] = strTableauData[1] + strTableauData[2] + " " + strTableauData[3];

                                        strTableauData[2] = strValeursAdr[i];
                                        strTableauData[3] = "";
                                    }
                                    blTel = true;
                                }
                                else if (!blTel)
                                {
                                    strTableauData[1] = strTableauData[1] + strValeursAdr[i] + " ";
                                }
                                else
                                {
                                    strTableauData[3] = strTableauData[3] + strValeursAdr[i] + " ";
                                }

                            }
                        }
                        // Set even when nothing could be parsed, so each company gets at most one
                        // address attempt.
                        boolAdresseTrouvee = true;
                    }
                    // Lecture Coordonnées : Fax, Tel, Mobile
                    else if (IsTagCoordTel(strLectureFile))
                    {
                        // IndexOf returns -1 when a class is absent, and a match at position 0 is
                        // treated as absent too. With either class on the line, the numbers are
                        // read from this line; otherwise they are read from the lines that follow.
                        int Postel = strLectureFile.IndexOf("class=bpInscTel");
                        int Poslib = strLectureFile.IndexOf("class=bpInscPfx");
                        string strPlage = "", strpattern = "", strValue = "";
                        char[] Tchar = null;
                        if (Postel > 0 || Poslib > 0)
                        {
                            // A single plain phone line whose closing tag is on a later line gets
                            // "</DIV>" appended, so that retourneChamps finds the end of the text:
                            // "<SPAN class=bpInscTel>01 23 45 67 89" then yields "01 23 45 67 89".
                            if (IsTagTel(strLectureFile) && !IsTagFax(strLectureFile) && !IsTagMobile(strLectureFile) && !IsTagPhoneAndFax(strLectureFile) && (!strLectureFile.EndsWith(">")))
                            {
                                strLectureFile = strLectureFile + "</DIV>";
                                char[] TChar = new char[strLectureFile.Length];
                                TChar = strLectureFile.ToCharArray();
                                strValue = retourneChamps(TChar);
                                // When the text is not pure digits, only its leading run of digits
                                // and spaces is kept: "01 23 45 67 89 (standard)" becomes "01 23
                                // 45 67 89 ", and text that starts with a letter becomes empty.
                                if (!IsNumericValue(strValue))
                                {
                                    Tchar = new char[strValue.Length];
                                    Tchar = strValue.ToCharArray();
                                    for (int i = 0; i < strValue.Length; i++)
                                    {
                                        if ((Tchar[i] < 48 || Tchar[i] > 57) && Tchar[i] != 32) break;
                                        strPlage = strPlage + Tchar[i];
                                    }
                                    strValue = strPlage;
                                    strPlage = "";
                                }
                                // Slot 5 takes the first number, and slot 6 takes a second one
                                // only if it differs from slot 5; any later numbers are dropped.
                                if (strTableauData[5].Equals(""))
                                    strTableauData[5] = strValue;
                                else if (strTableauData[6].Equals("") && !strTableauData[5].Equals(strValue))
                                    strTableauData[6] = strValue;
                            }
                            else
                            {
                                // Otherwise the line holds several tags. It is cut at each "><",
                                // and every piece, up to and including its '>', is read on its own
                                // and filed by the marker it contains. The remainder restarts at
                                // the '<' of the next tag, and whatever follows the last "><" is
                                // never read.
                                int index = strLectureFile.IndexOf("><");
                                while( index >0 )                                                        
                                {                                                                       
                                    index = index + 1;                                                      
                                    strPlage = strLectureFile.Substring(0, index);                          
                                    char[] TChar = new char[strPlage.Length];                               
                                    TChar = strPlage.ToCharArray();                                         
                                    strValue = retourneChamps(TChar);                                       
                                    if (!IsNumericValue(strValue))                                          
                                    {                                                                       
                                        Tchar = new char[strValue.Length];                                  
                                        Tchar = strValue.ToCharArray();                                     
                                        for (int i = 0; i < strValue.Length; i++)                           
                                        {                                                                   
                                            if ((Tchar[i] < 48 || Tchar[i] > 57) && Tchar[i] != 32) break;
                                            strpattern = strpattern + Tchar[i];                             
                                        }                                                                   
                                        strValue = strpattern;                                              
                                        strpattern = "";                                                    
                                    }
                                    // Fax and mobile pieces fill their slots only while those are
                                    // empty; a phone-and-fax piece fills the fax slot if empty and
                                    // also a phone slot.
                                    if (IsTagFax(strPlage))
                                    {
                                        if (string.IsNullOrEmpty(strTableauData[8]))
                                            strTableauData[8] = strValue;
                                    }
                                    else if (IsTagMobile(strPlage))
                                    {
                                        if (string.IsNullOrEmpty(strTableauData[7]))
                                            strTableauData[7] = strValue;
                                    }
                                    else if (IsTagPhoneAndFax(strPlage))
                                    {
                                        if (string.IsNullOrEmpty(strTableauData[8]))
                                            strTableauData[8] = strValue;
                                        if (strTableauData[5].Equals(""))
                                            strTableauData[5] = strValue;
                                        else if (strTableauData[6].Equals("") && !strTableauData[5].Equals(strValue))
                                            strTableauData[6] = strValue;
                                    }
                                    else
                                    {
                                        // An unmarked piece counts as a phone only when it is all
                                        // digits once spaces are removed; IsNumericValue already
                                        // rejects an empty string.
                                        string strTemporaire = strValue.Replace(" ", "");
                                        if (!string.IsNullOrEmpty(strValue) && IsNumericValue(strTemporaire))
                                        {                                                                                                                                                 
                                            if (strTableauData[5].Equals(""))
                                                strTableauData[5] = strValue;
                                            else if (strTableauData[6].Equals("") && !strTableauData[5].Equals(strValue))
                                                strTableauData[6] = strValue;                                          
                                        }
                                    }
                                    strLectureFile = strLectureFile.Substring(index);                       
                                    index = strLectureFile.IndexOf("><");
                                }
                            }

                        }
                        else
                        {
                            // Without either class, the numbers follow on their own lines, read
                            // until an end-of-coordinates marker or a new coordinates marker. That
                            // stopping line is consumed here and never examined by the outer
                            // chain, which reads a fresh line on its next pass.
                            strLectureFile = readerHTML.ReadLine();
                            while (!(IsTagEndCoodTel(strLectureFile)) && !(IsTagCoordTel(strLectureFile)))
                            {
                                // Each line is handled by the first matching test, in the order
                                // fax, phone, mobile, phone-and-fax, email. A phone-and-fax line
                                // always overwrites slot 8, whereas the fax test fills it only
                                // when empty.
                                if (IsTagFax(strLectureFile) && !IsTagPhoneAndFax(strLectureFile))
                                {                                    
                                    if (strTableauData[8] == "")
                                    {
                                        char[] TChar = new char[strLectureFile.Length];
                                        TChar = strLectureFile.ToCharArray();
                                        strTableauData[8] = retourneChamps(TChar);
                                    }
                                }
                                else if (IsTagTel(strLectureFile) && !IsTagPhoneAndFax(strLectureFile))
                                {                                    
                                    char[] TChar = new char[strLectureFile.Length];
                                    TChar = strLectureFile.ToCharArray();
                                    if (strTableauData[5] == "")
                                    {
                                        strTableauData[5] = retourneChamps(TChar);
                                    }
                                    else if (strTableauData[6] == "")
                                    {
                                        strTableauData[6] = retourneChamps(TChar);
                                    }
                                }
                                else if (IsTagMobile(strLectureFile) && !IsTagEmail(strLectureFile))
                                {
                                    if (strTableauData[7].Equals(""))
                                    {
                                        char[] TChar = new char[strLectureFile.Length];
                                        TChar = strLectureFile.ToCharArray();
                                        strTableauData[7] = retourneChamps(TChar);
                                    }
                                }
                                else if (IsTagPhoneAndFax(strLectureFile))
                                {                                    
                                    char[] TChar = new char[strLectureFile.Length];
                                    TChar = strLectureFile.ToCharArray();
                                    if (strTableauData[5].Equals(""))
                                    {
                                        strTableauData[5] = retourneChamps(TChar);
                                    }
                                    else if (strTableauData[6].Equals(""))
                                    {
                                        strTableauData[6] = retourneChamps(TChar);
                                    }
                                    strTableauData[8] = retourneChamps(TChar);
                                }
                                else if (IsTagEmail(strLectureFile) && strTableauData[9].Equals(""))
                                {
                                    char[] TChar = new char[strLectureFile.Length];
                                    TChar = strLectureFile.ToCharArray();
                                    strTableauData[9] = retourneChamps(TChar);
                                }
                                strLectureFile = readerHTML.ReadLine();
                            }
                        }
                    }
                    else if (IsTagTel(strLectureFile))
                    {
                          // A phone marker outside a coordinates block: dots are dropped and
                          // "&nbsp;" becomes a space. The number is kept only when it is all
                          // digits without its spaces and 8 to 14 characters long with them.
                          // "01.23.45.67.89" becomes "0123456789" (10 characters), and "01 23 45
                          // 67 89" is 14 characters, so both pass.
                          char[] TChar = new char[strLectureFile.Length];
                          TChar = strLectureFile.ToCharArray();
                          string strTemporaire = retourneChamps(TChar).Replace(".", "").Replace("&nbsp;", " ");
                          if (strTableauData[5] == "" && IsNumericValue(strTemporaire.Replace(" ", "")) && (strTemporaire.Length >= 8) && (strTemporaire.Length <= 14))
                          {
                              strTableauData[5] = strTemporaire;
                          }
                          else if (strTableauData[6] == "" && IsNumericValue(strTemporaire.Replace(" ", "")) && (strTemporaire.Length >= 8) && (strTemporaire.Length <= 14))
                          {
                              strTableauData[6] = strTemporaire;
                          }
                          
                    }
                    else if (IsTagFax(strLectureFile))
                    {
                        // The same cleanup and the same 8-to-14 rule apply; the fax slot keeps its
                        // first accepted value.
                        char[] TChar = new char[strLectureFile.Length];
                        TChar = strLectureFile.ToCharArray();
                        string strTemporaire = retourneChamps(TChar).Replace(".", "").Replace("&nbsp;", " ");
                        if (string.IsNullOrEmpty(strTableauData[8]) && IsNumericValue(strTemporaire.Replace(" ", "")) && (strTemporaire.Length >= 8) && (strTemporaire.Length <= 14))
                        {
                            strTableauData[8] = strTemporaire;
                        }
                    }
                    else if (IsTagPhoneAndFax(strLectureFile))
                    {
                        // A combined number fills the fax slot if empty and also the first free
                        // phone slot, skipping slot 6 when it would repeat slot 5.
                        char[] TChar = new char[strLectureFile.Length];
                        TChar = strLectureFile.ToCharArray();
                        string strTemporaire = retourneChamps(TChar).Replace(".", "").Replace("&nbsp;", " ");
                        if (string.IsNullOrEmpty(strTableauData[8]) && IsNumericValue(strTemporaire.Replace(" ", "")) && (strTemporaire.Length >= 8) && (strTemporaire.Length <= 14))
                        {
                            strTableauData[8] = strTemporaire;
                        }
                        if (strTableauData[5].Equals("") && IsNumericValue(strTemporaire.Replace(" ", "")) && (strTemporaire.Length >= 8) && (strTemporaire.Length <= 14))
                        {
                            strTableauData[5] = strTemporaire;
                        }
                        else if (strTableauData[6].Equals("") && !strTableauData[5].Equals(strTemporaire) && IsNumericValue(strTemporaire.Replace(" ", "")) && (strTemporaire.Length >= 8) && (strTemporaire.Length <= 14))
                        {
                            strTableauData[6] = strTemporaire;
                        }
                    }
                    else if (IsTagMobile(strLectureFile))
                     {
                         // The same cleanup and length rule apply, and the mobile slot keeps its
                         // first accepted value.
                         char[] TChar = new char[strLectureFile.Length];
                         TChar = strLectureFile.ToCharArray();
                         string strTemporaire = retourneChamps(TChar).Replace(".", "").Replace("&nbsp;", " ");
                         if (string.IsNullOrEmpty(strTableauData[7]) && IsNumericValue(strTemporaire.Replace(" ", "")) && (strTemporaire.Length >= 8) && (strTemporaire.Length <= 14))
                         {
                             strTableauData[7] = strTemporaire;
                         } 
                     }
                     else if (IsTagSiteWeb(strLectureFile))
                     {                        
                        //si c'est le - passer a la ligne suivante                     
                        if (strLectureFile.Contains("class=bpWsite>") && (!strLectureFile.Contains("title=\"Site web\"")))   
                         {                                                          
                             strLectureFile = readerHTML.ReadLine();
                         }

                         System.Text.RegularExpressions.Regex rgxSite = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z0-9_.-/]{3,}\.{1}[a-zA-Z0-9]{2,4}");
                         char[] TChar = new char[strLectureFile.Length];
                         TChar = strLectureFile.ToCharArray();
                         strTableauData[13] = retourneChamps(TChar);
                         if (!rgxSite.IsMatch(strTableauData[13]))
                         {
                             strTableauData[13] = "";
                         }
                     }
                     else if (IsTagAnoonce(strLectureFile))
                     {
                        // With "bpTmod" on the line, the text runs from just after the line's
                        // first '>' to the next '<': "<DIV class=bpTmod>Plombier &amp;
                        // chauffagiste</DIV>" gives "Plombier & chauffagiste".
                        string strTemp = "";
                        int i = strLectureFile.IndexOf("bpTmod");
                        if (i > 0)
                        {
                            i = strLectureFile.IndexOf(">");            
                            int k = i + 1;                                   
                            char[] TChar = new char[strLectureFile.Length];  
                            TChar = strLectureFile.ToCharArray();            
                            for (; (k < TChar.Length && TChar[k] != '<'); k++)    
                            {                                                
                                strTemp = strTemp + TChar[k];                
                            }
                            strTableauData[14] = strTemp.Replace("&nbsp;", " ").Replace("&amp;", "&");            
                        }
                        else
                        {
                            // Otherwise the text is taken from the third line below, and this
                            // annotation closes the company: the record is written at once, with
                            // no check that a name was found, and then every slot is reset.
                            strLectureFile = readerHTML.ReadLine();
                            strLectureFile = readerHTML.ReadLine();
                            strLectureFile = readerHTML.ReadLine();
                            char[] TChar = new char[strLectureFile.Length];
                            TChar = strLectureFile.ToCharArray();
                            strTemp = retourneChamps(TChar);
                            strTableauData[14] = strTemp.Replace("&nbsp;", " ");

                            writerAdr.Write(strTableauData[0] + "#$" + strTableauData[1] + "#$"
                                + strTableauData[2] + "#$"
                                + strTableauData[3] + "#$"
                                + "France#$"
                                + strTableauData[5] + "#$"
                                + strTableauData[6] + "#$"
                                + strTableauData[7] + "#$"
                                + strTableauData[8]
                                + "#$" + strTableauData[9]
                                + "#$#$#$#$" + strTableauData[13] + "#$" + strTableauData[14] + "\r\n");
                            strTableauData[0] = "";
                            strTableauData[1] = "";
                            strTableauData[2] = "";
                            strTableauData[3] = "";                            
                            strTableauData[5] = "";                            
                            strTableauData[6] = "";                            
                            strTableauData[7] = "";                           
                            strTableauData[8] = "";                            
                            strTableauData[9] = "";                            
                            strTableauData[13] = "";                            
                            strTableauData[14] = "";                            
                            
                            boolAdresseTrouvee = false;
                        }
                    }
                
                }
                // The end-of-reading tag closes the last company. That record is written only when
                // a name was found.
                if (IsTagFinLecture(strLectureFile))
                {
                    string strDataAdress = "";
                    if (!string.IsNullOrEmpty(strTableauData[0]))
                    writerAdr.Write(strTableauData[0] + "#$" + strTableauData[1] + "#$"
                                + strTableauData[2] + "#$"
                                + strTableauData[3] + "#$"
                                + "France#$"
                                + strTableauData[5] + "#$"
                                + strTableauData[6] + "#$"
                                + strTableauData[7] + "#$"
                                + strTableauData[8]
                                + "#$" + strTableauData[9]
                                + "#$#$#$#$" + strTableauData[13] + "#$" + strTableauData[14]+"\r\n");

                    strTableauData[0] = "";
                    strTableauData[1] = "";
                    strTableauData[2] = "";
                    strTableauData[3] = "";                    
                    strTableauData[5] = "";                    
                    strTableauData[6] = "";                    
                    strTableauData[7] = "";                    
                    strTableauData[8] = "";                  
                    strTableauData[9] = "";                    
                    strTableauData[13] = "";                    
                    strTableauData[14] = "";                    
                    
                    boolAdresseTrouvee = false;
                    
                    // After the listing, the pagination block is scanned up to the next-page
                    // marker or the end of the stream. strTempo trails one line behind, so the
                    // line just before the next-page link can be read afterwards.
                    strLectureFile = readerHTML.ReadLine();
                    string strTempo = strLectureFile;
                    while ((readerHTML.EndOfStream == false) && (IsTagPageSuivante(strLectureFile) == false))
                    {
                        if (IsTagLastPage(strLectureFile))
                        {
                            // Takes the text of the first SPAN element: the cut runs from "<SPAN"
                            // through the '<' of "</SPAN>", then takes the text after the first
                            // '>' up to that '<'. "<LI><SPAN class=num>15</SPAN></LI>" yields
                            // "15". A "<SPAN" at the very start of the line is not accepted.
                            int Ind1 = strLectureFile.IndexOf("<SPAN");
                            int Ind2 = strLectureFile.IndexOf("</SPAN>");
                            if ((Ind2 > 0) && (Ind1 > 0))
                            {
                                strLectureFile = strLectureFile.Substring(Ind1, (Ind2 - Ind1) + 1);
                                Ind1 = strLectureFile.IndexOf(">");
                                strDataAdress = "";
                                if (Ind1 > 0)
                                {
                                    Ind1++;
                                    for (; (Ind1 < strLectureFile.Length && strLectureFile[Ind1] != '<'); Ind1++)
                                    {
                                        strDataAdress = strDataAdress + strLectureFile[Ind1];
                                    }
                                }
                                strDataAdress = strDataAdress.Trim();
                                if (!string.IsNullOrEmpty(strDataAdress) && IsNumericValue(strDataAdress.Trim()))
                                {
                                    RegistryKey strRegLastPageKey = Registry.CurrentUser.CreateSubKey(strRechercheL);
                                    strRegLastPageKey.SetValue("LastPageNumber", strDataAdress, RegistryValueKind.String);
                                    strRegLastPageKey.Close();
                                }
                            }
                        }
                        else if (IsTagCurrentPageNumber(strLectureFile))
                        {
                            // Here the current page sits between "<SPAN>" (6 characters) and
                            // "</SPAN>", not after "<STRONG>" as in the header scan; the next line
                            // is then read as the page context, the same way as in the header.
                            int Posfin = strLectureFile.IndexOf("</SPAN>");
                            int Posdeb = strLectureFile.IndexOf("<SPAN>");
                            if (Posdeb > 0 && Posfin > 0)
                            {
                                Posdeb = Posdeb + 6;
                                strDataAdress = strLectureFile.Substring(Posdeb, Posfin - Posdeb);
                                if (!string.IsNullOrEmpty(strDataAdress) && IsNumericValue(strDataAdress.Trim()))
                                {
                                    RegistryKey strRegCurrentPageKey = Registry.CurrentUser.CreateSubKey(strRechercheT);
                                    strRegCurrentPageKey.SetValue("CurrentPageNumber", strDataAdress, RegistryValueKind.String);
                                    strRegCurrentPageKey.Close();
                                }
                            }
                            strLectureFile = readerHTML.ReadLine();
                            strLectureFile = strLectureFile.Replace("&amp;", "&");
                            Posfin = strLectureFile.IndexOf("&");
                            strDataAdress = "";
                            if (Posfin > 0)
                            {
                                for (; (Posfin < strLectureFile.Length && strLectureFile[Posfin] != '"'); Posfin++)
                                {
                                    strDataAdress = strDataAdress + strLectureFile[Posfin];
                                }
                            }
                            strDataAdress = strDataAdress.Trim();
                            RegistryKey strRegContextKey = Registry.CurrentUser.CreateSubKey(strRechercheContext);
                            strRegContextKey.SetValue("PageContext", strDataAdress, RegistryValueKind.String);
                            strRegContextKey.Close();
                        }
                        // After the current-page branch this is the context line, not the page
                        // line, so strTempo holds the line actually read last.
                        strTempo = strLectureFile;
                        strLectureFile = readerHTML.ReadLine();
                    }
                    // When the last line read carries the next-page marker, the line before it is
                    // read as the last page number with the same SPAN extraction.
                    if (strLectureFile != null && IsTagPageSuivante(strLectureFile))
                    {
                        int Ind1 = strTempo.IndexOf("<SPAN");
                        int Ind2 = strTempo.IndexOf("</SPAN>");
                        if ((Ind2 > 0) && (Ind1 > 0))
                        {
                            strTempo = strTempo.Substring(Ind1, (Ind2 - Ind1) + 1);
                            Ind1 = strTempo.IndexOf(">");
                            strDataAdress = "";
                            if (Ind1 > 0)
                            {
                                Ind1++;
                                for (; (Ind1 < strTempo.Length && strTempo[Ind1] != '<'); Ind1++)
                                {
                                    strDataAdress = strDataAdress + strTempo[Ind1];
                                }
                            }
                            strDataAdress = strDataAdress.Trim();
                            if (!string.IsNullOrEmpty(strDataAdress) && IsNumericValue(strDataAdress.Trim()))
                            {
                                RegistryKey strRegLastPageKey = Registry.CurrentUser.CreateSubKey(strRechercheL);
                                strRegLastPageKey.SetValue("LastPageNumber", strDataAdress, RegistryValueKind.String);
                                strRegLastPageKey.Close();
                            }
                        }
                    }
                }
                // Reached only inside the start-of-listing branch, so true means the listing was
                // found, not that any record was written.
                blnReturnValueOfGetDataFromPJHtmlFichier = true;
            }
            }
            finally
            {
            // The writer is closed first so that its buffered text is flushed before its stream
            // closes; the finally block also runs when parsing throws, so the records written so
            // far reach the file.
            writerAdr.Close();
            fileAdr.Close();
            readerHTML.Close();
            fileHTML.Close();
            }

            return blnReturnValueOfGetDataFromPJHtmlFichier;
        }

        /// <summary>
        /// Source of every marker list. Each list is scanned up to its first empty string, so each
        /// one must contain an empty entry to stop the scan.
        /// </summary>
        private gVariablesPjfr gvar = new gVariablesPjfr();

        /// <summary>
        /// Marks the end of the listing. All the IsTag helpers share this shape: a case-sensitive
        /// Contains test against each entry of one gvar list until the empty terminator, true at
        /// the first hit and false when none matches, including for "". The line passed in must not
        /// be null.
        /// </summary>
        private bool IsTagFinLecture(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagFinLecture[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagFinLecture[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }       
        /// <summary>
        /// Tested only on the HTML's first line.
        /// </summary>
        private bool IsTagContext(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagIdContextPageSuivante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagIdContextPageSuivante[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// Ends the header scan and opens the record scan.
        /// </summary>
        private bool IsTagDebutLectureFiche(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagdebutLectureFiche[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagdebutLectureFiche[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// In the record scan, this marker closes the pending company before the name test runs.
        /// </summary>
        private bool IsTagNbResultatPage(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagnbResultatAfficher[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagnbResultatAfficher[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// Routes a line to the website branch, which stores slot 13 only if it matches the site
        /// pattern.
        /// </summary>
        private bool IsTagSiteWeb(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagSiteweb[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagSiteweb[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// Excluded from the header's last-page test, and ends the final pagination scan.
        /// </summary>
        private bool IsTagPageSuivante(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagPageSuivante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagPageSuivante[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// Tests a line against the TagnbResultat list.
        /// </summary>
        private bool IsTagNbTotalPage(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagnbResultat[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagnbResultat[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// Tests a line against the TagnbResultatDepartement list.
        /// </summary>
        private bool IsTagNbTotalPageDepart(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagnbResultatDepartement[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagnbResultatDepartement[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// Starts a new record, flushing the previous one when it has a name.
        /// </summary>
        private bool IsTagNomSociete(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagRecordName[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagRecordName[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// Only the first match per company is parsed, guarded by boolAdresseTrouvee.
        /// </summary>
        private bool IsTagAdresse(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagAdress[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagAdress[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// Also ends a multi-line coordinates read when a new block starts.
        /// </summary>
        private bool IsTagCoordTel(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagCoordTel[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagCoordTel[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// Ends a multi-line coordinates block; tested against the TagEndTagPhoneAndFax list.
        /// </summary>
        private bool IsTagEndCoodTel(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagEndTagPhoneAndFax[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagEndTagPhoneAndFax[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// In the record scan, a line carrying both phone and fax markers reaches the phone branch
        /// first, because that test comes earlier in the chain.
        /// </summary>
        private bool IsTagFax(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagFax[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagFax[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        private bool IsTagTel(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagTel[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagTel[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// In a multi-line coordinates block, a line that also carries an email marker is not taken
        /// as a mobile.
        /// </summary>
        private bool IsTagMobile(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagMobile[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagMobile[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
       
        /// <summary>
        /// A number under this marker fills both a phone slot and the fax slot.
        /// </summary>
        private bool IsTagPhoneAndFax(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagTelandFax[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagTelandFax[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// Fills slot 9 only inside multi-line coordinates blocks, and only while it is empty.
        /// </summary>
        private bool IsTagEmail(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagEmail[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagEmail[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// Routes a line to the annotation branch, which fills slot 14.
        /// </summary>
        private bool IsTagAnoonce(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagAnnonce[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagAnnonce[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// True only for a non-blank string made entirely of the ASCII digits '0' to '9' (codes 48
        /// to 57). Blankness is judged after trimming but the digit check is not, so " 12" is
        /// false, as are "75 001", "-3" and "".
        /// </summary>
        private bool IsNumericValue(string Strvalue)
        {
            bool Valeurnum = true;
            if (string.IsNullOrEmpty(Strvalue.Trim()))
            {
                return false;
            }
            char[] Tchar = new char[Strvalue.Length];
            Tchar = Strvalue.ToCharArray();
            for (int i = 0; i < Strvalue.Length; i++)
            {
                if (Tchar[i] < 48 || Tchar[i] > 57)
                {
                    Valeurnum = false;
                    break;
                }
            }
            return Valeurnum;
        }
        /// <summary>
        /// A line with this marker also makes the following line be read as the next-page context.
        /// </summary>
        private bool IsTagCurrentPageNumber(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagPageCourante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagPageCourante[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// Excluded from the header's last-page test.
        /// </summary>
        private bool IsTagPagePrec(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagPagePrecedente[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagPagePrecedente[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }
        /// <summary>
        /// Guards the last-page number in both the header scan and the final pagination scan.
        /// </summary>
        private bool IsTagLastPage(string str)
        {
            bool trouve = false;
            for (int i = 0; !gvar.TagLastPage[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagLastPage[i]))
                {
                    trouve = true;
                    break;
                }
            }
            return trouve;
        }

        /// <summary>
        /// Returns the visible text ending just before the last run of tags on a line. Scanning
        /// right to left, it first passes the line's final '&gt;', stops at a '&lt;' whose two
        /// preceding characters are not '&gt;', then copies leftward up to the previous '&gt;'.
        /// "&lt;TD&gt;&lt;SPAN&gt;Dupont&lt;/SPAN&gt;&lt;/TD&gt;" gives "Dupont". A one-character
        /// text is skipped, and a line that is all tags gives "". The array must not be empty,
        /// since its last element is read first.
        /// </summary>
        private string retourneChamps(char[] varLigne)
        {
            int Indfin = varLigne.Length - 1;
            int Indinit = Indfin - 1;
            char varlu = varLigne[Indfin];
            char varlu1 = varLigne[Indfin];
            bool trouv = true;
            // Text is collected right-aligned into a 128-slot buffer, so only the last 128
            // characters of a longer text survive; unused leading slots stay '\0' and are skipped
            // afterwards.
            char[] Varlibelle = new char[128];
            char cvar;
            int indexChaine = 127;
            int k = 0;
            string strvalue = "";

            // varlu is the character at Indfin and varlu1 the one just left of it. The loop keeps
            // stepping left until varlu is a '<' with no '>' in the two places before it and a '>'
            // has already been passed, or until the start of the array is reached.
            while (Indinit > 0 && (varlu1 == '>' || varlu != '<' || varLigne[Indinit - 1] == '>' || trouv))
            {
                if (varlu == '>')
                {
                    if (trouv)
                    {
                        trouv = false;
                    }
                }
                Indfin = Indinit;
                Indinit--;
                varlu = varLigne[Indfin];
                varlu1 = varLigne[Indinit];
            }
            // Re-tests the stop condition to tell whether the loop ended on text or by reaching
            // the start of the array, which yields an empty result.
            if (!(Indinit <= 0 || varlu1 == '>' || varlu != '<' || varLigne[Indinit - 1] == '>'))
            {
                // Copies from the character just left of the '<' leftward until a '>' is read, the
                // buffer is full, or the start of the array is reached.
                do
                {
                    Varlibelle[indexChaine] = varlu1;
                    Indinit--;
                    varlu1 = varLigne[Indinit];
                    --indexChaine;
                }
                while (!(varlu1 == '>' || indexChaine < 0) && Indinit > 0);
                while (k < Varlibelle.Length && Varlibelle[k] == 0)
                    k++;
                for (int i = k; i < Varlibelle.Length; i++)
                {
                    strvalue = strvalue + Varlibelle[i];
                }
            }
            else
            {
                while (k < Varlibelle.Length && Varlibelle[k] == 0)
                    k++;
                for (int i = k; i < Varlibelle.Length; i++)
                {
                    strvalue = strvalue + Varlibelle[i];
                }
            }
            // A leading dot is removed before trimming, so ".Paris" becomes "Paris".
            if (!string.IsNullOrEmpty(strvalue))
            {
                cvar = char.Parse(strvalue.Substring(0, 1));
                if (cvar.Equals('.'))
                {
                    strvalue = strvalue.Remove(0, 1);
                }
            }
            return strvalue.Trim();
        }

    }
}
