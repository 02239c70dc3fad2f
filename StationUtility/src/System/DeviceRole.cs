/*
 * What is held about a device: its id and status, the login ways it allows through
 * DeviceRoleLogin, update time, station client and the server's ServerCurrentVersion.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class DeviceRole
    {
        public int Id { get; set; }
        public string DeviceId { get; set; }
        public int Status { get; set; }
        public DeviceRoleLogin LoginType { get; set; }
        public string UpdateTime { get; set; }
        public string StationClient { get; set; }
        public ServerCurrentVersion CurrentVersion { get; set; }
    }
}
