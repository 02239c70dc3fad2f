/*
 * Reply to an operation scan: a result code and detail text, the completed order and bin, an
 * all-complete indicator carried as int, the pod, and updated scan counters and product flag.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationScanResult
    {
        public int ResultCode { get; set; }

        public string CompleteOrder { get; set; }

        public int AllComplete { get; set; }
        public int PodId { get; set; }
        public string ResultDetail { get; set; }
        public int ScanProductFlag { get; set; }
        public int ScanProducts { get; set; }
        public int ScanLocations { get; set; }
        public int CompleteBin { get; set; }
    }
}
