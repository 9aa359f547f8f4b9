namespace WEBCONTACT
{
    public partial class frmDedoublonnage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDossier;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdRenitialiser;
        private System.Windows.Forms.Button cmdRechdble;
        private System.Windows.Forms.ComboBox cmbRubrique1;
        private System.Windows.Forms.ComboBox cmbRubrique2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exporterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem enregistrerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appliquerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem afficherToutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem rétirerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem récupérerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menu_aide;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblNbrRetenu;
        public System.Windows.Forms.ListView lstFicheretenue;
        private System.Windows.Forms.ColumnHeader clnNom;
        private System.Windows.Forms.ColumnHeader clnAdresse;
        private System.Windows.Forms.ColumnHeader clnCp;
        private System.Windows.Forms.ColumnHeader clnVille;
        private System.Windows.Forms.ColumnHeader clnTelephone1;
        private System.Windows.Forms.ColumnHeader clnTelecopie;
        private System.Windows.Forms.ColumnHeader clnEmail;
        private System.Windows.Forms.ColumnHeader clnAnnonce;
        private System.Windows.Forms.ToolStrip tlsFicheRetenue;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton cmdDetailsRetenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdSupprimerRetenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdRechercherRetenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdRetirerRetenu;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblNbRetirer;
        private System.Windows.Forms.ListView lstFicheretire;
        private System.Windows.Forms.ColumnHeader clnom;
        private System.Windows.Forms.ColumnHeader clAdr;
        private System.Windows.Forms.ColumnHeader clCodePostal;
        private System.Windows.Forms.ColumnHeader clVille;
        private System.Windows.Forms.ColumnHeader clTelephone1;
        private System.Windows.Forms.ColumnHeader clFax;
        private System.Windows.Forms.ColumnHeader clMail;
        private System.Windows.Forms.ColumnHeader clannonce;
        private System.Windows.Forms.ToolStrip tlsFicheretiree;
        private System.Windows.Forms.ToolStripButton cmdRecupererRetirer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton cmdSupprimerRetire;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton cmdRechRetire;
        private System.Windows.Forms.ColumnHeader clTelephone2;
        private System.Windows.Forms.ColumnHeader clMobile;
        private System.Windows.Forms.ColumnHeader clTelephone2r;
        private System.Windows.Forms.ColumnHeader clMobiler;
        private System.Windows.Forms.ColumnHeader clSiteweb;
        private System.Windows.Forms.ColumnHeader colSiteweb;

        private string baseCourante;
        private int sent;
        public string DossierSelectionne;
        private LVT_ListViewSort lvt_retenu;
        private LVT_ListViewSort lvt_retirer;
        public bool bLoadRecord;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "PeekMessage", SetLastError = true)]
        private static extern bool PeekMessage(ref frmDedoublonnage.MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, frmDedoublonnage.PeekMessageOption wRemoveMsg);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "TranslateMessage", SetLastError = true)]
        private static extern bool TranslateMessage(ref frmDedoublonnage.MSG lpMsg);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "DispatchMessage", SetLastError = true)]
        private static extern int DispatchMessage(ref frmDedoublonnage.MSG lpMsg);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
