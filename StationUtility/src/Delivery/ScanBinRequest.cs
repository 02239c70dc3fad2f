/*
 * Request sent when a bin is scanned, built in one of three shapes chosen by constructor: bin with
 * request number, bin alone, or bin with its barcode.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class ScanBinRequest
    {
        public ScanBinRequest(string requestNo,int binId)
        {
            // Each constructor reads SystemConfig.GroupId itself; whichever of RequestNo and
            // BinBarcode a constructor does not set stays null.
            this.StationGroupId = SystemConfig.GroupId;
            this.BinId = binId;
            this.RequestNo = requestNo;
        }
        public ScanBinRequest(int binId)
        {
            this.StationGroupId = SystemConfig.GroupId;
            this.BinId = binId;
        }
        public ScanBinRequest(int binId,string binBarcode)
        {
            this.StationGroupId = SystemConfig.GroupId;
            this.BinId = binId;
            this.BinBarcode = binBarcode;
        }

        public string RequestNo { get; set; }
        public string StationGroupId { get; set; }
        public int BinId { get; set; }
        public string BinBarcode { get; set; }
    }
}
