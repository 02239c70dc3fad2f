/*
 * Pairs a station group id with a UI image carried as a string.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class StationUiScreen
    {
        public string StationGroupId { get; set; }
        public string UiImage { get; set; }
    }
}
