using DevExpress.XtraEditors;
using StationLanguage;
using StationResources;
using StationService;
using StationSession;
using StationUtility;
using StationUtility.Config;
using StationView;
using StationView.Base;
using StationView.Delivery;
using StationView.Dev;
using StationView.Find;
using StationView.Operation;
using StationView.Receive;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static StationUI.Tests.TestHost;

namespace StationUI.Tests
{
    /// <summary>
    /// One test a job of the program, each from its start: StationUI's own main window against the WMS stand-in.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The state label's text while connected to the server on this port.
        /// </summary>
        private const string Address = "WMS 127.0.0.1:19000";

        private static T Named<T>(Control parent, string name) where T : Control => Ui(() => Find<T>(parent).First(c => c.Name == name));

        /// <summary>
        /// Start returns the main window, which holds the state label.
        /// </summary>
        private static string StateText() => Named<LabelControl>(Start(), "stateLabel").Text;

        private static void Push(string message) => Control("push", message);

        [Fact]
        public void StartsConnectsAndReconnectsAfterTheServerGoesAway()
        {
            Start();
            Assert.Equal("english", SystemConfig.LanguageType);
            // A heartbeat is awaited too, so the link is working and not only labelled as
            // connected.
            WaitFor(() => StateText() == Address && GlobalSession.IN.Heartbeat != null, "the connection and a heartbeat");
            StopServer();
            WaitFor(() => StateText() != Address, "the offline state");
            StartServer();
            WaitFor(() => StateText() == Address, "the reconnect");
            var heartbeat = GlobalSession.IN.Heartbeat;
            // A new heartbeat object shows heartbeats resumed after the reconnect.
            WaitFor(() => GlobalSession.IN.Heartbeat != heartbeat, "a heartbeat after the device start");
            // The 403 logs the session out; LogIn then shows a login still works after the
            // reconnect.
            Push("{\"messageType\":\"HEARTBEAT\",\"result\":\"403\"}");
            LogIn();
        }

        [Fact]
        public void LogsInAndAgainAfterTheServerAnswers403()
        {
            Start();
            Push("{\"messageType\":\"HEARTBEAT\",\"result\":\"403\"}");
            WaitFor(() => !GlobalSession.IN.IsLogin, "the logout");
            LogIn();
            // The token the server hands out at login is kept in SystemConfig.
            Assert.Equal((string)State()["Token"], SystemConfig.Token);
            Assert.Equal("admin", GlobalSession.IN.UserLoginContent.UserName);
        }

        [Fact]
        public void PicksTheCurrentOrderAndCompletesItAtItsBin()
        {
            Start();
            Ui(() => UIService.NavToMenu(MenuType.OPERATION_DELIVERY));
            var screen = Screen<PickRackOperation>();
            var order = (string)State()["CurrentOrder"];
            WaitFor(() => Find<LabelControl>(screen).Any(l => l.Text.Contains(order)) && Find<SimpleButton>(Named<PanelControl>(screen, "panelControl10")).Any(), "the order and its bins");
            var orderState = State()["Orders"].First(o => (string)o["RequestNo"] == order);
            // Entering exactly the quantity left picks the order up in full.
            int left = (int)orderState["UsableQty"] - (int)orderState["Scanned"];

            // The button opens a modal dialog, so it is clicked without blocking.
            ClickLater(Named<SimpleButton>(screen, "simpleButton2"));
            var dialog = OpenForm<DeliveryInputQty>();
            Ui(() =>
            {
                dialog.textEdit1.Text = left.ToString();
                Click(Named<SimpleButton>(dialog, "simpleButton1"));
            });
            WaitFor(() => (string)State()["UnconfirmedOrder"] == order, "the picked order waiting at its bin", onUi: false);

            string bin = orderState["BinId"].ToString();
            // Clicking the order's own bin completes it and the server moves on to the next order.
            Ui(() => Click(Find<SimpleButton>(Named<PanelControl>(screen, "panelControl10")).First(b => b.Text == bin)));
            WaitFor(() => (string)State()["CurrentOrder"] != order, "the next order", onUi: false);
        }

        [Fact]
        public void RobotStatusOpensTheDeliveryScreenWhenTheRobotArrives()
        {
            var form = Start();
            bool binButton = Ui(() =>
            {
                UIService.NavToMenu(MenuType.BOT_STATUS);
                // The robot status screen must offer its bin button before the robot arrives.
                return Find<SimpleButton>(Find<OperationRobotStatus>(form).Single()).Any(b => b.Name == "simpleButton1");
            });
            Assert.True(binButton);
            // Waits for the delivery screen, which the robot's arrival opens by itself.
            Screen<PickRackOperation>();
        }

