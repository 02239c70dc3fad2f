/*
 * Describes one storage location on a pod in a single flat record: the pod's id, name, type and
 * side, location and custom barcodes, layer with height, row index with width, and dimension,
 * volume and update time.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Rack
{
    public class LocationBoxesResult
    {
        public int Id { get; set; }
        public string PodName { get; set; }
        public int PodId { get; set; }
        public string PodType { get; set; }
        public int PodSide { get; set; }
        public string LocationBarCode { get; set; }
        public string CustomBarCode { get; set; }
        public int Layer { get; set; }
        public int LayerHeight { get; set; }
        public int RowIndex { get; set; }
        public int RowWidth { get; set; }
        public string Dimension { get; set; }
        public int Volume { get; set; }
        public string UpdateTime { get; set; }
    }
}
