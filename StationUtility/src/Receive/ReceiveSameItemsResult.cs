/*
 * One entry in a list of same items during receiving: PoachingId, request, product with barcode,
 * lot, name and image, quantity against usable quantity, location code and status.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class ReceiveSameItemsResult
    {
        public string PoachingId { get; set; }
        public string RequestNo { get; set; }
        public string Barcode { get; set; }
        public string LotNo { get; set; }
        public string ProductName { get; set; }
        public string ProductImage { get; set; }
        public int Qty { get; set; }
        public int UsableQty { get; set; }
        public string LocationCode { get; set; }
        public string Status { get; set; }
    }
}
