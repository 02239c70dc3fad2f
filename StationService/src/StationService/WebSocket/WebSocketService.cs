using StationService;
using StationUtility;
using StationUtility.Config;
using StationUtility.DataPack;
using System;
using System.Net.WebSockets;

namespace StationService.WebSocket
{
    /// <summary>
    /// websocket
    /// </summary>
    public class WebSocketService
    {
        /// <summary>
        /// 连接Webscoket
        /// </summary>
        public WSocketClientHelp wSocketClient = null;
        ULogs logs = LoggerFactory.getLogger(typeof(WebSocketService));

        public void Init()
        {
            string url = string.Empty;

            // APP_TYPE 1 connects to the bare /api path. Any other value subscribes on /pub,
            // identified by hardware id and named "<hardId>-<ServerName>".
            if (UIService.APP_TYPE == 1)
            {
                url = string.Format("ws://{0}:{1}/api", SystemConfig.ServerIp, SystemConfig.ServerPort);
            }
            else
            {
                url = string.Format("ws://{0}:{1}/pub?id={2}&name={3}", SystemConfig.ServerIp, SystemConfig.ServerPort, SystemManage.GetHardId(), string.Format("{0}-{1}", SystemManage.GetHardId(), SystemConfig.ServerName));
            }
            wSocketClient = new WSocketClientHelp(url);
            Go();
        }
        private int resetFlag = 0;

        public int ResetFlag
        {
            get { return resetFlag; }
        }

        /// <summary>
        /// The flag is stored even when the socket is open. The client is rebuilt only when its
        /// state is anything other than Open.
        /// </summary>
        public void Reset(int flag)
        {
            resetFlag = flag;
            if (wSocketClient.State != WebSocketState.Open)
            {
                wSocketClient.Close();
                Init();
            }
        }

        /// <summary>
        /// Closes and rebuilds unconditionally, whatever the current state.
        /// </summary>
        public void Reset()
        {
            wSocketClient.Close();
            Init();
        }

        public void Open()
        {
            wSocketClient.Open();
        }

        /// <summary>
        /// Each handler is removed before it is added, so calling Go more than once on the same
        /// client leaves one subscription per event rather than duplicates.
        /// </summary>
        public void Go()
        {
            ///Webscoket开始后，添加事件
            wSocketClient.OnMessage -= new WSocketClientHelp.MessageEventHandler(WSocketClient_OnMessage);
            wSocketClient.OnMessage += new WSocketClientHelp.MessageEventHandler(WSocketClient_OnMessage);

            wSocketClient.OnOpen -= new EventHandler(WSocketClient_OnOpen);
            wSocketClient.OnOpen += new EventHandler(WSocketClient_OnOpen);

            wSocketClient.OnClose -= new EventHandler(WSocketClient_OnClose);
            wSocketClient.OnClose += new EventHandler(WSocketClient_OnClose);

            wSocketClient.OnError -= new WSocketClientHelp.ErrorEventHandler(WSocketClient_OnError);
            wSocketClient.OnError += new WSocketClientHelp.ErrorEventHandler(WSocketClient_OnError);
            // Open is called only after the handlers are attached, so events raised during the
            // connect attempt reach this class.
            this.wSocketClient.Open();

        }

        private void WSocketClient_OnError(object sender, Exception ex)
        {
            StationService.UIService.MainNotification.UIEvents().Execution(new MessageResult
            {
                data = ex.Message,
                messageType = MessageType.ON_ERROR
            });

            logs.Write("[WEBSOCKET_ONERROR]", ex.Message + "||" + ex.Source + "||" + ex.StackTrace);

            // The busy indicator is cleared on error and on close, so a pending request does not
            // leave it shown forever.
            UIService.HideWaiting();
        }

        private void WSocketClient_OnClose(object sender, EventArgs e)
        {
            StationService.UIService.MainNotification.UIEvents().Execution(new MessageResult
            {
                messageType = MessageType.ON_CLOSE
            });

            logs.Write("[WEBSOCKET_CLOSE]", "ON_CLOSE");

            UIService.HideWaiting();
        }

        private void WSocketClient_OnOpen(object sender, EventArgs e)
        {
            StationService.UIService.MainNotification.UIEvents().Execution(new MessageResult
            {
                messageType = MessageType.ON_OPEN
            });

            logs.Write("[WEBSOCKET_OPEN]", "ON_OPEN");
        }

        private void WSocketClient_OnMessage(object sender, string message)
        {
            logs.Write("[WEBSOCKET_RECEIVE]", message);
            // A payload that deserializes to null would fail on the next line, before the try
            // block is reached.
            MessageResult ms = JsonManage.JsonToObject<MessageResult>(message);

            logs.Write(ms.messageType.ToString(), "[RECEIVE]" + message);
            // A failure in a screen handler is logged and swallowed, so one bad message does not
            // stop processing of later ones.
            try
            {
                StationService.UIService.MainNotification.UIEvents().Execution(ms);
            }
            catch (Exception ex)
            {
                logs.Write("[WEBSOCKET_ONERROR]", ex.Message + "||" + ex.Source + "||" + ex.StackTrace);
            }

            // Heartbeats leave the indicator as it is, because they do not answer a request
            // started by Send.
            if (ms.messageType != MessageType.HEARTBEAT)
                UIService.HideWaiting();
        }




        /// <summary>
        /// 最后收到心跳包时间
        /// </summary>
        public DateTime LastAliveTime
        {
            get { return wSocketClient.LastReceiveAliveTime; }
        }

        public WebSocketCloseStatus? SocketCloseStatus
        {
            get { return wSocketClient.SocketCloseStatus; }
        }

        public int SocketReceiveIndex
        {
            get
            {
                return wSocketClient.SocketReceiveIndex;
            }
        }

        /// <summary>
        /// Returns false without sending or showing the indicator unless the socket is Open.
        /// </summary>
        public bool Send(string mess)
        {
            if (wSocketClient.State == WebSocketState.Open)
            {
                UIService.ShowWaiting();
                return wSocketClient.Send(mess);
            }
            return false;
        }


        public bool Send(MessageRequest mes)
        {
            if (wSocketClient.State == WebSocketState.Open)
            {
                UIService.ShowWaiting();
                logs.Write(mes.messageType, "[SEND]" + JsonManage.objectToJson(mes));
                return wSocketClient.Send(JsonManage.objectToJson(mes));
            }
            return false;
        }

        /// <summary>
        /// Heartbeats skip the Open check and do not show the busy indicator.
        /// </summary>
        public bool SendHeartBeat()
        {
            return wSocketClient.Send(JsonManage.objectToJson(new HeartBeatRequest()));
        }


        /// <summary>
        /// Each call gets a new GUID msgId and the current token. The bool result of the inner Send
        /// is discarded.
        /// </summary>
        public void Send(MessageType messageType, object body)
        {
            Send(new MessageRequest()
            {
                data = body,
                messageType = messageType.ToString(),
                msgId = Guid.NewGuid().ToString(),
                token = SystemConfig.Token
            });
        }


    }
}
