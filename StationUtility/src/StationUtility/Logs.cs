using System;
using System.IO;

namespace StationUtility
{
    public class Logs
    {
        private static readonly object locker = new object();

        /// <summary>
        /// Appends a time-stamped line to logs.txt beside the executable.
        /// </summary>
        public static void WriteLog(string message)
        {
            // Any write failure is dropped, so logging never throws to the caller.
            try
            {
                // The lock keeps lines from threads in this process from interleaving. Other
                // processes writing the same file are not covered.
                lock (locker)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs.txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
                }
            }
            catch (Exception) { }
        }
    }
}
