namespace WEBCONTACT
{
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Windows.Forms;
    using WEBCONTACT.Properties;

    public partial class Form1 : Form
    {
        private static readonly int WM_CAPTUREAUTO = 0x1100;

        /// <summary>
        /// Sequential layout keeps the fields in declared order so the struct can be marshalled as
        /// the Win32 MSG record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MSG
        {
            public int hwmd;
            public int message;
            public int wParam;
            public int lParam;
            public int time;
            public WEBCONTACT.Form1.POINTAPI pt;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct POINTAPI
        {
            public int x;
            public int y;
        }

        /// <summary>
        /// PeekMessage flags: 0 leaves the message queued, 1 removes it.
        /// </summary>
        private enum PeekMessageOption
        {
            PM_NOREMOVE = 0,
            PM_REMOVE = 1
        }
    }
}
