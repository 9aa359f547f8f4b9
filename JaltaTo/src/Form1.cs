/*
 * Updates an installed product from a small Windows Forms window. The constructor stores the
 * product name, install folder, manifest name, licence type and a SHOW flag, and derives registry
 * paths and a download folder under the common application data folder. Form1_Shown drives the
 * rest: it picks a base URL, downloads the XML manifest, reads the stored version and serial, and
 * checks licence age online for COMM. If the manifest version is higher and the user agrees, it
 * downloads the listed files, kills the product, copies the files over it, records the new version
 * and restarts it.
 */
namespace JaltaTo
{
using System;
using System.Runtime;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using System.Net;
using System.Xml.XPath;
using Microsoft.Win32;
using System.IO;
using System.Drawing;
using JaltaTo.Properties;

	/// <summary>
	/// Description de Form1.
	/// </summary>
	public class Form1 : Form 
	{
        private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label LbTextInfo;
		private System.Windows.Forms.ProgressBar LoadFilesProgessBar;
		private System.Windows.Forms.Button BtAnnuler;
		private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.NotifyIcon notifyIcon1;

		private string nomproduit;
		private string uploadpath;
		private string produitpath;
		private string IdProduct;
		/// <summary>
		/// True only when the last constructor argument is exactly "SHOW". It controls whether the
		/// window starts normal and whether informational and error boxes appear.
		/// </summary>
		private bool bShowEcran;
		/// <summary>
		/// Base URL chosen in Form1_Shown. The manifest and every listed file are fetched by
		/// appending their name to it.
		/// </summary>
		private string UrlToload;
        // variable pour stocker les valeurs de localisation de la clé, du serial number, de la version, version de la release
        private string serial;
		private string refDateversion;
        private string refNumvers;

        /// <summary>
        /// regNumvers and regDateversion hold the same key path, so version number and version date
        /// are two values in one key.
        /// </summary>
        private string regDateversion;
        private string regNumvers;
        private string cheminCle;
		
		/// <summary>
		/// Two seconds: the worker in CallWaitSystem sleeps this long, and the join waits at most
		/// twice this.
		/// </summary>
		private static TimeSpan CaptureWaitTime = new TimeSpan(0, 0, 2);

		// nouvelle version du dossier
		private object fileNameValue;
        /// <summary>
        /// Filled by lireXML from the manifest's produit node, and written to the registry by
        /// majRegistre after a successful copy.
        /// </summary>
        private object versionValue;
		private object dateversionValue;
		private bool uploadok;
		/// <summary>
		/// False by default. verifierGarantie sets it for COMM, and it is forced true otherwise.
		/// False shows the redirection window instead of updating.
		/// </summary>
		private bool boolgarantie;

