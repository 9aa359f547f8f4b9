/*
 * Reads four optional command-line values, fills in defaults for missing ones, and runs Form1 on
 * the main thread with those values and the program's startup folder.
 */
using System;
using System.Windows.Forms;

namespace JaltaTo
{
    class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string sValue = "";
            string sPath = "";
            string sCodeB = "";
            string spType = "";
            string showType = "UNSHOW";
            // Arguments are read only when at least four are given; with three or fewer, all
            // values stay empty and the defaults below apply.
            if (args.Length >= 4)
            {
                sValue = args[0].ToString().Trim();
                sCodeB = args[1].ToString().Trim();
                spType = args[2].ToString().Trim();
                showType = args[3].ToString().Trim();
            }
            if (string.IsNullOrEmpty(spType))
                spType = "EVAL";
                // This check runs whether or not the line above fired.
                if (string.IsNullOrEmpty(showType))
                    showType = "UNSHOW";

            sPath = Application.StartupPath;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 frm = new Form1(sValue, sPath, sCodeB,spType,showType);
            Application.DoEvents();
            Application.Run(frm);
        }
    }
}
