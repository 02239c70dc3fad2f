using StationLanguage;
using StationSession;
using StationUtility.Config;
using System.Configuration;
using System.Windows.Forms;

namespace StationUI
{
    public static class Program
    {
        /// <summary>
        /// Reads StationUI.exe.config into SystemConfig, loads the session and the language, then runs the main window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            // If a key is missing, the value stays null. Only UpdateServer and
            // DiscoveryBroadcastIp fall back to the built-in defaults in SystemConfig.
            SystemConfig.ServerIp = settings["ServerIp"];
            SystemConfig.ServerPort = settings["ServerPort"];
            SystemConfig.ServerName = settings["ServerName"];
            SystemConfig.GroupId = settings["GroupId"];
            SystemConfig.UpdateServer = settings["UpdateServer"] ?? SystemConfig.UpdateServer;
            SystemConfig.DiscoveryBroadcastIp = settings["DiscoveryBroadcastIp"] ?? SystemConfig.DiscoveryBroadcastIp;
            // The config values are assigned before the session and the language are loaded.
            GlobalSession.Init();
            LanguageCultureInfo.InisLanguage();
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
