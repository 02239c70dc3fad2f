/*
 * Pairs a request number and status with the station group id, which the constructor takes from
 * SystemConfig.GroupId.
 */
namespace StationUtility.DataPack.Base
{
    public class OrderSelectRequest
    {
        public OrderSelectRequest(string RequestNo,int Status)
        {
            this.RequestNo = RequestNo;
            this.Status = Status;
            this.StationGroupId= StationUtility.Config.SystemConfig.GroupId;
        }
        public string RequestNo { get; set; }
        public int Status { get; set; }
        public string StationGroupId { get; set; }
    }
}
