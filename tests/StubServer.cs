using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace FacebotGUI.Tests
{
    /// <summary>
    /// Starts stubs/server.py on a free port of this machine and points the settings at it.
    /// </summary>
    public class StubServer : IDisposable
    {
        public readonly string Url;
        private readonly Process process;

        public StubServer()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/server.py")))
                dir = Path.GetDirectoryName(dir);
            process = Process.Start(new ProcessStartInfo("python3", "stubs/server.py " + port) { WorkingDirectory = dir, UseShellExecute = false });
            Url = "http://127.0.0.1:" + port + "/";
            for (int i = 0; i < 100 && Get("ads") == null; i++)
                System.Threading.Thread.Sleep(50);
            PointAt(port.ToString());
        }

        /// <summary>Points the ad server settings at this port and the short-link service at the stand-in.</summary>
        public void PointAt(string port)
        {
            AppManager.Main["server_host"] = "127.0.0.1";
            AppManager.Main["server_port"] = port;
            AppManager.Main["isgd"] = Url;
        }

        public string Get(string path)
        {
            try
            {
                using (var wc = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                    return wc.DownloadString(Url + path);
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>The ad server's list, once it satisfies the condition (or after 5 s).</summary>
        public string Ads(Func<string, bool> until)
        {
            string ads = Get("ads");
            for (int i = 0; i < 100 && !until(ads); i++)
            {
                System.Threading.Thread.Sleep(50);
                ads = Get("ads");
            }
            return ads;
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<StubServer> { }
}
