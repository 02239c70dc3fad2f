using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace StationUtility
{
    public class ProcessUtils
    {
        /// <summary>
        /// Starts the program fileName beside this executable with the arguments, each quoted (inner quotes escaped).
        /// Under Mono a .exe is started through mono itself.
        /// </summary>
        public static void CallUpdate(string fileName, List<string> args)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            bool mono = Type.GetType("Mono.Runtime") != null;
            // Mono splits the arguments by shell rules, where a backslash inside quotes escapes the next one.
            string arguments = string.Join(" ", args.Select(a => "\"" + (mono ? a?.Replace("\\", "\\\\") : a)?.Replace("\"", "\\\"") + "\""));
            ProcessStartInfo info = new ProcessStartInfo(path, arguments) { UseShellExecute = false };
            if (mono && path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                info = new ProcessStartInfo("mono", "\"" + path + "\" " + arguments) { UseShellExecute = false };
            }
            Process.Start(info);
        }
    }
}
