/*
 * One message record: a unique id, serial number, sender, text, time as a string, a new-message
 * flag, station group and status.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Im
{
    public class ImItem
    {
        public string Uuid { get; set; }
        public int SerialNumber { get; set; }
        public string Sender { get; set; }
        public string Info { get; set; }
        public string DateTime { get; set; }
        public bool IsNew { get; set; }
        public string StationGroupId { get; set; }
        public string Status { get; set; }
    }
}
