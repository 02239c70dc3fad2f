namespace StationUtility
{
    /// <summary>
    /// Kind of tip shown to the user; its values count up from zero in declared order.
    /// </summary>
    public enum TipType
    {
        /// <summary>
        /// 成功
        /// </summary>
        OK,

        /// <summary>
        /// 错误
        /// </summary>
        Error,

        /// <summary>
        /// 警告
        /// </summary>
        Warning,

        /// <summary>
        /// 信息
        /// </summary>
        Info,
    };

    /// <summary>
    /// Task states numbered by position from NO_TASK = 0, so inserting or reordering members
    /// changes the number behind every later one.
    /// </summary>
    public enum TaskV2Status
    {
        /// <summary>
        /// 没有作业
        /// </summary>
        NO_TASK,
        /// <summary>
        /// 未分配
        /// </summary>
        NONE,
        /// <summary>
        /// 作业终止
        /// </summary>
        CANCEL,
        /// <summary>
        /// 未分配机器人
        /// </summary>
        UN_ASSIGN,
        /// <summary>
        /// 已分配机器人
        /// </summary>
        ASSIGN,
        /// <summary>
        /// 排队状态
        /// </summary>
        WAITING_IN_QUEUE,
        /// <summary>
        /// 机器人连接成功
        /// </summary>
        WAIT_ROBOT_DESTINATION,
        /// <summary>
        /// 操作中
        /// </summary>
        PICKING,
        /// <summary>
        ///  完成
        /// </summary>
        COMPLETE,
        /// <summary>
        /// 到达站台
        /// </summary>
        ARRIVE_STATION,
        /// <summary>
        /// 往站台方向
        /// </summary>
        GO_TO_STATION,
        /// <summary>
        /// 没有区位 
        /// </summary>
        NO_BIN,
        /// <summary>
        /// 需要换区位
        /// </summary>
        CHANGE_BIN,
        /// <summary>
        /// 区位满了
        /// </summary>
        FULL,
    }

}
