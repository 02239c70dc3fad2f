/*
 * Carries a single quantity entered during a delivery operation, set through the constructor.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class OperationDeliveryEnterQtyRequest
    {
        public OperationDeliveryEnterQtyRequest(int qty)
        {
            this.Qty = qty;
        }
        public int Qty { get; set; }
    }
}
