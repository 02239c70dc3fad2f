/*
 * Request that turns the automatic option on or off for this station group, whose id is read from
 * SystemConfig.GroupId when the object is built.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationAutoRequest
    {
        public OperationAutoRequest(bool auto)
        {
            this.AutoChecked = auto;
            this.StationGroupId = SystemConfig.GroupId;
        }

        public string StationGroupId { get; set; }
        public bool AutoChecked { get; set; }
    }
}
