using System.ComponentModel;

namespace StationResources {
    public enum LanguageKey {
        /// <summary>
        /// 刷新
        /// 刷新
        /// </summary>
        [Description("Refresh")]
        REFRESH,
        /// <summary>
        /// 订单状态
        /// 订单状态
        /// </summary>
        [Description("Order Status")]
        RECEIVE_OPERATION_ORDER_STATUS,
        /// <summary>
        /// 完成订单并关闭
        /// 完成订单并关闭
        /// </summary>
        [Description("Complete Receive Order And Close")]
        RECEIVE_COMPLETE_CLOSE,
        /// <summary>
        /// 完成订单并打印
        /// 完成订单并打印
        /// </summary>
        [Description("Complete Receive Order And Print")]
        RECEIVE_COMPLETE_PRINT,
        /// <summary>
        /// 订单号
        /// 订单号
        /// </summary>
        [Description("Order No")]
        RECEIVE_OPERATION_ORDER_NO,
        /// <summary>
        /// 订单号
        /// 订单号
        /// </summary>
        [Description("Cycle Count Order No")]
        CYCLE_OPERATION_ORDER_NO,
        /// <summary>
        /// 调试日志
        /// 调试日志
        /// </summary>
        [Description("Debug Logs")]
        DEBUG_LOGS,
        /// <summary>
        /// 配货订单
        /// 配货订单
        /// </summary>
        [Description("Delivery Batch Orders")]
        DELIVERY_BATCH_ORDERS,
        /// <summary>
        /// 配货订单明细
        /// 配货订单明细
        /// </summary>
        [Description("Delivery Batch Order Items")]
        DELIVERY_BATCH_ORDER_ITEMS,
        /// <summary>
        /// 配货单异常无法继续境界
        /// 配货单异常无法继续境界
        /// </summary>
        [Description("Delivery Batch Order Unusual")]
        DELIVERY_BATCH_ORDER_UNUSUAL,
        /// <summary>
        /// 批处理已开始，无法完成收货订单
        /// 批处理已开始，无法完成收货订单
        /// </summary>
        [Description("Delivery Batch Order StartTime")]
        DELIVERY_BATCH_ORDER_STARTTIME,
        /// <summary>
        /// Delivery end of batch operation
        /// 配货批处理操作结束了
        /// </summary>
        [Description("Delivery Batch End Complete")]
        DELIVERY_BATCH_END_COMPLETE,

