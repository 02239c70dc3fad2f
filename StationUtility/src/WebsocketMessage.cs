using Newtonsoft.Json;
namespace StationUtility.DataPack
{
    /// <summary>
    /// LOGIN_SUCCESS is 0 here, while StationTaskStatus.LOGIN_SUCCESS is 111; the two are separate
    /// code sets.
    /// </summary>
    public enum ResultStatus
    {
        LOGIN_SUCCESS = 0,
        NONE = 1,
    }
    /// <summary>
    /// Message type codes, each with a fixed number, so a member can be added or moved without
    /// shifting the others.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Zero, which is also what an unset MessageType field holds.
        /// </summary>
        NONE = 0,
        BASE = 1,
        NO_LOGIN = 2,
        HEARTBEAT = 3,
        /// <summary>
        /// Codes 1 to 4 cover the base, login, heartbeat and test messages.
        /// </summary>
        TEST = 4,

        /// <summary>
        /// 连接成功
        /// </summary>
        ON_OPEN = 5,

        /// <summary>
        /// 连接发生错误通知
        /// </summary>
        ON_ERROR = 6,

        /// <summary>
        /// 连接关闭
        /// </summary>
        ON_CLOSE = 7,

        /// <summary>
        /// 设备登录
        /// </summary>
        DEVICE_APPLY = 8,

        /// <summary>
        /// 设备通知开始工作
        /// </summary>
        DEVICE_START = 9,
        /// <summary>
        /// Token获取
        /// </summary>
        TOKEN = 10,

        /// <summary>
        /// web登录
        /// </summary>
        LOGIN = 11,

        /// <summary>
        /// 程序登录
        /// </summary>
        CLIENT_LOGIN = 12,

        /// <summary>
        /// 重新登录
        /// </summary>
        RE_LOGIN = 13,

        /// <summary>
        /// 登出
        /// </summary>
        LOGOUT = 14,

        /// <summary>
        /// web端请求type
        /// </summary>
        STAT_TYPE = 15,

        /// <summary>
        /// 机器人日志
        /// </summary>
        ADD_ROBOT_LOG = 16,
        /// <summary>
        /// 切换语言
        /// </summary>
        LANGUAGE = 17,
        /// <summary>
        /// 卡片登录
        /// </summary>
        LOGIN_CARD = 18,
        /// <summary>
        /// 配置文件
        /// </summary>
        CLIENT_CONFIG = 19,

        /// <summary>
        /// 转发api
        /// </summary>
        PUBLIC_API = 20,

        /// <summary>
        /// 添加产品
        /// </summary>
        ADD_PRODUCT = 21,

        /// <summary>
        /// 获取产品
        /// </summary>
        GET_PRODUCT_BY_BARCODE = 22,

        /// <summary>
        /// 添加补货任务
        /// </summary>
        ADD_REPLENISHMENT_REQUEST = 23,

        /// <summary>
        /// 补货任务列表
        /// </summary>
        GET_REPLENISHMENT_REQUEST = 24,

        /// <summary>
        /// 取消补货任务
        /// </summary>
        CANCEL_REPLENISHMENT_REQUEST = 25,

        /// <summary>
        /// 更新补货信息
        /// </summary>
        UPDATE_REPLENISHMENT_REQUEST = 26,

        /// <summary>
        /// 添加拣选任务
        /// </summary>
        ADD_PICK_REQUEST = 27,

        /// <summary>
        /// 拣选任务列表
        /// </summary>
        GET_PICK_REQUEST = 28,

        /// <summary>
        /// 取消拣选任务
        /// </summary>
        CANCEL_PICK_REQUEST = 29,

        /// <summary>
        /// 更新拣选信息
        /// </summary>
        UPDATE_PICK_REQUEST = 30,

        /// <summary>
        /// 根据产品BARCODE查询货架
        /// </summary>
        GET_INVENTORY_BY_PRODUCT_BARCODE = 31,

        /// <summary>
        /// 根据货架ID 查询 产品   
        /// </summary>
        GET_INVENTORY_BY_RACKID = 32,
        /// <summary>
        /// 加减操作产品数量
        /// </summary>
        UPDATE_INVENTORY_BY_PRODUCT_RACK_BARCODE = 33,

