using System;
using System.Reflection;
using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// About box of Aide > A propos: the product name and the version of the program's assembly.
    /// </summary>
    public partial class frm_apropos : Form
    {
        public frm_apropos()
        {
            InitializeComponent();
        }

        private void frm_apropos_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
