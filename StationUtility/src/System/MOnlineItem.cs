/*
 * One online session: client IP, user name, device, login time and station group, all strings.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class MOnlineItem
    {
        public string Ip { get; set; }
        public string UserName { get; set; }
        public string Device { get; set; }
        public string LoginTime { get; set; }
        public string StationGroupId { get; set; }
    }
}
