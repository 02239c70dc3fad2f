/*
 * Request that completes receive work for one ItemAssignId, with the station group read from
 * SystemConfig.GroupId when built.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class ReceiveOperationCompleteRequest
    {
        public ReceiveOperationCompleteRequest(int id)
        {
            this.StationGroupId = SystemConfig.GroupId;
            this.ItemAssignId = id;
        }
        public string StationGroupId { get; set; }
        public int ItemAssignId { get; set; }
    }
}
