/*
 * Request that starts an operation for a station group, taken from SystemConfig.GroupId by the
 * parameterless constructor or else from the caller.
 */
using System.Security.Cryptography.X509Certificates;
using StationUtility.Config;

namespace StationUtility.DataPack.Operation
{
    public class StartOperationRequest
    {
        public StartOperationRequest()
        {
            StationGroupid = SystemConfig.GroupId;
        }
        public StartOperationRequest(string stationGroupId)
        {
            this.StationGroupid = stationGroupId;
        }

        public string StationGroupid { get; set; }
    }
}
