/*
 * Holds Form1 members used for native interop: a private message number for automatic capture and
 * a two-integer point structure with sequential layout.
 */
namespace WEBCONTACT
{
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Windows.Forms;
    using WEBCONTACT.Properties;

    public partial class Form1 : Form
    {
        private static readonly int WM_CAPTUREAUTO = 0x1100;

        [StructLayout(LayoutKind.Sequential)]
        private struct POINTAPI
        {
            public int x;
            public int y;
        }
    }
}
