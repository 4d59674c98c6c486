using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace TaskBuilder.Tests.Printers
{
    // Starts the stand-in network printer (stubs/NetPrinter) on 127.0.0.1: discovery and TFTP on free ports, files into Folder.
    public sealed class NetPrinterFixture : IDisposable
    {
        public readonly int DiscoveryPort = FreePort(), TftpPort = FreePort();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "tb-netprinter-" + Guid.NewGuid().ToString("N"));
        readonly Process process;

        public NetPrinterFixture()
        {
            process = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetPrinter.exe"),
                DiscoveryPort + " " + TftpPort + " \"" + Folder + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            if (process.StandardOutput.ReadLine() != "LISTENING") throw new InvalidOperationException("the stand-in printer didn't start");
        }

        public static int FreePort()
        {
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }
}
