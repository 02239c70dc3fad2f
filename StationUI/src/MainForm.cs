using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using StationLanguage;
using StationResources;
using StationService;
using StationSession;
using StationUtility;
using StationUtility.Config;
using StationUtility.DataPack;
using StationUtility.DataPack.Login;
using StationUtility.DataPack.Operation;
using StationUtility.DataPack.System;
using StationView;
using StationView.Delivery;
using StationView.Dev;
using StationView.Find;
using StationView.Operation;
using StationView.Receive;
using StationView.Sys;
using System.Drawing;
using System.Net.WebSockets;
using System.Windows.Forms;

namespace StationUI
{
    /// <summary>
    /// The main window: menu buttons, the connection state, and the content area where NavToMenu shows a screen.
    /// </summary>
    public class MainForm : XtraForm, MainNotification
    {
        private readonly UIEvents uiEvents = new UIEvents();
        private readonly AlertControl alertControl = new AlertControl();
        private readonly ImageCollection imageCollection = new ImageCollection();
        private readonly System.Windows.Forms.Timer heartbeatTimer = new System.Windows.Forms.Timer { Interval = 3000 };
        private PanelControl menuPanel;
        private PanelControl contentPanel;
        private PanelControl maskPanel;
        private SimpleButton maskCloseButton;
        private LabelControl stateLabel;
        private LoginView loginView;
        private DeviceRoleLogin loginType;

        public MainForm()
        {
            InitializeComponent();
            foreach (TipType tip in Enum.GetValues(typeof(TipType)))
                imageCollection.Images.Add(new Bitmap(32, 32));
            AlerterControl.InitValues(alertControl, this, imageCollection);

            UIService.Register(this);
            UIService.Register(MessageType.ON_OPEN, OnOpen);
            UIService.Register(MessageType.ON_CLOSE, r => ShowState(LanguageKey.OFFLINE_TITLE));
            UIService.Register(MessageType.ON_ERROR, r => ShowState(LanguageKey.OFFLINE_TITLE));
            UIService.Register(MessageType.DEVICE_START, OnDeviceStart);
            UIService.Register(MessageType.CLIENT_LOGIN, OnLogin);
            UIService.Register(MessageType.LOGIN_CARD, OnLogin);
            UIService.Register(MessageType.PACKET_STATUS_403, OnTokenExpired);
            UIService.Register(MessageType.HEARTBEAT, OnHeartbeat);
            UIService.Register(MessageType.SYSTEM, r => UISystem.LoadConfig(r.ToList<WmsConfig>()));
            UIService.Register(MessageType.POST_POD_LAYOUT_LAYER_COLOR, r => GlobalSession.IN.PodLayoutLayersColors = r.ToList<PodLayoutLayersColor>().ToDictionary(c => c.Layers));
            UIService.Register(MessageType.SYSTEM_COPY_FROM_SCREEN, r => UIService.Send(MessageType.SYSTEM_RECEIVE_STATIONUI_SCREEN,
                new StationUiScreen { StationGroupId = SystemConfig.GroupId, UiImage = ApplicationContainer.GetFromScreen() }));
            UIService.Register(MessageType.OPERATION_RECEIVE_INFO, OnReceiveInfo);

            heartbeatTimer.Tick += HeartbeatTimer_Tick;
            Shown += (s, e) =>
            {
                UIService.ConnectInit();
                heartbeatTimer.Start();
            };
        }

