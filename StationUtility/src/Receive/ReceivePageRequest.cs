/*
 * Request for one page of receive orders filtered by status.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class ReceivePageRequest
    {
        public ReceivePageRequest(int page, string status)
        {
            this.Page = page;
            this.Status = status;
            // Without an explicit group the request reads SystemConfig.GroupId at construction;
            // the second constructor lets a caller ask for another station group instead.
            this.StationGroupid = SystemConfig.GroupId;
        }
        public ReceivePageRequest(int page, string status,string stationGroupid)
        {
            this.Page = page;
            this.Status = status;
            this.StationGroupid = stationGroupid;
        }

        /// <summary>
        /// request 必须是int类型
        /// </summary>
        public int Page { get; set; }
        public string Status { get; set; }
        public string StationGroupid { get; set; }
    }
}
