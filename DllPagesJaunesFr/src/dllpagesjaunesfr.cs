/*
 * Converts a saved HTML page of directory search results into a text file with one line per
 * listing, each line holding 15 fields joined by "#$", and stores paging details in the current
 * user's registry. GetDataFromPJHtmlFichier reads the page line by line in three passes. A header
 * pass runs up to the start-of-records marker and collects page numbers and the page context. A
 * record pass fills a 15-slot buffer from name, address, phone, fax, mobile, email, website and
 * announcement lines, and writes the buffer out when the next listing starts. A final pass reads
 * the pager lines after the end marker. Lines are recognised by the private IsTag helpers, which
 * match them against marker tables held in the gvar field, and retourneChamps pulls the text out
 * of the tags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;	    //Microsoft.Win32.Registry pour gÈrer la base de registre
using System.Text.RegularExpressions;





namespace DllPagesJaunesFr
{
    /// <summary>
    /// Holds no state of its own beyond the marker tables in gvar, so one instance can parse
    /// several files in turn; each call builds its own buffer and streams.
    /// </summary>
    public class dllpagesjaunesfr
    {
        /// <summary>
        /// Supplies every marker table the IsTag helpers scan. Nothing in this class writes to it.
        /// Each table the helpers read must contain an empty-string entry, because that entry is
        /// what ends their loops.
        /// </summary>
        private gVariablesPjfr gvar = new gVariablesPjfr();

        /// <summary>
        /// Parses strHtmlFile into strAdrFile and returns true only when the start-of-records
        /// marker was reached. If it was not, the output file is still created, but empty, and the
        /// result is false. Registry values are written as soon as they are found, so a run that
        /// fails partway can leave page numbers from the part already read.
        /// </summary>
        public bool GetDataFromPJHtmlFichier(String strHtmlFile, String strAdrFile)
        {
            Boolean Retour = false;

            // Buffer for the listing being built. Slot 0 is the name, 1 the street part of the
            // address, 2 a five-digit postal code and 3 the text after it. Slots 5 and 6 take the
            // first two distinct phone numbers, 7 a mobile, 8 a fax, 9 an email or the text after
            // a line break in the address, 13 a website and 14 an announcement. Slots 4, 10, 11
            // and 12 are never filled; every write puts the literal "France" in place of slot 4
            // and leaves 10 to 12 empty.
            String[] TemFiche = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            // Starts empty so that the first test of the end-of-results marker in the record loop
            // fails and the loop body runs at least once.
            String Val_Ligne = "";
            char[] tChar;

            // FileMode.OpenOrCreate below does not truncate an existing file, so the old output is
            // deleted first; without this, a shorter new result would leave stale bytes from an
            // earlier run at the end of the file.
            FileInfo fi = new FileInfo(strAdrFile);
            if (fi.Exists)
                fi.Delete();
            
            //flux d' entre fichier d'entre
            FileStream fs = new FileStream(strHtmlFile, FileMode.Open);
            //flux de sortie fichier de sortie
            FileStream fsw = new FileStream(strAdrFile, FileMode.OpenOrCreate);

            // Both streams are opened before the try block, so if the input file cannot be opened,
            // the finally block never runs.
            StreamReader s_in = new StreamReader(fs);
            StreamWriter s_out = new StreamWriter(fsw);
            try
            {

            // Three subkeys under HKEY_CURRENT_USER, each holding a single string value: the
            // current page number, the last page number and the query text used to reach the next
            // page.
            String NAME_SUB_KEY_Page_Courante = "Software\\Pelrolix\\PAGESJAUNES\\CurrentPageNumber";
            String NAME_SUB_KEY_Derniere_Page = "Software\\Pelrolix\\PAGESJAUNES\\LastPageNumber";
            String NAME_SUB_KEY_Page_Contexte = "Software\\Pelrolix\\PAGESJAUNES\\PageContext";
            // True once an address line has been parsed for the current listing, so later
            // address-marked lines of the same listing are ignored. It is reset every time the
            // buffer is written out.
            Boolean Adresse = false;
            
            int a=0;
            int debutCh1;
 
            String strval;
            int posChamps, largeurchamp;

            int debCh;
            String P1;
            
            //lire une premiere ligne
            String strLigne = s_in.ReadLine();
            String IdContexteRecherche = "";

            // Only the very first line is checked for the context marker. The value is the text
            // that starts one character after "value" and runs up to "name"; for example,
            // value=ABC name=x gives "ABC ".
            if(IsTagContext(strLigne))
            {
                String chaine1 = "";
                debutCh1=strLigne.IndexOf("value")+6;
                a = strLigne.IndexOf("name");
                if(a>debutCh1)
                {
                    chaine1 = strLigne.Substring(debutCh1, a - debutCh1);
                    chaine1.Trim();
                    IdContexteRecherche = "&idContext="+chaine1+"&portail=PJ";

                }
            }

            // This line is only tested as the start marker by the loop condition. The loop reads a
            // new line at its top, so this line is never checked for page markers.
            strLigne = s_in.ReadLine();
            //lire jusqu' la ligne d'entÍte pour la lecture des fiches
            while (!s_in.EndOfStream && !IsTagDebutLectureFiche(strLigne))
            {
                strLigne = s_in.ReadLine();
                // Current page line: the number is the text that directly follows "<STRONG>" and
                // runs up to the next '<'. For example, "<STRONG>2</STRONG>" stores "2". A
                // "<STRONG>" found at index 0 is treated as absent, because the check is > 0.
                if (IsTagCurrentPageNumber(strLigne))
                {
                    largeurchamp = strLigne.IndexOf("<STRONG>",StringComparison.CurrentCultureIgnoreCase);
                    if (largeurchamp>0)
                    {
                        tChar = new char[strLigne.Length];
                        tChar = strLigne.ToCharArray();
                        posChamps = largeurchamp+8;
                        strval=""; 
                        while (posChamps < tChar.Length && tChar[posChamps] != '<')
                        {   
                            strval= strval +tChar[posChamps];
                            posChamps++;
                        }
                        // Only all-digit text is stored. IsNumericValue rejects empty text and any
                        // text containing a space or other non-digit character.
                        if (!String.IsNullOrEmpty(strval) && IsNumericValue(strval.Trim()))
                        {
                            RegistryKey rk = Registry.CurrentUser.CreateSubKey(NAME_SUB_KEY_Page_Courante);
                            rk.SetValue("CurrentPageNumber", strval, RegistryValueKind.String);
                            rk.Close();

                        }  
                    }
                    //lecture de page course
                    strLigne = s_in.ReadLine();
                    // Decoding "&amp;" first makes the first '&' found the real query separator
                    // and not part of an entity.
                    strLigne = strLigne.Replace("&amp;", "&");
                    debCh = strLigne.IndexOf("&");
                    P1 = "";
                    // The page context is the text from the first '&' up to the next double quote,
                    // or up to the end of the line. For example, ...?a=1&amp;b=2" gives "&b=2".
                    if (debCh > 0)
                    {
                        while (debCh < strLigne.Length && strLigne[debCh] != '"')
                        {
                            P1 = P1 + strLigne[debCh];
                            debCh++;
                        }
                    }
                    P1 = P1.Trim();


                    // The context is written even when P1 is empty, so a line without '&' clears
                    // any context stored by an earlier page.
                    RegistryKey rk3 = Registry.CurrentUser.CreateSubKey(NAME_SUB_KEY_Page_Contexte);
                    rk3.SetValue("PageContext", P1, RegistryValueKind.String); 
					rk3.Close();
                }

                // The last page number is only read from lines that are neither next-page nor
                // previous-page links. This keeps the number in those links from being taken as
                // the last page.
                if (!IsTagPageSuivante(strLigne))
                {
                    if (!IsTagPagePrec(strLigne))
                    {
                        if (IsTagLastPage(strLigne))
                        {
                            // The last page number is read backwards from the first "</A>" to the
                            // nearest '>'. For example, "<A href=x>12</A>" gives "12". It
                            // overwrites any earlier value each time such a line is found.
                            largeurchamp = strLigne.IndexOf("</A>",StringComparison.CurrentCultureIgnoreCase);
                            if (largeurchamp > 0)
                            {
                                tChar = new char[strLigne.Length];
                                tChar = strLigne.ToCharArray();
                                posChamps = largeurchamp-1;
                                strval = "";
                                while (posChamps >= 0 && tChar[posChamps] != '>')
                                {
                                    strval = tChar[posChamps] + strval;
                                    posChamps--;
                                }

                                strval = strval.Trim();

                                if (!String.IsNullOrEmpty(strval) && IsNumericValue(strval.Trim()))
                                {
                                    RegistryKey rk = Registry.CurrentUser.CreateSubKey(NAME_SUB_KEY_Derniere_Page);
                                    rk.SetValue("LastPageNumber", strval, RegistryValueKind.String);
                                    rk.Close();

                                }
                                //La derniere page
                            }
                        }
                    }
                }


            }
            //Ligne d' entte atteinte pour dbuter la lecture disponible
            if (IsTagDebutLectureFiche(strLigne))
            {
                //lire jusqu' fin du fichier ou la fin du rsultat de recherche
                while (!s_in.EndOfStream && !IsTagFinLecture(Val_Ligne))
                {

                    Val_Ligne = s_in.ReadLine();

                    // A results-count marker closes the listing in progress. The buffer is written
                    // only when a name is present, so text gathered without a name stays in the
                    // buffer and carries over to the next listing.
                    if (IsTagNbResultatPage(Val_Ligne))
                    {
                        if (!String.IsNullOrEmpty(TemFiche[0]))
                        {
                            // Output line layout: slots 0 to 3, then "France", slots 5 to 9, three
                            // empty fields, slot 13 and slot 14, with "\r\n" at the end. The same
                            // expression is repeated at every place a listing is flushed, so a
                            // change to the format must be made in all of them.
                            s_out.Write(TemFiche[0] + "#$" + TemFiche[1] + "#$" + TemFiche[2] + "#$" + TemFiche[3] + "#$" +"France"+ "#$" + TemFiche[5] + "#$" + TemFiche[6] + "#$" + TemFiche[7] + "#$" + TemFiche[8] + "#$" + TemFiche[9] + "#$#$#$#$" + TemFiche[13] + "#$"+TemFiche[14]+"" + "\r\n");
                            TemFiche[0] = ""; TemFiche[1] = ""; TemFiche[2] = ""; TemFiche[3] = ""; 
                            TemFiche[5] = ""; TemFiche[6] = ""; TemFiche[7] = ""; TemFiche[8] =""; TemFiche[9] = "";TemFiche[13] = ""; TemFiche[14] = "";
                            
                            Adresse = false;

                        }
                    }

                    // A name line always starts a new listing: any pending listing that has a name
                    // is flushed first, and only then is the new name read.
                    if (IsTagNomSociete(Val_Ligne))
                    {
                        if (!String.IsNullOrEmpty(TemFiche[0]))
                        {
                            s_out.Write(TemFiche[0] + "#$" + TemFiche[1] + "#$" + TemFiche[2] + "#$" + TemFiche[3] + "#$" + "France" + "#$" + TemFiche[5] + "#$" + TemFiche[6] + "#$" + TemFiche[7] + "#$" + TemFiche[8] + "#$" + TemFiche[9] + "#$#$#$#$" + TemFiche[13] + "#$" + TemFiche[14]  + "" + "\r\n");
                            TemFiche[0] = ""; TemFiche[1] = ""; TemFiche[2] = ""; TemFiche[3] = "";
                            TemFiche[5] = ""; TemFiche[6] = ""; TemFiche[7] = ""; TemFiche[8] = ""; TemFiche[9] = ""; TemFiche[13] = ""; TemFiche[14] = "";                            

                            Adresse = false;
                        }

                        // When a "</SPAN>" appears, the line is cut just past it, keeping one
                        // extra character if there is one; Math.Min keeps the cut inside the line.
                        // The "</STRONG>" search below then only looks at that part.
                        largeurchamp = Val_Ligne.IndexOf("</SPAN>",StringComparison.CurrentCultureIgnoreCase);
                        if (largeurchamp > 0)
                        {
                            strval = Val_Ligne.Substring(0, largeurchamp + 7);
                            tChar = new char[strval.Length];
                            tChar = strval.ToCharArray();
                            retourneChamps(tChar);

                            Val_Ligne = Val_Ligne.Substring(0, Math.Min(largeurchamp + 7 + 1, Val_Ligne.Length));
                        }
                        largeurchamp = Val_Ligne.IndexOf("</STRONG>", StringComparison.CurrentCultureIgnoreCase);
                        if (largeurchamp > 0)
                        {
                            String Nom;
                            // Cuts just past "</STRONG>" (7 + 1 + 1 = its 9 characters), so
                            // retourneChamps reads the name inside the strong element. "&amp;" is
                            // decoded so names such as "A & B" come out readable.
                            Val_Ligne = Val_Ligne.Substring(0, largeurchamp + 7 + 1 + 1);
                            tChar = new char[Val_Ligne.Length];
                            tChar = Val_Ligne.ToCharArray();
                            Nom = retourneChamps(tChar);
                            // "&amp;" is decoded only after extraction, because retourneChamps
                            // works on the raw characters and stops at tags.
                            if (Nom.Contains("&amp;"))
                            {
                                Nom = Nom.Replace("&amp;", "&");
                            }
                            TemFiche[0] = Nom;
                        }
                        else
                        {
                            // Fallback when the name has no strong element: the last text run on
                            // the whole line is taken as the name.
                            if (Val_Ligne.Contains("class=titleMain"))
                            {
                                String Nom;
                                tChar = new char[Val_Ligne.Length];
                                tChar = Val_Ligne.ToCharArray();
                                Nom = retourneChamps(tChar);
                                if (Nom.Contains("&amp;"))
                                {
                                    Nom = Nom.Replace("&amp;", "&");
                                }
                                TemFiche[0] = Nom;
                            }
                        }

                    }
                    else
                    {

                        // Address lines are only considered on lines that are not name lines, and
                        // only once per listing.
                        if (IsTagAdresse(Val_Ligne) && !Adresse)
                        {
                            String Valeur = "";
                            String VarAdresse = "";

                            int restedecoupage1 = 0;
                            Boolean Champdevue = false;

                            String[] sub;

                            //Un premier train de balise
                            if (Val_Ligne.Contains("class=localisationBlock"))
                            {
                                Val_Ligne = s_in.ReadLine();

                                //maj adresse
                                largeurchamp = Val_Ligne.LastIndexOf("<BR>", StringComparison.CurrentCultureIgnoreCase);
                                if (largeurchamp > 0)
                                {
                                    VarAdresse = Val_Ligne.Substring(0, largeurchamp);

                                    VarAdresse = VarAdresse.Replace("<BR>", " ");
                                    VarAdresse = VarAdresse + "</>";
                                    tChar = new char[VarAdresse.Length];
                                    tChar = VarAdresse.ToCharArray();

                                    TemFiche[1] = retourneChamps(tChar).Replace("&nbsp;", " "); ;


                                    // The part from the last "<BR>" onward holds the postal code
                                    // and the locality.
                                    VarAdresse = Val_Ligne.Substring(largeurchamp);
                                    tChar = new char[VarAdresse.Length];
                                    tChar = VarAdresse.ToCharArray();

                                    Valeur = retourneChamps(tChar).Replace("&nbsp;", " ");
                                    ;


                                    // Split on single spaces. In this branch only the first
                                    // five-digit token is kept as the postal code. Every other
                                    // token, even one that comes before the code, is appended to
                                    // slot 3 with a trailing space, so slot 3 always ends in a
                                    // space when it is filled.
                                    sub = Valeur.Split(' ');
                                    while (restedecoupage1 < sub.Length)
                                    {
                                        if (IsNumericValue(sub[restedecoupage1]) && sub[restedecoupage1].Length == 5)
                                        {
                                            if (String.IsNullOrEmpty(TemFiche[2]))
                                            {
                                                TemFiche[2] = sub[restedecoupage1];
                                            }
                                        }
                                        else
                                        {
                                            TemFiche[3] = TemFiche[3] + sub[restedecoupage1] + " ";
                                        }

                                        restedecoupage1++;
                                    }

                                }
                                else
                                {
                                    // Without a "<BR>", street, code and locality share one text.
                                    // Tokens before the first five-digit token go to slot 1 and
                                    // tokens after it go to slot 3.
                                    tChar = new char[Val_Ligne.Length];
                                    tChar = Val_Ligne.ToCharArray();
                                    Valeur = retourneChamps(tChar);
                                    ;
                                    sub = Valeur.Split(' ');
                                    while (restedecoupage1 < sub.Length)
                                    {
                                        if (IsNumericValue(sub[restedecoupage1]) && sub[restedecoupage1].Length == 5)
                                        {
                                            if (String.IsNullOrEmpty(TemFiche[2]))
                                            {
                                                TemFiche[2] = sub[restedecoupage1];
                                            }
                                            else
                                            {
                                                // A second five-digit token means the earlier one
                                                // was part of the street. The old code and locality
                                                // are folded into slot 1 and the new code takes slot
                                                // 2. For example, "BP 12345 75002 PARIS" gives slot
                                                // 1 "BP 12345 ", slot 2 "75002" and slot 3 "PARIS ".
                                                TemFiche[1] = TemFiche[1] + TemFiche[2] + " " + TemFiche[3];
                                                TemFiche[2] = sub[restedecoupage1];
                                                TemFiche[3] = "";
                                            }
                                            Champdevue = true;
                                        }
                                        else
                                        {
                                            if (!Champdevue)
                                            {
                                                TemFiche[1] = TemFiche[1] + sub[restedecoupage1] + " ";
                                            }
                                            else
                                            {
                                                TemFiche[3] = TemFiche[3] + sub[restedecoupage1] + " ";
                                            }

                                        }

                                        restedecoupage1++;
                                    }

                                }

                            }
                            else
                            {
                                // In this layout the text after the first "<BR" goes to slot 9.
                                // The address is read from the line cut four characters past
                                // "<BR", so that "<BR>" acts as the closing tag in front of which
                                // retourneChamps finds the address.
                                largeurchamp = Val_Ligne.IndexOf("<BR", StringComparison.CurrentCultureIgnoreCase);
                                if (largeurchamp > 0)
                                {
                                    String Val_Ligne2 = Val_Ligne.Substring(largeurchamp);
                                    tChar = new char[Val_Ligne2.Length];
                                    tChar = Val_Ligne2.ToCharArray();
                                    TemFiche[9] = retourneChamps(tChar);

                                    VarAdresse = Val_Ligne.Substring(0, largeurchamp + 4);
                                    tChar = new char[VarAdresse.Length];
                                    tChar = VarAdresse.ToCharArray();


                                }
                                else
                                {
                                    tChar = new char[Val_Ligne.Length];
                                    tChar = Val_Ligne.ToCharArray();
                                }



                                Valeur = retourneChamps(tChar);

                                sub = Valeur.Split(' ');
                                // The same positional split as above: tokens before the code go to
                                // the street, tokens after it go to the locality, and a later
                                // five-digit code shifts the earlier code and locality into the
                                // street.
                                Champdevue = false;
                                while (restedecoupage1 < sub.Length)
                                {
                                    if (IsNumericValue(sub[restedecoupage1]) && sub[restedecoupage1].Length == 5)
                                    {
                                        if (String.IsNullOrEmpty(TemFiche[2]))
                                        {
                                            TemFiche[2] = sub[restedecoupage1];
                                        }
                                        else
                                        {
                                                TemFiche[1] = TemFiche[1] + TemFiche[2] + " " + TemFiche[3];
                                                TemFiche[2] = sub[restedecoupage1];
                                                TemFiche[3] = "";
                                        }
                                        Champdevue = true;
                                    }
                                    else
                                    {
                                        if (!Champdevue)
                                        {
                                            TemFiche[1] = TemFiche[1] + sub[restedecoupage1] + " ";

                                        }
                                        else
                                        {
                                            TemFiche[3] = TemFiche[3] + sub[restedecoupage1] + " ";
                                        }

                                    }

                                    restedecoupage1++;
                                }
                            }
                            // The flag is set even if no token was recognised, so a listing gets
                            // only one attempt at its address.
                            Adresse = true;
                        }
                        else
                        {


                            // Coordinate lines come in two forms. If either class marker appears
                            // after index 0, all numbers are on this line. Otherwise the numbers
                            // follow on separate lines until an end marker or another coordinate
                            // marker.
                            if (IsTagCoordTel(Val_Ligne))
                            {
                                largeurchamp = Val_Ligne.IndexOf("class=bpInscTel",StringComparison.CurrentCultureIgnoreCase);
                                a = Val_Ligne.IndexOf("class=bpInscPfx",StringComparison.CurrentCultureIgnoreCase);
                                string strval2 = "";
                                string strval3 = "", strval4 = "";
                                char[] tchar2 = null;
                                if (largeurchamp > 0 || a > 0)
                                {                                    
                                    // A plain phone line that does not end in '>' gets "</DIV>"
                                    // appended. This gives retourneChamps a closing tag to read
                                    // back from, so the number at the end of the line is returned.
                                    if(IsTagTel(Val_Ligne) && !IsTagFax(Val_Ligne) && !IsTagMobile(Val_Ligne) && !IsTagPhoneAndFax(Val_Ligne) && !Val_Ligne.EndsWith(">"))
                                    {
                                        Val_Ligne = Val_Ligne + "</DIV>";
                                        tChar = new char[Val_Ligne.Length];
                                        tChar = Val_Ligne.ToCharArray();
                                        strval4 = retourneChamps(tChar);
                                        // When the extracted text is not purely digits, only its
                                        // leading run of digits and spaces is kept. For example,
                                        // "01 23 45 67 89 (x)" becomes "01 23 45 67 89 ", and text
                                        // that starts with a letter becomes empty.
                                        if (!IsNumericValue(strval4))
                                        {
                                            tchar2 = new char[strval4.Length];
                                            tchar2 = strval4.ToCharArray();

                                            for (int i = 0; i < strval4.Length; i++)
                                            {
                                                if ((tchar2[i] < '0' || tchar2[i] > '9') && (tchar2[i] != ' '))
                                                    break;
                                                else
                                                {
                                                    strval2 = strval2 + tchar2[i];
                                                }
                                            }
                                            strval4 = strval2;
                                            strval2 = "";

                                        }
                                        // Phone slots fill in order: slot 5 first, then slot 6,
                                        // and slot 6 only with a value different from slot 5. Any
                                        // further numbers are dropped.
                                        if (TemFiche[5].Equals(""))
                                            TemFiche[5] = strval4;
                                        else if (TemFiche[6].Equals("") && !TemFiche[5].Equals(strval4))
                                            TemFiche[6] =strval4;
                                    }
                                    else
                                    {
                                        // Several tagged numbers share this line. It is walked one
                                        // "><" boundary at a time: each pass takes the prefix that
                                        // ends with a '>', reads its last text run and classifies
                                        // it by the markers found in that prefix.
                                        a = Val_Ligne.IndexOf("><");
                                        while(a>0)
                                        {
                                            a = a + 1;
                                            strval2 = Val_Ligne.Substring(0, a);
                                            tChar = new char[strval2.Length];
                                            tChar = strval2.ToCharArray();

                                            strval4 = retourneChamps(tChar);

                                            if (!IsNumericValue(strval4))
                                            {
                                                tchar2 = new char[strval4.Length];
                                                tchar2 = strval4.ToCharArray();

                                                for (int i = 0; i < strval4.Length; i++)
                                                {
                                                    if ((tchar2[i] < '0' || tchar2[i] > '9') && (tchar2[i] != ' '))
                                                        break;
                                                    else
                                                    {
                                                        strval3 = strval3 + tchar2[i];
                                                    }
                                                }
                                                strval4 = strval3;
                                                strval3 = "";
                                            }

                                            // strval2 still holds the raw prefix, tags included,
                                            // so the fax, mobile and phone-and-fax markers are
                                            // tested on the tags and not on the extracted number.
                                            if (IsTagFax(strval2))
                                            {
                                                if (String.IsNullOrEmpty(TemFiche[8]))
                                                    TemFiche[8] = strval4;
                                            }
                                            else if (IsTagMobile(strval2))
                                            {
                                                if (String.IsNullOrEmpty(TemFiche[7]))
                                                    TemFiche[7] = strval4;
                                            }
                                            else if (IsTagPhoneAndFax(strval2) && IsNumericValue(strval4))
                                            {
                                                if (String.IsNullOrEmpty(TemFiche[8]))
                                                    TemFiche[8] = strval4;
                                                if (TemFiche[5].Equals(""))
                                                    TemFiche[5] = strval4;
                                                else if (TemFiche[6].Equals("") && !TemFiche[5].Equals(strval4))
                                                    TemFiche[6] = strval4;
                                            }
                                            else
                                            {
                                                // Spaces are removed only for the digit test; the
                                                // stored number keeps them.
                                                String tmp= strval4.Replace(" ","");
                                                if (!String.IsNullOrEmpty(strval4) && IsNumericValue(tmp))
                                                {
                                                    if (TemFiche[5].Equals(""))
                                                        TemFiche[5] = strval4;
                                                    else if (TemFiche[6].Equals("") && !TemFiche[5].Equals(strval4))
                                                        TemFiche[6] = strval4;
                                                }
                                            }
                                            //On utilise strval2 comme valeur tampon 
                                            Val_Ligne = Val_Ligne.Substring(a);
                                            // After Substring(a), the line begins at the '<' of
                                            // the next tag, so this search finds the following
                                            // boundary. The loop ends when no "><" is found after
                                            // index 0.
                                            a=Val_Ligne.IndexOf("><");
                                            
                                        }

                                    }
                                    
                                   
                                

                                }
                                else
                                {
                                    // Block form: lines are consumed here until the end marker or
                                    // another coordinate marker. The outer loop then carries on
                                    // from the line after the one that stopped this loop, because
                                    // the outer loop reads a new line at its top.
                                    Val_Ligne = s_in.ReadLine();
                                    while (!IsTagEndCoodTel(Val_Ligne) && !IsTagCoordTel(Val_Ligne))
                                    {
                                        // Fax lines that are also phone-and-fax lines are left for
                                        // the combined branch further down. Only the first fax is
                                        // kept.
                                        if (IsTagFax(Val_Ligne) && !IsTagPhoneAndFax(Val_Ligne))
                                        {
                                            if (TemFiche[8] == "")
                                            {
                                                // The line is cut after the first "</SPAN>" so that
                                                // text after the number's span is not returned. This
                                                // IndexOf has no StringComparison and is
                                                // case-sensitive, unlike the header searches.
                                                largeurchamp = Val_Ligne.IndexOf("</SPAN>");
                                                if (largeurchamp != -1)
                                                {
                                                    Val_Ligne = Val_Ligne.Substring(0, largeurchamp + "</SPAN>".Length);
                                                }
                                                tChar = new char[Val_Ligne.Length];
                                                tChar = Val_Ligne.ToCharArray();

                                                strval4 = retourneChamps(tChar);
                                                if (IsNumericValue(strval4))
                                                {
                                                    TemFiche[8] = strval4;
                                                }


                                            }

                                        }
                                        else
                                        {
                                            // Lines carrying both a mobile marker and an email
                                            // marker are left to the email branch. Only the first
                                            // all-digit mobile is kept.
                                            if (IsTagMobile(Val_Ligne) && !IsTagEmail(Val_Ligne))
                                            {
                                                largeurchamp = Val_Ligne.IndexOf("</SPAN>");
                                                if (largeurchamp != -1)
                                                {
                                                    Val_Ligne = Val_Ligne.Substring(0, largeurchamp + "</SPAN>".Length);
                                                }
                                                tChar = new char[Val_Ligne.Length];
                                                tChar = Val_Ligne.ToCharArray();

                                                strval4 = retourneChamps(tChar);
                                                if (TemFiche[7].Equals(""))
                                                {
                                                    if (IsNumericValue(strval4))
                                                    {

                                                        TemFiche[7] = strval4;

                                                    }
                                                }



                                            }
                                            else
                                            {
                                                if (IsTagTel(Val_Ligne) && !IsTagPhoneAndFax(Val_Ligne))
                                                {
                                                    largeurchamp = Val_Ligne.IndexOf("</SPAN>");
                                                    if (largeurchamp != -1)
                                                    {
                                                        Val_Ligne = Val_Ligne.Substring(0, largeurchamp + "</SPAN>".Length);
                                                    }
                                                    tChar = new char[Val_Ligne.Length];
                                                    tChar = Val_Ligne.ToCharArray();

                                                    strval4 = retourneChamps(tChar);
                                                    // A dotted or spaced number fails IsNumericValue, so
                                                    // in the block form only numbers written as bare
                                                    // digits are stored.
                                                    if (TemFiche[5]=="")
                                                    {
                                                        if (IsNumericValue(strval4))
                                                        {


                                                            TemFiche[5] = strval4;

                                                        }
                                                    }
                                                    else if (TemFiche[6]=="")
                                                    {
                                                        if (IsNumericValue(strval4) && !strval4.Equals(TemFiche[5]))
                                                        {


                                                            TemFiche[6] = strval4;

                                                        }
                                                    }

                                                }
                                                else
                                                {
                                                    // In the block form a combined number fills slot 5,
                                                    // then slot 6; once both are taken, it overwrites
                                                    // the fax slot. This differs from the single-line
                                                    // form, which fills fax first.
                                                    if (IsTagPhoneAndFax(Val_Ligne))
                                                    {
                                                        largeurchamp = Val_Ligne.IndexOf("</SPAN>");
                                                        if (largeurchamp != -1)
                                                        {
                                                            Val_Ligne = Val_Ligne.Substring(0, largeurchamp + "</SPAN>".Length);
                                                        }
                                                        tChar = new char[Val_Ligne.Length];
                                                        tChar = Val_Ligne.ToCharArray();


                                                        strval4 = retourneChamps(tChar);
                                                        if (TemFiche[5].Equals("") && IsNumericValue(strval4))
                                                        {

                                                            TemFiche[5] = strval4;

                                                        }
                                                        else if (TemFiche[6].Equals("") && IsNumericValue(strval4) && !strval4.Equals(TemFiche[5]))
                                                        {

                                                            TemFiche[6] = strval4;

                                                        }
                                                        else if (IsNumericValue(strval4))
                                                        {

                                                            TemFiche[8] = strval4;

                                                        }

                                                    }
                                                    else
                                                    {
                                                        // Only the first email line of a listing is kept; it
                                                        // is read as the last text run on the line.
                                                        if (IsTagEmail(Val_Ligne))
                                                        {
                                                            if (TemFiche[9].Equals(""))
                                                            {
                                                                tChar = new char[Val_Ligne.Length];
                                                                tChar = Val_Ligne.ToCharArray();

                                                                TemFiche[9] = retourneChamps(tChar);
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // The next line is read at the bottom, so the line that
                                        // ends this loop is not examined here.
                                        Val_Ligne = s_in.ReadLine();
                                    }
                                }
                           }
                            else
                            {
                                // Lines outside a coordinate block are checked one marker at a
                                // time. For a number, '.' is removed and "&nbsp;" becomes a space,
                                // and the result must be 8 to 14 characters long with only digits
                                // once spaces are removed. For example, "01.23.45.67.89" becomes
                                // "0123456789", 10 characters, and is accepted.
                                if (IsTagFax(Val_Ligne))
                                {
                                    largeurchamp = Val_Ligne.IndexOf("</SPAN>");
                                    if (largeurchamp != -1)
                                    {
                                        Val_Ligne = Val_Ligne.Substring(0, largeurchamp + "</SPAN>".Length);
                                    }
                                    tChar = new char[Val_Ligne.Length];
                                    tChar = Val_Ligne.ToCharArray();
                                    String Fax = retourneChamps(tChar).Replace(".", "").Replace("&nbsp;", " ");
                                    if (String.IsNullOrEmpty(TemFiche[8]) && IsNumericValue(Fax.Replace(" ", "")) && Fax.Length >= 8 && Fax.Length <= 14)
                                    {
                                        TemFiche[8] = Fax;

                                    }
                                }
                                else
                                {
                                    // A combined number is not cut at "</SPAN>"; it fills an empty
                                    // fax slot and also the next free phone slot.
                                    if (IsTagPhoneAndFax(Val_Ligne))
                                    {
                                        tChar = new char[Val_Ligne.Length];
                                        tChar = Val_Ligne.ToCharArray();
                                        String PhoneandFax = retourneChamps(tChar).Replace(".", "").Replace("&nbsp;", " ");
                                        if (String.IsNullOrEmpty(TemFiche[8]) && IsNumericValue(PhoneandFax.Replace(" ", "")) && PhoneandFax.Length >= 8 && PhoneandFax.Length <= 14)
                                        {
                                            TemFiche[8] = PhoneandFax;

                                        }
                                        if (TemFiche[5].Equals("") && IsNumericValue(PhoneandFax.Replace(" ", "")) && PhoneandFax.Length >= 8 && PhoneandFax.Length <= 14)
                                        {
                                            TemFiche[5] = PhoneandFax;

                                        }
                                        else if (TemFiche[6].Equals("") && !TemFiche[5].Equals(PhoneandFax) && IsNumericValue(PhoneandFax.Replace(" ", "")) && PhoneandFax.Length >= 8 && PhoneandFax.Length <= 14)
                                        {
                                            TemFiche[6] = PhoneandFax;

                                        }

                                    }
                                    else
                                    {

                                        if (IsTagMobile(Val_Ligne))
                                        {
                                            largeurchamp = Val_Ligne.IndexOf("</SPAN>");
                                            if (largeurchamp != -1)
                                            {
                                                Val_Ligne = Val_Ligne.Substring(0, largeurchamp + "</SPAN>".Length);
                                            }
                                            tChar = new char[Val_Ligne.Length];
                                            tChar = Val_Ligne.ToCharArray();

                                            String Mobile = retourneChamps(tChar).Replace(".", "").Replace("&nbsp;", " ");
                                            if (String.IsNullOrEmpty(TemFiche[7]) && IsNumericValue(Mobile.Replace(" ", "")) && Mobile.Length >= 8 && Mobile.Length <= 14)
                                            {
                                                TemFiche[7] = Mobile;

                                            }
                                        }
                                        else
                                        {
                                            // Unlike the other paths, slot 6 here does not require
                                            // a value different from slot 5, so the same number
                                            // can fill both slots.
                                            if (IsTagTel(Val_Ligne))
                                            {

                                                String Tel = "";
                                                largeurchamp = Val_Ligne.IndexOf("</SPAN>");
                                                if (largeurchamp != -1)
                                                {
                                                    Val_Ligne = Val_Ligne.Substring(0, largeurchamp + "</SPAN>".Length);
                                                }
                                                tChar = new char[Val_Ligne.Length];
                                                tChar = Val_Ligne.ToCharArray();

                                                Tel = retourneChamps(tChar).Replace(".", "").Replace("&nbsp;", " ");
                                                if (TemFiche[5] == "" && IsNumericValue(Tel.Replace(" ", "")) && Tel.Length >= 8 && Tel.Length <= 14)
                                                {
                                                    TemFiche[5] = Tel;
                                                }
                                                else if (TemFiche[6] == "" && IsNumericValue(Tel.Replace(" ", "")) && Tel.Length >= 8 && Tel.Length <= 14)
                                                {
                                                    TemFiche[6] = Tel;

                                                }

                                            }
                                            else
                                            {
                                                //Recherche de site web
                                                if (IsTagSiteWeb(Val_Ligne))
                                                {
                                                    // When the website class marker closes on this line
                                                    // and no title is given, the address text is on the
                                                    // next line, so that line is read and used instead.
                                                    if (Val_Ligne.Contains("class=bpWsite>") && !Val_Ligne.Contains("title=\"Site web\""))
                                                    {
                                                        Val_Ligne = s_in.ReadLine();
                                                    }
                                                    //Avec cette Regex si on trouve un texte qui ne sembe pas corresspondre 
                                                    //a num‡ro de t‚l‚phone alors on peut essayer de tester si c'est un site internet
                                                    Regex rx = new Regex(@"^[a-zA-Z0-9_.-/]{3,}\.{1}[a-zA-Z0-9]{2,4}");
                                                    tChar = new char[Val_Ligne.Length];
                                                    tChar = Val_Ligne.ToCharArray();

                                                    TemFiche[13] = retourneChamps(tChar);
                                                    if (!rx.IsMatch(TemFiche[13]))
                                                        TemFiche[13] = "";
                                                }
                                                else
                                                {
                                                    //Recherche de l' annonce 
                                                    if (IsTagAnoonce(Val_Ligne))
                                                    {
                                                        String strTmp = "";
                                                        // If "bpTmod" appears after index 0, the
                                                        // announcement is on this line: the text after the
                                                        // first '>' up to the next '<'.
                                                        largeurchamp = Val_Ligne.IndexOf("bpTmod", StringComparison.CurrentCultureIgnoreCase);

                                                        if (largeurchamp > 0)
                                                        {
                                                            //cas ou l' annonce est sur la mÍme ligne
                                                            largeurchamp = Val_Ligne.IndexOf(">");
                                                            debCh = largeurchamp + 1;
                                                            tChar = new char[Val_Ligne.Length];
                                                            tChar = Val_Ligne.ToCharArray();
                                                            while (debCh < tChar.Length && tChar[debCh] != '<')
                                                            {
                                                                strTmp = strTmp + tChar[debCh];
                                                                debCh++;
                                                            }
                                                            TemFiche[14] = strTmp.Replace("&nbsp;", " ").Replace("&amp;", "&");
                                                        }
                                                        else
                                                        {
                                                            //cas ou l' annonce est mis sur la balise suivante
                                                            Val_Ligne = s_in.ReadLine();
                                                            // Otherwise the announcement text is taken from the
                                                            // third line after the marker. In this layout the
                                                            // announcement closes the listing, so the buffer is
                                                            // written at once, without checking for a name, and
                                                            // then reset.
                                                            Val_Ligne = s_in.ReadLine();
                                                            Val_Ligne = s_in.ReadLine();
                                                            tChar = new char[Val_Ligne.Length];
                                                            tChar = Val_Ligne.ToCharArray();
                                                            strTmp = retourneChamps(tChar);
                                                            TemFiche[14] = strTmp.Replace("&nbsp;", " "); ;
                                                            s_out.Write(TemFiche[0] + "#$" + TemFiche[1] + "#$" + TemFiche[2] + "#$" + TemFiche[3] + "#$" + "France" + "#$" + TemFiche[5] + "#$" + TemFiche[6] + "#$" + TemFiche[7] + "#$" + TemFiche[8] + "#$" + TemFiche[9] + "#$#$#$#$" + TemFiche[13] + "#$" + TemFiche[14] + "\r\n");
                                                            TemFiche[0] = ""; TemFiche[1] = ""; TemFiche[2] = ""; TemFiche[3] = "";
                                                            TemFiche[5] = ""; TemFiche[6] = ""; TemFiche[7] = ""; TemFiche[8] = ""; TemFiche[9] = ""; TemFiche[13] = ""; TemFiche[14] = "";
                                                           
                                                            Adresse = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // End of the results. The last record is written
                                                        // only when a listing with a name is pending.
                                                        if (IsTagFinLecture(Val_Ligne))
                                                        {
                                                            if (!String.IsNullOrEmpty(TemFiche[0]))
                                                            s_out.Write(TemFiche[0] + "#$" + TemFiche[1] + "#$" + TemFiche[2] + "#$" + TemFiche[3] + "#$" + "France" + "#$" + TemFiche[5] + "#$" + TemFiche[6] + "#$" + TemFiche[7] + "#$" + TemFiche[8] + "#$" + TemFiche[9] + "#$#$#$#$" + TemFiche[13] + "#$" + TemFiche[14] + "" + "\r\n");
                                                            // The resets run whether or not the listing was
                                                            // written, because the if statement above covers
                                                            // only the Write call.
                                                            TemFiche[0] = ""; TemFiche[1] = ""; TemFiche[2] = ""; TemFiche[3] = ""; 
                                                            TemFiche[5] = ""; TemFiche[6] = ""; TemFiche[7] = ""; TemFiche[8] = ""; TemFiche[9] = ""; TemFiche[13] = ""; TemFiche[14] = "";
                                                            
                                                            Adresse = false;


                                                            // After the end marker, the pager lines are scanned
                                                            // up to the next-page link or end of file. tmpLigne
                                                            // keeps the line before the current one, because the
                                                            // last page number sits just before the next-page
                                                            // link.
                                                            String strLigne1 = s_in.ReadLine();
                                                            String tmpLigne = strLigne1;
                                                            while (!s_in.EndOfStream && !IsTagPageSuivante(strLigne1))
                                                            {
                                                                if (IsTagLastPage(strLigne1))
                                                                {
                                                                    //recherche fin => Nombre de derniere page
                                                                    int p1 = strLigne1.IndexOf("<SPAN",StringComparison.CurrentCultureIgnoreCase);
                                                                    int p2 = strLigne1.IndexOf("</SPAN>",StringComparison.CurrentCultureIgnoreCase) ;

                                                                    if (p1 > 0 && p2 > 0)
                                                                    {
                                                                        strLigne1 = strLigne1.Substring(p1, p2 - p1 + 1);
                                                                        p1 = strLigne1.IndexOf(">");
                                                                        string strvalDernierePage = "";
                                                                        if (p1 > 0)
                                                                        {
                                                                            p1 = p1 + 1;
                                                                            while (p1 < strLigne1.Length && strLigne1[p1] != '<')
                                                                            {
                                                                                strvalDernierePage = strvalDernierePage + strLigne1[p1];
                                                                                p1++;
                                                                            }
                                                                        }
                                                                        strvalDernierePage = strvalDernierePage.Trim();
                                                                        if (!String.IsNullOrEmpty(strvalDernierePage) && IsNumericValue(strvalDernierePage.Trim()))
                                                                        {
                                                                            RegistryKey rk = Registry.CurrentUser.CreateSubKey(NAME_SUB_KEY_Derniere_Page);
                                                                            rk.SetValue("LastPageNumber", strvalDernierePage, RegistryValueKind.String);
                                                                            rk.Close();

                                                                        }

                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (IsTagCurrentPageNumber(strLigne1))
                                                                    {
                                                                        //Recherche pageCourante 
                                                                        int p1 = strLigne1.IndexOf("</SPAN>", StringComparison.CurrentCultureIgnoreCase);
                                                                        int p2 = strLigne1.IndexOf("<SPAN>", StringComparison.CurrentCultureIgnoreCase);
                                                                        if (p1 > 0 && p2 > 0)
                                                                        {
                                                                            p2 = p2 + 6;
                                                                            string strvalCourante = strLigne1.Substring(p2, p1 - p2);
                                                                            if (!String.IsNullOrEmpty(strvalCourante) && IsNumericValue(strvalCourante.Trim()))
                                                                            {
                                                                                RegistryKey rk = Registry.CurrentUser.CreateSubKey(NAME_SUB_KEY_Page_Courante);
                                                                                rk.SetValue("CurrentPageNumber", strvalCourante, RegistryValueKind.String);
                                                                                rk.Close();

                                                                            }
                                                                        }

                                                                        //recherche Contenu
                                                                        strLigne1 = s_in.ReadLine();
                                                                        strLigne1 = strLigne1.Replace("&amp;", "&");
                                                                        p1 = strLigne1.IndexOf("&");
                                                                        string P2 = "";
                                                                        if (p1 > 0)
                                                                        {
                                                                            while (p1 < strLigne1.Length && strLigne1[p1] != '"')
                                                                            {
                                                                                P2 = P2 + strLigne1[p1];
                                                                                p1++;
                                                                            }
                                                                        }
                                                                        P2 = P2.Trim();


                                                                        RegistryKey rk0 = Registry.CurrentUser.CreateSubKey(NAME_SUB_KEY_Page_Contexte);
                                                                        rk0.SetValue("PageContext", P2, RegistryValueKind.String);
                                                                        rk0.Close();
                                                                    }
                                                                }
                                                                tmpLigne = strLigne1;
                                                                strLigne1 = s_in.ReadLine();

                                                            }

                                                            // The null check covers ReadLine at end of file. The
                                                            // next-page link gives the context for the following
                                                            // page, and the line before it (tmpLigne) gives the
                                                            // last page number, which overwrites any value
                                                            // stored during the scan.
                                                            if (strLigne1 != null && IsTagPageSuivante(strLigne1))
                                                            {
                                                                //Recherche du prorchain context

                                                                strLigne1 = strLigne1.Replace("&amp;", "&");
                                                                Int32 p1 = strLigne1.IndexOf("&");
                                                                String P2 = "";
                                                                if (p1 > 0)
                                                                {
                                                                    while (p1 < strLigne1.Length && strLigne1[p1] != '"')
                                                                    {
                                                                        P2 = P2 + strLigne1[p1];
                                                                        p1++;
                                                                    }
                                                                }
                                                                P2 = P2.Trim();

                                                                RegistryKey rk2 = Registry.CurrentUser.CreateSubKey(NAME_SUB_KEY_Page_Contexte);
                                                                rk2.SetValue("PageContext", P2, RegistryValueKind.String);
                                                                rk2.Close();


                                                                //Recherche du num‚ro de la derni‚re page / 

                                                                p1 = tmpLigne.IndexOf("<SPAN",StringComparison.CurrentCultureIgnoreCase);
                                                                int p2 = tmpLigne.IndexOf("</SPAN>",StringComparison.CurrentCultureIgnoreCase);
                                                                if (p2 > 0 && p1 > 0)
                                                                {
                                                                    tmpLigne = tmpLigne.Substring(p1, p2 - p1 + 1);
                                                                    p1 = tmpLigne.IndexOf(">");
                                                                    string strvalDernierePage = "";
                                                                    if (p1 > 0)
                                                                    {
                                                                        p1 = p1 + 1;
                                                                        while (p1 < tmpLigne.Length && tmpLigne[p1] != '<')
                                                                        {
                                                                            strvalDernierePage = strvalDernierePage + tmpLigne[p1];
                                                                            p1++;
                                                                        }
                                                                    }
                                                                    strvalDernierePage = strvalDernierePage.Trim();
                                                                    if (!String.IsNullOrEmpty(strvalDernierePage) && IsNumericValue(strvalDernierePage.Trim()))
                                                                    {
                                                                        RegistryKey rk3 = Registry.CurrentUser.CreateSubKey(NAME_SUB_KEY_Derniere_Page);
                                                                        rk3.SetValue("LastPageNumber", strvalDernierePage, RegistryValueKind.String);
                                                                        rk3.Close();

                                                                    }

                                                                }
                                                            }



                                                        }

                                                    }

                                                }

                                            }
                                        }

                                    }

                                }

                            }

                        }

                    }

                }
                // Set only inside the branch for a reached start marker, so a page with no records
                // marker returns false even though its header values may already be in the
                // registry.
                Retour = true;
                //fin du fichier atteint ou la fin de la recherche atteint
            }

            }
            finally
            {
            // The writer must be closed to flush buffered records. These are closed even when
            // an exception occurs, so both files are released.
            s_out.Close();
            // The writer is closed before its file stream so that its buffered text reaches the
            // file. The same order is used for the reader and its stream.
            fsw.Close();


            s_in.Close();
            fs.Close();
            }

            return Retour;
        }

        /// <summary>
        /// True when the line contains any end-of-results marker. Like every helper below, it scans
        /// its table in gvar until the first empty entry and uses String.Contains, which is an
        /// ordinal, case-sensitive match, and it throws on a null line.
        /// </summary>
        private Boolean IsTagFinLecture(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagFinLecture[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagFinLecture[i]))
                {
                    retour = true;
                    break;
                }

            }

            return retour;

        }


        /// <summary>
        /// Tests the context marker; it is called only on the first line of the file.
        /// </summary>
        private Boolean IsTagContext(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagIdContextPageSuivante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagIdContextPageSuivante[i]))
                {
                    retour = true;
                    break;
                }

            }

            return retour;

        }

        /// <summary>
        /// Tests the marker that ends the header pass and starts record parsing.
        /// </summary>
        private Boolean IsTagDebutLectureFiche(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagdebutLectureFiche[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagdebutLectureFiche[i]))
                {
                    retour = true;
                    break;
                }

            }

            return retour;

        }

        /// <summary>
        /// Tests the results-count marker, which flushes the listing in progress.
        /// </summary>
        private Boolean IsTagNbResultatPage(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagnbResultatAfficher[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagnbResultatAfficher[i]))
                {
                    retour = true;
                    break;
                }

            }

            return retour;

        }

        /// <summary>
        /// Tests the website marker, which is checked only after the fax, phone-and-fax, mobile and
        /// phone tests have failed.
        /// </summary>
        private Boolean IsTagSiteWeb(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagSiteweb[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagSiteweb[i]))
                {
                    retour = true;
                    break;
                }

            }

            return retour;

        }
        /// <summary>
        /// Tests the next-page link. It keeps such lines out of the last-page check in the header
        /// and ends the pagination scan.
        /// </summary>
        private Boolean IsTagPageSuivante(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagPageSuivante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagPageSuivante[i]))
                {
                    retour = true;
                    break;
                }

            }

            return retour;

        }

        /// <summary>
        /// Uses its own results table in gvar; the parsing method makes no call to it.
        /// </summary>
        private Boolean IsTagNbTotalPage(String str)
        {
            Boolean retour = false;

            for (int i = 0; !gvar.TagnbResultat[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagnbResultat[i]))
                {
                    retour = true;
                    break;
                }

            }

            return retour;

        }

        /// <summary>
        /// Uses its own table in gvar; the parsing method makes no call to it.
        /// </summary>
        private Boolean IsTagNbTotalPageDepart(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagnbResultatDepartement[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagnbResultatDepartement[i]))
                {
                    retour = true;
                    break;
                }

            }

            return retour;

        }



        /// <summary>
        /// Tests the name marker that starts each listing. It is checked before the address and
        /// coordinate markers, so a line carrying both is handled as a name line.
        /// </summary>
        private Boolean IsTagNomSociete(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagRecordName[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagRecordName[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the address marker. The caller also requires that no address has been read yet for
        /// the listing.
        /// </summary>
        private Boolean IsTagAdresse(String str)
        {
            Boolean retour = false;

            for (int i = 0; !gvar.TagAdress[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagAdress[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the coordinate marker. It also ends the block-form loop, so a new coordinate line
        /// stops the current block.
        /// </summary>
        private Boolean IsTagCoordTel(String str)
        {
            Boolean retour = false;

            for (int i = 0; !gvar.TagCoordTel[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagCoordTel[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the marker that closes a block of coordinate lines.
        /// </summary>
        private Boolean IsTagEndCoodTel(String str)
        {
            Boolean retour = false;

            for (int i = 0; !gvar.TagEndTagPhoneAndFax[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagEndTagPhoneAndFax[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the fax marker. Callers often pair it with the phone-and-fax test, because a
        /// combined line can match both.
        /// </summary>
        private Boolean IsTagFax(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagFax[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagFax[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the phone marker, which the callers check after the fax and mobile tests.
        /// </summary>
        private Boolean IsTagTel(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagTel[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagTel[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the mobile marker; in the block form it is checked together with the email test.
        /// </summary>
        private Boolean IsTagMobile(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagMobile[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagMobile[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the marker for a number that serves as both phone and fax.
        /// </summary>
        private Boolean IsTagPhoneAndFax(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagTelandFax[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagTelandFax[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the email marker, which the block form checks last.
        /// </summary>
        private Boolean IsTagEmail(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagEmail[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagEmail[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Tests the announcement marker; in one layout, finding it also closes the listing.
        /// </summary>
        private Boolean IsTagAnoonce(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagAnnonce[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagAnnonce[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }
        /// <summary>
        /// Accepts only text made entirely of ASCII digits. For example, "0612" is true, while "06
        /// 12", " 12" and "" are false. The Trim is used only to reject blank text; a leading or
        /// trailing space still makes the result false, so callers trim first or remove spaces. A
        /// null argument throws.
        /// </summary>
        private Boolean IsNumericValue(String Strvalue)
        {
            Boolean retour = true;
            if (String.IsNullOrEmpty(Strvalue.Trim()))
                return false;

            char[] tChar = new char[Strvalue.Length];
            tChar = Strvalue.ToCharArray();
            for (int i = 0; i < Strvalue.Length; i++)
            {
                if ((tChar[i] < '0' || tChar[i] > '9'))
                {
                    retour = false;
                    break;
                }
            }

            return retour;
        }
        private Boolean IsTagCurrentPageNumber(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagPageCourante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagPageCourante[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        private Boolean IsTagPagePrec(String str)
        {
            Boolean retour = false;

            for (int i = 0; !gvar.TagPagePrecedente[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagPagePrecedente[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }
        private Boolean IsTagLastPage(String str)
        {
            Boolean retour = false;
            for (int i = 0; !gvar.TagLastPage[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagLastPage[i]))
                {
                    retour = true;
                    break;
                }
            }

            return retour;
        }

        /// <summary>
        /// Extracts the text of the last element in the char array by scanning backwards from the
        /// end. Example: "&lt;SPAN&gt;Dupont&lt;/SPAN&gt;" yields "Dupont". The array must not be
        /// empty, otherwise an index exception is thrown.
        /// </summary>
        private String retourneChamps(char[] varLigne)
        {

            // Scanning starts from the last character. col is the character being looked at and
            // col1 is the one before it.
            int col = varLigne.Length - 1;

            int col1 = col - 1;
            char tmpChar = varLigne[col];
            char tmpChar1 = varLigne[col];
            // Stays true until the first '>' has been passed. This guarantees that at least one
            // trailing tag is skipped before the scan can stop.
            Boolean inscrip = true;

            // Text is copied backwards into the right end of a 128-char buffer. Unused slots keep
            // the default '\0', which is how the start of the text is found later; text longer
            // than 128 characters keeps only its last 128.
            char[] tempCh2 = new char[128];
            char chOut;

            int j = 127;
            int j1 = 0;
            String szLigneOut = "";

            // Moves left until col is on a '<' whose left neighbour is a text character that
            // itself follows a non-'>' character. Empty elements such as "<A></A>" and
            // one-character text such as "<B>X</B>" are passed over, and the scan goes on to
            // earlier text. The loop also stops when col1 reaches index 0, and then nothing is
            // copied.
            while (col1 > 0 && (tmpChar1 == '>' || tmpChar != '<' || varLigne[col1 - 1] == '>' || inscrip))
            {
                if (tmpChar == '>')
                {
                    if (inscrip)
                    {

                        inscrip = false;
                    }
                }
                col = col1;
                col1 = col1 - 1;
                tmpChar = varLigne[col];
                tmpChar1 = varLigne[col1];
            }



            // Copies characters leftwards until the '>' that opens the text or until index 0,
            // filling tempCh2 from its end. For example, for "<B>Garage du Port</B>" it holds
            // "Garage du Port" in slots 114 to 127.
            if (col1 > 0 && tmpChar1 != '>' && tmpChar == '<' && varLigne[col1 - 1] != '>')
            {
                while (col1 > 0 && tmpChar1 != '>')
                {
                    tempCh2[j] = tmpChar1;
                    col1--;
                    tmpChar1 = varLigne[col1];

                    j--;
                    if (j < 0)
                        break;
                }

            }


            // Leading '\0' slots are skipped, so only the copied characters are joined into the
            // result.
            while (j1 < tempCh2.Length && tempCh2[j1] == 0)
            {
                j1++;

            }

            for (int k = j1; k < tempCh2.Length; k++)
            {
                szLigneOut = szLigneOut + tempCh2[k];

            }

            // A leading '.' is removed before trimming. For example, ". 01 23" gives "01 23". No
            // text found gives "".
            if (!String.IsNullOrEmpty(szLigneOut))
            {
                chOut = char.Parse(szLigneOut.Substring(0, 1));
                if (chOut.Equals('.'))
                {
                    szLigneOut = szLigneOut.Remove(0, 1);
                }
            }

            return szLigneOut.Trim();
        }
    }
}
