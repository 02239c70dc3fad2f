/*
 * Static entry point that ties the station UI to its window and its WebSocket connection. Register
 * or RegisterCustomer must run first: they set APP_TYPE, create the User and WebSocketService, and
 * store the MainNotification that the display, mask, login and navigation methods forward to. The
 * Send overloads wrap a message type and optional payload in a MessageRequest for the socket.
 * SendBot and SendWms put the whole request inside the data of a forwarding envelope. Static
 * fields such as CurrentMenuType, CurrentPageEntity and OperationStatus are shared state for the
 * rest of the UI.
 */
using System;
using StationService.WebSocket;
using StationUtility;
using StationUtility.DataPack;
using StationUtility.Config;
using StationUtility.DataPack.System;
using StationUtility.DataPack.Base;
using StationUtility.DataPack.Operation;

namespace StationService
{
    public class UIService
    {
        public static int APP_TYPE = 1;
        private static UIService uIService;
        private static User user;
        private static MainNotification mainNotification;
        private static WebSocketService socketService;
        public static MenuType CurrentMenuType = MenuType.NONE;
        public static object CurrentPageEntity = null;
        private static bool isShowMaskShowDialog = false;
        public static OperationStatusResult OperationStatus;
       
        public static string PickListType { get; set; }

        /// <summary>
        /// Returns 0 or 1 from the station id's parity and the DELIVERY_PALLET_ODD_NUMBER_LEFT
        /// setting. With the setting above 0, station 7 gives 1 and station 8 gives 0; with it at 0
        /// the results swap. A negative odd id has a remainder of -1, so it takes the even branch.
        /// </summary>
        public static int GetDeliveryPalletOddNumberLeft(int CurrentStationId)
        {
            int oe = (CurrentStationId % 2);
            int PickStationIndex = 0;
            if (oe > 0)
            {
                //偏左边
                if (UISystem.DeliveryPalletOddNumberLeft() > 0)
                    PickStationIndex = 1;
                else
                    PickStationIndex = 0;
            }
            else
            {
                //偏右边
                if (UISystem.DeliveryPalletOddNumberLeft() > 0)
                    PickStationIndex = 0;
                else
                    PickStationIndex = 1;
            }
            return PickStationIndex;
        }
        /// <summary>
        /// 注册客户端
        /// </summary>
        /// <param name="mainForm"></param>
        public static void RegisterCustomer(MainNotification mainForm)
        {
            // Sets APP_TYPE to 2 here and to 1 in Register; otherwise both do the same setup and
            // replace any earlier User and socket service.
            APP_TYPE = 2;
            uIService = new UIService();
            user = new User();

            mainNotification = mainForm;



            socketService = new WebSocketService();
        }


        /// <summary>
        /// 注册工作台
        /// </summary>
        /// <param name="mainForm"></param>
        public static void Register(MainNotification mainForm)
        {
            APP_TYPE = 1;
            uIService = new UIService();
            user = new User();

            mainNotification = mainForm;



            socketService = new WebSocketService();
        }

        /// <summary>
        /// This and the other forwarding methods below use mainNotification or the socket service
        /// directly, so they throw NullReferenceException if neither registration method has run.
        /// </summary>
        public static void ShowLoginView(DeviceRoleLogin roleLogin)
        {
            mainNotification.ShowLoginView(roleLogin);
        }

        public static void ConnectInit()
        {
            SocketService.Init();
        }


        /// <summary>
        /// 显示等待
        /// </summary>
        public static void ShowWaiting()
        {
            mainNotification.ShowWaiting();
        }

        /// <summary>
        /// 隐藏等待
        /// </summary>
        public static void HideWaiting()
        {
            mainNotification.HideWaiting();
        }

        /// <summary>
        ///是否正在显示MaskShowDialog
        /// </summary>
        public static bool IsShowMaskShowDialog
        {
            get { return isShowMaskShowDialog; }
        }

