/*
 * Full state of one robot as found in Heartbeat.ErrStatus: position and headings, the pod it
 * carries, mission and task progress, error and warning codes with a message, battery, current and
 * charging, plate and laser sensor flags, and maintenance mode. Member names are lower camel case,
 * unlike most types here.
 */
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class RobotStatus
    {
        public int robotId { get; set; }
        public long time { get; set; }
        public int podId { get; set; }
        public int robotTransxPos { get; set; }
        public int robotTransyPos { get; set; }
        public string missionFeedback { get; set; }
        public int errorCode { get; set; }
        public int warningCode { get; set; }
        public string errorMsg { get; set; }
        public int taskId { get; set; }
        public bool isShutdown { get; set; }
        public bool isCharging { get; set; }
        public bool isWaitingForCharger { get; set; }
        public int chargingStationID { get; set; }
        public int robotTransId { get; set; }
        public double robotTransDirection { get; set; }
        public double podTransDirection { get; set; }
        public int remainMission { get; set; }
        public int remainDistance { get; set; }
        public int reBattery { get; set; }
        public int reCurrent { get; set; }
        public int isPlate { get; set; }
        public int isFar { get; set; }
        /// <summary>
        /// desX and desY pair as a destination position, held beside the current robotTransxPos and
        /// robotTransyPos.
        /// </summary>
        public int desX { get; set; }
        public int desY { get; set; }
        /// <summary>
        /// 是否在识别二维码
        /// </summary>
        public bool onQR { get; set; }
        public bool isPlateTopSensorOn { get; set; }
        public bool isPlateBottomSensorOn { get; set; }
        public bool isLaserDetectFar { get; set; }
        public bool isLaserDetectNear { get; set; }
        public bool isLaserDetectMiddle { get; set; }
        /// <summary>
        /// 机器人状态
        /// </summary>
        public int maintenanceMode { get; set; }
        /// <summary>
        /// Builds a short tag from robot id, error code and pod id; for example robotId 3,
        /// errorCode 12 and podId 40 give BOTID:3_ERROR:12_PODID:40.
        /// </summary>
        public override string ToString()
        {
            return string.Format("BOTID:{0}_ERROR:{1}_PODID:{2}",robotId,errorCode,podId);
        }
    }
}
