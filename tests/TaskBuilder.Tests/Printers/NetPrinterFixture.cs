using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TaskBuilder.Tests.Printers
{
    // Starts the stand-in network printer (stubs/NetPrinter) on 127.0.0.1: discovery, TFTP and commands on free ports,
    // files into Folder; its console lines are kept.
    public sealed class NetPrinterFixture : IDisposable
    {
        public readonly int DiscoveryPort = FreePort(), TftpPort = FreePort(), CommandPort = FreePort();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "tb-netprinter-" + Guid.NewGuid().ToString("N"));
        readonly List<string> lines = new List<string>();
        readonly Process process;

        public NetPrinterFixture()
        {
            process = new Process
            {
                StartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetPrinter.exe"),
                    DiscoveryPort + " " + TftpPort + " " + CommandPort + " \"" + Folder + "\"") { UseShellExecute = false, RedirectStandardOutput = true },
            };
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) { lines.Add(e.Data); Monitor.PulseAll(lines); } };
            process.Start();
            process.BeginOutputReadLine();
            WaitForLine("LISTENING");
        }

        public static int FreePort()
        {
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
        }

        public void WaitForLine(string line)
        {
            lock (lines)
                while (!lines.Contains(line))
                    if (!Monitor.Wait(lines, 20000)) throw new TimeoutException("the stand-in printer didn't say " + line);
        }

        // An application domain of the program whose .config points discovery, commands and TFTP at the stand-in
        public AppDomain ProgramDomain() => TaskBuilder.Tests.Accounts.ProgramDomain.Create(Path.Combine(Folder, "domain"),
            ("PrinterDiscoveryAddress", "127.0.0.1"), ("PrinterDiscoveryPort", DiscoveryPort.ToString()), ("PrinterCommandPort", CommandPort.ToString()),
            ("PrinterTftpPort", TftpPort.ToString()));

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }
}
