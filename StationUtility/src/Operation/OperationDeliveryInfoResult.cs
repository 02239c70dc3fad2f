/*
 * Describes the current delivery operation step: the PoachingId and request, the product with its
 * codes, lot, image and quantities, the pod, side and location, the station bin by id and text,
 * the order lines, display colors, and what is left to confirm. It is the widest of the operation
 * results and draws on OperationOrderItem, ColorRGB and UnConfirmOrder.
 */
using StationUtility.DataPack.Delivery;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationDeliveryInfoResult
    {
        public string PoachingId { get; set; }
        public string StationGroupId { get; set; }
        public int StationId { get; set; }
        public string RequestNo { get; set; }
        public string Barcode { get; set; }
        public string ProductCode { get; set; }
        public string LotNo { get; set; }
        public string ProductName { get; set; }
        public string ProductImage { get; set; }
        public int Qty { get; set; }
        public int UsableQty { get; set; }
        public int PodId { get; set; }
        public int PodSide { get; set; }
        public string LocationCode { get; set; }
        public string Status { get; set; }
        public string AssignStatus { get; set; }
        public int binId { get; set; }
        public string BinText { get; set; }
        public int ScanProducts { get; set; }
        public int ScanLocations { get; set; }
        public List<OperationOrderItem> OrderItems { get; set; }
        /// <summary>
        /// BoxColor is an RGB triple while BinColor and PodColor are strings, so the two kinds of
        /// color need different handling when shown.
        /// </summary>
        public ColorRGB BoxColor { get; set; }
        public string BinColor { get; set; }
        public string PodColor { get; set; }
        public string ConfirmRequestNo { get; set; }
        public int ConfirmStationBin { get; set; }
        public int ScanProductFlag { get; set; }
        public string PutawayBarcode { get; set; }
        public string AccountNumber { get; set; }
        public UnConfirmOrder UnConfirmOrder { get; set; }
        public bool IsAutoComplete { get; set; }
        public int CanPerCase { get; set; }
    }
}
