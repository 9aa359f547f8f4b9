using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace WEBCONTACT
{
    public class frmRechercheAvance : Form
    {
        #region Declaration des varibles 

                DataTable dt = new DataTable();

                TreeView tv = new TreeView();
                TreeNode tn = new TreeNode();

                private  System.ComponentModel.IContainer components;
                private GroupBox groupBox1;
                private ComboBox cmbchamp;
                private ComboBox cmbdossier;
                private Label label1;
                private TextBox txtrubriq;
                private Label label4;
                private ComboBox cmbtype;
                private Label lblchamp;
                private Label label2;
                private GroupBox groupBox2;
                private Button btn_recher;
                private Button btn_annuler;
                private Button btn_aide;

                private string[] champs = new string[] { "Nom", "Adresse", "codepostal", "Ville", "Telephone1", "Telephone2", "Mobile", "Telecopie", "Email", "Siteweb", "Annonce" };
                private string cheminbase;
                private bool tab_trouve = false;

                private System.Data.OleDb.OleDbConnection cnx;
                private System.Data.OleDb.OleDbDataAdapter da;
                private DataTable tables;
         #endregion   
             
        #region Constructeur
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRechercheAvance));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtrubriq = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbtype = new System.Windows.Forms.ComboBox();
            this.lblchamp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbchamp = new System.Windows.Forms.ComboBox();
            this.cmbdossier = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_recher = new System.Windows.Forms.Button();
            this.btn_annuler = new System.Windows.Forms.Button();
            this.btn_aide = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtrubriq);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbtype);
            this.groupBox1.Controls.Add(this.lblchamp);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbchamp);
            this.groupBox1.Controls.Add(this.cmbdossier);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(566, 94);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtrubriq
            // 
            this.txtrubriq.Location = new System.Drawing.Point(6, 64);
            this.txtrubriq.Name = "txtrubriq";
            this.txtrubriq.Size = new System.Drawing.Size(177, 20);
            this.txtrubriq.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(390, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Type de comparaison : ";
            // 
            // cmbtype
            // 
            this.cmbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtype.FormattingEnabled = true;
            this.cmbtype.Items.AddRange(new object[] {
            "contenant",
            "égal à"});
            this.cmbtype.Location = new System.Drawing.Point(393, 63);
            this.cmbtype.Name = "cmbtype";
            this.cmbtype.Size = new System.Drawing.Size(158, 21);
            this.cmbtype.TabIndex = 3;
            // 
            // lblchamp
            // 
            this.lblchamp.AutoSize = true;
            this.lblchamp.Location = new System.Drawing.Point(198, 48);
            this.lblchamp.Name = "lblchamp";
            this.lblchamp.Size = new System.Drawing.Size(125, 13);
            this.lblchamp.TabIndex = 4;
            this.lblchamp.Text = "Rubrique de recherche : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Texte recherché : ";
            // 
            // cmbchamp
            // 
            this.cmbchamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbchamp.FormattingEnabled = true;
            this.cmbchamp.Items.AddRange(new object[] {
            "Tous les champs"});
            this.cmbchamp.Location = new System.Drawing.Point(201, 63);
            this.cmbchamp.Name = "cmbchamp";
            this.cmbchamp.Size = new System.Drawing.Size(176, 21);
            this.cmbchamp.TabIndex = 2;
            // 
            // cmbdossier
            // 
            this.cmbdossier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdossier.FormattingEnabled = true;
            this.cmbdossier.Items.AddRange(new object[] {
            "Tous les dossiers"});
            this.cmbdossier.Location = new System.Drawing.Point(196, 16);
            this.cmbdossier.Name = "cmbdossier";
            this.cmbdossier.Size = new System.Drawing.Size(214, 21);
            this.cmbdossier.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dossier de recherche : ";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(4, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(572, 8);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btn_recher
            // 
            this.btn_recher.Image = global::WEBCONTACT.Properties.Resources.ok_20;
            this.btn_recher.Location = new System.Drawing.Point(285, 132);
            this.btn_recher.Name = "btn_recher";
            this.btn_recher.Size = new System.Drawing.Size(96, 28);
            this.btn_recher.TabIndex = 2;
            this.btn_recher.Text = "Rechercher";
            this.btn_recher.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_recher.UseVisualStyleBackColor = true;
            this.btn_recher.Click += new System.EventHandler(this.btn_recher_Click);
            // 
            // btn_annuler
            // 
            this.btn_annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_annuler.Image = global::WEBCONTACT.Properties.Resources.deleteFiche120;
            this.btn_annuler.Location = new System.Drawing.Point(387, 132);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(85, 28);
            this.btn_annuler.TabIndex = 3;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_annuler.UseVisualStyleBackColor = true;
            this.btn_annuler.Click += new System.EventHandler(this.btn_annuler_Click);
            // 
            // btn_aide
            // 
            this.btn_aide.Image = global::WEBCONTACT.Properties.Resources.Help20;
            this.btn_aide.Location = new System.Drawing.Point(478, 132);
            this.btn_aide.Name = "btn_aide";
            this.btn_aide.Size = new System.Drawing.Size(85, 28);
            this.btn_aide.TabIndex = 4;
            this.btn_aide.Text = "Aide";
            this.btn_aide.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_aide.UseVisualStyleBackColor = true;
            this.btn_aide.Click += new System.EventHandler(this.btn_aide_Click);
            // 
            // frmRechercheAvance
            // 
            this.AcceptButton = this.btn_recher;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_annuler;
            this.ClientSize = new System.Drawing.Size(580, 167);
            this.Controls.Add(this.btn_aide);
            this.Controls.Add(this.btn_annuler);
            this.Controls.Add(this.btn_recher);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmRechercheAvance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recherche Avancée";
            this.Load += new System.EventHandler(this.frmRechercheAvance_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Constructeur de la classe 
        /// </summary>
        public frmRechercheAvance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructeur de la classe 
        /// </summary>
        public frmRechercheAvance(string fichierprincipal, DataTable t, ref TreeView trv, ref TreeNode tnd)
        {
            InitializeComponent();
            cheminbase = fichierprincipal;
            cnx = new System.Data.OleDb.OleDbConnection();
            cnx.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + cheminbase;
            tables = t;
            tv = trv;
            tn = tnd;
        }
        #endregion
             
        #region Agissement sur le formulaire

                private void frmRechercheAvance_Load(object sender, System.EventArgs e)
                {
                     
                    //remplir la combo des dossiers.
                    for (int i = 0; i <= tables.Rows.Count - 1; i++)
                    {
                        if (tables.Rows[i].ItemArray[2].ToString().Equals("RésultatRecherche"))
                        {
                            tab_trouve = true;
                        }
                        else if (!tables.Rows[i].ItemArray[2].ToString().Equals("INTERNAL"))
                        {
                            cmbdossier.Items.Add(tables.Rows[i].ItemArray[2].ToString());
                        }
                    }

                    //remplir la combo des champs.
                    for (int i = 0; i <= champs.Length - 1; i++)
                    {
                        cmbchamp.Items.Add(champs[i]);
                    }

                    cmbdossier.SelectedIndex = 0;
                    cmbchamp.SelectedIndex = 0;
                    cmbtype.SelectedIndex = 0;

                    txtrubriq.Focus();
                }
        #endregion

        #region Methodes
             
        private void faireRecherche()
                {
                    int i, j, k,l;
                    
                    if (cmbdossier.Text == "Tous les dossiers" && cmbchamp.Text != "Tous les champs")
                    {
                        cnx.Open();
                        for (i = 0; i < tables.Rows.Count; i++)
                        {
                            if (!tables.Rows[i].ItemArray[2].ToString().Equals("RésultatRecherche") && !tables.Rows[i].ItemArray[2].ToString().Equals("INTERNAL"))
                            {
                                if (cmbtype.Text != "contenant")
                                {
                                    da = new System.Data.OleDb.OleDbDataAdapter("select Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from [" + tables.Rows[i].ItemArray[2].ToString() + "]  where  " + cmbchamp.Text + "=?", cnx);
                                    da.SelectCommand.Parameters.AddWithValue("@valeur", txtrubriq.Text);
                                }
                                else
                                {
                                    da = new System.Data.OleDb.OleDbDataAdapter("select   Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from [" + tables.Rows[i].ItemArray[2].ToString() + "]  where  " + cmbchamp.Text + "  like  ?", cnx);
                                    da.SelectCommand.Parameters.AddWithValue("@valeur", "%" + txtrubriq.Text + "%");
                                }
                                da.Fill(dt);
                            }
                        }
                        cnx.Close();

                        if (dt.Rows.Count > 0)
                        {
                             
                             System.Windows.Forms.MessageBox.Show(string.Format(WEBCONTACT.Properties.Resources.msg_elementTrouv, dt.Rows.Count.ToString()),
                                 WEBCONTACT.Properties.Resources.titre_rechAvance ,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            enrgRecherche();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(WEBCONTACT.Properties.Resources.msg_elementnonTrouv, 
                                WEBCONTACT.Properties.Resources.titre_rechAvance, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                    if (cmbdossier.Text == "Tous les dossiers" && cmbchamp.Text == "Tous les champs")
                    {
                        cnx.Open();
                        for (i = 0; i < tables.Rows.Count; i++)
                        {
                            // One query per folder, its fields joined by "or", so that a contact
                            // found in several fields is listed once.
                            string condition = "";
                            da = new System.Data.OleDb.OleDbDataAdapter("", cnx);
                            for (j = 0; j < champs.Length; j++)
                            {
                                if (!tables.Rows[i].ItemArray[2].ToString().Equals("RésultatRecherche") && !tables.Rows[i].ItemArray[2].ToString().Equals("INTERNAL"))
                                {
                                    if (cmbtype.Text != "contenant")
                                    {
                                        condition += (j > 0 ? " or " : "") + champs[j] + " =?";
                                        da.SelectCommand.Parameters.AddWithValue("@valeur" + j, txtrubriq.Text);
                                    }
                                    else
                                    {
                                        condition += (j > 0 ? " or " : "") + champs[j] + " like ?";
                                        da.SelectCommand.Parameters.AddWithValue("@valeur" + j, "%" + txtrubriq.Text + "%");
                                    }
                                }
                            }
                            if (condition != "")
                            {
                                da.SelectCommand.CommandText = "select Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from [" + tables.Rows[i].ItemArray[2].ToString() + "] where " + condition;
                                da.Fill(dt);
                            }
                        }

                        if (dt.Rows.Count > 0)
                        {
                            cnx.Close();
                            System.Windows.Forms.MessageBox.Show(string.Format(WEBCONTACT.Properties.Resources.msg_elementTrouv, dt.Rows.Count.ToString()),
                                 WEBCONTACT.Properties.Resources.titre_rechAvance, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            enrgRecherche();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(WEBCONTACT.Properties.Resources.msg_elementnonTrouv, 
                                WEBCONTACT.Properties.Resources.titre_rechAvance, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cnx.Close();
                        }
                    }

                    if (cmbdossier.Text != "Tous les dossiers" && cmbchamp.Text == "Tous les champs")
                    {
                        cnx.Open();
                        // The fields are joined by "or" in one query, so that a contact found in
                        // several fields is listed once.
                        string condition = "";
                        da = new System.Data.OleDb.OleDbDataAdapter("", cnx);
                        for (j = 0; j < champs.Length; j++)
                        {
                            if (cmbtype.Text != "contenant")
                            {
                                condition += (j > 0 ? " or " : "") + champs[j] + "=?";
                                da.SelectCommand.Parameters.AddWithValue("@valeur" + j, txtrubriq.Text);
                            }
                            else
                            {
                                condition += (j > 0 ? " or " : "") + champs[j] + " like ?";
                                da.SelectCommand.Parameters.AddWithValue("@valeur" + j, "%" + txtrubriq.Text + "%");
                            }
                        }
                        da.SelectCommand.CommandText = "select  Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from[" + cmbdossier.Text + "] where " + condition;
                        da.Fill(dt);

                        if (dt.Rows.Count > 0)
                        {
                            cnx.Close();
                             System.Windows.Forms.MessageBox.Show(string.Format(WEBCONTACT.Properties.Resources.msg_elementTrouv, dt.Rows.Count.ToString()),
                                  WEBCONTACT.Properties.Resources.titre_rechAvance, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            enrgRecherche();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(WEBCONTACT.Properties.Resources.msg_elementnonTrouv, 
                                WEBCONTACT.Properties.Resources.titre_rechAvance, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cnx.Close();
                        }
                    }

                    if (cmbdossier.Text != "Tous les dossiers" && cmbchamp.Text != "Tous les champs")
                    {
                        cnx.Open();
                       
                        if (cmbtype.Text != "contenant")
                        {
                            da = new System.Data.OleDb.OleDbDataAdapter("select  Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from[" + cmbdossier.Text + "] where " + cmbchamp.Text + "=?", cnx);
                            da.SelectCommand.Parameters.AddWithValue("@valeur", txtrubriq.Text);
                        }
                        else
                        {
                            da = new System.Data.OleDb.OleDbDataAdapter("select  Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from[" + cmbdossier.Text + "] where " + cmbchamp.Text + " like ?", cnx);
                            da.SelectCommand.Parameters.AddWithValue("@valeur", "%" + txtrubriq.Text + "%");
                        }

                        da.Fill(dt);
                        cnx.Close();

                        if (dt.Rows.Count > 0)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format(WEBCONTACT.Properties.Resources.msg_elementTrouv, dt.Rows.Count.ToString()),
                                 WEBCONTACT.Properties.Resources.titre_rechAvance, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            enrgRecherche();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(WEBCONTACT.Properties.Resources.msg_elementnonTrouv, WEBCONTACT.Properties.Resources.titre_rechAvance, 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

        private void enrgRecherche()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataAdapter da;
            TreeNode a = null;
            DataTable tablerech = new DataTable();

            frmdialogRecherche fdr = new frmdialogRecherche();
            DialogResult vbyesno = DialogResult.Cancel;
            if (tab_trouve == false)
            {
                        cnx.Open();
                        cmd.Connection = cnx;

                        cmd.CommandText = "CREATE TABLE RésultatRecherche(Nom char(128), Adresse char(128), codepostal char(32),Ville char(64),Pays char(128),Telephone1 char(32),Telephone2 char(32),Mobile char(32),Telecopie char(32),Email char(64),N°Siret char(64),CodeNaf char(64),Effectif char(64),Siteweb char(128),Annonce char(128))";
                        cmd.ExecuteNonQuery();

                        a = new TreeNode("RésultatRecherche", 2, 3);
                        tn.Nodes.Add(a);
                        tv.Update();
                        tv.Sort();

                        cnx.Close();
                        vbyesno = DialogResult.Yes; // the folder is new: nothing to replace or keep, its results go in
            }
            else
            {
                cnx.Open();
                cmd.Connection = cnx;

                da = new System.Data.OleDb.OleDbDataAdapter("select Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce from RésultatRecherche", cnx);
                da.Fill(tablerech);

                cnx.Close();

                if (tablerech.Rows.Count > 0)
                {
                                cnx.Open();
                                fdr.lbl_remplacer.Visible = true;
                                fdr.lbl_valider.Visible = false;
                                fdr.btn_conserver.Visible = true;
                                fdr.btn_remplacer.Text = "Remplacer";
                                vbyesno = fdr.ShowDialog();
                                if (vbyesno == DialogResult.Yes)
                                {
                                    cmd.CommandText = "delete from RésultatRecherche";
                                    cmd.ExecuteNonQuery();
                                }
                                cnx.Close();
                                tablerech.Clear();
                }
                else
                {
                    fdr.lbl_valider.Visible = true;
                    fdr.lbl_remplacer.Visible = false;
                    fdr.btn_conserver.Visible = false;
                    fdr.btn_remplacer.Text = "Valider";
                    vbyesno = fdr.ShowDialog();
                }
            }

          
                if (vbyesno != DialogResult.Cancel)
                {
                    int k, j;
                    cnx.Open();
                    cmd.Connection = cnx;

                    for (k = 0; k < dt.Rows.Count; k++)
                    {
                        cmd.CommandText = "insert into RésultatRecherche (Nom,Adresse,codepostal,Ville,Telephone1,Telephone2,Mobile,Telecopie,Email,Siteweb,Annonce) values(?,?,?,?,?,?,?,?,?,?,?)";
                        cmd.Parameters.Clear();
                        for (int p = 0; p < 11; p++)
                        {
                            cmd.Parameters.AddWithValue("@p" + p, dt.Rows[k].ItemArray[p].ToString());
                        }
                        cmd.ExecuteNonQuery();
                    }
                    cnx.Close();
                    dt.Clear();
                    tv.Sort();
                    tv.SelectedNode = null; // reselecting the node shown raises no AfterSelect: the list would keep the old results

                    for (j = 0; j < tn.Nodes.Count; j++)
                    {
                        if (tn.Nodes[j].Text == "RésultatRecherche")
                        {
                            tv.SelectedNode = tn.Nodes[j];
                            break;
                        }
                    }
                }
}

        private void btn_recher_Click(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbchamp.Text) && !string.IsNullOrEmpty(txtrubriq.Text) &&
                !string.IsNullOrEmpty(cmbtype.Text) && !string.IsNullOrEmpty(cmbdossier.Text))
                    {
                        faireRecherche();
                        Close();
                    }
            else
                    {
                         System.Windows.Forms.MessageBox.Show(WEBCONTACT.Properties.Resources.msg_renseignerChamp, 
                             WEBCONTACT.Properties.Resources.titre_rechAvance, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
		
      
        private void btn_annuler_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
		
        private void btn_aide_Click(object sender, System.EventArgs e)
        {
             System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + @"\aide_webcontact.chm", "recherche_avancee.htm");
        }
        #endregion
    }
}
