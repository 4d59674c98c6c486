using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TaskBuilder.view;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.Presets;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Editor
{
    // The G-code editor as the main window uses it (task mode): a task file opened through Main.LoadGCodeOrSTL
    // (SetContentThread -> ResultCallback -> editor.SetLines), a pause set at the shown layer, the task saved as .eptf
    // through FileWriteAsyncClass as Main.saveButton_Click does. Runs under xvfb-run.
    [Collection("Shared program state")]
    public class GCodeEditorTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
        private readonly Guid taskId = Guid.NewGuid();

        public GCodeEditorTests()
        {
            Directory.CreateDirectory(dir);
            WindowsFormsSynchronizationContext.AutoInstall = false;   // xunit awaits on the test thread, which pumps no messages
            // xunit may run a Dispose on another thread than the test; Mono then queues the window's closing to the thread
            // that made it. A window that an earlier test made on this thread closes now, and not in the middle of this test
            Application.DoEvents();
            Main.main = new Main();   // as Program.Main makes it: the editor, its 3D preview and the navigation panel
            GlobalAccountManager.Instance.ShowInfoMessages = false;
            Main.main.Show();   // as Application.Run shows it: the editor's buttons act on a shown window only
            for (int i = 0; i < 500 && !Main.main.OwnedForms.OfType<OfflineRegForm>().Any(); i++) { Application.DoEvents(); Thread.Sleep(10); }
            Main.main.OwnedForms.OfType<OfflineRegForm>().FirstOrDefault()?.Close();   // no web API answers: the user closes the offline registration the program opens
            Assert.NotEqual(IntPtr.Zero, Main.main.Handle);   // the reading thread hands its result over through Invoke
        }

        public void Dispose()
        {
            for (int i = 0; i < 500 && SetContentThread.IsBusy; i++) { Application.DoEvents(); Thread.Sleep(10); }   // a task still being read
            Main.main.Dispose();
            Main.main = null;
            Directory.Delete(dir, true);
        }

        // A task as the slicer leaves it: service header, image and parameter blocks, three layers
        private string WriteTask()
        {
            string file = Path.Combine(dir, "cube.eptf");
            File.WriteAllLines(file, new[]
            {
                ";LINES_COUNT_SERVICE=3", ";TID: " + taskId, ";TASK_TIME_PRINTOFORMER_0=75", ";FIL_LENGTH_PRINTOFORMER_0=345",
                ";LINES_COUNT_IMAGE=1", "; image",
                ";LINES_COUNT_PARAMS=1", ";PRINTOFORMER_USER_TYPE=0",
                "G28", ";LAYER:0", "G1 Z0.3 F1200", "G1 X10 Y10 E1", ";LAYER:1", "G1 Z0.55", "G1 X20 Y10 E2", ";LAYER:2", "G1 Z0.8", "G1 X20 Y20 E3",
                // the settings it was sliced with, their JSON cut into pieces (STLSlicerSettings)
                ";PARAMS_GLOBAL {\"layer_height\":{\"Val", ";PARAMS_GLOBAL ue\":0.25}}", ";PARAMS_EXTRUDERS {}", ";PARAMS_LOCAL {}", ";PARAMS_COMMON {}"
            });
            return file;
        }

        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        private void Open()
        {
            Main.main.LoadGCodeOrSTL(WriteTask());
            WaitFor(() => !SetContentThread.IsBusy && Main.main.editor.getContentArray().Count > 0);
        }

        [Fact]
        public void OpenedTaskFileGoesIntoTheEditorWithLayersAndParams()
        {
            Open();
            GCodeEditor editor = Main.main.editor;

            Assert.Equal(TaskBuilderMode.pmGCode, Main.main.Mode);
            Assert.Equal("cube.eptf", Main.main.TaskName);
            Assert.Equal(15, editor.getContentArray().Count);                 // the G-code lines and settings, without the header blocks
            Assert.Equal(3, editor.getContentArray().Last().layer);
            Assert.Equal(taskId, editor.TaskParams.Guid);
            Assert.True(editor.TaskParams.NewParamsType);
            Assert.Equal(345, editor.TaskTime.FilamentLength[0]);
            Assert.True(editor.TaskTime.TaskParams.VelraNixStyle);
            Assert.Equal(0.25f, editor.TaskTime.TaskParams.Global["layer_height"].Value);
            TreeNode root = editor.ParamsTree.Nodes[0];
            Assert.EndsWith("cube.eptf", root.Text);
            Assert.True(root.Nodes.Count > 0);
        }

        [Fact]
        public void PauseIsSetAtTheShownLayerOnce()
        {
            Open();
            GCodeEditor editor = Main.main.editor;
            editor.MaxLayer = 3;
            editor.ShowMaxLayer = 2;

            editor.setPauseButton.PerformClick();

            Assert.Equal(new uint[] { 2 }, Main.main.pauseList);
            Assert.NotEqual(taskId, editor.TaskParams.Guid);                  // a changed task gets a new id
        }

        [Fact]
        public void TaskIsSavedAsEptfWithItsHeader()
        {
            Open();
            Main.main.pauseList.Add(2);
            string target = Path.Combine(dir, "saved.eptf");
            int last = 0;
            var fw = new FileWriteAsyncClass(target, Main.main.gCode_filename, false, Main.main.editor.TaskTime, Main.main.editor.TaskParams, Main.main.pauseList, false, null);
            fw.FileSaveAsyncProgress += (s, e) => { if (e >= 65534) last = e; };   // the end code (progress reports may come after it)
            fw.StartFileWriteAsync();
            WaitFor(() => last == 65535);

            string[] lines = File.ReadAllLines(target);
            Assert.StartsWith(";LINES_COUNT_SERVICE=", lines[0]);
            Assert.Contains(";TID: " + taskId, lines);
            Assert.Contains(";TASK_TIME_PRINTOFORMER_0=75", lines);
            Assert.Contains(";FIL_LENGTH_PRINTOFORMER_0=345", lines);
            Assert.Contains(";PAUSE_PRINTOFORMER_LAYER=2", lines);
            Assert.Contains("G1 X20 Y20 E3", lines);
        }
    }
}
