/*
 * Describes the current cycle operation step: the PoachingId, station and request, the product
 * with barcode, image and usable quantity, the pod, side and location code, two status strings,
 * counters of scanned products, locations and cycles, the box color, and a request number to
 * confirm.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationCycleInfoResult
    {
        public string PoachingId { get; set; }
        public string StationGroupId { get; set; }
        public int StationId { get; set; }
        public string RequestNo { get; set; }
        public string Barcode { get; set; }
        public string ProductName { get; set; }
        public string ProductImage { get; set; }
        /// <summary>
        /// ScanFlag is a bool here, while the delivery and receive results carry ScanProductFlag as
        /// an int.
        /// </summary>
        public bool ScanFlag { get; set; }
        public int UsableQty { get; set; }
        public int PodId { get; set; }
        public int PodSide { get; set; }
        public string LocationCode { get; set; }
        public string Status { get; set; }
        public string AssignStatus { get; set; }
        public int ScanProducts { get; set; }
        public int ScanLocations { get; set; }
        public int ScanCycle { get; set; }
        public ColorRGB BoxColor { get; set; }
        public string ConfirmRequestNo { get; set; }
    }
}
