/*
 * Reports the station's current task type and whether it runs, what remains after an order is
 * revoked, the order awaiting confirmation with its type, and whether the station bin is cleared
 * afterwards.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class OperationStatusResult
    {
        public string TaskType { get; set; }
        public bool TaskRunning { get; set; }
        /// <summary>
        /// 撤销订单后，拣选站返回未完成单号
        /// </summary>
        public string UnCompleteTask { get; set; }
        public string ConfirmCompleteOrder { get; set; }
        /// <summary>
        /// 0=拣选出库，1=补货出库
        /// </summary>
        public int ConfirmOrderType { get; set; }
        /// <summary>
        /// 撤销后是否自动清空Station bin
        /// </summary>
        public int RemoveStationBin { get; set; }

    }
}