        /// <summary>
        /// 显示遮罩
        /// </summary>
        public static void ShowMask(bool showClose = false)
        {

            mainNotification.ShowMask(showClose);

            // The flag is set only after the window call returns, so IsShowMaskShowDialog stays
            // false if ShowMask throws.
            isShowMaskShowDialog = true;
        }

        /// <summary>
        /// 隐藏遮罩
        /// </summary>
        public static void HideMask()
        {
            mainNotification.HideMask();

            isShowMaskShowDialog = false;
        }





        public static UIService UI
        {
            get { return uIService; }
        }

        /// <summary>
        /// 账户管理
        /// </summary>
        public static User User
        {
            get { return user; }
        }

        public static MainNotification MainNotification
        {
            get { return mainNotification; }
        }

        /// <summary>
        /// socketService
        /// </summary>
        public static WebSocketService SocketService => socketService;
        public static void RegisterDialog(object obj)
        {
            // RegisterDialog and the Register overload below do nothing before registration
            // instead of throwing.
            if (mainNotification != null) mainNotification.RegisterDialog(obj);
        }
        public static void Register(MessageType type, Action<MessageResult> action)
        {
            // Goes through the window's UIEvents and replaces any existing single handler for this
            // type.
            if (mainNotification != null) mainNotification.UIEvents().Register(type, action);
        }

        public static void Send(MessageType type)
        {

            SocketService.Send(new MessageRequest(type));
        }

        public static void Open()
        {
            SocketService.Open();
        }
        public static void Send(MessageType type, BaseRequestNO obj)
        {

            SocketService.Send(new MessageRequest(type, obj));
        }

        /// <summary>
        /// Chosen over the BaseRequestNO overload only when the payload's static type is not
        /// BaseRequestNO.
        /// </summary>
        public static void Send(MessageType type, object obj)
        {

            SocketService.Send(new MessageRequest(type, obj));
        }



        public static void Send(MessageRequest request)
        {
            SocketService.Send(request);
        }




        /// <summary>
        /// 导航到菜单
        /// </summary>
        /// <param name="type"></param>
        public static void NavToMenu(MenuType type)
        {

            // Passes null as the parameter for pages that need none.
            MainNotification.NavToMenu(type, null);

        }

        /// <summary>
        /// 导航到菜单
        /// </summary>
        /// <param name="type"></param>
        public static void NavToMenu(MenuType type, object parm)
        {
            MainNotification.NavToMenu(type, parm);
        }

        /// <summary>
        /// socket发送bot
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="obj"></param>
        public static void SendBot(MessageType messageType, object obj)
        {
            // The payload becomes the inner request's data, and SendBot(MessageRequest) then wraps
            // that inner request again.
            MessageRequest map = new MessageRequest(messageType);
            map.data = obj;
            SendBot(map);

        }

        /// <summary>
        /// socket发送bot
        /// </summary>
        /// <param name="messageType"></param>
        public static void SendBot(MessageType messageType)
        {
            MessageRequest map = new MessageRequest(messageType);
            SendBot(map);

        }
        /// <summary>
        /// socket发送bot
        /// </summary>
        /// <param name="msg"></param>
        public static void SendBot(MessageRequest msg)
        {
            // The original request, with its own type and data, travels as the data of a
            // DATA_FORWARDED_TO_BOT_SERVER message, so the socket sees only the forwarding type.
            MessageRequest map = new MessageRequest(MessageType.DATA_FORWARDED_TO_BOT_SERVER);
            map.data = msg;
            SocketService.Send(map);

        }
        public static void SendWms(MessageType messageType)
        {
            MessageRequest map = new MessageRequest(messageType);

            SendWms(map);
        }
        public static void SendWms(MessageType messageType, object obj)
        {
            MessageRequest map = new MessageRequest(messageType);
            map.data = obj;

            SendWms(map);
        }


        public static void SendWms(MessageRequest msg)
        {
            // Same envelope scheme as SendBot, with DATA_FORWARDED_TO_WMS as the outer type.
            MessageRequest map = new MessageRequest(MessageType.DATA_FORWARDED_TO_WMS);
            map.data = msg;
            SocketService.Send(map);

        }

    }
}
