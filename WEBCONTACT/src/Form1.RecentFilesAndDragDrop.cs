/*
 * Keeps a four-slot list of recently used database paths in the fichier_mdb1 to fichier_mdb4
 * arrays and lets the mdb1 to mdb4 menu items reopen them. It also wires the menu, navigation and
 * drag-and-drop handlers for the main form. ListeFichier reorders the paths held at index 1 of the
 * slots so that slot 4 holds the newest and slot 1 the oldest, while each menu item opens index 0
 * of the mirrored slot, with mdb1 reading slot 4. A drag starts in listView1_ItemDrag, which
 * records the source folder in gdossierSource; treeView1_DragEnter then chooses copy or move
 * through draggCopy and draggMove, treeView1_DragOver highlights the target node through
 * hoverNode, and treeView1_DragDrop runs OleDb inserts (and deletes for a move) against the tables
 * named by the folder nodes. QueryContinueDrag and DragLeave restore the cursor and the node
 * colours when the drag ends or leaves the tree.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace WEBCONTACT
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reorders the recent paths held at index 1 of the four slots, with tmp as the path being
        /// recorded and _fichier_mdb as the current database path, so that the newest path ends up
        /// in slot 4 and duplicates are removed by emptying the lower slots. Only the fill patterns
        /// tested below are handled; any other pattern, such as slot 1 set while slot 2 is empty,
        /// is left as it is.
        /// </summary>
        private void ListeFichier()
        {
            // Holds one slot's value while two slots swap.
            string tmpfich = "";
            //pas de pc4
            if (string.IsNullOrEmpty(fichier_mdb1[1]) && string.IsNullOrEmpty(fichier_mdb2[1]) && string.IsNullOrEmpty(fichier_mdb3[1]) && !string.IsNullOrEmpty(fichier_mdb4[1]))
            {
                // Only slot 4 is filled, so the lower slots are set to empty strings, replacing
                // any null.
                fichier_mdb3[1] = "";
                fichier_mdb2[1] = "";
                fichier_mdb1[1] = "";
            }
            //pas de pc4 mais de pc3
            else if (string.IsNullOrEmpty(fichier_mdb1[1]) && string.IsNullOrEmpty(fichier_mdb2[1]) && !string.IsNullOrEmpty(fichier_mdb3[1]) && !string.IsNullOrEmpty(fichier_mdb4[1]))
            {
                // Slots 3 and 4 hold the same path, so the duplicate is dropped and slot 4 takes
                // the current database path.
                if (fichier_mdb3[1].Equals(fichier_mdb4[1]))
                {
                    fichier_mdb3[1] = "";
                    fichier_mdb4[1] = _fichier_mdb;
                    fichier_mdb2[1] = "";
                    fichier_mdb1[1] = "";
                }
            }
            //pas de pc4 et pc3!=pc5
            else if (string.IsNullOrEmpty(fichier_mdb1[1]) && !string.IsNullOrEmpty(fichier_mdb2[1]) && !string.IsNullOrEmpty(fichier_mdb3[1]) && !string.IsNullOrEmpty(fichier_mdb4[1]))
            {
                if (!fichier_mdb2[1].Equals(fichier_mdb3[1]) && !fichier_mdb3[1].Equals(fichier_mdb4[1]) && !fichier_mdb2[1].Equals(fichier_mdb4[1]))
                {
                    // Three distinct paths rotate so that slot 2's path moves to the top: for 2=A,
                    // 3=B, 4=C the result is 2=B, 3=C, 4=A.
                    tmpfich = fichier_mdb4[1];
                    fichier_mdb4[1] = fichier_mdb2[1];
                    fichier_mdb2[1] = fichier_mdb3[1];
                    fichier_mdb3[1] = tmpfich;
                }
                else if (fichier_mdb2[1].Equals(fichier_mdb3[1]))
                {
                    // Slots 2 and 3 match: for 2=A, 3=A, 4=C the result is 3=C, 4=A, with slots 1
                    // and 2 emptied.
                    fichier_mdb3[1] = fichier_mdb4[1];
                    fichier_mdb4[1] = fichier_mdb2[1];
                    fichier_mdb1[1] = "";
                    fichier_mdb2[1] = "";
                }
                else if (fichier_mdb3[1].Equals(fichier_mdb4[1]))
                {
                    // Slots 3 and 4 match: slot 2's path moves down into slot 3 and slot 2 is
                    // emptied, leaving two distinct paths.
                    fichier_mdb3[1] = fichier_mdb2[1];
                    fichier_mdb2[1] = "";
                }
                else if (fichier_mdb2[1].Equals(fichier_mdb4[1]))
                {
                    // Slots 2 and 4 match, so the copy in slot 2 is dropped.
                    fichier_mdb2[1] = "";
                }
                else
                {
                    fichier_mdb3[1] = "";
                    fichier_mdb2[1] = "";
                }
            }
            //pc5 existe
            else if (!string.IsNullOrEmpty(fichier_mdb1[1]) && !string.IsNullOrEmpty(fichier_mdb2[1]) && !string.IsNullOrEmpty(fichier_mdb3[1]) && !string.IsNullOrEmpty(fichier_mdb4[1]))
            {
                //en cas de doublon plus possible
                if (!fichier_mdb1[1].Equals(fichier_mdb2[1]) && !fichier_mdb1[1].Equals(fichier_mdb3[1]) && !fichier_mdb1[1].Equals(fichier_mdb4[1])
                    && !fichier_mdb2[1].Equals(fichier_mdb3[1]) && !fichier_mdb2[1].Equals(fichier_mdb4[1]) && !fichier_mdb3[1].Equals(fichier_mdb4[1]))
                {
                    #region
                    //deplacement de pc1 en pc5 et tous les pc d un cran
                    if (fichier_mdb1[1].Equals(tmp) && !fichier_mdb2[1].Equals(tmp) && !fichier_mdb3[1].Equals(tmp) && !fichier_mdb4[1].Equals(tmp))
                    {
                        // The recorded path is in the oldest slot, so every path shifts one slot
                        // and slot 4 takes the current database path: 1=A, 2=B, 3=C, 4=D with
                        // tmp=A gives 1=B, 2=C, 3=D, 4=_fichier_mdb.
                        fichier_mdb1[1] = fichier_mdb2[1];
                        fichier_mdb2[1] = fichier_mdb3[1];
                        fichier_mdb3[1] = fichier_mdb4[1];
                        fichier_mdb4[1] = _fichier_mdb;
                    }
                    //deplacement de pc2 en pc1 et pc5 en pc2...
                    else if (!fichier_mdb1[1].Equals(tmp) && fichier_mdb2[1].Equals(tmp) && !fichier_mdb3[1].Equals(tmp) && !fichier_mdb4[1].Equals(tmp))
                    {
                        // The recorded path is in slot 2, so it goes to slot 4 and slots 3 and 4
                        // move down one, while slot 1 keeps its path: 2=B, 3=C, 4=D with tmp=B
                        // gives 2=C, 3=D, 4=B.
                        tmpfich = fichier_mdb2[1];
                        fichier_mdb2[1] = fichier_mdb3[1];
                        fichier_mdb3[1] = fichier_mdb4[1];
                        fichier_mdb4[1] = tmpfich;
                    }
                    //deplacement de pc3 en pc5
                    else if (!fichier_mdb1[1].Equals(tmp) && !fichier_mdb2[1].Equals(tmp) && fichier_mdb3[1].Equals(tmp) && !fichier_mdb4[1].Equals(tmp))
                    {
                        // The recorded path is in slot 3, so slots 3 and 4 swap and it becomes the
                        // newest.
                        tmpfich = fichier_mdb4[1];
                        fichier_mdb4[1] = fichier_mdb3[1];
                        fichier_mdb3[1] = tmpfich;
                    }
                    else if (!fichier_mdb1[1].Equals(tmp) && !fichier_mdb2[1].Equals(tmp) && !fichier_mdb3[1].Equals(tmp) && fichier_mdb4[1].Equals(tmp))
                    {
                        // The recorded path is already the newest, so nothing moves.
                        ;
                    }//pc5 non present
                    else if (!fichier_mdb1[1].Equals(tmp) && !fichier_mdb2[1].Equals(tmp) && !fichier_mdb3[1].Equals(tmp) && !fichier_mdb4[1].Equals(tmp))
                    {
                        // A path not yet in the list pushes out the oldest: 1=A, 2=B, 3=C, 4=D
                        // with tmp=E gives 1=B, 2=C, 3=D, 4=E.
                        fichier_mdb1[1] = fichier_mdb2[1];
                        fichier_mdb2[1] = fichier_mdb3[1];
                        fichier_mdb3[1] = fichier_mdb4[1];
                        fichier_mdb4[1] = tmp;
                    }
                    #endregion
                }
                else if (fichier_mdb1[1].Equals(fichier_mdb2[1]))//doublon 12
                {
                    //deplacement de pc1+de pc2 en pc5
                    if (fichier_mdb1[1].Equals(tmp) && fichier_mdb1[1].Equals(fichier_mdb2[1]))
                    {
                        // Slots 1 and 2 both hold the recorded path, so it moves to slot 4 and
                        // slot 1 is emptied: 1=A, 2=A, 3=C, 4=D with tmp=A gives 1="", 2=C, 3=D,
                        // 4=A.
                        tmpfich = fichier_mdb2[1];
                        fichier_mdb2[1] = fichier_mdb3[1];
                        fichier_mdb3[1] = fichier_mdb4[1];
                        fichier_mdb4[1] = tmpfich;
                        fichier_mdb1[1] = "";
                    }
                    else if (!fichier_mdb1[1].Equals(tmp) && fichier_mdb1[1].Equals(fichier_mdb2[1]))
                    {
                        if (fichier_mdb3[1].Equals(tmp))//3 en 5
                        {
                            // The recorded path is in slot 3: 1=A, 2=A, 3=B, 4=C with tmp=B gives
                            // 1="", 2=C, 3=A, 4=B.
                            tmpfich = fichier_mdb4[1];
                            fichier_mdb4[1] = tmp;
                            fichier_mdb3[1] = fichier_mdb1[1];
                            fichier_mdb2[1] = tmpfich;

                            fichier_mdb1[1] = "";
                        }
                        else if (fichier_mdb4[1].Equals(tmp))//5 deja present
                        {
                            // The recorded path is already the newest, so only the duplicate in
                            // slot 1 is emptied.
                            fichier_mdb1[1] = "";
                        }
                    }
                }
                else if (fichier_mdb1[1].Equals(fichier_mdb3[1]))//doublon 13
                {
                    if (fichier_mdb1[1].Equals(tmp) && fichier_mdb1[1].Equals(fichier_mdb3[1]))
                    {
                        // Slots 1 and 3 hold the recorded path, so slots 3 and 4 swap and slot 1
                        // is emptied: 1=A, 2=B, 3=A, 4=D with tmp=A gives 1="", 2=B, 3=D, 4=A.
                        tmpfich = fichier_mdb4[1];
                        fichier_mdb4[1] = fichier_mdb3[1];
                        fichier_mdb3[1] = tmpfich;
                        fichier_mdb1[1] = "";
                    }
                    else if (!fichier_mdb1[1].Equals(tmp) && fichier_mdb1[1].Equals(fichier_mdb3[1]))
                    {
                        if (fichier_mdb2[1].Equals(tmp))//2 en 5
                        {
                            // The recorded path in slot 2 swaps with slot 4 and slot 1 is emptied:
                            // 1=A, 2=B, 3=A, 4=D with tmp=B gives 1="", 2=D, 3=A, 4=B.
                            tmpfich = fichier_mdb4[1];
                            fichier_mdb4[1] = tmp;
                            fichier_mdb2[1] = tmpfich;
                            fichier_mdb1[1] = "";
                        }
                        else if (fichier_mdb4[1].Equals(tmp))//5 deja present
                        {
                            fichier_mdb1[1] = "";
                        }
                        else if (tmp.Equals(fichier_mdb3[1]))
                        {
                            fichier_mdb1[1] = "";
                        }
                    }
                }
                else if (fichier_mdb1[1].Equals(fichier_mdb4[1]))//doublon 14
                {
                    if (tmp.Equals(fichier_mdb4[1]))
                    {
                        // Slots 1 and 4 match and hold the recorded path, so slots 1 and 2 are
                        // emptied and only slots 3 and 4 remain.
                        fichier_mdb2[1] = "";
                        fichier_mdb1[1] = "";
                    }
                    else
                    {
                        // Slots 1 and 4 match but the recorded path is elsewhere, so slots 3 and 4
                        // swap and slots 1 and 2 are emptied: 1=A, 2=B, 3=C, 4=A with tmp=C gives
                        // 3=A, 4=C.
                        tmpfich = fichier_mdb4[1];
                        fichier_mdb4[1] = fichier_mdb3[1];
                        fichier_mdb3[1] = tmpfich;
                        fichier_mdb2[1] = "";
                        fichier_mdb1[1] = "";
                    }
                }
                else if (fichier_mdb2[1].Equals(fichier_mdb3[1]))//doublon 23
                {
                    if (fichier_mdb1[1].Equals(fichier_mdb4[1]) && tmp.Equals(fichier_mdb4[1]))
                    {
                        fichier_mdb4[1] = tmp;
                        fichier_mdb2[1] = "";
                        fichier_mdb1[1] = "";
                    }
                    else if (tmp.Equals(fichier_mdb3[1]))
                    {
                        // Slots 2 and 3 hold the recorded path, so slot 4 moves down into slot 3
                        // and the recorded path becomes newest: 1=A, 2=B, 3=B, 4=D with tmp=B
                        // gives 1="", 2="", 3=D, 4=B.
                        fichier_mdb3[1] = fichier_mdb4[1];
                        fichier_mdb4[1] = tmp;
                        fichier_mdb2[1] = "";
                        fichier_mdb1[1] = "";
                    }
                }
                else if (fichier_mdb2[1].Equals(fichier_mdb4[1]))//doublon 24
                {
                    // Slots 2 and 4 match, so slot 1's path takes slot 2 and slot 1 is emptied:
                    // 1=A, 2=B, 3=C, 4=B gives 1="", 2=A, 3=C, 4=B.
                    fichier_mdb2[1] = fichier_mdb1[1];
                    fichier_mdb1[1] = "";
                }
                else if (fichier_mdb3[1].Equals(fichier_mdb4[1]))
                {
                    // Slots 3 and 4 match, so the two older paths each move one slot toward the
                    // newest: 1=A, 2=B, 3=C, 4=C gives 1="", 2=A, 3=B, 4=C.
                    fichier_mdb3[1] = fichier_mdb2[1];
                    fichier_mdb2[1] = fichier_mdb1[1];
                    fichier_mdb1[1] = "";
                }
            }
        }

        /// <summary>
        /// Reopens the newest path, index 0 of slot 4, when the item has text and that path is set,
        /// then makes mdb1 the only checked item of the four. The pairs are mirrored: mdb2 reads
        /// slot 3, mdb3 reads slot 2 and mdb4 reads slot 1.
        /// </summary>
        private void mdb1_Click(object sender, EventArgs e)
        {
            if (!mdb1.Text.Equals("") && !string.IsNullOrEmpty(fichier_mdb4[0]))
                OpenMdb(fichier_mdb4[0]);
            if (!mdb1.Checked)
            {
                if (mdb2 != null)
                    mdb2.Checked = false;
                if (mdb1 != null)
                    mdb1.Checked = true;
                if (mdb3 != null)
                    mdb3.Checked = false;
                if (mdb4 != null)
                    mdb4.Checked = false;
            }
        }

        /// <summary>
        /// Opens index 0 of slot 3 when set and leaves mdb2 as the only checked item.
        /// </summary>
        private void mdb2_Click(object sender, EventArgs e)
        {
            if (!mdb2.Text.Equals("") && !string.IsNullOrEmpty(fichier_mdb3[0]))
                OpenMdb(fichier_mdb3[0]);
            if (!mdb2.Checked)
            {
                if (mdb2 != null)
                    mdb2.Checked = true;
                if (mdb1 != null)
                    mdb1.Checked = false;
                if (mdb3 != null)
                    mdb3.Checked = false;
                if (mdb4 != null)
                    mdb4.Checked = false;
            }
        }

        /// <summary>
        /// Opens index 0 of slot 2 when set and leaves mdb3 as the only checked item.
        /// </summary>
        private void mdb3_Click(object sender, EventArgs e)
        {
            if (!mdb3.Text.Equals("") && !string.IsNullOrEmpty(fichier_mdb2[0]))
                OpenMdb(fichier_mdb2[0]);
            if (!mdb3.Checked)
            {
                if (mdb2 != null)
                    mdb2.Checked = false;
                if (mdb1 != null)
                    mdb1.Checked = false;
                if (mdb3 != null)
                    mdb3.Checked = true;
                if (mdb4 != null)
                    mdb4.Checked = false;
            }
        }

        /// <summary>
        /// Opens index 0 of slot 1, the oldest, when set and leaves mdb4 as the only checked item.
        /// </summary>
        private void mdb4_Click(object sender, EventArgs e)
        {
            if (!mdb4.Text.Equals("") && !string.IsNullOrEmpty(fichier_mdb1[0]))
                OpenMdb(fichier_mdb1[0]);
            if (!mdb4.Checked)
            {
                if (mdb2 != null)
                    mdb2.Checked = false;
                if (mdb1 != null)
                    mdb1.Checked = false;
                if (mdb3 != null)
                    mdb3.Checked = false;
                if (mdb4 != null)
                    mdb4.Checked = true;
            }
        }

        /// <summary>
        /// Passes the product page address to Process.Start, which hands it to the shell's default
        /// handler. Any exception, for example when no handler is registered, is swallowed, so a
        /// failed click does nothing.
        /// </summary>
        private void AchatMAJ_Click(object sender, EventArgs e)
        {
            try{

                ProcessStartInfo i = new ProcessStartInfo("http://vendor.example/Content/Index.php?MainPage=Solutions/DescriptionProduit.php?Dpx=WebContact");
                i.RedirectStandardOutput = true;
                System.Diagnostics.Process.Start(i.FileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter with exactly one selected record opens it through modif_fiche_Click; with no
        /// selection or several selected records the key is ignored.
        /// </summary>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
                if (e.KeyCode == Keys.Return)
                    modif_fiche_Click();
        }

        /// <summary>
        /// Returns true when the address matches IsPagesJaunesView or IsPagesBlanchesView and
        /// either g_bAutoCapture or g_bCapture is set. An address matching neither view gives false
        /// whatever the flags are.
        /// </summary>
        private bool IsGoodPAgeToCapture(string StrUrl)
        {
            bool retVal = false;

            if (IsPagesJaunesView(StrUrl)) // PagesJaunesPlugin
            {
                if ((g_bAutoCapture) || (g_bCapture))
                {
                    retVal = true;
                }
            }

            if (IsPagesBlanchesView(StrUrl)) // PagesBlanchesPlugin
            {
                if ((g_bAutoCapture) || (g_bCapture))
                {
                    retVal = true;
                }
            }
            return retVal;
        }

        // ***************************************************************************************************************
        // Evenement Navigation
        // ***************************************************************************************************************
        private void navig_pelrolix_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Runs before each navigation of the embedded browser, so the capture button and the
            // menu and toolbar choices follow the page that is about to load.
            string StrUrl = e.Url.ToString();
            
            if (IsGoodPAgeToCapture(StrUrl))
                AfficheConnexionView(true); // On affiche le bouton Available

            // The IsPagesBlanchesView test comes first, so an address matching both tests selects
            // that source. Both branches set g_bAutoCaptureReady and LimitCapture, but
            // g_StrUrlJAVA is cleared only in the second branch.
            if (IsPagesBlanchesView(StrUrl))
            {
                menu_PagesBlanches.Checked = true;
                outil_pb.Checked = true;
                menu_PagesJaunesfr.Checked = false;
                outil_pjfr.Checked = false;
                g_bAutoCaptureReady = true;
                LimitCapture = true;
            }
            else if (IsPagesJaunesView(StrUrl))
            {
                menu_PagesJaunesfr.Checked = true;
                outil_pjfr.Checked = true;
                menu_PagesBlanches.Checked = false;
                outil_pb.Checked = false;
                g_bAutoCaptureReady = true;
                g_StrUrlJAVA = "";
                LimitCapture = true;
            }
        }

        /// <summary>
        /// After the modal filter dialog closes, the folder it reports is selected again when it
        /// equals _table_a_sup, so the list is rebuilt from that folder.
        /// </summary>
        private void filtrerFichesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFiltreFiche w = new frmFiltreFiche(_fichier_mdb);
            w.ShowDialog();
            if(w.DossierSelectionne.Equals(_table_a_sup))
                selectionerDossier(_table_a_sup);
        }

        /// <summary>
        /// Opens the quick search window non-modally with listView1 by reference, but only while
        /// the value read through m's getter is 0. Setting it to 1 afterwards stops further clicks
        /// from opening another window while it stays 1.
        /// </summary>
        private void rechercheRapideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m.getfrmRechercherapideOK() == 0)
            {
                object t = new object();
                t = m;
                frmRechRapid f = new frmRechRapid(ref listView1, t);
                f.Show();
                m.setfrmRechercherapideOK(1);
            }
        }

        /// <summary>
        /// Opens the modal advanced search with the database path, the table list from
        /// ExtraireTables, and treeView1 and monoeud passed by reference, so the dialog can
        /// reassign those variables.
        /// </summary>
        private void rechercheAvancéeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRechercheAvance f = new frmRechercheAvance(_fichier_mdb, ExtraireTables(), ref treeView1, ref monoeud);
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the modal duplicate-removal dialog on the current database, then selects the
        /// folder again in the same way as the filter handler.
        /// </summary>
        private void dédoublonnageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDedoublonnage f = new frmDedoublonnage(_fichier_mdb);
            f.ShowDialog();
            if (f.DossierSelectionne.Equals(_table_a_sup))
                selectionerDossier(_table_a_sup);
        }

        private void contactToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same guarded opening of the quick search window as
        /// rechercheRapideToolStripMenuItem_Click, for this menu item.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (m.getfrmRechercherapideOK() == 0)
            {
                object t = new object();
                t = m;
                frmRechRapid f = new frmRechRapid(ref listView1, t);
                f.Show();
                m.setfrmRechercherapideOK(1);
            }
        }

        /// <summary>
        /// Same guarded opening of the quick search window, for the toolbar button.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (m.getfrmRechercherapideOK() == 0)
            {
                object t = new object();
                t = m;
                frmRechRapid f = new frmRechRapid(ref listView1, t);
                f.Show();
                m.setfrmRechercherapideOK(1);
            }
        }

        /// <summary>
        /// WebBrowser.Navigate with newWindow set to true asks for the page in a new browser window
        /// rather than in navig_pelrolix itself.
        /// </summary>
        private void acheterDesCreditsMailingFaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            navig_pelrolix.Navigate("http://www.vendor.example/Content/Index.php?MainPage=souscrire_fax", true);
        }

        /// <summary>
        /// Highlights the node under the pointer in dark blue with white text. Drag coordinates are
        /// in screen pixels, so they are mapped to the tree's client area before the hit test.
        /// hoverNode remembers the highlighted node, so only that node is reset to white when the
        /// pointer moves to another one; over empty space the last highlight stays.
        /// </summary>
        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            Point p = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode n = treeView1.GetNodeAt(p);
            if (n != null)
            {
                if (hoverNode == null)
                {//colorier deplacement en foncé
                    n.BackColor = Color.DarkBlue;
                    n.ForeColor = Color.White;
                    hoverNode = n;
                }
                else
                {
                    if (hoverNode != n)
                    {
                        hoverNode.BackColor = Color.White;
                        hoverNode.ForeColor = Color.Black;
                        n.BackColor = Color.DarkBlue;
                        n.ForeColor = Color.White;
                        hoverNode = n;
                    }
                }
            }
        }

        /// <summary>
        /// Drops the selected list records on the folder node under the pointer, whose text is used
        /// as the destination table name. For a copy the values shown in the list are inserted; for
        /// a move the rows are copied in the database from gdossierSource, deleted there and also
        /// removed from tab_fiches. Nothing happens when _table_a_sup is empty, and a drop on the
        /// source folder only shows a message.
        /// </summary>
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            int cpt = 0;
            Splash wait = new Splash();
            try
            {
                if (!string.IsNullOrEmpty(_table_a_sup))
                {
                    Point p = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    TreeNode n = ((TreeView)sender).GetNodeAt(p);
                    string dossierDestination = n.Text;
                    if (dossierDestination.Equals(gdossierSource))
                    {
                        System.Windows.Forms.MessageBox.Show(WEBCONTACT.Properties.Resources.msg_draggimpossible, 
                            WEBCONTACT.Properties.Resources.titre_dragg_impossible, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // This collection is bound to listView1, so it enumerates the items that are
                    // selected at drop time.
                    ListView.SelectedListViewItemCollection items = new ListView.SelectedListViewItemCollection(listView1);

                    wait.Show();
                    Cursor = Cursors.WaitCursor;
                    nb_fiches.Visible = false;
                    datedujour.Visible = false;
                    ProgressBarFiche.Visible = true;
                    // The bar advances one step per dragged record: with 3 records, cpt goes 1, 2,
                    // 3 and the bar reaches its maximum on the last record.
                    ProgressBarFiche.Maximum = items.Count;
                    ProgressBarFiche.Value = 0;
                    int max = items.Count;
                    if (draggCopy)
                    {
                        if (Conn.State == ConnectionState.Closed)
                            Conn.Open();
                        OleDbCommand cInsertion = new OleDbCommand();
                        cInsertion.Connection = Conn;
                        StatusLabelfiche.Visible = true;
                        StatusLabelfiche.Text = "Copie des fiches vers le dossier  " + dossierDestination;
                        cpt = 1;
                        foreach (ListViewItem item in items)
                        {
                            // OleDb binds the question-mark placeholders by position, not by the
                            // @p names, so parameters must be added in column-list order: the item
                            // text for Nom, then subitems 1 to 10 for Adresse through Annonce.
                            // Each item therefore needs at least 11 subitems.
                            cInsertion.CommandText = "insert into [" + dossierDestination + "] (Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) values(?,?,?,?,?,?,?,?,?,?,?)";
                            cInsertion.Parameters.Clear();
                            cInsertion.Parameters.AddWithValue("@p0", item.Text);
                            for (int k = 1; k <= 10; k++)
                                cInsertion.Parameters.AddWithValue("@p" + k, item.SubItems[k].Text);
                            cInsertion.ExecuteNonQuery();

                            wait.label1.Text = "Copie des fiches vers le dossier  " + dossierDestination + "\r\n" + cpt + " fiches copiées sur " + max;

                            if (ProgressBarFiche.Value < ProgressBarFiche.Maximum)
                                ProgressBarFiche.Value = cpt;
                            cpt++;
                            CallWaitSystemTempo(0); //pause du systeme
                        }
                        // A copy leaves the source folder unchanged, so the list is not refilled.
                        Conn.Close();
                    }
                    else if (draggMove)
                    {
                        if (Conn.State == ConnectionState.Closed)
                            Conn.Open();
                        OleDbCommand cInsertion = new OleDbCommand();
                        cInsertion.Connection = Conn;
                        OleDbCommand cDeletion = new OleDbCommand();
                        cDeletion.Connection = Conn;
                        StatusLabelfiche.Visible = true;
                        StatusLabelfiche.Text = "Déplacement des fiches vers le dossier  " + dossierDestination;
                        // An open connection is closed and opened again, so the move loop always
                        // starts on a newly opened connection.
                        if (Conn.State == ConnectionState.Open)
                            Conn.Close();
                        Conn.Open();
                        cInsertion.Connection = Conn;
                        cpt = 1;
                        DataRow[] dr = { tab_fiches.NewRow(), tab_fiches.NewRow() };
                        foreach (ListViewItem i in items)
                        {
                            // The rows are copied by the Nom and Adresse that the delete below
                            // matches, so each one it removes reaches the target folder.
                            cInsertion.CommandText = "insert into [" + dossierDestination + "] (Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) select Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from [" + gdossierSource + "] where Nom=? and Adresse=?";
                            cInsertion.Parameters.Clear();
                            cInsertion.Parameters.AddWithValue("@Nom", i.Text);
                            cInsertion.Parameters.AddWithValue("@Adresse", i.SubItems[1].Text);
                            cInsertion.ExecuteNonQuery();
                            // The delete matches on Nom and Adresse only, so every row in the
                            // source folder sharing both values is removed, including ones that
                            // were not dragged; the insert above has moved them all.
                            cDeletion.CommandText = "delete from [" + gdossierSource + "] where Nom=? and Adresse=?";
                            cDeletion.Parameters.Clear();
                            cDeletion.Parameters.AddWithValue("@Nom", i.Text);
                            cDeletion.Parameters.AddWithValue("@Adresse", i.SubItems[1].Text);
                            cDeletion.ExecuteNonQuery();
                            //mise a jour de la table fiches
                            if (tab_fiches.Rows.Count > 0)
                            {
                                // Builds a DataTable.Select filter with apostrophes doubled, so a
                                // name such as L'Atelier becomes 'L''Atelier' inside the quoted
                                // literal.
                                dr = tab_fiches.Select("Nom='" + i.Text.Replace("'", "''") + "' and Adresse='" + i.SubItems[1].Text.Replace("'", "''") + "'");
                                if (dr.Length > 0)
                                {
                                    for(int j=0;j<dr.Length;j++)
                                    {
                                        dr[j].Delete();
                                        // Calling AcceptChanges after each Delete removes the row
                                        // from tab_fiches.Rows at once, instead of leaving it
                                        // marked as deleted.
                                        tab_fiches.AcceptChanges();
                                    }
                                }
                            }
                            wait.label1.Text = "Déplacement des fiches vers le dossier  " + dossierDestination + "\r\n" + cpt + " fiches déplacées sur " + max;

                            if (ProgressBarFiche.Value < ProgressBarFiche.Maximum)
                                ProgressBarFiche.Value = cpt;
                            cpt++;
                            CallWaitSystemTempo(0); //pause du systeme
                        }

                        Conn.Close();
                        // tab_fiches no longer holds the moved rows, so refilling listView1 from
                        // it drops them from view.
                        listerTable(tab_fiches, listView1);
                    }
                    // Both copy and move end here: the splash is closed, the status bar is
                    // restored and the record count is shown again.
                    wait.Close();
                    this.Cursor = Cursors.Default;
                    ProgressBarFiche.Visible = false;
                    StatusLabelfiche.Visible = false;
                    datedujour.Visible = true;
                    nb_fiches.Visible = true;
                    nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
                }
            }
            catch (Exception)
            {
                // Any failure during a copy or move lands here: the splash is closed, the
                // connection is closed and the status bar is restored, with no message shown. Rows
                // inserted or deleted before the failure stay as they are, because no transaction
                // wraps the loop.
                wait.Close();
                this.Cursor = Cursors.Default;
                if (Conn.State == ConnectionState.Open)
                    Conn.Close();
                ProgressBarFiche.Visible = false;
                StatusLabelfiche.Visible = false;
                datedujour.Visible = true;
                nb_fiches.Visible = true;
                nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
            }
        }

        /// <summary>
        /// Deletes each selected list record from the given table by its Nom and Adresse, and
        /// removes the same record from listView1.
        /// </summary>
        private void Supprimerfichedragg(string table)
        {
            int cpt = 0;
            try
            {
                ProgressBarFiche.Visible = true;
                StatusLabelfiche.Visible = true;
                datedujour.Visible = false;
                nb_fiches.Visible = false;
                if (Conn.State == ConnectionState.Closed)
                    Conn.Open();
                OleDbCommand cDeletef = new OleDbCommand();
                cDeletef.Connection = Conn;
                // Walks the selection from last to first. Removing an item also removes it from
                // the selection, and going backwards keeps the positions not yet visited valid:
                // with rows 2 and 5 selected, i=1 removes row 5 and i=0 still finds row 2.
                for (int i = listView1.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    cDeletef.CommandText = "delete from [" + table + "] where Nom=? and Adresse=?";
                    cDeletef.Parameters.Clear();
                    cDeletef.Parameters.AddWithValue("@Nom", listView1.SelectedItems[i].Text);
                    cDeletef.Parameters.AddWithValue("@Adresse", listView1.SelectedItems[i].SubItems[1].Text);
                    cDeletef.ExecuteNonQuery();

                    listView1.Items.RemoveAt(listView1.SelectedIndices[i]);

                    if (ProgressBarFiche.Value < ProgressBarFiche.Maximum)
                        ProgressBarFiche.Value = cpt;
                    cpt++;
                }
                ProgressBarFiche.Visible = false;
                StatusLabelfiche.Visible = false;
                datedujour.Visible = true;
                nb_fiches.Visible = true;
                nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
            }

            catch (Exception)
            {
                // On failure the cursor and status bar are restored, the connection is closed, and
                // both drag flags are cleared.
                this.Cursor = Cursors.Default;
                if (Conn.State == ConnectionState.Open)
                    Conn.Close();
                ProgressBarFiche.Visible = false;
                StatusLabelfiche.Visible = false;
                datedujour.Visible = true;
                nb_fiches.Visible = true;
                nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
                draggMove = false;
                draggCopy = false;
                this.Cursor = Cursors.Default;
            }
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            //necessite de presser la touche control
            try
            {
                // Bit 8 of KeyState is the Ctrl key, so Ctrl selects copy and anything else
                // selects move. The choice is made once, when the drag enters the tree, and
                // treeView1_DragDrop reads the flags later. The cursor is built from a resource
                // bitmap's icon handle and stays visible because listView1_GiveFeedback turns off
                // the default drag cursors.
                if ((e.KeyState & 8) == 8)
                {
                    e.Effect = DragDropEffects.Copy;
                    draggCopy = true;
                    draggMove = false;
                    //afficher curseur plus qui definit la copie
                    pic = new PictureBox();
                    pic.Image = new Bitmap(WEBCONTACT.Properties.Resources.new_doc);
                    if (pic.Image != null)
                        this.Cursor = new System.Windows.Forms.Cursor(((Bitmap)pic.Image).GetHicon());
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                    draggMove = true;
                    draggCopy = false;
                    //afficher curseur avec fleche qui definit le deplacement
                    pic = new PictureBox();
                    pic.Image = new Bitmap(WEBCONTACT.Properties.Resources.Nouvelle_fiche32);

                    if (pic.Image != null)
                        this.Cursor = new System.Windows.Forms.Cursor(((Bitmap)pic.Image).GetHicon());
                }
            }
            catch (Exception)
            {
                // If the bitmap or cursor cannot be built, the drop is refused and both flags are
                // cleared, so a later drop copies and moves nothing.
                e.Effect = DragDropEffects.None;
                draggMove = false;
                draggCopy = false;
                this.Cursor = Cursors.Default;
            }
        }

        private void treeView1_DragLeave(object sender, EventArgs e)
        {
             // Only the direct children of the first root node are reset to white; deeper nodes
             // keep any highlight.
             this.Cursor = Cursors.Default;

            foreach (TreeNode item in treeView1.Nodes[0].Nodes)
            {
                item.BackColor = Color.White;
                item.ForeColor = Color.Black;
            }
        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // A left-button drag starts only when a folder node and at least one record are
            // selected. The source folder name is stored first, because DoDragDrop does not return
            // until the drag ends and treeView1_DragDrop reads gdossierSource before then.
            if(string.IsNullOrEmpty(e.Item.ToString()))
                this.Cursor = Cursors.Default;
            else
            if ((e.Button == MouseButtons.Left) && (treeView1.SelectedNode!=null && listView1.SelectedItems.Count>0))
            {
                gdossierSource = treeView1.SelectedNode.Text;

                listView1.DoDragDrop(listView1.SelectedItems, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        private void listView1_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // When the drag is dropped or cancelled, the cursor and node colours are reset in the
            // same way as in treeView1_DragLeave.
            if (e.Action == DragAction.Drop || e.Action == DragAction.Cancel)
            {
                this.Cursor = Cursors.Default;

                foreach (TreeNode item in treeView1.Nodes[0].Nodes)
                {
                    item.BackColor = Color.White;
                    item.ForeColor = Color.Black;
                }
            }
        }

        private void listView1_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Stops the default drag cursors from replacing the custom cursor set in
            // treeView1_DragEnter.
            e.UseDefaultCursors = false;
        }
    }
}
