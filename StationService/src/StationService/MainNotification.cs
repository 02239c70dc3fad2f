using StationService.WebSocket;
using StationUtility;
using StationUtility.Config;
using StationUtility.DataPack;
using StationUtility.DataPack.System;
using System.CodeDom;

namespace StationService
{
    /// <summary>
    /// Screens and notification kinds passed to NavToMenu. NONE comes first, so it is the default
    /// value.
    /// </summary>
    public enum MenuType
    {
        NONE,
        /// <summary>
        /// 主菜单
        /// </summary>
        MAIN_MENU,

        /// <summary>
        /// 登录
        /// </summary>
        LOGIN,

        /// <summary>
        /// 补货
        /// </summary>
        REPLENISH,

        /// <summary>
        /// 补货产品
        /// </summary>
        REPLENISH_ITEM,

        /// <summary>
        /// 拣货
        /// </summary>
        PICK,

        /// <summary>
        /// 拣货产品
        /// </summary>
        PICK_ITEM,

        /// <summary>
        /// 盘点
        /// </summary>
        INVENTORY_CHECK,

        /// <summary>
        /// 系统配置
        /// </summary>
        SYSTEM_SETTING,

        /// <summary>
        /// 库存查询
        /// </summary>
        INVENTORY_SEARCH,

        /// <summary>
        /// 库存生成
        /// </summary>
        GENERATE_DATA,

        /// <summary>
        /// 拣货操作
        /// </summary>
        PICK_OPERATION,

        /// <summary>
        /// 补货操作
        /// </summary>
        REPLENISH_OPERATION,

        /// <summary>
        /// 操作状态
        /// </summary>
        OPERATION_STATUS,

        OPERATION_RECEIVE,

        OPERATION_DELIVERY,

        OPERATION_CYCLE,

        OPERATION_CURRENT_TYPE,

        OFFLINE_STATUS,

        DELIVERY_ALL_TASK_COMPLETE,

        RECEIVE_ALL_TASK_COMPLETE,

        CYCLE_ALL_TASK_COMPLETE,

        /// <summary>
        /// PDA
        /// </summary>
        PDA,

        /// <summary>
        /// 机器人运行状态
        /// </summary>
        BOT_STATUS,

        BIND_BIN,

        DELIVERY_ORDER_COMPLERE,

        /// <summary>
        /// 设备维护告警
        /// </summary>
        MAINTENANCE_WARNINGS,

        DEV_DEBUG
    }


    /// <summary>
    /// Contract the main window implements. WebSocketService reaches screens only through
    /// UIEvents() and the waiting indicator.
    /// </summary>
    public interface MainNotification
    {
        /// <summary>
        /// 显示登陆框
        /// </summary>
        void ShowLoginView(DeviceRoleLogin role);
        void HideLoginView();

        /// <summary>
        /// 显示菜单
        /// </summary>
        void ShowMainMenu();

        /// <summary>
        /// 导航到菜单
        /// </summary>
        /// <param name="menu"></param>
        void NavToMenu(MenuType menu);
        /// <summary>
        /// Overload carrying an extra argument for the target screen.
        /// </summary>
        void NavToMenu(MenuType menu, object parm);

        /// <summary>
        /// 消息中心
        /// </summary>
        /// <returns></returns>
        UIEvents UIEvents();


        /// <summary>
        /// Send calls this before each request. Any non-heartbeat message, error or close hides it
        /// again.
        /// </summary>
        void ShowWaiting();

        void HideWaiting();

        /// <summary>
        /// 显示遮罩
        /// </summary>
        void ShowMask(bool showClose);
        /// <summary>
        /// Paired with ShowMask. The showClose argument decides whether the mask offers a close
        /// control.
        /// </summary>
        void HideMask();

        void RegisterDialog(object obj);

        bool IsSplashScreen();
    }
}
