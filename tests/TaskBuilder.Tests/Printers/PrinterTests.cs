using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Printers
{
    // Network printers against the stand-in printer: discovery (UdpListener) and task upload (PrinterQueueItem, TFTP).
    // PrinterQueueItem is a control: xvfb-run -a.
    [Collection("Shared program state")]
    public class PrinterTests : IClassFixture<NetPrinterFixture>
    {
        readonly NetPrinterFixture printer;

        public PrinterTests(NetPrinterFixture printer)
        {
            this.printer = printer;
        }

        // Runs in a program domain whose .config points discovery at the answering device
        public class Discovery : MarshalByRefObject
        {
            public string Find()
            {
                Printer found = null;
                var done = new ManualResetEvent(false);
                var listener = new UdpListener(new IPEndPoint(IPAddress.Loopback, 0), null);
                listener.PrinterFound += (s, p) => { found = found ?? p; done.Set(); };
                listener.Completed += (s, e) => done.Set();
                listener.StartListen(1000);
                done.WaitOne(10000);
                listener.StopListen();
                return found == null ? null : string.Join("|", found.IP, found.MAC, found.Name, found.Serial, found.Type, found.FirmwareVersion, found.Nozzle1Type, found.Profile1Name, found.Activated);
            }
        }

        [Fact]
        public void DiscoveryIgnoresAnAnswerOfAnotherDeviceType()
        {
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var answering = new Thread(() =>
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    device.Receive(ref from);
                    byte[] answer = new byte[191];
                    answer[0] = 3;  // not a printer (1 or 2); otherwise a well-formed description
                    answer[1] = 1; answer[2] = 12; answer[6] = 191; answer[9] = 12;
                    device.Send(answer, answer.Length, from);
                }) { IsBackground = true };
                answering.Start();
                AppDomain domain = TaskBuilder.Tests.Accounts.ProgramDomain.Create(Path.Combine(printer.Folder, "domain-other"),
                    ("PrinterDiscoveryAddress", "127.0.0.1"), ("PrinterDiscoveryPort", ((IPEndPoint)device.Client.LocalEndPoint).Port.ToString()));
                try
                {
                    Assert.Null(TaskBuilder.Tests.Accounts.ProgramDomain.Run<Discovery>(domain).Find());
                    Assert.False(answering.IsAlive);
                }
                finally
                {
                    AppDomain.Unload(domain);
                }
            }
        }

        // Uploads a task file of the local task base through a queue item and pumps messages until the item is finished
        static PrinterQueueItem Upload(int port, string tasks, Guid guid)
        {
            Main.main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
            Main.main.tasksPath = tasks;
            var invoker = new Control();
            invoker.CreateControl();
            var item = new PrinterQueueItem(invoker, IPAddress.Loopback, port, new TasksQueueItem
            {
                TaskName = "cube", FileName = "cube.plgx", Guid = guid, Qty = 1, TaskState = PQIStateType.pqiTFTPQueueWaiting,
            });
            bool finished = false;
            item.Finished += (s, e) => finished = true;
            item.SendFile();
            for (var until = DateTime.Now.AddSeconds(60); !finished && DateTime.Now < until;)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Main.main = null;
            return item;
        }

        [Fact]
        public void UploadedTaskArrivesByteForByte()
        {
            string tasks = Path.Combine(printer.Folder, "tasks");
            Directory.CreateDirectory(tasks);
            byte[] task = new byte[200000];
            new Random(1).NextBytes(task);
            File.WriteAllBytes(Path.Combine(tasks, "cube.plgx"), task);
            Guid guid = Guid.NewGuid();

            using (PrinterQueueItem item = Upload(printer.TftpPort, tasks, guid))
            {
                Assert.Equal(PQIStateType.pqiTFTPUploadFinished, item.TaskState);
                Assert.Equal(task, File.ReadAllBytes(Path.Combine(printer.Folder, guid.ToString() + ".plgx")));
            }
        }

        [Fact]
        public void TaskFileMissingFromTheTaskBaseIsAnErrorWithoutUpload()
        {
            Main.main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
            Main.main.tasksPath = Path.Combine(printer.Folder, "no-tasks");
            Guid guid = Guid.NewGuid();
            using (var item = new PrinterQueueItem(new Control(), IPAddress.Loopback, printer.TftpPort, new TasksQueueItem
            {
                TaskName = "gone", FileName = "gone.plgx", Guid = guid, Qty = 1, TaskState = PQIStateType.pqiTFTPQueueWaiting,
            }))
            {
                item.SendFile();
                Main.main = null;
                Assert.Equal(PQIStateType.pqiTFTPErrorState, item.TaskState);
                Assert.False(File.Exists(Path.Combine(printer.Folder, guid + ".plgx")));
            }
        }

        [Fact]
        public void UploadToSilentPrinterEndsInErrorState()
        {
            string tasks = Path.Combine(printer.Folder, "tasks-silent");
            Directory.CreateDirectory(tasks);
            File.WriteAllBytes(Path.Combine(tasks, "cube.plgx"), new byte[1000]);

            using (PrinterQueueItem item = Upload(NetPrinterFixture.FreePort(), tasks, Guid.NewGuid()))
            {
                Assert.Equal(PQIStateType.pqiTFTPErrorState, item.TaskState);
            }
        }
    }
}
