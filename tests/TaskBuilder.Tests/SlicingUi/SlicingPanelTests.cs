using TaskBuilder.view.AccountManagement.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.Tests.Scene;
using TaskBuilder.view;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixBasic;
using TaskBuilder.view.VelraNixCommon;
using Xunit;

namespace TaskBuilder.Tests.SlicingUi
{
    // The slicing panel as the main window opens it for the plate's model and a printer (under xvfb-run).
    [Collection("Scene")]
    public class SlicingPanelTests
    {
        readonly SceneFixture scene;

        public SlicingPanelTests(SceneFixture scene)
        {
            this.scene = scene;
            scene.Composer.ClearTable();
            new Trans(Path.Combine(Main.polygonPath, "translations"));
            if (GlobalAccountManager.Instance == null)   // another test's main window freed it on closing
                GlobalAccountManager.SetInstance(new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty));
        }

        [Fact]
        public void BasicTabChangesReachTheSettingsHandedToSlicing()
        {
            using (var form = new Form())
            {
                var panel = ShowPanel(form, PrinterType.DesignerX, PresetType.Basic);
                SliceEventArgs slicing = null;
                panel.SliceStarting += (s, e) => slicing = e;

                var basicQuality = Find<HorizontalSlider>(panel, "qualityBar");
                basicQuality.Value = basicQuality.EnabledMaximum;                 // finest layers the nozzles allow
                Find<CustomCheckBox>(panel, "supportEnable").Checked = true;      // a per-model value
                panel.SliceStart();

                Assert.NotNull(slicing);
                string finest = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)basicQuality.EnabledMaximum - 1];
                Assert.Equal(float.Parse(finest, CultureInfo.InvariantCulture), float.Parse(slicing.GlobalOverrides["layer_height"], CultureInfo.InvariantCulture));
                Assert.Equal("True", slicing.GlobalOverrides["support_enable"]);
                Assert.Equal("0", Assert.Single(slicing.MeshesOverrides).Value["extruder_nr"]);
                Assert.Equal(PrinterType.DesignerX, slicing.PrinterType);
                Assert.NotNull(slicing.Context);
            }
        }

        [Fact]
        public void ProTabsShowTheChoicesOfTheQualityLevel()
        {
            using (var form = new Form())
            {
                var panel = ShowPanel(form, PrinterType.DesignerX2, PresetType.Pro);   // with a quality level (standard presets), as the program starts
                PresetsComboBoxItem Chosen(string name) => panel.Controls.Find(name, true).OfType<CustomComboBoxBN>().Single().SelectedItem as PresetsComboBoxItem;

                Assert.Equal("order_10_in", Chosen("wallPrintingOrder")?.PatternName);
                Assert.Equal("z_seam_cross_none", Chosen("seamCross")?.PatternName);
            }
        }

        // the slicing window's panel for a model on the plate, at that printer and settings level, shown in form
        STLSlicerSettings ShowPanel(Form form, PrinterType printer, PresetType level)
        {
            scene.Composer.openAndAddObject(scene.Tetrahedron("binary"));
            STL stl = scene.Composer.SelectedSTL;
            InstanceSlicingParams.Load(printer);
            InstanceSlicingParams.CurrentPresetType = level;
            var info = new STLInfo(1, stl.xMax, stl.xMin, stl.yMax, stl.yMin, stl.zMax, stl.zMin);
            var panel = new STLSlicerSettings(printer, new List<STL> { stl }, info, new PresetsStorage(Path.Combine(scene.Dir, "user")), true);
            form.Controls.Add(panel);
            form.Show();
            return panel;
        }

        // the Basic tab's control of that name (the panel has a quality slider of its own)
        static T Find<T>(Control panel, string name) where T : Control
        {
            return panel.Controls.Find(name, true).OfType<T>().Single(c => c.Parent != null && IsInBasicTab(c));
        }

        static bool IsInBasicTab(Control c)
        {
            for (; c != null; c = c.Parent) if (c is VelraNixBasicTab) return true;
            return false;
        }
    }
}
