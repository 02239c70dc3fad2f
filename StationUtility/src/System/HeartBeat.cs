/*
 * Periodic status snapshot: current time, task type, pause and order status, a maintenance flag,
 * RobotStatus entries under ErrStatus and WatchItem entries for watched devices.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.System
{
    public class Heartbeat
    {
        public string CurrentTime { get; set; }
        public string TaskType { get; set; }
        public string PauseStatus { get; set; }
        public string OrderStatus { get; set; }
        public bool Maintenance { get; set; }
        public List<RobotStatus> ErrStatus { get; set; }
        public List<WatchItem> WatchItems { get; set; }
    }
}
