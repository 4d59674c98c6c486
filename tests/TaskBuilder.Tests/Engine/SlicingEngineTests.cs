using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Slicer.Engine;
using Slicer.Engine.Abstract;
using Slicer.Engine.Gen_5;
using Slicer.Engine.StlFormat;
using Slicer.Engine.Types;
using Xunit;

namespace TaskBuilder.Tests.Engine
{
    // Slicing through the engine class the program uses (SlicingEngine_x5 -> EngineRunner -> RenveraXCore.exe, the
    // stand-in engine the build copies beside the tests), with the shipped definitions (data/ beside TaskBuilder.dll;
    // xunit shadow-copies TaskBuilder.dll, so Main.polygonPath points elsewhere here).
    public class SlicingEngineTests
    {
        private static readonly string DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        public SlicingEngineTests()
        {
            // the program runs from its own folder, where RenveraXCore.exe is
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void CubeIsSlicedIntoLayersAtTheLayerHeight()
        {
            var result = Slice(new Dictionary<string, string> { { "layer_height", "0.25" }, { "layer_height_0", "0.3" } }, null);

            Assert.Equal(0, result.ExitCode);
            var layers = result.SliceResult.GCodeLayers.Where(l => l.StartsWith(";LAYER:")).ToList();
            Assert.Equal(40, layers.Count);   // first layer 0.3, then 0.25 up to the cube's top at 10
            for (int i = 0; i < layers.Count; i++)
            {
                var moves = layers[i].Split('\n').Where(l => l.StartsWith("G0 ") || l.StartsWith("G1 ")).ToList();
                Assert.Contains(moves, m => m.StartsWith("G1") && Arg(m, 'E') != null);
                foreach (var z in moves.Select(m => Arg(m, 'Z')).Where(z => z != null))
                {
                    Assert.Equal(0.3 + i * 0.25, z.Value, 3);
                }
                foreach (var m in moves.Where(m => Arg(m, 'X') != null))
                {
                    Assert.InRange(Arg(m, 'X').Value, 20 - 1e-3, 30 + 1e-3);
                    Assert.InRange(Arg(m, 'Y').Value, 15 - 1e-3, 25 + 1e-3);
                }
            }

            var stats = result.SliceResult.SliceTaskStats;
            Assert.Equal(1, stats.ExtruderUsedCount);
            Assert.True(stats.ExtruderStats[0].IsUsed);
            Assert.False(stats.ExtruderStats[1].IsUsed);
            Assert.True(result.SliceResult.GetDuration() > 0);
            string file = System.Text.Encoding.UTF8.GetString(result.SliceResult.GetFileData(null, "", "", "M2", true, false));
            Assert.Matches(";TASK_TIME_PRINTOFORMER_0=[1-9]", file);
            Assert.Matches(";FIL_LENGTH_PRINTOFORMER_0=[1-9]", file);
        }

        [Fact]
        public void EngineExitingWithErrorEndsTheSliceWithItsExitCode()
        {
            var result = Slice(new Dictionary<string, string> { { "layer_height", "0" } }, null);

            Assert.Equal(2, result.ExitCode);   // the engine refuses a zero layer height
            Assert.Empty(result.SliceResult.GCodeLayers);
        }

        [Fact]
        public void KilledEngineEndsTheSliceWithNonZeroExitCode()
        {
            var result = Slice(new Dictionary<string, string>(), engine => engine.Kill());

            Assert.NotEqual(0, result.ExitCode);
        }

        private static SlicingResult Slice(Dictionary<string, string> overrides, Action<ISlicingEngine> afterStart)
        {
            ISlicingEngine engine = new SlicingEngine_x5();
            var registry = engine.CreateRegistry(DataPath);
            // as STLSlicerSettings.SliceStart makes it for a Designer X Pro with two nozzles
            var context = registry.CreateSettingContext("renvera_xpro.def.json", new[] { "renvera_xpro_aa0.4.inst.cfg", "renvera_xpro_aa0.4.inst.cfg" },
                "pxpro_global_Normal_Quality.inst.cfg", new[] { "series2_base_speed.inst.cfg" },
                new Dictionary<string, string> { { "machine_use_progress_stage", "True" }, { "machine_use_task_stats", "True" } });

            var builder = engine.CreateRequestBuilder();
            builder.RequestSettings = overrides;
            builder.ExtruderSettings = new Dictionary<int, Dictionary<string, string>>();
            builder.Groups = new List<MeshGroup> { new MeshGroup { Meshes = new List<MeshWithConfig>() } };
            builder.Groups[0].Meshes.Add(new MeshWithConfig
            {
                MeshName = "cube",
                Mesh = Cube(20, 15, 10),
                MeshSettings = new Dictionary<string, string>
                {
                    { "extruder_nr", "0" }, { "mesh_position_x", "= -machine_width/2" }, { "mesh_position_y", "= -machine_depth/2" }
                }
            });

            SlicingResult result = null;
            var finished = new ManualResetEventSlim();
            engine.SlicingFinished += (s, e) => { result = e; finished.Set(); };
            engine.Slice(context, builder, DataPath);
            afterStart?.Invoke(engine);
            Assert.True(finished.Wait(60000), "the engine did not end");
            return result;
        }

        // cube of the given size with its corner at (x, y, 0)
        private static List<FPoint3[]> Cube(float x, float y, float size)
        {
            var c = new FPoint3[8];
            for (int i = 0; i < 8; i++)
            {
                c[i] = new FPoint3(x + ((i & 1) != 0 ? size : 0), y + ((i & 2) != 0 ? size : 0), (i & 4) != 0 ? size : 0);
            }
            int[] faces = { 0, 2, 1, 1, 2, 3, 4, 5, 6, 5, 7, 6, 0, 1, 4, 1, 5, 4, 2, 6, 3, 3, 6, 7, 0, 4, 2, 2, 4, 6, 1, 3, 5, 3, 7, 5 };
            var facets = new List<FPoint3[]>();
            for (int i = 0; i < faces.Length; i += 3)
            {
                facets.Add(new[] { c[faces[i]], c[faces[i + 1]], c[faces[i + 2]] });
            }
            return facets;
        }

        private static double? Arg(string move, char letter)
        {
            var word = move.Split(' ').FirstOrDefault(w => w.Length > 1 && w[0] == letter);
            return word == null ? (double?)null : double.Parse(word.Substring(1), CultureInfo.InvariantCulture);
        }
    }
}
