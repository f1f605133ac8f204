/*
 * Starts the Windows Forms application with one main window placed at the position GeneralSettings
 * returns.
 */
using System;
using System.Windows.Forms;

namespace MyScoreCraft
{
    static class Program
    {
        /// <summary>
        /// Public static so other code can reach the running window as Program.main.
        /// </summary>
        public static MainScreen main;
        public static String logfile = "debug.txt";

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            main = new MainScreen();
            int[] pos = GeneralSettings.get_position();
            // Manual is needed for Location to be used; pos[0] is x, pos[1] is y.
            main.StartPosition = FormStartPosition.Manual;
            main.Location = new System.Drawing.Point(pos[0], pos[1]);
            Application.Run(main);
        }
    }
}
