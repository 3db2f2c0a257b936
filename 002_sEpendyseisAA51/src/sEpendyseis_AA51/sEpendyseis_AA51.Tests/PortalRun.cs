using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using Xunit;

namespace sEpendyseis_AA51.Tests
{
    // One run of the program against a portal stand-in (stubs/) of its own, as a user runs it: sample.xml beside the exe,
    // the window shown and Start pressed (by StartButton, in a child process whose exe folder is this one).
    sealed class PortalRun : IDisposable
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string SampleFile = Path.Combine(Dir, "sample.xml");
        /// <summary>
        /// The name holds a two-digit year, month and day. A run that passes midnight reads the
        /// next day's name.
        /// </summary>
        public static readonly string LogFile = Path.Combine(Dir, "Log_" + DateTime.Now.ToString("yy.MM.dd") + ".txt");
        /// <summary>
        /// This goes seven folders up from the test output folder to the repository root, so it
        /// depends on how deep that folder is.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(Dir, "../../../../../../.."));
        static readonly XmlSerializer Serializer = new XmlSerializer(typeof(ependyseisAA51));
        public static readonly ependyseisAA51 Shipped;

        readonly string url;
        readonly string driverDir = Path.Combine(Path.GetTempPath(), "sEpendyseis-" + Guid.NewGuid().ToString("N"));
        readonly Process portal;

        static PortalRun()
        {
            // This reads the project's own sample.xml, not the one beside the exe, which Start
            // overwrites. It is read once per process.
            using (var reader = new StreamReader(Path.Combine(Root, "002_sEpendyseisAA51/src/sEpendyseis_AA51/sEpendyseis_AA51/sample.xml")))
                Shipped = (ependyseisAA51)Serializer.Deserialize(reader);
        }

        public PortalRun()
        {
            // Port 0 lets the OS pick a free port. The listener is stopped so the portal process
            // can bind to that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            string dll = Directory.GetFiles(Path.Combine(Root, "stubs/bin"), "EpendyseisPortal.dll", SearchOption.AllDirectories).First();
            // The credentials come from the shipped sample, so the login made with Settings() is
            // accepted.
            portal = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {url} --user {Shipped.mUsername} --password {Shipped.mPassword} --Logging:LogLevel:Default=Warning") { UseShellExecute = false });
            // Polls /state up to 101 times, 200 ms apart (about 20 s). After that the WebException
            // leaves the constructor.
            for (int i = 0; ; i++)
            {
                try { State(); break; }
                catch (WebException) when (i < 100) { Thread.Sleep(200); }
            }
            // Prepares driverDir, which Start puts first on the child's PATH.
            Run("sh", $"\"{Root}/driver-dir.sh\" {driverDir}");
        }

        // The shipped sample.xml's browser and user, pointed at the stand-in, with short waits and no steps.
        public ependyseisAA51 Settings() => new ependyseisAA51 { mBrowser = Shipped.mBrowser, mSpeed = 100, mUsername = Shipped.mUsername, mPassword = Shipped.mPassword, mURL = url };

        // A run whose sample.xml holds the settings and what fill adds to them, Start pressed.
        public static PortalRun Started(Action<ependyseisAA51> fill, int renderDelay = 0)
        {
            var run = new PortalRun();
            try
            {
                run.RenderDelay(renderDelay);
                var settings = run.Settings();
                fill(settings);
                run.Start(settings);
                return run;
            }
            catch
            {
                // Kills the portal process when setup fails after it was started, so it does not
                // outlive the test.
                run.Dispose();
                throw;
            }
        }

        public string Start(ependyseisAA51 settings)
        {
            // Overwrites the sample.xml the child reads from its working folder.
            using (var writer = new StreamWriter(SampleFile))
                Serializer.Serialize(writer, settings);
            return Start();
        }

        // Presses Start with the sample.xml that is there; returns the message boxes and the log window's text.
        public string Start()
        {
            // setsid gives the child its own process group, so the group kill below also ends
            // anything it started.
            var info = new ProcessStartInfo("setsid", $"mono \"{Path.Combine(Dir, "sEpendyseis_AA51.Tests.exe")}\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8, WorkingDirectory = Dir,
            };
            info.EnvironmentVariables["PATH"] = driverDir + ":" + Environment.GetEnvironmentVariable("PATH");
            using (var child = Process.Start(info))
            {
                // Stdout is read before waiting so that a full pipe cannot keep the child from
                // exiting.
                var output = child.StandardOutput.ReadToEndAsync();
                // Waits at most 300000 ms, which is five minutes.
                bool finished = child.WaitForExit(300000);
                // The group is killed before the assertion so that a hung child is cleaned up even
                // when the test fails.
                Run("sh", $"-c \"kill -KILL -{child.Id} 2>/dev/null\"");
                Assert.True(finished, "Start did not finish");
                return output.Result;
            }
        }

        // From now on the stand-in's step pages show their #dataTable that many milliseconds after they load, as a slow portal does.
        public void RenderDelay(int milliseconds) => new WebClient().UploadString(url + "render-delay", milliseconds.ToString());

        /// <summary>
        /// WebClient throws WebException while nothing listens on the port, and the constructor's
        /// polling relies on that.
        /// </summary>
        public JObject State() => JObject.Parse(new WebClient { Encoding = Encoding.UTF8 }.DownloadString(url + "state"));

        // The saved rows of a section of the first submission, such as Rows(2, "4.1") for Step02's other activities.
        public JArray Rows(int step, string section) => (JArray)State()["submissions"][0]["steps"][step.ToString()][section];

        static void Run(string command, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
                process.WaitForExit();
        }

        public void Dispose()
        {
            // Waits for the exit before the temp folder is deleted.
            portal.Kill();
            portal.WaitForExit();
            Directory.Delete(driverDir, true);
        }
    }
}
