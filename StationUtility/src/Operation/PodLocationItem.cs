/*
 * One location cell in a pod row: its barcode, a custom barcode, width, row index and layer.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class PodLocationItem
    {
        /// <summary>
        /// 货位号
        /// </summary>
        public string Barcode { get; set; }

        public string CustomBarcode { get; set; }

        public int Width { get; set; }

        public int RowIndex { get; set; }

        public int Layer { get; set; }
    }
}
