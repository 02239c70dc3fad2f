/*
 * One order line shown during an operation: quantity, product name, the pod it comes from and a
 * status string.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class OperationOrderItem
    {
        public int Qty { get; set; }
        public string ProductName { get; set; }
        public int PodId { get; set; }
        public string Status { get; set; }
    }
}