        /// <summary>
        /// 入库订单
        /// 入库订单
        /// </summary>
        [Description("Receive Batch Orders")]
        RECEIVE_BATCH_ORDERS,
        /// <summary>
        /// 入库订单明细
        /// 入库订单明细
        /// </summary>
        [Description("Receive Batch Order Items")]
        RECEIVE_BATCH_ORDER_ITEMS,
        /// <summary>
        /// 入库单异常无法继续境界
        /// 入库单异常无法继续境界
        /// </summary>
        [Description("Receive Batch Order Unusual")]
        RECEIVE_BATCH_ORDER_UNUSUAL,
        /// <summary>
        /// 批处理已开始，无法完成入库订单
        /// 批处理已开始，无法完成入库订单
        /// </summary>
        [Description("Receive Batch Order StartTime")]
        RECEIVE_BATCH_ORDER_STARTTIME,
        /// <summary>
        /// 入库批处理操作结束了
        /// 入库批处理操作结束了
        /// </summary>
        [Description("Receive Batch End Complete")]
        RECEIVE_BATCH_END_COMPLETE,
        /// <summary>
        /// 用户没有系统授权需要重新登陆
        /// 用户没有系统授权需要重新登陆
        /// </summary>
        [Description("No Permission")]
        NO_PERMISSION,
        /// <summary>
        /// 当前有未完成的任务，是否直接跳转到任务列表
        /// 当前有未完成的任务，是否直接跳转到任务列表
        /// </summary>
        [Description("Currently Unfinished Tasks")]
        CURRENTLY_UNFINISHED_TASKS,
        /// <summary>
        /// 库存查询架信息
        /// 库存查询架信息
        /// </summary>
        [Description("INVENTORY SEARCH")]
        INVENTORY_SEARCH_RACK_INFO,
        /// <summary>
        /// 库存查询
        /// 库存查询
        /// </summary>
        [Description("INVENTORY_SEARCH")]
        INVENTORY_SEARCH_CAPITAL,
        /// <summary>
        /// 产品名称
        /// 产品名称
        /// </summary>
        [Description("PRODUCT_NAME")]
        PRODUCT_NAME_CAPITAL,
        /// <summary>
        /// 产品条码
        /// 产品条码
        /// </summary>
        [Description("PRODUCT_BARCODE")]
        PRODUCT_BARCODE_CAPITAL,
        /// <summary>
        /// 选择一个订单来启动任务
        /// 选择一个订单来启动任务
        /// </summary>
        [Description("Select an order to start the task")]
        SELECT_AN_ORDER_TO_START_THE_TASK,
        /// <summary>
        /// 补货操作
        /// 补货操作
        /// </summary>
        [Description("Replenish Operation")]
        OPERATION_REPLENISH_TITLE,
        /// <summary>
        /// 取消禁用
        /// 取消禁用
        /// </summary>
        [Description("Forbidden Equipment：Cancel")]
        FORBIDDEN_EQUIPMENT_CANCEL,
        /// <summary>
        /// 禁用
        /// 禁用
        /// </summary>
        [Description("Forbidden Equipment：Apply")]
        FORBIDDEN_EQUIPMENT_APPLY,
        /// <summary>
        /// 设备禁用管理
        /// 设备禁用管理
        /// </summary>
        [Description("Forbidden Equipment Management")]
        FORBIDDEN_EQUIPMENT_TITLE,
        /// <summary>
        ///  权限不足
        ///  权限不足
        /// </summary>
        [Description("Forbidden Equipment")]
        FORBIDDEN_EQUIPMENT,
        /// <summary>
        /// 操作开始
        /// 操作开始
        /// </summary>
        [Description("Operation Receive START")]
        OPERATION_RECEIVE_START,
        /// <summary>
        /// 选择一个订单来打开任务
        /// 选择一个订单来打开任务
        /// </summary>
        [Description("Select an order to open the task")]
        SELECT_AN_ORDER_TO_OPEN_THE_TASK,
        /// <summary>
        /// 自动选择打开的任务
        /// 自动选择打开的任务
        /// </summary>
        [Description("Automatically select open task")]
        AUTOMATICALLY_SELECT_OPEN_TASK,
        /// <summary>
        /// 扫描位置处的新箱子
        /// 扫描位置处的新箱子
        /// </summary>
        [Description("Scan New BIN at position")]
        OPERATION_SCAN_NEW_BIN_AT_POSITION,
        /// <summary>
        /// 位置为
        /// 位置为
        /// </summary>
        [Description("New BIN at position")]
        OPERATION_NEW_BIN_AT_POSITION,
        /// <summary>
        /// 扫描新新箱子
        /// 扫描新新箱子
        /// </summary>
        [Description("Scan New New BIN")]
        OPERATION_SCAN_NEW_NEW_BIN,
        /// <summary>
        /// 移除箱子
        /// 移除箱子
        /// </summary>
        [Description("Remove BIN")]
        OPERATION_REMOVE_BIN,
        /// <summary>
        /// 请扫描完成操作
        /// 请扫描完成操作
        /// </summary>
        [Description("Please Scan The Completion Operation")]
        OPERATION_SCAN_NEW_COMPLETE,

        /// <summary>
        /// 请等待70秒完成操作
        /// 请等待70秒完成操作
        /// </summary>
        [Description("Please Wait 70 Seconds Complete Operation")]
        OPERATION_SCAN_NEW_COMPLETE_TIMER,

        /// <summary>
        /// 请等待20秒完成操作
        /// 请等待20秒完成操作
        /// </summary>
        [Description("Please Wait 20 Seconds Complete Operation")]
        OPERATION_SCAN_NEW_NEW_BIN_TIMER,
        /// <summary>
        /// 订单号：
        /// 订单号：
        /// </summary>
        [Description("Scan New BIN Order: ")]
        OPERATION_SCAN_NEW_BIN_ORDER,
        /// <summary>
        /// 订单状态：
        /// 订单状态：
        /// </summary>
        [Description("Scan New BIN Order Status: ")]
        OPERATION_SCAN_NEW_BIN_ORDER_STATUS,
        /// <summary>
        /// 请移除箱子,继续进行另一项任务
        /// 请移除箱子,继续进行另一项任务
        /// </summary>
        [Description("Remove Bin And Start New Task")]
        OPERATION_REMOVE_BIN_START_NEW_TASK,
        /// <summary>
        /// 订单状态：
        /// 订单状态：
        /// </summary>
        [Description("Operation Complete Bin Order Status: ")]
        OPERATION_COMPLETE_BIN_STATUS,
        /// <summary>
        /// 完成并关闭窗口、完成并打印
        /// 完成并关闭窗口、完成并打印
        /// </summary>
        [Description("Operation Complete Window Print")]
        OPERATION_COMPLETE_PRINT_COSE,
        /// <summary>
        /// 服务器地址
        /// 服务器地址
        /// </summary>
        [Description("Server Url")]
        SERVER_URL,
        /// <summary>
        /// 端口
        /// 端口
        /// </summary>
        [Description("Port")]
        PORT,

