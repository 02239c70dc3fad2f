using StationUtility.DataPack.System;

namespace StationSession
{
    /// <summary>
    /// Counts error notifications per robot id in a static map shared by the whole process; Clear
    /// resets the counts, the skip threshold and ErrStatus together.
    /// </summary>
    public class BotErrorSession
    {
        public static List<RobotStatus> ErrStatus { get; set; }
        /// <summary>
        /// 通知次数
        /// </summary>
        public static int SkipBotErrorNotifyTimes = 2;
        public static DateTime WarningReminderTime = DateTime.Now;
        public static bool IsClickShow = false;
        private static Dictionary<int,int> botErrorMaps = new Dictionary<int, int>();
        /// <summary>
        /// 设置某个机器人的第几次通知
        /// </summary>
        /// <param name="robot"></param>
        public static void Update(RobotStatus robot)
        {
            // Missing ids start at 0, so the first Update stores 1 and the third stores 3.
            int count  = botErrorMaps.GetValueOrDefault(robot.robotId, 0);
            botErrorMaps.Remove(robot.robotId);
            botErrorMaps.Add(robot.robotId, 1 + count);
        }
        public static void Clear()
        {
            botErrorMaps.Clear();
            SkipBotErrorNotifyTimes = 2;
            ErrStatus?.Clear();
        }
        public static int GetMaxNotifyValue()
        {
            // Returns 0 when no robot has been counted, because Max on an empty sequence throws.
            return botErrorMaps.Count>0?botErrorMaps.Values.Max(x=>x):0;
        }
    }
}