        /// <summary>
        /// 查询收货列表
        /// </summary>
        GET_RECEIVE_LIST_REQUEST =34,
        /// <summary>
        /// 查询发货列表
        /// </summary>
        GET_DELIVERY_LIST_REQUEST = 35,
        /// <summary>
        /// 查询发货明细
        /// </summary>
        GET_DELIVERY_ITEM_LIST_REQUEST = 36,
        /// <summary>
        /// 查询收货明细
        /// </summary>
        GET_RECEIVE_ITEM_LIST_REQUEST = 37,
        /// <summary>
        /// 全局查库存
        /// </summary>
        GET_ALL_INVENTORY_REQUEST = 38,

        /// <summary>
        /// 实时库存
        /// </summary>
        QUERY_SEARCH_INVENTORY = 39,

        /// <summary>
        /// 分配工作组执行收货任务
        /// </summary>
        EXECUTE_GROUP_RECEIVE_REQUEST = 40,

        /// <summary>
        /// 分配工作组执行发货任务
        /// </summary>
        EXECUTE_GROUP_DELIVERY_REQUEST  = 41,

        /// <summary>
        /// 获取分拣方式
        /// </summary>
        GET_PICK_TYPE_REQUEST = 42,

        /// <summary>
        /// 接单 收货发货 开始状态
        /// </summary>
        OPERATION_STATUS_REQUEST = 43,

        /// <summary>
        /// 开启收货发货自动拉单
        /// </summary>
        OPERATION_OPERATION_AUTO = 44,
        /// <summary>
        /// 获取拉单状态
        /// </summary>
        OPERATION_OPERATION_TYPE = 45,
        /// <summary>
        /// Number 46 sits in the receiving and delivery operation block.
        /// </summary>
        OPERATION_STATUS_DATA_POST = 46,
        /// <summary>
        /// 机器人状态
        /// </summary>
        OPERATION_ROBOT_STATUS = 47,
        /// <summary>
        /// 收货订单详情
        /// </summary>
        OPERATION_RECEIVE_INFO = 48,
        /// <summary>
        /// 扫描金钥匙 扫描订单item之外的标签
        /// </summary>
        OPERATION_RECEIVE_INFO_SCAN = 49,
        /// <summary>
        /// 完成货架
        /// </summary>
        OPERATION_RECEIVE_COMPLETE_PALLET = 50,
        /// <summary>
        /// 收货托盘布局 
        /// </summary>
        OPERATION_RECEIVE_POD_LAYOUT = 51,
        /// <summary>
        /// 刷新机器人状态
        /// </summary>
        OPERATION_RECEIVE_ROBOT_STATUS = 52,
        /// <summary>
        /// 扫描托盘条码
        /// </summary>
        OPERATION_RECEIVE_SCAN_BARCODE = 53,
        /// <summary>
        /// 扫码第一个SKU
        /// </summary>
        OPERATION_RECEIVE_FIRST_SCAN_BARCODE = 54,
        /// <summary>
        /// 扫码 输入产品数量
        /// </summary>
        OPERATION_RECEIVE_ENTER_QTY = 55,
        /// <summary>
        /// 确定完成
        /// </summary>
        OPERATION_RECEIVE_COMPLETE_CONFIRM = 56,
        /// <summary>
        /// 是否完成操作
        /// </summary>
        GET_OPERATION_RECEIVE_COMPLETE_STATUS = 57,
        /// <summary>
        /// 显示发货作业信息
        /// </summary>
        OPERATION_DELIVERY_INFO  = 58 ,
        /// <summary>
        /// 发货托盘布局 
        /// </summary>
        OPERATION_DELIVERY_POD_LAYOUT = 59,
        /// <summary>
        /// 刷新机器人状态
        /// </summary>
        OPERATION_DELIVERY_ROBOT_STATUS = 60,
        /// <summary>
        /// 发货单扫码
        /// </summary>
        OPERATION_DELIVERY_SCAN_BARCODE = 61,
        /// <summary>
        /// 发货 手动输入产品
        /// </summary>
        OPERATION_DELIVERY_SCAN_INPUT_BARCODE = 62,
        /// <summary>
        /// 扫码第一个SKU
        /// </summary>
        OPERATION_DELIVERY_FIRST_SCAN_BARCODE = 63,
        
