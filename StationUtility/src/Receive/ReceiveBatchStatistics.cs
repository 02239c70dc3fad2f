/*
 * Totals of one receive batch: orders, items and unusual cases, start and end times as strings,
 * and the request number to confirm.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Receive
{
    public class ReceiveBatchStatistics
    {
        public int Orders { get; set; }
        public int Items { get; set; }
        public int Unusual { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string ConfirmRequestNo { get; set; }
    }
}
