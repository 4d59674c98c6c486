using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TaskBuilder.Tests.Accounts
{
    // Starts the stand-in web API server (stubs/WebApiServer) on 127.0.0.1 and points the program's settings at it.
    public sealed class WebApiServerFixture : MarshalByRefObject, IDisposable
    {
        public readonly int Port;
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "tb-webapi-" + Guid.NewGuid().ToString("N"));
        readonly List<string> lines = new List<string>();
        Process process;
        AppDomain domain;

        public WebApiServerFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Directory.CreateDirectory(DataDir);
            Start();
        }

        // An application domain of the program whose .config points it at the stand-in server; T runs there
        public T InProgramDomain<T>() where T : MarshalByRefObject
        {
            if (domain == null)
            {
                domain = ProgramDomain.Create(DataDir, ("WebApiServerAddress", "http://127.0.0.1:" + Port), ("WebApiCookieDomain", "127.0.0.1"));
            }
            return ProgramDomain.Run<T>(domain);
        }

        public override object InitializeLifetimeService() => null;

        public void Start()
        {
            lock (lines) lines.Clear();
            process = new Process
            {
                StartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebApiServer.exe"), Port + " \"" + DataDir + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                }
            };
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) { lines.Add(e.Data); Monitor.PulseAll(lines); } };
            process.Start();
            process.BeginOutputReadLine();
            WaitForLine("LISTENING");
        }

        public void Stop()
        {
            process.Kill();
            process.WaitForExit();
        }

        // The last word of the first console line starting with prefix (e.g. "REGISTRATION CODE ann@x.org" -> the code)
        public string WaitForLine(string prefix)
        {
            var until = DateTime.Now.AddSeconds(20);
            lock (lines)
            {
                while (true)
                {
                    var line = lines.Find(l => l.StartsWith(prefix));
                    if (line != null) return line.Substring(line.LastIndexOf(' ') + 1);
                    if (DateTime.Now > until) throw new TimeoutException("no line " + prefix);
                    Monitor.Wait(lines, 500);
                }
            }
        }

        public void Dispose()
        {
            Stop();
            if (domain != null) AppDomain.Unload(domain);
            Directory.Delete(DataDir, true);
        }
    }
}
