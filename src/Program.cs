/*
 * Starts the Windows Forms application on a single-threaded apartment with visual styles enabled,
 * then runs Form1 until its window closes.
 */
using System;
using System.Windows.Forms;

namespace autoSort {
    static class Program {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
