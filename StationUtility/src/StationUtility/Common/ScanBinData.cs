/*
 * Groups an order's number and status with bin barcode, text and message type, a putaway barcode
 * and two integer bin fields.
 */
namespace StationUtility.Common
{
    public class ScanBinData
    {
        public string OrderNo { get; set; }
        public string OrderStatus { get; set; }
        public int RemoveBin { get; set; }
        public int NewBin { get; set; }
        public string BinText { get; set; }
        public string BinBarcode { get; set; }
        public string BinMessageType { get; set; }
        public string PutawayBarcode { get; set; }
    }
}
