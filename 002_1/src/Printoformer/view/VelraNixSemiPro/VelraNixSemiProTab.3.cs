/*
 * Event handlers for a settings tab that turn control edits into setting updates. Shared values go
 * out through LocalValueChanged with the control's Tag as key, and per-nozzle values go out
 * through NozzleValueChanged with a nozzle index. Most handlers then raise StandardPresetChanged.
 * Infill density and infill pattern check each other, and the overlap handler checks against the
 * infill layer frequency. Where a handler resets its own control, it detaches itself first so the
 * reset does not run it again.
 */
using Slicer.Engine;
using System;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixSemiPro
{
    public partial class VelraNixSemiProTab : UserControl
    {

        /// <summary>
        /// One wall count drives all four support wall keys (roof, under-roof, above-bottom and
        /// bottom), so they always stay equal, and nozzle 0 always receives them.
        /// </summary>
        private void supportInterfaceWallCount_ValueChanged(object sender, EventArgs e)
        {
            MyNumericUpDown s = sender as MyNumericUpDown;
            NozzleValueChanged?.Invoke("support_roof_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (int)s.Value });
            NozzleValueChanged?.Invoke("support_under_roof_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (int)s.Value });
            NozzleValueChanged?.Invoke("support_above_bottom_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (int)s.Value });
            NozzleValueChanged?.Invoke("support_bottom_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (int)s.Value });

            // The second nozzle gets the same four values only when isMultiNozzleType is set.
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("support_roof_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (int)s.Value });
                NozzleValueChanged?.Invoke("support_under_roof_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (int)s.Value });
                NozzleValueChanged?.Invoke("support_above_bottom_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (int)s.Value });
                NozzleValueChanged?.Invoke("support_bottom_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (int)s.Value });
            }
            ResetToUserSupportType(false);
        }

        private void CheckInfillDensityState()
        {
            // Density is disabled when no pattern is selected or when the pattern is "lightning",
            // and enabled for any other pattern.
            this.infillDensity.Enabled = this.infillPattern.SelectedItem != null && ((PresetsComboBoxItem)this.infillPattern.SelectedItem).PatternName != "lightning";
        }

        private void infillDensity_ValueChanged(object sender, EventArgs e)
        {
            // verificam daca s-a atribuit desimea totala si adaptam
            this.LocalValueChanged?.Invoke(this.infillDensity.Tag, (float)this.infillDensity.Value);
            this.StandardPresetChanged?.Invoke(this, EventArgs.Empty);

            // At exactly 100 the pattern is switched to "lines" and the solid angle set is sent.
            // Any lower value sends the base angles, so the angles are re-sent on every density
            // change.
            if (infillDensity.Value == 100)
            {
                // selectam infill pattern sa fie lines - default
                this.infillPattern.SelectedItem = this.infillPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == "lines").FirstOrDefault();

                // modificam unghiurile
                this.LocalValueChanged?.Invoke("infill_angles", Utils.BaseSolidInfillAngles);
            }
            else
            {
                this.LocalValueChanged?.Invoke("infill_angles", Utils.BaseInfillAngles);
            }
        }

        private void infillPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enabled state is refreshed from the newly selected pattern before that pattern
            // is checked against the density.
            this.CheckInfillDensityState();
            //când infill-ul are valoarea 100% atunci (în cazul în care patternul nu este lines)
            //Slicerul "aruncă erori de printabilitate".
            if (this.infillDensity.Value == 100 && (this.infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "lines" && (this.infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "concentric" && (this.infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "zigzag" && (this.infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "lightning")
            {
                // Detaching stops the revert to "lines" from re-entering this handler, so the
                // reverted pattern is not sent from here. For example, density 100 with "grid"
                // chosen shows the warning and sends nothing.
                this.infillPattern.SelectedIndexChanged -= this.infillPattern_SelectedIndexChanged;
                this.infillPattern.SelectedItem = this.infillPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == "lines").FirstOrDefault();
                this.infillPattern.SelectedIndexChanged += this.infillPattern_SelectedIndexChanged;
                System.Windows.Forms.MessageBox.Show(Trans.T("MB_ONLY_LINES_INFILL"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.LocalValueChanged?.Invoke(this.infillPattern.Tag, ((PresetsComboBoxItem)this.infillPattern.SelectedItem).PatternName);
                this.StandardPresetChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void extruder_AdhesionCheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // NozzleIndex is the adhesion extruder selector's State cast to int, so the checkbox
            // value goes to whichever nozzle is currently chosen for adhesion, under the
            // checkbox's Tag as key.
            this.NozzleValueChanged?.Invoke(cb.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)this.adhesionExtruderNozzle.State, Value = cb.Checked });
            this.StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void perimOverlap_ValueChanged(object sender, EventArgs e)
        {
            // A positive overlap is refused while the infill layer frequency is above 1. For
            // example, overlap 5 with frequency 2 snaps back to 0, shows a warning and sends
            // nothing.
            if (this.perimOverlap.Value > 0 && this.infillLayersFreq.Value > 1)
            {
                // The handler is detached so that setting the value to 0 does not call it again.
                this.perimOverlap.ValueChanged -= this.perimOverlap_ValueChanged;
                this.perimOverlap.Value = 0;
                this.perimOverlap.ValueChanged += this.perimOverlap_ValueChanged;
                System.Windows.Forms.MessageBox.Show(Trans.T("MB_INFILL_LAYERS_FREQ_ERROR"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.LocalValueChanged?.Invoke(this.perimOverlap.Tag, (float)this.perimOverlap.Value);
                this.StandardPresetChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void brimLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomComboBoxBN cmb = sender as CustomComboBoxBN;
            // The brim location follows the same nozzle routing as the adhesion checkbox, sending
            // the selected item's PatternName as the value.
            NozzleValueChanged?.Invoke(cmb.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)this.adhesionExtruderNozzle.State, Value = (cmb.SelectedItem as PresetsComboBoxItem).PatternName });
            this.StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
