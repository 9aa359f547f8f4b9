using System;
using System.Windows.Forms;

namespace WEBCONTACT
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Only one copy runs at a time: a second copy finds the mutex owned and quits.
            InstanceApp instance = new InstanceApp("Webcontact");
            if (instance.Isrunning())
                return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            instance.Dispose();
        }
    }
}
