/*
 * Request sent for a scan during an operation; each of the four constructors sets the barcode and
 * then adds a request number, a quantity, or a product code with pod. Members a constructor leaves
 * out keep their defaults: null strings and 0 for PodId and qty.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationScanRequest
    {
        public OperationScanRequest(string barCode)
        {
            Barcode = barCode;
        }
        public OperationScanRequest(string barcode, string requestNo)
        {
            Barcode = barcode;
            RequestNo = requestNo;
        }
        public OperationScanRequest(string barcode, string requestNo,int qty)
        {
            Barcode = barcode;
            RequestNo = requestNo;
            this.qty = qty;
        }
        /// <summary>
        /// Only this constructor sets ProductCode and PodId, and it leaves qty at 0.
        /// </summary>
        public OperationScanRequest(string barcode, string requestNo,string productCode,int podId)
        {
            Barcode = barcode;
            RequestNo = requestNo;
            this.ProductCode = productCode;
            this.PodId = podId; 
        }
        public string Barcode { get; set; }
        public string ProductCode { get; set; }
        public string RequestNo { get; set; }
        public int PodId { get; set; }

        public int qty { get; set; }

    }
}
