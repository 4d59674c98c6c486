/*
 * Turns the slicing setup held by this control into a slice request. The request is raised only
 * when the models, with their adhesion and support margins, fit on the print table. SliceStart
 * picks a slicing engine from the preset type and builds a setting context from the machine,
 * nozzle, global and instance profiles. It then converts GlobalDictionary, ExtrudersDictionary,
 * CommonDictionary and the per-mesh override tree into string dictionaries and JSON text on a
 * SliceEventArgs, with summary header lines as the prefix and chunked JSON lines as the postfix. A
 * chain of table checks then either calls OnProSliceStarting or marks the failing settings tab and
 * shows a warning.
 */
using Slicer.Engine;
using Slicer.Engine.Settings;
using Slicer.Engine.Settings.Parser;
using Slicer.Engine.StlFormat;
using Slicer.Engine.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.utils;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.AccountManagement.Common;
using LidorSystems.IntegralUI.Lists;
using NLog;
namespace TaskBuilder.view.VelraNixCommon {
    using Settings = Slicer.Engine.Settings;
    using StlFormat = Slicer.Engine.StlFormat;
    public partial class STLSlicerSettings : UserControl {
        /// <summary>
        /// Reads the selected preset, both nozzle combos, the STL object tree and several
        /// dictionaries owned by the control, so it must run after those are filled. The first tree
        /// node must exist, because Nodes[0] is read without a check. On success it reports Done,
        /// resets configDuraction and raises OnProSliceStarting. On failure it reports Error,
        /// restarts configDuraction and only warns the user.
        /// </summary>
        public void SliceStart() {
            ISlicingEngine slicingEngine = null;

            // The selected settingsType item must be a PresetsComboBoxItem whose Value holds a
            // PresetType. With no selection, the as-cast gives null and the Value read throws.
            PresetType presetType = (PresetType)(this.settingsType.SelectedItem as PresetsComboBoxItem).Value;
            // Every preset other than ProVelraNix4 gets the Gen_5 engine, including values not
            // listed, because default shares the first group. Only ProVelraNix4 gets the Gen_4
            // engine.
            switch (presetType) {
                case PresetType.Basic:
                case PresetType.Pro:
                case PresetType.Extended:
                default:
                    slicingEngine = new Slicer.Engine.Gen_5.SlicingEngine_x5();
                    break;
                case PresetType.ProVelraNix4:
                    slicingEngine = new Slicer.Engine.Gen_4.SlicingEngine_x4();
                    break;
            }
            // The registry comes from the chosen engine, so the profile names below are resolved
            // by whichever engine generation was picked above.
            SettingRegistry registry = slicingEngine.CreateRegistry(Main.polygonPath);
            // Speed optimization only matters for series2 printers, where XL models get their own
            // high-speed file. Other series2 printers use the base-speed file. Every non-series2
            // printer uses the series1 base profile, even when speed optimization is on.
            String instanceProfile = String.Empty;
            if (GlobalAccountManager.Instance.SpeedOptimization && Utils.IsSeries2(printerType)) {
                if (Utils.IsXL(printerType)) instanceProfile = "series2_high_speed_XL.inst.cfg";
                else instanceProfile = "series2_high_speed.inst.cfg";
            } else if (Utils.IsSeries2(printerType)) {
                instanceProfile = "series2_base_speed.inst.cfg";
            } else {
                instanceProfile = "series1_base_speed.inst.cfg";
            }
            // printerType must be a key of SlicingUtils.PrintersList, or the indexer throws
            // KeyNotFoundException before any slicing work is done.
            String machineProfile = SlicingUtils.PrintersList[printerType];
            String globalProfile = "pxpro_global_Normal_Quality.inst.cfg";

            // This same dictionary goes into the setting context and later becomes
            // GeneralOverrides on the event, with support_infill_angles added to it near the end.
            Dictionary<String, String> commands = new Dictionary<string, string> {
                { "machine_use_progress_stage", "True" },
                { "machine_use_task_stats", "True" }
            };

            // Either nozzle combo may have no selection. Its name then goes into the nozzle name
            // array as null, and the prefix below simply omits that nozzle's type line.
            PresetsComboBoxItem soplos1Item = this.soplo1Combo.SelectedItem as PresetsComboBoxItem;
            String sopl1Name = soplos1Item == null ? null : soplos1Item.PatternName;
            PresetsComboBoxItem soplos2Item = this.soplo2Combo.SelectedItem as PresetsComboBoxItem;
            String soplo2Name = soplos2Item == null ? null : soplos2Item.PatternName;

            // Arguments go in this order: machine profile, one name per nozzle, the global quality
            // profile, the instance profiles, then the command overrides.
            SettingContext context = registry.CreateSettingContext(
                machineProfile,
            new String[] { sopl1Name, soplo2Name },
                globalProfile,
                new String[] { instanceProfile },
                 commands
                );

            // Copies every global setting as text, except the three support offset keys. Each of
            // those is split into a whole-layer distance and a remainder when its root switch is
            // on or null. The split is the same in all three branches: with an offset of 0.5 and
            // layer_height 0.2, wholeLayers is (int)2.5 = 2, the distance becomes 0.4 and the
            // offset about 0.1, within float rounding. Numbers are formatted with
            // Main.main.provider.
            Dictionary<String, String> globalDictionaryOverrides = new Dictionary<String, String>();
            foreach (var pair in GlobalDictionary) {
                // A null root support_roof_enable counts as enabled here. When the switch is
                // false, neither support_top_distance nor support_z_roof_offset is written to the
                // overrides at all.
                if (pair.Key == "support_z_roof_offset") {
                    if (rootOverrideParams.MeshesVelraNixOverrides["support_roof_enable"].Value == null || (Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_roof_enable"].Value) {
                        var layerHeight = (Single)GlobalDictionary["layer_height"].Value;
                        var supportZ = (Single)GlobalDictionary["support_z_roof_offset"].Value;

                        // The cast truncates toward zero, so for positive values the distance is
                        // the largest whole number of layers that is not above the offset.
                        // layer_height must be nonzero for this to yield a real count.
                        var wholeLayers = (Int32)(supportZ / layerHeight);
                        var zBottomDistance = wholeLayers * layerHeight;
                        var zBottomOffset = supportZ - zBottomDistance;

                        globalDictionaryOverrides.Add("support_top_distance", zBottomDistance.ToString(Main.main.provider));
                        globalDictionaryOverrides.Add("support_z_roof_offset", zBottomOffset.ToString(Main.main.provider));
                    }
                } else if (pair.Key == "support_z_bottom_offset") {
                    // Same split as the roof case, but keyed on support_bottom_enable, and it
                    // writes support_bottom_distance plus the remainder.
                    if (rootOverrideParams.MeshesVelraNixOverrides["support_bottom_enable"].Value == null || (Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_bottom_enable"].Value) {
                        var layerHeight = (Single)GlobalDictionary["layer_height"].Value;
                        var supportZ = (Single)GlobalDictionary["support_z_bottom_offset"].Value;

                        var wholeLayers = (Int32)(supportZ / layerHeight);
                        var zBottomDistance = wholeLayers * layerHeight;
                        var zBottomOffset = supportZ - zBottomDistance;

                        globalDictionaryOverrides.Add("support_bottom_distance", zBottomDistance.ToString(Main.main.provider));
                        globalDictionaryOverrides.Add("support_z_bottom_offset", zBottomOffset.ToString(Main.main.provider));
                    }
                } else if (pair.Key == "support_z_offset") {
                    // Same split for the general support offset, keyed on support_enable, and it
                    // writes support_z_distance plus the remainder.
                    if (rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value == null || (Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value) {
                        var layerHeight = (Single)GlobalDictionary["layer_height"].Value;
                        var supportZ = (Single)GlobalDictionary["support_z_offset"].Value;

                        var wholeLayers = (Int32)(supportZ / layerHeight);
                        var zDistance = wholeLayers * layerHeight;
                        var zOffset = supportZ - zDistance;

                        globalDictionaryOverrides.Add("support_z_distance", zDistance.ToString(Main.main.provider));
                        globalDictionaryOverrides.Add("support_z_offset", zOffset.ToString(Main.main.provider));
                    }
                } else {
                    // All other keys pass through unchanged, as the text that GetValueString
                    // returns.
                    globalDictionaryOverrides.Add(pair.Key, pair.Value.GetValueString());
                }
            }

            // Maps each per-mesh setting name to the distinct values it takes across models.
            // Values are keyed by their ToString form, so equal values appear once. The prefix
            // summary lines and the PARAMS_LOCAL JSON both read this map.
            Dictionary<String, Dictionary<String, PresetsValueItem>> meshDictionaryOverrides = new Dictionary<String, Dictionary<string, PresetsValueItem>>();
            // A non-null root value is used as the setting's only value. A null root value makes
            // the code visit each model and part to collect their values instead.
            foreach (var pair in rootOverrideParams.MeshesVelraNixOverrides) {
                // These two keys never reach meshDictionaryOverrides or the PARAMS_LOCAL JSON. The
                // per-mesh string overrides built further down still include them.
                if (pair.Key == "alternate_extra_perimeter")
                    continue;
                if (pair.Key == "outer_inset_first")
                    continue;
                switch (pair.Key) {
                    // Wall count and wall printing order are not taken from the override values.
                    // GetRealWallCount and GetRealWallPrintingOrder walk the tree nodes and fill
                    // the dictionary they are given.
                    case "wall_line_count": {
                            Dictionary<String, PresetsValueItem> wallDict = new Dictionary<string, PresetsValueItem>();
                            GetRealWallCount(this.treeSTLObjects.Nodes, wallDict);
                            meshDictionaryOverrides.Add("wall_line_count", wallDict);
                        }
                        break;
                    case "optimize_wall_printing_order":
                        Dictionary<String, PresetsValueItem> wallPrintingDict = new Dictionary<string, PresetsValueItem>();
                        GetRealWallPrintingOrder(this.treeSTLObjects.Nodes, wallPrintingDict);
                        meshDictionaryOverrides.Add("optimize_wall_printing_order", wallPrintingDict);
                        break;
                    default:
                        // Root value set: the key gets a single entry, keyed by that value's
                        // string form.
                        if (pair.Value.Value != null) {
                            var presetValue = new PresetsValueItem(pair.Value.Value);
                            if (!meshDictionaryOverrides.ContainsKey(pair.Key)) {
                                meshDictionaryOverrides.Add(pair.Key, new Dictionary<string, PresetsValueItem>() { { presetValue.ToString(), presetValue } });
                            }
                        } else {
                            // Root value null: walk each top-level model node. A model-level value
                            // wins for that model. Only when it is null are the model's surfaces
                            // from GetModelSurfaces(true) read, and each non-null one is added if
                            // its string form is not present yet. If every model and part is null,
                            // the key gets no entry.
                            foreach (TreeListViewNode node in this.treeSTLObjects.Nodes[0].Nodes) {
                                var meshSurface = node.Tag as IMeshSurface;
                                var stlItem = meshSurface.LinkToSTL;

                                if (meshSurface.MeshesVelraNixOverrides[pair.Key].Value != null) {
                                    var presetValue = new PresetsValueItem(meshSurface.MeshesVelraNixOverrides[pair.Key].Value);
                                    if (!meshDictionaryOverrides.ContainsKey(pair.Key)) {
                                        meshDictionaryOverrides.Add(pair.Key, new Dictionary<string, PresetsValueItem>() { { presetValue.ToString(), presetValue } });
                                    } else if (!meshDictionaryOverrides[pair.Key].ContainsKey(presetValue.ToString())) {
                                        meshDictionaryOverrides[pair.Key].Add(presetValue.ToString(), presetValue);
                                    }
                                } else {
                                    foreach (var model in stlItem.GetModelSurfaces(true)) {
                                        if (model.Value.MeshesVelraNixOverrides[pair.Key].Value != null) {
                                            var presetValue = new PresetsValueItem(model.Value.MeshesVelraNixOverrides[pair.Key].Value);
                                            if (!meshDictionaryOverrides.ContainsKey(pair.Key)) {
                                                meshDictionaryOverrides.Add(pair.Key, new Dictionary<string, PresetsValueItem>() { { presetValue.ToString(), presetValue } });
                                            } else if (!meshDictionaryOverrides[pair.Key].ContainsKey(presetValue.ToString())) {
                                                meshDictionaryOverrides[pair.Key].Add(presetValue.ToString(), presetValue);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }

            // Common and global JSON are taken here, and nothing later in this method changes
            // those two dictionaries.
            var common = Newtonsoft.Json.JsonConvert.SerializeObject(this.CommonDictionary, Newtonsoft.Json.Formatting.None);
            var global = Newtonsoft.Json.JsonConvert.SerializeObject(this.GlobalDictionary, Newtonsoft.Json.Formatting.None);

            // Each alias key reuses the very same inner dictionary object as its source key, so
            // both names carry identical value sets.
            if (meshDictionaryOverrides.ContainsKey("surface_pattern")) {
                meshDictionaryOverrides.Add("top_bottom_pattern", meshDictionaryOverrides["surface_pattern"]);
            }

            if (meshDictionaryOverrides.ContainsKey("surface_line_width")) {
                meshDictionaryOverrides.Add("skin_line_width", meshDictionaryOverrides["surface_line_width"]);
            }

            if (meshDictionaryOverrides.ContainsKey("surface_extruder_nr")) {
                meshDictionaryOverrides.Add("top_bottom_extruder_nr", meshDictionaryOverrides["surface_extruder_nr"]);
            }

            // Support infill angles are rebuilt from the support extruder's roof angles. The first
            // roof angle goes in the last slot, and every earlier slot gets that angle plus 90.
            // For a first roof angle of 45, the earlier slots hold 135 and the last holds 45.
            // support_roof_angles must hold an Int32 array with at least one item.
            var supportExtruderNr = (Int32)GlobalDictionary["support_extruder_nr"].Value;
            var supportFirstLayerAngle = ((Int32[])ExtrudersDictionary[supportExtruderNr]["support_roof_angles"].Value)[0];
            // The item is built from the context's default support_infill_angles text joined by
            // '|' to 5. Its Value must come back as an Int32 array, and the length of that array
            // decides how many slots the loop fills.
            var presetAngles = new PresetsValueItem(string.Format("{0}|{1}", (String)(context.General["support_infill_angles"].GetExpressionValue()).Default, 5));
            var presetArray = (Int32[])presetAngles.Value;
            presetArray[presetArray.Length - 1] = supportFirstLayerAngle;
            for (int i = 0; i < presetArray.Length - 1; i++) {
                presetArray[i] = supportFirstLayerAngle + 90;
            }
            // The rewritten angles go into the context here and also into commands further down,
            // so the event carries them by both routes.
            context.General["support_infill_angles"].OverrideValue(presetAngles.ToString());

            // Serialized after the alias keys were added, so PARAMS_LOCAL carries the alias names
            // as well.
            var meshesOverrides = Newtonsoft.Json.JsonConvert.SerializeObject(meshDictionaryOverrides, Newtonsoft.Json.Formatting.None);
            var extrudersOverrides = Newtonsoft.Json.JsonConvert.SerializeObject(this.ExtrudersDictionary, Newtonsoft.Json.Formatting.None);

            // ModelsCount is the size of stlList, not the number of tree nodes or meshes sent
            // below.
            SliceEventArgs eventArgs = new SliceEventArgs();
            eventArgs.ModelsCount = this.stlList.Count;
            eventArgs.TaskId = this.taskId;
            // The prefix is a block of ';'-started lines, each ending in a newline, that summarise
            // the job settings.
            StringBuilder prefixStr = new StringBuilder();
            prefixStr.Append(String.Format(";POLYGON_BUILD={0}\n", GlobalAccountManager.Instance.IntVersionPX));
            // presetType's integer value indexes this table, so it must be 0 to 3. The table
            // reorders values rather than copying them; for example, the enum value 1 is written
            // as 2.
            int[] userTypeFromPresetType = { 0, 2, 1, 3 };

            prefixStr.Append(String.Format(";POLYGON_USER_TYPE={0}\n", userTypeFromPresetType[(int)presetType]));
            // Nozzle type lines appear only for combos with a selection. The item's Value must be
            // a key of STLSliceClass.SoplosTypes.
            if (soplos1Item != null)
                prefixStr.Append(String.Format(";POLYGON_SOPLO1_TYPE={0}\n", STLSliceClass.SoplosTypes[soplos1Item.Value]));
            if (soplos2Item != null)
                prefixStr.Append(String.Format(";POLYGON_SOPLO2_TYPE={0}\n", STLSliceClass.SoplosTypes[soplos2Item.Value]));
            // These lines need wall_line_count, the chosen width key, infill_line_width and
            // infill_sparse_density present in meshDictionaryOverrides.
            // Utils.StringFromSeveralFloats turns each key's value set into a single field.
            // Extended reports wall_line_width, while the other presets report wall_line_width_0.
            prefixStr.Append(String.Format(";POLYGON_PERIMETERS_COUNT={0}\n", Utils.StringFromSeveralFloats(meshDictionaryOverrides["wall_line_count"], null)));
            if (presetType == PresetType.Extended)
                prefixStr.Append(String.Format(";POLYGON_LAYER_WIDTH={0}\n", Utils.StringFromSeveralFloats(meshDictionaryOverrides["wall_line_width"], null)));
            else
                prefixStr.Append(String.Format(";POLYGON_LAYER_WIDTH={0}\n", Utils.StringFromSeveralFloats(meshDictionaryOverrides["wall_line_width_0"], null)));
            prefixStr.Append(String.Format(";POLYGON_INFILL_LAYER_WIDTH={0}\n", Utils.StringFromSeveralFloats(meshDictionaryOverrides["infill_line_width"], null)));
            prefixStr.Append(String.Format(";POLYGON_INFILL_PERCENT={0}\n", Utils.StringFromSeveralFloats(meshDictionaryOverrides["infill_sparse_density"], null)));
            // Support summary: 0 when every collected support_enable value is false, 1 when every
            // one is true, and 2 for a mix. An empty set passes the first All test and gives 0.
            // The key itself must exist, which needs at least one non-null value at root or mesh
            // level.
            Int32 supportType = 0;
            // The Boolean casts require each collected support_enable value to be a Boolean.
            if (meshDictionaryOverrides["support_enable"].All(x => !(Boolean)x.Value.Value)) {
                supportType = 0;
            } else if (meshDictionaryOverrides["support_enable"].All(x => ((Boolean)x.Value.Value))) {
                supportType = 1;
            } else {
                supportType = 2;
            }
            prefixStr.Append(String.Format(";POLYGON_SUPPORT={0}\n", supportType));
            // Soluble is forced to 0 when support is off. Otherwise it is 1 or 0, from
            // Utils.IsSolubleSupportType applied to the common support_type_selection value.
            if (supportType == 0)
                prefixStr.Append(String.Format(";POLYGON_SOLUBLE={0}\n", 0));
            else
                prefixStr.Append(String.Format(";POLYGON_SOLUBLE={0}\n", Convert.ToInt32(Utils.IsSolubleSupportType((Int32)this.CommonDictionary["support_type_selection"].Value))));
            eventArgs.Prefix = prefixStr.ToString();

            // The postfix repeats the full global, extruder, per-mesh and common JSON, in that
            // order. Utils.SplitByChunks cuts each string with a chunk size of 50, and each piece
            // becomes its own tagged ';' line.
            eventArgs.Postfix = string.Empty;
            int chunkSize = 50;
            foreach (string section in Utils.SplitByChunks(global, chunkSize)) {
                eventArgs.Postfix += string.Format(";PARAMS_GLOBAL {0}\n", section);
            }
            foreach (string section in Utils.SplitByChunks(extrudersOverrides, chunkSize)) {
                eventArgs.Postfix += string.Format(";PARAMS_EXTRUDERS {0}\n", section);
            }
            foreach (string section in Utils.SplitByChunks(meshesOverrides, chunkSize)) {
                eventArgs.Postfix += string.Format(";PARAMS_LOCAL {0}\n", section);
            }
            foreach (string section in Utils.SplitByChunks(common, chunkSize)) {
                eventArgs.Postfix += string.Format(";PARAMS_COMMON {0}\n", section);
            }
            // M2 is the last text of the postfix and has no newline after it.
            eventArgs.Postfix += string.Format("M2");

            // The engine and context built above travel with the event, so the handler slices with
            // the same engine generation and profiles.
            eventArgs.PrinterType = this.printerType;
            eventArgs.Context = context;
            eventArgs.SlicingEngine = slicingEngine;

            commands.Add("support_infill_angles", presetAngles.ToString());
            eventArgs.GeneralOverrides = commands;

            // The global support_enable is "True" when the root value is null, otherwise the root
            // value's text. Each mesh later drops its own support_enable when it matches this
            // string.
            var supportEnabled = rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value == null ? "True" : rootOverrideParams.MeshesVelraNixOverrides["support_enable"].GetValueString();
            globalDictionaryOverrides.Add("support_enable", supportEnabled);
            eventArgs.GlobalOverrides = globalDictionaryOverrides;
            // Extruder overrides are ExtrudersDictionary converted to text per extruder index,
            // with every key kept.
            eventArgs.ExtrudersOverrides = new Dictionary<Int32, Dictionary<string, string>>();
            foreach (var pair in this.ExtrudersDictionary) {
                eventArgs.ExtrudersOverrides[pair.Key] = new Dictionary<string, string>();
                foreach (var pair2 in pair.Value) {
                    eventArgs.ExtrudersOverrides[pair.Key][pair2.Key] = pair2.Value.GetValueString();
                }
            }
            // Builds one string override dictionary per StlMesh. Each model's meshes from
            // GetMeshes are matched by key to the surface with the same key in
            // GetModelSurfaces(true), so both collections must share keys or the indexer throws.
            eventArgs.MeshesOverrides = new Dictionary<StlMesh, Dictionary<String, String>>();
            // Each top-level node's Tag must be an IMeshSurface whose LinkToSTL gives the model
            // item.
            foreach (TreeListViewNode modelNode in this.treeSTLObjects.Nodes[0].Nodes) {
                var modelSurface = modelNode.Tag as TaskBuilder.model.IMeshSurface;
                var modelItem = modelSurface.LinkToSTL;
                Dictionary<Int32, StlFormat.StlMesh> stlMeshes = modelItem.GetMeshes();

                foreach (KeyValuePair<Int32, StlFormat.StlMesh> pair in stlMeshes) {
                    IMeshSurface modelSurfaceV = modelItem.GetModelSurfaces(true)[pair.Key];
                    Dictionary<String, String> meshOverrides = new Dictionary<string, string>();
                    // Every override of the surface is copied, including keys left out of the
                    // summary map, such as outer_inset_first.
                    foreach (var kv in modelSurfaceV.MeshesVelraNixOverrides) {
                        meshOverrides.Add(kv.Key, kv.Value.GetValueString());
                    }
                    // NozzleIndex 2 maps to extruder 1. NozzleIndex 1 and any other value,
                    // including 0, map to extruder 0.
                    switch (modelSurfaceV.NozzleIndex) {
                        case 1:
                            meshOverrides.Add("extruder_nr", "0");
                            break;
                        case 2:
                            meshOverrides.Add("extruder_nr", "1");
                            break;
                        default:
                            meshOverrides.Add("extruder_nr", "0");
                            break;
                    }
                    // For Extended presets, the single interface height is copied to the four roof
                    // and bottom height keys and then removed. The surface's overrides must
                    // contain support_interface_height.
                    if (presetType == PresetType.Extended) {
                        meshOverrides.Add("support_roof_height", meshOverrides["support_interface_height"]);
                        meshOverrides.Add("support_under_roof_height", meshOverrides["support_interface_height"]);
                        meshOverrides.Add("support_above_bottom_height", meshOverrides["support_interface_height"]);
                        meshOverrides.Add("support_bottom_height", meshOverrides["support_interface_height"]);
                        meshOverrides.Remove("support_interface_height");
                    }
                    // Each mesh is shifted by minus half the machine width and depth. These are
                    // given as expressions on those machine settings rather than as numbers.
                    meshOverrides.Add("mesh_position_x", "= -machine_width/2");
                    meshOverrides.Add("mesh_position_y", "= -machine_depth/2");

                    // The comparison is an ordinal string compare, so "True" and "true" count as
                    // different. A mesh keeps its support_enable unless its text matches the
                    // global text exactly. The mesh overrides must contain support_enable.
                    if (globalDictionaryOverrides["support_enable"] == meshOverrides["support_enable"])
                        meshOverrides.Remove("support_enable");

                    // Items that are STLVolume get anti_overhang_mesh set to True; other items
                    // leave the key out.
                    if (modelItem is STLVolume) {
                        meshOverrides.Add("anti_overhang_mesh", "True");
                    }

                    // Add throws if the same StlMesh appears twice across the models.
                    eventArgs.MeshesOverrides.Add(pair.Value, meshOverrides);
                }
            }
            // errorMessage records which stage failed: 0 adhesion, 1 support, 2 roof or interface,
            // 3 bottom. Each stage sets its code before checking. A stage whose own margin fits
            // but whose margin plus borderLeft does not resets the code to 0, so the failure is
            // reported as an adhesion error.
            int errorMessage = 0;
            bool isInsideTable = true;
            float borderLeft = 0.0f;
            // All table checks run only when CheckOutOfTable is on. Otherwise isInsideTable stays
            // true and slicing always starts.
            if (GlobalAccountManager.Instance.CheckOutOfTable) {
                // SingleOrDefault returns a default pair with a null Value when no adhesion type's
                // PatternName matches the global adhesion_type. It throws if more than one
                // matches.
                var adhesionItem = SlicingUtils.AdhezionTypesList.SingleOrDefault(x => x.Value.PatternName == (String)this.GlobalDictionary["adhesion_type"].Value);

                // With no match, the adhesion check is skipped, borderLeft stays 0, and the later
                // checks use only their own margins.
                if (adhesionItem.Value != null) {
                    errorMessage = 0;
                    int adhesionValue = adhesionItem.Value.Value;
                    int adhesionExtruder = (Int32)this.GlobalDictionary["adhesion_extruder_nr"].Value;
                    // adhesionValue picks which extruder setting is the margin: 0 skirt_gap, 1
                    // brim_width, 2 raft_margin. Any other value leaves borderLeft at 0 and checks
                    // the bare model bounds.
                    switch (adhesionValue) {
                        case 0:
                            // The margin is read from the adhesion extruder's dictionary and
                            // unboxed to float, so it must be stored as a float.
                            borderLeft = (float)this.ExtrudersDictionary[adhesionExtruder]["skirt_gap"].Value;
                            break;
                        case 1:
                            borderLeft = (float)this.ExtrudersDictionary[adhesionExtruder]["brim_width"].Value;
                            break;
                        case 2:
                            borderLeft = (float)this.ExtrudersDictionary[adhesionExtruder]["raft_margin"].Value;
                            break;
                    }
                    // borderLeft is kept after this call, because every support check below also
                    // tests its own margin plus borderLeft.
                    isInsideTable = STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, borderLeft);
                }

                // Support stage. A non-null root support_enable is checked once against the
                // whole-scene bounds in stlInfo. A null root value, or a null support_offset,
                // sends the check to the per-model loop.
                if (isInsideTable) {
                    errorMessage = 1;
                    float supportAdhesion = 0;
                    int supportExtruder = (Int32)this.GlobalDictionary["support_extruder_nr"].Value;
                    if (rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value != null &&
                        this.ExtrudersDictionary[supportExtruder]["support_offset"].Value != null) {
                        if ((Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value) {
                            supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_offset"].Value;
                            isInsideTable = STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion);
                            // Example: support_offset 3 with a brim of 5. If 3 fits but 8 does
                            // not, the result is an adhesion error rather than a support error.
                            if (isInsideTable && !STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion + borderLeft)) {
                                errorMessage = 0;
                                isInsideTable = false;
                            } else if (!isInsideTable) {
                                // On a plain support failure at root level, the root tree node is
                                // selected.
                                this.treeSTLObjects.Nodes[0].Selected = true;
                            }
                        }
                    } else {
                        // Per-model loop: for each top-level node, every surface with support on
                        // is checked against its own mesh bounds. When support_offset is null,
                        // nothing is checked and isInsideTable keeps its value.
                        foreach (TreeListViewNode node in this.treeSTLObjects.Nodes[0].Nodes) {
                            var meshSurface = node.Tag as IMeshSurface;
                            var stlItem = meshSurface.LinkToSTL;
                            foreach (var model in stlItem.GetModelSurfaces(true).Values) {
                                if (model.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                    this.ExtrudersDictionary[supportExtruder]["support_offset"].Value != null &&
                                    (Boolean)model.MeshesVelraNixOverrides["support_enable"].Value) {
                                    supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_offset"].Value;
                                    // GetMeshBounds(model) limits the test to that one surface's
                                    // extent instead of the whole scene in stlInfo.
                                    isInsideTable = STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion);
                                    if (isInsideTable && !STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion + borderLeft)) {
                                        errorMessage = 0;
                                        isInsideTable = false;
                                        break;
                                    }
                                    // Once the node's own surface passes, the rest of that model's
                                    // surfaces are not scanned.
                                    if (model == meshSurface && isInsideTable) {
                                        break;
                                    }
                                }
                                // A failure selects the model node when the failing surface is the
                                // node's own surface. Otherwise it expands the node and selects
                                // the child whose Tag is the failing surface.
                                if (!isInsideTable && errorMessage != 0) {
                                    if (model == meshSurface) {
                                        node.Parent.Expand();
                                        node.Selected = true;
                                        break;
                                    } else {
                                        node.Parent.Expand();
                                        node.Expand();
                                        foreach (TreeListViewNode itemNode in node.Nodes) {
                                            IMeshSurface ms = itemNode.Tag as IMeshSurface;
                                            if (ms == model) {
                                                itemNode.Selected = true;
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                            // Any failure ends the scan of further models, so the first failing
                            // one stays selected.
                            if (!isInsideTable)
                                break;
                        }
                    }
                }

                // Interface stages by preset. Basic, Pro and ProVelraNix4 check roof, then bottom,
                // each with its own extruder and offset and each requiring support_enable plus the
                // matching switch. Extended checks one interface offset on the support extruder.
                // Each stage runs only if everything before it passed.
                switch (presetType) {
                    case PresetType.Basic:
                    case PresetType.Pro:
                        // The roof stage uses support_roof_extruder_nr and support_roof_offset. It
                        // falls to the per-model loop when the root support switch, the roof
                        // switch or the offset is null.
                        if (isInsideTable) {
                            errorMessage = 2;
                            float supportAdhesion = 0;
                            int supportExtruder = (Int32)this.GlobalDictionary["support_roof_extruder_nr"].Value;
                            if (rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                rootOverrideParams.MeshesVelraNixOverrides["support_roof_enable"].Value != null &&
                                this.ExtrudersDictionary[supportExtruder]["support_roof_offset"].Value != null) {
                                if ((Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value &&
                                    (Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_roof_enable"].Value) {
                                    supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_roof_offset"].Value;
                                    isInsideTable = STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion);
                                    if (isInsideTable && !STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion + borderLeft)) {
                                        errorMessage = 0;
                                        isInsideTable = false;
                                    } else if (!isInsideTable) {
                                        this.treeSTLObjects.Nodes[0].Selected = true;
                                    }
                                }
                            } else {
                                foreach (TreeListViewNode node in this.treeSTLObjects.Nodes[0].Nodes) {
                                    var meshSurface = node.Tag as IMeshSurface;
                                    var stlItem = meshSurface.LinkToSTL;
                                    foreach (var model in stlItem.GetModelSurfaces(true).Values) {
                                        if (model.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                            model.MeshesVelraNixOverrides["support_roof_enable"].Value != null &&
                                            this.ExtrudersDictionary[supportExtruder]["support_roof_offset"].Value != null &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_enable"].Value &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_roof_enable"].Value) {
                                            supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_roof_offset"].Value;
                                            isInsideTable = STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion);
                                            if (isInsideTable && !STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion + borderLeft)) {
                                                errorMessage = 0;
                                                isInsideTable = false;
                                                break;
                                            }
                                            if (model == meshSurface && isInsideTable) {
                                                break;
                                            }
                                        }
                                        // Unlike the support stage, a per-model roof failure
                                        // selects the root node rather than the failing model.
                                        if (!isInsideTable && errorMessage != 0) {
                                            this.treeSTLObjects.Nodes[0].Selected = true;
                                            break;
                                        }
                                    }
                                    if (!isInsideTable)
                                        break;
                                }
                            }
                        }
                        // The bottom stage mirrors the roof stage, using
                        // support_bottom_extruder_nr, support_bottom_enable and
                        // support_bottom_offset. It runs only when the roof stage passed.
                        if (isInsideTable) {
                            errorMessage = 3;
                            float supportAdhesion = 0f;
                            int supportExtruder = (Int32)this.GlobalDictionary["support_bottom_extruder_nr"].Value;
                            if (rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                rootOverrideParams.MeshesVelraNixOverrides["support_bottom_enable"].Value != null &&
                                this.ExtrudersDictionary[supportExtruder]["support_bottom_offset"].Value != null) {
                                if ((Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value &&
                                    (Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_bottom_enable"].Value) {
                                    supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_bottom_offset"].Value;
                                    isInsideTable = STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion);
                                    if (isInsideTable && !STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion + borderLeft)) {
                                        errorMessage = 0;
                                        isInsideTable = false;
                                    } else if (!isInsideTable) {
                                        this.treeSTLObjects.Nodes[0].Selected = true;
                                    }
                                }
                            } else {
                                foreach (TreeListViewNode node in this.treeSTLObjects.Nodes[0].Nodes) {
                                    var meshSurface = node.Tag as IMeshSurface;
                                    var stlItem = meshSurface.LinkToSTL;
                                    foreach (var model in stlItem.GetModelSurfaces(true).Values) {
                                        if (model.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                            model.MeshesVelraNixOverrides["support_bottom_enable"].Value != null &&
                                            this.ExtrudersDictionary[supportExtruder]["support_bottom_offset"].Value != null &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_enable"].Value &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_bottom_enable"].Value) {
                                            supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_bottom_offset"].Value;
                                            isInsideTable = STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion);
                                            if (isInsideTable && !STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion + borderLeft)) {
                                                errorMessage = 0;
                                                isInsideTable = false;
                                                break;
                                            }
                                            if (model == meshSurface && isInsideTable) {
                                                break;
                                            }
                                        }
                                        if (!isInsideTable && errorMessage != 0) {
                                            this.treeSTLObjects.Nodes[0].Selected = true;
                                            break;
                                        }
                                    }
                                    if (!isInsideTable)
                                        break;
                                }
                            }
                        }
                        break;
                    // Same roof and bottom stages as Basic and Pro, with the same keys and the
                    // same error codes.
                    case PresetType.ProVelraNix4:
                        if (isInsideTable) {
                            errorMessage = 2;
                            float supportAdhesion = 0;
                            int supportExtruder = (Int32)this.GlobalDictionary["support_roof_extruder_nr"].Value;
                            if (rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                rootOverrideParams.MeshesVelraNixOverrides["support_roof_enable"].Value != null &&
                                this.ExtrudersDictionary[supportExtruder]["support_roof_offset"].Value != null) {
                                if ((Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value &&
                                    (Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_roof_enable"].Value) {
                                    supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_roof_offset"].Value;
                                    isInsideTable = STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion);
                                    if (isInsideTable && !STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion + borderLeft)) {
                                        errorMessage = 0;
                                        isInsideTable = false;
                                    } else if (!isInsideTable) {
                                        this.treeSTLObjects.Nodes[0].Selected = true;
                                    }
                                }
                            } else {
                                foreach (TreeListViewNode node in this.treeSTLObjects.Nodes[0].Nodes) {
                                    var meshSurface = node.Tag as IMeshSurface;
                                    var stlItem = meshSurface.LinkToSTL;
                                    foreach (var model in stlItem.GetModelSurfaces(true).Values) {
                                        if (model.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                            model.MeshesVelraNixOverrides["support_roof_enable"].Value != null &&
                                            this.ExtrudersDictionary[supportExtruder]["support_roof_offset"].Value != null &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_enable"].Value &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_roof_enable"].Value) {
                                            supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_roof_offset"].Value;
                                            isInsideTable = STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion);
                                            if (isInsideTable && !STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion + borderLeft)) {
                                                errorMessage = 0;
                                                isInsideTable = false;
                                                break;
                                            }
                                            if (model == meshSurface && isInsideTable) {
                                                break;
                                            }
                                        }
                                        if (!isInsideTable && errorMessage != 0) {
                                            this.treeSTLObjects.Nodes[0].Selected = true;
                                            break;
                                        }
                                    }
                                    if (!isInsideTable)
                                        break;
                                }
                            }
                        }
                        if (isInsideTable) {
                            errorMessage = 3;
                            float supportAdhesion = 0f;
                            int supportExtruder = (Int32)this.GlobalDictionary["support_bottom_extruder_nr"].Value;
                            if (rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                rootOverrideParams.MeshesVelraNixOverrides["support_bottom_enable"].Value != null &&
                                this.ExtrudersDictionary[supportExtruder]["support_bottom_offset"].Value != null) {
                                if ((Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value &&
                                    (Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_bottom_enable"].Value) {
                                    supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_bottom_offset"].Value;
                                    isInsideTable = STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion);
                                    if (isInsideTable && !STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion + borderLeft)) {
                                        errorMessage = 0;
                                        isInsideTable = false;
                                    } else if (!isInsideTable) {
                                        this.treeSTLObjects.Nodes[0].Selected = true;
                                    }
                                }
                            } else {
                                foreach (TreeListViewNode node in this.treeSTLObjects.Nodes[0].Nodes) {
                                    var meshSurface = node.Tag as IMeshSurface;
                                    var stlItem = meshSurface.LinkToSTL;
                                    foreach (var model in stlItem.GetModelSurfaces(true).Values) {
                                        if (model.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                            model.MeshesVelraNixOverrides["support_bottom_enable"].Value != null &&
                                            this.ExtrudersDictionary[supportExtruder]["support_bottom_offset"].Value != null &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_enable"].Value &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_bottom_enable"].Value) {
                                            supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_bottom_offset"].Value;
                                            isInsideTable = STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion);
                                            if (isInsideTable && !STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion + borderLeft)) {
                                                errorMessage = 0;
                                                isInsideTable = false;
                                                break;
                                            }
                                            if (model == meshSurface && isInsideTable) {
                                                break;
                                            }
                                        }
                                        if (!isInsideTable && errorMessage != 0) {
                                            this.treeSTLObjects.Nodes[0].Selected = true;
                                            break;
                                        }
                                    }
                                    if (!isInsideTable)
                                        break;
                                }
                            }
                        }
                        break;
                    // Extended has a single interface stage keyed on support_enable alone, using
                    // support_extruder_nr and support_interface_offset. Its failure code is 2.
                    case PresetType.Extended:
                        if (isInsideTable) {
                            errorMessage = 2;
                            float supportAdhesion = 0;
                            int supportExtruder = (Int32)this.GlobalDictionary["support_extruder_nr"].Value;
                            if (rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                this.ExtrudersDictionary[supportExtruder]["support_interface_offset"].Value != null) {
                                if ((Boolean)rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value) {
                                    supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_interface_offset"].Value;
                                    isInsideTable = STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion);
                                    if (isInsideTable && !STLInfo.IsInsideTable(this.stlInfo, Main.printerSettings, supportAdhesion + borderLeft)) {
                                        errorMessage = 0;
                                        isInsideTable = false;
                                    } else if (!isInsideTable) {
                                        this.treeSTLObjects.Nodes[0].Selected = true;
                                    }
                                }
                            } else {
                                foreach (TreeListViewNode node in this.treeSTLObjects.Nodes[0].Nodes) {
                                    var meshSurface = node.Tag as IMeshSurface;
                                    var stlItem = meshSurface.LinkToSTL;
                                    foreach (var model in stlItem.GetModelSurfaces(true).Values) {
                                        if (model.MeshesVelraNixOverrides["support_enable"].Value != null &&
                                            this.ExtrudersDictionary[supportExtruder]["support_interface_offset"].Value != null &&
                                            (Boolean)model.MeshesVelraNixOverrides["support_enable"].Value) {
                                            supportAdhesion = (float)this.ExtrudersDictionary[supportExtruder]["support_interface_offset"].Value;
                                            isInsideTable = STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion);
                                            if (isInsideTable && !STLInfo.IsInsideTable(stlItem.GetMeshBounds(model), Main.printerSettings, supportAdhesion + borderLeft)) {
                                                errorMessage = 0;
                                                isInsideTable = false;
                                                break;
                                            }
                                            if (model == meshSurface && isInsideTable) {
                                                break;
                                            }
                                        }
                                        if (!isInsideTable && errorMessage != 0) {
                                            this.treeSTLObjects.Nodes[0].Selected = true;
                                            break;
                                        }
                                    }
                                    if (!isInsideTable)
                                        break;
                                }
                            }
                        }
                        break;
                }
            }
            // Only a full pass raises the slice. The network event reports Done and
            // configDuraction is reset before OnProSliceStarting receives eventArgs.
            if (isInsideTable) {
                this.SendNetworkFileUploadEvent(AccountManagement.EventTypes.SessionResultEnum.Done);
                this.configDuraction.Reset();
                OnProSliceStarting(eventArgs);
            } else {
                // On failure, errorMessage and the preset decide the feedback. Basic gets a
                // specific translated message. Other presets open the related tab with the
                // offending field marked, then show a shared outside-table message.
                string errorMsg = String.Empty;
                switch (errorMessage) {
                    case 0:
                        // Adhesion errors on non-Basic presets select the root node. Extended
                        // marks the error on semiProTab, while Pro and ProVelraNix4 switch to
                        // otherTab first.
                        switch (presetType) {
                            case PresetType.Basic:
                                errorMsg = Trans.T("MB_BASIC_ADHEZION_OUTSIDE_TABLE");
                                break;
                            case PresetType.Extended:
                                this.treeSTLObjects.Nodes[0].Selected = true;
                                this.semiProTab.SetAdhesionError();
                                break;
                            case PresetType.Pro:
                                this.treeSTLObjects.Nodes[0].Selected = true;
                                this.otherTabButton.PerformClick();
                                this.otherTab.SetAdhesionError();
                                break;
                            case PresetType.ProVelraNix4:
                                this.treeSTLObjects.Nodes[0].Selected = true;
                                this.otherTabButton.PerformClick();
                                this.otherTab.SetAdhesionError();
                                break;
                        }
                        break;
                    case 1:
                        // Support offset errors open supportTab for Pro and ProVelraNix4; Extended
                        // marks the field on semiProTab instead.
                        switch (presetType) {
                            case PresetType.Basic:
                                errorMsg = Trans.T("MB_BASIC_SUPPORT_OUTSIDE_TABLE");
                                break;
                            case PresetType.Extended:
                                this.semiProTab.SetSupportOffsetError();
                                break;
                            case PresetType.Pro:
                                this.supportTabButton.PerformClick();
                                this.supportTab.SetSupportOffsetError();
                                break;
                            case PresetType.ProVelraNix4:
                                this.supportTabButton.PerformClick();
                                this.supportTab.SetSupportOffsetError();
                                break;
                        }
                        break;
                    case 2:
                        // Roof errors open iSupportTab for the Pro presets. Extended reports its
                        // single interface stage through the same code.
                        switch (presetType) {
                            case PresetType.Basic:
                                errorMsg = Trans.T("MB_BASIC_ISUPPORT_ROOF_OUTSIDE_TABLE");
                                break;
                            case PresetType.Extended:
                                this.semiProTab.SetSupportInterfaceOffsetError();
                                break;
                            case PresetType.Pro:
                                this.iSupportTabButton.PerformClick();
                                this.iSupportTab.SetSupportRoofOffsetError();
                                break;
                            case PresetType.ProVelraNix4:
                                this.iSupportTabButton.PerformClick();
                                this.iSupportTab.SetSupportRoofOffsetError();
                                break;
                        }
                        break;
                    case 3:
                        switch (presetType) {
                            case PresetType.Basic:
                                errorMsg = Trans.T("MB_BASIC_ISUPPORT_BOTTOM_OUTSIDE_TABLE");
                                break;
                            // Extended never produces code 3 from the stages above. It shares the
                            // interface error with code 2.
                            case PresetType.Extended:
                                this.semiProTab.SetSupportInterfaceOffsetError();
                                break;
                            case PresetType.Pro:
                                this.iSupportTabButton.PerformClick();
                                this.iSupportTab.SetSupportBottomOffsetError();
                                break;
                            case PresetType.ProVelraNix4:
                                this.iSupportTabButton.PerformClick();
                                this.iSupportTab.SetSupportBottomOffsetError();
                                break;
                        }
                        break;
                }
                // Non-Basic presets show the generic text. For Basic, errorMsg was set by one of
                // the four cases above.
                if (presetType != PresetType.Basic) {
                    MessageBox.Show(Trans.T("MB_OUTSIDE_TABLE"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else {
                    MessageBox.Show(errorMsg, Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // MessageBox.Show blocks until dismissed, so the Error event is sent after the
                // user closes the warning. configDuraction is then restarted rather than reset.
                this.SendNetworkFileUploadEvent(AccountManagement.EventTypes.SessionResultEnum.Error);
                this.configDuraction.Restart();
            }
        }
    }
}