        /// <summary>
        /// 保存
        /// 保存
        /// </summary>
        [Description("Save")]
        SAVE,

        /// <summary>
        /// 查询
        /// 查询
        /// </summary>
        [Description("Query")]
        SEARCH,

        /// <summary>
        /// 执照编号
        /// 执照编号
        /// </summary>
        [Description("Licence Number")]
        CONDITION_VALUE,
        /// <summary>
        /// 条件：
        /// 条件：
        /// </summary>
        [Description("Condition")]
        CONDITION,

        /// <summary>
        /// 未保存的数据库信息
        /// 未保存的数据库信息
        /// </summary>
        [Description("PDA Unsaved Database Information")]
        OPERATION_MESSAGEBOX_VALUE,
        /// <summary>
        ///  警告
        ///  警告
        /// </summary>
        [Description("PDA Warning")]
        OPERATION_MESSAGEBOX_TITLE,
        /// <summary>
        /// 配置管理
        /// 配置管理
        /// </summary>
        [Description("Database Manager")]
        MENU_GENERATE_DATA,
        /// <summary>
        /// 菜单PDA
        /// 菜单PDA
        /// </summary>
        [Description("Menu PDA")]
        MENU_PDA,
        /// <summary>
        /// 库存查询
        /// 库存查询
        /// </summary>
        [Description("Inventory Search")]
        MENU_INVENTORY_SEARCH,
        /// <summary>
        /// 系统设置
        /// 系统设置
        /// </summary>
        [Description("System Dettings")]
        MENU_SEYSTEM_SETTING,
        /// <summary>
        /// 盘点操作
        /// 盘点操作
        /// </summary>
        [Description("Cycle Count ID")]
        MENU_INVENTORY_CHECK,
        /// <summary>
        /// 拣选
        /// 拣选
        /// </summary>
        [Description("Picking")]
        MENU_PICK,
        /// <summary>
        /// 补货
        /// 补货
        /// </summary>
        [Description("Replenish")]
        MENU_REPLENISH,
        /// <summary>
        /// 机器人状态
        /// 机器人状态
        /// </summary>
        [Description("Menu BotStatus")]
        MENU_BOTSTATUS,
        /// <summary>
        /// 配货操作
        /// 配货操作
        /// </summary>
        [Description("Rack Operation")]
        OPERATION_RACK_TITLE,
        /// <summary>
        /// 请更换箱子盖章确认
        /// 请更换箱子盖章确认
        /// </summary>
        [Description("Operation Delivery Change Bin")]
        OPERATION_DELIVERY_CHANGE_BIN,

        /// <summary>
        /// 该订单已完成请关闭并暂停
        /// 该订单已完成请关闭并暂停
        /// </summary>
        [Description("Operation Delivery Order Complete Pause")]
        OPERATION_DELIVERY_ORDER_COMPLETE_PAUSE,
        /// <summary>
        /// 箱子：
        /// 箱子：
        /// </summary>
        [Description("Bin")]
        BIN,
        /// <summary>
        /// 操作PO明细
        /// 操作PO明细
        /// </summary>
        [Description("Operation Delivery POD Items")]
        OPERATION_DELIVERY_POD_ITEMS,
        /// <summary>
        /// 短货
        /// 短货
        /// </summary>
        [Description("Shortage")]
        SHORTAGE,
        /// <summary>
        /// 密码
        /// 密码
        /// </summary>
        [Description("Password")]
        PASSWORD,

        /// <summary>
        /// 用户名
        /// 用户名
        /// </summary>
        [Description("UserName")]
        USER_NAME,

        /// <summary>
        /// 登入界面
        /// 登入界面
        /// </summary>
        [Description("Login Interface")]
        LOGIN_TITLE,

