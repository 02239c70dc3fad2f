/*
 * Request that writes one configuration key and value, both set by the constructor; the value
 * member uses a lower-case name.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class ConfigUpdateRequest
    {
        public ConfigUpdateRequest(string key,string value)
        {
            Key = key;
            this.value = value;
        }

        public string Key { get; set; }
        public string value { get; set; }
    }
}
