/*
 * One row of the receive order list: request number, station group, priority, creation time,
 * status, an integer selection mark and totals of products and quantity.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class VReceive
    {
        public string RequestNo { get; set; }
        public string StationGroupid { get; set; }
        public int Priority { get; set; }
        public string CreateTime { get; set; }
        public string Status { get; set; }
        public int Selected { get; set; }
        public int Products { get; set; }
        public int Qty { get; set; }
    }
}
