using DevExpress.Data;
using DevExpress.XtraEditors;
using StationService;
using StationSession;
using StationUtility;
using StationUtility.Config;
using StationUtility.DataPack;
using StationView.About;
using System.Configuration;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static StationUI.Tests.TestHost;

namespace StationUI.Tests
{
    /// <summary>
    /// The public calls other code makes, one test each.
    /// </summary>
    public class CallerJobTests
    {
        private static string Port => ConfigurationManager.AppSettings["ServerPort"];

        [Fact]
        public void LoggerKeepsTheLast300LogsPerClassAndType()
        {
            string name = typeof(CallerJobTests).FullName;
            try
            {
                var logger = LoggerFactory.getLogger(typeof(CallerJobTests));
                // i runs from 0 to 300, so 301 logs are written; the assertion expects 300
                // starting at "log 1", so the oldest one is dropped once a class and type holds
                // 300.
                for (int i = 0; i <= 300; i++) logger.Write("T", "log " + i);
                logger.Write("U", "other");
                var logs = ULogs.GetLogs(name, "T");
                Assert.Equal((300, "log 1", "log 300", name), (logs.Count, logs.First().Logs, logs.Last().Logs, logs.Last().ClassPageName));
                Assert.Equal("other", ULogs.GetLogs(name, "U").Single().Logs);
                // A type that was never written gives null, not an empty list.
                Assert.Null(ULogs.GetLogs(name, "V"));
            }
            finally
            {
                // The logs are kept in a static store keyed by class name, so this test's entries
                // are removed so that no other test sees them.
                ULogs.Datas.TryRemove(name, out _);
            }
        }

        [Fact]
        public void UIMessageRunsTheHandlersOfTheResultsTypeOnce()
        {
            var messages = new UIMessage();
            var calls = new List<string>();
            Action<MessageResult> handler = r => calls.Add(r.msgId);
            messages.Registers(MessageType.SYSTEM, handler);
            // The same delegate is registered twice but expected once in the calls, and the
            // HEARTBEAT handler must not run for a SYSTEM result.
            messages.Registers(MessageType.SYSTEM, handler);
            messages.Registers(MessageType.SYSTEM, r => calls.Add("other " + r.msgId));
            messages.Registers(MessageType.HEARTBEAT, r => calls.Add("heartbeat"));
            messages.Execution(new MessageResult { messageType = MessageType.SYSTEM, msgId = "m1" });
            Assert.Equal(new[] { "m1", "other m1" }, calls);
        }

        [Fact]
        public void HttpSynServerRaisesTheBodyFromAWorkerThread()
        {
            Start();
            string url = $"http://127.0.0.1:{Port}/updateversion/lastVersion?type=STATION_UI", body = null;
            int thread = 0;
            using var done = new ManualResetEventSlim();
            var http = new HttpSynServer();
            http.ApiResultEvent += b => (body, thread) = (b, Thread.CurrentThread.ManagedThreadId);
            // Handlers run in the order they were added, so body and thread are already set when
            // done is signalled.
            http.ApiResultEvent += b => done.Set();
            http.GetUrl(url);
            Assert.True(done.Wait(10000));
            using var client = new System.Net.WebClient();
            // The expected body is a fresh download of the same URL, not a fixed string.
            Assert.Equal(client.DownloadString(url), body);
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, thread);
        }

        [Fact]
        public void UHardWareReportsThisMachinesAdapterCpuDiskAndBios()
        {
            // Gives the first existing file with non-empty text, trimmed of the NULs, spaces and
            // newlines that sysfs and device-tree values end with, else "".
            string First(params string[] paths) => paths.Where(File.Exists).Select(p => File.ReadAllText(p).Trim('\0', ' ', '\n')).FirstOrDefault(t => t != "") ?? "";
            var adapter = NetworkInterface.GetAllNetworkInterfaces().First(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.OperationalStatus == OperationalStatus.Up && n.GetIPProperties().UnicastAddresses.Any());
            Assert.Equal(BitConverter.ToString(adapter.GetPhysicalAddress().GetAddressBytes()).Replace('-', ':'), UHardWare.GetMacAddress());
            // IPv4 addresses sort first because false orders before true.
            Assert.Equal(adapter.GetIPProperties().UnicastAddresses.Select(a => a.Address).OrderBy(a => a.AddressFamily != AddressFamily.InterNetwork).First().ToString(), UHardWare.GetIpAddress());

            // ARM: the main id register, rebuilt from /proc/cpuinfo; x86: the signature ends with model and stepping.
            var cpu = File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim() != "").Select(l => l.Split(new[] { ':' }, 2)).ToDictionary(p => p[0].Trim(), p => p[1].Trim());
            int Hex(string key) => Convert.ToInt32(cpu[key], 16);
            // For example, implementer 0x41, variant 0x0, part 0xD08 and revision 0x3 give
            // "00000000410FD083". On x86, model 158 and stepping 10 give (14 << 4 | 10) = "EA".
            Assert.EndsWith(cpu.ContainsKey("CPU implementer")
                ? (Hex("CPU implementer") << 24 | Hex("CPU variant") << 20 | 0xF << 16 | Hex("CPU part") << 4 | Hex("CPU revision")).ToString("X16")
                : ((int.Parse(cpu["model"]) & 0xF) << 4 | int.Parse(cpu["stepping"])).ToString("X2"), UHardWare.GetCpuId());

