/*
 * Pairs a station group id with a status; callers either pass the group id or take the configured
 * one.
 */
namespace StationUtility.DataPack.Base
{
    public class OrderSelectAllRequest
    {

        public OrderSelectAllRequest(int Status)
        {
            // Read once here, so later changes to SystemConfig.GroupId do not reach this object.
            this.StationGroupId = StationUtility.Config.SystemConfig.GroupId;
            this.Status = Status;
        }

        public OrderSelectAllRequest(string stationGroupId, int Status)
        {
            this.StationGroupId = stationGroupId;
            this.Status = Status;
        }
        public string StationGroupId { get; set; }
        public int Status { get; set; }
    }
}
