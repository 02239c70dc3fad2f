/*
 * Pairs a server version string with a client version string, both set by the constructor.
 */
namespace StationUtility.Common
{
    public class VersionItem
    {
        public VersionItem(string serverVersion, string clientVersion) {
            this.ServerVersion = serverVersion;
            this.ClientVersion = clientVersion;
        }
        
        public string ServerVersion { get; set; }
        public string ClientVersion { get; set; }
    }
}
