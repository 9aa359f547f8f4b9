/*
 * Drives the contact list's context menu and the actions it offers. It rebuilds the copy-to and
 * move-to submenus from the database tables, then copies or moves the selected contacts between
 * those tables over the shared Conn connection. It also switches the embedded browser between two
 * directory sites, picks the default database file, starts helper programs, and keeps a side list
 * in step with the selection. The copy and move handlers rely on the submenus built when the menu
 * opened, because each item's text is the table name that their SQL targets. Both handlers open
 * Conn when it is closed, close it when they finish or fail, and reset draggMove and draggCopy on
 * either path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;

namespace WEBCONTACT
{ ///
/// Résumé de Form1.
///
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs each time the context menu opens: it draws a blue frame around the list, reloads
		/// the table list, and refills both submenus so they show only the folders that exist now.
		/// </summary>
		private void contextemenu_liste_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.Drawing.Graphics g = null;
			g = CreateGraphics();
			// The whole form surface is cleared to the control colour first, and then the frame is
			// drawn one pixel outside listView1's bounds.
			g.Clear(SystemColors.Control);
			g.DrawRectangle(System.Drawing.Pens.Blue, listView1.Left - 1, listView1.Top - 1, listView1.Width + 1, listView1.Height + 1);
			g.Dispose();

			// The old table is cleared and disposed before ExtraireTables supplies a new one, so
			// folders added or removed since the last opening show up.
			tab_dossier.Clear();
			tab_dossier.Dispose(); 
			tab_dossier = null;
			tab_dossier = ExtraireTables();

			// Without this clearing, each opening would add the same entries again.
			copierVers.DropDownItems.Clear();
			deplacerVers.DropDownItems.Clear();

			for (int i = 0; i < tab_dossier.Rows.Count; i++)
			{
				// The third column holds the name that becomes the menu entry. Names that are
				// empty, equal gdossierSource, or are INTERNAL, Filtre or Doublon get no entry.
				// For example, with gdossierSource set to "Clients", no entry "Clients" appears,
				// so contacts cannot be copied or moved onto their own folder.
				if (tab_dossier.Rows[i].ItemArray[2].ToString().Equals("") == false
				&& tab_dossier.Rows[i].ItemArray[2].ToString().Equals(gdossierSource) == false
				&& tab_dossier.Rows[i].ItemArray[2].ToString().Equals("INTERNAL") == false
				&& tab_dossier.Rows[i].ItemArray[2].ToString().Equals("Filtre") == false
				&& tab_dossier.Rows[i].ItemArray[2].ToString().Equals("Doublon") == false)
				{
					// The click handlers read the item text back through tsm.ToString() as the
					// target table name; the Tag only keeps the row index.
					ToolStripMenuItem tsm = new ToolStripMenuItem(tab_dossier.Rows[i].ItemArray[2].ToString(), null, this.AjouterItemCopier_Click);
					tsm.Tag = i;
					copierVers.DropDownItems.Add(tsm);

					ToolStripMenuItem tsmd = new ToolStripMenuItem(tab_dossier.Rows[i].ItemArray[2].ToString(), null, this.AjouterItemDeplacer_Click);
					tsmd.Tag = i;
					deplacerVers.DropDownItems.Add(tsmd);

				}
			}

		} //fin contextemenu_liste_Opening


		// Menu copier les enregistrements vers autres dossiers
		private void AjouterItemCopier_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
			OleDbCommand cmd;
			int cpt = 0;
			int cptfin = 0;
			Splash f = new Splash();

			try
			{
				if (tsm == null)
				{
					Cursor = Cursors.Default;
					return;
				}

				// With nothing selected the method does nothing, and the splash form created above
				// is never shown.
				if (listView1.SelectedItems.Count > 0)
				{
					ListView.SelectedListViewItemCollection selitems = new ListView.SelectedListViewItemCollection(listView1);

					f.Show();
					Cursor = Cursors.WaitCursor;
					nb_fiches.Visible = false;
					datedujour.Visible = false;
					ProgressBarFiche.Visible = true;
					// The bar's maximum is the selection count and Value is set to the one-based
					// counter, so with 3 items it goes 1, 2, 3 and ends full.
					ProgressBarFiche.Maximum = selitems.Count;
					ProgressBarFiche.Value = 0;
					cptfin = selitems.Count;

					if (Conn.State == System.Data.ConnectionState.Closed)
					{
						Conn.Open();
					}

					cmd = new OleDbCommand();
					cmd.Connection = Conn;
					StatusLabelfiche.Visible = true;
					StatusLabelfiche.Text = "Copie des fiches vers le dossier  " + tsm.ToString();

					cpt = 1;
					foreach (ListViewItem item in selitems)
					{
						// The inserted values come from the list's own texts. SubItems 1 to 10 map
						// in order to Adresse through Annonce, so the column order of listView1
						// must match this column list.
						cmd.CommandText = "insert into [" + tsm.ToString()
						+ "] (Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) "
						+ "values(?,?,?,?,?,?,?,?,?,?,?)";
						// The command is reused for every row. OleDb matches ? markers by
						// position, so the order of the AddWithValue calls, not their names,
						// decides which value lands in which column.
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@Nom", item.Text);
						cmd.Parameters.AddWithValue("@Adresse", item.SubItems[1].Text);
						cmd.Parameters.AddWithValue("@codepostal", item.SubItems[2].Text);
						cmd.Parameters.AddWithValue("@Ville", item.SubItems[3].Text);
						cmd.Parameters.AddWithValue("@Telephone1", item.SubItems[4].Text);
						cmd.Parameters.AddWithValue("@Telephone2", item.SubItems[5].Text);
						cmd.Parameters.AddWithValue("@Mobile", item.SubItems[6].Text);
						cmd.Parameters.AddWithValue("@Telecopie", item.SubItems[7].Text);
						cmd.Parameters.AddWithValue("@Email", item.SubItems[8].Text);
						cmd.Parameters.AddWithValue("@Siteweb", item.SubItems[9].Text);
						cmd.Parameters.AddWithValue("@Annonce", item.SubItems[10].Text);

						// If this call throws, control jumps to the catch. Rows inserted in
						// earlier passes stay in the target table.
						cmd.ExecuteNonQuery();

						f.label1.Text = "Copie des fiches vers le dossier  " + tsm.ToString() + "\r\n" + cpt.ToString() + " fiches copiées sur " + cptfin.ToString();
						if (ProgressBarFiche.Value < ProgressBarFiche.Maximum)
						{
							ProgressBarFiche.Value = cpt;
						}
						cpt++;
						CallWaitSystemTempo(0);
					} // fin foreach

					// The connection is closed here even if it was already open when the method
					// began.
					Conn.Close();
					f.Close();

					Cursor = Cursors.Default;
					ProgressBarFiche.Visible = false;
					StatusLabelfiche.Visible = false;
					datedujour.Visible = true;
					nb_fiches.Visible = true;
					// The count shown does not change, since copying only adds rows to the target
					// table.
					nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
					draggMove = false;
					draggCopy = false;
				}
			}
			catch
			{
				// The failure path undoes the progress display the same way as the normal path,
				// then reports which folder the copy was aimed at.
				f.Close();
				Cursor = Cursors.Default;
				if (Conn.State == System.Data.ConnectionState.Open)
				{
					Conn.Close();
				}

				ProgressBarFiche.Visible = false;
				StatusLabelfiche.Visible = false;
				datedujour.Visible = true;
				nb_fiches.Visible = true;
				nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
				draggMove = false;
				draggCopy = false;
				MessageBox.Show("La copie des fiches vers le dossier " + tsm.ToString() + " a été interrompue.", "Copie des fiches", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}  // fin AjouterItemCopier_Click

		// Menu déplacement des enregistrements vers autres dossiers
		private void AjouterItemDeplacer_Click(object sender, System.EventArgs e)
		{
			// Moves the selected contacts into another folder's table and removes them from
			// gdossierSource and from tab_fiches, then redraws the list.
			ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
			OleDbCommand cmd;
			OleDbCommand cmddel;

			int cpt = 0;
			int cptfin = 0;
			Splash f = new Splash();

			try
			{
				if (tsm == null)
				{
					Cursor = Cursors.Default;
					return;
				}

				if (listView1.SelectedItems.Count > 0)
				{
					ListView.SelectedListViewItemCollection selitems = new ListView.SelectedListViewItemCollection(listView1);

					f.Show();
					Cursor = Cursors.WaitCursor;
					nb_fiches.Visible = false;
					datedujour.Visible = false;
					ProgressBarFiche.Visible = true;
					ProgressBarFiche.Maximum = selitems.Count;
					ProgressBarFiche.Value = 0;
					cptfin = selitems.Count;

					StatusLabelfiche.Visible = true;
					StatusLabelfiche.Text = "Déplacement des fiches vers le dossier  " + tsm.ToString();

					if (Conn.State == System.Data.ConnectionState.Closed)
					{
						Conn.Open();
					}

					cmd = new OleDbCommand();
					cmd.Connection = Conn;
					cmddel = new OleDbCommand();
					cmddel.Connection = Conn;

					cpt = 1;
					DataRow[] lignes = new DataRow[2];
					lignes[0] = tab_fiches.NewRow();
					lignes[1] = tab_fiches.NewRow();

					foreach (ListViewItem item in selitems)
					{
						// Each row is inserted before its source row is deleted, with no
						// transaction; if a later step throws, the rows already handled stay moved
						// and the rest stay in the source folder. The rows are copied by the same
						// Nom and Adresse that the delete below matches, so every contact it removes
						// reaches the target folder.
						cmd.CommandText = "insert into [" + tsm.ToString()
						+ "] (Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) "
						+ "select Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from [" + gdossierSource
						+ "] where Nom=? and Adresse=?";
						// The Nom and Adresse values from the list select the source rows to copy,
						// so two contacts sharing both values are copied and deleted together.
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@Nom", item.Text);
						cmd.Parameters.AddWithValue("@Adresse", item.SubItems[1].Text);
						cmd.ExecuteNonQuery();

						cmddel.CommandText = "delete from [" + gdossierSource
							+ "] where Nom=? and Adresse=?";
						cmddel.Parameters.Clear();
						cmddel.Parameters.AddWithValue("@Nom", item.Text);
						cmddel.Parameters.AddWithValue("@Adresse", item.SubItems[1].Text);
						cmddel.ExecuteNonQuery();

						//Tenir compte des filtres
						//Verification si la DATATABLE n'est pas vide ?
						if (tab_fiches.Rows.Count > 0)
						{
							// Single quotes are doubled so the filter stays valid; for example,
							// O'Neil becomes O''Neil. Matching rows are removed from tab_fiches so
							// the redrawn list no longer shows moved contacts.
							lignes = tab_fiches.Select("Nom='" + item.Text.Replace("'", "''") + "' and Adresse='" + item.SubItems[1].Text.Replace("'", "''") + "'");
							if (lignes.Length > 0)
							{
								//Selectionner l'élement dans la DATATABLE et le effacer
								for (int i = 0; i < lignes.Length; i++)
								{
									// Calling AcceptChanges right after Delete drops the row from
									// the table at once, instead of leaving it in the Deleted
									// state.
									lignes[i].Delete();
									tab_fiches.AcceptChanges();
								}
							}
						}

						f.label1.Text = "Déplacement des fiches vers le dossier  " + tsm.ToString() + "\r\n"
							+ cpt.ToString() + " fiches déplacées sur " + cptfin.ToString();

						if (ProgressBarFiche.Value < ProgressBarFiche.Maximum)
						{
							ProgressBarFiche.Value = cpt;
						}

						cpt++;
						CallWaitSystemTempo(0);
					} // fin foreach

					Conn.Close();
					f.Close();

					Cursor = Cursors.Default;
					// The list is rebuilt from tab_fiches once, after the loop. The catch does the
					// same, so the list matches whatever was moved before a failure.
					listerTable(tab_fiches, listView1);

					ProgressBarFiche.Visible = false;
					StatusLabelfiche.Visible = false;
					datedujour.Visible = true;
					nb_fiches.Visible = true;
					nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
					draggMove = false;
					draggCopy = false;
				}
			}
			catch
			{
				f.Close();
				Cursor = Cursors.Default;
				if (Conn.State == System.Data.ConnectionState.Open)
				{
					Conn.Close();
				}

				ProgressBarFiche.Visible = false;
				StatusLabelfiche.Visible = false;
				datedujour.Visible = true;
				nb_fiches.Visible = true;
				listerTable(tab_fiches, listView1);
				nb_fiches.Text = "Nombre de fiches : " + listView1.Items.Count.ToString();
				draggMove = false;
				draggCopy = false;
				MessageBox.Show("Le déplacement des fiches vers le dossier " + tsm.ToString() + " a été interrompu.", "Déplacement des fiches", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}  // fin AjouterItemDeplacer_Click


		/// <summary>
		/// Acts only when this site is not already checked. It navigates to the site, keeps the
		/// menu and toolbar check marks in step with each other, and sets LimitCapture.
		/// </summary>
		private void menu_PagesJaunes_Click(object sender, System.EventArgs e)
		{
			if (menu_PagesJaunesfr.Checked != true)
			{
				navig_pelrolix.Navigate("http://www.pagesjaunes.fr/");
				menu_PagesJaunesfr.Checked = true;
				menu_PagesBlanches.Checked = false;
				outil_pb.Checked = false;
				outil_pjfr.Checked = true;
				LimitCapture = true;
			}
		}

		/// <summary>
		/// Mirror of the handler above for the second site; the toolbar handlers below repeat both
		/// behaviours.
		/// </summary>
		private void menu_PagesBlanches_Click(object sender, System.EventArgs e)
		{
			if (menu_PagesBlanches.Checked != true)
			{
				navig_pelrolix.Navigate("http://www.pagesjaunes.fr/pagesblanches");
				menu_PagesJaunesfr.Checked = false;
				menu_PagesBlanches.Checked = true;
				outil_pb.Checked = true;
				outil_pjfr.Checked = false;
				LimitCapture = true;
			}

		}

		/// <summary>
		/// Menu shortcut that forwards to the manual capture button's handler with the same
		/// arguments.
		/// </summary>
		private void menu_captManuel_Click(object sender, System.EventArgs evt)
		{
			this.BtnCaptureClick(sender, evt);
		}

		private void menu_captAuto_Click(object sender, System.EventArgs evt)
		{
			this.BtnCaptureAutoClick(sender, evt);
		}


		private void outil_pj_Click(object sender, System.EventArgs e)
		{
			if (outil_pjfr.Checked != true)
			{
				navig_pelrolix.Navigate("http://www.pagesjaunes.fr/");

				menu_PagesJaunesfr.Checked = true;
				menu_PagesBlanches.Checked = false;
				outil_pb.Checked = false;
				outil_pjfr.Checked = true;
				LimitCapture = true;
			}
		}

		private void outil_pb_Click(object sender, System.EventArgs e)
		{
			if (outil_pb.Checked != true)
			{
				navig_pelrolix.Navigate("http://www.pagesjaunes.fr/pagesblanches");
				menu_PagesJaunesfr.Checked = false;
				outil_pjfr.Checked = false;

				menu_PagesBlanches.Checked = true;
				outil_pb.Checked = true;
				outil_pjfr.Checked = false;
				LimitCapture = true;
			}
		}


		/// <summary>
		/// Chooses the default database in reperTravail. If webcontact.mdb does not exist, the path
		/// stays on that name. If it exists, it is kept only when it has no InfoCompl or InfoJur
		/// table and does have a table named INTERNAL. In every other case, including a failed
		/// schema read, the choice becomes webcontactFr.mdb.
		/// </summary>
		public void GetRightDefaultFile()
		{
			//variables à requerir liées a InfoCompl et InfoJur
			_fichier_mdb = reperTravail + "\\webcontact.mdb";  //nom webcontact
			bool fichierSansIC = false;
			if (System.IO.File.Exists(_fichier_mdb) == true)
			{
				DataTable TbSchOleDb = null;
				connexionBase(_fichier_mdb);
				// The connection is opened outside the try, so only an OleDbException raised while
				// reading the schema is caught below.
				Conn.Open();

				try
				{
					// Utiliser GetOleDbSchemaTable pour obtenir les tables du fichier mdb.
					// Le nom des tables est dans la colonne TABLE_NAME.
					TbSchOleDb = Conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
						new object[] { null, null, null, "TABLE" });

					DataRow[] rows = new DataRow[2];
					rows[0] = TbSchOleDb.NewRow();
					rows[1] = TbSchOleDb.NewRow();
					string filter;

					// Finding either of these tables is enough to settle on webcontactFr.mdb.
					filter = "TABLE_NAME='InfoCompl' or TABLE_NAME='InfoJur'";
					rows = TbSchOleDb.Select(filter);
					if (rows.Length > 0)
					{
						fichierSansIC = false;
					}
					else
					{
						// Lire le résultat
						for (int i = 0; i < TbSchOleDb.Rows.Count; i++)
						{
							// In OleDb schema rows the third column is TABLE_NAME.
							if (TbSchOleDb.Rows[i].ItemArray[2].ToString().Equals("INTERNAL"))
							{
								fichierSansIC = true;
								break;
							}
						}
					}
					Conn.Close();
				}
				catch (System.Data.OleDb.OleDbException)
				{
					// After this failure fichierSansIC is still false, so the French file is
					// chosen below.
					Conn.Close();
				}

				if (fichierSansIC == false)
				{
					_fichier_mdb = reperTravail + "\\webcontactFr.mdb";  //nom webcontactFr
				}
			}
			// Mono: the file dialogs give paths with '/', so the default file takes the same
			// separator, or choosing it in Ouvrir would not be seen as the file already open.
			_fichier_mdb = _fichier_mdb.Replace('\\', Path.DirectorySeparatorChar);
		} // fin GetRightDefaultFile

		private void envoiEmailing_Click(object sender, System.EventArgs e)
		{
			// The emailing form gets the current database path and is shown modally.
			frmEmailing f = new frmEmailing(_fichier_mdb);
			f.ShowDialog();
		}

		/// <summary>
		/// Any completed navigation enables both back buttons.
		/// </summary>
		private void navig_pelrolix_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
		{
			btn_prec.Enabled = true;
			ssmu_prec.Enabled = true;
		}

		private void MSJToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				CallJaltaTo(true);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Starts JaltaTo.exe from the application folder only when that file exists. Any error
		/// from starting it is swallowed, so callers never see a failure.
		/// </summary>
		public void CallJaltaTo(bool bShow)
		{
			System.IO.FileInfo fi = new System.IO.FileInfo(Application.StartupPath + @"\JaltaTo.exe");
			if (fi.Exists)
			{
				try
				{
					// SHOW and UNSHOW are the only difference between the two calls; the other
					// arguments are passed unchanged. fi.FullName: under Mono a program started by a
					// path with '\' gets the wrong base folder and misses its DLLs.
					if (bShow)
						Process.Start(fi.FullName, "Webcontact xmlupdatefile.xml EVAL SHOW");
					else
						Process.Start(fi.FullName, "Webcontact xmlupdatefile.xml EVAL UNSHOW");
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Uses only the first selected contact, even when several are selected. It joins address,
		/// postcode and town with spaces; for example, "1 rue X", "75001" and "Paris" give "1 rue X
		/// 75001 Paris", which is sent with "France" as the country.
		/// </summary>
		private void ssmenu_localise_Click(object sender, System.EventArgs e)
		{
			if (listView1.Items.Count <= 0 || listView1.SelectedItems.Count <= 0)
			{
				MessageBox.Show("Aucun contact à localiser", "Localiser contact", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			//résultat pages jaunes selon ListView

			string nom = listView1.SelectedItems[0].Text;
			string adresse = listView1.SelectedItems[0].SubItems[1].Text;
			string codepostal = listView1.SelectedItems[0].SubItems[2].Text;
			string ville = listView1.SelectedItems[0].SubItems[3].Text;
			adresse = adresse + ' ' + codepostal + ' ' + ville;

			frmLocaserMaVille frm_localispr = new frmLocaserMaVille(nom, adresse, "France");
			frm_localispr.ShowDialog();
		}// fin ssmenu_localise_Click

		//Mise à jour de la date du jour.
		private void Form1_Shown(object sender, System.EventArgs e)
		{
			// Update paints the form before the background work starts and AfficherNoeud runs.
			this.Update();
			backgroundWorker1.RunWorkerAsync();
			AfficherNoeud();
		}

		//Mise à jour automatique via BackgroundWorker
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// The worker returns right after enabling the timer, but the timer keeps running.
			// System.Timers.Timer raises Elapsed on thread-pool threads, so CallLiveUpdate runs
			// off the UI thread.
			LiveUpdateTimer = new System.Timers.Timer();

			// Set the time interval for 5 minutes.
			// 5 minutes = 300000 miliseconds
			LiveUpdateTimer.Interval = 300000;
			LiveUpdateTimer.Elapsed += new System.Timers.ElapsedEventHandler(CallLiveUpdate);

			// Enabled the LiveUpdateTimer.
			LiveUpdateTimer.Enabled = true;
		}

		/// <summary>
		/// Keeps CloneLstView in step with the selection: each newly selected item is added as a
		/// copy, and each deselected item's copy is removed.
		/// </summary>
		private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// A copy is needed because a ListViewItem can belong to only one ListView at a time.
			ListViewItem item = (ListViewItem)e.Item.Clone();
			if (e.Item.Selected == true)
			{
				if (CloneLstView == null)
				{
					CloneLstView = new ListView();
					CloneLstView.BeginUpdate(); // Mono: a list never laid out throws when a 17th selected item is added, unless it is updating
				}

				// Every writable public property of the original is copied onto the copy by
				// reflection, on top of what Clone already carried over.
				Type type = e.Item.GetType();
				var propertyInfos = type.GetProperties();
				foreach (var p in propertyInfos)
				{
					if (p.CanWrite)
						p.SetValue(item, p.GetValue(e.Item, null), null);
				}
				CloneLstView.Items.Add(item);
			}
			else
			{
				// The clone is a different object from the one added earlier, so the stored copy
				// is found by its texts.
				if (CloneLstView.Items.Count > 0)
				{
					// Only the first copy with equal texts is removed, so one deselection removes
					// one stored copy even when several are identical.
					foreach (ListViewItem stored in CloneLstView.Items)
					{
						if (MemeContenu(stored, e.Item))
						{
							CloneLstView.Items.Remove(stored);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Two items count as equal when they have the same number of subitems and each pair of
		/// texts matches exactly, case included.
		/// </summary>
		private static bool MemeContenu(ListViewItem a, ListViewItem b)
		{
			if (a.SubItems.Count != b.SubItems.Count)
				return false;
			for (int i = 0; i < a.SubItems.Count; i++)
			{
				if (a.SubItems[i].Text != b.SubItems[i].Text)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Frees the designer's component container only when called with disposing true, then lets
		/// the base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

}
} // fin namespace WEBCONTACT
