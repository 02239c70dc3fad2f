/*
 * Describes one cycle-count row: rack and product barcodes, expected quantity, station and group
 * ids, with status and both timestamps kept as strings.
 */
namespace StationUtility.DataPack.Cycle
{
    public class CycleCount
    {
        public int Id { get; set; }
        public string RequestNo { get; set; }
        public int Priority { get; set; }
        public string StationId { get; set; }
        public string RackBarcode { get; set; }
        public int ExpectedQuantity { get; set; }
        public string ProductBarcode { get; set; }
        public string StationGroupid { get; set; }
        /// <summary>
        /// Selection flag kept as an int rather than a bool.
        /// </summary>
        public int IsSelected { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
    }
}
