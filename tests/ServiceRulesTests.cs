using StationService;
using StationUtility;
using StationUtility.DataPack;
using StationUtility.DataPack.System;
using System.Reflection;
using Xunit;

namespace StationUI.Tests
{
    /// <summary>
    /// UIEvents' dispatch, UISystem.LoadConfig, UIVersion's size check and updater call, CommonCS.BarCodeToPod.
    /// </summary>
    public class ServiceRulesTests
    {
        [Fact]
        public void A403GoesToThe403HandlerOnly()
        {
            // A fresh UIEvents, apart from the application's, so only these handlers can run.
            var events = new UIEvents();
            var calls = new List<string>();
            events.Register(MessageType.PACKET_STATUS_403, r => calls.Add("403 " + r.msgId));
            events.Register(MessageType.SYSTEM, r => calls.Add("single"));
            events.Registers(MessageType.SYSTEM, r => calls.Add("list"));
            // A 403 result goes to the 403 handler whatever its message type, and to no other
            // handler.
            events.Execution(new MessageResult { messageType = MessageType.SYSTEM, result = "403", msgId = "m1" });
            Assert.Equal(new[] { "403 m1" }, calls);
        }

        [Fact]
        public void AResultGoesToTheLastRegisteredHandlerAndTheListHandlersOfItsType()
        {
            var events = new UIEvents();
            var calls = new List<string>();
            // A second Register replaces the first; Registers adds to a list instead.
            events.Register(MessageType.SYSTEM, r => calls.Add("replaced"));
            events.Register(MessageType.SYSTEM, r => calls.Add("single " + r.msgId));
            events.Registers(MessageType.SYSTEM, r => calls.Add("list " + r.msgId));
            events.Registers(MessageType.SYSTEM, r => calls.Add("second list " + r.msgId));
            // A handler of another type must not run.
            events.Register(MessageType.HEARTBEAT, r => calls.Add("other type"));
            events.Execution(new MessageResult { messageType = MessageType.SYSTEM, result = "SUCCESS", msgId = "m1" });
            Assert.Equal(new[] { "single m1", "list m1", "second list m1" }, calls);
        }

        [Theory]
        [InlineData(MessageType.RECEIVE_DATA_FROM_WMS)]
        [InlineData(MessageType.RECEIVE_DATA_FROM_BOT_SERVER)]
        public void AForwardedResultIsUnwrappedAndGoesByItsInnerType(MessageType outer)
        {
            var events = new UIEvents();
            var calls = new List<string>();
            events.Register(outer, r => calls.Add("outer"));
            events.Register(MessageType.SYSTEM, r => calls.Add($"{r.msgId} {r.result} {r.ToList<WmsConfig>()[0].ConfigKey}"));
            // Only the inner message counts: its type, msgId, result and data reach the handler,
            // and the outer handler never runs.
            events.Execution(JsonManage.JsonToObject<MessageResult>($"{{\"messageType\":\"{outer}\",\"msgId\":\"outer\",\"result\":\"SUCCESS\"," +
                "\"data\":{\"messageType\":\"SYSTEM\",\"msgId\":\"inner\",\"result\":\"FAIL\",\"data\":[{\"ConfigKey\":\"K\",\"ConfigValue\":\"V\"}]}}"));
            Assert.Equal(new[] { "inner FAIL K" }, calls);
        }

        /// <summary>
        /// Waits for the server's own system config (sent when the main window connects), so it cannot land during the
        /// test, then runs the action and puts every UISystem setting back.
        /// </summary>
        private static void RestoringUISystem(Action action)
        {
            TestHost.Start();
            // The simulation flag of 1 shows the server's config has been applied.
            TestHost.WaitFor(() => UISystem.GetWmsSimlation() == 1, "the server's system config", onUi: false);
            // UISystem keeps its settings in private static properties, so all of them are saved
            // and put back.
            var properties = typeof(UISystem).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            var values = properties.Select(p => p.GetValue(null)).ToArray();
            try
            {
                action();
            }
            finally
            {
                for (int i = 0; i < properties.Length; i++) properties[i].SetValue(null, values[i]);
            }
        }

