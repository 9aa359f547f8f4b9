/*
 * Loads the fax mailing log from a Jet database into the list view, and every other action then
 * works from that list rather than from the database. Opening an address file builds a path from
 * the working folder and the selected row's third column, then hands it to the shell. Saving asks
 * for a format in frm_enrgJournal and keeps that form in frm_journ, so the save dialog's FileOk
 * handler can pick the CSV or Excel writer. Printing and preview share one PrintDocument whose
 * PrintPage handler paginates through the fields j, ligne, l and nbpiece. Those fields persist
 * between pages and are reset after the last page and in EndPrint.
 */
using System;
using System.ComponentModel;

using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using word = Microsoft.Office.Interop.Word;
namespace WEBCONTACT
{
    public partial class frmjournal : Form
    {
        #region Variables
        /// <summary>
        /// Set by both save handlers before the save dialog opens; saveFileDialog1_FileOk reads its
        /// rd_csv choice, so it must be assigned first.
        /// </summary>
        private frm_enrgJournal frm_journ;
        /// <summary>
        /// Excel column letters for the five list columns, indexed by subitem position 0 to 4.
        /// </summary>
        private string[] tabTitreCol = new string[5] { "A", "B", "C", "D", "E" };
        /// <summary>
        /// Path chosen in the save dialog, kept from the last FileOk.
        /// </summary>
        private string chemin_fich;
        /// <summary>
        /// Index of the next list item to print. It carries across PrintPage calls so each page
        /// resumes where the previous one stopped, and it returns to 0 after the last page.
        /// </summary>
        private int j = 0;
        /// <summary>
        /// Count of attachments already drawn for the item in progress; it is compared with that
        /// item's attachment count to tell whether a page break cut the item short.
        /// </summary>
        private int nbpiece = 0;
        /// <summary>
        /// Working folder under the machine-wide application data directory; the log database and
        /// the address files are read from its Mailing Fax subfolder.
        /// </summary>
        private string reperTravail = (Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Ewaycom\WebContact"); 
        /// <summary>
        /// Vertical drawing position on the current page; 100 leaves room for the first page's
        /// title and header, and continuation pages restart at 20.
        /// </summary>
        private int ligne = 100;
        /// <summary>
        /// Page number printed on each page, starting at 1.
        /// </summary>
        private int l = 1;
        #endregion
        #region construct
        public frmjournal()
        {
            InitializeComponent();
        }
        #endregion
        /*<<<<<<<<<<<<<<<<<<<<<   Affichage du journal  >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>*/
        private void frmjournal_Load(object sender, EventArgs e)
        {
            // Reads every JournalFax row and, for each one, its PieceJointe rows, filling one list
            // item per log entry; if the database file does not exist, the list and status bar are
            // left as designed.
            OleDbConnection oldb_conn;
            OleDbDataAdapter ole_ad;
            // dt is reused for each entry's attachment query and emptied after each use; dt2 holds
            // the whole log.
            DataTable dt=new DataTable();
            DataTable dt2 = new DataTable();
            if (File.Exists(reperTravail + @"\Mailing Fax\WebContactLog.mdb"))
            {
                string nom = "";
                //creation d'une connectionOleDb
                oldb_conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + reperTravail + @"\Mailing Fax\WebContactLog.mdb");
                oldb_conn.Open();
                try
                {

                ole_ad = new OleDbDataAdapter("select * from JournalFax", oldb_conn);
                ole_ad.Fill(dt2);

                list_journal.Items.Clear();

                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    // OLE DB binds ? placeholders by position, so the parameter name is ignored
                    // and only its order counts; the value is the log entry's first column.
                    ole_ad = new OleDbDataAdapter("SELECT * FROM PieceJointe WHERE id=?", oldb_conn);
                    ole_ad.SelectCommand.Parameters.AddWithValue("@id", dt2.Rows[i].ItemArray[0]);
                    ole_ad.Fill(dt);
                    ole_ad.Dispose();

                    // Attachment names are joined with semicolons, e.g. rows a.pdf and b.doc give
                    // "a.pdf;b.doc"; the print code splits on the same character.
                    nom = string.Empty;
                    if (dt.Rows.Count > 0) nom = dt.Rows[0].ItemArray[0].ToString();
                    for (int p = 1; p <= dt.Rows.Count - 1; p++)
                    {
                        nom = nom + ";" + dt.Rows[p].ItemArray[0].ToString();
                    }
                    // Without this, the next Fill would append the next entry's attachments to
                    // this entry's rows.
                    dt.Rows.Clear();
                    // Image index 1 selects the second picture of imageList1. Database columns map
                    // to name (1), send date (2), address file (4), record count (3), then
                    // attachments, matching the list headers; other handlers rely on subitem 2
                    // being the address file.
                    System.Windows.Forms.ListViewItem item = new ListViewItem(dt2.Rows[i].ItemArray[1].ToString(), 1);
                    item.SubItems.Add(dt2.Rows[i].ItemArray[2].ToString());
                    item.SubItems.Add(dt2.Rows[i].ItemArray[4].ToString());
                    item.SubItems.Add(dt2.Rows[i].ItemArray[3].ToString());
                    item.SubItems.Add(nom);

                    list_journal.Items.Add(item);
                }

                // The count shown is the number of log rows read, formatted into the resource
                // message.
                if (dt2.Rows.Count > 0)
                {
                    toolStripStatusLabel1.Text = String.Format(global::WEBCONTACT.Properties.Resources.msg_nbFaxsent, dt2.Rows.Count); 
                }
                else
                {
                    toolStripStatusLabel1.Text = "Vous n'avez effectué aucune opération de mailing fax !";
                }
                }
                finally
                {
                    oldb_conn.Close();
                }
            }
        }

       
       
