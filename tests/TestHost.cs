using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using StationService;
using StationSession;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace StationUI.Tests
{
    /// <summary>
    /// Starts the WMS stand-in and StationUI itself (Program.Main, with the tests' App.config) once
    /// for the whole run, on a UI thread of their own; tests act on the main window through Ui.
    /// </summary>
    public static class TestHost
    {
        private static readonly object gate = new object();
        private static Process server;
        private static MainForm mainForm;

        public static string BaseDirectory => AppDomain.CurrentDomain.BaseDirectory;

        public static MainForm Start()
        {
            lock (gate)
            {
                if (mainForm != null) return mainForm;
                StartServer();
                var ui = new Thread(() => Program.Main()) { IsBackground = true };
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                WaitFor(() => Application.OpenForms.OfType<MainForm>().Any(f => f.IsHandleCreated), "the main window", onUi: false);
                mainForm = Application.OpenForms.OfType<MainForm>().First();
                AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                {
                    // The UI thread ends before the runner's process does; no message may wait on it by then, so the
                    // socket and the server close first.
                    UIService.SocketService.wSocketClient.Close();
                    StopServer();
                    Ui(Application.ExitThread);
                    ui.Join(10000);
                };
                LogIn();
                return mainForm;
            }
        }

        /// <summary>
        /// Starts the WMS stand-in on the port of the tests' config and waits until it listens.
        /// </summary>
        public static void StartServer()
        {
            string dll = Path.GetFullPath(Path.Combine(BaseDirectory, "../../../../stubs/WmsServer/bin/Debug/net10.0/WmsServer.dll"));
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {SystemPort()}")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
            if (line == null) throw new InvalidOperationException("the WMS stand-in did not start");
        }

        public static void StopServer()
        {
            server.StandardInput.Close();
            server.WaitForExit(10000);
        }

        /// <summary>
        /// Logs in as an operator would, through the login view that the program opened.
        /// </summary>
        public static void LogIn()
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                WaitFor(() => Application.OpenForms.OfType<LoginView>().Any(f => f.Visible), "the login view");
                Ui(() =>
                {
                    var view = Application.OpenForms.OfType<LoginView>().First(f => f.Visible);
                    var edits = Find<TextEdit>(view).ToList();
                    edits[0].Text = "admin";
                    edits[1].Text = "123456";
                    Click(Find<SimpleButton>(view).First());
                });
                try
                {
                    WaitFor(() => GlobalSession.IN.IsLogin && !Application.OpenForms.OfType<LoginView>().Any(), "the login", 5000);
                    return;
                }
                catch (TimeoutException) when (watch.ElapsedMilliseconds < 30000)
                {
                    // A 403 to a request sent with the old token opened the login view again.
                }
            }
        }

        /// <summary>
        /// The server's view of its state (current order, counts, statuses, token, clients).
        /// </summary>
        public static JObject State() => JObject.Parse(Control("state"));

        private static string SystemPort() => System.Configuration.ConfigurationManager.AppSettings["ServerPort"];

        /// <summary>
        /// Control call to the WMS stand-in, as another device would make it.
        /// </summary>
        public static string Control(string path, string body = null)
        {
            using var client = new System.Net.WebClient();
            string url = $"http://127.0.0.1:{SystemPort()}/control/{path}";
            return body == null ? client.DownloadString(url) : client.UploadString(url, body);
        }

        public static T Ui<T>(Func<T> func) => (T)mainForm.Invoke(func);

        public static void Ui(Action action) => mainForm.Invoke(action);

        /// <summary>
        /// Polls the condition (on the UI thread) until it holds, or fails after the timeout.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 15000, bool onUi = true)
        {
            var watch = Stopwatch.StartNew();
            while (!(onUi ? Ui(condition) : condition()))
            {
                if (watch.ElapsedMilliseconds > milliseconds) throw new TimeoutException("waited for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// A click as the mouse makes it: Click, then MouseClick.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>
        /// Clicks without waiting, for a click that opens a modal dialog; the result completes when the dialog has closed.
        /// </summary>
        public static IAsyncResult ClickLater(Control control) => mainForm.BeginInvoke(new Action(() => Click(control)));

        public static T OpenForm<T>() where T : Form
        {
            WaitFor(() => Application.OpenForms.OfType<T>().Any(f => f.Visible), typeof(T).Name);
            return Ui(() => Application.OpenForms.OfType<T>().First(f => f.Visible));
        }

        /// <summary>
        /// The texts of the alert windows open now.
        /// </summary>
        public static List<string> Alerts() => Ui(() => Application.OpenForms.Cast<Form>()
            .Where(f => f.GetType().Name == "AlertForm").SelectMany(f => Find<LabelControl>(f)).Select(l => l.Text).ToList());

        /// <summary>
        /// The screen shown in the main window's content area.
        /// </summary>
        public static T Screen<T>() where T : Control
        {
            WaitFor(() => Find<T>(mainForm).Any(), typeof(T).Name);
            return Ui(() => Find<T>(mainForm).First());
        }

        /// <summary>
        /// The controls of a type under a parent, depth first in z-order.
        /// </summary>
        public static IEnumerable<T> Find<T>(Control parent) where T : Control =>
            parent.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : Enumerable.Empty<T>()).Concat(Find<T>(c)));
    }
}
