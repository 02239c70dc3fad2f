/*
 * Names an ItemAssignId and a quantity for it when a receive assignment falls short; both values
 * come from the constructor.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class ReceiveShortRequest
    {
        public ReceiveShortRequest(int itemAssignId,int itemAssignQty)
        {
            this.ItemAssignId = itemAssignId;
            this.ItemAssignQty = itemAssignQty;
        }
        public int ItemAssignId { get; set; }
        public int ItemAssignQty { get; set; }
    }
}
