/*
 * Registration data: version, device id and product id, all strings with lower-case names.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class RegisterItem
    {
        public string version { get; set; }
        public string deviceId { get; set; }
        public string productId { get; set; }

    }
}
