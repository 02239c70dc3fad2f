/*
 * Reply to a bin scan: a numeric result code and a text description.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class ScanBinResult
    {
        public int Result { get; set; }
        public string Desc { get; set; }
    }
}