        private void InitializeComponent()
        {
            menuPanel = new PanelControl { Dock = DockStyle.Top, Height = 64 };
            contentPanel = new PanelControl { Dock = DockStyle.Fill };
            maskPanel = new PanelControl { Dock = DockStyle.Fill, BackColor = Color.Gray };
            maskCloseButton = new SimpleButton { Dock = DockStyle.Top, Height = 48 };
            maskCloseButton.Click += (s, e) => UIService.HideMask();
            maskPanel.Controls.Add(maskCloseButton);
            stateLabel = new LabelControl { Name = "stateLabel", Dock = DockStyle.Right, Width = 360 };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
            AddMenuButton(buttons, LanguageKey.MENU_PICK, () => NavToMenu(MenuType.OPERATION_DELIVERY));
            AddMenuButton(buttons, LanguageKey.MENU_BOTSTATUS, () => NavToMenu(MenuType.BOT_STATUS));
            AddMenuButton(buttons, LanguageKey.MENU_REPLENISH, () => NavToMenu(MenuType.OPERATION_RECEIVE));
            AddMenuButton(buttons, LanguageKey.DEBUG_LOGS, () => NavToMenu(MenuType.DEV_DEBUG));
            AddMenuButton(buttons, LanguageKey.OFFLINE_REMOTE_SERVER_SETTING, FindServer);
            menuPanel.Controls.Add(buttons);
            menuPanel.Controls.Add(stateLabel);
            maskCloseButton.Text = MultiLanguage.GetString("CLOSE");
            Controls.Add(contentPanel);
            Controls.Add(menuPanel);
            ClientSize = new Size(1280, 800);
            StartPosition = FormStartPosition.CenterScreen;
            Text = MLang.GetSting(LanguageKey.MAIN_FORM_TITLE);
            ShowState(LanguageKey.OFFLINE_PREPARING_TITLE);
        }

        private static void AddMenuButton(Control parent, LanguageKey key, Action action)
        {
            var button = new SimpleButton { Size = new Size(170, 52) };
            MLang.Update(button, key);
            button.Click += (s, e) => action();
            parent.Controls.Add(button);
        }

        /// <summary>
        /// Runs on the UI thread without waiting, so the socket's thread is never blocked by the form.
        /// </summary>
        private void OnUi(Action action)
        {
            if (InvokeRequired) BeginInvoke(action); else action();
        }

        private void ShowState(LanguageKey key) => ShowState(MLang.GetSting(key));

        private void ShowState(string text) => OnUi(() => stateLabel.Text = text);

        private void HeartbeatTimer_Tick(object sender, EventArgs e)
        {
            var state = UIService.SocketService.wSocketClient.State;
            if (state == WebSocketState.Open)
            {
                UIService.SocketService.SendHeartBeat();
            }
            else if (state != WebSocketState.Connecting)
            {
                ShowState(LanguageKey.OFFLINE_CONNECTING_TO_REMOTE_SERVER);
                UIService.SocketService.Reset(1);
            }
        }

        private void FindServer()
        {
            string url = null;
            using var dialog = new FindWmsServer();
            dialog.SelectedServerUrlEvent += (s, e) => url = s as string;
            if (dialog.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(url)) return;
            string[] address = url.Split(':');
            SystemConfig.ServerIp = address[0];
            SystemConfig.ServerPort = address[1];
            UIService.SocketService.Reset();
        }

        private void OnOpen(MessageResult result)
        {
            ShowState($"{SystemConfig.ServerName} {SystemConfig.ServerIp}:{SystemConfig.ServerPort}");
            UIService.Send(MessageType.DEVICE_START, new DeviceStartRequest());
            UIService.Send(MessageType.SYSTEM);
            UIService.Send(MessageType.POST_POD_LAYOUT_LAYER_COLOR, new StationGroupIdRequest());
        }

        private void OnDeviceStart(MessageResult result)
        {
            loginType = result.ToObject<DeviceRole>().LoginType;
            if (!GlobalSession.IN.IsLogin) UIService.ShowLoginView(loginType);
        }

        private void OnTokenExpired(MessageResult result)
        {
            GlobalSession.IN.IsLogin = false;
            UIService.User.LogOut();
            UIService.ShowLoginView(loginType);
        }

