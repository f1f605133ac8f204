using System;
using System.IO;

namespace Helper
{
    public static class Logging
    {
        private static readonly object locker = new object();

        /// <summary>
        /// Appends one line to the log file (Program.logfile).
        /// </summary>
        /// <param name="text">What happened.</param>
        /// <param name="where">Class::Method</param>
        /// <param name="level">logging, warning, error or fatal</param>
        public static void Log(string text, string where, string level)
        {
            lock (locker)
            {
                try
                {
                    File.AppendAllText(MyScoreCraft.Program.logfile,
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + where + ": " + text + Environment.NewLine);
                }
                catch (IOException)
                {
                    // the log must never stop the program
                }
            }
        }
    }
}
