/*
 * Captures contact records from pages shown in an embedded browser and stores them in an Access
 * database. When a page finishes loading, navig_pelrolix_DocumentCompleted passes its DOM to the
 * dllpagesjaunesfr2 or dllpagesblanches2 parser. It then reads the parser's result file back as
 * fiche records through FonctionDll and hands them to capturerEnregistrement, which masks the
 * records and adds them to the list view, tab_fiches and the current table. In auto mode the
 * handler waits in a message-pumping loop, then PostMessage starts the next page, whose load
 * re-enters the handler. Form1_Load chooses the database file from the registry, and
 * ExtraireTables and AfficherNoeud create or list its tables for the tree view.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Security.Principal;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Data;
using System.Resources;
using Microsoft.Win32;
using ADOX;
using Outlook = Microsoft.Office.Interop.Outlook;
using mshtml;
using DllPagesBlanches;
using DllPagesJaunesFr;
namespace WEBCONTACT
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs after each document load and decides whether to capture at all. If it does, it
        /// parses the page, stores the records, and either continues an automatic run or resets the
        /// run state kept in the registry.
        /// </summary>
        private void navig_pelrolix_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
             string sDir;
             string sFichier;
             string sUserFileResult;

             dllpagesblanches2  CollectDLLPBlanc;
             CollectDLLPBlanc = new dllpagesblanches2();

             dllpagesjaunesfr2 CollectDLLPJ;
             CollectDLLPJ = new dllpagesjaunesfr2();

             List<fiche> fiche_capture = new List<fiche>();

             OleDbCommand command_capture = new OleDbCommand();

            // The evaluation counter is seeded from the rows already shown. With 40 rows present
            // and a limit of 50, only 10 more records can be captured.
            if (g_NbFichesEvalVersion == 0)
            {
                g_NbFichesEvalVersion = this.listView1.Items.Count;
            }
             // With neither manual nor automatic capture requested, a load only refreshes the
             // connection display.
             if ( g_bCapture == false && g_bAutoCapture == false)
             {
                 //it'so useless to call dll
                 AfficheConnexionView(false);
                 return;
             }
            // Once the counter reaches the limit, nothing more is parsed. LimitCapture makes the
            // warning appear once, and it is set again only after a later parse adds records.
            if (g_NbFichesEvalVersion >= g_NbFichesMaxEvalVersion)
            {
                AfficheConnexionView(false);
                if (LimitCapture == true)
                {
                    MessageBox.Show(Properties.Resources.msg_LimiteEvalValue,
                                Properties.Resources.titre_limiteEvalvalue,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LimitCapture = false;
                }
                return;
            }
             // Both work files sit in the user's temp folder and are reused on every load: one is
             // the HTML copy, the other is the file the parser library writes its results into.
             sDir = System.IO.Path.GetTempPath();
             
             sFichier = sDir + "JalsarenHtml.html";

            sUserFileResult = sDir + "PjProData.bin";
            FonctionDll myDLLFunction = new FonctionDll();
            
            // StrUrl keeps the loaded address for the branch tests below and is cleared when a
            // capture sequence ends.
            StrUrl = e.Url.ToString();

            // The previous HTML copy is removed first. If deletion fails a message is shown, but
            // the StreamWriter below still opens the same path and overwrites it.
            FileInfo viderFic = new FileInfo(sFichier);
            if (viderFic.Exists)
            {
                try
                {
                    viderFic.Delete();
                }
                catch(Exception)
                {
                    MessageBox.Show(Properties.Resources.msg_fichierInexistant);
                }
            }
            // ecrivons le code html on va le parser avec GetDataFromHtmlFichier
            using (System.IO.StreamWriter myTemp = new System.IO.StreamWriter(sFichier))
            {
                String sFichierCode;
                sFichierCode = navig_pelrolix.Document.Body.InnerHtml.ToString();
                myTemp.Write(sFichierCode);
            }
            // Only pages recognised as the yellow-pages view and carrying no '#' fragment are
            // parsed. A URL with a fragment skips both branches and only refreshes the connection
            // display.
            if (IsPagesJaunesView(StrUrl) && !(StrUrl.Contains("#")))
            {
                bool sceValue = false;
                // The parser works on the live MSHTML DOM. If the DOM is not an HTMLDocument,
                // sceValue stays false and no records are read.
                HTMLDocument hdoc = navig_pelrolix.Document.DomDocument as HTMLDocument;
                if (hdoc != null)
                {
                    sceValue = CollectDLLPJ.GetDataFromPJHtmlFichier(sUserFileResult, hdoc);
                }
                FileInfo userFieldsDLL = new FileInfo(sUserFileResult);

                // Both checks are needed, because the result file in the temp folder can be left
                // over from an earlier load.
                if (sceValue && userFieldsDLL.Exists)
                {
                    fiche_capture = myDLLFunction.CaptureDllPagesJaunes(sUserFileResult);
                    if (fiche_capture.Count > 0)
                    {
                        capturerEnregistrement(fiche_capture, tab_dossier);
                    }
                    // The evaluation counter grows by the number read, even when that is zero, and
                    // LimitCapture re-arms the limit warning.
                    g_NbFichesEvalVersion += fiche_capture.Count;
                    LimitCapture = true;
                }
                // The continuation test below depends on g_NbResultInPage, g_MaxResultFound and
                // StrNextPage_pj, so the registry is read before it.
                GetPagesJaunesValueFromRegistry();
                if (g_bAutoCapture && g_bAutoCaptureReady)
                {
                    // An automatic run continues while fewer results have been handled than were
                    // found and this page parsed. For example, 20 of 120 continues, while 120 of
                    // 120 ends the run.
                    if (g_NbResultInPage < g_MaxResultFound && sceValue != false)
                    {
                        // The pause pumps messages so the window keeps responding. The ready flag
                        // is cleared after navigation starts, so a load that completes before the
                        // flag is set again does not chain a further page.
                        CallWaitSystemTempo(CAPTURE_WAIT_TIME);
                        this.g_StrUrlJAVA = StrNextPage_pj;
                        PostMessage(WM_CAPTUREAUTO);
                        g_bAutoCaptureReady = false;
                    }
                    else
                    {
                        // This ends the automatic run. The end message shows only when this last
                        // page produced records; then StrUrl, the next-page addresses and the page
                        // counters are reset and written back, so the next run starts from zero.
                        g_bAutoCaptureReady = false;
                        if (fiche_capture.Count > 0)
                        {
                            if (sceValue == true)
                            {
                                MessageBox.Show(Properties.Resources.msg_finCaptureAuto,
                                                Properties.Resources.titre_finCapture,
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        StrUrl = this.g_StrUrlJAVA = this.StrNextPageAdressValue = "";
                        g_NbResultInPage = 0;
                        g_NextPageFound = 0;
                        SetPagesJaunesValueInRegistry();
                    }
                }
                else
                {
                    // For a single-page manual capture the same reset happens, so each capture
                    // starts a fresh sequence.
                    StrUrl = this.g_StrUrlJAVA = this.StrNextPageAdressValue = "";
                    g_NbResultInPage = 0;
                    g_NextPageFound = 0;
                    SetPagesJaunesValueInRegistry();
                    if (fiche_capture.Count > 0)
                    {
                        if (sceValue == true)
                        {
                            MessageBox.Show(Properties.Resources.msg_finCapture,
                                         Properties.Resources.titre_finCapture,
                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else if (IsPagesBlanchesView(StrUrl) && !(StrUrl.Contains("#")))
            {
                // Follows the same flow as the yellow-pages branch, but with the white-pages
                // parser and reader, and StrNextPage_pb as the next address.
                bool sceValue = false;
                HTMLDocument hdoc = navig_pelrolix.Document.DomDocument as HTMLDocument;
                if ( hdoc!=null )
                {
                    sceValue = CollectDLLPBlanc.GetDataFromPJHtmlFichier(sUserFileResult, hdoc);
                }
                FileInfo userFieldsDLL = new FileInfo(sUserFileResult);

                if (sceValue && userFieldsDLL.Exists)
                {
                    fiche_capture = myDLLFunction.CaptureDllPagesBlanches(sUserFileResult);
                    if (fiche_capture.Count > 0)
                    {
                        capturerEnregistrement(fiche_capture, tab_dossier);
                    }
                    g_NbFichesEvalVersion += fiche_capture.Count;
                    LimitCapture = true;
                }
                GetPagesBlanchesValuesFromRegistry();
           
                if (g_bAutoCapture && g_bAutoCaptureReady)
                {
                    if (g_NbResultInPage < g_MaxResultFound && sceValue != false)
                    {
                        CallWaitSystemTempo(CAPTURE_WAIT_TIME);
                        this.g_StrUrlJAVA = StrNextPage_pb;
                        PostMessage(WM_CAPTUREAUTO);       
                        g_bAutoCaptureReady = false;
                    }
                    else
                    {
                        g_bAutoCaptureReady = false;
                        if (fiche_capture.Count > 0)
                        {
                            if (sceValue == true)
                            {
                                MessageBox.Show(Properties.Resources.msg_finCaptureAuto,
                                                Properties.Resources.titre_finCapture,
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        StrUrl = this.g_StrUrlJAVA = "";
                        //effacer les 3 variables de la capture Auto globale
                        g_NbResultInPage = g_NbResultInPage = g_MaxResultFound = 0;
                        g_NextPageFound = 0;
                        SetPagesBlanchesValuesFromRegistry();
                    }
                }
                else
                {
                    StrUrl = this.g_StrUrlJAVA = "";
                    //capture au coup pas coup
                    g_NbResultInPage = g_NbResultInPage = g_MaxResultFound = 0;
                    g_NextPageFound = 0;
                    SetPagesJaunesValueInRegistry();
                    if (fiche_capture.Count > 0)
                    {
                        if (sceValue == true)
                        {
                            MessageBox.Show(Properties.Resources.msg_finCapture,
                                         Properties.Resources.titre_finCapture,
                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            // Every path that reaches here, whether it parsed or not, ends by refreshing the
            // connection display with false.
            AfficheConnexionView(false);
        }
        /// <summary>
        /// Waits iDuree seconds without freezing the window. Each pass removes and dispatches one
        /// pending message, and the clock is read again only on passes that find the queue empty,
        /// so the loop ends on the first idle pass after the duration.
        /// </summary>
        private void CallWaitSystemTempo(double iDuree)
        {
            //timer statique en C#

            MSG msg = new MSG();
            DateTime dstart = DateTime.Now;   //J'enregistre l'heure actuelle
            DateTime dcomp = DateTime.Now; //Je declare une heure de comparaison
            // bQuit starts true, so at least one pass runs even when iDuree is zero or negative.
            bool bQuit = true;      //Je declare une valeur de poursuite par defaut a true

            //tant que la duree n'est pas ecoulee
            while (bQuit)
            {
                //je verifie si j'ai des messages dans la file d'entree
                //dans le cas contraire je met à jour l'heure de comparaison
                if (PeekMessage(ref msg, 0, 0, 0, PeekMessageOption.PM_REMOVE))
                {
                    TranslateMessage(ref msg);
                    //je renvoi les messages a la fenetre pour traitement
                    DispatchMessage(ref msg);
                }
                else
                {
                    dcomp = DateTime.Now;
                }
                // Fractional durations count: with 0.5 the loop stops on the first idle pass at or
                // after 500 ms.
                bQuit = ((dcomp - dstart).TotalSeconds < iDuree) ? true : false;
            }
        }
        /// <summary>
        /// Same wait for whole seconds, but any exception from the message calls is swallowed and
        /// the caller simply continues. Which overload runs depends on the static type of the
        /// argument passed.
        /// </summary>
        private void CallWaitSystemTempo(int iDuree)
        {
            //timer statique
            try
            {
                MSG msg = new MSG();

                DateTime dstart = DateTime.Now;      //J'enregistre l'heure actuelle
                DateTime dcomp = DateTime.Now;      //Je declare une heure de comparaison
                bool bQuit = true;     //Je declare une valeur de poursuite par defaut a true

                //tant que la duree n'est pas ecoulee
                while (bQuit)
                {
                    //je verifie si j'ai des messages dans la file d'entree
                    //dans le cas contraire je met à jour l'heure de comparaison
                    if (PeekMessage(ref msg, 0, 0, 0, PeekMessageOption.PM_REMOVE))
                    {
                        TranslateMessage(ref msg);
                        //je renvoi les messages a la fenetre pour traitement
                        DispatchMessage(ref msg);
                    }
                    else
                    {
                        dcomp = DateTime.Now;
                    }
                    bQuit = ((dcomp - dstart).TotalSeconds < iDuree) ? true : false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Starts loading the page held in g_StrUrlJAVA. An empty address does nothing. An address
        /// that trims to the fixed site root below is treated as the end of results: a message
        /// reporting g_NbResultInPage is shown and no navigation happens.
        /// </summary>
        private void PostMessage(object WM_CAPTUREAUTO )
        {
            if ( !string.IsNullOrEmpty (this.g_StrUrlJAVA ) )
            {
                if ( string.Equals (this.g_StrUrlJAVA.Trim(),"http://www.infobel.com"))
                {
                    MessageBox.Show(string.Format(Properties.Resources.msg_capturelimit, g_NbResultInPage),
                                    Properties.Resources.msg_captureStop,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // about:blank replaces the current document before the next page is requested;
                // each of the two loads raises DocumentCompleted.
                navig_pelrolix.Navigate("about:blank");
                navig_pelrolix.Navigate(this.g_StrUrlJAVA);
            }
        }

        /// <summary>
        /// Masks one batch of records and stores it in three places, in this order: the list view,
        /// the in-memory tab_fiches, and the database table named by _table_a_sup. tab is the table
        /// list from ExtraireTables, searched by name. Masking edits the fiche objects themselves,
        /// so the caller's list also holds the masked values afterwards.
        /// </summary>
        private void capturerEnregistrement(List<fiche> fiches, DataTable tab)
        {
            OleDbCommand command = new OleDbCommand();
            ListViewItem element;
            int nbfiche = 0;
            try
            {
                string strtelTemp = "";
                string strtelTemp1 = "";
                int ipos = 0;
                for (int i = 0; i < fiches.Count; i++)
                {
                    // Phone fields keep all but their last four characters. "01 23 45 67 89" has
                    // length 14, so ipos is 10, "7 89" is taken, and the value becomes "01 23 45
                    // 6....". Values of four characters or fewer are left unchanged.
                    if (!string.IsNullOrEmpty(fiches[i].telephone1.Trim()))
                    {
                        strtelTemp = fiches[i].telephone1.Trim();
                        ipos = (strtelTemp.Length > 4) ? strtelTemp.Length - 4 : 0;
                        if (ipos > 0)
                        {
                            strtelTemp1 = strtelTemp.Substring(ipos, 4);
                            fiches[i].telephone1 = strtelTemp.Replace(strtelTemp1, "....");
                        }
                    }
                    // The second phone, the mobile and the fax below are masked the same way.
                    if (!string.IsNullOrEmpty(fiches[i].telephone2.Trim()))
                    {
                        strtelTemp = fiches[i].telephone2.Trim();
                        ipos = (strtelTemp.Length > 4) ? strtelTemp.Length - 4 : 0;
                        if (ipos > 0)
                        {
                            strtelTemp1 = strtelTemp.Substring(ipos, 4);
                            fiches[i].telephone2 = strtelTemp.Replace(strtelTemp1, "....");
                        }
                    }
                    if (!string.IsNullOrEmpty(fiches[i].mobile.Trim()))
                    {
                        strtelTemp = fiches[i].mobile.Trim();
                        ipos = (strtelTemp.Length > 4) ? strtelTemp.Length - 4 : 0;
                        if (ipos > 0)
                        {
                            strtelTemp1 = strtelTemp.Substring(ipos, 4);
                            fiches[i].mobile = strtelTemp.Replace(strtelTemp1, "....");
                        }
                    }
                    if (!string.IsNullOrEmpty(fiches[i].telecopie.Trim()))
                    {
                        strtelTemp = fiches[i].telecopie.Trim();
                        ipos = (strtelTemp.Length > 4) ? strtelTemp.Length - 4 : 0;
                        if (ipos > 0)
                        {
                            strtelTemp1 = strtelTemp.Substring(ipos, 4);
                            fiches[i].telecopie = strtelTemp.Replace(strtelTemp1, "....");
                        }
                    }
                    if (!string.IsNullOrEmpty(fiches[i].mail.Trim()))
                    {
                        int atPos=fiches[i].mail.Trim().IndexOf('@');
                        strtelTemp = fiches[i].mail.Trim();
                        if (atPos > 0)
                        {
                            strtelTemp1 = strtelTemp.Substring(0, atPos);
                            fiches[i].mail = strtelTemp.Replace(strtelTemp1, "zzzzz");
                        }
                    }
                }
                // on recopie les fiches dans le  datagrid
                for (int i = 0; i < fiches.Count; i++)
                {
                    // Image index 2 gives the row icon, and the empty last subitem leaves the
                    // column after Annonce blank.
                    element = (new ListViewItem(fiches[i].societe.Trim(), 2));
                    element.SubItems.Add(fiches[i].adresse.Trim());
                    element.SubItems.Add(fiches[i].codePostal.Trim());
                    element.SubItems.Add(fiches[i].ville.Trim());
                    element.SubItems.Add(fiches[i].telephone1.Trim());
                    element.SubItems.Add(fiches[i].telephone2.Trim());
                    element.SubItems.Add(fiches[i].mobile.Trim());
                    element.SubItems.Add(fiches[i].telecopie.Trim());
                    element.SubItems.Add(fiches[i].mail.Trim());
                    element.SubItems.Add(fiches[i].siteWeb.Trim());
                    element.SubItems.Add(fiches[i].Annonce.Trim());
                    element.SubItems.Add("");
                    listView1.Items.Add(element);

                    // on remplie le dataset
                    DataRow rw = tab_fiches.NewRow();
                    // The column names must match the schema of tab_fiches. AcceptChanges after
                    // each row marks it unchanged, so the table carries no pending additions.
                    rw["Nom"] = fiches[i].societe.Trim();
                    rw["Adresse"] = fiches[i].adresse.Trim();
                    rw["codepostal"] = fiches[i].codePostal.Trim();
                    rw["Ville"] = fiches[i].ville.Trim();
                    rw["Telephone1"] = fiches[i].telephone1.Trim();
                    rw["Telephone2"] = fiches[i].telephone2.Trim();
                    rw["Mobile"] = fiches[i].mobile.Trim();
                    rw["Telecopie"] = fiches[i].telecopie.Trim();
                    rw["Email"] = fiches[i].mail.Trim();
                    rw["Siteweb"] = fiches[i].siteWeb.Trim();
                    rw["Annonce"] = fiches[i].Annonce.Trim();
                    tab_fiches.Rows.Add(rw);
                    tab_fiches.AcceptChanges();
                }
                nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
                // on s'assure qu'il y aura dans la bd un noeud capture pour y capturer les fiches
                if (_table_a_sup.Equals("") || _table_a_sup.Equals("RésultatRecherche"))
                {
                    // Captures never go into the search-results table. When no table or
                    // RésultatRecherche is current, the target becomes RésultatCapture, and its
                    // tree node is selected if tab lists it.
                    _table_a_sup = "RésultatCapture";
                    nbfiche = 0;
                    while (nbfiche < tab.Rows.Count)
                    {
                        // In an OLE DB tables schema row, ItemArray[2] is TABLE_NAME.
                        if (tab.Rows[nbfiche].ItemArray[2].ToString().Equals("RésultatCapture"))
                        {
                            treeView1.SelectedNode = monoeud.Nodes["RésultatCapture"];
                            break;
                        }
                        nbfiche++;
                    }
                }
                // on ouvre la bd
                Conn.Open();
                // Conn is opened just before the inserts and closed after them. An OleDbException
                // on any insert jumps to the catch: earlier rows of the batch stay in the
                // database, while the whole batch is already in the view and tab_fiches.
                command.Connection = this.Conn;

                // on met egalement les enregitrements dans la base
                for (int i = 0; i < fiches.Count; i++)
                {
                    // A placeholder cannot stand for a table name, so the name is concatenated
                    // inside brackets. OLE DB binds the '?' marks by position, so the AddWithValue
                    // calls must keep the column-list order, and their names play no part in
                    // matching.
                    command.CommandText = "insert into [" + _table_a_sup + "] (Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) values(?,?,?,?,?,?,?,?,?,?,?)";
                    // One command object serves every record, so its parameters are cleared before
                    // each insert.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Nom", fiches[i].societe.Trim());
                    command.Parameters.AddWithValue("@Adresse", fiches[i].adresse.Trim());
                    command.Parameters.AddWithValue("@codepostal", fiches[i].codePostal.Trim());
                    command.Parameters.AddWithValue("@Ville", fiches[i].ville.Trim());
                    command.Parameters.AddWithValue("@Telephone1", fiches[i].telephone1.Trim());
                    command.Parameters.AddWithValue("@Telephone2", fiches[i].telephone2.Trim());
                    command.Parameters.AddWithValue("@Mobile", fiches[i].mobile.Trim());
                    command.Parameters.AddWithValue("@Telecopie", fiches[i].telecopie.Trim());
                    command.Parameters.AddWithValue("@Email", fiches[i].mail.Trim());
                    command.Parameters.AddWithValue("@Siteweb", fiches[i].siteWeb.Trim());
                    command.Parameters.AddWithValue("@Annonce", fiches[i].Annonce.Trim());
                    command.ExecuteNonQuery();
                }
                Conn.Close() ;
            }
            catch (OleDbException oleDBE)
            {
                MessageBox.Show(oleDBE.Message + "\r\n" + Properties.Resources.msg_connexionDB,
                                Properties.Resources.titre_finCapture,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Conn.Close();
            }
        }

        // methode relative a la construction de l'arbre et la recuperation des tables
        public void AfficherNoeud()
        {
            try
            {
                // Rebuilds the tree from ExtraireTables. Each table except INTERNAL becomes a
                // child of monoeud, and the first child is selected. A null result leaves the tree
                // as it was, and an empty one shows monoeud alone.
                this.tab_dossier = this.ExtraireTables();
                if (tab_dossier != null)
                {
                    if (tab_dossier.Rows.Count == 0)
                    {
                        treeView1.Nodes.Clear();
                        treeView1.Nodes.Add(monoeud);
                    }
                    else
                    {
                        treeView1.Nodes.Clear();
                        monoeud.Nodes.Clear();
                        for (int i = 0; i <= tab_dossier.Rows.Count - 1; i++)
                        {
                            if (!tab_dossier.Rows[i].ItemArray[2].ToString().Trim().Equals("INTERNAL"))
                            {
                                TreeNode noeud;
                                // The node text is the table name, with image index 1 and
                                // selected-image index 0.
                                noeud = new TreeNode(tab_dossier.Rows[i].ItemArray[2].ToString(), 1, 0);
                                monoeud.Nodes.Add(noeud);
                            }
                        }
                        treeView1.Nodes.Add(monoeud);
                        treeView1.SelectedNode = monoeud.Nodes[0];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the eleven display columns of the named table into a new DataTable. The connection
        /// is opened only if it was closed, and closed afterwards. On an OleDbException a message
        /// is shown and the table, possibly empty, is still returned rather than null.
        /// </summary>
        public DataTable ExtraireDonnees(string table)
        {
            OleDbDataAdapter adapt = null;
            // déclarer le dataset devant contenir les données
            DataTable tab_donnees = new DataTable();
            try
            {
                if (this.Conn.State == ConnectionState.Closed)
                {
                    this.Conn.Open();
                }
                    // The table name is concatenated inside brackets. The Pays, N°Siret, CodeNaf
                    // and Effectif columns that the tables also contain are not selected.
                    adapt = new OleDbDataAdapter("SELECT Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce FROM [" + table + "]", Conn);
                    // on les place dans le dataset
                    adapt.Fill(tab_donnees);
                this.Conn.Close();
            }
            catch (OleDbException oleDBE)
            {
                MessageBox.Show(Properties.Resources.msg_connexionDB + " \r\n" + oleDBE.Message + " \r\n" + oleDBE.Source,
                                Properties.Resources.titre_erreurConnexion);
                if (Conn.State == ConnectionState.Open)
                {
                    Conn.Close();
                }
            }
            // renvoyer le dataset
            return tab_donnees;
        }

        // methode d'extraction de la liste des tables de la bd
        private DataTable ExtraireTables()
        {
            // Returns the OLE DB tables schema of _fichier_mdb, creating the file first when it is
            // absent. An existing file is checked by querying INTERNAL; if that query fails, the
            // catch reopens the connection and still reads the schema. A missing file gets a new
            // Jet database with RésultatRecherche, RésultatCapture and the INTERNAL table before
            // the schema is read.
            DataTable myDataTable = null;
            
            OleDbCommand myCommande = new OleDbCommand();
 
            if (File.Exists(_fichier_mdb))
            {
                try
                {
                    // constructeur de chaine de connexion
                    this.connexionBase(_fichier_mdb);
                    
                    // on ouvre la connexion
                    this.Conn.Open();

                    // on initialise la commande
                    myCommande.Connection = this.Conn;
                    // The reader is never consumed; the query only raises an OleDbException when
                    // INTERNAL is missing or the file cannot be read.
                    myCommande.CommandText = "select * from INTERNAL";
                    myCommande.ExecuteReader();
                    // on recupere les tables
                    myDataTable = Conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    // on ferme la connexion
                    this.Conn.Close();
                }
                catch (OleDbException)
                {
                    if (this.Conn.State == ConnectionState.Closed)
                    {
                        this.Conn.Open();
                    }
                    //create directory provision
                    if (!Directory.Exists(reperTravail))
                    {
                        Directory.CreateDirectory(reperTravail);
                    }
                    if (!File.Exists(_fichier_mdb))
                    {
                        // Engine Type=5 requests the Jet 4.0 file format. This creation runs only
                        // if the file no longer exists when the catch executes.
                        Database_name.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _fichier_mdb + ";Jet OLEDB:Engine Type=5");
                        this.connexionBase(_fichier_mdb);
                        this.Conn.Open();
 
                        // The two result tables share their columns but list CodeNaf and Effectif
                        // in different orders. Inserts and selects name their columns, so the
                        // order does not affect them.
                        myCommande.CommandText = "CREATE TABLE RésultatRecherche (Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),CodeNaf char(64),Effectif char(64),Siteweb char(128),Annonce char(128))";
                        myCommande.Connection = this.Conn;
                        myCommande.ExecuteNonQuery();

                        myCommande.CommandText = "CREATE TABLE RésultatCapture (Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),Effectif char(64),CodeNaf char(64),Siteweb char(128),Annonce char(128))";
                        myCommande.ExecuteNonQuery();
                        
                        myCommande.CommandText = "CREATE TABLE INTERNAL (NumVersion char(64))";
                        myCommande.ExecuteNonQuery();
                        // The new file also becomes the current entry of the recent-file list.
                        fichier_mdb4[0] = _fichier_mdb;
                        fichier_mdb4[1] = _fichier_mdb;
                    }
                    // on ouvre la connexion
                    if (this.Conn.State == ConnectionState.Closed)
                    {
                        // constructeur de chaine de connexion
                        this.connexionBase(_fichier_mdb);
                        this.Conn.Open();
                    }
                    // on recupere les tables
                    myDataTable = Conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                    // on ferme la connexion
                    Conn.Close();
                }
            }
            else
            {
                if (!Directory.Exists(reperTravail))
                {
                    Directory.CreateDirectory(reperTravail);
                }
 
                Database_name.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+ _fichier_mdb + ";Jet OLEDB:Engine Type=5");

                this.connexionBase(_fichier_mdb);
                // on ouvre la connexion
               this.Conn.Open();
 
                myCommande.CommandText = "CREATE TABLE RésultatRecherche (Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),CodeNaf char(64),Effectif char(64),Siteweb char(128),Annonce char(128))";
                myCommande.Connection = this.Conn;
                myCommande.ExecuteNonQuery(); 

                myCommande.CommandText = "CREATE TABLE RésultatCapture (Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),Effectif char(64),CodeNaf char(64),Siteweb char(128),Annonce char(128))";
                myCommande.ExecuteNonQuery();

                myCommande.CommandText = "CREATE TABLE INTERNAL (NumVersion char(64))";
                myCommande.ExecuteNonQuery();
 
                myDataTable = Conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
 
                // on ferme la connexion
                Conn.Close();
            }
            return myDataTable;
        }
        // methode de lecture de la clef de garantie
        private int verifierGarantie()
        {
            // Return codes are: 3 when no key is stored; 0 when the registration date from the
            // server is 365 or more days old; 1 when it is younger; and 2 when the server answers
            // with another status, returns no item, or any step throws. An item without a
            // UserDateInserted attribute leaves the result at 0.
            const string cheminCleGarantie = @"Software\Pelrolix\webcontact\Serial";
            string sXpathRech = @"http://licence.example/web_request.php?licence={0}&&nomtable={1}&&nomchamp={2}";
            HttpWebRequest myrequest = null;
            HttpWebResponse myresponse = null;
            string sparameter = "";
            TimeSpan d1;
            const int MAX_DAYS = 365;
            const int FiveD = 5;
            DateTime dstart , dcomp ;
            int iRepDate;
            int iRetour = 0;
            string strKeyDef = "";
            try
            {
                RegistryKey oKey = Registry.CurrentUser.OpenSubKey(cheminCleGarantie, false);
                if (oKey != null )
                {
                    strKeyDef = oKey.GetValue("UserKey1", "").ToString();
                    oKey.Close();
                }
                if (string.IsNullOrEmpty(strKeyDef.Trim()))
                {
                    // FiveD - 2 is 3, the code for a missing key.
                    return iRetour = (FiveD - 2);
                }
                // Dashes are stripped before the key is sent, so a key typed in groups and the
                // same key typed as one block give the same request.
                strKeyDef = strKeyDef.Replace("-", "").Trim();
                sparameter = string.Format(sXpathRech, strKeyDef, "AchatLogiciel", "NumLicence");
                myrequest = (HttpWebRequest)WebRequest.Create(sparameter);
                myresponse = (HttpWebResponse)myrequest.GetResponse();
                if (myresponse.StatusCode == HttpStatusCode.OK)
                {
                    // get result                
                    XPathDocument doc = new XPathDocument(XmlReader.Create(myresponse.GetResponseStream(), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
                    XPathNavigator navigator = doc.CreateNavigator();
                    // Only the first item element anywhere in the response is examined.
                    XPathExpression exp = navigator.Compile("//item");
                    XPathNodeIterator iterator = navigator.Select(exp.Expression);

                    if (iterator.MoveNext())
                    {
                        XPathNavigator nav2 = iterator.Current;
                        string sDateTest = nav2.GetAttribute("UserDateInserted", string.Empty);
                        if (!string.IsNullOrEmpty(sDateTest))
                        {
                            // DateTime.Parse uses the current culture; a date it cannot read
                            // throws, and the method then returns 2.
                            dstart = DateTime.Parse(sDateTest);
                            dcomp = DateTime.Now;
                            d1 = dcomp - dstart;
                            // A registration 400 days old gives iRepDate 400 and a result of 0,
                            // while one 364 days old gives 1. Partial days are truncated by the
                            // cast.
                            iRepDate = (int)d1.TotalDays;
                            if (iRepDate >= MAX_DAYS)
                            {
                                iRetour = 0;
                            }
                            else
                            {
                                iRetour = 1;
                            }
                        }

                    }
                    else
                    {
                        iRetour = 2;
                    }
                }
                else
                {
                    iRetour = 2;
                }
                // The response and the request are released on both the success and the failure
                // path.
                myresponse.Close();
                myrequest.Abort();
            }
            catch (Exception )
            {
                if (myresponse != null)
                {
                    myresponse.Close();
                }
                if (myrequest != null)
                {
                    myrequest.Abort();
                }
                iRetour = 2;
            }
            return iRetour;
        }

        private void CallLiveUpdate(object sender, EventArgs e)
        {
            // The handler runs once: it detaches itself, then stops and disposes LiveUpdateTimer
            // before calling CallJaltaTo(false).
            LiveUpdateTimer.Elapsed -= new System.Timers.ElapsedEventHandler(CallLiveUpdate);
            LiveUpdateTimer.Enabled = false;
            LiveUpdateTimer.Stop();
            LiveUpdateTimer.Dispose();
            CallJaltaTo(false);
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Setup runs in this order: registry values for both views are written, the
            // recent-file paths are loaded, the current database is chosen, menu entries are
            // added, and the list sorter is configured. Any exception silently skips the remaining
            // steps.
            SetPagesJaunesValueInRegistry();
            SetPagesBlanchesValuesFromRegistry() ;

            menu_PagesJaunesfr.Checked = true;
            outil_pjfr.Checked = true;
      
            lvt = new LVT_ListViewSort(listView1);
            try
            {
                // The four registry paths form a recent-file list in which chemin_mdb4 is the
                // current database. Each array holds its path at both index 0 and index 1.
                RegistryKey oKey = Registry.CurrentUser.OpenSubKey(cheminfichemdb, false);
                if (oKey != null)
                {
                    fichier_mdb1[0] = Convert.ToString(oKey.GetValue("chemin_mdb1", ""));
                    fichier_mdb1[1] = fichier_mdb1[0];
                    fichier_mdb2[0] = Convert.ToString(oKey.GetValue("chemin_mdb2", ""));
                    fichier_mdb2[1] = fichier_mdb2[0];
                    fichier_mdb3[0] = Convert.ToString(oKey.GetValue("chemin_mdb3", ""));
                    fichier_mdb3[1] = fichier_mdb3[0];
                    fichier_mdb4[0] = Convert.ToString(oKey.GetValue("chemin_mdb4", ""));
                    fichier_mdb4[1] = fichier_mdb4[0];
                    _fichier_mdb = fichier_mdb4[0];
                    // A missing or stale current path falls back to GetRightDefaultFile, and any
                    // older slot holding that same path is blanked so the file is listed only
                    // once.
                    if (string.IsNullOrEmpty(_fichier_mdb) || !File.Exists(_fichier_mdb))
                    {
                        GetRightDefaultFile();
                        fichier_mdb4[0] = _fichier_mdb;
                        fichier_mdb4[1] = _fichier_mdb;
                        // The default file is listed once, first.
                        foreach (string[] f in new[] { fichier_mdb1, fichier_mdb2, fichier_mdb3 }) if (_fichier_mdb.Equals(f[0])) f[0] = f[1] = "";
                    }
                }
                else
                {
                    // On first run the key is created and the default file becomes the only entry.
                    oKey = Registry.CurrentUser.CreateSubKey(cheminfichemdb);
                    GetRightDefaultFile();
                    fichier_mdb4[0] = _fichier_mdb;
                    fichier_mdb4[1] = _fichier_mdb;
                    oKey.Close();
                }
                datedujour.Text = DateTime.Now.ToString("f");
                timer1.Enabled = true;
                // FileInfo is used only for the file name here, and does not require the file to
                // exist.
                FileInfo temp = new FileInfo(_fichier_mdb);
                fichier_mdb.Text = "Fichier mdb courant : " + temp.Name;
                tmp = _fichier_mdb;

                FileInfo n;
                // Menu entries are added newest first: slot 4 feeds mdb1, which is checked as
                // current, down to slot 1 feeding mdb4. Empty slots add no entry.
                if (!string.IsNullOrEmpty(fichier_mdb4[0]))
                {
                    n = new FileInfo(fichier_mdb4[0]);
                    this.mdb1 = new ToolStripMenuItem();
                    this.mdb1.AutoToolTip = true;
                    this.mdb1.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    this.mdb1.Name = "mdb1";
                    this.mdb1.Overflow = ToolStripItemOverflow.AsNeeded;
                    this.mdb1.Click += new System.EventHandler(this.mdb1_Click);
                    menu_fichier.DropDownItems.Add(mdb1);
                    this.mdb1.Text = n.Name;
                    this.mdb1.Checked = true;

                }
                if (!string.IsNullOrEmpty(fichier_mdb3[0]))
                {
                    n = new FileInfo(fichier_mdb3[0]);
                    this.mdb2 = new ToolStripMenuItem();
                    this.mdb2.Name = "mdb2";
                    this.mdb2.Click += new System.EventHandler(this.mdb2_Click);
                    this.mdb2.Text = n.Name;
                    menu_fichier.DropDownItems.Add(mdb2);

                }
                if (!string.IsNullOrEmpty(fichier_mdb2[0]))
                {
                    n = new FileInfo(fichier_mdb2[0]);
                    this.mdb3 = new ToolStripMenuItem();
                    this.mdb3.Name = "mdb3";
                    this.mdb3.Click += new System.EventHandler(this.mdb3_Click);
                    this.mdb3.Text = n.Name;
                    menu_fichier.DropDownItems.Add(mdb3);

                }
                if (!string.IsNullOrEmpty(fichier_mdb1[0]))
                {
                    n = new FileInfo(fichier_mdb1[0]);
                    this.mdb4 = new ToolStripMenuItem();
                    this.mdb4.Name = "mdb4";
                    this.mdb4.Click += new System.EventHandler(this.mdb4_Click);
                    this.mdb4.Text = n.Name;
                    menu_fichier.DropDownItems.Add(mdb4);

                }
                this.AchatMAJ = new ToolStripMenuItem();
                this.AchatMAJ.Name = "full_prod";
                this.AchatMAJ.Click += new System.EventHandler(this.AchatMAJ_Click);
                this.AchatMAJ.Text = "Acheter WebContact";
                aideToolStripMenuItem1.DropDownItems.Add(new ToolStripSeparator());
                aideToolStripMenuItem1.DropDownItems.Add(AchatMAJ);
                // Column 2 holds the postal code and sorts as a number; every other column sorts
                // as text. The list starts sorted ascending on the name column.
                lvt.ColSorter.SetColType(0, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(1, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(2, eTypeToSort.tts_num);
                lvt.ColSorter.SetColType(3, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(4, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(5, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(6, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(7, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(8, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(9, eTypeToSort.tts_string);
                lvt.ColSorter.SetColType(10, eTypeToSort.tts_string);
                lvt.ColSorter.SetOneColToSort(0, SortOrder.Ascending);
                lvt.ColSorter.Sort();

            }
            catch (Exception)
            {
            }
        }

    }
}
