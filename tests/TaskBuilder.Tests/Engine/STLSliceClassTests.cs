using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Slicer.Engine.Gen_5;
using Slicer.Engine.StlFormat;
using Slicer.Engine.Types;
using TaskBuilder.view;
using TaskBuilder.view.Presets;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;
using Xunit;

namespace TaskBuilder.Tests.Engine
{
    // Slicing as the main window drives it: GlobalSlicingManager's STLSliceClass gets the SliceEventArgs the slicing
    // panel builds, runs SlicingEngine_x5 -> EngineRunner -> RenveraXCore.exe (the stand-in engine), writes the task
    // to Temp/*.eptf and hands it to the main window. Runs under xvfb-run (the main window's progress goes through Invoke).
    [Collection("Shared program state")]
    public class STLSliceClassTests : IDisposable
    {
        private static readonly string DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        public STLSliceClassTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Directory.CreateDirectory(Path.Combine(Main.renveraPath, "Temp"));
            WindowsFormsSynchronizationContext.AutoInstall = false;   // xunit awaits on the test thread, which pumps no messages
            // xunit may run a Dispose on another thread than the test; Mono then queues the window's closing to the thread
            // that made it. A window that an earlier test made on this thread closes now, and not in the middle of this test
            Application.DoEvents();
            Main.main = new Main();   // as Program.Main makes it: the slicing manager, the editor and the 3D views
            GlobalAccountManager.Instance.ShowInfoMessages = false;
            GlobalAccountManager.Instance.AllowAdviceService = false;   // no slicing tips window left open after the test
            Assert.NotEqual(IntPtr.Zero, Main.main.Handle);   // the slicing reports through Main.main.Invoke
        }

        public void Dispose()
        {
            GlobalSlicingManager.FreeInstance();
            for (int i = 0; i < 500 && SetContentThread.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }   // the task is read into the editor
            Main.main.Close();   // the window's own closing: settings stored, managers freed, Temp emptied
            Main.main.Dispose();
            Main.main = null;
        }

