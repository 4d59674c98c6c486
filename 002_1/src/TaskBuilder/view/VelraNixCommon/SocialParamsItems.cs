/*
 * Small data holders for the settings views: a mesh name with a changed flag, a deep-copyable set
 * of base parameters plus the keys marked as changed, and combo box items whose text comes from
 * passing the label or tooltip through utils.Trans.T.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaskBuilder.view.VelraNixCommon
{
    public class MeshNamesValueItem
    {
        public string Name { get; set; } = string.Empty;
        public bool Changed { get; set; }
    }

    public class BaseParamsValueItem : ICloneable
    {
        public Dictionary<string, PresetsValueItem> BaseParams { get; set; } = new Dictionary<string, PresetsValueItem>();
        public List<string> ChangedBaseParamsKeys { get; set; } = new List<string>();
        /// <summary>
        /// Each PresetsValueItem is cloned, so editing values in the copy leaves this item's values
        /// unchanged.
        /// </summary>
        public object Clone()
        {
            BaseParamsValueItem val = new BaseParamsValueItem();
            val.ChangedBaseParamsKeys = ChangedBaseParamsKeys.Select(item => (string)item.Clone()).ToList();
            val.BaseParams = BaseParams.ToDictionary(entry => entry.Key, entry => (PresetsValueItem)entry.Value.Clone());
            return val;
        }
    }

    public class CustomComboBoxItem
    {
        /// <summary>
        /// Stays -1 until a value is assigned.
        /// </summary>
        public int Value { get; set; } = -1;
        public string Label { get; set; } = string.Empty;
        public override string ToString()
        {
			return utils.Trans.T(Label);
        }
	}

    public class PresetsComboBoxItem : CustomComboBoxItem, utils.IShowItemToolTip
    {
        public string PatternName { get; set; } = string.Empty;
        public string ToolTipText { get; set; } = string.Empty;
		public int Index { get; set; } = -1;

        public string GetToolTipText()
        {
            return utils.Trans.T(ToolTipText);
        }
    }
}
