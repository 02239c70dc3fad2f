/*
 * Holds the current menu type, station group id and pick-list type as strings.
 */
using StationService;

namespace StationUtility.DataPack
{
    public class HeartStatus
    {
        public string CurrentMenuType { get; set; }
        public string StationGroupId { get; set; }
        public string PickListType { get; set; }
    }
}
