/*
 * Runs a quick find over the rows of a contact ListView owned by another form, selecting one
 * matching row at a time and scrolling it into view. A click on the next or previous button checks
 * the inputs and maps the chosen field label to an internal key. It then hands off to a forward or
 * backward scan that picks a sub-item column from that key and tests it for equality or
 * containment. The two scans share the static cursors j and k, and each one resets the other after
 * it runs, so switching direction resumes next to the last match. When a scan runs past either end
 * of the list it reselects the last match and shows an end-of-search message, and closing the form
 * reports back to the object given as classeMenu.
 */
using System;
using System.Windows.Forms;
using WEBCONTACT.Properties;

namespace WEBCONTACT
{
    public class frmRechRapid : Form
    {
        /// <summary>
        /// Forward cursor: the row index where the next forward scan starts. A forward or backward
        /// match at row n sets it to n + 1, and a backward scan that finds nothing sets it to 0 so
        /// the next forward scan restarts at the top. Being static, it is shared by every instance
        /// of the dialog and keeps its value after the dialog closes, so reopening the dialog
        /// resumes where the last search stopped.
        /// </summary>
        public static int j;
        /// <summary>
        /// Backward cursor: the row index where the next backward scan starts. Every forward scan
        /// ends by setting it to j - 2, one row above the latest match, and a backward match at row
        /// n sets it to n - 1. It can go negative, in which case a backward scan checks no row and
        /// goes straight to its end-of-search handling. It is static like j, so it is shared and
        /// persists between openings.
        /// </summary>
        public static int k;
        /// <summary>
        /// The caller's list view; the scans select, scroll and focus rows directly in it, so every
        /// effect appears on the main form's list.
        /// </summary>
        private ListView lst;
        /// <summary>
        /// Object supplied by the caller as classeMenu, kept only so it can be cast to Menu when
        /// the form closes.
        /// </summary>
        private object men;
        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Comparison type. Both scans compare its text against "Contient ce texte", and any other
        /// text, here "Egal à", selects the equality test.
        /// </summary>
        private ComboBox cmbcomp;
        private Label lbladr;
        private Label label1;
        /// <summary>
        /// Field label picked by the user; RetouneChamp turns it into the key that the scan
        /// switches understand.
        /// </summary>
        private ComboBox cmbchamp;
        private GroupBox groupBox2;
        private Button btn_suivt;
        /// <summary>
        /// Starts disabled in InitializeComponent and is enabled only by a successful forward
        /// match, so a backward search is possible only after at least one forward hit in this
        /// dialog instance.
        /// </summary>
        private Button btn_preced;
        private Label label3;
        /// <summary>
        /// Search text; both buttons refuse an empty value before either scan runs.
        /// </summary>
        private TextBox txtrecher;
        private Button btn_annuler;

        /// <summary>
        /// Takes the list by ref but stores only its reference, so if the caller later reassigns
        /// its own variable, this form does not see the change.
        /// </summary>
        public frmRechRapid(ref ListView lv, object classeMenu)
        {
            this.InitializeComponent();
            this.lst = new ListView();
            // lst now refers to the same control as the caller's variable, not to a copy, because
            // ListView is a reference type.
            this.lst = lv;
            this.men = classeMenu;
        }

        /// <summary>
        /// Runs once when the form is loaded, before it is shown.
        /// </summary>
        private void frmRechRapid_Load(object sender, EventArgs e)
        {
            // Fills the field list with display labels whose order matches the sub-item columns 0
            // to 10 used by the scans.
            remplirCombobox(this.cmbchamp);
            // Preselects "Contient ce texte", the first item added in InitializeComponent, so
            // cmbcomp always has text and a containment search is the default.
            this.cmbcomp.SelectedIndex = 0;
        }

