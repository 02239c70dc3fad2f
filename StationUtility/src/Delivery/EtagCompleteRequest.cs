/*
 * Names a bin for completion; the station group is taken from SystemConfig.GroupId at construction
 * rather than passed in.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class EtagCompleteRequest
    {
        public EtagCompleteRequest(int bin)
        {
            this.StationGroupid = SystemConfig.GroupId;
            this.BinId = bin;
        }

        public string StationGroupid { get; set; }
        public int BinId { get; set; }
    }
}
