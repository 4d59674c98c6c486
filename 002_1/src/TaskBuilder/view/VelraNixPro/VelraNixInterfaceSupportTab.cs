/*
 * Keeps the support interface controls for four blocks (roof, under roof, above bottom and bottom)
 * in step with three stores: a global dictionary that holds the nozzle chosen for each block,
 * per-extruder dictionaries that hold density, offset, line width, wall count and pattern, and
 * per-mesh overrides that hold the enable flags and heights. Every write made from code follows
 * the same order: detach the control's change handler, set the value, raise this tab's own
 * NozzleIndexChanged, NozzleValueChanged or LocalValueChanged event, then re-attach the handler,
 * so the user-edit handlers never run for these writes. LoadParams fills the whole tab from a tree
 * node, and the SetSupportInterface* methods let outside code push a single value into a given
 * block's control. Each control's Tag serves as the key into the dictionaries and is sent with
 * every event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.model;
using TaskBuilder.view.utils;
using Slicer.Engine.Types;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixInterfaceSupportTab : UserControl
    {
        /// <summary>
        /// Picks the calculation by engine generation: Gen_5 goes to the 5x variant and Gen_4 to
        /// the 4x variant. Any other generation does nothing, and no control changes.
        /// </summary>
        public void CalculateParamsFromLayerHeight(float layerHeight, SupportType supportType, bool supportEnabled)
        {
            if (this.engineGeneration == EngineGeneration.Gen_5)
            {
                CalculateParamsFromLayerHeight_5x(layerHeight, supportType, supportEnabled);
            }
            else if (this.engineGeneration == EngineGeneration.Gen_4)
            {
                CalculateParamsFromLayerHeight_4x(layerHeight, supportType, supportEnabled);
            }
        }

        /// <summary>
        /// Selects the nozzle selector for the block and sets its state. The switch has no default,
        /// so blockType must be one of the four listed values for interfaceNozzle to be assigned
        /// before it is used.
        /// </summary>
        public void SetSupportInterfaceNozzle(SupportInterfaceBlock blockType, NozzleSelectorState nozzleState)
        {
            NozzleSelector interfaceNozzle = null;

            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    interfaceNozzle = this.supportRoofExtruderNozzle;
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    interfaceNozzle = this.supportUnderRoofExtruderNozzle;
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    interfaceNozzle = this.supportAboveBottomExtruderNozzle;
                    break;
                case SupportInterfaceBlock.Bottom:
                    interfaceNozzle = this.supportBottomExtruderNozzle;
                    break;
            }

            // Detaching first keeps global_NSValueChanged from running for this write. Removing a
            // freshly created delegate still works because delegates compare equal by target and
            // method.
            interfaceNozzle.ValueChanged -= new EventHandler(this.global_NSValueChanged);
            interfaceNozzle.State = nozzleState;

            // Raised after the State assignment, so listeners get the Tag key and the new state as
            // an int, for example 1 for the second nozzle if the enum follows declaration order.
            this.NozzleIndexChanged?.Invoke(interfaceNozzle.Tag, (int)interfaceNozzle.State);

            interfaceNozzle.ValueChanged += new EventHandler(this.global_NSValueChanged);
        }

        /// <summary>
        /// Each block has its own CheckedChanged handler. The switch therefore captures the
        /// matching handler with the checkbox, so the same method is detached and re-attached.
        /// blockType must be one of the four cases.
        /// </summary>
        public void SetSupportInterfaceEnableState(SupportInterfaceBlock blockType, bool enableState)
        {
            CustomCheckBox interfaceEnable = null;
            EventHandler handler = null;

            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    interfaceEnable = this.supportRoofEnable;
                    handler = new EventHandler(this.supportRoofEnable_CheckedChanged);
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    interfaceEnable = this.supportUnderRoofEnable;
                    handler = new EventHandler(this.supportUnderRoofEnable_CheckedChanged);
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    interfaceEnable = this.supportAboveBottomEnable;
                    handler = new EventHandler(this.supportAboveBottomEnable_CheckedChanged);
                    break;
                case SupportInterfaceBlock.Bottom:
                    interfaceEnable = this.supportBottomEnable;
                    handler = new EventHandler(this.supportBottomEnable_CheckedChanged);
                    break;
            }

            interfaceEnable.CheckedChanged -= handler;
            interfaceEnable.Checked = enableState;

            // Reports the Checked value read back from the checkbox, together with its Tag, to
            // LocalValueChanged listeners.
            this.LocalValueChanged?.Invoke(interfaceEnable.Tag, interfaceEnable.Checked);

            interfaceEnable.CheckedChanged += handler;
        }

        /// <summary>
        /// width holds one value per nozzle. The text box shows only width[nozzleIndex], but the
        /// events always report nozzle 0 and, on multi-nozzle printers, nozzle 1 from the array.
        /// For example, width {0.4, 0.6} with nozzleIndex 1 shows 0.6 and raises (0, 0.4) and then
        /// (1, 0.6).
        /// </summary>
        public void SetSupportInterfaceLineWidth(SupportInterfaceBlock blockType, float[] width, int nozzleIndex)
        {
            MyTextBox interfaceLineWidth = null;
            EventHandler handler = null;

            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    interfaceLineWidth = this.supportRoofLineWidth;
                    handler = new EventHandler(this.extruderRoof_ValueChanged);
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    interfaceLineWidth = this.supportUnderRoofLineWidth;
                    handler = new EventHandler(this.extruderUnderRoof_ValueChanged);
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    interfaceLineWidth = this.supportAboveBottomLineWidth;
                    handler = new EventHandler(this.extruderAboveBottom_ValueChanged);
                    break;
                case SupportInterfaceBlock.Bottom:
                    interfaceLineWidth = this.supportBottomLineWidth;
                    handler = new EventHandler(this.extruderBottom_ValueChanged);
                    break;
            }

            interfaceLineWidth.ValueChanged -= handler;
            // nozzleIndex must be a valid index into width, and the float goes through a decimal
            // cast because the box's Value is decimal.
            interfaceLineWidth.Value = (decimal)width[nozzleIndex];

            this.NozzleValueChanged?.Invoke(interfaceLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = width[0] });

            // Only multi-nozzle printers get a second event, so on those printers width needs at
            // least two elements.
            if (isMultiNozzleType)
            {
                this.NozzleValueChanged?.Invoke(interfaceLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = width[1] });
            }

            interfaceLineWidth.ValueChanged += handler;
        }

        /// <summary>
        /// All four height boxes share local_ValueChanged, so one handler is detached and
        /// re-attached whatever the block. The switch has no default, so blockType must be one of
        /// the four cases.
        /// </summary>
        public void SetSupportInterfaceRoofHeight(SupportInterfaceBlock blockType, float roofHeight)
        {
            MyTextBox interfaceHeight = null;

            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    interfaceHeight = this.supportRoofHeight;
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    interfaceHeight = this.supportUnderRoofHeight;
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    interfaceHeight = this.supportAboveBottomHeight;
                    break;
                case SupportInterfaceBlock.Bottom:
                    interfaceHeight = this.supportBottomHeight;
                    break;
            }

            interfaceHeight.ValueChanged -= new EventHandler(this.local_ValueChanged);
            interfaceHeight.Value = (decimal)roofHeight;

            // Reports the value read back from the box as a float rather than echoing roofHeight,
            // so listeners get what the control holds after the decimal conversion.
            this.LocalValueChanged?.Invoke(interfaceHeight.Tag, (float)interfaceHeight.Value);

            interfaceHeight.ValueChanged += new EventHandler(this.local_ValueChanged);
        }

        /// <summary>
        /// Unlike line width, offset and density, the wall count is a single value. The same number
        /// is reported for nozzle 0 and, on multi-nozzle printers, for nozzle 1.
        /// </summary>
        public void SetSupportInterfaceWallCount(SupportInterfaceBlock blockType, int wallCount)
        {
            MyNumericUpDown interfaceWallCount = null;
            EventHandler handler = null;

            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    interfaceWallCount = this.supportRoofWallCount;
                    handler = new EventHandler(this.extruderRoof_IntValueChanged);
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    interfaceWallCount = this.supportUnderRoofWallCount;
                    handler = new EventHandler(this.extruderUnderRoof_IntValueChanged);
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    interfaceWallCount = this.supportAboveBottomWallCount;
                    handler = new EventHandler(this.extruderAboveBottom_IntValueChanged);
                    break;
                case SupportInterfaceBlock.Bottom:
                    interfaceWallCount = this.supportBottomWallCount;
                    handler = new EventHandler(this.extruderBottom_IntValueChanged);
                    break;
            }

            interfaceWallCount.ValueChanged -= handler;
            interfaceWallCount.Value = wallCount;

            this.NozzleValueChanged?.Invoke(interfaceWallCount.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = wallCount });

            if (isMultiNozzleType)
            {
                this.NozzleValueChanged?.Invoke(interfaceWallCount.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = wallCount });
            }

            interfaceWallCount.ValueChanged += handler;
        }

        /// <summary>
        /// Selects the pattern by its numeric Value, but the events report it by PatternName. That
        /// matches how the Load*Params methods find patterns by name in the extruder dictionaries.
        /// </summary>
        public void SetSupportInterfacePattern(SupportInterfaceBlock blockType, int patternIndex)
        {
            CustomComboBoxBN interfacePattern = null;
            EventHandler handler = null;

            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    interfacePattern = this.supportRoofPattern;
                    handler = new EventHandler(this.extruderRoof_SelectedIndexChanged);
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    interfacePattern = this.supportUnderRoofPattern;
                    handler = new EventHandler(this.extruderUnderRoof_SelectedIndexChanged);
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    interfacePattern = this.supportAboveBottomPattern;
                    handler = new EventHandler(this.extruderAboveBottom_SelectedIndexChanged);
                    break;
                case SupportInterfaceBlock.Bottom:
                    interfacePattern = this.supportBottomPattern;
                    handler = new EventHandler(this.extruderBottom_SelectedIndexChanged);
                    break;
            }

            interfacePattern.SelectedIndexChanged -= handler;

            // Exactly one item should carry patternIndex. SingleOrDefault throws
            // InvalidOperationException when several items match, and the PatternName reads below
            // need a selected PresetsComboBoxItem.
            interfacePattern.SelectedItem = (from x in interfacePattern.Items.OfType<PresetsComboBoxItem>()
                                             where x.Value == patternIndex
                                             select x).SingleOrDefault();

            this.NozzleValueChanged?.Invoke(interfacePattern.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (interfacePattern.SelectedItem as PresetsComboBoxItem).PatternName });

            if (isMultiNozzleType)
            {
                this.NozzleValueChanged?.Invoke(interfacePattern.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (interfacePattern.SelectedItem as PresetsComboBoxItem).PatternName });
            }

            interfacePattern.SelectedIndexChanged += handler;
        }

        /// <summary>
        /// Only the Roof and Bottom blocks have offset boxes. For UnderRoof or AboveBottom,
        /// interfaceOffset stays null and the guard below makes the call do nothing. The handler is
        /// the same one the block's line width box uses.
        /// </summary>
        public void SetSupportInterfaceOffset(SupportInterfaceBlock blockType, float[] offset, int nozzleIndex)
        {
            MyTextBox interfaceOffset = null;
            EventHandler handler = null;

            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    interfaceOffset = this.supportRoofOffset;
                    handler = new EventHandler(this.extruderRoof_ValueChanged);
                    break;
                case SupportInterfaceBlock.Bottom:
                    interfaceOffset = this.supportBottomOffset;
                    handler = new EventHandler(this.extruderBottom_ValueChanged);
                    break;
            }

            if (interfaceOffset != null)
            {
                interfaceOffset.ValueChanged -= handler;
                // The box shows offset[nozzleIndex], while the events take indexes 0 and 1
                // directly, following the same rule as SetSupportInterfaceLineWidth.
                interfaceOffset.Value = (decimal)offset[nozzleIndex];

                this.NozzleValueChanged?.Invoke(interfaceOffset.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = offset[0] });

                if (isMultiNozzleType)
                {
                    this.NozzleValueChanged?.Invoke(interfaceOffset.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = offset[1] });
                }

                interfaceOffset.ValueChanged += handler;
            }
        }

        /// <summary>
        /// Follows the offset setter: only Roof and Bottom have a density box, so other blocks
        /// return without any change or event.
        /// </summary>
        public void SetSupportInterfaceDensity(SupportInterfaceBlock blockType, float[] density, int nozzleIndex)
        {
            MyTextBox interfaceDensity = null;
            EventHandler handler = null;

            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    interfaceDensity = this.supportRoofDensity;
                    handler = new EventHandler(this.extruderRoof_ValueChanged);
                    break;
                case SupportInterfaceBlock.Bottom:
                    interfaceDensity = this.supportBottomDensity;
                    handler = new EventHandler(this.extruderBottom_ValueChanged);
                    break;
            }

            if (interfaceDensity != null)
            {
                interfaceDensity.ValueChanged -= handler;
                // The box shows density[nozzleIndex]. The events report density[0], and density[1]
                // on multi-nozzle printers, so a multi-nozzle call needs two entries.
                interfaceDensity.Value = (decimal)density[nozzleIndex];

                this.NozzleValueChanged?.Invoke(interfaceDensity.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = density[0] });

                if (isMultiNozzleType)
                {
                    this.NozzleValueChanged?.Invoke(interfaceDensity.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = density[1] });
                }

                interfaceDensity.ValueChanged += handler;
            }
        }

        /// <summary>
        /// Fills the tab from a tree node whose Tag must be an IMeshSurface. The order is: support
        /// flag, then each block's nozzle selector followed by that nozzle's extruder parameters,
        /// then enable checkboxes and heights from the mesh overrides, and last the roof and bottom
        /// state updates. No NozzleValueChanged or LocalValueChanged events are raised during the
        /// load.
        /// </summary>
        public void LoadParams(TreeListViewNode node)
        {
            // Drawing stays suspended until the matching ResumeDrawing call at the end, so the
            // many control updates below do not repaint one at a time.
            ControlHelper.SuspendDrawing(this);

            object val = null;
            // The mesh override entries are looked up by the controls' Tag strings plus the fixed
            // "support_enable" key. A null Value stands for no single value.
            var meshDict = (node.Tag as IMeshSurface).MeshesVelraNixOverrides;

            // Only a top-level node (Level 0) counts as the root level.
            this.isRootNodeLevel = (node.Level == 0) ? true : false;
            // Stays true unless the override holds a value, which must then be a boxed bool.
            this.isSupportEnabled = true; // default value

            // Get Support Enable Flag
            if (meshDict["support_enable"].Value != null)
            {
                this.isSupportEnabled = (bool)meshDict["support_enable"].Value;
            }

            // Support Interface Extruder Nozzle Selectors and Parameters
            // Support Interface Roof Extruder Nozzle Selector
            supportRoofExtruderNozzle.ValueChanged -= new EventHandler(global_NSValueChanged);

            // The nozzle choice comes from the global dictionary, not the mesh overrides. The
            // stored object must be a boxed int, because unboxing requires the exact type before
            // the enum conversion.
            val = this.globalDict[(string)supportRoofExtruderNozzle.Tag].Value;
            supportRoofExtruderNozzle.State = (NozzleSelectorState)(int)val;

            supportRoofExtruderNozzle.ValueChanged += new EventHandler(global_NSValueChanged);

            // hide nozzle selector if the printer doesn't have dual extruders
            if (!this.isMultiNozzleType)
            {
                // Only hides the selector. Nothing in this method sets Visible back to true.
                supportRoofExtruderNozzle.Visible = false;
            }

            // Support Interface Roof Extruder Params
            this.LoadInterfaceRoofParams(this.extrudersDict[(int)supportRoofExtruderNozzle.State]);

            // Support Interface UnderRoof Extruder Nozzle Selector
            supportUnderRoofExtruderNozzle.ValueChanged -= new EventHandler(global_NSValueChanged);

            val = this.globalDict[(string)supportUnderRoofExtruderNozzle.Tag].Value;
            supportUnderRoofExtruderNozzle.State = (NozzleSelectorState)(int)val;

            supportUnderRoofExtruderNozzle.ValueChanged += new EventHandler(global_NSValueChanged);

            // hide nozzle selector if the printer doesn't have dual extruders
            if (!this.isMultiNozzleType)
            {
                supportUnderRoofExtruderNozzle.Visible = false;
            }

            // Support Interface UnderRoof Extruder Params
            this.LoadInterfaceUnderRoofParams(this.extrudersDict[(int)supportUnderRoofExtruderNozzle.State]);

            // Support Interface AboveBottom Extruder Nozzle Selector
            supportAboveBottomExtruderNozzle.ValueChanged -= new EventHandler(global_NSValueChanged);

            val = this.globalDict[(string)supportAboveBottomExtruderNozzle.Tag].Value;
            supportAboveBottomExtruderNozzle.State = (NozzleSelectorState)(int)val;

            supportAboveBottomExtruderNozzle.ValueChanged += new EventHandler(global_NSValueChanged);

            // hide nozzle selector if the printer doesn't have dual extruders
            if (!this.isMultiNozzleType)
            {
                supportAboveBottomExtruderNozzle.Visible = false;
            }

            // Support Interface AboveBottom Extruder Params
            LoadInterfaceAboveBottomParams(this.extrudersDict[(int)supportAboveBottomExtruderNozzle.State]);

            // Support Interface Bottom Extruder Nozzle Selector
            supportBottomExtruderNozzle.ValueChanged -= new EventHandler(global_NSValueChanged);

            val = this.globalDict[(string)supportBottomExtruderNozzle.Tag].Value;
            supportBottomExtruderNozzle.State = (NozzleSelectorState)(int)val;

            supportBottomExtruderNozzle.ValueChanged += new EventHandler(global_NSValueChanged);

            // hide nozzle selector if the printer doesn't have dual extruders
            if (!this.isMultiNozzleType)
            {
                supportBottomExtruderNozzle.Visible = false;
            }

            // Support Interface Bottom Extruder Params
            LoadInterfaceBottomParams(this.extrudersDict[(int)supportBottomExtruderNozzle.State]);


            // Support Interface Roof Parameters
            // Support Interface Roof Enable
            supportRoofEnable.CheckedChanged -= new EventHandler(supportRoofEnable_CheckedChanged);

            // A null override turns on mixed mode and leaves Checked as it was. Only a non-null
            // value, which must be a boxed bool, changes the checkbox.
            val = meshDict[(string)supportRoofEnable.Tag].Value;
            supportRoofEnable.IsMixedMode = (val == null) ? true : false;

            if (val != null)
            {
                supportRoofEnable.Checked = (bool)val;
            }

            supportRoofEnable.CheckedChanged += new EventHandler(supportRoofEnable_CheckedChanged);



            // Support Interface UnderRoof Enable
            supportUnderRoofEnable.CheckedChanged -= new EventHandler(supportUnderRoofEnable_CheckedChanged);

            val = meshDict[(string)supportUnderRoofEnable.Tag].Value;
            supportUnderRoofEnable.IsMixedMode = (val == null) ? true : false;

            if (val != null)
            {
                supportUnderRoofEnable.Checked = (bool)val;
            }

            supportUnderRoofEnable.CheckedChanged += new EventHandler(supportUnderRoofEnable_CheckedChanged);


            // Support Interface AboveBottom Enable
            supportAboveBottomEnable.CheckedChanged -= new EventHandler(supportAboveBottomEnable_CheckedChanged);

            val = meshDict[(string)supportAboveBottomEnable.Tag].Value;
            supportAboveBottomEnable.IsMixedMode = (val == null) ? true : false;

            if (val != null)
            {
                supportAboveBottomEnable.Checked = (bool)val;
            }

            supportAboveBottomEnable.CheckedChanged += new EventHandler(supportAboveBottomEnable_CheckedChanged);


            // Support Interface Bottom Enable
            supportBottomEnable.CheckedChanged -= new EventHandler(supportBottomEnable_CheckedChanged);

            val = meshDict[(string)supportBottomEnable.Tag].Value;
            supportBottomEnable.IsMixedMode = (val == null) ? true : false;

            if (val != null)
            {
                supportBottomEnable.Checked = (bool)val;
            }

            supportBottomEnable.CheckedChanged += new EventHandler(supportBottomEnable_CheckedChanged);


            // Support Interface Roof Height
            supportRoofHeight.ValueChanged -= new EventHandler(local_ValueChanged);

            // Heights are stored as boxed floats. The double cast unboxes to float first and then
            // converts to decimal, because unboxing straight to decimal would throw
            // InvalidCastException.
            val = meshDict[(string)supportRoofHeight.Tag].Value;
            supportRoofHeight.IsMixedMode = (val == null) ? true : false;

            if (val != null)
            { 
                supportRoofHeight.Value = (decimal)(float)val;
            }

            supportRoofHeight.ValueChanged += new EventHandler(local_ValueChanged);


            // Support Interface UnderRoof Height
            supportUnderRoofHeight.ValueChanged -= new EventHandler(local_ValueChanged);

            val = meshDict[(string)supportUnderRoofHeight.Tag].Value;
            supportUnderRoofHeight.IsMixedMode = (val == null) ? true : false;

            if (val != null)
            {
                supportUnderRoofHeight.Value = (decimal)(float)val;
            }

            supportUnderRoofHeight.ValueChanged += new EventHandler(local_ValueChanged);


            // Support Interface AboveBottom Height
            supportAboveBottomHeight.ValueChanged -= new EventHandler(local_ValueChanged);

            val = meshDict[(string)supportAboveBottomHeight.Tag].Value;
            supportAboveBottomHeight.IsMixedMode = (val == null) ? true : false;         

            if (val != null)
            {
                supportAboveBottomHeight.Value = (decimal)(float)val;
            }

            supportAboveBottomHeight.ValueChanged += new EventHandler(local_ValueChanged);


            // Support Interface Bottom Height
            supportBottomHeight.ValueChanged -= new EventHandler(local_ValueChanged);

            val = meshDict[(string)supportBottomHeight.Tag].Value;
            supportBottomHeight.IsMixedMode = (val == null) ? true : false;

            if (val != null)
            {
                supportBottomHeight.Value = (decimal)(float)val; 
            }

            supportBottomHeight.ValueChanged += new EventHandler(local_ValueChanged);


            // These run after every checkbox is loaded and its handler re-attached, so they see
            // the final roof and bottom enable states.
            ChangeSupportRoofEnableState();
            ChangeSupportBottomEnableState();

            // Pairs with the SuspendDrawing call at the top and lets the control repaint once with
            // all values in place.
            ControlHelper.ResumeDrawing(this);
        }

        /// <summary>
        /// Loads the roof density, offset, line width, wall count and pattern from one extruder's
        /// dictionary, keyed by each control's Tag. Unlike the Set* methods, it raises no events,
        /// so loading never reads as a user edit.
        /// </summary>
        public void LoadInterfaceRoofParams(Dictionary<string, PresetsValueItem> extruder)
        {
            object val = null;

            // Support Interface Roof Density
            supportRoofDensity.ValueChanged -= new System.EventHandler(this.extruderRoof_ValueChanged);

            // The density must be stored as a boxed float; it is unboxed before the decimal
            // conversion.
            val = extruder[(string)supportRoofDensity.Tag].Value;
            supportRoofDensity.Value = (decimal)(float)val;

            supportRoofDensity.ValueChanged += new System.EventHandler(this.extruderRoof_ValueChanged);


            // Support Interface Roof Offset
            supportRoofOffset.ValueChanged -= new System.EventHandler(this.extruderRoof_ValueChanged);

            val = extruder[(string)supportRoofOffset.Tag].Value;
            supportRoofOffset.Value = (decimal)(float)val;

            supportRoofOffset.ValueChanged += new System.EventHandler(this.extruderRoof_ValueChanged);


            // Support Interface Roof LineWidth
            supportRoofLineWidth.ValueChanged -= new System.EventHandler(this.extruderRoof_ValueChanged);

            val = extruder[(string)supportRoofLineWidth.Tag].Value;
            supportRoofLineWidth.Value = (decimal)(float)val;

            supportRoofLineWidth.ValueChanged += new System.EventHandler(this.extruderRoof_ValueChanged);


            // Support Interface Roof WallCount
            supportRoofWallCount.ValueChanged -= new System.EventHandler(this.extruderRoof_IntValueChanged);

            // The wall count may be stored as an int or a float. A float is truncated toward zero
            // (2.7 becomes 2) and written back to the caller's dictionary as an int item, so later
            // reads take the Int32 branch. Any other boxed type throws InvalidCastException.
            val = extruder[(string)supportRoofWallCount.Tag].Value;
            int invalue = 0;

            if (val is Int32)
            {
                invalue = (int)val;
            }
            else
            {
                invalue = (int)((float)val);
                extruder[(string)supportRoofWallCount.Tag] = new PresetsValueItem(invalue);
            }

            supportRoofWallCount.Value = invalue;

            supportRoofWallCount.ValueChanged += new System.EventHandler(this.extruderRoof_IntValueChanged);


            // Support Interface Roof Pattern
            supportRoofPattern.SelectedIndexChanged -= new System.EventHandler(this.extruderRoof_SelectedIndexChanged);

            // Matches by PatternName. FirstOrDefault takes the first of any duplicate names, and
            // when no name matches, the current selection is left unchanged.
            var item1 = (from x in this.supportRoofPattern.Items.OfType<PresetsComboBoxItem>()
                         where x.PatternName == (string)extruder[(string)supportRoofPattern.Tag].Value
                         select x).FirstOrDefault();

            if (item1 != null)
            {
                this.supportRoofPattern.SelectedItem = item1;
            }

            supportRoofPattern.SelectedIndexChanged += new System.EventHandler(this.extruderRoof_SelectedIndexChanged);          
        }

        /// <summary>
        /// The under-roof block has no density or offset boxes, so only line width, wall count and
        /// pattern load here, each with its handler detached during the write.
        /// </summary>
        public void LoadInterfaceUnderRoofParams(Dictionary<string, PresetsValueItem> extruder)
        {
            object val = null;

            // Support Interface UnderRoof LineWidth
            supportUnderRoofLineWidth.ValueChanged -= new EventHandler(extruderUnderRoof_ValueChanged);

            val = extruder[(string)supportUnderRoofLineWidth.Tag].Value;
            supportUnderRoofLineWidth.Value = (decimal)(float)val;

            supportUnderRoofLineWidth.ValueChanged += new EventHandler(extruderUnderRoof_ValueChanged);


            // Support Interface UnderRoof WallCount
            supportUnderRoofWallCount.ValueChanged -= new EventHandler(extruderUnderRoof_IntValueChanged);

            // Same int-or-float handling as the roof wall count: a float is truncated and stored
            // back into the extruder dictionary as an int.
            val = extruder[(string)supportUnderRoofWallCount.Tag].Value;
            int invalue = 0;

            if (val is Int32)
            {
                invalue = (int)val;
            }
            else
            {
                invalue = (int)((float)val);
                extruder[(string)supportUnderRoofWallCount.Tag] = new PresetsValueItem(invalue);
            }

            supportUnderRoofWallCount.Value = invalue;

            supportUnderRoofWallCount.ValueChanged += new EventHandler(extruderUnderRoof_IntValueChanged);


            // Support Interface UnderRoof Pattern
            supportUnderRoofPattern.SelectedIndexChanged -= new EventHandler(extruderUnderRoof_SelectedIndexChanged);

            // A stored pattern name with no matching item leaves the combo box on its previous
            // selection.
            var item2 = (from x in this.supportUnderRoofPattern.Items.OfType<PresetsComboBoxItem>()
                         where x.PatternName == (string)extruder[(string)supportUnderRoofPattern.Tag].Value
                         select x).FirstOrDefault();

            if (item2 != null)
            {
                this.supportUnderRoofPattern.SelectedItem = item2;
            }

            supportUnderRoofPattern.SelectedIndexChanged += new EventHandler(extruderUnderRoof_SelectedIndexChanged);
        }

        /// <summary>
        /// Mirrors the under-roof loader for the above-bottom block: line width, wall count and
        /// pattern only.
        /// </summary>
        public void LoadInterfaceAboveBottomParams(Dictionary<string, PresetsValueItem> extruder)
        {
            object val = null;

            // Support Interface AboveBottom LineWidth
            supportAboveBottomLineWidth.ValueChanged -= new EventHandler(extruderAboveBottom_ValueChanged);

            val = extruder[(string)supportAboveBottomLineWidth.Tag].Value;
            supportAboveBottomLineWidth.Value = (decimal)(float)val;

            supportAboveBottomLineWidth.ValueChanged += new EventHandler(extruderAboveBottom_ValueChanged);


            // Support Interface AboveBottom WallCount
            supportAboveBottomWallCount.ValueChanged -= new EventHandler(extruderAboveBottom_IntValueChanged);

            // A float wall count is truncated toward zero and written back into the dictionary as
            // an int.
            val = extruder[(string)supportAboveBottomWallCount.Tag].Value;
            int invalue = 0;

            if (val is Int32)
            {
                invalue = (int)val;
            }
            else
            {
                invalue = (int)((float)val);
                extruder[(string)supportAboveBottomWallCount.Tag] = new PresetsValueItem(invalue);
            }

            supportAboveBottomWallCount.Value = invalue;

            supportAboveBottomWallCount.ValueChanged += new EventHandler(extruderAboveBottom_IntValueChanged);


            // Support Interface AboveBottom Pattern
            supportAboveBottomPattern.SelectedIndexChanged -= new EventHandler(extruderAboveBottom_SelectedIndexChanged);

            var item3 = (from x in this.supportAboveBottomPattern.Items.OfType<PresetsComboBoxItem>()
                         where x.PatternName == (string)extruder[(string)supportAboveBottomPattern.Tag].Value
                         select x).FirstOrDefault();

            if (item3 != null)
            {
                this.supportAboveBottomPattern.SelectedItem = item3;
            }

            supportAboveBottomPattern.SelectedIndexChanged += new EventHandler(extruderAboveBottom_SelectedIndexChanged);
        }

        /// <summary>
        /// Mirrors the roof loader for the bottom block, including density and offset, and uses the
        /// extruder dictionary that LoadParams picks from the bottom nozzle selector.
        /// </summary>
        public void LoadInterfaceBottomParams(Dictionary<string, PresetsValueItem> extruder)
        {
            object val = null;

            // Support Interface Bottom Density
            supportBottomDensity.ValueChanged -= new EventHandler(extruderBottom_ValueChanged);

            val = extruder[(string)supportBottomDensity.Tag].Value;
            supportBottomDensity.Value = (decimal)(float)val;

            supportBottomDensity.ValueChanged += new EventHandler(extruderBottom_ValueChanged);


            // Support Interface Bottom Offset
            supportBottomOffset.ValueChanged -= new EventHandler(this.extruderBottom_ValueChanged);

            val = extruder[(string)supportBottomOffset.Tag].Value;
            supportBottomOffset.Value = (decimal)(float)val;

            supportBottomOffset.ValueChanged += new EventHandler(this.extruderBottom_ValueChanged);


            // Support Interface Bottom LineWidth
            supportBottomLineWidth.ValueChanged -= new EventHandler(extruderBottom_ValueChanged);

            val = extruder[(string)supportBottomLineWidth.Tag].Value;
            supportBottomLineWidth.Value = (decimal)(float)val;

            supportBottomLineWidth.ValueChanged += new EventHandler(extruderBottom_ValueChanged);


            // Support Interface Bottom WallCount
            supportBottomWallCount.ValueChanged -= new EventHandler(extruderBottom_IntValueChanged);

            // Same int-or-float handling as the other wall counts, so the entry ends up stored as
            // an int.
            val = extruder[(string)supportBottomWallCount.Tag].Value;
            int invalue = 0;

            if (val is Int32)
            {
                invalue = (int)val;
            }
            else
            {
                invalue = (int)((float)val);
                extruder[(string)supportBottomWallCount.Tag] = new PresetsValueItem(invalue);
            }

            supportBottomWallCount.Value = invalue;

            supportBottomWallCount.ValueChanged += new EventHandler(extruderBottom_IntValueChanged);


            // Support Interface Bottom Pattern
            supportBottomPattern.SelectedIndexChanged -= new EventHandler(extruderBottom_SelectedIndexChanged);

            // Selects the first item whose PatternName matches the stored string; with no match,
            // the selection stays as it was.
            var item4 = (from x in this.supportBottomPattern.Items.OfType<PresetsComboBoxItem>()
                         where x.PatternName == (string)extruder[(string)supportBottomPattern.Tag].Value
                         select x).FirstOrDefault();

            if (item4 != null)
            {
                this.supportBottomPattern.SelectedItem = item4;
            }

            supportBottomPattern.SelectedIndexChanged += new EventHandler(extruderBottom_SelectedIndexChanged);
        }

        /// <summary>
        /// Raises ResetToUserSupport with this tab as the sender and empty arguments; listeners do
        /// the reset.
        /// </summary>
        public void ResetToUserSupportType()
        {
            ResetToUserSupport?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Marks the roof offset box as in error only while roof interface is enabled. Nothing here
        /// clears ErrorState.
        /// </summary>
        public void SetSupportRoofOffsetError()
        {
            if (supportRoofEnable.Checked)
            {
                supportRoofOffset.ErrorState = true;
            }
        }

        /// <summary>
        /// Marks the bottom offset box as in error only while bottom interface is enabled. Clearing
        /// the flag is left to other code.
        /// </summary>
        public void SetSupportBottomOffsetError()
        {
            if (supportBottomEnable.Checked)
            {
                supportBottomOffset.ErrorState = true;
            }
        }
    }
}
