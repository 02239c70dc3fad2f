/*
 * Request that sets the operation status for this station group, whose id is read from
 * SystemConfig.GroupId at construction; both members use lower-case names.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class UpdateOperationStatusRequest
    {
        public UpdateOperationStatusRequest(string status)
        {
            this.stationGroupId = SystemConfig.GroupId;
            this.status = status;
        }
        public string stationGroupId { get; set; }
        public string status { get; set; }

    }
}
