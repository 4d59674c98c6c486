using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.Tests.Accounts;
using TaskBuilder.Tests.Scene;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Program
{
    // The program as a user starts it: TaskBuilder.exe run in an application domain of its own (Program.Main, Mono's
    // branch: Application.Run(new Main())), whose .config points the web API, the mail and the printer discovery at
    // this machine, where nothing answers: the program goes on unregistered.
    public sealed class ProgramFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "tb-program-" + Guid.NewGuid().ToString("N"));
        private readonly AppDomain domain;
        private readonly Thread thread;
        public readonly MainWindowProbe Window;

        public ProgramFixture()
        {
            domain = ProgramDomain.Create(Dir, ("WebApiServerAddress", "http://127.0.0.1:" + FreePort()), ("WebApiCookieDomain", "127.0.0.1"),
                ("SMTPServerName", "localhost"), ("PrinterDiscoveryAddress", "127.0.0.1"), ("PrinterDiscoveryPort", FreePort().ToString()),
                ("PrinterCommandPort", FreePort().ToString()), ("PrinterTftpPort", FreePort().ToString()));
            thread = new Thread(() => domain.ExecuteAssembly(typeof(Main).Assembly.Location));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Window = ProgramDomain.Run<MainWindowProbe>(domain);
            Window.WaitShown();
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            Window.Close();   // the window's own closing; Application.Run, and so Program.Main, returns
            thread.Join(30000);
            AppDomain.Unload(domain);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    // What the tests ask of the main window, on the window's own thread, inside the program's domain
    public class MainWindowProbe : MarshalByRefObject
    {
        private static T On<T>(Func<T> f) => (T)Main.main.Invoke(f);

        public void WaitShown()
        {
            for (int i = 0; i < 600 && (Main.main == null || !Main.main.IsHandleCreated || !On(() => Main.main.Visible)); i++)
                Thread.Sleep(100);
        }

        public bool Shown => On(() => Main.main.Visible && Main.main.stlComposer1.Visible && Main.main.threedview.Visible);
        public TaskBuilderMode Mode => On(() => Main.main.Mode);
        public NavigationMode NavigationMode => On(() => Main.main.navigationPanel.SelectedMode);
        public int ModelsCount => On(() => Main.main.stlComposer1.ModelsCount);
        // the task preview colours its paths as the path mode combo says (by nozzle: 0, by path type: 1)
        public bool PathColoursAsTheComboSays => On(() =>
            (TaskBuilder.model.MotionColors.GetInstance().MotionsMode == TaskBuilder.model.MotionsModeTypes.MotionsMode) ==
            (Field<System.Windows.Forms.ComboBox>(Main.main, "motionColorsMode").SelectedIndex == 1));

        // no web API answers, so the program asks for the offline registration first; the user closes that window
        public void CloseRegistration()
        {
            for (int i = 0; i < 100 && !On(() => Main.main.OwnedForms.OfType<OfflineRegForm>().Any()); i++)
                Thread.Sleep(100);
            On(() => { Main.main.OwnedForms.OfType<OfflineRegForm>().FirstOrDefault()?.Close(); return 0; });
        }

        public void Load(string file) => On(() => { Main.main.LoadGCodeOrSTL(file); return 0; });

        public void Close() => On(() => { Main.main.Close(); return 0; });

        // a printer's tile holds a task not yet uploaded; the user closes the window and answers No to "really quit?"
        public bool CloseAnsweredNoWithATaskWaiting() => On(() =>
        {
            var panel = Field<MyFlowLayoutPanel>(Main.main, "netLayoutPanel");
            var tile = new PrinterNetControl(new Printer(null) { IP = IPAddress.Loopback, MAC = "02:00:00:00:00:02", Name = "Stand-in printer", Enabled = true }, PrinterNetControlMode.pncTasks);
            tile.QueueTasks(new DataObject(new TreeListViewNode { Tag = new FileQueueNodeParams { FileName = "cube.plgx", TaskName = "cube", NodeType = FileQueueNodeType.TaskFileNode } }));
            panel.Controls.Add(tile);
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text == Trans.T("MB_WARNING_CAPTION")).ToList())
                    f.DialogResult = DialogResult.No;
            };
            answer.Start();
            Main.main.Close();
            answer.Stop();
            bool working = Main.main.Visible && GlobalAccountManager.Instance != null && GlobalSlicingManager.Instance != null;
            panel.Controls.Remove(tile);
            tile.Dispose();
            return working;
        });
    }

    public class ProgramStartTests : IClassFixture<ProgramFixture>
    {
        private readonly ProgramFixture program;

        public ProgramStartTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void ProgramShowsTheMainWindowInModelMode()
        {
            Assert.True(program.Window.Shown);
            Assert.Equal(TaskBuilderMode.pmModel, program.Window.Mode);
            Assert.Equal(NavigationMode.nmModel, program.Window.NavigationMode);
            Assert.True(program.Window.PathColoursAsTheComboSays);
        }

        [Fact]
        public void ClosingAnsweredNoWithATaskNotUploadedKeepsTheProgramWorking()
        {
            Assert.True(program.Window.CloseAnsweredNoWithATaskWaiting());
        }

        [Fact]
        public void ModelOpenedThroughFileLoadLandsInTheScene()
        {
            program.Window.CloseRegistration();
            program.Window.Load(SceneFixture.Tetrahedron(program.Dir, "binary"));
            Assert.Equal(1, program.Window.ModelsCount);
            Assert.Equal(TaskBuilderMode.pmModel, program.Window.Mode);
        }
    }
}
