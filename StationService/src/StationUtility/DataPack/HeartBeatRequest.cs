using StationService;
using StationUtility.Config;

namespace StationUtility.DataPack
{
    public class HeartBeatRequest : MessageRequest
    {
        public HeartBeatRequest() : base(MessageType.HEARTBEAT)
        {
            data = new HeartStatus()
            {
                CurrentMenuType = UIService.CurrentMenuType.ToString(),
                StationGroupId = SystemConfig.GroupId,
                PickListType = UIService.PickListType ?? "-1",
            };
        }
    }
}
