/*
 * Request sent when a product is scanned during receiving; it carries the product code and the
 * station group read from SystemConfig.GroupId.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class OperationReceiveScanRequest
    {
        public OperationReceiveScanRequest(string procutCode)
        {
            this.StationGroupId = SystemConfig.GroupId;
            this.ProductCode = procutCode;
        }
        public string StationGroupId { get; set; }
        public string ProductCode { get; set; }
    }
}
