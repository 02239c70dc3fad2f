/*
 * Pairs one VReceive row with an integer status.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class ReceiveItemDynamic
    {
        public VReceive Item { get; set; }
        public int Status { get; set; }
    }
}
