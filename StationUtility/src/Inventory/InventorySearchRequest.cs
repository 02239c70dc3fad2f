/*
 * Search filter for inventory by pod id, location code, product name and barcode; unset strings
 * stay null and PodId defaults to 0.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Inventory
{
    public class InventorySearchRequest
    {
        public int PodId { get; set; }
        public string LocationCode { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
    }
}
