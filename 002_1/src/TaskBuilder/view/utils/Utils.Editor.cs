using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Collections;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.utils
{
    /// <summary>Helpers of the G-code editor: the task's per-mesh settings as text, the task base search, limits.</summary>
    public static partial class Utils
    {
        /// <summary>Different tasks a print list may hold</summary>
        public const int MaxTasksCount = 16;

        /// <summary>Layers the Page Up / Page Down keys move the shown layer by</summary>
        public const int KeyboardLayersDelta = 10;

        /// <summary>The task files of a task base folder: its files less those with the given extensions (the queue's order files)</summary>
        public static IEnumerable<FileInfo> GetTaskFiles(this DirectoryInfo folder, params string[] excludedExtensions)
        {
            return folder.GetFiles().Where(f => !excludedExtensions.Contains(f.Extension, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>Most pauses a task can carry.</summary>
        public const int PausesLimitNumber = 10;

        /// <summary>Support type of a task whose header doesn't name one (old tasks): no support.</summary>
        public const int BaseSupportTypeSelectionUnknown = 0;

        /// <summary>Adhesion type (index in SlicingUtils.AdhezionTypesList) of a task whose header doesn't name one: skirt.</summary>
        public const int BaseAdhesionTypeUnknown = 0;

        /// <summary>The per-mesh values of a setting (mesh name → value), empty when the task lacks it.</summary>
        public static Dictionary<string, PresetsValueItem> MyTryGetValue(Dictionary<string, Dictionary<string, PresetsValueItem>> dict, string key)
        {
            if (dict != null && dict.TryGetValue(key, out Dictionary<string, PresetsValueItem> value) && value != null) return value;
            return new Dictionary<string, PresetsValueItem>();
        }

        /// <summary>The different values of the meshes as one text, in mesh order ("0.20 / 0.30").</summary>
        private static string StringFromSeveral(Dictionary<string, PresetsValueItem> values, Func<PresetsValueItem, string> toText)
        {
            return string.Join(" / ", values.Values.Select(toText).Distinct());
        }

        public static string StringFromSeveralFloats(Dictionary<string, PresetsValueItem> values, string format = null)
        {
            return StringFromSeveral(values, v => format == null ? v.ToString() : v.ToString(format));
        }

        public static string StringFromSeveralInts(Dictionary<string, PresetsValueItem> values)
        {
            return StringFromSeveral(values, v => v.ToString());
        }

        public static string StringFromSeveralBools(Dictionary<string, PresetsValueItem> values)
        {
            return StringFromSeveral(values, v => Trans.T(v.Value is bool b && b ? "BOOL_PARAM_ON" : "BOOL_PARAM_OFF"));
        }

        /// <summary>Pattern names shown by the label of their list item (the name itself when the list lacks it).</summary>
        public static string StringFromSeveralStrings(Dictionary<string, PresetsValueItem> values, Dictionary<int, PresetsComboBoxItem> items)
        {
            return StringFromSeveral(values, v =>
            {
                PresetsComboBoxItem item = items.Values.FirstOrDefault(i => i.PatternName == v.ToString());
                return item != null ? item.ToString() : v.ToString();
            });
        }

        /// <summary>Extruder numbers as nozzle numbers (extruder 0 is nozzle 1).</summary>
        public static string StringFromSeveralNozzles(Dictionary<string, PresetsValueItem> values)
        {
            return StringFromSeveral(values, v => v.Value is int n ? (n + 1).ToString() : v.ToString());
        }

        public static void CloneTo(this NozzleType[] source, NozzleType[] target)
        {
            Array.Copy(source, target, Math.Min(source.Length, target.Length));
        }

        /// <summary>A copy of the per-mesh settings with copies of their values.</summary>
        public static Dictionary<string, Dictionary<string, PresetsValueItem>> Clone(this Dictionary<string, Dictionary<string, PresetsValueItem>> dict)
        {
            return dict.ToDictionary(e => e.Key, e => Clone(e.Value));
        }

        /// <summary>A copy of the per-extruder settings with copies of their values.</summary>
        public static Dictionary<int, Dictionary<string, PresetsValueItem>> Clone(Dictionary<int, Dictionary<string, PresetsValueItem>> dict)
        {
            return dict.ToDictionary(e => e.Key, e => Clone(e.Value));
        }

        /// <summary>The per-mesh settings without the nozzle (colour) ones.</summary>
        public static Dictionary<string, Dictionary<string, PresetsValueItem>> RemoveColorInfo(this Dictionary<string, Dictionary<string, PresetsValueItem>> dict)
        {
            return dict.Where(e => !IsColorKey(e.Key)).ToDictionary(e => e.Key, e => e.Value);
        }

        /// <summary>The task base node of the task with this id (searching the folders and print lists too unless onlyThisLevel).</summary>
        public static TreeListViewNode SearchTaskCloneByGuid(RecTaskParams taskParams, TreeListViewNodeCollection nodes, bool onlyThisLevel)
        {
            return SearchTaskCloneByGuid(taskParams.Guid, nodes, onlyThisLevel);
        }

        public static TreeListViewNode SearchTaskCloneByGuid(ShortTaskParamsClass taskParams, TreeListViewNodeCollection nodes, bool onlyThisLevel)
        {
            return SearchTaskCloneByGuid(taskParams.Guid, nodes, onlyThisLevel);
        }

        private static TreeListViewNode SearchTaskCloneByGuid(Guid guid, TreeListViewNodeCollection nodes, bool onlyThisLevel)
        {
            foreach (TreeListViewNode node in nodes)
            {
                if (node.Tag is FileQueueNodeParams fqnp && fqnp.TaskParams != null && fqnp.TaskParams.Guid == guid)
                    return node;
                if (!onlyThisLevel)
                {
                    TreeListViewNode found = SearchTaskCloneByGuid(guid, node.Nodes, false);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        /// <summary>The node of this type with this task name among the nodes (case ignored, as file names).</summary>
        public static TreeListViewNode SearchTaskCloneByName(string name, TreeListViewNodeCollection nodes, FileQueueNodeType nodeType)
        {
            return nodes.FirstOrDefault(n => n.Tag is FileQueueNodeParams fqnp && fqnp.NodeType == nodeType
                && string.Equals(fqnp.TaskName, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
