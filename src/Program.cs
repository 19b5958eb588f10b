/*
 * Entry point: enables visual styles, turns off compatible text rendering, then runs FormAPI on an
 * STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace WN_Comm_CSharp.NET
{
    static class Program
    {
        /// <summary>
        /// Starts the form
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormAPI());

        }
    }
}