            // Takes block devices that have a device link and whose names don't start with "sr",
            // in ordinal order, so the same disk is picked on every run.
            string disk = Directory.GetDirectories("/sys/block").Where(d => Directory.Exists(d + "/device") && !Path.GetFileName(d).StartsWith("sr")).OrderBy(d => d, StringComparer.Ordinal).First();
            Assert.Equal(First(disk + "/device/serial", disk + "/serial"), UHardWare.GetDiskSerialNumber());
            Assert.Equal(First(disk + "/device/model"), UHardWare.GetDiskModelNumber());
            Assert.Equal(First("/sys/class/dmi/id/product_serial", "/proc/device-tree/serial-number"), UHardWare.GetBIOSSerialNumber());
        }

        [Fact]
        public void RegisterCustomerConnectsToThePubAddressWithTheHardIdAndServerName()
        {
            var form = Start();
            string hardId = SystemManage.GetHardId(), address = $"{SystemConfig.ServerName} 127.0.0.1:{Port}";
            var station = UIService.SocketService;
            try
            {
                Ui(() =>
                {
                    UIService.RegisterCustomer(form);
                    UIService.ConnectInit();
                });
                // The server names a /pub client "name (id)" from its query string, here
                // "{hardId}-{ServerName}" and hardId.
                WaitFor(() => State()["Clients"].Any(c => (string)c["Name"] == $"{hardId}-{SystemConfig.ServerName} ({hardId})"), "the /pub client", onUi: false);
            }
            finally
            {
                Ui(() =>
                {
                    // On the UI thread, so the heartbeat timer reopens neither socket in between.
                    UIService.SocketService.wSocketClient.Close();
                    station.wSocketClient.Close();
                    // This reconnects as the station, so later tests find only the "station"
                    // client on the server.
                    UIService.Register(form);
                    UIService.ConnectInit();
                });
                WaitFor(() => State()["Clients"].Select(c => (string)c["Name"]).SequenceEqual(new[] { "station" }), "the station client alone", onUi: false);
                WaitFor(() => Find<LabelControl>(form).First(l => l.Name == "stateLabel").Text == address, "the connected state");
                // If the login was lost while reconnecting, the test logs in again so that later
                // tests start logged in.
                if (!GlobalSession.IN.IsLogin)
                {
                    Control("push", "{\"messageType\":\"HEARTBEAT\",\"result\":\"403\"}");
                    LogIn();
                }
            }
        }

        [Fact]
        public void AboutLicenseApiListShowsItsTagAndTheBackButtonRemovesIt()
        {
            Start();
            var (items, removed) = Ui(() =>
            {
                using var parent = new Form { ShowInTaskbar = false };
                var list = new AboutLicenseApiList { Tag = new List<string> { "api/a", "api/b" } };
                parent.Controls.Add(list);
                parent.Show();
                var shown = Find<ListBoxControl>(list).Single().Items.Cast<string>().ToList();
                Click(Find<SimpleButton>(list).Single());
                // The back button must take the list out of its parent, leaving Parent null.
                return (shown, !parent.Controls.Contains(list) && list.Parent == null);
            });
            Assert.Equal(new[] { "api/a", "api/b" }, items);
            Assert.True(removed);
        }

        [Fact]
        public void ForeachClassGetValueGivesThePropertyByNameElseTheTag()
        {
            var model = new { Qty = 7 };
            var byName = new UnboundSourceValueNeededEventArgs("Qty", "tag");
            // "qty" does not match "Qty" by case, so the tag is given.
            var unknown = new UnboundSourceValueNeededEventArgs("qty", "tag");
            CommonCS.ForeachClassGetValue(model, byName);
            CommonCS.ForeachClassGetValue(model, unknown);
            Assert.Equal((7, "tag"), ((int)byName.Value, (string)unknown.Value));
        }
    }
}