		private RegistryKey regSerial;


        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing ) 
		{
			if( disposing ) 
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}





		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.LbTextInfo = new System.Windows.Forms.Label();
			this.LoadFilesProgessBar = new System.Windows.Forms.ProgressBar();
			this.BtAnnuler = new System.Windows.Forms.Button();
			this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// LbTextInfo
			// 
			this.LbTextInfo.AutoSize = true;
			this.LbTextInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LbTextInfo.Location = new System.Drawing.Point(10, 9);
			this.LbTextInfo.Name = "LbTextInfo";
			this.LbTextInfo.Size = new System.Drawing.Size(220, 16);
			this.LbTextInfo.TabIndex = 0;
			this.LbTextInfo.Text = "Opération de mise à jour en cours ...";
			// 
			// LoadFilesProgessBar
			// 
			this.LoadFilesProgessBar.Location = new System.Drawing.Point(10, 32);
			this.LoadFilesProgessBar.Name = "LoadFilesProgessBar";
			this.LoadFilesProgessBar.Size = new System.Drawing.Size(358, 21);
			this.LoadFilesProgessBar.TabIndex = 1;
			// 
			// BtAnnuler
			// 
			this.BtAnnuler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtAnnuler.Location = new System.Drawing.Point(129, 60);
			this.BtAnnuler.Name = "BtAnnuler";
			this.BtAnnuler.Size = new System.Drawing.Size(122, 24);
			this.BtAnnuler.TabIndex = 2;
			this.BtAnnuler.Text = "Annuler";
			this.BtAnnuler.UseVisualStyleBackColor = true;
			this.BtAnnuler.Click += new System.EventHandler(this.BtAnnuler_Click);
			// 
			// UpdateTimer
			// 
			this.UpdateTimer.Enabled = true;
			this.UpdateTimer.Interval = 1000;
			this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(380, 89);
			this.Controls.Add(this.BtAnnuler);
			this.Controls.Add(this.LoadFilesProgessBar);
			this.Controls.Add(this.LbTextInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Pelrolix LiveUpdate";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.MinimumSizeChanged += new System.EventHandler(this.Form1_MinimumSizeChanged);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.MaximumSizeChanged += new System.EventHandler(this.Form1_MaximumSizeChanged);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        private String xmlupdateName = "";

        public Form1(String name, String path, String xml, String Product, String Silence)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			nomproduit		= name;
			produitpath		= path;
			xmlupdateName	= xml;
			IdProduct		= Product;
			// The comparison is exact and case-sensitive, so "show" keeps the window minimized and
			// silent. A null Silence throws, since Equals is called on it.
			bShowEcran		= ( ( Silence.Equals("SHOW") ) ? true : false );

			regNumvers		= "Software\\Pelrolix\\" + nomproduit +"\\Version";
			regDateversion	= "Software\\Pelrolix\\" + nomproduit +"\\Version";
			cheminCle		= "Software\\Pelrolix\\" + nomproduit +"\\Serial";

			// The download folder is the common application data folder, then a vendor folder, the
			// product name and a folder name taken from resources.
			uploadpath		= System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +  "\\Pelrolix\\" + nomproduit + "\\" + JaltaTo.Properties.Resources.uploadDossier;
            // The designer starts the window minimized. Without SHOW, Form1_Shown restores it only
            // once an update is accepted.
            if( bShowEcran )
                this.WindowState = FormWindowState.Normal;
		}


        public void Form1_Load(object sender, EventArgs e)
		{
		}
        /// <summary>
		/// Lecture d'un fichier XML sur repertoire distant
		/// </summary>
        private Boolean lirefichierXML()
        {
            XmlDocument xmlDoc = new XmlDocument();

            try 
            {

                UpdateTextInfo( JaltaTo.Properties.Resources.msg_ReadXmlFile );
                // Reads the manifest saved earlier by Form1_Shown in the upload folder, not a
                // fresh copy from the server.
                xmlDoc.Load(uploadpath + "\\" + xmlupdateName.Trim() );
                    
                XmlNodeList nodes = xmlDoc.SelectNodes("/update_file/fichier");

                // The bar's maximum counts every fichier node, but it only advances for names
                // accepted below, so it can stop short of full.
                long lMax	= nodes.Count;
                InitProgress( lMax );

                UpdateTextInfo( JaltaTo.Properties.Resources.msg_LoadFiles );

                foreach (XmlNode node in nodes)
                {
                    // The file name is the text of each fichier node's first child. A node with no
                    // children makes Item(0) null, and the catch returns false.
                    string fileName = node.ChildNodes.Item(0).InnerText.Trim();
                    // A name such as "..\x.exe" resolves outside the upload folder and is skipped
                    // with no download and no progress.
                    if (!String.IsNullOrEmpty(fileName) && EstDansDossier(uploadpath, uploadpath + "\\" + fileName))
                    {
                        UpdateTextInfo(JaltaTo.Properties.Resources.msg_LoadSpecifiqueFile + fileName);
                        IncrementProgress();
                        // The result of DownloadFile is not checked; the method returns false only
                        // when loading or walking the manifest throws.
                        DownloadFile(UrlToload + fileName.Trim(), uploadpath + "\\" + fileName);
                    }
                }

            }
            catch
            {
                return false;
            }
            return true;
        }


