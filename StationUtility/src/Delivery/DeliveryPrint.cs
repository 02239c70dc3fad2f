/*
 * Carries one print record for a delivery request: its station group and account, the bin by
 * location, index and text, the pod, the print data with its integer flag, and the update time and
 * bin change count as strings.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Delivery
{
    public class DeliveryPrint
    {
        public int Id { get; set; }
        public string RequestNo { get; set; }
        public string StationGroupId { get; set; }
        public string AccountNumber { get; set; }
        public int BinLocation { get; set; }
        public int BinIndex { get; set; }
        public string BinText { get; set; }
        public int PodId { get; set; }
        public string PrintData { get; set; }
        public int PrintFlag { get; set; }
        public string UpdateTime { get; set; }
        public string ChangeBinTimes { get; set; }
    }
}
