using System;

namespace StationUtility.DataPack.Cycle
{
    /// <summary>
    /// Query window for stock changes on counted racks.
    /// </summary>
    public  class CycleGetVariationInventoryRequest
    {
        /// <summary>
        /// 查询时默认三天前到今天的0点的数量
        /// </summary>
        public CycleGetVariationInventoryRequest()
        {
            // DateTime.Today has a zero time part, so both ends are at midnight; today 2024-05-10
            // gives 2024-05-07 00:00:00 to 2024-05-10 00:00:00.
            DateTime now = DateTime.Today;
            this.BeginTime = now.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss");
            this.EndTime = now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public string  BeginTime { get; set; }
        public string EndTime { get; set; }
    }
}