        private void OnLogin(MessageResult result)
        {
            OnUi(() =>
            {
                var login = result.ToObject<LoginResult>();
                LoginRequest request = loginView?.Request;
                if (string.IsNullOrEmpty(login?.Token) || request == null)
                {
                    AlerterControl.ShowError("LOGIN_ERROR");
                    return;
                }
                SystemConfig.Token = login.Token;
                GlobalSession.IN.UserLoginContent = request;
                GlobalSession.IN.IsLogin = true;
                UIService.User.Login(request.UserName ?? login.UserNick, request.PassWord);
                ShowMainMenu();
            });
        }

        private void OnHeartbeat(MessageResult result)
        {
            var heartbeat = result.ToObject<Heartbeat>();
            var session = GlobalSession.IN;
            session.Heartbeat = heartbeat;
            session.PauseStatus = heartbeat.PauseStatus;
            session.OrderStatus = heartbeat.OrderStatus;
            session.Maintenance = heartbeat.Maintenance;
            session.TaskType = Enum.TryParse(heartbeat.TaskType, out TaskType taskType) ? taskType : TaskType.NONE;
            BotErrorSession.ErrStatus = heartbeat.ErrStatus;
        }

        private void OnReceiveInfo(MessageResult result)
        {
            OnUi(() =>
            {
                if (contentPanel.Controls.Count > 0 && contentPanel.Controls[0] is ReplenishmentPalletQueryOerder screen)
                {
                    screen.Tag = result.ToObject<OperationReceiveInfoResult>();
                    screen.UpdateInfo();
                }
            });
        }

        public void ShowLoginView(DeviceRoleLogin role)
        {
            OnUi(() =>
            {
                // One login view at a time: further 403 answers keep the one the operator is typing in.
                if (loginView != null && !loginView.IsDisposed) return;
                loginView = new LoginView(role ?? new DeviceRoleLogin { accountLogin = true });
                loginView.Show(this);
            });
        }

        public void HideLoginView()
        {
            OnUi(() =>
            {
                loginView?.Close();
                loginView = null;
            });
        }

        public void ShowMainMenu() => NavToMenu(MenuType.MAIN_MENU);

        public void NavToMenu(MenuType menu) => NavToMenu(menu, null);

        public void NavToMenu(MenuType menu, object parm)
        {
            OnUi(() =>
            {
                Control screen = menu switch
                {
                    MenuType.OPERATION_DELIVERY => new PickRackOperation(),
                    MenuType.OPERATION_STATUS or MenuType.BOT_STATUS => new OperationRobotStatus(),
                    MenuType.OPERATION_RECEIVE => new ReplenishmentPalletQueryOerder(),
                    MenuType.DEV_DEBUG => new DevDebug(),
                    _ => null,
                };
                if (screen == null && menu != MenuType.MAIN_MENU)
                {
                    AlerterControl.ShowWarning(menu.ToString());
                    return;
                }
                UIService.CurrentMenuType = menu;
                UIService.CurrentPageEntity = parm;
                foreach (Control old in contentPanel.Controls.Cast<Control>().Where(c => c != maskPanel).ToList())
                    old.Dispose();
                if (screen == null) return;
                screen.Dock = DockStyle.Fill;
                contentPanel.Controls.Add(screen);
                if (menu == MenuType.OPERATION_RECEIVE)
                    UIService.Send(MessageType.OPERATION_RECEIVE_INFO, new StationGroupIdRequest());
            });
        }

        public UIEvents UIEvents() => uiEvents;

        public void ShowWaiting() => OnUi(() => Cursor = Cursors.WaitCursor);

        public void HideWaiting() => OnUi(() => Cursor = Cursors.Default);

        public void ShowMask(bool showClose)
        {
            OnUi(() =>
            {
                maskCloseButton.Visible = showClose;
                contentPanel.Controls.Add(maskPanel);
                maskPanel.BringToFront();
            });
        }

        public void HideMask() => OnUi(() => contentPanel.Controls.Remove(maskPanel));

        public void RegisterDialog(object obj)
        {
            if (obj is Form dialog) dialog.Owner = this;
        }

        public bool IsSplashScreen() => false;
    }
}
