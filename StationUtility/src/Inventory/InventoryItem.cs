/*
 * One stock record at a pod location: location barcode, pod and side, store and batch, product id
 * and barcodes, the quantity held against the most that may be placed, and string timestamps.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Inventory
{
    public class InventoryItem
    {
        /// <summary>
        /// IsSelected is an int, so selection travels as a number rather than a bool.
        /// </summary>
        public int IsSelected { get;set; }
        public int Id { get; set; }
        public string LocationBarCode { get; set; }
        public int PodId { get; set; }
        public int PodSide { get; set; }
        public string Store { get; set; }
        public string Batch { get; set; }
        public int Productid { get; set; }
        public string Barcode { get; set; }
        public string ProductBarcode { get; set; }
        public int Quantity { get; set; }
        public int MaxQtyPlaced { get; set; }
        public string CreateTime { get; set; }
        public string UpdateTime { get; set; }
    }
}