        private void notifyIcon1_Click(Object Sender, EventArgs e)
        {
            // Toggles between minimized and normal. A maximized window is left as it is.
            if( this.WindowState == FormWindowState.Minimized )
            {
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
            else
            {
                if( this.WindowState == FormWindowState.Normal )
                {
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }

        public void verifierGarantie()
		{
			string LIEN			=	"http://request.example/web_request.php?licence={0}&&nomtable={1}&&nomchamp={2}";
			HttpWebRequest req	=	null;
			HttpWebResponse rep =	null;
			string url = "";

			try
			{

				// With no serial there is no check, and boolgarantie keeps its current value.
				if( serial == null)
					return;

				if( serial.Equals("") )
					return;

				// Dashes are removed before the serial goes into the query. The two other
				// parameters are fixed names.
				serial = serial.Replace("-", "").Trim();
				url = String.Format(LIEN, serial,"AchatLogiciel", "NumLicence");

				req = (HttpWebRequest)HttpWebRequest.Create(url);
				rep = (HttpWebResponse)req.GetResponse();
				// A non-OK status skips the date check. An exception from the request or parsing
				// goes to the catch, which only releases the connection.
				if(rep.StatusCode == HttpStatusCode.OK)
				{
                    XPathDocument doc = new XPathDocument(rep.GetResponseStream()); 
					XPathNavigator nav = doc.CreateNavigator(); 
					// Only the first item element anywhere in the response is read, through its
					// UserDateInserted attribute.
					XPathExpression expr = nav.Compile("//item"); 
					XPathNodeIterator iterator = nav.Select(expr.Expression);
					if(iterator.MoveNext())
					{
						XPathNavigator nav2 = iterator.Current; 

						string userdatemesajoute	= nav2.GetAttribute("UserDateInserted",string.Empty);

						if (!String.IsNullOrEmpty(userdatemesajoute) )
						{
							// Parsed with the current culture's date rules.
							DateTime  dt_beta			= System.DateTime.Parse( userdatemesajoute );
							DateTime  dt_actuelle		= DateTime.Now ;
							TimeSpan  vDiff				= dt_actuelle.Subtract(dt_beta);
							int intProjetAnneeEcoulees	= (int)vDiff.TotalDays;
							
							// The cast truncates to whole days: a licence inserted 364.9 days ago
							// gives 364 and true, while one from 400 days ago gives false.
							if (intProjetAnneeEcoulees >= 365)
								boolgarantie = false;
							else
								boolgarantie = true;
						}
					}
                }
                rep.Close();
                req.Abort();
			}
			catch
			{
                if (rep != null)
                    rep.Close();
                if (req != null)
				    req.Abort();
			}
		}

		private void lectureRegistre()
		{
			// Both keys are created if absent, so the reads below find an empty value rather than
			// a missing key.
			RegistryKey	myKeyRD		= Registry.CurrentUser.CreateSubKey( regDateversion );
			regSerial				= Registry.CurrentUser.CreateSubKey( cheminCle );

			// These defaults are written back when the stored date or number is empty.
			string strDateVersionCoura	=  "01/01/09";	// date de version en cours
			string strVersionCoura		=  "01.00.00";	// numéro de version en cours


			if (regSerial != null)										// lecture de la clé de la registre
			{
				// The serial is the UserKey1 value with dashes removed. A missing value gives "".
				serial				= Convert.ToString( regSerial.GetValue("UserKey1","" ));
				if( !String.IsNullOrEmpty(serial) )
					serial				= serial.Replace("-","");
				regSerial.Close();
			}
			if( regSerial == null || String.IsNullOrEmpty(serial) )
				serial							= "";


			if( myKeyRD == null )
			{
				myKeyRD = Registry.CurrentUser.CreateSubKey("regDateversion");
				myKeyRD.SetValue("regDateversion", strDateVersionCoura, RegistryValueKind.String);
				refDateversion = strDateVersionCoura;
				myKeyRD.Close();
			}
			else
			{
				// An empty stored date is replaced by the default and saved, so the next run reads
				// a value.
				refDateversion			= Convert.ToString( myKeyRD.GetValue("regDateversion","" ));
				if( String.IsNullOrEmpty(refDateversion) )
				{
					myKeyRD.SetValue("regDateversion", strDateVersionCoura, RegistryValueKind.String);
					refDateversion						= strDateVersionCoura;
				}
				myKeyRD.Close();
			}
				
			// opened once the date key is closed: Mono shares one handle per key path, and closing one closes both
			RegistryKey	myKeyRN		= Registry.CurrentUser.CreateSubKey( regNumvers );
			if( myKeyRN == null )
			{
				myKeyRN				= Registry.CurrentUser.CreateSubKey("regNumvers");
				myKeyRN.SetValue("regNumvers", strVersionCoura, RegistryValueKind.String);
				refNumvers				= strVersionCoura;
				myKeyRN.Close();
			}
			else
			{
				// Same rule for the version number, read from the same key as the date.
				refNumvers			= Convert.ToString( myKeyRN.GetValue("regNumvers","" ));
				if( String.IsNullOrEmpty(refNumvers) )
				{
					myKeyRN.SetValue("regNumvers", strVersionCoura, RegistryValueKind.String);
					refNumvers			= strVersionCoura;
				}
				myKeyRN.Close();
			}
		}

        private bool File_uploader(string chemin, String ficheratelecharger)
        {
            String file = null;
            WebClient client = new WebClient();

            if (String.IsNullOrEmpty(ficheratelecharger))
                return false;

            if (!Directory.Exists(uploadpath))
            {
                try
                {
                    Directory.CreateDirectory(uploadpath);
                }
                catch
                {
                    MessageBox.Show(JaltaTo.Properties.Resources.msg_ErreurDirectoryAccess, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }

            file = ficheratelecharger.Trim();
            // A name that escapes the upload folder returns false before any download.
            if (!EstDansDossier(uploadpath, uploadpath + "\\" + file))
                return false;
            UpdateTextInfo(JaltaTo.Properties.Resources.msg_LoadSpecifiqueFile + " " + file);
            try
            {
                uploadok = false;
                client.DownloadFile(UrlToload + "//" + file.Trim(), (uploadpath + "\\" + file.Trim()));
                uploadok = true;
            }
            catch
            {
                if( bShowEcran )
                    MessageBox.Show(JaltaTo.Properties.Resources.msg_ErreurxmlFile, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                System.Windows.Forms.Application.Exit();
            }
            client.Dispose();
            return true;
        }

		private static bool EstDansDossier(string dossier, string chemin)
		{
			try
			{
				// ends with the separator GetFullPath gives: under Mono with MONO_IOMAP it is '/', and a fixed '\' never matched
				string racine = Path.GetFullPath(dossier).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
				string complet = Path.GetFullPath(chemin);
				return complet.StartsWith(racine, StringComparison.OrdinalIgnoreCase);
			}
			catch
			{
				return false;
			}
		}

		private void InitProgress(long lMax)
		{
			LoadFilesProgessBar.Visible = true;
			LoadFilesProgessBar.Value = 0;
			LoadFilesProgessBar.Maximum = (int)lMax;

			// DoEvents lets the window repaint, since all update steps run on the UI thread inside
			// Form1_Shown.
			System.Windows.Forms.Application.DoEvents();
		}

		private void UpdateTextInfo(string TextInfo)
		{
			LbTextInfo.Text = TextInfo;
			LbTextInfo.Update();
			System.Windows.Forms.Application.DoEvents();
		}
		
		private void IncrementProgress()
		{
			// Capped at the maximum, so extra calls do not set an out-of-range value.
			if (LoadFilesProgessBar.Value < LoadFilesProgessBar.Maximum)
				LoadFilesProgessBar.Value = LoadFilesProgessBar.Value + 1 ;
			System.Windows.Forms.Application.DoEvents();
		}

		private void StartAppExe(String nomProcess)
		{
			try
			{
				System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
				// full path: under Mono a program started by a path with '\' gets the wrong base folder and misses its DLLs
				myProcess.StartInfo.FileName = Path.GetFullPath(nomProcess);
				myProcess.Start();
				myProcess.Close();
			}
			catch
			{
				MessageBox.Show(JaltaTo.Properties.Resources.msg_erreurProcessstart1 + nomProcess + JaltaTo.Properties.Resources.msg_erreurProcessstart2, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		
		private void KillAppExe(String nomProcess)
		{
			// Replace is case-sensitive, so only a lowercase ".exe" suffix is removed. Form1_Shown
			// passes the bare product name.
			String name = nomProcess.Replace(".exe", "").ToUpper();
			Process [] TabProcess = Process.GetProcessesByName(name);
			System.Windows.Forms.Application.DoEvents();
			foreach (Process itr in TabProcess)
			{
				// Each match is killed and waited for, so its files are released before
				// copieFichier overwrites them.
				if (itr.ProcessName.ToUpper() == name.ToUpper())
				{
					itr.Kill();
					itr.WaitForExit();
					itr.Close();
					itr.Dispose();
				}
			}
		}

		private void CallWaitSystem()
		{
            // Blocks the UI thread about two seconds: the worker sleeps two seconds and Join waits
            // up to four, giving the killed processes time to end.
            Thread workerThread = new Thread(new ThreadStart(Work));
            workerThread.Start();
            // calling thread waits for worker thread to complete execution
            workerThread.Join( CaptureWaitTime + CaptureWaitTime );
		}


		private Boolean lireXML()
        {
            XmlDocument xmlDoc = new XmlDocument();

            try
			{
                xmlDoc.Load(uploadpath + "\\" + xmlupdateName.Trim());
                XmlNodeList nodes1 = xmlDoc.SelectNodes("/update_file/produit");

                foreach (XmlNode node in nodes1)
                {
                    // With several produit nodes each one overwrites the last, so the last node's
                    // first three children give file name, version and date. With none,
                    // versionValue stays null and the ToString below throws into the catch.
                    fileNameValue = (object)node.ChildNodes.Item(0).InnerText.Trim();
                    versionValue = (object)node.ChildNodes.Item(1).InnerText.Trim();
                    dateversionValue = (object)node.ChildNodes.Item(2).InnerText.Trim();
                }

                // Versions are compared as integers after removing dots. Manifest "01.02.00" gives
                // 10200 and stored "01.00.00" gives 10000, so an update is offered. A non-numeric
                // part makes int.Parse throw, which returns false.
                string nRefInfos	= versionValue.ToString().Replace(".", "").Trim();
                string nRefInfos2	= refNumvers.ToString().Replace(".", "").Trim();
					
                if( String.IsNullOrEmpty(nRefInfos2) || String.IsNullOrEmpty(nRefInfos) )
                    return false;
                if (int.Parse(nRefInfos.ToString().Trim() ) > int.Parse(nRefInfos2.ToString().Trim() ))
                {
                    // Returns true only when the manifest version is strictly higher and the user
                    // answers Yes.
                    if (MessageBox.Show(JaltaTo.Properties.Resources.msgaskupdate, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        return true;
                    else
                        return false;
                }
                else
                {
                    if( bShowEcran)
					    MessageBox.Show(JaltaTo.Properties.Resources.msg_NoNeedMsj, JaltaTo.Properties.Resources.titre_live , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
			}
			catch
			{
				return false;
			}
		}
        private void Form1_MaximumSizeChanged(object sender, EventArgs e)
        {
            this.ShowInTaskbar = false;
        }

        private void Form1_MinimumSizeChanged(object sender, EventArgs e)
        {
            this.ShowInTaskbar = true;
        }

        private bool copieFichier()
		{
            // Every file now in the upload folder is installed, not only those listed in this
            // manifest. Only the manifest itself, matched by exact name, stays.
            DirectoryInfo dossiersource		= new DirectoryInfo(uploadpath);
            FileInfo[] files				= dossiersource.GetFiles();

            UpdateTextInfo(JaltaTo.Properties.Resources.msg_Filecopy);
            int nCount = files.Count();
            InitProgress( nCount );
            try
            {
                foreach (FileInfo itr in files)
                {
                    string fileName = itr.Name;

                    if (!String.IsNullOrEmpty(fileName))
                    {
                        IncrementProgress();
                        if (!fileName.Equals(xmlupdateName))
                        {
                            // An existing target is deleted first. The new file is then copied
                            // with overwrite, stamped with the current time and removed from the
                            // upload folder.
                            FileInfo fi2 = new FileInfo(produitpath + "\\" + fileName);
                            if (fi2.Exists)
                            {
                                UpdateTextInfo("Suppression du fichier " + fileName);
                                File.Delete(produitpath + "\\" + fileName);
                            }
                            UpdateTextInfo("Copie du fichier " + fileName + "  dans le repertoire" + produitpath);
                            File.Copy(uploadpath + "\\" + fileName, produitpath + "\\" + fileName, true);
                            File.SetLastWriteTimeUtc(produitpath + "\\" + fileName, DateTime.Now);

                            File.Delete(uploadpath + "\\" + fileName);
                        }
                    }
                }

                // Any exception stops the loop and returns false. Files already moved stay in the
                // install folder and are gone from the upload folder.
                return true;
            }
            catch
            {
                return false;
            }
		}

		private void majRegistre()
		{
			// Opens for writing the key that lectureRegistre created. versionValue and
			// dateversionValue must already be set by lireXML.
			RegistryKey myKeyRD = Registry.CurrentUser.OpenSubKey(regDateversion , true);
			RegistryKey myKeyRN = Registry.CurrentUser.OpenSubKey(regNumvers, true);
			
			if (myKeyRN == null)
				myKeyRN = Registry.CurrentUser.CreateSubKey("regNumvers");
			
			if (myKeyRD == null)
				myKeyRD = Registry.CurrentUser.CreateSubKey("regDateversion");
			
			// The objects hold strings, so SetValue stores them as string values.
			myKeyRN.SetValue("regNumvers",		   versionValue);		// numero de version
			myKeyRD.SetValue("regDateversion",	   dateversionValue);	// date de version
			
			myKeyRN.Close();
			myKeyRD.Close();
			
			// The in-memory reference is updated too, so later code in this run sees the new
			// version.
			refNumvers		= versionValue.ToString();
			refDateversion	= dateversionValue.ToString();
			
			UpdateTextInfo(JaltaTo.Properties.Resources.msg_MsjSuccess);
			LoadFilesProgessBar.Visible = false;
		}

		private void BtAnnuler_Click(object sender, System.EventArgs e)
		{
            this.Close();
        }

		private void UpdateTimer_Tick(object sender, System.EventArgs e)
		{
			// A one-shot timer: the first tick, one second after creation, disables and disposes
			// it.
			UpdateTimer.Enabled = false;
			Form1_Load(sender, e);
			UpdateTimer.Stop();
			UpdateTimer.Dispose();
		}

        private bool DownloadFile(String sourceURL, String destinationPath)
        {
            try
            {
                Stream outStream;
                // The whole response is read into memory before the destination is opened, so a
                // failed request or read leaves any existing file at that path unchanged.
                WebRequest myWebRequest		= WebRequest.Create(sourceURL);
                WebResponse myWebResponse	= myWebRequest.GetResponse();
                Stream myWebSource			= myWebResponse.GetResponseStream();
                MemoryStream myTempStream	= new MemoryStream();

                if (!Directory.Exists(uploadpath))
                {
                    try
                    {
                        Directory.CreateDirectory(uploadpath);
                    }
                    catch
                    {
                        if (bShowEcran)
                            MessageBox.Show(JaltaTo.Properties.Resources.msg_ErreurDirectoryAccess, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                    }
                }

                int bytesSize	= 128;
                byte[] downBuffer = new byte[bytesSize];

                // Reads in 128-byte chunks until Read returns 0.
                bytesSize = myWebSource.Read(downBuffer, 0, bytesSize);
                while (bytesSize > 0)
                {
                    myTempStream.Write(downBuffer, 0, bytesSize);
                    bytesSize	= myWebSource.Read(downBuffer, 0, downBuffer.Length);
                }

                outStream = File.Open(destinationPath, FileMode.Create);
                BinaryWriter writer=new BinaryWriter(outStream);
                // GetBuffer can be longer than the data held, so only Length bytes are written.
                writer.Write(myTempStream.GetBuffer(), 0, (int)myTempStream.Length);
                writer.Flush();
                writer.Close();

                outStream.Close();
                myWebSource.Close();
                myTempStream.Close();
                myWebResponse.Close();
                return true;
            }
            catch
            {
                // Any failure in the request, folder creation or write returns false.
                return false;
            }
        }
		
		static void Work()
		{
			Thread.Sleep (CaptureWaitTime);
		}

		private void Form1_Shown(object sender, EventArgs e)
		{
			// The base URL is chosen from resources by exact product name and licence type. COMM
			// gives the full variant and anything else the evaluation one; an unlisted name leaves
			// it empty.
			UrlToload = "";

			if( nomproduit.Equals("Webcontact") )
			{
                if( IdProduct.Equals("COMM") )
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactFull_upate;
				else
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactEval_upate;
			}
			else if ( nomproduit.Equals("WebcontactPro") )
			{
                if( IdProduct.Equals("COMM") )
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactProFull_upate;
				else
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactProEval_upate;
			}
			else if ( nomproduit.Equals("WebcontactEurope") )
			{
                if( IdProduct.Equals("COMM")  )
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactEuropeFull_upate;
				else
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactEuropeEval_upate;
			}
			else if ( nomproduit.Equals("WebcontactCanada") )
			{
                if( IdProduct.Equals("COMM")  )
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactCanadaFull_upate;
				else
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactCanadaEval_upate;
			}
			else if ( nomproduit.Equals("WebcontactExpert") )
			{
                if( IdProduct.Equals("COMM")  )
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactExpertFull_upate;
				else
					UrlToload	= JaltaTo.Properties.Resources.urlWebcontactExpertEval_upate;
			}
			
			// The manifest is saved into the upload folder, where lireXML and lirefichierXML read
			// it.
			if (DownloadFile( UrlToload + xmlupdateName.Trim(),  (uploadpath + "\\" +   xmlupdateName))==false )
			{
				System.Windows.Forms.Application.Exit();
				return;		// Exit only closes the forms: the update file left by an earlier run was read next
			}

			// Must come before lireXML, which compares against refNumvers, and before
			// verifierGarantie, which uses serial.
			lectureRegistre();
            
			if (IdProduct.Equals("COMM") )
				verifierGarantie();
			else
				boolgarantie = true;

			if (lireXML())					 // lecture du fichier XML sur  le serveur
			{
                // The window is shown once an update is accepted, even in silent mode.
                WindowState = FormWindowState.Normal;
                Show();
				if (boolgarantie)
				{
                    if (lirefichierXML())    // récupération des différents fichiers sur le serveur
                    {
						MessageBox.Show(JaltaTo.Properties.Resources.msg_fermetureapp, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The process name is the product name, so the running copy is stopped
                        // before its files are replaced. CallWaitSystem then gives it time to
                        // exit.
                        KillAppExe(nomproduit);
                        CallWaitSystem();
                        if (copieFichier())
                        {
                            majRegistre();
                            MessageBox.Show(JaltaTo.Properties.Resources.msg_majtermine, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Neither Close nor Application.Exit leaves this method, so the
                            // product is started again after both the success and the copy-failure
                            // branches.
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show(JaltaTo.Properties.Resources.msg_erreurcopie, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            System.Windows.Forms.Application.Exit();
                        }
                        
                        String exe = produitpath + "\\" + nomproduit + ".exe";
                        StartAppExe(exe); 
                    }
                    else
                    {
						MessageBox.Show(JaltaTo.Properties.Resources.msg_erreurDownloadfile, JaltaTo.Properties.Resources.titre_live, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        System.Windows.Forms.Application.Exit();
                    }
                }
				else
				{
					// Without a valid guarantee nothing is downloaded, and the redirection window
					// is shown instead.
					frmRedirection f = new frmRedirection();
					// Mono: Application.Exit called inside a modal loop leaves Application.Run waiting for
					// ever, so the window, whose every action ends the program, is shown modeless.
					f.Show(this);
                }
			}
			else
			{
				System.Windows.Forms.Application.Exit();
			}
		}
	}
}
