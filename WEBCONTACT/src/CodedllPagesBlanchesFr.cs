/*
 * Parses one saved directory results page, read line by line as HTML text, into contact records
 * appended to a delimited text file, and stores paging and result-count values in the current
 * user's registry. The single public method makes three passes over the same reader: a header pass
 * up to the record-list start marker, a record pass up to the end-of-reading marker, and a paging
 * pass up to the next-page link. Every "is this line a given tag" test is a substring search
 * against a tag list held in gvar. retourneChamps pulls the visible text out of each matched line.
 */
using System;
using DllPagesBlanches;

namespace WEBCONTACT{
internal class CodedllPagesBlanchesFr
{
      /// <summary>
      /// Holds the tag lists that every IsTag helper scans. Each list must end with an empty-string
      /// entry, because the helper loops stop only on that entry.
      /// </summary>
      private gVariablesPbfr gvar = new gVariablesPbfr();
      /// <summary>
      /// Rebuilds strAdrFile from scratch out of strHtmlFile and returns true only when the
      /// record-list start marker was found, even if the end-of-reading marker never appears. Side
      /// effects go to HKCU values named after the last segment of each subkey path below.
      /// </summary>
      public bool GetDataFromHtmlFichier(string strHtmlFile, string strAdrFile)
	{
		bool functionReturnValue = false;

		// Working record of 15 slots: 0 name, 1 street text, 2 first five-digit token, 3 words
		// after it, 4 country, 5 and 6 phones, 7 mobile, 8 fax, 9 e-mail, 13 web address, 14
		// advertiser text. Slots 10 to 12 are never filled and are written as empty columns.
		string[] tbFields = new string[] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
		string strLigne = "";

		// The output is deleted first so that OpenOrCreate below starts from an empty file rather
		// than overwriting only the start of an older, longer one.
		System.IO.FileInfo fi = new System.IO.FileInfo(strAdrFile);
		if (fi.Exists) {
			fi.Delete();
		}

		// Both streams are closed in the finally block at the end, so the output is flushed even
		// when parsing throws.
		System.IO.FileStream fs = new System.IO.FileStream(strHtmlFile, System.IO.FileMode.Open);
		System.IO.FileStream fss = new System.IO.FileStream(strAdrFile, System.IO.FileMode.OpenOrCreate);

		System.IO.StreamReader sr = new System.IO.StreamReader(fs);
		System.IO.StreamWriter sw = new System.IO.StreamWriter(fss);

		// Each registry value has its own subkey, and the value name repeats the last path
		// segment. All values are stored as strings, including the numbers.
		string subKey = "Software\\Pelrolix\\PAGESBLANCHES\\CurrentPageNumber";
		string Codesubkey1 = "Software\\Pelrolix\\PAGESBLANCHES\\LastPageNumber";
		string Codesubkey2 = "Software\\Pelrolix\\PAGESBLANCHES\\PageContext";
		string Codesubkey3 = "Software\\Pelrolix\\PAGESBLANCHES\\NextPageAdress";
		string Codesubkey4 = "Software\\Pelrolix\\PAGESBLANCHES\\NbResultValue";
		string Codesubkey5 = "Software\\Pelrolix\\PAGESBLANCHES\\NbResultInPage";

		// IsFiche blocks a second address line inside the same record. IsPageSuivanteRetrieve
		// keeps only the first next-page link met in the header pass.
		bool IsFiche = false;
		bool IsPageSuivanteRetrieve = false;

		// Index 0 is the total result count and index 1 is the per-page count. The record pass
		// adds to whatever the header pass stored here.
		int[] tbValeurResult = new int[2];

		string strvaleur = "";
		string strRecordname = "";
		string strAdrFulllValue = "";

		string tmpFilename = "";
		int i = 0;
		int j = 0;

		try {
			// The first line is tested by the loop condition before any body runs. If that line is
			// already the start marker, the header pass is skipped entirely.
			tmpFilename = sr.ReadLine();

			// Each line is read before it is tested, so the line that ends this loop (the start
			// marker) has also gone through the count and next-page checks below.
			while ((!sr.EndOfStream) && (IsTagdebutLectureFiche(tmpFilename) == false)) {
				tmpFilename = sr.ReadLine();

				if (IsTagnbResultatAfficher(tmpFilename) == true) {
					

					char[] tbChar = new char[tmpFilename.Length];
					tbChar = tmpFilename.ToCharArray();
					// Adding 8 skips the eight characters of "<STRONG>". If the tag is absent,
					// IndexOf gives -1 and reading starts at index 7. A non-numeric result is then
					// dropped by the check below.
					i = tmpFilename.IndexOf("<STRONG>");
					i = i + 8;
					strvaleur = "";
					while ((i < tbChar.Length) && (tbChar[i] != '<')) {
						strvaleur = strvaleur + tbChar[i];
						i = i + 1;
					}
					// In this pass the registry value and tbValeurResult[0] are overwritten, not
					// added to. Only text that IsNumericValue accepts is stored.
					if (IsNumericValue(strvaleur.Trim()) == true) {
                        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Codesubkey4, true);
                        if (rk == null) {
                            rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey4);
                        }
                        rk.SetValue("NbResultValue", strvaleur, Microsoft.Win32.RegistryValueKind.String);
						rk.Close();
						tbValeurResult[0] = int.Parse(strvaleur);
					}

					// Reading starts two characters past "à", so the character right after it is
					// skipped. For "1 à 20<", j lands on the "2" and strRecordname becomes "20".
					j = tmpFilename.IndexOf("à");
					j = j + 2;
					strRecordname = "";
					while ((j < tbChar.Length) && (tbChar[j] != '<')) {
						strRecordname = strRecordname + tbChar[j];
						j = j + 1;
					}
					if (IsNumericValue(strRecordname.Trim()) == true) {
                        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Codesubkey5, true);
                        if (rk == null) {
                            rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey5);
                        }
                        rk.SetValue("NbResultInPage", strRecordname, Microsoft.Win32.RegistryValueKind.String);
						rk.Close();
						tbValeurResult[1] = int.Parse(strRecordname);
					}
				}

