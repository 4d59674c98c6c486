using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Printers
{
    // A printer's tile sends the tasks dropped on it to a stand-in printer. xvfb-run -a.
    public class PrinterNetControlTests : IClassFixture<NetPrinterFixture>
    {
        readonly NetPrinterFixture printer;

        public PrinterNetControlTests(NetPrinterFixture printer)
        {
            this.printer = printer;
        }

        // A task of the local task base dropped on the tile; returns HasUnuploadingTasks before and after, and the file sent
        public class TilePage : MarshalByRefObject
        {
            public string DropTask()
            {
                new Trans(Path.Combine(Main.polygonPath, "translations"));
                string tasks = Path.Combine(Path.GetTempPath(), "tb-tasks-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(tasks);
                File.WriteAllBytes(Path.Combine(tasks, "cube.plgx"), new byte[200000]);
                Main.main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
                Main.main.tasksPath = tasks;
                var pr = new Printer(null) { IP = IPAddress.Loopback, MAC = "02:00:00:00:00:01", Name = "Stand-in printer", Enabled = true, Nozzle1Type = 40 };
                pr.SetHardwareVersion(12, 0);
                try
                {
                    using (var form = new Form())
                    using (var tile = new PrinterNetControl(pr, PrinterNetControlMode.pncTasks))
                    {
                        form.Controls.Add(tile);
                        form.Show();
                        PrinterQueueItem started = null;
                        tile.ShowToolTip += (s, e) => started = e;
                        var node = new TreeListViewNode { Tag = new FileQueueNodeParams { FileName = "cube.plgx", TaskName = "cube", NodeType = FileQueueNodeType.TaskFileNode } };
                        tile.QueueTasks(new DataObject(node));
                        bool waiting = tile.HasUnuploadingTasks();
                        for (var until = DateTime.Now.AddSeconds(20); tile.HasUnuploadingTasks() && DateTime.Now < until; Thread.Sleep(10))
                            Application.DoEvents();
                        return waiting + "|" + tile.HasUnuploadingTasks() + "|" + started.Guid + ".plgx";
                    }
                }
                finally
                {
                    Main.main = null;
                    Directory.Delete(tasks, true);
                }
            }
        }

        [Fact]
        public void TaskDroppedOnTheTileIsUploadedToThePrinter()
        {
            AppDomain domain = printer.ProgramDomain();
            try
            {
                string[] result = TaskBuilder.Tests.Accounts.ProgramDomain.Run<TilePage>(domain).DropTask().Split('|');
                Assert.Equal(new[] { "True", "False" }, new[] { result[0], result[1] });
                printer.WaitForLine("RECEIVED " + result[2]);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
