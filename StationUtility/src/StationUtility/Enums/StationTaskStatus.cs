/*
 * Result codes for station tasks; members named as errors or failures are mostly negative and
 * those named as successes mostly positive, and several values are shared by two names.
 */
namespace StationUtility.Enums
{
    public enum StationTaskStatus
    {
        NO_RESULT = -999,
        FAILED = -99,
        CANCEL = -66,
        NOT_FOUND = -88,
        DUPLICATE_REQUEST = -2,
        BAD_REQUEST = -1,

        NO_PRODUCT_BARCODE = -11,
        NO_PRODUCT_SKU = -12,
        NO_PRODUCT_NAME = -13,

        RECEIVE_REQUEST_NO_NULL = -14,

        RECEIVE_ITEMS_NULL = -15,
        NO_PRODUCT_INFO = -16,

        MYSQL_PRODUCT_ERR = -17,

        RECEIVE_ORDER_REPEAT = -18,//收货单重复
        RECEIVE_ORDER_NO_PRODUCT = -19,
        RECEIVE_ALL_ERROR = -20,//收货单的集合异常
        ADD_ERROR = -26,
        SUCCESS = 1,
        LOGIN_SUCCESS = 111,
        SCAN_LOCATION_CODE_SUCCESS = 15,
        SCAN_PRODUCT_CODE_SUCCESS = 16,
        
        SCAN_PRODUCT_COMPLETE_CODE_SUCCESS = 18,
        OPERATION_CYCLE_CONFIRM_SUCCESS = 19,
        SCAN_LOCATION_CODE_ERROR = -100,
        SCAN_PRODUCT_CODE_ERROR = -101,
        /// <summary>
        /// 缺货项目不在这个工作组
        /// </summary>
        OPERATION_RECEIVE_ITEM_ASSIGN_NOT_IN_STATION_GROUP = -200,
        /// <summary>
        /// 截获的拣选任务不在这个工作组
        /// </summary>
        OPERATION_POACHING_TASK_NOT_IN_STATION_GROUP = -201,
        OPERATION_RECEIVE_SCAN_BARCODE_ERR = -202,
        OPERATION_RECEIVE_SCAN_PRODUCT_CODE_ERROR = -203,
        OPERATION_RECEIVE_SCAN_PRODUCT_TO_MANY = -204,
        OPERATION_RECEIVE_SCAN_LOCATION_CODE = -205,
        /// <summary>
        /// Shares -17 with MYSQL_PRODUCT_ERR, so ToString of -17 gives only one of the two names
        /// and both cannot be case labels in one switch.
        /// </summary>
        UN_COMPLETE_OPERATION_TASK_OK = -17,
        OPERATION_RECEIVE_ITEM_ASSIGN_SUCCESS = 17,
        UPDATE_ERROR = 52,
        /// <summary>
        /// Shares -2 with DUPLICATE_REQUEST, as NONE below shares -1 with BAD_REQUEST; such pairs
        /// compare equal as enum values.
        /// </summary>
        ERROR = -2,
        NONE = -1,
        /// <summary>
        /// Shares 18 with SCAN_PRODUCT_COMPLETE_CODE_SUCCESS.
        /// </summary>
        OPERATION_DELIVERY_ITEM_ASSIGN_SUCCESS = 18

    }
}