				// The registry value is written from the first matching line only. Later next-page
				// lines in this pass are ignored once the flag is set.
				if ((IsTagPageSuivante(tmpFilename) == true) && (IsPageSuivanteRetrieve == false)) {

					i = tmpFilename.IndexOf("onclick=");
					if (i > 0) {
						char[] tbChar = new char[tmpFilename.Length];
						tbChar = tmpFilename.ToCharArray();
						// Adding 9 skips `onclick=` plus the opening quote. Text is then copied up
						// to the closing double quote. The i > 0 test means a match at column 0
						// falls through to the href branch.
						i = i + 9;
						strvaleur = "";
						while ((i < tbChar.Length) && (tbChar[i] != '"')) {
							strvaleur = strvaleur + tbChar[i];
							i = i + 1;
						}
						// An onclick value is stored as a pseudo-URL so that callers can tell it
						// apart from a plain href.
						strvaleur = "javascript:" + strvaleur;
					} else {
						strvaleur = "";
						i = tmpFilename.IndexOf("href=");
						if (i > 0) {
							char[] tbChar = new char[tmpFilename.Length];
							tbChar = tmpFilename.ToCharArray();
							// Adding 6 skips `href=` plus the opening quote. When neither onclick=
							// nor href= is found past column 0, an empty string is stored as the
							// next-page address.
							i = i + 6;
							while ((i < tbChar.Length) && (tbChar[i] != '"')) {
								strvaleur = strvaleur + tbChar[i];
								i = i + 1;
							}
							// Decodes the HTML entity so that query-string separators are stored
							// as a literal "&".
							strvaleur = strvaleur.Replace("&amp;", "&");
						}
					}
                    Microsoft.Win32.RegistryKey rk2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Codesubkey3, true);
                    if (rk2 == null) {
                        rk2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey3);
                    }
                    rk2.SetValue("NextPageAdress", strvaleur, Microsoft.Win32.RegistryValueKind.String);
					rk2.Close();
					IsPageSuivanteRetrieve = true;
				}
            }


			// Record pass: every line up to and including the end-of-reading marker is tested
			// against the tag checks below, in the order shown. The first matching else-if branch
			// wins, and the count check runs independently of them.
			if (IsTagdebutLectureFiche(tmpFilename) == true) {
				//  Recherche sauvegarde des pages blanches.
				while ((!sr.EndOfStream) && (IsTagFinLecture(strLigne) == false)) {
					strLigne = sr.ReadLine();

					// Here the header pass values are increased rather than replaced. The registry
					// key is created even when the text is not numeric, but then nothing is
					// written to it.
					if (IsTagnbResultatAfficher(strLigne) == true) {

						char[] tbChar = new char[strLigne.Length];
						tbChar = strLigne.ToCharArray();
						i = strLigne.IndexOf("<STRONG>");
						i = i + 8;
						strvaleur = "";
						while ((i < tbChar.Length) && (tbChar[i] != '<')) {
							strvaleur = strvaleur + tbChar[i];
							i = i + 1;
						}
                        Microsoft.Win32.RegistryKey rk3 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Codesubkey4, true);
                        if (rk3 == null) {
                            rk3 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey4);
                        }
                        if (IsNumericValue(strvaleur.Trim()) == true) {
							// Example: a header pass value of 20 and a value of 15 found here
							// leave "35" in NbResultValue.
							tbValeurResult[0] = tbValeurResult[0] + int.Parse(strvaleur.Trim());
                            rk3.SetValue("NbResultValue", tbValeurResult[0].ToString(), Microsoft.Win32.RegistryValueKind.String);
						}
						rk3.Close();

						j = strLigne.IndexOf("à");
						j = j + 2;
						strRecordname = "";
						while ((j < tbChar.Length) && (tbChar[j] != '<')) {
							strRecordname = strRecordname + tbChar[j];
							j = j + 1;
						}
                        Microsoft.Win32.RegistryKey rk4 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Codesubkey5, true);
                        if (rk4 == null) {
                            rk4 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey5);
                        }
                        if (IsNumericValue(strRecordname.Trim()) == true) {
							tbValeurResult[1] = tbValeurResult[1] + int.Parse(strRecordname.Trim());
							rk4.SetValue("NbResultInPage", tbValeurResult[1].ToString(), Microsoft.Win32.RegistryValueKind.String);
						}
						rk4.Close();
					}


					// A name line starts a new record. It replaces slot 0 but does not clear the
					// other slots, which are cleared only when a record is written.
					if (IsTagRecordName(strLigne) == true) {
						j = strLigne.IndexOf("</A>");
						// Cuts the line just after its first "</A>", so retourneChamps returns the
						// last text run before that closing tag. This run is the anchor text.
						strRecordname = strLigne.Substring(0, (j + 4));
						char[] tbChar = new char[strRecordname.Length];
						tbChar = strRecordname.ToCharArray();
						tbFields[0] = "";
						tbFields[0] = retourneChamps(tbChar);
						strAdrFulllValue = "";
						//  Chercher s"il existe un site associé
						j = strLigne.IndexOf("href");
						// Adding 6 skips `href="`. Text up to the next quote is taken as a
						// candidate web address.
						if (j > -1) {
							tbChar = new char[strLigne.Length];
							tbChar = strLigne.ToCharArray();
							j = j + 6;
							while ((j < tbChar.Length) && (tbChar[j] != '"')) {
								strAdrFulllValue = strAdrFulllValue + tbChar[j];
								j = j + 1;
							}


							// Internal links are dropped. A value is kept only if it contains
							// "www" or "http", and a later match overwrites slot 13.
							if (strAdrFulllValue.Contains("www") || strAdrFulllValue.Contains("http")) {
								tbFields[13] = strAdrFulllValue;
							}
						}


					} else if ((IsTagSecondRecordName(strLigne) == true) && (string.IsNullOrEmpty(tbFields[0]) == false)) {
						// A secondary name is appended in parentheses, but only once a primary
						// name exists. For example, "Martin" plus "Jean" gives "Martin (Jean)".
						string strAutreCol = "";
						char[] tbChar = new char[strLigne.Length];
						tbChar = strLigne.ToCharArray();
						strAutreCol = retourneChamps(tbChar);
						tbFields[0] = tbFields[0] + " (" + strAutreCol + ")";
					} else if (IsTagSiteWeb(strLigne) == true) {
						//  Récupérer le site.
						strAdrFulllValue = "";
						// Uses the same href extraction and the same "www"/"http" filter as the
						// name line, and can overwrite an address taken from there.
						j = strLigne.IndexOf("href");
						if (j > -1) {
							char[] tbChar = new char[strLigne.Length];
							tbChar = strLigne.ToCharArray();
							j = j + 6;
							while ((j < tbChar.Length) && (tbChar[j] != '"')) {
								strAdrFulllValue = strAdrFulllValue + tbChar[j];
								j = j + 1;
							}

							if (strAdrFulllValue.Contains("www") || strAdrFulllValue.Contains("http")) {
								tbFields[13] = strAdrFulllValue;
							}
						}
					} else if ((IsTagAdress(strLigne) == true) && (IsFiche == false)) {
						// Only the first address line per record is parsed. IsFiche is set at the
						// end of this branch and cleared only when the record is written.
						strvaleur = "";
						string strAdrValue = "";
						int tmpindx = 0;
						bool IsAdrnum = false;

						// In this layout the address sits on the following line. That line is
						// consumed here, so it never reaches the other tag tests.
						if (strLigne.Contains("class=localisationBlock>")) {
							//  Récupérer adress  nouvelle 
							strLigne = sr.ReadLine();
							j = strLigne.IndexOf("<BR>");

							if (j > 0) {
								strAdrValue = strLigne.Substring(0, (j + 4));
								char[] tbChar = new char[strAdrValue.Length];
								tbChar = strAdrValue.ToCharArray();
								tbFields[1] = retourneChamps(tbChar).Replace("&nbsp;", " ");
								strAdrValue = strLigne.Substring(j);
								tbChar = new char[strAdrValue.Length];
								tbChar = strAdrValue.ToCharArray();
								strvaleur = retourneChamps(tbChar).Replace("&nbsp;", " ");
								// Splitting on single spaces keeps empty tokens. Each empty token
								// fails IsNumericValue and adds a lone space to slot 3.
								string[] tbZipCode = strvaleur.Split(" ".ToCharArray());
								tmpindx = 0;
								while (tmpindx < tbZipCode.Length) {
									// Only the first five-digit token is kept in slot 2. Every
									// other token, including later five-digit ones, is appended to
									// slot 3.
									if ((IsNumericValue(tbZipCode[tmpindx])) && (tbZipCode[tmpindx].Length == 5)) {
										if (string.IsNullOrEmpty(tbFields[2])) {
											tbFields[2] = tbZipCode[tmpindx];
										}
									} else {
										tbFields[3] = tbFields[3] + tbZipCode[tmpindx] + " ";
									}
									tmpindx = tmpindx + 1;
								}
							} else {
								// Without "<BR>", tokens before the first five-digit token go to
								// the street and tokens after it go to slot 3.
								char[] tbChar = new char[strLigne.Length];
								tbChar = strLigne.ToCharArray();
								strvaleur = retourneChamps(tbChar);
								string[] tbZipCode = strvaleur.Split(" ".ToCharArray());
								tmpindx = 0;
								while (tmpindx < tbZipCode.Length) {
									// A second five-digit token folds the previous token and words
									// into the street. For "BP 12 75001 Cedex 75002 Paris", slot 1
									// becomes "BP 12 75001 Cedex ", slot 2 becomes "75002", and
									// slot 3 becomes "Paris ".
									if ((IsNumericValue(tbZipCode[tmpindx])) && (tbZipCode[tmpindx].Length == 5)) {
										if (string.IsNullOrEmpty(tbFields[2])) {
											tbFields[2] = tbZipCode[tmpindx];
										} else {
											tbFields[1] = tbFields[1] + tbFields[2] + " " + tbFields[3];
											tbFields[2] = tbZipCode[tmpindx];
											tbFields[3] = "";
										}
										IsAdrnum = true;
									} else if (IsAdrnum == false) {
										tbFields[1] = tbFields[1] + tbZipCode[tmpindx] + " ";
									} else {
										tbFields[3] = tbFields[3] + tbZipCode[tmpindx] + " ";
									}
									tmpindx = tmpindx + 1;
								}
							}
						} else {
							//scanner l'adresse ancienne, se terminant par <BR>
							char[] tbChar;
							// In this layout the e-mail can follow the address on the same line. j
							// > 0 means a marker at column 0 is treated as absent.
							j = strLigne.IndexOf("<BR>Mail");
							if (j > 0) {
								string strMail = strLigne.Substring(j);
								tbChar = new char[strMail.Length];
								tbChar = strMail.ToCharArray();
								tbFields[9] = retourneChamps(tbChar);

								// The extracted e-mail text is discarded unless it contains "@",
								// which leaves slot 9 open for a later contact line.
								if (!(tbFields[9].Contains("@"))) {
									tbFields[9] = "";
								}

								// The kept prefix includes the "<BR>" so that retourneChamps has a
								// tag to scan back from. Its last text run is the address.
								strAdrValue = strLigne.Substring(0, (j + 4));
								tbChar = new char[strAdrValue.Length];
								tbChar = strAdrValue.ToCharArray();
							} else {
								tbChar = new char[strLigne.Length];
								tbChar = strLigne.ToCharArray();
							}
							strvaleur = retourneChamps(tbChar);
							// Unlike the split in the other layout, empty entries are removed
							// here, so repeated spaces do not add blank words.
							string[] tbZipCode = strvaleur.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

							tmpindx = 0;
							while (tmpindx < tbZipCode.Length) {
								if ((IsNumericValue(tbZipCode[tmpindx])) && (tbZipCode[tmpindx].Length == 5)) {
									if (string.IsNullOrEmpty(tbFields[2])) {
										tbFields[2] = tbZipCode[tmpindx];
									} else {
										tbFields[1] = tbFields[1] + tbFields[2] + " " + tbFields[3];
										tbFields[2] = tbZipCode[tmpindx];
										tbFields[3] = "";
									}
									IsAdrnum = true;
								} else if (IsAdrnum == false) {
									tbFields[1] = tbFields[1] + tbZipCode[tmpindx] + " ";
								} else {
									tbFields[3] = tbFields[3] + tbZipCode[tmpindx] + " ";
								}
								tmpindx = tmpindx + 1;
							}

							// Text up to "</STRONG>" (+9 covers the tag)
							// is put in front of the street as a leading label.
							if (!(string.IsNullOrEmpty(tbFields[1]))) {
								// Only applied when a street was found. If "</STRONG>" is absent
								// or at column 0, the street is left without the label.
								tmpindx = strLigne.IndexOf("</STRONG>");
								if (tmpindx > 0) {
									tmpindx = tmpindx + 9;
									strAdrValue = strLigne.Substring(0, tmpindx);
									tbChar.Initialize();
									tbChar = strAdrValue.ToCharArray();
									tbFields[1] = retourneChamps(tbChar) + " " + tbFields[1];
								}
							}
						}
						//  fin récupération des adress
						IsFiche = true;
					} else if (IsTagCoordonnees(strLigne) == true) {
                        //  Coordonnées portables
                        strAdrFulllValue = "";
						// Null at end of stream is mapped to "" so that the tag tests and
						// ToCharArray never see null.
						strLigne = sr.ReadLine() ?? "";
						char[] tbChar = strLigne.ToCharArray();
						// Reads on until the end-of-contacts marker or the end of the stream.
						while ((IsTagEndCoordonnees(strLigne) == false) && ((strLigne.Length > 0) || (!sr.EndOfStream))) {
							// A line is classified once, in this order: mobile, phone, fax,
							// e-mail. A line that matches both the mobile and phone lists counts
							// as mobile.
							if (IsTagMobile(strLigne) == true) {
								//  mobile
								strAdrFulllValue = retourneChamps(tbChar);
								// IsNumericValue ignores spaces, but the stored value keeps them.
								// "06 12 34 56 78" passes and is stored as shown. Only the first
								// numeric mobile is kept.
								if (tbFields[7].Equals("") && IsNumericValue(strAdrFulllValue)) {
									tbFields[7] = strAdrFulllValue;
								}
							} else if (IsTagTel(strLigne) == true) {
								//  téléphone
								strAdrFulllValue = retourneChamps(tbChar);
								// The first numeric phone fills slot 5 and the second fills slot
								// 6. Any further phones are dropped.
								if ((tbFields[5].ToString() == "") && IsNumericValue(strAdrFulllValue)) {
									tbFields[5] = strAdrFulllValue;
								} else if (tbFields[6].Equals("") && IsNumericValue(strAdrFulllValue)) {
									tbFields[6] = strAdrFulllValue;
								}
							} else if (IsTagFax(strLigne) == true) {
								//  fax
								strAdrFulllValue = retourneChamps(tbChar);
								if (tbFields[8].Equals("") && IsNumericValue(strAdrFulllValue)) {
									tbFields[8] = strAdrFulllValue;
								}
							} else if ((IsTagEmail(strLigne) == true) && strLigne.Contains("@") && tbFields[9].Equals("")) {
								//  email
								tbChar = new char[strLigne.Length];
								tbChar = strLigne.ToCharArray();
								tbFields[9] = retourneChamps(tbChar);
							}

							tbChar.Initialize();
							// The loop ends on the end-of-contacts marker or on an empty line at
							// end of stream. The line that ends it is not passed to the other tag
							// tests; the outer loop reads the next line.
							strLigne = sr.ReadLine() ?? "";
							tbChar = strLigne.ToCharArray();
						}
					} else if (IsTagCoordTele(strLigne) == true) {
						// A phone block on one line. When a "<SPAN class=bpInscPfx" tag is
						// present, the text before it holds plain numbers and the text after it
						// holds labelled ones.
						strAdrFulllValue = "";
						string strAdrValue7 = "";
						string strAdrValue = "";
						//  Coordonnées téléphonique.
						if (strLigne.Contains("<SPAN class=bpInscPfx")) {
							// The closing "</DIV>" is appended so that the last segment after the
							// final "<BR>" still ends in a tag for retourneChamps to scan back
							// from.
							if (strLigne.EndsWith("</DIV>") == false) {
								strLigne = strLigne + "</DIV>";
							}
							// i marks where the prefixed part starts. strAdrFulllValue temporarily
							// holds everything before it.
							i = strLigne.IndexOf("<SPAN class=bpInscPfx");
							strAdrFulllValue = strLigne.Substring(0, i);

							// With a "<BR" inside the plain part, the text before it is taken as
							// the first phone and the text between it and the span as the second.
							// Each is used only if numeric and the slot is still empty.
							j = strAdrFulllValue.IndexOf("<BR");
							if (j > 0) {
								strAdrValue = strLigne.Substring(0, (j + 4));
								char[] tbChar = new char[strAdrValue.Length];
								tbChar = strAdrValue.ToCharArray();
								strAdrFulllValue = retourneChamps(tbChar);
								if (tbFields[5].Equals("") && IsNumericValue(strAdrFulllValue)) {
									tbFields[5] = strAdrFulllValue;
								}

								// Length i - j runs from the "<BR" up to the span. retourneChamps
								// reads the last text run in that range.
								strAdrValue = strLigne.Substring(j, i - j);
								tbChar = new char[strAdrValue.Length];
								tbChar = strAdrValue.ToCharArray();
								strAdrFulllValue = retourneChamps(tbChar);
								if (tbFields[6].Equals("") && IsNumericValue(strAdrFulllValue)) {
									tbFields[6] = strAdrFulllValue;
								}
							} else {
								// Without a "<BR>" the whole plain part is one value. It is not
								// checked for digits here, and it goes to slot 6 only if it
								// differs from slot 5.
								char[] tbChar = new char[strAdrFulllValue.Length];
								tbChar = strAdrFulllValue.ToCharArray();
								strAdrFulllValue = retourneChamps(tbChar);
								if (string.IsNullOrEmpty(strAdrFulllValue) == false) {
									if (tbFields[5].Equals("")) {
										tbFields[5] = strAdrFulllValue;
									} else if (tbFields[6].Equals("") && !(tbFields[5].Equals(strAdrFulllValue))) {
										tbFields[6] = strAdrFulllValue;
									}
								}
							}

							// Splits the prefixed part at each "<BR>", keeping each "<BR>" with
							// the text before it. Each piece is classified as fax, then mobile,
							// then plain numeric phone.
							strLigne = strLigne.Substring(i);
							j = strLigne.IndexOf("<BR>");
							while (j > 0) {
								j = j + 4;
								strAdrValue = strLigne.Substring(0, j);
								char[] tbChar = new char[strAdrValue.Length];
								tbChar = strAdrValue.ToCharArray();
								strAdrValue7 = retourneChamps(tbChar);

								// The tag test runs on the raw piece, including markup, while the
								// value stored is the extracted text. An empty fax or mobile value
								// can therefore fill its slot.
								if (IsTagFax(strAdrValue) == true) {
									if (tbFields[8].Equals("")) {
										tbFields[8] = strAdrValue7;
									}
								} else if (IsTagMobile(strAdrValue) == true) {
									if (tbFields[7].Equals("")) {
										tbFields[7] = strAdrValue7;
									}
								} else if ((string.IsNullOrEmpty(strAdrValue7) == false) && IsNumericValue(strAdrValue7)) {
									if (tbFields[5].Equals("")) {
										tbFields[5] = strAdrValue7;
									} else if (tbFields[6].Equals("") && !(tbFields[5].Equals(strAdrValue7))) {
										tbFields[6] = strAdrValue7;
									}
								}

								strLigne = strLigne.Substring(j);
								j = strLigne.IndexOf("<BR>");
							}

							// Whatever follows the last "<BR>" is classified by the same rules as
							// the pieces in the loop.
							char[] tbChar7 = new char[strLigne.Length];
							tbChar7 = strLigne.ToCharArray();
							strAdrValue7 = retourneChamps(tbChar7);

							if (IsTagFax(strLigne) == true) {
								if (tbFields[8].Equals("")) {
									tbFields[8] = strAdrValue7;
								}
							} else if (IsTagMobile(strLigne) == true) {
								if (tbFields[7].Equals("")) {
									tbFields[7] = strAdrValue7;
								}
							} else if ((string.IsNullOrEmpty(strAdrValue7) == false) && IsNumericValue(strAdrValue7)) {
								if (tbFields[5].Equals("")) {
									tbFields[5] = strAdrValue7;
								} else if (tbFields[6].Equals("") && !(tbFields[5].Equals(strAdrValue7))) {
									tbFields[6] = strAdrValue7;
								}
							}
						} else {
							// Without the span, text before the first "<BR" fills slot 5 and text
							// after it fills slot 6, each only if empty. Neither value is checked
							// for digits.
							j = strLigne.IndexOf("<BR");
							if (j > 0) {
								//le numéro est mis à jour,sans éffacer les anciennes valeurs.
								strAdrValue = strLigne.Substring(0, (j + 4));

								char[] tbChar = new char[strAdrValue.Length];
								tbChar = strAdrValue.ToCharArray();
								if (tbFields[5].Equals("")) {
									tbFields[5] = retourneChamps(tbChar);
								}

								strAdrValue = strLigne.Substring(j);
								tbChar = new char[strAdrValue.Length];
								tbChar = strAdrValue.ToCharArray();
								if (tbFields[6].Equals("")) {
									tbFields[6] = retourneChamps(tbChar);
								}
							} else {
								// A single value is accepted only if numeric. It goes to slot 6
								// only when slot 5 is taken by a different number.
								char[] tbChar = new char[strLigne.Length];
								tbChar = strLigne.ToCharArray();
								strAdrFulllValue = retourneChamps(tbChar);
								if ((string.IsNullOrEmpty(strAdrFulllValue) == false) && IsNumericValue(strAdrFulllValue)) {
									if (tbFields[5].Equals("")) {
										tbFields[5] = strAdrFulllValue;
									} else if (tbFields[6].Equals("") && !(tbFields[5].Equals(strAdrFulllValue))) {
										tbFields[6] = strAdrFulllValue;
									}
								}
							}
						}
					} else if (IsTagAnnonce(strLigne) == true) {
						//  Coordonnées annonceur.
						strRecordname = "";
						// Only the text before the first "<BR>" (tag kept) is used, so later lines
						// of the advertiser block are cut off.
						j = strLigne.IndexOf("<BR>");
						if (j > -1) {
							strLigne = strLigne.Substring(0, j + 4);
						}
						char[] tbChar = new char[strLigne.Length];
						tbChar = strLigne.ToCharArray();
						strRecordname = retourneChamps(tbChar);
						tbFields[14] = strRecordname.Replace("&nbsp;", " ").Replace("&amp;", "&");
					} else if (IsTagEndFiche(strLigne) == true) {
						// A record is written only when it has a name. Without one, its fields and
						// IsFiche stay set and carry into the next record.
						if (string.IsNullOrEmpty(tbFields[0]) == false) {
							tbFields[4] = "France";
							// One line per record: 15 columns separated by "#$" and ended by CRLF.
							// Slots 10 to 12 appear as empty columns, and slot 4 is always
							// "France".
							sw.Write(tbFields[0] + "#$" + tbFields[1] + "#$" + tbFields[2] + "#$" + tbFields[3] + "#$" + tbFields[4] + "#$" + tbFields[5] + "#$" + tbFields[6] + "#$" + tbFields[7] + "#$" + tbFields[8] + "#$" + tbFields[9] + "#$#$#$#$" + tbFields[13] + "#$" + tbFields[14] + "\r\n");
							// Slot 0 is not cleared. It keeps the last name until the next name
							// line replaces it, and a second end marker without a new name would
							// write the same name again.
							tbFields[1] = "";
							tbFields[2] = "";
							tbFields[3] = "";
							tbFields[4] = "";
							tbFields[5] = "";
							tbFields[6] = "";
							tbFields[7] = "";
							tbFields[8] = "";
							tbFields[9] = "";
							tbFields[13] = "";
							tbFields[14] = "";

							IsFiche = false;
						}
					}
				}




				//  Se déplacer à la fin de pageBlanches
				if (IsTagFinLecture(strLigne) == true) {
					//  Déplacer à la prochaine ligne
					strLigne = sr.ReadLine();
					// olderLine always trails strLigne by one line. After the loop it holds the
					// line just before the next-page link, which the last-page fallback reads.
					string olderLine = strLigne;
					// Paging pass: scans until the next-page link or end of stream, storing the
					// last page number, the current page number and the page context.
					while (!(sr.EndOfStream) && (IsTagPageSuivante(strLigne) == false)) {
						//  Scan du num page en cours
						if (IsTagLastPage(strLigne) == true) {
							// Both markers must be past column 0. The slice from "<SPAN" keeps one
							// character of "</SPAN>", and the text between the first ">" and the
							// next "<" is the number.
							i = strLigne.IndexOf("<SPAN");
							j = strLigne.IndexOf("</SPAN>");
							if ((j > 0) && (i > 0)) {
								strLigne = strLigne.Substring(i, (j - i + 1));
								i = strLigne.IndexOf(">");
								strRecordname = "";
								if (i > 0) {
									i = i + 1;
									while ((i < strLigne.Length) && (strLigne[i] != '<')) {
										strRecordname = strRecordname + strLigne[i];
										i = i + 1;
									}
								}
								strRecordname = strRecordname.Trim();
								if ((string.IsNullOrEmpty(strRecordname) == false) && (IsNumericValue(strRecordname.Trim()) == true)) {
                                    // CreateSubKey opens the key if it exists, so no separate open
                                    // attempt is needed. A non-numeric value is not stored.
                                    Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey1);
                                    rk.SetValue("LastPageNumber", strRecordname, Microsoft.Win32.RegistryValueKind.String);
									rk.Close();
								}
							}
						} else if (IsTagCurrentPageNumber(strLigne) == true) {
							// Adding 6 skips "<SPAN>". The text up to "</SPAN>" must be numeric,
							// ignoring spaces, to be saved as CurrentPageNumber.
							j = strLigne.IndexOf("</SPAN>");
							i = strLigne.IndexOf("<SPAN>");
							if ((j > 0) && (i > 0)) {
								i = i + 6;
								strRecordname = strLigne.Substring(i, (j - i));
								if ((string.IsNullOrEmpty(strRecordname) == false) && (IsNumericValue(strRecordname.Trim()) == true)) {
                                    Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(subKey);
                                    rk.SetValue("CurrentPageNumber", strRecordname, Microsoft.Win32.RegistryValueKind.String);
									rk.Close();
								}
							}

							// The line after the current page number is consumed here and stored
							// as the page context. It is therefore never tested as a last-page or
							// next-page line.
							strLigne = sr.ReadLine();
							strLigne = strLigne.Replace("&amp;", "&");
							// The context starts at the first "&" and runs to the next quote, with
							// the "&" included. For `href="r?p=2&ctx=ab"` the stored value is
							// "&ctx=ab", and it is "" when "&" is absent or at column 0.
							j = strLigne.IndexOf("&");
							strRecordname = "";
							if (j > 0) {
								while ((j < strLigne.Length) && (strLigne[j] != '"')) {
									strRecordname = strRecordname + strLigne[j];
									j = j + 1;
								}
							}
							strRecordname = strRecordname.Trim();
                            Microsoft.Win32.RegistryKey rk2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey2);
                            rk2.SetValue("PageContext", strRecordname, Microsoft.Win32.RegistryValueKind.String);
							rk2.Close();
						}
						olderLine = strLigne;
						strLigne = sr.ReadLine();
                    }

					//  Fin du parcourt,Next page passe
					if (strLigne != null && IsTagPageSuivante(strLigne) == true) {
						//  Savegarde context page suivante
						strLigne = strLigne.Replace("&amp;", "&");
						// Same extraction as above, applied to the next-page link. It overwrites
						// any context saved while scanning.
						j = strLigne.IndexOf("&");
						strRecordname = "";
						if (j > 0) {
							while ((j < strLigne.Length) && (strLigne[j] != '"')) {
								strRecordname = strRecordname + strLigne[j];
								j = j + 1;
							}
						}
						strRecordname = strRecordname.Trim();
                        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey2);
                        rk.SetValue("PageContext", strRecordname, Microsoft.Win32.RegistryValueKind.String);
						rk.Close();

						//   Cas de la dernière page ( sans page <,>, recherche du numéro dernière page sur lien suivant)
						j = olderLine.IndexOf("<SPAN");
						// Reads the number in the first span of the line before the next-page
						// link, and saves it as LastPageNumber when it is numeric.
						i = olderLine.IndexOf("</SPAN>");
						if ((j > 0) && (i > 0)) {
							olderLine = olderLine.Substring(j, (i - j + 1));
							//  valeur entre >
							j = olderLine.IndexOf(">");
							strRecordname = "";
							if (j > 0) {
								j = j + 1;
								while ((j < olderLine.Length) && (olderLine[j] != '<')) {
									strRecordname = strRecordname + olderLine[j];
									j = j + 1;
								}
							}
							strRecordname = strRecordname.Trim();
							if ((string.IsNullOrEmpty(strRecordname) == false) && (IsNumericValue(strRecordname.Trim()) == true)) {
                                Microsoft.Win32.RegistryKey rk3 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Codesubkey1);
                                rk3.SetValue("LastPageNumber", strRecordname, Microsoft.Win32.RegistryValueKind.String);
								rk3.Close();
							}
						}
					}
				}
				// Reached once the start marker was seen, whether or not the end-of-reading marker
				// or a next-page link was found.
				functionReturnValue = true;
			}

		} finally {
			// Writers are closed before readers. Closing sw flushes buffered records to fss before
			// the file stream itself is closed.
			sw.Close();
			fss.Close();
			sr.Close();
			fs.Close();
		}

		return functionReturnValue;
	}

        /// <summary>
        /// Every IsTag helper follows the same scheme: it walks its gvar list until the first empty
        /// entry and returns true as soon as the line contains one of the entries. A list whose
        /// first entry is empty always yields false.
        /// </summary>
        private bool IsTagCurrentPageNumber(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagPageCourante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagPageCourante[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        /// <summary>
        /// Matches lines that carry the last page number in the paging block.
        /// </summary>
        private bool IsTagLastPage(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagLastPage[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagLastPage[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        /// <summary>
        /// Used by all three passes: it stops the paging pass and marks the link whose context and
        /// address are stored.
        /// </summary>
        private bool IsTagPageSuivante(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagPageSuivante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagPageSuivante[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        /// <summary>
        /// Matches single-line phone blocks, which are parsed by splitting on "&lt;BR&gt;" and the
        /// prefix span.
        /// </summary>
        private bool IsTagCoordTele(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagCoordTel[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagCoordTel[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagSiteWeb(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagStieweb[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagStieweb[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        /// <summary>
        /// Scans the same TagMobile list as IsTagMobile, so the two give identical results.
        /// </summary>
        private bool IsTagMobilePhone(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagMobile[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagMobile[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        /// <summary>
        /// Ends the record pass. An empty string never matches a non-empty tag, so the record loop
        /// is entered on its initial "" value.
        /// </summary>
        private bool IsTagFinLecture(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagFinLect[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagFinLect[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagnbResultatAfficher(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagnbResultatAfficher[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagnbResultatAfficher[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagEndPageSuivante(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagEndPageSuivante[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagEndPageSuivante[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        /// <summary>
        /// Ends the header pass and starts the record pass. Its result decides the method's return
        /// value.
        /// </summary>
        private bool IsTagdebutLectureFiche(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagdebutLectureFiche[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagdebutLectureFiche[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagReponseLocalite(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagReponseLocalite[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagReponseLocalite[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagRecordName(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagRecordName[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagRecordName[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagSecondRecordName(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagSecondRecordName[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagSecondRecordName[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagAdress(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagAdress[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagAdress[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagAnnonce(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagAnnonce[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagAnnonce[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagCoordonnees(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagCoordonnees[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagCoordonnees[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagEndCoordonnees(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagEndCoordonnees[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagEndCoordonnees[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagEmail(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagEmail[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagEmail[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagFax(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagFax[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagFax[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagTel(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagTel[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagTel[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagMobile(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagMobile[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagMobile[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        private bool IsTagEndFiche(string str)
        {
            bool bRep = false;

            for (int i = 0; !gvar.TagEndFiche[i].Equals(""); i++)
            {
                if (str.Contains(gvar.TagEndFiche[i]))
                {
                    bRep = true;
                    break;
                }
            }

            return bRep;
        }
        /// <summary>
        /// Returns true when the value, with every space removed, is non-empty and made only of
        /// ASCII digits 0 to 9. "01 23 45" gives true, while "+33", "-5" and "   " give false.
        /// </summary>
        private bool IsNumericValue(string Strvalue)
        {
            bool bRep = true;
            if(string.IsNullOrEmpty(Strvalue.Trim())){
                return false;
            }
            // Only the space character is removed. A tab or non-breaking space left in the text
            // makes the value non-numeric.
            Strvalue = Strvalue.Replace(" ", "");
            char[] tbValue = new char[Strvalue.Length];
            tbValue = Strvalue.ToCharArray();
            for (int pos = 0; pos < Strvalue.Length; pos++)
            {
                if ((tbValue[pos] < '0') || (tbValue[pos] > '9'))
                {
                    bRep = false;
                    break;
                }
            }

            return bRep;
        }
        /// <summary>
        /// Returns the last run of text between a '&gt;' and a following '&lt;' in the line,
        /// trimmed. For "&lt;TD&gt;01 23 45&lt;/TD&gt;" it returns "01 23 45".
        /// </summary>
        private string retourneChamps(char[] varLigne)
        {
                //  de la fin vers le début, rechercher < et >, prend les derniers caractères au maximum pour les mettre dans un tableau de 128 caractères.
            //  le tableau sera mit dans une chaine de caractères avant le retour, avec le test des reliquats ( caractères restants du tableau, mal rangés)
            
            if (varLigne.Length == 0)
            {
                // An empty array returns "" before any indexing.
                return "";
            }
            // The scan starts from the last character. lastv is the character at pos, and lastt is
            // the one just before it at pos2.
            int pos = varLigne.Length - 1;
			int pos2 = pos - 1;
			char lastv = varLigne[pos];
			char lastt = varLigne[pos];
			bool isFirstPass = true;
			char[] tbvalue = new char[128];

			// Walks backwards past at least one '>'. It stops on a '<' whose preceding two
			// characters are not '>', which is the end of a text run of two or more characters. A
			// one-character run such as ">x<" is passed over.
			while ((pos2 > 0) && ((lastt == '>') || (lastv != '<') || (varLigne[pos2 - 1] == '>') || isFirstPass)) {
                if ((lastv == '>'))
                {
                    if (isFirstPass)
                    {
                        isFirstPass = false;
                    }
                }
                pos = pos2;
				pos2 = pos2 - 1;
				lastv = varLigne[pos];
				lastt = varLigne[pos2];
			}

			// If the walk ran down to the start of the array without finding such a '<', nothing
			// is copied and the result is "".
			if ((pos2 > 0) && !(lastt == '>') && (lastv == '<') && !(varLigne[pos2 - 1] == '>')) {
				int localpos = 127;

				// Copies the run right to left into the end of the 128-slot buffer until the
				// opening '>' is reached. Longer runs keep only their last 128 characters, and
				// index 0 of the line is never copied.
				while (pos2 > 0 && !(lastt == '>') && localpos >= 0) {
					tbvalue[localpos] = lastt;
					pos2 = pos2 - 1;
					lastt = varLigne[pos2];
					localpos = localpos - 1;
				}
			}

			//  Suppression des cases vides en début de tableau
			int cpt = 0;
			// Unused buffer slots still hold '\0'. Skipping them leaves only the copied
			// characters, already in left-to-right order.
			while ((cpt < tbvalue.Length) && (tbvalue[cpt] == 0)) {
				cpt = cpt + 1;
			}

			//  Ramener les caractères en début de chaîne, sans le point de tête

			string strvalue = "";
			for (int nbpos = cpt; nbpos < tbvalue.Length; nbpos++) {
				strvalue = strvalue + tbvalue[nbpos];
			}
			// A single leading '.' is dropped before trimming, so ". Paris" is returned as
			// "Paris".
			if (!(string.IsNullOrEmpty(strvalue))) {
				char tmpchar = char.Parse(strvalue.Substring(0, 1));
				if (tmpchar.Equals('.')) {
					strvalue = strvalue.Remove(0, 1);
				}
			}

			return strvalue.Trim();
            
		}
    }
}
