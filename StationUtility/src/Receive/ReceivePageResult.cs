/*
 * One page of VReceive rows with the current page number, the page count and the total record
 * count.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class ReceivePageResult
    {
        public List<VReceive> Items { get; set; }
        public int CurrentPage { get; set; }
        public int TotalPage { get; set; }
        public int Total { get; set; }
    }
}
