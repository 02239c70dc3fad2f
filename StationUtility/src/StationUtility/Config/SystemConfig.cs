using System;
using System.Collections.Generic;

namespace StationUtility.Config
{
    /// <summary>
    /// Static settings shared by the whole process; a change made anywhere is seen everywhere.
    /// </summary>
    public class SystemConfig
    {

        /// <summary>
        /// Defaults apply until something assigns these fields.
        /// </summary>
        public static bool IsAutoLogin = false;

        /// <summary>
        /// The language is chosen by name.
        /// </summary>
        public static string LanguageType = "chinese";

        /// <summary>
        /// 服务器名称
        /// </summary>
        public static string ServerName;
        /// <summary>
        /// 服务器IP
        /// </summary>
        public static string ServerIp;
        /// <summary>
        /// Token
        /// </summary>
        public static string Token = "1223";
        /// <summary>
        /// 服务器端口
        /// </summary>
        public static string ServerPort;

        /// <summary>
        /// debug
        /// </summary>
        public static bool Debug = false;
        /// <summary>
        /// 站台工作组
        /// </summary>
        public static string GroupId;

        /// <summary>
        /// 配置文件名称
        /// </summary>
        public static string ConfigFileName;

        /// <summary>
        /// Starts empty and is shared by every caller.
        /// </summary>
        public static List<String> ServerConfig = new List<String>();

        public static string ReceiveBotServerName;
        public static string ReceiveWmsServerName;
        public static string ReceiveAgentServerName;

        /// <summary>
        /// Update server as host:port (UIVersion.CheckVersion).
        /// </summary>
        public static string UpdateServer = "update.station.example:8099";

        /// <summary>
        /// Address the WMS server discovery is sent to (UIAutoConfig).
        /// </summary>
        public static string DiscoveryBroadcastIp = "255.255.255.255";
    }
}
