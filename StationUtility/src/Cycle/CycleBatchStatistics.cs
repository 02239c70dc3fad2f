namespace StationUtility.DataPack.Cycle
{
    /// <summary>
    /// Totals for one finished cycle count batch, as sent back by the server.
    /// </summary>
    public class CycleBatchStatistics
    {
        /// <summary>
        /// 合并订单数量
        /// </summary>
        public int Orders { get; set; }
        /// <summary>
        /// item数量
        /// </summary>
        public int Items { get; set; }
        /// <summary>
        /// 异常数量
        /// </summary>
        public int Unusual { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 确认单ID
        /// </summary>
        public string ConfirmRequestNo { get; set; }
    }
}
