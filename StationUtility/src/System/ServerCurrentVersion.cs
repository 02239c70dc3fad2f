/*
 * Build details reported by the server: build time and version, commit id and commit time, all
 * strings.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class ServerCurrentVersion
    {
        public string buildTime { get; set; }
        public string buildVersion { get; set; }
        public string commitId { get; set; }
        public string commitTime { get; set; }
    }
}