        [Fact]
        public void SlicedCubeIsWrittenAsTaskAndHandedToTheMainWindow()
        {
            Slice(new Dictionary<string, string> { { "layer_height", "0.25" }, { "layer_height_0", "0.3" } });

            Assert.Equal(TaskBuilderMode.pmGCode, Main.main.Mode);
            Assert.False(Main.main.GCodeSaved);
            Assert.Equal(Path.Combine(Main.renveraPath, "Temp"), Path.GetDirectoryName(Main.main.gCode_filename));
            Assert.EndsWith(".eptf", Main.main.TaskName);
            var lines = File.ReadAllLines(Main.main.gCode_filename);
            Assert.Contains(lines, l => l.StartsWith(";TASK_TIME_PRINTOFORMER_0="));
            Assert.Equal(PrinterType.DesignerXPro, Main.GetGCodeParams(Main.main.gCode_filename).PrinterType);   // the header names the printer
            var layerZ = new List<double>();
            foreach (var move in lines.Where(l => l.StartsWith("G0 ") || l.StartsWith("G1 ")))
            {
                double? z = Arg(move, 'Z'), x = Arg(move, 'X'), y = Arg(move, 'Y');
                if (z != null && (layerZ.Count == 0 || layerZ.Last() != z.Value)) layerZ.Add(z.Value);
                if (x != null) Assert.InRange(x.Value, 20 - 1e-3, 30 + 1e-3);
                if (y != null) Assert.InRange(y.Value, 15 - 1e-3, 25 + 1e-3);
            }
            Assert.Equal(Enumerable.Range(0, 40).Select(i => Math.Round(0.3 + i * 0.25, 3)), layerZ.Select(z => Math.Round(z, 3)));
            for (int i = 0; i < 500 && (SetContentThread.IsBusy || Main.main.editor.getContentArray().Count == 0); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.Equal(40, Main.main.editor.getContentArray().Last().layer);   // the task is read into the editor, layer by layer
        }

        [Fact]
        public void EngineFailureLeavesTheEditorsTaskAsItWas()
        {
            Main.main.gCode_filename = "earlier.eptf";

            Slice(new Dictionary<string, string> { { "layer_height", "0" } });   // the engine exits with 2

            Assert.Equal("earlier.eptf", Main.main.gCode_filename);
            Assert.True(Main.main.GCodeSaved);
            Assert.Equal(TaskBuilderMode.pmModel, Main.main.Mode);
        }

        [Fact]
        public void CancelledSlicingLeavesTheEditorsTaskAsItWas()
        {
            Main.main.gCode_filename = "earlier.eptf";

            Slice(new Dictionary<string, string>(), slicing => slicing.StopSlicing());   // as the models list's cancel does

            Assert.Equal("earlier.eptf", Main.main.gCode_filename);
            Assert.True(Main.main.GCodeSaved);
            Assert.Equal(TaskBuilderMode.pmModel, Main.main.Mode);
        }

        private static void Slice(Dictionary<string, string> overrides, Action<STLSliceClass> afterStart = null)
        {
            ISlicingEngine engine = new SlicingEngine_x5();
            var context = engine.CreateRegistry(DataPath).CreateSettingContext("renvera_xpro.def.json",
                new[] { "renvera_xpro_aa0.4.inst.cfg", "renvera_xpro_aa0.4.inst.cfg" }, "pxpro_global_Normal_Quality.inst.cfg",
                new[] { "series2_base_speed.inst.cfg" },
                new Dictionary<string, string> { { "machine_use_progress_stage", "True" }, { "machine_use_task_stats", "True" } });
            var mesh = new StlMesh { MeshName = "cube", Facets = Cube(20, 15, 10) };
            var slicing = GlobalSlicingManager.Instance;

            slicing.StartSlicing(new SliceEventArgs
            {
                TaskId = Guid.NewGuid(), ModelsCount = 1, PrinterType = PrinterType.DesignerXPro, Icon = "", Prefix = "", Postfix = "M2",
                SlicingEngine = engine, Context = context, GlobalOverrides = overrides, GeneralOverrides = new Dictionary<string, string>(),
                ExtrudersOverrides = new Dictionary<int, Dictionary<string, string>>(),
                MeshesOverrides = new Dictionary<StlMesh, Dictionary<string, string>>
                {
                    { mesh, new Dictionary<string, string> { { "extruder_nr", "0" }, { "mesh_position_x", "= -machine_width/2" }, { "mesh_position_y", "= -machine_depth/2" } } }
                }
            });
            afterStart?.Invoke(slicing);
            var clock = Stopwatch.StartNew();
            while (slicing.IsBusy() && clock.Elapsed.TotalSeconds < 60)
                Application.DoEvents();   // the slicing's progress and result come through Main.main.Invoke
            Assert.False(slicing.IsBusy(), "the slicing did not end");
        }

        // cube of the given size with its corner at (x, y, 0)
        private static List<FPoint3[]> Cube(float x, float y, float size)
        {
            var c = new FPoint3[8];
            for (int i = 0; i < 8; i++)
                c[i] = new FPoint3(x + ((i & 1) != 0 ? size : 0), y + ((i & 2) != 0 ? size : 0), (i & 4) != 0 ? size : 0);
            int[] faces = { 0, 2, 1, 1, 2, 3, 4, 5, 6, 5, 7, 6, 0, 1, 4, 1, 5, 4, 2, 6, 3, 3, 6, 7, 0, 4, 2, 2, 4, 6, 1, 3, 5, 3, 7, 5 };
            return Enumerable.Range(0, 12).Select(i => new[] { c[faces[3 * i]], c[faces[3 * i + 1]], c[faces[3 * i + 2]] }).ToList();
        }

        private static double? Arg(string move, char letter)
        {
            var word = move.Split(' ').FirstOrDefault(w => w.Length > 1 && w[0] == letter);
            return word == null ? (double?)null : double.Parse(word.Substring(1), CultureInfo.InvariantCulture);
        }
    }
}
