/*
 * One watched device: its id, IP address and login time, all strings.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class WatchItem
    {
        public string DeviceId { get; set; }
        public string DeviceIp { get; set; }
        public string LoginTime { get; set; }
    }
}
