using StationUtility.Config;

namespace StationUtility.DataPack.Operation
{
    /// <summary>
    /// Names this station group only.
    /// </summary>
    public class StationGroupIdRequest
    {
        public StationGroupIdRequest()
        {
            this.StationGroupId = SystemConfig.GroupId;
        }

        public string StationGroupId { get; set; }
    }
}