        /// <summary>
        /// 输入产品数量
        /// </summary>
        OPERATION_DELIVERY_ENTER_QTY = 64,
        /// <summary>
        /// 发货 更换储存区
        /// </summary>
        DELIVERY_OPERATION_CHANGE_BIN = 65,

        /// <summary>
        /// 获取区位码
        /// </summary>
        OPERATION_BIN_LIST =66,

        /// <summary>
        /// 选择所有batchId 创建单一区位码列表
        /// </summary>
        OPERATION_BINS_LIST =67,

        /// <summary>
        /// 订单列表 订单是否打印
        /// </summary>
        OPERATION_DELIVERY_ORDER_PRINT_LIST=68,
        /// <summary>
        /// 更换是否打印状态
        /// </summary>
        OPERATION_UPDATE_DELIVERY_PRINT=69,
        /// <summary>
        /// 获取侧边集装位置
        /// </summary>
        GET_RACK_SIDE_CONTAINER =70,

        /// <summary>
        /// Same-item messages for receiving, delivery and cycle count, one code each.
        /// </summary>
        OPERATION_RECEIVE_SAME_ITEMS = 71,
        OPERATION_DELIVERY_SAME_ITEMS = 72,
        OPERATION_CYCLE_SAME_ITEMS = 73,

        /// <summary>
        /// 绑定区位 for用
        /// </summary>
        OPERATION_BIND_BIN_BAR_CODE = 74,
        /// <summary>
        /// 绑定区位 for wms
        /// </summary>
        OPERATION_BIND_BIN = 75,
        /// <summary>
        /// for wms 转自己发出获取区位码接口
        /// </summary>
        OPERATION_CHANGE_BIN_BAR_CODE =76,
        /// <summary>
        /// 手动确认订单
        /// </summary>
        OPERATION_CONFIRM_ORDER = 77,
        /// <summary>
        /// 发货员操作 item dismiss
        /// </summary>
        OPERATION_DELIVERY_SHORTAGE = 78,

        /// <summary>
        /// 配置文件
        /// </summary>
        GET_CONFIG_REQUEST = 79,

        /// <summary>
        /// 提交配置文件
        /// </summary>
        POST_COLUMNS_CONFIG = 80,

        /// <summary>
        /// 提交配置文件
        /// </summary>
        POST_USER_CONFIG = 81,
        /// <summary>
        /// Row selection messages, one each for a single row and for all rows, in receiving and in
        /// delivery.
        /// </summary>
        RECEIVE_SELECT_ROW = 82,
        DELIVERY_SELECT_ROW = 83,
        RECEIVE_SELECT_ALL_ROW = 84,
        DELIVERY_SELECT_ALL_ROW = 85,

        /// <summary>
        /// 站台工作组完成一个批次
        /// </summary>
        OPERATION_RECEIVE_COMPLETE_BATCH = 86,

        /// <summary>
        /// 站台工作组完成一个批次
        /// </summary>
        OPERATION_DELIVERY_COMPLETE_BATCH = 87,
        /// <summary>
        /// 站台工作组完成一个批次
        /// </summary>
        OPERATION_CYCLE_COMPLETE_BATCH = 88,
        /// <summary>
        /// 获取盘点货架的数量的变化
        /// </summary>
        CYCLE_GET_VARIATION_INVENTORY = 89,
        /// <summary>
        /// 创建区位码
        /// </summary>
        OPERATION_COMPLETE_BIN_BAR_CODE = 90,

