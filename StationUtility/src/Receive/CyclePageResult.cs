/*
 * One page of CycleCount records with the current page number, the page count and the total record
 * count.
 */
using StationUtility.DataPack.Cycle;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class CyclePageResult
    {
        public List<CycleCount> Items { get; set; }
        public int CurrentPage { get; set; }
        public int TotalPage { get; set; }
        public int Total { get; set; }
    }
}
