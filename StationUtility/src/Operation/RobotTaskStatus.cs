/*
 * Where a robot task stands: the PoachingId and pod it serves, the robot and its position, the
 * station, a status string and the update time as a string.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Operation
{
    public class RobotTaskStatus
    {
        /// <summary>
        /// 拣选单号
        /// </summary>
        public string PoachingId { get; set; }
        /// <summary>
        /// 料箱ID
        /// </summary>
        public int PodId { get; set; }
        /// <summary>
        /// RobotID
        /// </summary>
        public int RobotId { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        public int PointX { get; set; }
        /// <summary>
        /// PointY pairs with PointX as the second coordinate of the position.
        /// </summary>
        public int PointY { get; set; }
        public int StationId { get; set; }
        public string Status { get; set; }
        public string UpdateTime { get; set; }
    }
}
