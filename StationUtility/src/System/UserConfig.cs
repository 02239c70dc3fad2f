/*
 * One per-user configuration entry as a key and value, with a record id and an integer active
 * flag.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class UserConfig
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string ConfigKey { get; set; }
        public string ConfigValue { get; set; }
        public int Active { get; set; }
    }
}
