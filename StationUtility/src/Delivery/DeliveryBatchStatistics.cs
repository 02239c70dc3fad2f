/*
 * Holds the running totals of one delivery batch: counts of orders, items and unusual cases, start
 * and end times as strings, and the last request number and bin barcode handled.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class DeliveryBatchStatistics
    {
        public string OrderType { get; set; }
        public int Orders { get; set; }
        public int Items { get; set; }
        public int Unusual { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string LastRequestNo { get; set; }
        public string LastBinBarcode { get; set; }
    }
}
