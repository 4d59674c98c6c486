using System;
using System.Collections.Generic;
using System.IO;
using Slicer.Engine.Settings;
using Slicer.Engine.Settings.Config;
using Slicer.Engine.Settings.Parser;
using Xunit;

namespace TaskBuilder.Tests.Settings
{
    // The shipped definitions (data/ beside TaskBuilder.dll) evaluated as slicing and the time estimate do it.
    // The test folder is taken from the AppDomain: xunit shadow-copies TaskBuilder.dll, so Main.polygonPath points elsewhere here.
    public class SettingRegistryTests
    {
        static SettingContext CreateContext(Dictionary<string, string> overrides)
        {
            var registry = new SettingRegistry();
            registry.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            return registry.CreateSettingContext("renvera_xpro.def.json",
                new[] { "renvera_xpro_aa0.3.inst.cfg", "renvera_xpro_aa0.8.inst.cfg" },
                "pxpro_global_Normal_Quality.inst.cfg", new[] { "series2_high_speed.inst.cfg" }, overrides);
        }

        static Dictionary<int, Dictionary<string, string>> NoExtruderOverrides => new Dictionary<int, Dictionary<string, string>>();

        [Fact]
        public void EachPrintersPlateIsTheVolumeTheEngineSlices()
        {
            var registry = new SettingRegistry();
            registry.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            foreach (var printer in TaskBuilder.view.VelraNixCommon.SlicingUtils.PrintersList)
            {
                var general = registry.CreateSettingContext(printer.Value, new[] { "renvera_xpro_aa0.4.inst.cfg", "renvera_xpro_aa0.4.inst.cfg" },
                    "pxpro_global_Normal_Quality.inst.cfg", new[] { "series2_base_speed.inst.cfg" }, new Dictionary<string, string>())
                    .EvaluateRequestSettings(new Dictionary<string, string>(), NoExtruderOverrides).Item2.General;
                var plate = new PrinterSettings();
                plate.SetDimensions(printer.Key);
                Assert.Equal(printer.Key + ": " + plate.PrintAreaWidth + " " + plate.PrintAreaDepth + " " + plate.PrintAreaHeight,
                             printer.Key + ": " + general["machine_width"] + " " + general["machine_depth"] + " " + general["machine_height"]);
            }
        }

        [Fact]
        public void PrinterNozzleAndQualityGiveValuesAndFormulaResults()
        {
            var context = CreateContext(new Dictionary<string, string> { { "machine_use_task_stats", "True" } });
            var result = context.EvaluateRequestSettings(new Dictionary<string, string>(), NoExtruderOverrides).Item2;

            Assert.Equal("175", result.General["machine_height"]);             // printer override
            Assert.Equal("2", result.General["machine_extruder_count"]);
            Assert.Equal("0.2", result.General["layer_height"]);               // quality
            Assert.Equal("120", result.General["speed_print"]);                // speed profile
            Assert.Equal("60", result.General["speed_wall"]);                  // speed_print / 2
            Assert.Equal("True", result.General["machine_use_task_stats"]);    // override
            Assert.Equal("0.3", result.Extruders[0]["wall_line_width_0"]);     // nozzle through line_width
            Assert.Equal("0.8", result.Extruders[1]["wall_line_width_0"]);
            Assert.Equal("1", result.Extruders[1]["extruder_nr"]);
            Assert.Equal("0.2", result.Extruders[1]["support_infill_sparse_thickness"]); // resolveOrValue('layer_height')
            Assert.Equal("0", result.Extruders[0]["support_wall_count"]);      // zigzag is not in the list
            Assert.Equal(0, result.LimitToExtruder["support_roof_density"]);   // limit_to_extruder formula
        }

        [Fact]
        public void PerModelOverrideChangesThatModelOnly()
        {
            var context = CreateContext(new Dictionary<string, string>());
            var evaluated = context.EvaluateRequestSettings(new Dictionary<string, string>(), NoExtruderOverrides);
            var parser = evaluated.Item1[0];

            var first = parser.EvaluateMeshSettings(evaluated.Item3, context, new Dictionary<string, string>
            {
                { "extruder_nr", "0" }, { "infill_sparse_density", "50" }, { "mesh_position_x", "= -machine_width/2" },
            }).Item2;
            var second = parser.EvaluateMeshSettings(evaluated.Item3, context, new Dictionary<string, string> { { "extruder_nr", "0" } }).Item2;

            Assert.Equal("50", first["infill_sparse_density"]);
            Assert.Equal("-100", first["mesh_position_x"]);
            Assert.False(second.ContainsKey("infill_sparse_density"));         // same as the general value
            Assert.False(second.ContainsKey("mesh_position_x"));
            Assert.Equal("20", evaluated.Item2.General["infill_sparse_density"]);
        }

        [Fact]
        public void FormulaWithUnknownSettingFails()
        {
            var context = CreateContext(new Dictionary<string, string>());
            var ex = Assert.Throws<KeyNotFoundException>(() => context.EvaluateRequestSettings(
                new Dictionary<string, string> { { "infill_sparse_density", "=unknown_setting * 2" } }, NoExtruderOverrides));
            Assert.Equal("unknown_setting", ex.Message);
        }

        [Fact]
        public void FormulasFollowPythonRules()
        {
            var context = new GeneralExpressionContext();
            context.Settings["n"] = new ExpressionValue(7.0, SettingType.@int);
            context.Settings["s"] = new ExpressionValue("grid", SettingType.@enum);
            var parser = new ExpressionParser(context);

            Assert.Equal(3.0, parser.Evaluate("n // 2"));
            Assert.Equal(2.0, parser.Evaluate("-n % 3"));
            Assert.Equal(8.0, parser.Evaluate("2 ** 3"));
            Assert.Equal(5.0, parser.Evaluate("0 or 5"));
            Assert.Equal(true, parser.Evaluate("s in ['grid', 'lines'] and not 1 < n < 5"));
            Assert.Equal(4.0, parser.Evaluate("math.ceil(max(n, 2) / 2)"));
            Assert.Equal("a", parser.Evaluate("'a' if n > 3 else unknown_setting"));   // the other branch is not evaluated
        }
    }
}
