using StationService;
using StationUtility.Config;
using System.Diagnostics;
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
                return mainForm;
            }
        }

        /// <summary>
        /// xunit's AppDomain under Mono has no separator at the end of BaseDirectory, unlike StationUI.exe's, and the
        /// code appends file names to it directly (Language\setting.xml): add it, through Mono's own setup object,
        /// when the test assembly loads, since Mono may run a class's static initializer as soon as a test method
        /// naming it is compiled.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void EndBaseDirectoryWithSeparator()
        {
            if (BaseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString())) return;
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = BaseDirectory + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Starts the WMS stand-in on the port of the tests' config and waits until it listens.
        /// </summary>
        private static void StartServer()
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
        /// The controls of a type under a parent, depth first in z-order.
        /// </summary>
        public static IEnumerable<T> Find<T>(Control parent) where T : Control =>
            parent.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : Enumerable.Empty<T>()).Concat(Find<T>(c)));
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// net48 lacks it; the compiler needs only its name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