       /*<<<<<<<<<<<<<<  méthode Click du toolStrip visualiser >>>>>>>>>>>>>>>>>*/
        private void tool_visualiser_Click(object sender, EventArgs e)
        {
            // Opens the selected row's address file with the program the shell associates with it.
            // If no row is selected, SelectedItems[0] throws and the catch shows the select-a-line
            // message instead.
            Process pcs = new Process();
            try
            {
                if (list_journal.Items.Count > 0)
                {
                    // The address file column holds a name relative to the Mailing Fax folder, so
                    // it is appended to the working folder.
                    string chem = reperTravail + @"\Mailing Fax\" + list_journal.SelectedItems[0].SubItems[2].Text;
                    
                    if (File.Exists(chem))
                    {
                        if (list_journal.SelectedItems.Count==1)
                        {
                            pcs.StartInfo.FileName = chem;
                            pcs.Start();
                            // Close releases only the Process component; the launched program
                            // keeps running.
                            pcs.Close();
                            pcs.Dispose();
                        }else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_selectOneFiche, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_adressIntrouv, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }catch (Exception)
            {
                MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_selectLignJournal, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                pcs.Close();
                pcs.Dispose();
            }
        }

        
        
        /*<<<<<<<<<<<<<<<<<<<   Impression du journal>>>>>>>>>>>>>>>>>>>>*/
        private void tool_imp_Click(object sender, EventArgs e)
        {
            // Print raises PrintPage once per page until HasMorePages is false; an empty list
            // never reaches the dialog.
            if (list_journal.Items.Count > 0)
            {
                printDialog1.Document = printDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /*<<<<<<<<<<<<<<<<<<<   Sauvegarder le Journal>>>>>>>>>>>>>>>>>>>>*/
        private void tool_enrg_Click(object sender, EventArgs e)
        {
            if (list_journal.Items.Count > 0)
            {
                // A new format form is created each time; FileOk fires while the save dialog is
                // open and reads the radio button from this form.
                frm_journ = new frm_enrgJournal();
                if (frm_journ.ShowDialog() == DialogResult.OK)
                {
                    // The filter follows the chosen format, so AddExtension appends .csv or .xls
                    // when the user types no extension.
                    if (frm_journ.rd_csv.Checked) saveFileDialog1.Filter = "Format CSV(*.csv)|*.csv";
                    else saveFileDialog1.Filter = "Format EXCEL(.xls)|*.xls";
                    saveFileDialog1.AddExtension = true;
                    saveFileDialog1.OverwritePrompt = true;
                    saveFileDialog1.Title = "Enregistrer le fichier journal de mailing fax";
                    // The result is ignored; the file is written only in saveFileDialog1_FileOk,
                    // which runs when the user confirms a name.
                    saveFileDialog1.ShowDialog();
                }
            }else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Dispatches to the writer for the format picked in frm_journ; OverwritePrompt has already
        /// confirmed replacing an existing file.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            chemin_fich = saveFileDialog1.FileName;
            if (frm_journ.rd_csv.Checked) enrgFormat_csv(chemin_fich);
            else enrgFormat_excel(chemin_fich);
        }

        /// <summary>
        /// Builds a new workbook through Excel automation, with headers in row 1 and one row per
        /// list item from row 2, then saves it under the chosen name.
        /// </summary>
        private void enrgFormat_excel(string nomfich)
        {
            Excel.Application m_Excel = null;
            try
            {
                m_Excel = new Excel.Application();
                Excel.Workbook m_WB = m_Excel.Workbooks.Add(System.Reflection.Missing.Value);

                Excel.Worksheet wshSheet = (Excel.Worksheet)m_WB.Worksheets[1];
                wshSheet.PageSetup.LeftMargin = 2;
                wshSheet.PageSetup.RightMargin = 2;
                Excel.Range m_Range = (Excel.Range)wshSheet.get_Range("A1", Type.Missing);
                m_Range.Value2 = "Nom Opération";
                m_Range = (Excel.Range)wshSheet.get_Range("B1", Type.Missing);
                m_Range.Value2 = "Date d'Envoi";
                m_Range = (Excel.Range)wshSheet.get_Range("C1", Type.Missing);
                m_Range.Value2 = "Fichier Adresse";
                m_Range = (Excel.Range)wshSheet.get_Range("D1", Type.Missing);
                m_Range.Value2 = "Nombre de fiche";
                m_Range = (Excel.Range)wshSheet.get_Range("E1", Type.Missing);
                m_Range.Value2 = "Pièces jointes";
                m_Range = null;
                // This j is a local that hides the print field j, so exporting never changes
                // pagination state. Cells are named from the letter table and the row, e.g.
                // subitem 2 of item 0 goes to C2.
                for (int j = 0; j < 5; j++)
                {
                    for (int i = 0; i < list_journal.Items.Count; i++)
                    {
                        m_Range = (Excel.Range)wshSheet.get_Range(tabTitreCol[j] + (i + 2), Type.Missing);
                        m_Range.Value2 = list_journal.Items[i].SubItems[j].Text + " ";
                    }
                }
                object miss = Type.Missing;
                // Suppresses Excel's own prompts, such as one for replacing an existing file,
                // because the save dialog already asked.
                m_Excel.DisplayAlerts = false;

                // Exclusive access and keeping local-session changes avoid conflict prompts during
                // the save.
                m_WB.SaveAs(nomfich, miss, miss, miss, miss, miss, Excel.XlSaveAsAccessMode.xlExclusive, Excel.XlSaveConflictResolution.xlLocalSessionChanges, miss, miss, miss, miss);

                // Closes the workbook without saving it a second time.
                m_WB.Close(false, nomfich, false);
            }
            catch (Exception)
            {
                // Any automation failure, from starting Excel to saving, ends here with the same
                // warning.
                MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_saveExcel, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (m_Excel != null)
                {
                    m_Excel.DisplayAlerts = false;
                    m_Excel.Quit();
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(m_Excel);
                }
                m_Excel = null;
            }
        }


        /// <summary>
        /// Writes one line per list item with the five columns separated by semicolons, with no
        /// header row and no quoting of values.
        /// </summary>
        private void enrgFormat_csv(string nomFich)
        {
            try
            {
                // FileMode.Create truncates an existing file before writing.
                FileStream fs_csv = new FileStream(nomFich, FileMode.Create, FileAccess.Write);
                // Windows code page 1252 stores accented characters as single bytes and writes no
                // byte order mark.
                StreamWriter sw_csv = new StreamWriter(fs_csv, Encoding.GetEncoding(1252));
                for (int j = 0; j < list_journal.Items.Count; j++)
                {
                    sw_csv.Write(list_journal.Items[j].SubItems[0].Text);
                    sw_csv.Write(";");
                    sw_csv.Write(list_journal.Items[j].SubItems[1].Text);
                    sw_csv.Write(";");
                    sw_csv.Write(list_journal.Items[j].SubItems[2].Text);
                    sw_csv.Write(";");
                    sw_csv.Write(list_journal.Items[j].SubItems[3].Text);
                    sw_csv.Write(";");
                    sw_csv.Write(list_journal.Items[j].SubItems[4].Text+"\r\n");
                }
                sw_csv.Close(); fs_csv.Close(); sw_csv.Dispose(); fs_csv.Dispose();
            }
            catch (IOException)
            {
                MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_saveCsv, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /*<<<<<<<<<<<<<<<<<<<<<<<<<  méthode double click pour visualiser le fichier  >>>>>>>>>>>>>>>>>>>>>>>>>>>>>*/
        private void list_journal_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same steps as the toolbar open action, but a caught exception shows the
            // cannot-open-document message.
            Process pcs = new Process();
            try
            {
                if (list_journal.Items.Count > 0)
                {
                    string chem = reperTravail + @"\Mailing Fax\" + list_journal.SelectedItems[0].SubItems[2].Text;
                    if (File.Exists(chem))
                    {
                        if (list_journal.SelectedItems.Count==1)
                        {
                            pcs.StartInfo.FileName = chem;
                            pcs.Start();
                            pcs.Close();
                            pcs.Dispose();
                        }else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_selectLignJournal, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_adressIntrouv, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
                MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_ouvrirDoc, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                pcs.Close();
                pcs.Dispose();
            }
        }
        private void tool_quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /*<<<<<<<<<<<<<<<<<<  méthode d'impression  >>>>>>>>>>>>>>>>*/
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            
            // Draws one page and tells the print system whether another follows, resuming from
            // item j and moving ligne down as rows and wrapped attachment lines are drawn.
            System.Drawing.Font fontb = new System.Drawing.Font("Times new Roman", 12);
            System.Drawing.Font fonttitre = new System.Drawing.Font("Times new Roman", 20, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold);
            string[] tabC = new string[7] { "", "", "", "", "", "", "" };
            int h = 0;
            // Only the page that starts at the first item gets the title, header row and a frame
            // starting at y 50; later pages get a full-height frame and rows from y 20.
            if (j == 0)
            {
                
                using (System.Drawing.Font font_titrePrem = new System.Drawing.Font("Times new Roman", 18, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold))
                {
                    e.Graphics.MeasureString("Journal des envois de mailing fax", fonttitre);
                    e.Graphics.DrawString("Journal des envois de mailing fax", fonttitre, System.Drawing.Brushes.Black,
                        160, 0, (System.Drawing.StringFormat.GenericTypographic));
                }
                e.Graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Brushes.Black), 0, 50, e.MarginBounds.Width + 50, e.MarginBounds.Height - 30);
                e.Graphics.DrawString("    Date d'envoi", fontb, System.Drawing.Brushes.Black, new System.Drawing.Point(5, 60));
                e.Graphics.DrawString("    Fichier adresses", fontb, System.Drawing.Brushes.Black, new System.Drawing.Point(165, 60));
                e.Graphics.DrawString("Nb fiches", fontb, System.Drawing.Brushes.Black, new System.Drawing.Point(320, 60));
                e.Graphics.DrawString("Pièces jointes", fontb, System.Drawing.Brushes.Black, new System.Drawing.Point(470, 60));
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.Black), 0, 90, e.MarginBounds.Width + 50, 90);
                // Column dividers at x 156, 320 and 390 separate date, address file, record count
                // and attachments; the operation name column is not printed.
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.Black), 156, 50, 156, e.MarginBounds.Height + 14);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.Black), 320, 50, 320, e.MarginBounds.Height + 14);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.Black), 390, 50, 390, e.MarginBounds.Height + 14);
            }
            
            else
            {
                e.Graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Brushes.Black), 0, 0, e.MarginBounds.Width + 50, e.MarginBounds.Height +10);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.Black), 156, 0, 156, e.MarginBounds.Height + 10);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.Black), 320, 0, 320, e.MarginBounds.Height + 10);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Brushes.Black), 390, 0, 390, e.MarginBounds.Height + 10);
                // Continuation pages have no header, so rows start near the top.
                ligne = 20;
            }
            // Page number l is drawn near the right margin, with its y position derived from the
            // page width plus 200.
            e.Graphics.DrawString(l.ToString(), new System.Drawing.Font("Arial", 8), System.Drawing.Brushes.Black,
                new System.Drawing.Point(e.MarginBounds.Right - 80, e.PageBounds.Size.Width + 200));
            // Each row draws the date at x 0, the file name at 151, the count at 351 and the
            // attachments at 391, all at height ligne; h is the running x offset and is reset
            // after each completed row.
            int debut = j;
            for (int i = j; i < list_journal.Items.Count; i++)
            {
                e.Graphics.DrawString(" " + (list_journal.Items[i].SubItems[1].Text), fontb, System.Drawing.Brushes.Black,
                    float.Parse(h.ToString()), float.Parse(ligne.ToString()),
                    System.Drawing.StringFormat.GenericTypographic);
                h = h + 151;
                e.Graphics.DrawString(" " + extrairenomfichier(list_journal.Items[i].SubItems[2].Text), fontb, System.Drawing.Brushes.Black,
                   float.Parse(h.ToString()), float.Parse(ligne.ToString()), System.Drawing.StringFormat.GenericDefault);
                h = h + 200;
               e.Graphics.DrawString(" " + list_journal.Items[i].SubItems[3].Text, fontb, System.Drawing.Brushes.Black,
                    float.Parse(h.ToString()), float.Parse(ligne.ToString()),
                    System.Drawing.StringFormat.GenericTypographic);
                h = h + 40;
                string s1 = list_journal.Items[i].SubItems[4].Text;

                // Splits the joined attachment names back into one entry per file; pp keeps how
                // many there are.
                tabC = s1.Split(new char[] { ';' });
               int pp = tabC.Length;
                string st = "";
                for (int k = 0; k < tabC.Length; k++)
                {
                    st = tabC[k];
                    // Wraps each name into 25-character lines spaced 20 apart. Example: a
                    // 30-character name draws its first 25 characters at ligne, then the last 5 at
                    // ligne + 20, leaving ligne 40 higher.
                    do
                    {
                        if (st.Length > 25)
                        {
                            e.Graphics.DrawString(" " + st.Substring(0,25), fontb, System.Drawing.Brushes.Black,
                                                float.Parse(h.ToString()), float.Parse(ligne.ToString()),
                                                System.Drawing.StringFormat.GenericTypographic);
                            ligne = ligne + 20;
                       
                            st = st.Substring(25);
                        }
                        if(st.Length <= 25) 
                        {
                            e.Graphics.DrawString(" " + st, fontb, System.Drawing.Brushes.Black,
                                                float.Parse(h.ToString()), float.Parse(ligne.ToString()),
                                                System.Drawing.StringFormat.GenericTypographic);
                            ligne = ligne + 20;
                        }
                    } while (st.Length > 25);
                    // Counts each attachment drawn in full; once the page bottom is reached, the
                    // remaining attachments are not drawn on this page.
                    nbpiece = nbpiece + 1;
                   if (ligne >= e.MarginBounds.Height)
                        break;
                }

                // Adds a 40-unit gap below the row. Example: on the first page, a row with one
                // short attachment starts at 100, the attachment moves ligne to 120, and the next
                // row starts at 160.
                ligne = ligne + 40;
                // When the page is full and some attachments were not drawn (pp differs from
                // nbpiece), j is not advanced and the whole item is drawn again on the next page,
                // unless the item already began this page. Otherwise the item counts as done.
                // Either way the page ends here.
                if (ligne >= e.MarginBounds.Height)
                {
                    if (pp != nbpiece && i != debut)
                    { nbpiece = 0; break; }
                    else { j++; nbpiece = 0; }
                    break;
                }else h = 0; nbpiece = 0;j++;
            }
            // After the last item, ligne and j are reset here so the next print or preview starts
            // from the top; the page counter and nbpiece are reset in EndPrint.
            if (j >= list_journal.Items.Count)
            {
                e.HasMorePages = false;
                ligne = 100;
                j = 0;
            }
            else { e.HasMorePages = true; l++; }
            
        }

        /// <summary>
        /// Returns the last path segment, e.g. "C:\Fax\adr.xls" gives "adr.xls"; null or empty
        /// input gives null, which the caller's concatenation prints as an empty name.
        /// </summary>
        private string extrairenomfichier(string chemin)
        {
            System.IO.FileInfo fichier = null;
            if (!String.IsNullOrEmpty(chemin))
            {
                fichier = new System.IO.FileInfo(chemin);
                return (fichier.Name);
            }
            return null;
        }
        #region boutton imprimer et aperçu avant impression des documents
        /*<<<<<<<<<<<<<<<<<<<<<<<<   Aperçu avant impression   >>>>>>>>>>>>>>>>*/
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The preview renders pages through the same PrintPage handler, so it uses and resets
            // the shared pagination state just as real printing does.
            if (list_journal.Items.Count > 0)
            {
                printDocument1.DocumentName = "Journal d'envoi de mailing fax";
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog();
            }
            else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Runs after the last page of a print or preview; together with the reset in PrintPage, it
        /// returns all pagination state to its starting values.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            l = 1;
            nbpiece = 0;
            // Mono's preview leaves its print controller on the document, so the next Print would
            // print nothing: each job starts from the standard one.
            if (Type.GetType("Mono.Runtime") != null)
                BeginInvoke(new MethodInvoker(delegate { this.printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); }));
        }
        /// <summary>
        /// Menu duplicate of tool_enrg_Click, also reachable with Ctrl+S.
        /// </summary>
        private void sauvegarderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list_journal.Items.Count > 0)
            {
                frm_journ = new frm_enrgJournal();
                if (frm_journ.ShowDialog() == DialogResult.OK)
                {
                    if (frm_journ.rd_csv.Checked) saveFileDialog1.Filter = "Format CSV(*.csv)|*.csv";
                    else saveFileDialog1.Filter = "Format EXCEL(.xls)|*.xls";
                    saveFileDialog1.AddExtension = true;
                    saveFileDialog1.OverwritePrompt = true;
                    saveFileDialog1.Title = "Enregistrer le fichier journal de mailing fax";
                    saveFileDialog1.ShowDialog();
                }
            }
            else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Menu duplicate of tool_imp_Click, also reachable with Ctrl+I.
        /// </summary>
        private void imprimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list_journal.Items.Count > 0)
            {
                printDialog1.Document = printDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Menu duplicate of the preview toolbar button, also reachable with Alt+A.
        /// </summary>
        private void aperçuAvantImpressionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list_journal.Items.Count > 0)
            {
                printDocument1.DocumentName = "Journal d'envoi de mailing fax";
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog();
            }
            else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// Menu version of the open-address-file action (Ctrl+V); here a nonexistent file shows the
        /// cannot-open-document message and an exception shows the select-a-line message.
        /// </summary>
        private void visualiserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process pcs = new Process();
            try
            {
                if (list_journal.Items.Count > 0)
                {
                    string chem = reperTravail + @"\Mailing Fax\" + list_journal.SelectedItems[0].SubItems[2].Text;
                    if (File.Exists(chem))
                    {
                        if (list_journal.SelectedItems.Count==1)
                        {
                            pcs.StartInfo.FileName = chem;
                            pcs.Start();
                            pcs.Close();
                            pcs.Dispose();
                        }else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_selectLignJournal, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_ouvrirDoc, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_journalVide, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
                MessageBox.Show(global::WEBCONTACT.Properties.Resources.msg_selectLignJournal, global::WEBCONTACT.Properties.Resources.titre_journal, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                pcs.Close();
                pcs.Dispose();
            }
        }

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the help file in the application's startup folder at the topic for this window.
        /// </summary>
        private void menu_aide_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + "\\aide_webcontact.chm", "journal_des_mailing_fax.htm");
        }

        #endregion
    }
}