        /// <summary>
        /// Scans rows forward from j for the first row whose chosen column matches rubriq, selects
        /// it, scrolls it near the top and moves the cursors past it. rubriq is the search text,
        /// champ an internal key from RetouneChamp, and typComp the comparison text. Example: with
        /// j = 0 and matches at rows 3 and 9, the first call selects row 3 and leaves j = 4, k = 2.
        /// The second selects row 9 with j = 10, k = 8. A third finds nothing, reselects row 9,
        /// shows the end message and keeps j = 10.
        /// </summary>
        private void trouverEnrgSuivt(string rubriq, string champ, string typComp, ref ListView lstv)
        {
            // Clears every selection first, so at most the one row chosen below stays selected; an
            // unknown key returns with nothing selected.
            this.deselectionner(lstv);
            // Shared loop index. After the switch it shows whether the scan ran off the end (at or
            // past the row count) or stopped on a match. Every case assigns it and the default
            // branch returns, so it is always set when it is read.
            int num3;
            // Each key selects one sub-item column: Nom 0, Adresse 1, codepostal 2, Ville 3,
            // Telephone1 4, Telephone2 5, Mobile 6, Telecopie 7, Email 8, Siteweb 9, Annonce 10.
            switch (champ)
            {
                // Name column, index 0, with an equality branch first and a containment branch
                // after it.
                case "Nom":
                    // Any comparison text other than "Contient ce texte" takes this equality
                    // branch.
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        // Starts at the forward cursor, so rows at or before the previous match
                        // are not checked again.
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            // Whole-cell match after trimming the cell, ignoring case under the
                            // current culture. rubriq itself is not trimmed, so spaces typed
                            // around the search text make equality fail.
                            if (string.Equals(lstv.Items[num3].SubItems[0].Text.Trim(), rubriq, StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                // Scrolls so the match sits five rows below the top row when
                                // possible. For example, a match at row 12 makes row 7 the top
                                // item, while a match at any of rows 0 to 5 shows the list from
                                // row 0.
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                // A forward hit is what makes backward searching available.
                                this.btn_preced.Enabled = true;
                                // Focus moves to the main list; this dialog is TopMost, so it
                                // stays visible above it.
                                lstv.Focus();
                                // The next forward scan starts just after this match; k is derived
                                // from this value at the end of the method.
                                j = num3 + 1;
                                // Leaves the loop with num3 below the row count, which is how the
                                // end test after the switch knows a match was found.
                                break;
                            }
                            num3++;
                        }
                        // Leaves the switch so the containment loop below does not also run.
                        break;
                    }
                    // Containment branch, reached only for "Contient ce texte".
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        // Substring test on lower-cased text, so "dup" finds both "Dupont" and
                        // "DUPONT". An empty rubriq would match every row, but both buttons reject
                        // empty text before calling.
                        if (lstv.Items[num3].SubItems[0].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            this.btn_preced.Enabled = true;
                            lstv.Focus();
                            j = num3 + 1;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Column 1. From here on each case repeats the same two loops on its own column;
                // the match bookkeeping comes in a slightly different order, which does not change
                // the result.
                case "Adresse":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            // Same trimmed, case-insensitive equality as for Nom, applied to the
                            // address cell.
                            if (string.Equals(lstv.Items[num3].SubItems[1].Text.Trim(), rubriq, StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[1].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // The key "codepostal" comes from the label "Code Postal"; this case compares
                // column 2.
                case "codepostal":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[2].Text.Trim(), rubriq, StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[2].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Column 3.
                case "Ville":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            // Both sides are lower-cased and then compared ignoring case; only the
                            // cell is trimmed, not rubriq.
                            if (string.Equals(lstv.Items[num3].SubItems[3].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                this.btn_preced.Enabled = true;
                                lstv.Focus();
                                j = num3 + 1;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[3].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Key from the label "Téléphone1", column 4. The comparison is purely textual, so
                // "01 23" and "0123" do not match each other.
                case "Telephone1":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[4].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[4].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Column 5, from the label "Téléphone2".
                case "Telephone2":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[5].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[5].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Column 6.
                case "Mobile":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[6].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[6].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Key from the label "Télécopie", column 7.
                case "Telecopie":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[7].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[7].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Column 8.
                case "Email":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[8].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[8].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Key from the label "Site Web", column 9.
                case "Siteweb":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[9].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                        break;
                    }
                    num3 = j;
                    while (num3 < lstv.Items.Count)
                    {
                        if (lstv.Items[num3].SubItems[9].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            j = num3 + 1;
                            this.btn_preced.Enabled = true;
                            break;
                        }
                        num3++;
                    }
                    break;

                // Last column, index 10. This case uses an if/else instead of a break inside the
                // if, with the same result.
                case "Annonce":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[10].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                    }
                    else
                    {
                        num3 = j;
                        while (num3 < lstv.Items.Count)
                        {
                            if (lstv.Items[num3].SubItems[10].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                j = num3 + 1;
                                this.btn_preced.Enabled = true;
                                break;
                            }
                            num3++;
                        }
                    }
                    break;

                // An unknown key, including the empty string RetouneChamp returns for labels it
                // does not know, returns here with the selection already cleared and j and k
                // unchanged.
                default:
                    return;
            }
            // Reached only when the scan ran past the last row without a match. On an empty list
            // nothing is selected, no message shows, and k still becomes j - 2.
            if ((num3 >= lstv.Items.Count) && (lstv.Items.Count > 0))
            {
                // j - 1 is the row of the latest match, so that row is selected again; for
                // example, with j = 10 row 9 is reselected.
                if ((j != 0) && (j <= lstv.Items.Count))
                {
                    lstv.Items[j - 1].Selected = true;
                }
                else
                {
                    // j = 0 means no forward match has been made since the cursor was last reset,
                    // and a j past the row count no longer points at a row, so row 0 is selected
                    // as a resting point.
                    lstv.Items[0].Selected = true;
                }
                // End-of-search message. j is left unchanged, so further forward clicks keep
                // showing it until a backward scan moves j.
                MessageBox.Show(Resources.msg_finRecher, Resources.titre_rechRapid, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Places the backward cursor one row above the latest match, skipping the current
            // match itself; for example, j = 8 gives k = 6, passing over row 7. This runs on both
            // the found and the not-found paths.
            k = j - 2;
        }

        /// <summary>
        /// Mirror of trouverEnrgSuivt that scans rows from k down to 0 and selects the first
        /// matching row it meets. It uses the same column per key and the same equality or
        /// containment tests, and it leaves btn_preced as it is. Example: after a forward match at
        /// row 9 (j = 10, k = 8), with another match at row 4, a call selects row 4 and sets k = 3
        /// and j = 5.
        /// </summary>
        private void trouverEnrgPreced(string rubriq, string champ, string typComp, ref ListView lstv)
        {
            // Clears all selections before the backward scan, as the forward scan does.
            this.deselectionner(lstv);
            // Stays at zero or above after a match and ends negative when the scan passes row 0;
            // the end test after the switch relies on this.
            int num3;
            switch (champ)
            {
                case "Nom":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        // Counts down to row 0 inclusive; a negative k skips the loop entirely.
                        while (num3 >= 0)
                        {
                            // Here both sides are lower-cased before the case-insensitive
                            // comparison, while the Ville case below compares them without
                            // lower-casing first.
                            if (string.Equals(lstv.Items[num3].SubItems[0].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                // The next backward scan starts just above this row; j is derived
                                // from this value after the switch.
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    // Containment branch, scanning downward with the same lower-case substring
                    // test.
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[0].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 1.
                case "Adresse":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[1].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[1].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 2, key "codepostal".
                case "codepostal":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[2].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[2].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 3.
                case "Ville":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[3].Text.Trim(), rubriq, StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[3].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 4.
                case "Telephone1":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[4].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[4].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 5.
                case "Telephone2":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[5].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[5].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 6.
                case "Mobile":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[6].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[6].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 7.
                case "Telecopie":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[7].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[7].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 8.
                case "Email":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[8].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[8].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 9.
                case "Siteweb":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[9].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                        break;
                    }
                    num3 = k;
                    while (num3 >= 0)
                    {
                        if (lstv.Items[num3].SubItems[9].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                        {
                            lstv.Items[num3].Selected = true;
                            if (num3 > 5)
                            {
                                lstv.TopItem = lstv.Items[num3 - 5];
                            }
                            else
                            {
                                lstv.TopItem = lstv.Items[0];
                            }
                            lstv.Focus();
                            k = num3 - 1;
                            break;
                        }
                        num3--;
                    }
                    break;

                // Column 10, written as an if/else like its forward twin.
                case "Annonce":
                    if (!typComp.Equals("Contient ce texte"))
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (string.Equals(lstv.Items[num3].SubItems[10].Text.Trim().ToLower(), rubriq.ToLower(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                    }
                    else
                    {
                        num3 = k;
                        while (num3 >= 0)
                        {
                            if (lstv.Items[num3].SubItems[10].Text.Trim().ToLower().Contains(rubriq.ToLower()))
                            {
                                lstv.Items[num3].Selected = true;
                                if (num3 > 5)
                                {
                                    lstv.TopItem = lstv.Items[num3 - 5];
                                }
                                else
                                {
                                    lstv.TopItem = lstv.Items[0];
                                }
                                lstv.Focus();
                                k = num3 - 1;
                                break;
                            }
                            num3--;
                        }
                    }
                    break;

                // Unknown key: returns with the selection cleared and both cursors unchanged.
                default:
                    return;
            }
            // True only when the scan passed row 0 without a match.
            if (num3 < 0)
            {
                // Restarts the forward cursor at the top, so the next forward click rescans the
                // whole list from row 0.
                j = 0;
                // k still holds its value from before this scan. A negative k reselects row 0,
                // provided the list is not empty.
                if ((k < 0) && (lstv.Items.Count > 0))
                {
                    lstv.Items[0].Selected = true;
                }
                else if (k >= 0)
                {
                    // k + 1 is the row of the last backward match, so it is selected again; for
                    // example, k = 3 reselects row 4.
                    lstv.Items[k + 1].Selected = true;
                }
                // Same end-of-search message as the forward scan.
                MessageBox.Show(Resources.msg_finRecher, Resources.titre_rechRapid, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Puts the forward cursor just after the row found, since k + 2 equals that row
                // plus one; for example, a match at row 4 gives k = 3 and j = 5.
                j = k + 2;
            }
        }

        /// <summary>
        /// Forward search button.
        /// </summary>
        private void btn_suivt_Click(object sender, EventArgs e)
        {
            // Both the search text and a field must be set. The comparison list needs no check
            // because Load always selects an entry.
            if ((string.IsNullOrEmpty(this.txtrecher.Text)) || (string.IsNullOrEmpty(this.cmbchamp.Text)))
            {
                MessageBox.Show(Resources.msg_renseignerChamp, Resources.titre_rechRapid, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Converts the display label to the internal key before scanning; lst is passed by
                // ref but neither scan reassigns it.
                this.trouverEnrgSuivt(this.txtrecher.Text, this.RetouneChamp(this.cmbchamp.Text), this.cmbcomp.Text, ref this.lst);
            }
        }

        /// <summary>
        /// Backward search button, enabled only after a forward match.
        /// </summary>
        private void btn_preced_Click(object sender, EventArgs e)
        {
            // Same validation as the forward button.
            if ((string.IsNullOrEmpty(this.txtrecher.Text)) || (string.IsNullOrEmpty(this.cmbchamp.Text)))
            {
                MessageBox.Show(Resources.msg_renseignerChamp, Resources.titre_rechRapid, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Same label-to-key conversion, then the downward scan from k.
                this.trouverEnrgPreced(this.txtrecher.Text, this.RetouneChamp(this.cmbchamp.Text), this.cmbcomp.Text, ref this.lst);
            }
        }

        /// <summary>
        /// Clears the Selected flag on rows of the given list, across the whole list rather than
        /// only the rows a scan visits.
        /// </summary>
        private void deselectionner(ListView list)
        {
            // Walks every row by index; rows that are already unselected are left untouched.
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (list.Items[i].Selected)
                {
                    list.Items[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// Adds the accented display labels in the column order 0 to 10 that the scans use; each
        /// label needs a mapping in RetouneChamp to be searchable.
        /// </summary>
        private void remplirCombobox(ComboBox cmb)
        {
            cmb.Items.AddRange(new[] { "Nom", "Adresse", "Code Postal", "Ville", "Téléphone1", "Téléphone2", "Mobile", "Télécopie", "Email", "Site Web", "Annonce" });
        }

        /// <summary>
        /// Maps an accented display label to the plain key used by the scan switches, for example
        /// "Code Postal" to "codepostal" and "Site Web" to "Siteweb". Any label not listed returns
        /// the empty string.
        /// </summary>
        private string RetouneChamp(string rubriq)
        {
            // Result for unknown labels; the scans treat it like any other unhandled key and
            // return at their default branch.
            string str = "";
            string str2 = rubriq;
            switch (str2)
            {
                case "Nom":
                    return "Nom";

                case "Adresse":
                    return "Adresse";

                case "Code Postal":
                    return "codepostal";

                case "Ville":
                    return "Ville";

                case "Pays":
                    return "Pays";

                case "Téléphone1":
                    return "Telephone1";

                case "Téléphone2":
                    return "Telephone2";

                case "Mobile":
                    return "Mobile";

                case "Télécopie":
                    return "Telecopie";

                case "Email":
                    return "Email";

                case "Siret":
                    return "N°Siret";

                case "Naf":
                    return "CodeNaf";

                case "Effectif":
                    return "Effectif";

                case "Site Web":
                    return "Siteweb";

                case "Annonce":
                    return "Annonce";
            }
            // Reached only when no case matched.
            return str;
        }

        /// <summary>
        /// Closes the form, which raises the FormClosing handler below.
        /// </summary>
        private void btn_annuler_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every close, whether from the Annuler button or from the window's own close box.
        /// </summary>
        private void frmRechRapid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The constructor's classeMenu argument must be a Menu, since this cast runs on every
            // close.
            Menu men = (Menu)this.men;
            // Passes 0 to the owner before the form goes away.
            men.setfrmRechercherapideOK(0);
        }

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. cmbcomp receives "Contient ce texte" and "Egal à" in that order,
        /// which Load relies on for its default selection. btn_preced starts disabled, the form is
        /// TopMost and fixed-size, and the Load and FormClosing handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRechRapid));
            this.groupBox1 = new GroupBox();
            this.txtrecher = new TextBox();
            this.label3 = new Label();
            this.cmbcomp = new ComboBox();
            this.lbladr = new Label();
            this.label1 = new Label();
            this.cmbchamp = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.btn_suivt = new Button();
            this.btn_preced = new Button();
            this.btn_annuler = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtrecher);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbcomp);
            this.groupBox1.Controls.Add(this.lbladr);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbchamp);
            this.groupBox1.Location = new System.Drawing.Point(5, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(519, 69);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtrecher
            // 
            this.txtrecher.Location = new System.Drawing.Point(9, 32);
            this.txtrecher.Name = "txtrecher";
            this.txtrecher.Size = new System.Drawing.Size(178, 20);
            this.txtrecher.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Texte recherché";
            // 
            // cmbcomp
            // 
            this.cmbcomp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbcomp.FormattingEnabled = true;
            this.cmbcomp.Items.AddRange(new object[] { "Contient ce texte", "Egal à" });
            this.cmbcomp.Location = new System.Drawing.Point(364, 32);
            this.cmbcomp.Name = "cmbcomp";
            this.cmbcomp.Size = new System.Drawing.Size(140, 21);
            this.cmbcomp.TabIndex = 2;
            // 
            // lbladr
            // 
            this.lbladr.AutoSize = true;
            this.lbladr.Location = new System.Drawing.Point(361, 16);
            this.lbladr.Name = "lbladr";
            this.lbladr.Size = new System.Drawing.Size(109, 13);
            this.lbladr.TabIndex = 2;
            this.lbladr.Text = "Type de comparaison";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(207, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Champ où rechercher";
            // 
            // cmbchamp
            // 
            this.cmbchamp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbchamp.FormattingEnabled = true;
            this.cmbchamp.Location = new System.Drawing.Point(210, 31);
            this.cmbchamp.Name = "cmbchamp";
            this.cmbchamp.Size = new System.Drawing.Size(139, 21);
            this.cmbchamp.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(5, 74);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(519, 8);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btn_suivt
            // 
            this.btn_suivt.Location = new System.Drawing.Point(341, 95);
            this.btn_suivt.Name = "btn_suivt";
            this.btn_suivt.Size = new System.Drawing.Size(85, 28);
            this.btn_suivt.TabIndex = 1;
            this.btn_suivt.Text = "Suivant >";
            this.btn_suivt.UseVisualStyleBackColor = true;
            this.btn_suivt.Click += new EventHandler(this.btn_suivt_Click);
            // 
            // btn_preced
            // 
            this.btn_preced.Enabled = false;
            this.btn_preced.Location = new System.Drawing.Point(250, 95);
            this.btn_preced.Name = "btn_preced";
            this.btn_preced.Size = new System.Drawing.Size(85, 28);
            this.btn_preced.TabIndex = 0;
            this.btn_preced.Text = "< précédent";
            this.btn_preced.UseVisualStyleBackColor = true;
            this.btn_preced.Click += new EventHandler(this.btn_preced_Click);
            // 
            // btn_annuler
            // 
            this.btn_annuler.Location = new System.Drawing.Point(435, 95);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(85, 28);
            this.btn_annuler.TabIndex = 2;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.UseVisualStyleBackColor = true;
            this.btn_annuler.Click += new EventHandler(this.btn_annuler_Click);
            // 
            // frmRechRapid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 130);
            this.Controls.Add(this.btn_annuler);
            this.Controls.Add(this.btn_suivt);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_preced);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "frmRechRapid";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Recherche rapide";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmRechRapid_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmRechRapid_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
