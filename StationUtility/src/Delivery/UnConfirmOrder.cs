/*
 * An order awaiting confirmation, with its bin location and whether all of it is complete.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class UnConfirmOrder
    {
        public string OrderNo { get; set; }
        public int BinLocation { get; set; }
        public bool IsAllComplete { get; set; }
    }
}