        /// <summary>
        /// Number 91, next to the other delivery print messages.
        /// </summary>
        OPERATION_DELIVERY_ORDER_PRINT = 91,
        /// <summary>
        /// 获取盘点分页数据
        /// </summary>
        GET_CYCLE_LIST_PAGE_REQUEST = 92,
        /// <summary>
        /// Row selection messages for cycle count.
        /// </summary>
        CYCLE_SELECT_ALL_ROW = 93,
        CYCLE_SELECT_ROW = 94,
        /// <summary>
        /// 根据PODid 立即创建盘点任务
        /// </summary>
        CYCLE_ADD_TASK_BY_PODIDS = 95,
        /// <summary>
        /// Receiving shortage; a separate V2 code is 108.
        /// </summary>
        OPERATION_RECEIVE_SHORTAGE = 96,

        /// <summary>
        /// Receiving rack full.
        /// </summary>
        OPERATION_RECEIVE_RACK_FULL = 97,

        /// <summary>
        /// Dynamic receive list.
        /// </summary>
        RECEIVE_LIST_DYNAMIC = 98,
        /// <summary>
        /// 分配盘点工作组执行盘点任务
        /// </summary>
        EXECUTE_GROUP_CYCLE_REQUEST = 99,


        /// <summary>
        /// Start of the cycle count operation codes, which run from 100 to 106.
        /// </summary>
        OPERATION_CYCLE_INFO = 100,
        /// <summary>
        /// 盘点托盘布局 
        /// </summary>
        OPERATION_CYCLE_POD_LAYOUT = 101,
        /// <summary>
        /// 刷新机器人状态
        /// </summary>
        OPERATION_CYCLE_ROBOT_STATUS = 102,
        /// <summary>
        /// 盘点扫码
        /// </summary>
        OPERATION_CYCLE_SCAN_BARCODE = 103,
        
        /// <summary>
        /// 输入产品数量
        /// </summary>
        OPERATION_CYCLE_ENTER_QTY = 104,
        /// <summary>
        /// 盘点 点击complete confirm
        /// </summary>
        OPERATION_CYCLE_COMPLETE_CONFIRM = 105,
        /// <summary>
        /// Confirms a cycle count quantity.
        /// </summary>
        OPERATION_CYCLE_CONFIRM_QTY = 106,
        /// <summary>
        /// Delivery completion code.
        /// </summary>
        OPERATION_DELIVERY_ETAG_COMPLETE = 107,

        /// <summary>
        /// Second receiving shortage code, next to 96.
        /// </summary>
        OPERATION_RECEIVE_SHORTAGE_V2 = 108,
        /// <summary>
        /// Online list of WMS mobile devices.
        /// </summary>
        WMS_MOBILE_ONLINE_LIST = 109,
        /// <summary>
        /// 更新操作状态
        /// </summary>
        UPDATE_OPERATION_STATUS = 110,
        /// <summary>
        /// 获取许可证
        /// </summary>
        SYSTEM_LICENSE = 111,
        /// <summary>
        /// 403报错
        /// </summary>
        PACKET_STATUS_403 = 112,
        /// <summary>
        /// 发货员操作 删除所有
        /// </summary>
        OPERATION_DELIVERY_NEXT_ORDER = 113,
        /// <summary>
        /// 截图
        /// </summary>
        SYSTEM_COPY_FROM_SCREEN = 114,
        /// <summary>
        /// 截屏的UI
        /// </summary>
        SYSTEM_RECEIVE_STATIONUI_SCREEN = 115,
        /// <summary>
        /// 获取系统配置
        /// </summary>
        SYSTEM=116,
        /// <summary>
        /// Codes 117 to 119 cover the agent server type, bot status and map data updates.
        /// </summary>
        AGENT_SERVER_TYPE = 117,
        BOT_STATUS = 118,
        MAP_DATA_UPDATE = 119,
        /// <summary>
        /// 系统公告
        /// </summary>
        SYSTEM_NOFITY = 120,
        /// <summary>
        /// 通知到所有站台
        /// </summary>
        NOTIFY_TO_STATION = 121,
        /// <summary>
        /// Today's WMS picking status.
        /// </summary>
        WMS_PICKING_STATUS_TODAY = 122,
        /// <summary>
        /// 绑定站的认证码和镜像IP
        /// </summary>
        BIND_NODE = 123,
        /// <summary>
        /// 解绑站的认证码和镜像IP
        /// </summary>
        UN_BIND_NODE =124,
        /// <summary>
        /// 关闭服务
        /// </summary>

