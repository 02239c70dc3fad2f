/*
 * State of one station bin: its barcode, text and location, the request number it holds, and a
 * numeric status.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class StationBin
    {
        public string BinBarcode { get; set; }
        public string BinText { get; set; }
        public int BinLocation { get; set; }
        public string RequestNo { get; set; }
        public int Status { get; set; }
    }
}
