using System;
using System.IO;

namespace Helper
{
    public static class Logging
    {
        /// <summary>
        /// Appends one line to the log file (Program.logfile).
        /// </summary>
        /// <param name="text">What happened.</param>
        /// <param name="where">Class::Method</param>
        /// <param name="level">logging, warning, error or fatal</param>
        public static void Log(string text, string where, string level)
        {
            // Each call opens, appends to and closes the file. Any write error goes back to the
            // caller. The line layout is: timestamp with milliseconds, [level], where, colon, then
            // the text.
            File.AppendAllText(MyScoreCraft.Program.logfile,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + where + ": " + text + Environment.NewLine);
        }
    }
}