        [Fact]
        public void LoadConfigParsesEachSettingByItsPropertyType()
        {
            RestoringUISystem(() =>
            {
                bool listPage = UISystem.IsShowDeliveryListPage();
                UISystem.LoadConfig(new List<WmsConfig>
                {
                    new WmsConfig { ConfigKey = "ENTER_QTY", ConfigValue = "2|4|16" },
                    new WmsConfig { ConfigKey = "IS_SHOW_SCAN_NO", ConfigValue = "True" },
                    new WmsConfig { ConfigKey = "DELIVERY_OPERATION_BOT_STATUS_BIN", ConfigValue = "7" },
                    new WmsConfig { ConfigKey = "NOT_A_SETTING", ConfigValue = "x" },
                });
                Assert.Equal(new[] { 2, 4, 16 }, UISystem.GetEnterQty());
                Assert.True(UISystem.IsShowScanNo());
                Assert.Equal(7, UISystem.DeliveryOperationBotStatusBin());
                // An unknown key is ignored, and a setting not given keeps its value.
                Assert.Equal(listPage, UISystem.IsShowDeliveryListPage());
            });
        }

        /// <summary>
        /// Checks against the stand-in's STATION_UI update (version 20240601: update.txt of 64 bytes, which is not
        /// checked, and StationUI.exe of 204800 bytes), with the files in a folder of its own as current directory.
        /// </summary>
        [Theory]
        [InlineData("20240501", 204800, true)]
        [InlineData("20240501", 100, false)]
        [InlineData("20240501", -1, true)]
        [InlineData("20240601", 100, true)]
        public void CheckVersionFailsOnlyWhenANewerUpdateListsAFileOfAnotherSize(string localVersion, int exeSize, bool expected)
        {
            TestHost.Start();
            string folder = Path.Combine(Path.GetTempPath(), "StationUI.Tests.version");
            Directory.CreateDirectory(folder);
            // Three bytes where the update lists 64, to show update.txt is not size-checked.
            File.WriteAllBytes(Path.Combine(folder, "update.txt"), new byte[3]);
            // Clears an exe left by an earlier case; a size of -1 leaves it missing, which still
            // passes.
            File.Delete(Path.Combine(folder, "StationUI.exe"));
            if (exeSize >= 0) File.WriteAllBytes(Path.Combine(folder, "StationUI.exe"), new byte[exeSize]);
            string directory = Environment.CurrentDirectory, version = UIVersion.StationUIVersion;
            try
            {
                // CheckVersion looks for the files in the current directory.
                Environment.CurrentDirectory = folder;
                UIVersion.StationUIVersion = localVersion;
                // Example: local 20240501 is older than 20240601 and a 100-byte exe is not 204800,
                // so it fails; with 20240601 nothing is checked.
                Assert.Equal(expected, UIVersion.CheckVersion("STATION_UI"));
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                UIVersion.StationUIVersion = version;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CallUpdateStartsTheUpdaterWithTheVersionArguments()
        {
            string argsFile = Path.Combine(TestHost.BaseDirectory, "StationAutoUpdate.args.txt");
            File.Delete(argsFile);
            string[] kept = { UIVersion.MainUrl, UIVersion.RemoteVersion, UIVersion.StationUIVersion, UIVersion.StationType };
            try
            {
                UIVersion.MainUrl = "http://127.0.0.1:19000";
                UIVersion.RemoteVersion = "{\"Version\":\"20240601\",\"Items\":[{\"FileName\":\"Language\\\\english.xml\",\"FileSize\":64}]}";
                UIVersion.StationUIVersion = "20240501";
                UIVersion.StationType = "STATION_UI";
                UIVersion.CallUpdate("StationUI.exe");
                TestHost.WaitFor(() => File.Exists(argsFile), "the updater's arguments", onUi: false);
                // The file can appear before the updater has finished writing it.
                Thread.Sleep(200);
                // The updater gets the URL, the remote version, the local version, the exe name
                // and the station type, in that order.
                Assert.Equal(new[] { "http://127.0.0.1:19000", UIVersion.RemoteVersion, "20240501", "StationUI.exe", "STATION_UI" }, File.ReadAllLines(argsFile));
            }
            finally
            {
                (UIVersion.MainUrl, UIVersion.RemoteVersion, UIVersion.StationUIVersion, UIVersion.StationType) = (kept[0], kept[1], kept[2], kept[3]);
                File.Delete(argsFile);
            }
        }

        [Fact]
        public void BarCodeToPodReadsPodSideLayerAndBoxFromFixedPositions()
        {
            // "0123" after POD gives pod 123, then one digit each for side 4, layer 5 and box 6;
            // "XY" is not read.
            var pod = CommonCS.BarCodeToPod("POD0123456XY");
            Assert.Equal((123, 4, 5, 6), (pod.PodId, pod.PodSide, pod.Layer, pod.BoxId));
        }
    }
}
