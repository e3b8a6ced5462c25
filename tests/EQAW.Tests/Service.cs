using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EQAW.Tests
{
    /// <summary>
    /// Starts the web service stand-in (stubs/eqaw_service.py) on a free port, points every web
    /// request of the program at it as a proxy, and stops it after the tests.
    /// </summary>
    public sealed class Service : IDisposable
    {
        readonly Process process;
        readonly System.Text.StringBuilder log = new System.Text.StringBuilder();
        public readonly int Port;

        public Service()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "eqaw_service.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            process = Process.Start(new ProcessStartInfo("python3", "stubs/eqaw_service.py " + Port)
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            });
            process.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            process.BeginErrorReadLine();
            process.StandardOutput.ReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
            // Mono posts Application.Exit's quit message to the thread that first used WinForms:
            // let that be a thread of its own, so that the quit ends no later test's message box.
            Thread first = new Thread(() => new Form().Dispose());
            first.Start();
            first.Join();
        }

        /// <summary>Each test starts from a box that the service knows nothing of, with no window open.</summary>
        public void Reset()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            EQAWHelp.EQAW_DelThisMac(Code.BLLWork.GetThisMac);
        }

        /// <summary>The stand-in's access log, a line a request, once it holds the given text.</summary>
        public string Log(string awaited)
        {
            for (int i = 0; i < 50 && !Log().Contains(awaited); i++)
                Thread.Sleep(100);
            return Log();
        }

        string Log()
        {
            lock (log) return log.ToString();
        }

        public string Get(string pathAndQuery)
        {
            using (WebClient client = new WebClient { Encoding = System.Text.Encoding.UTF8, Proxy = null })
                return client.DownloadString("http://127.0.0.1:" + Port + pathAndQuery);
        }

        public void Dispose()
        {
            process.Kill();
            process.Dispose();
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<Service>
    {
    }
}
