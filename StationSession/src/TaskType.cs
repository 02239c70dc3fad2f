namespace StationSession
{
    public enum OrderListType
    {
        RECEIVE_LIST,
        DELIVERY_LIST,
        CYCLE_LIST,
    }
    /// <summary>
    /// NONE comes first, so a default TaskType value is NONE.
    /// </summary>
    public enum TaskType
    {
        NONE,
        DELIVERY,
        RECEIVE,
        LOCATION_POD,
        AUTO_DELIVERY,
        AUTO_RECEIVE,
        AUTO_CYCLE_COUNT,
        CYCLE_COUNT,
    }
}
