/*
 * One line of a receive request: record and station ids, request and item ids, barcode, product
 * code, SKU, name and lot, plus status, quantity and update time, much like DeliveryItem.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class ReceiveItem
    {
        public int Id { get; set; }
        public int StationId { get; set; }
        public string RequestNo { get; set; }
        public string ItemId { get; set; }
        public string Barcode { get; set; }
        public string ProductCode { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
        public string LotNo { get; set; }
        public string Status { get; set; }
        public int Quantity { get; set; }
        public string UpdateTime { get; set; }
    }
}
