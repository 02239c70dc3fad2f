/*
 * Names a pod, a pod side and a PoachingId for a same-items query in delivery; all three come from
 * the constructor and none is checked or defaulted.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class OperationDeliverySameItemsRequest
    {
        public OperationDeliverySameItemsRequest(int podId,int podSide,string poachingId)
        {
            this.PodId = podId;
            this.PodSide = podSide;
            this.PoachingId = poachingId;
        }

        public int PodId { get; set; }
        public int PodSide { get; set; }
        public string PoachingId { get; set; }
    }
}
