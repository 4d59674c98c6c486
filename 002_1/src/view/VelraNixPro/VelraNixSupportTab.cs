/*
 * Reacts to the support-structure checkbox by reporting the matching pattern name, combining the
 * selected support type with tree and user flags, reapplying the support preset for the current
 * layer height, then raising SupportTypeChanged.
 */
using System;
using System.Windows.Forms;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixSupportTab : UserControl
    {
        private void supportStructure_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as CustomCheckBox;
            // Checked picks index 1 of SupportStructuresList, unchecked picks index 0.
            GlobalValueChanged?.Invoke(chk.Tag, SlicingUtils.SupportStructuresList[Convert.ToInt32(chk.Checked)].PatternName);

            var lh = (float)globalDict["layer_height"].Value;

            var type = supportTypeSelection.SelectedItem as PresetsComboBoxItem;
            // With no selection the type falls back to User.
            var st = type == null ? SupportType.User : (SupportType)type.Value;

            // The tree flag is added only on Gen_5 engines.
            if (EngineGeneration == Slicer.Engine.Types.EngineGeneration.Gen_5)
            {
                if (supportStructure.Checked == true)
                {
                    st |= SupportType.TreeFlag;
                }
            }
            if (UserSupportPreset)
            {
                st |= SupportType.User;
            }
            SupportInitBySupportPresetType(lh, st);

            SupportTypeChanged?.Invoke(st, lh);
        }
    }
}
