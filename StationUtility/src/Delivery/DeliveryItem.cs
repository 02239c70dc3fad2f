/*
 * Describes one line of a delivery request as plain settable properties: the item's ids and codes,
 * its request number, status, quantity and the status of its order. Times and the unit count are
 * kept as strings, so any parsing is left to whoever reads them.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class DeliveryItem
    {
        public int Id { get; set; }
        public int StationId { get; set; }
        public string RequestNo { get; set; }
        public string ItemId { get; set; }
        public string Barcode { get; set; }
        public string ProductCode { get; set; }
        public string Name { get; set; }
        public string Sku { get; set; }
        public string LotNo { get; set; }
        public string UnitNum { get; set; }
        public string Status { get; set; }
        public int Quantity { get; set; }
        public string UpdateTime { get; set; }
        public string OrderStatus { get; set; }
    }
}