        [Fact]
        public void ReplenishmentSendsTheScannedPalletCode()
        {
            Start();
            Ui(() => UIService.NavToMenu(MenuType.OPERATION_RECEIVE));
            var screen = Screen<ReplenishmentPalletQueryOerder>();
            var requestNo = Named<LabelControl>(screen, "labelControl2");
            WaitFor(() => requestNo.Text.Contains("RCV-20240601-0007-P01"), "the receive order");
            var memo = Ui(() => Find<EnterMemo>(screen).First());

            Ui(() => Click(Named<SimpleButton>(screen, "simpleButton1")));
            // The empty input is refused with the not-null warning.
            WaitFor(() => Alerts().Contains("IS NOT NULL"), "the empty input refused");

            // Clicking the request number fills the memo with the pallet code.
            Ui(() => Click(requestNo));
            Assert.Equal("PLT-000123", Ui(() => memo.EditText));
            // OnKeyDown is protected, so Enter is sent by reflection as if typed.
            Ui(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<TextEdit>(memo).First(), new object[] { new KeyEventArgs(Keys.Enter) }));
            WaitFor(() => Alerts().Contains(MultiLanguage.GetString("SUCCESS")), "the success tip");
        }

        [Fact]
        public void DebugDrawsTheRackAndSavesAScreenshot()
        {
            Start();
            Ui(() => UIService.NavToMenu(MenuType.DEV_DEBUG));
            var screen = Screen<DevDebug>();
            var layout = Named<PadLayoutControl>(screen, "padLayoutControl1");
            Ui(() =>
            {
                // Pod 11 with side text "1"; the first rack cell clicked writes POD11-A into the
                // memo.
                Named<TextEdit>(screen, "textEdit1").Text = "11";
                Named<TextEdit>(screen, "textEdit2").Text = "1";
                Click(Named<SimpleButton>(screen, "simpleButton1"));
            });
            WaitFor(() => Find<SimpleButton>(layout).Any(), "the rack layout");
            Ui(() => Click(Find<SimpleButton>(layout).First()));
            Assert.Contains("POD11-A", Ui(() => Named<MemoEdit>(screen, "memoEdit1").Text));

            string folder = Path.Combine(BaseDirectory, "Resources", "Screen");
            int before = Directory.GetFiles(folder, "*.jpeg").Length;
            Ui(() => Click(Named<SimpleButton>(screen, "simpleButton2")));
            // The click runs synchronously on the UI thread, so the new screenshot is on disk once
            // it returns.
            var shot = Directory.GetFiles(folder, "*.jpeg").OrderBy(File.GetLastWriteTime).Last();
            Assert.Equal(before + 1, Directory.GetFiles(folder, "*.jpeg").Length);
            // FF D8 opens every JPEG file.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(shot).Take(2));
        }

        [Fact]
        public void FindsTheServerAndReconnectsToThePickedOne()
        {
            var form = Start();
            // Set to another name, so the later check shows the picked server was saved.
            SystemConfig.ServerIp = "localhost";
            string setting = MLang.GetSting(LanguageKey.OFFLINE_REMOTE_SERVER_SETTING);
            ClickLater(Ui(() => Find<SimpleButton>(form).First(b => b.Text == setting)));
            var dialog = OpenForm<FindWmsServer>();
            var list = Ui(() => Find<ListBoxControl>(dialog).First());
            WaitFor(() => list.Items.Contains("127.0.0.1:19000"), "the server's answer");
            // The old client is kept to show a new one replaced it.
            var socket = UIService.SocketService.wSocketClient;
            Ui(() =>
            {
                list.SelectedItem = "127.0.0.1:19000";
                // Enter presses the dialog's accept button, YES.
                typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { Keys.Enter });
            });
            WaitFor(() => StateText() == Address && UIService.SocketService.wSocketClient != socket, "the reconnect to the picked server");
            Assert.Equal("127.0.0.1", SystemConfig.ServerIp);
        }

        [Fact]
        public void AppliesTheServersSettingsAndSendsAScreenshotOnRequest()
        {
            Start();
            // Settings the server sends at the start: quantity buttons 1, 5 and 10, and layer 2's
            // red of 176.
            Assert.Equal(new List<int> { 1, 5, 10 }, UISystem.GetEnterQty());
            Assert.Equal(176, GlobalSession.IN.PodLayoutLayersColors[2].ColorR);
            // The server asks for a screenshot, and the byte count it records shows one arrived.
            Push("{\"messageType\":\"SYSTEM_COPY_FROM_SCREEN\"}");
            WaitFor(() => (int)State()["LastScreenshotBytes"] > 0, "the screenshot at the server", onUi: false);
        }

        [Fact]
        public void ShowsTipsInTheOperatorsLanguageAndPlaysCues()
        {
            Start();
            // A raw key shows with its underscore turned into a space.
            Ui(() => AlerterControl.ShowError("SCAN_FAILED"));
            Ui(() => AlerterControl.ShowWarningV2(LanguageKey.INPUT_IS_NOT_NULL));
            WaitFor(() => Alerts().Contains("SCAN FAILED") && Alerts().Contains(MultiLanguage.GetString(LanguageKey.INPUT_IS_NOT_NULL)), "the tips");
            // Each cue only has to play without throwing.
            VoiceManage.PlaySucess();
            VoiceManage.PlayError();
            VoiceManage.PlayNew();
            VoiceManage.PlayOld();
            VoiceManage.PlayTakeOut();
        }
    }
}
