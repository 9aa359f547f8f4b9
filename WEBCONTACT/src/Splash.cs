using System.Windows.Forms;

namespace WEBCONTACT
{
    /// <summary>
    /// Wait window shown during long operations. The caller writes the progress into label1 and
    /// calls Update to repaint it, then closes the window when the work is done.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