        /// <summary>
        /// 登入
        /// 登入
        /// </summary>
        [Description("LOG IN")]
        LOG_IN,
        /// <summary>
        /// 请用员工卡登陆系统
        /// 请用员工卡登陆系统
        /// </summary>
        [Description("Login Employee Card")]
        LOGIN_EMPLOYEE_CARD,
        /// <summary>
        /// 扫描卡片
        /// 扫描卡片
        /// </summary>
        [Description("login Card Title")]
        LOGIN_CARD_TITLE,
        /// <summary>
        /// 总订单
        /// 总订单
        /// </summary>
        [Description("Total order")]
        TOTAL_ORDER,

        /// <summary>
        /// 结尾
        /// 结尾
        /// </summary>
        [Description("Last")]
        LAST,

        /// <summary>
        /// 开头
        /// 开头
        /// </summary>
        [Description("Front")]
        FRONT,

        /// <summary>
        /// 开始
        /// 开始
        /// </summary>
        [Description("Start")]
        START,

        /// <summary>
        /// 已取消
        /// 已取消
        /// </summary>
        [Description("Cancelled")]
        DELIVERY_LIST_CANCELLED,
        /// <summary>
        /// 已完成
        /// 已完成
        /// </summary>
        [Description("Completed")]
        DELIVERY_LIST_COMPLETED,
        /// <summary>
        /// 处理中
        /// 处理中
        /// </summary>
        [Description("Being Processed")]
        DELIVERY_LIST_BEING_PROCESSED,
        /// <summary>
        /// 待完成
        /// 待完成
        /// </summary>
        [Description("Assigned")]
        DELIVERY_LIST_ASSIGNED,
        /// <summary>
        /// 等待处理
        /// 等待处理
        /// </summary>
        [Description("Unassigned")]
        DELIVERY_LIST_UNASSIGNED,
        /// <summary>
        /// 状态
        /// 状态
        /// </summary>
        [Description("Status")]
        STATUS,
        /// <summary>
        /// 下单日期
        /// 下单日期
        /// </summary>
        [Description("Order date")]
        ORDER_DATE,
        /// <summary>
        /// 数量
        /// 数量
        /// </summary>
        [Description("Qty")]
        QTY,

        /// <summary>
        /// 订单总数量
        /// 订单总数量
        /// </summary>
        [Description("Products")]
        PRODUCTS,
        /// <summary>
        /// 组ID
        /// 组ID
        /// </summary>
        [Description("Station Group Id")]
        STATION_GROUPID,
        /// <summary>
        /// 优先数
        /// 优先数
        /// </summary>
        [Description("Priority")]
        PRIORITY,
        /// <summary>
        /// 线路号
        /// 线路号
        /// </summary>
        [Description("Account Number")]
        ACCOUNT_NUMBER,
        /// <summary>
        /// 订单编号
        /// 订单编号
        /// </summary>
        [Description("Order number")]
        ORDER_NUMBER,
        /// <summary>
        /// 下一页
        /// 下一页
        /// </summary>
        [Description("Next")]
        NEXT,
        /// <summary>
        /// 上一页
        /// 上一页
        /// </summary>
        [Description("Previous")]
        PREVIOUS,
        /// <summary>
        /// 请求号
        /// 请求号
        /// </summary>
        [Description("Request No")]
        REQUEST_NO,
        /// <summary>
        /// 返回
        /// 返回
        /// </summary>
        [Description("Back")]
        BACK,
        /// <summary>
        /// 已登录：
        /// 已登录：
        /// </summary>
        [Description("Main Form Title Logged")]
        MAIN_FORM_TITLE_LOGGED,

        /// <summary>
        /// 主窗口任务栏标题
        /// 主窗口任务栏标题
        /// </summary>
        [Description("Main Form Title")]
        MAIN_FORM_TITLE,

        /// <summary>
        /// 关于
        /// 关于
        /// </summary>
        [Description("About")]
        ABOUT,

        /// <summary>
        /// 主菜单
        /// 主菜单
        /// </summary>
        [Description("Main Menu")]
        MAIN_MENU,