        OPERATION_WMS_SHUTDOWN =125,
        /// <summary>
        /// 启动服务
        /// </summary>
        OPERATION_WMS_START =126,
        /// <summary>
        /// 关闭BOT服务
        /// </summary>
        OPERATION_BOT_SHUTDOWN =127,
        /// <summary>
        /// 启动BOT服务
        /// </summary>
        OPERATION_BOT_START = 128,

        /// <summary>
        /// Bind and unbind a bot, as a pair.
        /// </summary>
        BIND_BOT =129,
        UN_BIND_BOT = 130,

        /// <summary>
        /// Data passed on to or received from the WMS and the bot server; each direction has its
        /// own code.
        /// </summary>
        DATA_FORWARDED_TO_WMS = 131,
        RECEIVE_DATA_FROM_WMS = 132,
        DATA_FORWARDED_TO_BOT_SERVER = 133,
        RECEIVE_DATA_FROM_BOT_SERVER = 134,

        /// <summary>
        /// Codes 135 to 138 are agent requests to the bot and WMS APIs, the WMS heartbeat and app
        /// registration.
        /// </summary>
        AGENT_REQUEST_BOT_API = 135,//代理请求 bot 的api
        AGENT_REQUEST_WMS_API = 136,//代理请求 wms 的api
        AGENT_WMS_HEARTBEAT = 137,//通知代理 wms 的状态
        REGISTER_RECEIVE_APP = 138,//100号app启动时注册监听
        /// <summary>
        /// 站台工作组状态
        /// </summary>
        AGENT_BOT_STATION_STATUS = 139,
        /// <summary>
        /// Update that goes with the station status message at 139.
        /// </summary>
        AGENT_BOT_STATION_UPDATE = 140,
         
        /// <summary>
        /// Pods the bot reports as not in storage.
        /// </summary>
        AGENT_BOT_NOT_IN_STORAGE_PODS = 141,
        /// <summary>
        /// 通知100号服务器货架点
        /// </summary>
    
        AGENT_GET_POD_ORIGIN_POINT = 142,
    
        /// <summary>
        /// Agent query of station group status and the WMS task update for a station group.
        /// </summary>
        AGENT_QUERY_STATION_GROUP_STATUS = 143,
        AGENT_UPDATE_WMS_STATION_GROUP_TASK = 144,

        /// <summary>
        /// List of bot APIs.
        /// </summary>
        AGENT_BOT_API_LIST = 145,

        /// <summary>
        /// 专门聊天用的对话框
        /// </summary>
        AGENT_CHAT_TO_AGENT = 146,
        /// <summary>
        /// Chat sent to the WMS; 146 is the one sent to the agent.
        /// </summary>
        AGENT_CHAT_TO_WMS = 147,
        /// <summary>
        /// 监控站台工作组  改变数量发送数量给UI
        /// </summary>
        WATCH_CHANGE_QTY_NOTICE_UI = 148,
        /// <summary>
        /// Tells the UI that a task is complete.
        /// </summary>
        WATCH_COMPLETE_TASK_NOTICE_UI = 149,
        /// <summary>
        /// 自动完成订单
        /// </summary>
        OPERATION_STATION_GROUP_AUTO_COMPLETE_ORDERS =150,
        /// <summary>
        /// 自动完成订单进度条
        /// </summary>
        OPERATION_STATION_GROUP_AUTO_COMPLETE_ORDERS_LOADING =151,
        /// <summary>
        /// 更新订单操作状态
        /// </summary>
        UPDATE_OPERATION_ORDER_STATUS = 152,
        /// <summary>
        /// 系统配置修改提交到服务器
        /// </summary>
        SYSTEM_UPDATE_CONFIG =153,
        /// <summary>
        /// 发送pod货架layer的颜色
        /// </summary>
        POST_POD_LAYOUT_LAYER_COLOR =154,

        /// <summary>
        /// 发货员.重置这个工作组的所有排序
        /// </summary>
        DELIVERY_RESET_ALL_ADMIN = 155,

        /// <summary>
        /// 测试Agent的100账号是否挂了
        /// </summary>
        PING =156,

    };

    
}
