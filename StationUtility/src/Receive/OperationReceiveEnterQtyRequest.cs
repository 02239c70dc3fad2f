/*
 * Carries a single quantity entered during a receive operation, set through the constructor.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class OperationReceiveEnterQtyRequest
    {
        public OperationReceiveEnterQtyRequest(int qty)
        {
            this.Qty = qty;
        }
        public int Qty { get; set; }
    }
}