        /// <summary>
        /// 操作按钮
        /// 操作按钮
        /// </summary>
        [Description("Operation")]
        OPERATION,
        /// <summary>
        /// 注销
        /// 注销
        /// </summary>
        [Description("Logout Button")]
        LOGOUT_BUTTON,
        /// <summary>
        /// 拣选
        /// 拣选
        /// </summary>
        [Description("Picking List")]
        PICKING_LIST,
        /// <summary>
        /// 补货
        /// 补货
        /// </summary>
        [Description("Replenishment List")]
        REPLENISHMENT_LIST,
        /// <summary>
        /// 归还机器人
        /// 归还机器人
        /// </summary>
        [Description("Bot Back")]
        BOT_BACK,
        /// <summary>
        /// 盘点
        /// 盘点
        /// </summary>
        [Description("Cycle List")]
        CYCLE_LIST,
        /// <summary>
        /// 注销
        /// 注销
        /// </summary>
        [Description("Logout")]
        LOGOUT,
        /// <summary>
        /// 更换箱子
        /// 更换箱子
        /// </summary>
        [Description("Change Bin ")]
        CHANGE_BIN,
        /// <summary>
        /// 警告
        /// 警告
        /// </summary>
        [Description("Warning")]
        WARNING,
        /// <summary>
        /// 错误
        /// 错误
        /// </summary>
        [Description("Error")]
        ERROR,
        /// <summary>
        /// 成功
        /// 成功
        /// </summary>
        [Description("Success")]
        SUCCESS,
        /// <summary>
        /// 任务缺少操作规则，且任务规则不为空时
        /// 任务缺少操作规则，且任务规则不为空时
        /// </summary>
        [Description("No permission")]
        NO_RULE,
        /// <summary>
        /// 该机器人目前没有故障在使用
        /// 该机器人目前没有故障在使用
        /// </summary>
        [Description("None Error")]
        NONE_ERROR,
        /// <summary>
        /// 该机器人目前没有操作在使用
        /// 该机器人目前没有操作在使用
        /// </summary>
        [Description("None Operating")]
        NONE_OPERATING,
        /// <summary>
        /// 提示
        /// 提示
        /// </summary>
        [Description("Tips")]
        TIPS,
        /// <summary>
        /// 请登录然后使用扫描功能
        /// 请登录然后使用扫描功能
        /// </summary>
        [Description("Login No Card")]
        LOGIN_NO_CARD,
        /// <summary>
        /// 加载
        /// 加载
        /// </summary>
        [Description("Loading")]
        LOADING,
        /// <summary>
        /// 离线标题
        /// 离线标题
        /// </summary>
        [Description("Offline Title")]
        OFFLINE_TITLE,
        /// <summary>
        /// 离线准备互动
        /// 离线准备互动
        /// </summary>
        [Description("Offline Preparing Title")]
        OFFLINE_PREPARING_TITLE,
        /// <summary>
        /// 远程服务器设置
        /// 远程服务器设置
        /// </summary>
        [Description("Offline Remote Server Setting")]
        OFFLINE_REMOTE_SERVER_SETTING,
        /// <summary>
        /// 关闭应用程序
        /// 关闭应用程序
        /// </summary>
        [Description("Offline Close Application")]
        OFFLINE_CLOSE_APPLICATION,
        /// <summary>
        /// 无法连接远程服务器！
        /// 无法连接远程服务器！
        /// </summary>
        [Description("Offline Connecting To Remote Server")]
        OFFLINE_CONNECTING_TO_REMOTE_SERVER,
        /// <summary>
        /// 系统版本
        /// 系统版本
        /// </summary>
        [Description("System Version Components")]
        SYSTEM_VERSION_COMPONENTS,
        /// <summary>
        /// 公司标识
        /// 公司标识
        /// </summary>
        [Description("WELLETRA COMPANY FLAG")]
        WELLETRA_COMPANY_FLAG,
        /// <summary>
        /// 当前任务状态
        /// 当前任务状态
        /// </summary>
        [Description("Current Task Status")]
        OPERATION_CURRENT_TASK_STATUS,
        /// <summary>
        /// 自动
        /// 自动
        /// </summary>
        [Description("Current Task Auto")]
        OPERATION_CURRENT_TASK_AUTO,
        /// <summary>
        /// 拣选
        /// 拣选
        /// </summary>
        [Description("Current Task Delivery")]
        OPERATION_CURRENT_TASK_DELIVERY,
        /// <summary>
        /// 入库
        /// 入库
        /// </summary>
        [Description("Current Task Receive")]
        OPERATION_CURRENT_TASK_RECEIVE,
        /// <summary>
        /// 盘点
        /// 盘点
        /// </summary>
        [Description("Current Task Cycle")]
        OPERATION_CURRENT_TASK_CYCLE,
        /// <summary>
        /// 底部菜单按钮设置
        /// 底部菜单按钮设置
        /// </summary>
        [Description("Bar Button Item Setting")]
        MAIN_BARBUTTONITEM_SETTING,
        /// <summary>
        /// 正在寻找当前局域网服务器
        /// 正在寻找当前局域网服务器
        /// </summary>
        [Description("Find Server Name")]
        FIND_SERVER_NAME,
        /// <summary>
        /// 请求PO
        /// 请求PO
        /// </summary>
        [Description("Request POD")]
        REQUEST_POD,
        /// <summary>
        /// 数量大于需求
        /// 数量大于需求
        /// </summary>
        [Description("Operation Receive Qty Override")]
        OPERATION_RECEIVE_QTY_OVERRIDE,
        /// <summary>
        /// 请输入此类型的数量
        /// 请输入此类型的数量
        /// </summary>
        [Description("Operation Receive Enter Qty")]
        OPERATION_RECEIVE_ENTER_QTY,
        /// <summary>
        /// 该产品库内短缺
        /// 该产品库内短缺
        /// </summary>
        [Description("Operation Receive Shortage")]
        OPERATION_RECEIVE_SHORTAGE,
        /// <summary>
        /// 此货架已满
        /// 此货架已满
        /// </summary>
        [Description("Operation Receive Shelf Full")]
        OPERATION_RECEIVE_SHELF_FULL,
        /// <summary>
        /// 没有缓存的数据，
        /// 没有缓存的数据，
        /// </summary>
        [Description("Receive Input No Cache Data")]
        OPERATION_RECEIVE_INPUT_NO_CACHE_DATA,
        /// <summary>
        /// 请扫描您的产品条形码
        /// 请扫描您的产品条形码
        /// </summary>
        [Description("Operation Receive Scan Product Barcode")]
        OPERATION_RECEIVE_SCAN_PRODUCT_BARCODE,
        /// <summary>
        /// 请扫描发货单
        /// 请扫描发货单
        /// </summary>
        [Description("Operation Receive Scan Sending")]
        OPERATION_RECEIVE_SCAN_SENDING,
        /// <summary>
        /// 暂停
        /// 暂停
        /// </summary>
        [Description("Pause")]
        OPERATION_PAUSE,
        /// <summary>
        /// 打印
        /// 打印
        /// </summary>
        [Description("Operation Delivery Print")]
        OPERATION_DELIVERY_PRINT,
        /// <summary>
        /// 产品明细
        /// 产品明细
        /// </summary>
        [Description("Operation Items")]
        OPERATION_ITEMS,
        /// <summary>
        /// 补货操作
        /// 补货操作
        /// </summary>
        [Description("Operation Replenish")]
        OPERATION_REPLENISH,
        /// <summary>
        /// 操作PO明细
        /// 操作PO明细
        /// </summary>
        [Description("Operation Receive POD Items")]
        OPERATION_RECEIVE_POD_ITEMS,
        /// <summary>
        /// 当前机器人状态
        /// 当前机器人状态
        /// </summary>
        [Description("Operation Robot Status title")]
        OPERATION_ROBOT_STATUS_TITLE,
        /// <summary>
        /// 输入数量窗口文本
        /// 输入数量窗口文本
        /// </summary>
        [Description("Operation Enter Qty Form Text")]
        OPERATION_ENTER_QTY_FORM_TEXT,
        /// <summary>
        /// 请填写数量
        /// 请填写数量
        /// </summary>
        [Description("Operation Enter Qty")]
        OPERATION_ENTER_QTY,
        /// <summary>
        /// 确定
        /// 确定
        /// </summary>
        [Description("Operation Enter Qty Yes")]
        OPERATION_ENTER_QTY_YES,
        /// <summary>
        /// 取消
        /// 取消
        /// </summary>
        [Description("Operation Enter Qty Cancel")]
        OPERATION_ENTER_QTY_CANCEL,
        /// <summary>
        /// “订单号：”
        /// “订单号：”
        /// </summary>
        [Description("Operation Active Order No")]
        OPERATION_ORDER_NO,
        /// <summary>
        /// 开始进行盘点移动产品
        /// 开始进行盘点移动产品
        /// </summary>
        [Description("Operation Cycle Start")]
        OPERATION_CYCLE_START,
        /// <summary>
        /// 操作PO明细
        /// 操作PO明细
        /// </summary>
        [Description("Operation Cycle POD Item")]
        OPERATION_CYCLE_POD_ITEMS,
        /// <summary>
        /// 请填写数量！
        /// 请填写数量！
        /// </summary>
        [Description("Operation Cycle Enter Qty")]
        OPERATION_CYCLE_ENTER_QTY,
        /// <summary>
        /// 已完成盘点是否需要关闭并暂停
        /// 已完成盘点是否需要关闭并暂停
        /// </summary>
        [Description("Operation Cycle Check Complete")]
        OPERATION_CYCLE_CHECK_COMPLETE,
        /// <summary>
        /// 扫描确认请求
        /// 扫描确认请求
        /// </summary>
        [Description("Operation Cycle Recount Title")]
        OPERATION_CYCLE_RECOUNT_TITLE,
        /// <summary>
        /// This member has a Description but no summary, so it has no Chinese text in this file.
        /// Its value is one more than OPERATION_CYCLE_RECOUNT_TITLE, and it follows the same
        /// position rule as every other member.
        /// </summary>
        [Description("Operation Cycle Recount Value")]
        OPERATION_CYCLE_RECOUNT_VALUE,
        /// <summary>
        /// 公司名称
        /// 公司名称
        /// </summary>
        [Description("obout company name")]
        OBOUT_COMPANY_NAME,
        /// <summary>
        /// 产品编号
        /// 产品编号
        /// </summary>
        [Description("obout product id")]
        OBOUT_PRODUCT_ID,
        /// <summary>
        /// 系统版本
        /// 系统版本
        /// </summary>
        [Description("obout version")]
        OBOUT_VERSION,
        /// <summary>
        /// 系统计算机key值
        /// 系统计算机key值
        /// </summary>
        [Description("obout system uuid")]
        OBOUT_SYSTEM_UUID,
        /// <summary>
        /// 有效日期
        /// 有效日期
        /// </summary>
        [Description("obout expire date")]
        OBOUT_EXPIRE_DATE,
        /// <summary>
        /// 许可证类型
        /// 许可证类型
        /// </summary>
        [Description("obout license type")]
        OBOUT_LICENSE_TYPE,
        /// <summary>
        /// 邮件接收版本
        /// 邮件接收版本
        /// </summary>
        [Description("obout mail view version")]
        OBOUT_MAIL_VIEW_VERSION,
        /// <summary>
        /// API授权编号
        /// API授权编号
        /// </summary>
        [Description("obout api authorization")]
        OBOUT_API_AUTHORIZATION,
        /// <summary>
        /// 关闭
        /// 关闭
        /// </summary>
        [Description("Invalid License Close")]
        INVALID_LICENSE_CLOSE,
        /// <summary>
        /// 没有有效的许可证
        /// 没有有效的许可证
        /// </summary>
        [Description("Invalid License No Valid License")]
        INVALID_LICENSE_NO_VALID_LICENSE,
        /// <summary>
        /// 联系业务或技术部门
        /// 联系业务或技术部门
        /// </summary>
        [Description("Invalid License Contact")]
        INVALID_LICENSE_CONTACT,
        /// <summary>
        /// 导出以下信息
        /// 导出以下信息
        /// </summary>
        [Description("Invalid License Export")]
        INVALID_LICENSE_EXPORT,
        /// <summary>
        /// 服务器版本错误
        /// 服务器版本错误
        /// </summary>
        [Description("Invalid Server Version Error")]
        INVALID_SERVER_VERSION_ERROR,
        /// <summary>
        /// 客户端版本错误
        /// 客户端版本错误
        /// </summary>
        [Description("Invalid Client Version Error")]
        INVALID_CLIENT_VERSION_ERROR,
        /// <summary>
        /// 请让更新版本管理员更新
        /// 请让更新版本管理员更新
        /// </summary>
        [Description("Invalid Version Close")]
        INVALID_VERSION_CLOSE,
        /// <summary>
        /// 无法连接远程服务器！
        /// 无法连接远程服务器！
        /// </summary>
        [Description("Invalid Remote Error")]
        INVALID_REMOTE_ERROR,
        /// <summary>
        /// 请求编号
        /// 请求编号
        /// </summary>
        [Description("Operation Receive Recommend Request No")]
        OPERATION_RECEIVE_RECOMMEND_REQUEST_NO,
        /// <summary>
        /// 推荐箱子
        /// 推荐箱子
        /// </summary>
        [Description("Operation Receive Recommend Short Name")]
        OPERATION_RECEIVE_RECOMMEND_SHORT_NAME,
        /// <summary>
        /// 请扫描要接收的信息
        /// 请扫描要接收的信息
        /// </summary>
        [Description("Please Scan The Info To Be Receive")]
        PLEASE_SCAN_THE_INFO_TO_BE_RECEIVE,
        /// <summary>
        /// 是否进行请求
        /// 是否进行请求
        /// </summary>
        [Description("Operation Receive Query Submit")]
        OPERATION_RECEIVE_QUERY_SUBMIT,
        /// <summary>
        /// 快速确认
        /// 快速确认
        /// </summary>
        [Description("Operation Receive Fast OK")]
        OPERATION_RECEIVE_FAST_OK,
        /// <summary>
        ///  缺少货架信息
        ///  缺少货架信息
        /// </summary>
        [Description("Operation Delivery Station RackK")]
        OPERATION_DELIVERY_STATION_RACKK,
        /// <summary>
        /// 缺少PO信息
        /// 缺少PO信息
        /// </summary>
        [Description("Operation Delivery Station POD")]
        OPERATION_DELIVERY_STATION_POD,
        /// <summary>
        /// 输入的信息有误，请重新输入
        /// 输入的信息有误，请重新输入
        /// </summary>
        [Description("Invalid")]
        INVALID,
        /// <summary>
        /// 输入的框里不能为空
        /// 输入的框里不能为空
        /// </summary>
        [Description("Input is not null")]
        INPUT_IS_NOT_NULL,
        /// <summary>
        /// 扫描的信息有误，请重新扫描
        /// 扫描的信息有误，请重新扫描
        /// </summary>
        [Description("Operation scan error")]
        OPERATION_SCAN_ERROR,
        /// <summary>
        /// 绑定配货站组库位
        /// 绑定配货站组库位
        /// </summary>
        [Description("Delivery Bind Bin")]
        DELIVERY_BIND_BIN,
        /// <summary>
        /// 配货站组
        /// 配货站组
        /// </summary>
        [Description("Station Group")]
        STATION_GROUP,
        /// <summary>
        /// 配货站组库位
        /// 配货站组库位
        /// </summary>
        [Description("Station Group Bins")]
        STATION_GROUP_BINS,
        /// <summary>
        /// 请先登录系统
        /// 请先登录系统
        /// </summary>
        [Description("Please Login To The System First")]
        PLEASE_LOGIN_TO_THE_SYSTEM_FIRST,
        /// <summary>
        /// 更换箱子
        /// 更换箱子
        /// </summary>
        [Description("Change Container")]
        CHANGE_CONTAINER,
        /// <summary>
        /// 输入数量
        /// 输入数量
        /// </summary>
        [Description("Enter Qty")]
        ENTER_QTY,
        /// <summary>
        /// 存储
        /// 存储
        /// </summary>
        [Description("Operation Store")]
        OPERATION_STORE,
        /// <summary>
        /// The last members have only a Description and no summary. They sit near the end, before
        /// VA_ACCOUNT_NO, NEW_PALLET_NO and NONE, so their values are among the highest.
        /// </summary>
        [Description("Pick Pallet Operation Cases")]
        PICK_PALLET_OPERATION_CASES,
        /// <summary>
        /// The member name says PIECES but the Description says "Cases Items". Code that matches on
        /// the name and code that matches on the Description text will not find the same words.
        /// </summary>
        [Description("Pick Pallet Operation Cases Items")]
        PICK_PALLET_OPERATION_CASES_PIECES,
        /// <summary>
        /// The Description repeats the name in title case. Keep the two in step if either one
        /// changes.
        /// </summary>
        [Description("Pick Pallet Operation Cases Items Per Case")]
        PICK_PALLET_OPERATION_CASES_ITEMS_PER_CASE,
        /// <summary>
        /// Account number of the current order; takes one value, the account.
        /// </summary>
        [Description("Account No")]
        VA_ACCOUNT_NO,
        /// <summary>
        /// New pallet number; takes one value, the pallet number.
        /// </summary>
        [Description("New Pallet No")]
        NEW_PALLET_NO,
        /// <summary>
        /// NONE is the last member and has the highest value, not zero. A new member added after
        /// NONE leaves every existing value unchanged. A new member added above NONE changes NONE's
        /// value. The trailing comma after NONE is legal in C# and lets a member be appended
        /// without touching this line.
        /// </summary>
        [Description("None")]
        NONE,
    }
}
