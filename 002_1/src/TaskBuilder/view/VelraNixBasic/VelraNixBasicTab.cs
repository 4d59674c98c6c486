/*
 * Turns a few user choices into a full set of slicing settings: the layer-height slider, the
 * draft/strength selector, the support check box and the support type. LoadParams fills these
 * controls from a tree node's overrides and from the shared common dictionary while their change
 * handlers are detached, then runs CalculateParams once. Later user changes reach the same
 * calculation through the handlers. The calculation derives line widths from the layer height and
 * the nozzle sizes, raises settings through the Local, Global, Common, NozzleIndex and NozzleValue
 * events for subscribers to store, and writes some values straight into the override dictionaries
 * of the model, shape and subsurface nodes. QualityIndexChanged and DensityChanged report the
 * slider and selector positions after each user-driven recalculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;
using LidorSystems.IntegralUI.Lists;

namespace TaskBuilder.view.VelraNixBasic
{
    /// <summary>
    /// A user control that holds the tree, the nozzle array and the common dictionary given to its
    /// constructor as shared state. Every recalculation reads the current slider value, selector
    /// state, check box and combo selection, so the controls themselves are the input. When the
    /// multi-nozzle flag is true, nozzlesDict must have an entry at index 1, because every formula
    /// reads it then.
    /// </summary>
    public class VelraNixBasicTab : UserControl
    {
        /// <summary>
        /// The recalculation methods read this tree by position: node 0 is taken as the model and
        /// its child nodes as shapes, each carrying an IMeshSurface in Tag.
        /// </summary>
        private TreeListView tree;

        /// <summary>
        /// Nozzle type per nozzle slot. Each entry's integer value divided by 100 gives the nozzle
        /// size used in every formula, so a value of 40 gives 0.4. Index 1 is read only when
        /// isMultiNozzleType is true.
        /// </summary>
        private NozzleType[] nozzlesDict;
        /// <summary>
        /// Shared settings keyed by string. LoadParams reads the stored support type from it under
        /// the support combo box's Tag key.
        /// </summary>
        private Dictionary<string, PresetsValueItem> commonDict;
        /// <summary>
        /// Chooses between one and two nozzles. It decides which support types the combo box offers
        /// and whether nozzle 1 gets its own size. It also decides whether each per-nozzle value is
        /// raised a second time for nozzle index 1.
        /// </summary>
        private bool isMultiNozzleType = false;
        /// <summary>
        /// Read only for the BaseN1 and BaseN2 support types, where it widens the support XY
        /// distance from one line width to 1.5 line widths.
        /// </summary>
        private bool isSeries2 = false;

        /// <summary>
        /// Each of these three events passes a setting key as the sender and the new value as the
        /// argument. The control does not store these values itself; that is left to subscribers.
        /// </summary>
        public event EventHandler<object> LocalValueChanged;
        public event EventHandler<object> CommonValueChanged;
        public event EventHandler<object> GlobalValueChanged;

        /// <summary>
        /// Passes the key of an extruder-number setting and a nozzle index as an int, either 0 or 1
        /// from the support type switch or a NozzleSelectorState cast to int.
        /// </summary>
        public event EventHandler<object> NozzleIndexChanged;
        /// <summary>
        /// Passes a key and a NozzleValueChangedEventArgs that carries the target nozzle index and
        /// the value. Most callers raise it once for nozzle 0 and again for nozzle 1 when two
        /// nozzles are configured.
        /// </summary>
        public event EventHandler<NozzleValueChangedEventArgs> NozzleValueChanged;

        /// <summary>
        /// Raised with the slider position only after a user change has been recalculated. It is
        /// not raised when LoadParams or SetAutoPresetDisabledArea move the slider, because the
        /// handler is detached then.
        /// </summary>
        public event EventHandler<int> QualityIndexChanged;
        /// <summary>
        /// Raised with the selector state as an int, the same number LoadParams later casts back to
        /// DraftStrengthSelectorState.
        /// </summary>
        public event EventHandler<int> DensityChanged;

        /// <summary>
        /// Переводим фразы элементов данного закладки на соответствующий языковой вариант
        /// </summary>
        public void translate()
        {
            // Качество печати
            qualityLabel.Text = Trans.T("L_VELRANIX_TASK_QUALITY");
            qualityCaptionLabel.Text = Trans.T("L_VELRANIX_TASK_QUALITY_CAPTION");
            // Подложка (кнопка плюсик)
            supportEnable.Text = Trans.T("CHBX_VELRANIX_SUPPORT_ENABLE");
            supportTypeSelectionLabel.Text = Trans.T("L_VELRANIX_SUPPORT_TYPE_SELECTION");

            // resolutionLabel, strengthLabel and supportLabel are drawn by label_Paint, which
            // reads Text on every paint, so their new text appears on the next repaint.
            resolutionLabel.Text = Trans.T("L_VELRANIX_BASIC_RESOLUTION_INFO");
            strengthLabel.Text = Trans.T("L_VELRANIX_BASIC_STRENGTH_INFO");

            supportLabel.Text = Trans.T("L_VELRANIX_BASIC_SUPPORT_INFO");
            simpleLabel.Text = Trans.T("L_VELRANIX_BASIC_SIMPLE");
            simpleNozzle2Label.Text = Trans.T("L_VELRANIX_BASIC_SIMPLE_N2");
            solubleLabel.Text = Trans.T("L_VELRANIX_BASIC_SOLUBLE");
            optimumLabel.Text = Trans.T("L_VELRANIX_BASIC_OPTIMUM");
        }

        /// <summary>
        /// nozzlesType is the multi-nozzle flag and series2 only affects the support XY distance.
        /// The nozzle array and the common dictionary are kept by reference, not copied, so later
        /// changes to their contents are seen by UpdateNozzle and LoadParams.
        /// </summary>
        public VelraNixBasicTab(TreeListView tree, bool nozzlesType, bool series2, NozzleType[] nozzles,
            Dictionary<string, PresetsValueItem> common)
        {
            // InitializeComponent must run first, because translate writes to the labels it
            // creates.
            InitializeComponent();
            translate();
            this.tree = tree;
            isMultiNozzleType = nozzlesType;
            isSeries2 = series2;
            nozzlesDict = nozzles;
            commonDict = common;
            // The item list is rebuilt here. With two nozzles every entry of SupportTypeList is
            // offered. With one nozzle only the entry under key 0 is offered, so no other type can
            // be chosen.
            supportTypeSelection.Items.Clear();
            if (isMultiNozzleType)
            {
                foreach (var i in SlicingUtils.SupportTypeList)
                {
                    supportTypeSelection.Items.Add(i.Value);
                }
            }
            else
            {
                supportTypeSelection.Items.Add(SlicingUtils.SupportTypeList[0]);
            }
        }

        /// <summary>
        /// Expects node.Tag to hold an IMeshSurface, whose overrides supply the support on/off
        /// flag. qualityIndex is the slider position and density is the selector state as an int,
        /// both in the form raised earlier by QualityIndexChanged and DensityChanged. All settings
        /// are recalculated once at the end, whatever changed.
        /// </summary>
        public void LoadParams(TreeListViewNode node, int qualityIndex, int density)
        {
            // Drawing stays suspended for the whole load and is resumed at the end, so the
            // controls do not repaint after each step.
            ControlHelper.SuspendDrawing(this);
            object value = null;
            Dictionary<string, PresetsValueItem> meshParams = null;
            // Only the support check box is read from the node's own overrides. The support type
            // comes from commonDict instead.
            meshParams = (node.Tag as IMeshSurface).MeshesVelraNixOverrides;

            // Устанавливаем ползунок качества печати
            qualityBar.ValueChanged -= qualityBar_ValueChanged;
            // Both slider handlers are detached while Value is set, so loading neither runs
            // CalculateParams nor raises QualityIndexChanged. CalculateParams runs once at the end
            // instead.
            qualityBar.BeforeValueChanged -= qualityBar_BeforeValueChanged;
            qualityBar.Value = qualityIndex;
            qualityBar.BeforeValueChanged += qualityBar_BeforeValueChanged;
            qualityBar.ValueChanged += qualityBar_ValueChanged;

            // The label index counts back from the end of LayerHeightByIndex. With an array of
            // length 9, slider value 4 shows element 4 and value 3 shows element 5.
            currentQualityLabel.Text = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)qualityBar.Value - 1];

            // Устанавливаем качество (прочность или прототип)
            draftStrengthSelector.SelectorChanged -= draftStrengthSelector_SelectorChanged;
            // The int is cast straight to the enum. The handler is detached, so DensityChanged is
            // not raised and nothing is recalculated here.
            draftStrengthSelector.Selected = (DraftStrengthSelectorState)density;
            draftStrengthSelector.SelectorChanged += draftStrengthSelector_SelectorChanged;

            // Устанавливаем выпадающий список типов поддержки
            PresetsComboBoxItem selectedSupport = (supportTypeSelection.Items.OfType<PresetsComboBoxItem>().Where(x =>
                x.Value == (int)commonDict[supportTypeSelection.Tag.ToString()].Value)).SingleOrDefault();

            // The query looks for the combo item whose Value equals the int stored in commonDict
            // under the combo's Tag key. SingleOrDefault gives null when no item matches, for
            // example when the one-nozzle list lacks the stored type.
            if (selectedSupport != null)
            {
                // The handler is detached, so the support values are not computed at this point.
                // CalculateParams below does that if support is enabled.
                supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                supportTypeSelection.SelectedItem = selectedSupport;
                supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
            }
            else
            {
                // Unlike the matched case, the handler stays attached here. If this assignment
                // raises SelectedIndexChanged, the two support groups are raised before
                // CalculateParams runs.
                supportTypeSelection.SelectedItem = SlicingUtils.SupportTypeList[0];
            }

            // Устанавливаем кнопку добавить подложку
            supportEnable.CheckedChanged -= supportEnable_CheckedChanged;
            // The override stored under supportEnable's Tag key must hold a boxed bool, because
            // the value is unboxed directly.
            value = meshParams[supportEnable.Tag.ToString()].Value;
            supportEnable.Checked = (bool)value;
            supportEnable.CheckedChanged += supportEnable_CheckedChanged;

            // Включаем или отключаем группу элементов для управление видом подложки
            supportTypeSelectionLabel.Enabled = supportEnable.Checked;
            supportTypeSelection.Enabled = supportEnable.Checked;

            // The slider limits are applied before CalculateParams reads qualityBar.Value, so the
            // calculation sees the range for the current nozzles.
            SetAutoPresetDisabledArea();
            CalculateParams();
            ControlHelper.ResumeDrawing(this);
        }

        /// <summary>
        /// Reapplies the slider limits and recalculates all settings from nozzlesDict. Because that
        /// is the array reference stored by the constructor, any change made to its elements is
        /// picked up here.
        /// </summary>
        public void UpdateNozzle()
        {
            SetAutoPresetDisabledArea();
            CalculateParams();
        }

        /// <summary>
        /// Turning support off raises false for the four interface enable keys and for
        /// support_enable. Turning it on raises support_enable true and recomputes both support
        /// groups for the current slider position and selected type. A missing selection counts as
        /// SupportType.User, which skips the preset values and only sets the interface enable
        /// flags. The base and other settings are not recalculated here.
        /// </summary>
        private void supportEnable_CheckedChanged(object sender, EventArgs e)
        {
            ControlHelper.SuspendDrawing(this);
            supportTypeSelectionLabel.Enabled = supportEnable.Checked;
            supportTypeSelection.Enabled = supportEnable.Checked;
            if (!supportEnable.Checked)
            {
                LocalValueChanged?.Invoke("support_under_roof_enable", false);
                LocalValueChanged?.Invoke("support_roof_enable", false);
                LocalValueChanged?.Invoke("support_above_bottom_enable", false);
                LocalValueChanged?.Invoke("support_bottom_enable", false);
                LocalValueChanged?.Invoke("support_enable", false);
            }
            else
            {
                // support_enable is raised first, before the preset and interface support values
                // that follow it.
                LocalValueChanged?.Invoke("support_enable", true);
                PresetsComboBoxItem cbi = supportTypeSelection.SelectedItem as PresetsComboBoxItem;
                int qualityIndex = (int)qualityBar.Value;
                SupportType selectedType = (SupportType)(cbi == null ? (int)SupportType.User : (int)cbi.Value);

                CalculateSupportParamsFromLayerHeight(qualityIndex, selectedType);
                CalculateISupportParamsFromLayerHeight(qualityIndex, selectedType);
            }
            ControlHelper.ResumeDrawing(this);
        }

        /// <summary>
        /// Recomputes only the two support groups, not the base or other settings, and does so
        /// whether or not the support box is checked.
        /// </summary>
        private void supportTypeSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetsComboBoxItem cbi = supportTypeSelection.SelectedItem as PresetsComboBoxItem;
            int qualityIndex = (int)qualityBar.Value;
            SupportType selectedType = (SupportType)(cbi == null ? (int)SupportType.User : (int)cbi.Value);

            CalculateSupportParamsFromLayerHeight(qualityIndex, selectedType);
            CalculateISupportParamsFromLayerHeight(qualityIndex, selectedType);
        }

        /// <summary>
        /// Raises the main support settings for a preset support type at the given layer height. A
        /// type with the User bit set raises nothing. The type picks the support nozzle, its wall
        /// count and the roof angle. Line widths use the same layer-height formula as the other
        /// methods. The type then chooses between two families of Z distance, offset and XY
        /// distance.
        /// </summary>
        private void SupportInitBySupportPresetType(float layerHeight, SupportType supportType)
        {
            // Flag test: the body runs only when the User bit is absent from supportType.
            if ((supportType & SupportType.User) != SupportType.User)
            {
                int roofAngle = 0;
                int supportNozzle = 0;
                int wallCount = 0;

                // support_structure is raised for every preset type, before the type switch, from
                // the list entry at the base structure index.
                GlobalValueChanged?.Invoke("support_structure", SlicingUtils.SupportStructuresList[Convert.ToInt32(Utils.BaseSupportStructure)].PatternName);
                // A type outside these four keeps roof angle 0, nozzle 0 and wall count 0. BaseN1
                // and BaseN2 take their angle from the one-nozzle table, Soluble and Optimal from
                // the two-nozzle table. Only the first angle of either table is used.
                switch (supportType)
                {
                    case SupportType.BaseN1:
                        roofAngle = Utils.BaseSupportInterfaceInfillAnglesOneNozzle[0];
                        supportNozzle = 0;
                        wallCount = 0;
                        break;
                    case SupportType.BaseN2:
                        roofAngle = Utils.BaseSupportInterfaceInfillAnglesOneNozzle[0];
                        supportNozzle = 1;
                        wallCount = 0;
                        break;
                    case SupportType.Soluble:
                        roofAngle = Utils.BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                        supportNozzle = 1;
                        wallCount = 1;
                        break;
                    case SupportType.Optimal:
                        roofAngle = Utils.BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                        supportNozzle = 0;
                        wallCount = 0;
                        break;
                }

                // The wall count is raised only for the support nozzle, unlike most values below,
                // which go to both nozzles.
                NozzleIndexChanged?.Invoke("support_extruder_nr", supportNozzle);
                NozzleValueChanged?.Invoke("support_wall_count", new NozzleValueChangedEventArgs() { NozzleIndex = supportNozzle, Value = wallCount });

                float baseHeight = layerHeight;
                // The nozzle size is the enum's integer value over 100. With one nozzle, nozzle 1
                // reuses nozzle 0's size, so n1lw comes out equal to n0lw.
                float ns0 = (int)nozzlesDict[0] / 100f;
                float ns1 = ns0;
                if (isMultiNozzleType)
                {
                    ns1 = (int)nozzlesDict[1] / 100f;
                }


                // Line width as a quadratic in layer height h and nozzle size ns: 2.22·h²/ns −
                // 2.22·h + 1.66·ns, where the ns/ns factor is 1. For h = 0.2 and ns = 0.4 this is
                // 0.222 − 0.444 + 0.664 = 0.442, which Utils.Round then brings to the
                // Increment_0_01 step.
                float n0lw = 2.22f / ns0 * baseHeight * baseHeight - 2.22f * ns0 / ns0 * baseHeight + 1.66f * ns0;
                float n1lw = 2.22f / ns1 * baseHeight * baseHeight - 2.22f * ns1 / ns1 * baseHeight + 1.66f * ns1;
                n0lw = Utils.Round(n0lw, Utils.Increment_0_01);
                n1lw = Utils.Round(n1lw, Utils.Increment_0_01);


                // Высота штриха (поддержка)
                float n0th = 0;
                // Chooses the support thickness multiplier. The fast frequency applies when the
                // layer is thinner than 0.35 of the nozzle size and the type is not Soluble. For
                // ns = 0.4 the limit is 0.14, so h = 0.1 uses BaseFastInfillLayersFreq and h = 0.2
                // uses BaseInfillLayersFreq. Unlike the model settings, the draft/strength choice
                // plays no part here.
                if (((layerHeight < 0.35 * ns0) && (supportType != SupportType.Soluble)))
                {
                    n0th = Utils.BaseFastInfillLayersFreq;
                }
                else
                {
                    n0th = Utils.BaseInfillLayersFreq;
                }
                float n1th = 0;
                if (((layerHeight < 0.35 * ns1) && (supportType != SupportType.Soluble)))
                {
                    n1th = Utils.BaseFastInfillLayersFreq;
                }
                else
                {
                    n1th = Utils.BaseInfillLayersFreq;
                }

                // The sparse support thickness is the layer height times that nozzle's multiplier.
                NozzleValueChanged?.Invoke("support_infill_sparse_thickness", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = baseHeight * n0th });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_infill_sparse_thickness", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = baseHeight * n1th });
                }

                // The support line width is set to the nozzle size itself, not to the computed
                // n0lw or n1lw.
                NozzleValueChanged?.Invoke("support_line_width", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = ns0 });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_line_width", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = ns1 });
                }

                NozzleValueChanged?.Invoke("support_infill_rate", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (float)Utils.BaseSupportInfillRate });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_infill_rate", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (float)Utils.BaseSupportInfillRate });
                }

                PresetsComboBoxItem supportPatternObj = SlicingUtils.SupportPatternsList[Utils.BaseSupportPattern];
                NozzleValueChanged?.Invoke("support_pattern", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = supportPatternObj.PatternName });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_pattern", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = supportPatternObj.PatternName });
                }

                LocalValueChanged?.Invoke("support_angle", Utils.BaseSupportAngle);

                // ns and lw follow the support nozzle chosen by the type switch, so BaseN2 and
                // Soluble use nozzle 1's size and width.
                float ns = supportNozzle == 0 ? ns0 : ns1;
                float lw = supportNozzle == 0 ? n0lw : n1lw;
                float supportZDistance = 0;
                float supportInfillOffset = 0;
                float supportInfillOffsetOne = 0;
                int supportOffsetsPriority = 0;
                float supportXYDistance = 0;
                // A type not listed here leaves every distance and offset at 0 and
                // supportOffsetsPriority at 0.
                switch (supportType)
                {
                    case SupportType.BaseN1:
                    case SupportType.BaseN2:
                        {
                            // Z distance for the plain types: 0.56·ns·lw − 0.075·ns + 0.1026. With
                            // ns = 0.4 and lw = 0.44 this gives 0.0986 − 0.03 + 0.1026 ≈ 0.171.
                            // Offsets are four line widths per nozzle. XY distance is one line
                            // width, or 1.5 on series 2, which is 0.66 for lw = 0.44.
                            supportZDistance = (float)(0.56 * ns * lw - 0.075 * ns + 0.1026);
                            supportInfillOffset = 4 * n0lw;
                            supportInfillOffsetOne = 4 * n1lw;
                            supportOffsetsPriority = SlicingUtils.SupportOffsetsPriorityList[0].Value;
                            if (isSeries2)
                            {
                                supportXYDistance = 1.5f * lw;
                            }
                            else
                            {
                                supportXYDistance = lw;
                            }
                            break;
                        }
                    // Soluble and Optimal use zero Z distance, offsets of two line widths per
                    // nozzle and an XY distance of half the support nozzle's line width, which is
                    // 0.22 for lw = 0.44.
                    case SupportType.Soluble:
                    case SupportType.Optimal:
                        {
                            supportZDistance = 0;
                            supportInfillOffset = 2 * n0lw;
                            supportInfillOffsetOne = 2 * n1lw;
                            supportOffsetsPriority = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                            supportXYDistance = lw / 2;
                            break;
                        }
                }

                // The same Z distance is raised under the general, top and bottom distance keys.
                GlobalValueChanged?.Invoke("support_z_distance", supportZDistance);
                GlobalValueChanged?.Invoke("support_top_distance", supportZDistance);
                GlobalValueChanged?.Invoke("support_bottom_distance", supportZDistance);

                // supportInfillOffset comes from n0lw and supportInfillOffsetOne from n1lw,
                // whichever nozzle prints the support.
                NozzleValueChanged?.Invoke("support_offset", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = supportInfillOffset });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_offset", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = supportInfillOffsetOne });
                }

                NozzleValueChanged?.Invoke("support_infill_inner_offset", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Utils.BaseSupportInfillInnerOffset });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_infill_inner_offset", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Utils.BaseSupportInfillInnerOffset });
                }

                LocalValueChanged?.Invoke("support_xy_distance", supportXYDistance);

                // supportOffsetsPriority holds the Value of entry 0 or entry 1 of
                // SupportOffsetsPriorityList. That number is then used as the index into the same
                // list to fetch the PatternName that is raised.
                PresetsComboBoxItem supportXYOverrideZ = SlicingUtils.SupportOffsetsPriorityList[supportOffsetsPriority];
                LocalValueChanged?.Invoke("support_xy_overrides_z", supportXYOverrideZ.PatternName);
                // The minimum support area scales with the support nozzle size: 4.5 × 0.4 = 1.8.
                LocalValueChanged?.Invoke("minimum_support_area", 4.5f * ns);

                // The single roof angle is wrapped in a one-element int array. The same angle is
                // used for the bottom angles below.
                NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Enumerable.Repeat<int>(roofAngle, 1).ToArray() });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Enumerable.Repeat<int>(roofAngle, 1).ToArray() });
                }

                NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Enumerable.Repeat<int>(roofAngle, 1).ToArray() });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Enumerable.Repeat<int>(roofAngle, 1).ToArray() });
                }

                PresetsComboBoxItem supportInitialLayerPattern = SlicingUtils.SupportInitialLayerPatternsList[Utils.BaseSupportInitialLayerPattern];
                NozzleValueChanged?.Invoke("support_initial_layer_pattern", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = supportInitialLayerPattern.PatternName });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_initial_layer_pattern", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = supportInitialLayerPattern.PatternName });
                }

                PresetsComboBoxItem supportInitialLayerLineDistance = SlicingUtils.SupportInitialLayerLineDistanceList[Utils.BaseSupportInitialLayerLineDistance];
                NozzleValueChanged?.Invoke("support_initial_layer_line_distance", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = supportInitialLayerLineDistance.PatternName });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_initial_layer_line_distance", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = supportInitialLayerLineDistance.PatternName });
                }

                // SingleOrDefault requires that at most one entry of SupportTypesList carries
                // Utils.BaseSupportType as its Value.
                PresetsComboBoxItem supportType0 = SlicingUtils.SupportTypesList.Values.Where(x => x.Value == Utils.BaseSupportType).SingleOrDefault();
                GlobalValueChanged?.Invoke("support_type", supportType0.PatternName);
                // The selected type is raised under the combo's Tag, the same key LoadParams reads
                // from commonDict. Every caller maps a missing selection to User, which skips this
                // body, so an item is selected whenever this line runs.
                CommonValueChanged?.Invoke(supportTypeSelection.Tag, (supportTypeSelection.SelectedItem as PresetsComboBoxItem).Value);
            }
        }

        /// <summary>
        /// Computes the base print settings for a slider position and the draft flag. Model-wide
        /// values are raised as Global or Local events. Per-nozzle infill thickness, overlap and
        /// line widths are written straight into the override dictionaries: first each subsurface,
        /// then each shape, then the model node, whose case is chosen from the nozzle indices of
        /// all its shapes.
        /// </summary>
        private void CalculateParamsFromLayerHeight(int layerIndex, bool isDraft)
        {
            // Same reversed lookup as the quality label: the slider value counts back from the end
            // of FloatLayerHeightByIndex.
            float baseHeight = SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1];
            float ns0=(int)nozzlesDict[0]/100f;
            float ns1 = ns0;
            if (isMultiNozzleType)
            {
                ns1 = (int)nozzlesDict[1] / 100f;        
            }
            float n0lw = 2.22f / ns0 * baseHeight * baseHeight - 2.22f * ns0 / ns0 * baseHeight + 1.66f * ns0;
            float n1lw = 2.22f / ns1 * baseHeight * baseHeight - 2.22f * ns1 / ns1 * baseHeight + 1.66f * ns1;
            n0lw = Utils.Round( n0lw, Utils.Increment_0_01);
            n1lw = Utils.Round( n1lw, Utils.Increment_0_01);

            float n0th = 0;
            // Here the fast multiplier needs both the draft (left) selector position and a layer
            // thinner than 0.35 of the nozzle size. Strength mode always uses
            // BaseInfillLayersFreq.
            if (isDraft && (baseHeight < 0.35 * ns0))
            {
                n0th = Utils.BaseFastInfillLayersFreq;
            }
            else
            {
                n0th = Utils.BaseInfillLayersFreq;
            }
            float n1th = 0;
            if (isDraft && (baseHeight < 0.35 * ns1))
            {
                n1th = Utils.BaseFastInfillLayersFreq;
            }
            else
            {
                n1th = Utils.BaseInfillLayersFreq;
            }

            // The first layer gets the same height as every other layer.
            GlobalValueChanged?.Invoke("layer_height", baseHeight);
            GlobalValueChanged?.Invoke("layer_height_0", baseHeight);

            LocalValueChanged?.Invoke("infill_angles", Utils.BaseInfillAngles);

            // Draft versus strength picks the infill density, the infill pattern and the wall
            // count. The other values in this block are fixed base values.
            float density = isDraft ? Utils.BasePrototypeInfillDensity : Utils.BaseRobastInfillDensity;
            LocalValueChanged?.Invoke("infill_sparse_density", density);

            // Single() requires exactly one infill pattern whose PatternName equals the base name
            // for the mode, and throws if none or several match.
            PresetsComboBoxItem infillPattern = SlicingUtils.InfillPatternsList.Values.Where(val => val.PatternName == (isDraft ? Utils.BaseInfillPatternDraft : Utils.BaseInfillPatternStrength)).Single();
            LocalValueChanged?.Invoke("infill_pattern", infillPattern.PatternName);

            LocalValueChanged?.Invoke("skin_overlap", Utils.BaseSkinOverlap);
            LocalValueChanged?.Invoke("zig_zaggify_infill", Utils.BaseInfillConnectZigZag);


            PresetsComboBoxItem seamType = SlicingUtils.ProSeamTypesList[Utils.BaseSeamType];
            LocalValueChanged?.Invoke("z_seam_type", seamType.PatternName);

            PresetsComboBoxItem seamCorners = SlicingUtils.SeamCornersTypesList[Utils.BaseSeamUsingCorners];
            LocalValueChanged?.Invoke("z_seam_corner", seamCorners.PatternName);

            PresetsComboBoxItem seamCross = SlicingUtils.NewSeamCrossTypesList[Utils.BaseSeamCross];
            LocalValueChanged?.Invoke("z_seam_cross", seamCross.PatternName);
            LocalValueChanged?.Invoke("z_seam_bb_center_angle", Utils.BaseSeamAngle);


            // Draft prints 3 walls and strength prints 6. The count is truncated, and a fractional
            // part would turn on alternate_extra_perimeter; with these two whole numbers it is
            // raised as false.
            float wallLineCount = isDraft ? 3f : 6f;
            LocalValueChanged?.Invoke("wall_line_count", Math.Truncate(wallLineCount));
            LocalValueChanged?.Invoke("alternate_extra_perimeter", !((wallLineCount % 1) == 0));

            LocalValueChanged?.Invoke("inset_direction", SlicingUtils.WallPrintingOrderPatternsList[(int)Utils.BaseInsetDirection].PatternName);

            LocalValueChanged?.Invoke("top_layers", Utils.BaseTopLayersCount);
            LocalValueChanged?.Invoke("bottom_layers", Utils.BaseBottomLayersCount);
            PresetsComboBoxItem skinPattern = SlicingUtils.SkinPatternsList[Utils.BaseTopBottomPattern];
            LocalValueChanged?.Invoke("surface_pattern", skinPattern.PatternName);

            // Positional reading of the tree: node 0 is the model, and its child nodes are shapes
            // whose Tag holds an IMeshSurface.
            TreeListViewNode model = tree.Nodes[0]; //первый всегда модель
            Dictionary<string, PresetsValueItem> modelParams = (model.Tag as IMeshSurface).MeshesVelraNixOverrides;
            int nozzleNumber = 0;
            foreach (TreeListViewNode nodeShape in model.Nodes)//первый всегда форма
            {
                IMeshSurface shapeParams = nodeShape.Tag as IMeshSurface;
                STL shapeStl = shapeParams.LinkToSTL;
                int nozzleType = shapeParams.NozzleIndex;
                Dictionary<string, PresetsValueItem> meshParams = shapeParams.MeshesVelraNixOverrides;

                // Shape nozzle indices are ORed together. Shapes only on 1 give 1 and shapes only
                // on 2 give 2. A mix of 1 and 2, or any shape on 3, gives 3. The result picks the
                // model-level case further down.
                nozzleNumber |= nozzleType;

                // Subsurfaces are written independently of their shape: index 1 takes nozzle 0's
                // values and any other index takes nozzle 1's values.
                foreach (MeshSurface i in shapeParams.SubSurfaces.Values)
                {
                    int n = i.NozzleIndex;
                    Dictionary<string, PresetsValueItem> meshParamsLayer = i.MeshesVelraNixOverrides;

                    // Thickness is written before overlap because the overlap line reads it back.
                    // Overlap becomes 0 when the thickness is more than one layer, and
                    // Utils.BasePerimOverlap otherwise.
                    meshParamsLayer["infill_sparse_thickness"].Value = n == 1 ? baseHeight * n0th : baseHeight * n1th;
                    meshParamsLayer["infill_overlap"].Value = (float)meshParamsLayer["infill_sparse_thickness"].Value > baseHeight ? 0 : Utils.BasePerimOverlap;

                    // Every width key, including the seam cross start and finish distances, gets
                    // the same rounded line width.
                    meshParamsLayer["infill_line_width"].Value = n == 1 ? n0lw : n1lw;
                    meshParamsLayer["surface_line_width"].Value = n == 1 ? n0lw : n1lw;

                    meshParamsLayer["wall_line_width_0"].Value = n == 1 ? n0lw : n1lw;
                    meshParamsLayer["wall_line_width_1"].Value = n == 1 ? n0lw : n1lw;
                    meshParamsLayer["wall_line_width_x"].Value = n == 1 ? n0lw : n1lw;

                    meshParamsLayer["z_seam_cross_0_start_distance"].Value = n == 1 ? n0lw : n1lw;
                    meshParamsLayer["z_seam_cross_0_finish_distance"].Value = n == 1 ? n0lw : n1lw;


                }

                // A shape on one nozzle takes that nozzle's values. A shape on 3 gets a value only
                // where both nozzles agree, and null where they differ. Any other index leaves the
                // shape's entries unchanged.
                switch (nozzleType)
                {
                    case 1:
                        {
                            shapeParams.MeshesVelraNixOverrides["infill_sparse_thickness"].Value = baseHeight * n0th;
                            shapeParams.MeshesVelraNixOverrides["infill_overlap"].Value = (float)shapeParams.MeshesVelraNixOverrides["infill_sparse_thickness"].Value > baseHeight ? 0 : Utils.BasePerimOverlap;

                            shapeParams.MeshesVelraNixOverrides["infill_line_width"].Value = n0lw;
                            shapeParams.MeshesVelraNixOverrides["surface_line_width"].Value = n0lw;

                            shapeParams.MeshesVelraNixOverrides["wall_line_width_0"].Value = n0lw;
                            shapeParams.MeshesVelraNixOverrides["wall_line_width_1"].Value = n0lw;
                            shapeParams.MeshesVelraNixOverrides["wall_line_width_x"].Value = n0lw;

                            shapeParams.MeshesVelraNixOverrides["z_seam_cross_0_start_distance"].Value = n0lw;
                            shapeParams.MeshesVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = n0lw;
                            break;
                        }
                    case 2:
                        {
                            shapeParams.MeshesVelraNixOverrides["infill_sparse_thickness"].Value = baseHeight * n1th;
                            shapeParams.MeshesVelraNixOverrides["infill_overlap"].Value = (float)shapeParams.MeshesVelraNixOverrides["infill_sparse_thickness"].Value > baseHeight ? 0 : Utils.BasePerimOverlap;

                            shapeParams.MeshesVelraNixOverrides["infill_line_width"].Value = n1lw;
                            shapeParams.MeshesVelraNixOverrides["surface_line_width"].Value = n1lw;

                            shapeParams.MeshesVelraNixOverrides["wall_line_width_0"].Value = n1lw;
                            shapeParams.MeshesVelraNixOverrides["wall_line_width_1"].Value = n1lw;
                            shapeParams.MeshesVelraNixOverrides["wall_line_width_x"].Value = n1lw;

                            shapeParams.MeshesVelraNixOverrides["z_seam_cross_0_start_distance"].Value = n1lw;
                            shapeParams.MeshesVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = n1lw;
                            break;
                        }
                    case 3:
                        {
                            // Compares the multipliers, since both nozzles share the layer height.
                            // For example, ns0 = 0.4 and ns1 = 0.8 in draft at h = 0.2: 0.2 is
                            // below 0.28 but not below 0.14, so the multipliers differ and both
                            // entries become null.
                            if (n0th == n1th)
                            {
                                shapeParams.MeshesVelraNixOverrides["infill_sparse_thickness"].Value = baseHeight * n0th;
                                shapeParams.MeshesVelraNixOverrides["infill_overlap"].Value = (float)shapeParams.MeshesVelraNixOverrides["infill_sparse_thickness"].Value > baseHeight ? 0 : Utils.BasePerimOverlap;
                            }
                            else
                            {
                                // When the two nozzles disagree, null is stored instead of
                                // choosing one nozzle's value.
                                shapeParams.MeshesVelraNixOverrides["infill_sparse_thickness"].Value = null;
                                shapeParams.MeshesVelraNixOverrides["infill_overlap"].Value = null;
                            }


                            // Exact comparison of the rounded widths. Equal nozzle sizes always
                            // match, and different sizes match only if they round to the same
                            // step.
                            if (n0lw == n1lw)
                            {
                                shapeParams.MeshesVelraNixOverrides["infill_line_width"].Value = n0lw;
                                shapeParams.MeshesVelraNixOverrides["surface_line_width"].Value = n0lw;

                                shapeParams.MeshesVelraNixOverrides["wall_line_width_0"].Value = n0lw;
                                shapeParams.MeshesVelraNixOverrides["wall_line_width_1"].Value = n0lw;
                                shapeParams.MeshesVelraNixOverrides["wall_line_width_x"].Value = n0lw;

                                shapeParams.MeshesVelraNixOverrides["z_seam_cross_0_start_distance"].Value = n0lw;
                                shapeParams.MeshesVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = n0lw;
                            }
                            else
                            {
                                shapeParams.MeshesVelraNixOverrides["infill_line_width"].Value = null;
                                shapeParams.MeshesVelraNixOverrides["surface_line_width"].Value = null;

                                shapeParams.MeshesVelraNixOverrides["wall_line_width_0"].Value = null;
                                shapeParams.MeshesVelraNixOverrides["wall_line_width_1"].Value = null;
                                shapeParams.MeshesVelraNixOverrides["wall_line_width_x"].Value = null;

                                shapeParams.MeshesVelraNixOverrides["z_seam_cross_0_start_distance"].Value = null;
                                shapeParams.MeshesVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = null;
                            }
                            break;
                        }
                }
            }

            // The model node follows the same rules as a shape, keyed by the ORed index. With no
            // shapes, or only shapes on other indices, nozzleNumber is not 1, 2 or 3 and the model
            // entries stay as they were.
            switch (nozzleNumber)
            {
                case 1:
                    {
                        modelParams["infill_sparse_thickness"].Value = baseHeight * n0th;
                        modelParams["infill_overlap"].Value = (float)modelParams["infill_sparse_thickness"].Value > baseHeight ? 0 : Utils.BasePerimOverlap;

                        modelParams["infill_line_width"].Value = n0lw;
                        modelParams["surface_line_width"].Value = n0lw;

                        modelParams["wall_line_width_0"].Value = n0lw;
                        modelParams["wall_line_width_1"].Value = n0lw;
                        modelParams["wall_line_width_x"].Value = n0lw;

                        modelParams["z_seam_cross_0_start_distance"].Value = n0lw;
                        modelParams["z_seam_cross_0_finish_distance"].Value = n0lw;
                        break;
                    }
                case 2:
                    {
                        modelParams["infill_sparse_thickness"].Value = baseHeight * n1th;
                        modelParams["infill_overlap"].Value = (float)modelParams["infill_sparse_thickness"].Value > baseHeight ? 0 : Utils.BasePerimOverlap;

                        modelParams["infill_line_width"].Value = n1lw;
                        modelParams["surface_line_width"].Value = n1lw;

                        modelParams["wall_line_width_0"].Value = n1lw;
                        modelParams["wall_line_width_1"].Value = n1lw;
                        modelParams["wall_line_width_x"].Value = n1lw;

                        modelParams["z_seam_cross_0_start_distance"].Value = n1lw;
                        modelParams["z_seam_cross_0_finish_distance"].Value = n1lw;
                        break;
                    }
                case 3:
                    {
                        if (n0th == n1th)
                        {
                            modelParams["infill_sparse_thickness"].Value = baseHeight * n0th;
                            modelParams["infill_overlap"].Value = (float)modelParams["infill_sparse_thickness"].Value > baseHeight ? 0 : Utils.BasePerimOverlap;
                        }
                        else
                        {
                            modelParams["infill_sparse_thickness"].Value = null;
                            modelParams["infill_overlap"].Value = null;
                        }


                        if (n0lw == n1lw)
                        {
                            modelParams["infill_line_width"].Value = n0lw;
                            modelParams["surface_line_width"].Value = n0lw;

                            modelParams["wall_line_width_0"].Value = n0lw;
                            modelParams["wall_line_width_1"].Value = n0lw;
                            modelParams["wall_line_width_x"].Value = n0lw;

                            modelParams["z_seam_cross_0_start_distance"].Value = n0lw;
                            modelParams["z_seam_cross_0_finish_distance"].Value = n0lw;
                        }
                        else
                        {
                            modelParams["infill_line_width"].Value = null;
                            modelParams["surface_line_width"].Value = null;

                            modelParams["wall_line_width_0"].Value = null;
                            modelParams["wall_line_width_1"].Value = null;
                            modelParams["wall_line_width_x"].Value = null;

                            modelParams["z_seam_cross_0_start_distance"].Value = null;
                            modelParams["z_seam_cross_0_finish_distance"].Value = null;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Converts the slider position to a layer height with the same reversed lookup and passes
        /// it to the preset support method.
        /// </summary>
        private void CalculateSupportParamsFromLayerHeight(int layerIndex, SupportType supportType)
        {
            SupportInitBySupportPresetType(SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1], supportType);
        }

        /// <summary>
        /// Raises the settings of the four support interface blocks (roof, under roof, above bottom
        /// and bottom) for a slider position and support type, through the SetSupportInterface
        /// helpers. The width, offset and density arrays always hold a value for both nozzles; the
        /// helpers raise the second one only when two nozzles are configured.
        /// </summary>
        public void CalculateISupportParamsFromLayerHeight(int layerIndex, SupportType supportType)
        {
            float baseHeight = SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1];
            float ns0 = (int)nozzlesDict[0] / 100f;
            float ns1 = ns0;
            if (isMultiNozzleType)
            {
                ns1 = (int)nozzlesDict[1] / 100f;
            }
            float n0lw = 2.22f / ns0 * baseHeight * baseHeight - 2.22f * ns0 / ns0 * baseHeight + 1.66f * ns0;
            float n1lw = 2.22f / ns1 * baseHeight * baseHeight - 2.22f * ns1 / ns1 * baseHeight + 1.66f * ns1;
            n0lw = Utils.Round(n0lw, Utils.Increment_0_01);
            n1lw = Utils.Round(n1lw, Utils.Increment_0_01);

            switch (supportType)
            {
                // BaseN1 puts every block on the first nozzle and enables only roof and bottom.
                // Every block is 7 layers high, offsets are four line widths, and density is 100 −
                // 10·ns, which is 96 for ns = 0.4.
                case SupportType.BaseN1:
                    {
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssFirst);                //support_roof_extruder_nr  = первое сопло
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);           //support_under_roof_extruder_nr = первое сопло
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);         //support_above_bottom_extruder_nr = первое сопло
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssFirst);              //support_bottom_extruder_nr = первое сопло

                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, true);                                   //support_roof_enable = да
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, false);                             //support_under_roof_enable = нет
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, true);                                 //support_bottom_enable = да
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, false);                           //support_above_bottom_enable = нет

                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { n0lw, n1lw }, 0);            //support_roof_line_width = соответствует высоте листа
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { n0lw, n1lw }, 0);       //support_under_roof_line_width = соответствует высоте листа
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { n0lw, n1lw }, 0);     //support_above_bottom_line_width = соответствует высоте листа
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { n0lw, n1lw }, 0);          //support_bottom_line_width = соответствует высоте листа

                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 7 * baseHeight);                          //support_roof_height = 7*высота листа
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 7 * baseHeight);                     //support_under_roof_height = 7*высота листа
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 7 * baseHeight);                   //support_above_bottom_height = 7*высота листа
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 7 * baseHeight);                        //support_bottom_height = 7*высота листа

                        SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCount);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCount);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCount);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCount);

                        SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);

                        SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 4 * n0lw, 4 * n1lw }, 0);
                        SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 4 * n0lw, 4 * n1lw }, 0);

                        SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100 - 10 * ns0, 100 - 10 * ns1 }, 0);
                        SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100 - 10 * ns0, 100 - 10 * ns1 }, 0);
                        break;
                    }
                // BaseN2 repeats BaseN1's values but assigns every block to the second nozzle.
                case SupportType.BaseN2:
                    {
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);

                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, false);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, false);

                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { n0lw, n1lw }, 1);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { n0lw, n1lw }, 1);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { n0lw, n1lw }, 1);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { n0lw, n1lw }, 1);

                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 7 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 7 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 7 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 7 * baseHeight);

                        SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCount);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCount);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCount);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCount);

                        SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);

                        SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 4 * n0lw, 4 * n1lw }, 1);
                        SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 4 * n0lw, 4 * n1lw }, 1);

                        SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100 - 10 * ns0, 100 - 10 * ns1 }, 1);
                        SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100 - 10 * ns0, 100 - 10 * ns1 }, 1);
                        break;
                    }
                // Soluble puts all blocks on the second nozzle. Roof and bottom are 5 layers high
                // while the disabled middle blocks get 7. It uses the Soluble wall counts, offsets
                // of two line widths and a density of 100.
                case SupportType.Soluble:
                    {
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);

                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, false);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, false);

                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { n0lw, n1lw }, 1);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { n0lw, n1lw }, 1);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { n0lw, n1lw }, 1);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { n0lw, n1lw }, 1);

                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 5 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 7 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 7 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 5 * baseHeight);

                        SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCountSoluble);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCountSoluble);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCountSoluble);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCountSoluble);

                        SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);

                        SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 2 * n0lw, 2 * n1lw }, 1);
                        SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 2 * n0lw, 2 * n1lw }, 1);

                        SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100, 100 }, 1);
                        SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100, 100 }, 1);
                        break;
                    }
                // Optimal is the only type that enables all four blocks. Roof and bottom go on the
                // second nozzle and the two middle blocks on the first; the other values match
                // Soluble.
                case SupportType.Optimal:
                    {
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);
                        SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);

                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, true);

                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { n0lw, n1lw }, 1);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { n0lw, n1lw }, 0);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { n0lw, n1lw }, 0);
                        SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { n0lw, n1lw }, 1);

                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 5 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 7 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 7 * baseHeight);
                        SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 5 * baseHeight);

                        SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCountSoluble);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCountSoluble);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCountSoluble);
                        SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCountSoluble);

                        SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                        SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);

                        SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 2 * n0lw, 2 * n1lw }, 1);
                        SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 2 * n0lw, 2 * n1lw }, 1);

                        SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100, 100 }, 1);
                        SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100, 100 }, 1);
                        break;
                    }
                // User and any unlisted type set only the enable flags, leaving nozzles, widths,
                // heights, patterns, offsets and densities as they were.
                default:
                    {
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, false);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, true);
                        SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, false);
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps a block to its extruder-number key and raises the selector state as an int nozzle
        /// index. A block outside the four cases leaves the key empty, and the event is still
        /// raised with that empty key.
        /// </summary>
        public void SetSupportInterfaceNozzle(SupportInterfaceBlock blockType, NozzleSelectorState nozzleState)
        {
            string extruderNrKey = String.Empty;
            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    extruderNrKey = "support_roof_extruder_nr";
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    extruderNrKey = "support_under_roof_extruder_nr";
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    extruderNrKey = "support_above_bottom_extruder_nr";
                    break;
                case SupportInterfaceBlock.Bottom:
                    extruderNrKey = "support_bottom_extruder_nr";
                    break;
            }

            NozzleIndexChanged?.Invoke(extruderNrKey, (int)nozzleState);
        }

        /// <summary>
        /// Maps a block to its enable key and raises the flag as a Local value, once and not per
        /// nozzle.
        /// </summary>
        public void SetSupportInterfaceEnableState(SupportInterfaceBlock blockType, bool enableState)
        {
            string enableKey = String.Empty;
            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    enableKey = "support_roof_enable";
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    enableKey = "support_under_roof_enable";
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    enableKey = "support_above_bottom_enable";
                    break;
                case SupportInterfaceBlock.Bottom:
                    enableKey = "support_bottom_enable";
                    break;
            }

            LocalValueChanged?.Invoke(enableKey, enableState);
        }

        /// <summary>
        /// Raises width[0] for nozzle 0 and, with two nozzles, width[1] for nozzle 1. The array
        /// therefore needs two entries whenever isMultiNozzleType is true.
        /// </summary>
        public void SetSupportInterfaceLineWidth(SupportInterfaceBlock blockType, float[] width, int nozzleIndex)
        {
            string widthKey = String.Empty;
            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    widthKey = "support_roof_line_width";
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    widthKey = "support_under_roof_line_width";
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    widthKey = "support_above_bottom_line_width";
                    break;
                case SupportInterfaceBlock.Bottom:
                    widthKey = "support_bottom_line_width";
                    break;
            }

            NozzleValueChanged?.Invoke(widthKey, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = width[0] });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(widthKey, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = width[1] });
            }
        }

        /// <summary>
        /// The height is a single Local value, not raised per nozzle. Soluble at h = 0.2 sends 1.0
        /// for roof and bottom and 1.4 for the two middle blocks.
        /// </summary>
        public void SetSupportInterfaceRoofHeight(SupportInterfaceBlock blockType, float roofHeight)
        {
            string heightKey = String.Empty;
            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    heightKey = "support_roof_height";
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    heightKey = "support_under_roof_height";
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    heightKey = "support_above_bottom_height";
                    break;
                case SupportInterfaceBlock.Bottom:
                    heightKey = "support_bottom_height";
                    break;
            }

            LocalValueChanged?.Invoke(heightKey, roofHeight);
        }

        /// <summary>
        /// The same wall count is raised for nozzle 0 and, with two nozzles, for nozzle 1.
        /// </summary>
        public void SetSupportInterfaceWallCount(SupportInterfaceBlock blockType, int wallCount)
        {
            string wallKey = String.Empty;
            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    wallKey = "support_roof_wall_count";
                    break;
                case SupportInterfaceBlock.UnderRoof:
                    wallKey = "support_under_roof_wall_count";
                    break;
                case SupportInterfaceBlock.AboveBottom:
                    wallKey = "support_above_bottom_wall_count";
                    break;
                case SupportInterfaceBlock.Bottom:
                    wallKey = "support_bottom_wall_count";
                    break;
            }
            NozzleValueChanged?.Invoke(wallKey, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = wallCount });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(wallKey, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = wallCount });
            }
        }

        /// <summary>
        /// Roof and bottom read the pattern from SupportInterfacePatternsList, while the two middle
        /// blocks read it from SupportSubInterfacePatternsList. The same index can therefore name a
        /// different pattern for different blocks. The PatternName is raised for nozzle 0 and, with
        /// two nozzles, for nozzle 1.
        /// </summary>
        public void SetSupportInterfacePattern(SupportInterfaceBlock blockType, int patternIndex)
        {
            string patternKey = String.Empty;
            PresetsComboBoxItem patternObj = null;
            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    {
                        patternKey = "support_roof_pattern";
                        patternObj = SlicingUtils.SupportInterfacePatternsList[patternIndex];
                        break;
                    }
                case SupportInterfaceBlock.UnderRoof:
                    {
                        patternKey = "support_under_roof_pattern";
                        patternObj = SlicingUtils.SupportSubInterfacePatternsList[patternIndex];
                        break;
                    }
                case SupportInterfaceBlock.AboveBottom:
                    {
                        patternKey = "support_above_bottom_pattern";
                        patternObj = SlicingUtils.SupportSubInterfacePatternsList[patternIndex];
                        break;
                    }

                case SupportInterfaceBlock.Bottom:
                    {
                        patternKey = "support_bottom_pattern";
                        patternObj = SlicingUtils.SupportInterfacePatternsList[patternIndex];
                        break;
                    }
            }

            NozzleValueChanged?.Invoke(patternKey, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = patternObj.PatternName });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(patternKey, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = patternObj.PatternName });
            }
        }

        /// <summary>
        /// Only Roof and Bottom have an offset key. For any other block the key stays empty and
        /// nothing is raised.
        /// </summary>
        public void SetSupportInterfaceOffset(SupportInterfaceBlock blockType, float[] offset, int nozzleIndex)
        {
            string offsetKey = String.Empty;
            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    offsetKey = "support_roof_offset";
                    break;
                case SupportInterfaceBlock.Bottom:
                    offsetKey = "support_bottom_offset";
                    break;
            }

            if (offsetKey != String.Empty)
            {
                NozzleValueChanged?.Invoke(offsetKey, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = offset[0] });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(offsetKey, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = offset[1] });
                }
            }
        }

        /// <summary>
        /// Like the offset, density exists only for Roof and Bottom, and any other block raises
        /// nothing.
        /// </summary>
        public void SetSupportInterfaceDensity(SupportInterfaceBlock blockType, float[] density, int nozzleIndex)
        {
            string densityKey = String.Empty;
            switch (blockType)
            {
                case SupportInterfaceBlock.Roof:
                    densityKey = "support_roof_density";
                    break;
                case SupportInterfaceBlock.Bottom:
                    densityKey = "support_bottom_density";
                    break;
            }

            if (densityKey != String.Empty)
            {
                NozzleValueChanged?.Invoke(densityKey, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = density[0] });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(densityKey, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = density[1] });
                }
            }
        }

        /// <summary>
        /// Raises the remaining settings: bed adhesion (skirt, brim and raft), the special and
        /// adaptive switches, and ironing. Most are fixed base values. The skirt, raft and ironing
        /// values follow the layer-height line width. The ironing values are then written into the
        /// subsurface, shape and model overrides with the same OR-of-nozzles scheme as
        /// CalculateParamsFromLayerHeight.
        /// </summary>
        public void CalculateOtherParamsFromLayerHeight(int layerIndex)
        {
           float baseHeight = SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1];
            float ns0 = (int)nozzlesDict[0] / 100f;
            float ns1 = ns0;
           if (isMultiNozzleType)
            {
                ns1 = (int)nozzlesDict[1] / 100f;
            }

            float n0lw = 2.22f / ns0 * baseHeight * baseHeight - 2.22f * ns0 / ns0 * baseHeight + 1.66f * ns0;
            float n1lw = 2.22f / ns1 * baseHeight * baseHeight - 2.22f * ns1 / ns1 * baseHeight + 1.66f * ns1;
            n0lw = Utils.Round(n0lw, Utils.Increment_0_01);
            n1lw = Utils.Round(n1lw, Utils.Increment_0_01);

            //Начальные настройки печати
            //Метод печати на столе
            PresetsComboBoxItem adhesionTypes = SlicingUtils.AdhezionTypesList[Utils.BaseAdhesionType];
            // The adhesion type is a Global value looked up by the base index. The adhesion nozzle
            // is raised as a nozzle index, not as a per-nozzle value.
            GlobalValueChanged?.Invoke("adhesion_type", adhesionTypes.PatternName);

            //Сопло отвечающее за метод печати на столе
            NozzleIndexChanged?.Invoke("adhesion_extruder_nr", Utils.BaseAdhesionExtruderNozzle);

            //Зазор между контуром юбки и первым контуром
            NozzleValueChanged?.Invoke("skirt_gap", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Utils.BaseSkirtGap });
            // The skirt gap is a fixed base value, repeated for nozzle 1 when two nozzles are
            // configured.
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("skirt_gap", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Utils.BaseSkirtGap });
            }


            //n0lw, n1lw - ширина линий для первого и второго сопел соответственно
            //Ширина линии юбки
            NozzleValueChanged?.Invoke("skirt_brim_line_width", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = n0lw });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("skirt_brim_line_width", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = n1lw });
            }

            PresetsComboBoxItem brimLocations = SlicingUtils.BrimLocationsList[Utils.BaseBrimLocation];
            NozzleValueChanged?.Invoke("brim_location", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = brimLocations.PatternName });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("brim_location", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = brimLocations.PatternName });
            }

            float ardonXYDistance = (float)(0.56 * ns0 * n0lw - 0.075 * ns0 + 0.1026);
            float ardonXYDistanceLayer0 = (float)(0.56 * ns1 * n1lw - 0.075 * ns1 + 0.1026);

                // The raft margin is four line widths per nozzle, which is 1.76 for lw = 0.44.
                NozzleValueChanged?.Invoke("raft_margin", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = 4 * n0lw});
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("raft_margin", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = 4 * n1lw});
            }

            NozzleValueChanged?.Invoke("raft_airgap", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Utils.BaseRaftAirgap });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("raft_airgap", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Utils.BaseRaftAirgap });
            }

            //Расстояние по заготовке для первого и второго сопла
            NozzleValueChanged?.Invoke("layer_0_z_overlap", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Utils.BaseRaftZOverlap });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("layer_0_z_overlap", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Utils.BaseRaftZOverlap });
            }

            // The raft surface line width equals the layer-height line width of each nozzle.
            NozzleValueChanged?.Invoke("raft_surface_line_width", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = n0lw });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("raft_surface_line_width", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = n1lw });
            }


            //---------СПЕЦИАЛЬНЫЙ-------------------------------------
            //Спиралевидная печать
            GlobalValueChanged?.Invoke("magic_spiralize", Utils.BaseMagicSpiralize);
            //Сглаживать спиралевидный контур
            GlobalValueChanged?.Invoke("smooth_spiralized_contours", Utils.BaseMagicSpiralize);

            //Форма
            LocalValueChanged?.Invoke("mold_enabled", Utils.BaseMoldEnabled);

            //Щит заготовки
            GlobalValueChanged?.Invoke("draft_shield_enabled", Utils.BaseDraftShieldEnabled);

            //Алгоритм разрезки
            PresetsComboBoxItem sliceAlgorithm = SlicingUtils.SlicingToleranceList[Utils.BaseSlicingTolerance];
            // The slicing tolerance and print order are looked up in their lists by base index and
            // raised by PatternName.
            LocalValueChanged?.Invoke("slicing_tolerance", sliceAlgorithm.PatternName);

            //migic_print_order   -  Инверсия подачи заготовки
            PresetsComboBoxItem printOrder = SlicingUtils.PrintOrderList[Utils.BaseMagicPrintOrder];
            GlobalValueChanged?.Invoke("magic_print_order", printOrder.PatternName);


            //---------АДАПТИВНЫЙ-------------------------------------
            GlobalValueChanged?.Invoke("adaptive_layer_height_enabled", Utils.BaseAdaptiveLayerHeightEnabled);


            //--------------------В ТВЕРДЫЕ ТЕЛА-------------------
            LocalValueChanged?.Invoke("ironing_enabled", Utils.BaseIroningEnable);
            //Шаблон заутюживания
            PresetsComboBoxItem ironingPattern = SlicingUtils.IroningPatternsList[Utils.BaseIroningPattern];
            LocalValueChanged?.Invoke("ironing_pattern", ironingPattern.PatternName);

            LocalValueChanged?.Invoke("ironing_only_highest_layer", Utils.BaseIroningOnlyHighestLayer);

            //----НОВОЕ для ПЕРВОГО и ВТОРОГО сопел------------------
            TreeListViewNode model = tree.Nodes[0]; //первый всегда модель
            Dictionary<string, PresetsValueItem> modelParams = (model.Tag as IMeshSurface).MeshesVelraNixOverrides;
            int nozzleNumber = 0;

            // Ironing flow falls as the line width grows: 12.4 − 6.6 × 0.44 = 9.496. The ironing
            // line spacing is half the width, 0.22 for the same line width.
            float ironingLW = 12.4f - 6.6f * n0lw;
            float ironingLW1 = 12.4f - 6.6f * n1lw;

            float lineSpacing = 0.5f * n0lw;
            float lineSpacing1 = 0.5f * n1lw;
            foreach (TreeListViewNode nodeShape in model.Nodes)//первый всегда форма
            {
                IMeshSurface shapeParams = nodeShape.Tag as IMeshSurface;
                STL shapeStl = shapeParams.LinkToSTL;
                int nozzleType = shapeParams.NozzleIndex;
                Dictionary<string, PresetsValueItem> meshParams = shapeParams.MeshesVelraNixOverrides;

                nozzleNumber |= nozzleType;

                // Subsurfaces again take nozzle 0's values for index 1 and nozzle 1's values for
                // any other index.
                foreach (MeshSurface i in shapeParams.SubSurfaces.Values)
                {
                    int n = i.NozzleIndex;
                    Dictionary<string, PresetsValueItem> meshParamsLayer = i.MeshesVelraNixOverrides;

                    meshParamsLayer["ironing_inset"].Value = n == 1 ? n0lw : n1lw;
                    meshParamsLayer["ironing_flow"].Value = n == 1 ? ironingLW : ironingLW1;
                    meshParamsLayer["ironing_line_spacing"].Value = n == 1 ? lineSpacing : lineSpacing1;
                }
                switch (nozzleType)
                {
                    case 1:
                        {
                            shapeParams.MeshesVelraNixOverrides["ironing_inset"].Value = n0lw;
                            shapeParams.MeshesVelraNixOverrides["ironing_flow"].Value = ironingLW;
                            shapeParams.MeshesVelraNixOverrides["ironing_line_spacing"].Value = lineSpacing;
                            break;
                        }
                    case 2:
                        {
                            shapeParams.MeshesVelraNixOverrides["ironing_inset"].Value = n1lw;
                            shapeParams.MeshesVelraNixOverrides["ironing_flow"].Value = ironingLW1;
                            shapeParams.MeshesVelraNixOverrides["ironing_line_spacing"].Value = lineSpacing1;
                            break;
                        }
                    case 3:
                        {
                            // A mixed shape keeps the ironing values only when both widths are
                            // equal. Flow and spacing are derived from the width, so this one
                            // comparison covers all three.
                            if (n0lw == n1lw)
                            {
                                shapeParams.MeshesVelraNixOverrides["ironing_inset"].Value = n0lw;
                                shapeParams.MeshesVelraNixOverrides["ironing_flow"].Value = ironingLW;
                                shapeParams.MeshesVelraNixOverrides["ironing_line_spacing"].Value = lineSpacing;
                            }
                            else
                            {
                                shapeParams.MeshesVelraNixOverrides["ironing_inset"].Value = null;
                                shapeParams.MeshesVelraNixOverrides["ironing_flow"].Value = null;
                                shapeParams.MeshesVelraNixOverrides["ironing_line_spacing"].Value = null;
                            }
                            break;
                        }
                }
            }
            // The model entries follow the ORed shape indices. Any result other than 1, 2 or 3
            // leaves them unchanged.
            switch (nozzleNumber)
            {
                case 1:
                    {
                        modelParams["ironing_inset"].Value = n0lw;
                        modelParams["ironing_flow"].Value = ironingLW;
                        modelParams["ironing_line_spacing"].Value = lineSpacing;
                        break;
                    }
                case 2:
                    {
                        modelParams["ironing_inset"].Value = n1lw;
                        modelParams["ironing_flow"].Value = ironingLW1;
                        modelParams["ironing_line_spacing"].Value = lineSpacing1;
                        break;
                    }
                case 3:
                    {
                        if (n0lw == n1lw)
                        {
                            modelParams["ironing_inset"].Value = n0lw;
                            modelParams["ironing_flow"].Value = ironingLW;
                            modelParams["ironing_line_spacing"].Value = lineSpacing;
                        }
                        else
                        {
                            modelParams["ironing_inset"].Value = null;
                            modelParams["ironing_flow"].Value = null;
                            modelParams["ironing_line_spacing"].Value = null;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs the three groups in order for the current slider and selector: base settings, then
        /// the support settings only while the support box is checked, then the other settings. The
        /// HourGlass object lives for the whole run inside the using block and is disposed when it
        /// ends.
        /// </summary>
        private void CalculateParams()
        {
            using (HourGlass hourGlass = new HourGlass())
            {
                // The left selector position means draft. Any other state, including NonSelected,
                // counts as strength.
                bool isDraft = draftStrengthSelector.Selected == DraftStrengthSelectorState.LeftSelected;
                CalculateParamsFromLayerHeight((int)qualityBar.Value, isDraft);

                if (supportEnable.Checked)
                {
                    PresetsComboBoxItem cbi = supportTypeSelection.SelectedItem as PresetsComboBoxItem;
                    SupportType selectedType = (SupportType)(cbi == null ? (int)SupportType.User : (int)cbi.Value);

                    CalculateSupportParamsFromLayerHeight((int)qualityBar.Value, selectedType);
                    CalculateISupportParamsFromLayerHeight((int)qualityBar.Value, selectedType);
                }

                CalculateOtherParamsFromLayerHeight((int)qualityBar.Value);
            }
        }

        /// <summary>
        /// Recalculates before raising DensityChanged, so subscribers get the new state only after
        /// all settings have been raised.
        /// </summary>
        private void draftStrengthSelector_SelectorChanged(object sender, EventArgs e)
        {
            CalculateParams();
            DensityChanged?.Invoke(this,(int)draftStrengthSelector.Selected);
        }

        /// <summary>
        /// Recalculates all settings first, then reports the new slider position through
        /// QualityIndexChanged.
        /// </summary>
        private void qualityBar_ValueChanged(object sender, EventArgs e)
        {
            CalculateParams();
            QualityIndexChanged?.Invoke(this, (int)qualityBar.Value);
        }

        /// <summary>
        /// Only refreshes the layer-height label from qualityBar.Value. The recalculation waits for
        /// ValueChanged.
        /// </summary>
        private void qualityBar_BeforeValueChanged(object sender, EventArgs e)
        {
            currentQualityLabel.Text = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)qualityBar.Value - 1];
        }

        /// <summary>
        /// Narrows the slider's enabled range to the one allowed for the current nozzle pair. The
        /// range is taken from EnabledLayerHeightsMinMax using the two nozzles' Index values. With
        /// one nozzle, the first nozzle's entry serves as both indices.
        /// </summary>
        private void SetAutoPresetDisabledArea()
        {
            // When no entry matches, SingleOrDefault returns the default pair, whose Value is
            // null. The check below then skips the update and the range stays as it was.
            var n0 = SlicingUtils.NozzlesList.Where(x => x.Value.Value == (int)nozzlesDict[0]).SingleOrDefault().Value;
            var n1 = isMultiNozzleType ? SlicingUtils.NozzlesList.Where(x => x.Value.Value == (int)nozzlesDict[1]).SingleOrDefault().Value : n0;
            if ((n0 != null) && (n1 != null))
            {
                // The handlers are detached while the limits change, so a value change caused by
                // the new range triggers no recalculation. Both callers run CalculateParams
                // afterwards.
                qualityBar.ValueChanged -= qualityBar_ValueChanged;
                qualityBar.BeforeValueChanged -= qualityBar_BeforeValueChanged;
                qualityBar.EnabledMinimum = SlicingUtils.EnabledLayerHeightsMinMax[n0.Index, n1.Index].Item1;
                qualityBar.EnabledMaximum = SlicingUtils.EnabledLayerHeightsMinMax[n0.Index, n1.Index].Item2;
                qualityBar.BeforeValueChanged += qualityBar_BeforeValueChanged;
                qualityBar.ValueChanged += qualityBar_ValueChanged;

                // The label is refreshed here because the handler that normally updates it was
                // detached during the change.
                currentQualityLabel.Text = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)qualityBar.Value - 1];
            }
        }

        /// <summary>
        /// Draws the label text by hand in pieces. Each pass measures how much of the remaining
        /// text fits in the rest of the client area with word trimming, draws those characters,
        /// then moves down by the measured height. It stops when nothing fits, when the text is
        /// used up, or when the drawn height reaches the client height.
        /// </summary>
        private void label_Paint(object sender, PaintEventArgs e)
        {
            Label label = sender as Label;
            // Clear paints over whatever the label has drawn so far with its BackColor, so only
            // the text drawn below remains.
            e.Graphics.Clear(label.BackColor);
            int startIdx = 0;
            int charactorsFit;
            int linesFit;
            string s = label.Text;

            StringFormat sf = new StringFormat(StringFormat.GenericDefault) { Trimming = StringTrimming.Word };
            float h = 0f;
            do
            {
                var s1 = s.Substring(startIdx);
                RectangleF area = new RectangleF(0f, h, label.ClientSize.Width, label.ClientSize.Height - h);
                SizeF size = e.Graphics.MeasureString(s1, label.Font, area.Size, sf, out charactorsFit, out linesFit);
                // A pass that fits no characters ends the loop. Without this check startIdx would
                // never advance.
                if (charactorsFit == 0)
                    break;

                using (var b = new SolidBrush(label.ForeColor))
                {
                    e.Graphics.DrawString(s1.Substring(0, charactorsFit), label.Font, b, area, sf);
                }
                // For example, if the first pass fits 40 characters and measures 32 pixels high,
                // the next pass starts at character 40 in an area 32 pixels lower and 32 pixels
                // shorter.
                h += size.Height;
                startIdx += charactorsFit;
            } while (startIdx < s.Length && h < label.ClientSize.Height);
        }

        /// <summary>
        /// Designer container. InitializeComponent does not assign it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on explicit disposal, then lets the base class release the
        /// control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: two Background panels side by side, with the quality controls on the
        /// left and the support controls on the right. It wires the slider, selector, combo box and
        /// check box to the handlers above, and it sets the Tags that the code uses as setting
        /// keys. The support box starts checked and the selector starts in the left, draft,
        /// position. The slider's enabled limits set here are later replaced by
        /// SetAutoPresetDisabledArea.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelraNixBasicTab));
            this.supportBackground = new TaskBuilder.view.utils.Background();
            this.supportPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.optimumLabel = new System.Windows.Forms.Label();
            this.solubleLabel = new System.Windows.Forms.Label();
            this.simpleNozzle2Label = new System.Windows.Forms.Label();
            this.simpleLabel = new System.Windows.Forms.Label();
            this.panelWithDoubleBuffer3 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.panelWithDoubleBuffer2 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.panelWithDoubleBuffer1 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.simpleSupportPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.supportLabel = new System.Windows.Forms.Label();
            this.supportTypeSelectionLabel = new System.Windows.Forms.Label();
            this.supportTypeSelection = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.supportEnable = new TaskBuilder.view.utils.CustomCheckBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.background3 = new TaskBuilder.view.utils.Background();
            this.strengthLabel = new System.Windows.Forms.Label();
            this.qualityPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.resolutionLabel = new System.Windows.Forms.Label();
            this.currentQualityLabel = new System.Windows.Forms.Label();
            this.qualityLabel = new System.Windows.Forms.Label();
            this.qualityBar = new TaskBuilder.view.utils.HorizontalSlider();
            this.draftStrengthSelector = new TaskBuilder.view.utils.DraftStrengthSelector();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.qualityCaptionLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.supportBackground.WorkingArea.SuspendLayout();
            this.supportBackground.SuspendLayout();
            this.supportPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.background3.WorkingArea.SuspendLayout();
            this.background3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // supportBackground
            // 
            this.supportBackground.BackColor = System.Drawing.Color.Transparent;
            this.supportBackground.Location = new System.Drawing.Point(288, 0);
            this.supportBackground.Name = "supportBackground";
            this.supportBackground.Size = new System.Drawing.Size(536, 428);
            this.supportBackground.TabIndex = 1;
            // 
            // supportBackground.WorkingArea
            // 
            this.supportBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.supportBackground.WorkingArea.Controls.Add(this.supportPanel);
            this.supportBackground.WorkingArea.Controls.Add(this.supportLabel);
            this.supportBackground.WorkingArea.Controls.Add(this.supportTypeSelectionLabel);
            this.supportBackground.WorkingArea.Controls.Add(this.supportTypeSelection);
            this.supportBackground.WorkingArea.Controls.Add(this.supportEnable);
            this.supportBackground.WorkingArea.Controls.Add(this.pictureBox10);
            this.supportBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supportBackground.WorkingArea.DoubleBuffer = true;
            this.supportBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.supportBackground.WorkingArea.LeftBottomImage = null;
            this.supportBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.supportBackground.WorkingArea.Name = "WorkingArea";
            this.supportBackground.WorkingArea.RightBottomImage = null;
            this.supportBackground.WorkingArea.Size = new System.Drawing.Size(536, 418);
            this.supportBackground.WorkingArea.TabIndex = 2;
            // 
            // supportPanel
            // 
            this.supportPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.supportPanel.Controls.Add(this.optimumLabel);
            this.supportPanel.Controls.Add(this.solubleLabel);
            this.supportPanel.Controls.Add(this.simpleNozzle2Label);
            this.supportPanel.Controls.Add(this.simpleLabel);
            this.supportPanel.Controls.Add(this.panelWithDoubleBuffer3);
            this.supportPanel.Controls.Add(this.panelWithDoubleBuffer2);
            this.supportPanel.Controls.Add(this.panelWithDoubleBuffer1);
            this.supportPanel.Controls.Add(this.simpleSupportPanel);
            this.supportPanel.DoubleBuffer = true;
            this.supportPanel.IsMyBackgroundDraw = false;
            this.supportPanel.LeftBottomImage = null;
            this.supportPanel.Location = new System.Drawing.Point(273, 37);
            this.supportPanel.Name = "supportPanel";
            this.supportPanel.RightBottomImage = null;
            this.supportPanel.Size = new System.Drawing.Size(248, 371);
            this.supportPanel.TabIndex = 4;
            // 
            // optimumLabel
            // 
            this.optimumLabel.BackColor = System.Drawing.Color.Transparent;
            this.optimumLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.optimumLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.optimumLabel.Location = new System.Drawing.Point(123, 339);
            this.optimumLabel.Name = "optimumLabel";
            this.optimumLabel.Size = new System.Drawing.Size(107, 50);
            this.optimumLabel.TabIndex = 12;
            this.optimumLabel.Text = "Оптимизированная";
            this.optimumLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // solubleLabel
            // 
            this.solubleLabel.BackColor = System.Drawing.Color.Transparent;
            this.solubleLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.solubleLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.solubleLabel.Location = new System.Drawing.Point(12, 339);
            this.solubleLabel.Name = "solubleLabel";
            this.solubleLabel.Size = new System.Drawing.Size(101, 50);
            this.solubleLabel.TabIndex = 11;
            this.solubleLabel.Text = "Растворимая";
            this.solubleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // simpleNozzle2Label
            // 
            this.simpleNozzle2Label.BackColor = System.Drawing.Color.Transparent;
            this.simpleNozzle2Label.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.simpleNozzle2Label.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.simpleNozzle2Label.Location = new System.Drawing.Point(126, 144);
            this.simpleNozzle2Label.Name = "simpleNozzle2Label";
            this.simpleNozzle2Label.Size = new System.Drawing.Size(101, 50);
            this.simpleNozzle2Label.TabIndex = 10;
            this.simpleNozzle2Label.Text = "Отделяемая";
            this.simpleNozzle2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // simpleLabel
            // 
            this.simpleLabel.BackColor = System.Drawing.Color.Transparent;
            this.simpleLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.simpleLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.simpleLabel.Location = new System.Drawing.Point(12, 144);
            this.simpleLabel.Name = "simpleLabel";
            this.simpleLabel.Size = new System.Drawing.Size(101, 50);
            this.simpleLabel.TabIndex = 9;
            this.simpleLabel.Text = "Обычная";
            this.simpleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelWithDoubleBuffer3
            // 
            this.panelWithDoubleBuffer3.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panelWithDoubleBuffer3.BackgroundImage = global::TaskBuilder.Properties.Resources.optimumSupport;
            this.panelWithDoubleBuffer3.DoubleBuffer = true;
            this.panelWithDoubleBuffer3.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer3.LeftBottomImage = null;
            this.panelWithDoubleBuffer3.Location = new System.Drawing.Point(130, 222);
            this.panelWithDoubleBuffer3.Name = "panelWithDoubleBuffer3";
            this.panelWithDoubleBuffer3.RightBottomImage = null;
            this.panelWithDoubleBuffer3.Size = new System.Drawing.Size(101, 114);
            this.panelWithDoubleBuffer3.TabIndex = 8;
            // 
            // panelWithDoubleBuffer2
            // 
            this.panelWithDoubleBuffer2.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panelWithDoubleBuffer2.BackgroundImage = global::TaskBuilder.Properties.Resources.solubleSupport;
            this.panelWithDoubleBuffer2.DoubleBuffer = true;
            this.panelWithDoubleBuffer2.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer2.LeftBottomImage = null;
            this.panelWithDoubleBuffer2.Location = new System.Drawing.Point(16, 222);
            this.panelWithDoubleBuffer2.Name = "panelWithDoubleBuffer2";
            this.panelWithDoubleBuffer2.RightBottomImage = null;
            this.panelWithDoubleBuffer2.Size = new System.Drawing.Size(101, 114);
            this.panelWithDoubleBuffer2.TabIndex = 7;
            // 
            // panelWithDoubleBuffer1
            // 
            this.panelWithDoubleBuffer1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panelWithDoubleBuffer1.BackgroundImage = global::TaskBuilder.Properties.Resources.simpleSupportNozzle2;
            this.panelWithDoubleBuffer1.DoubleBuffer = true;
            this.panelWithDoubleBuffer1.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer1.LeftBottomImage = null;
            this.panelWithDoubleBuffer1.Location = new System.Drawing.Point(130, 27);
            this.panelWithDoubleBuffer1.Name = "panelWithDoubleBuffer1";
            this.panelWithDoubleBuffer1.RightBottomImage = null;
            this.panelWithDoubleBuffer1.Size = new System.Drawing.Size(101, 114);
            this.panelWithDoubleBuffer1.TabIndex = 6;
            // 
            // simpleSupportPanel
            // 
            this.simpleSupportPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.simpleSupportPanel.BackgroundImage = global::TaskBuilder.Properties.Resources.simpleSupport;
            this.simpleSupportPanel.DoubleBuffer = true;
            this.simpleSupportPanel.IsMyBackgroundDraw = false;
            this.simpleSupportPanel.LeftBottomImage = null;
            this.simpleSupportPanel.Location = new System.Drawing.Point(16, 27);
            this.simpleSupportPanel.Name = "simpleSupportPanel";
            this.simpleSupportPanel.RightBottomImage = null;
            this.simpleSupportPanel.Size = new System.Drawing.Size(101, 114);
            this.simpleSupportPanel.TabIndex = 5;
            // 
            // supportLabel
            // 
            this.supportLabel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.supportLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.supportLabel.Location = new System.Drawing.Point(13, 94);
            this.supportLabel.Name = "supportLabel";
            this.supportLabel.Size = new System.Drawing.Size(248, 316);
            this.supportLabel.TabIndex = 3;
            this.supportLabel.Text = resources.GetString("supportLabel.Text");
            this.supportLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            // 
            // supportTypeSelectionLabel
            // 
            this.supportTypeSelectionLabel.AutoSize = true;
            this.supportTypeSelectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportTypeSelectionLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportTypeSelectionLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.supportTypeSelectionLabel.Location = new System.Drawing.Point(12, 33);
            this.supportTypeSelectionLabel.Name = "supportTypeSelectionLabel";
            this.supportTypeSelectionLabel.Size = new System.Drawing.Size(86, 16);
            this.supportTypeSelectionLabel.TabIndex = 1;
            this.supportTypeSelectionLabel.Text = "Тип поддержки";
            // 
            // supportTypeSelection
            // 
            this.supportTypeSelection.BackColor = System.Drawing.Color.Transparent;
            this.supportTypeSelection.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.supportTypeSelection.DropDownHeight = 200;
            this.supportTypeSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.supportTypeSelection.DropDownWidth = 203;
            this.supportTypeSelection.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportTypeSelection.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.supportTypeSelection.IsDroppedDown = false;
            this.supportTypeSelection.IsMixedMode = false;
            this.supportTypeSelection.ItemsArray = new string[0];
            this.supportTypeSelection.Location = new System.Drawing.Point(15, 49);
            this.supportTypeSelection.MaxDropDownItems = 8;
            this.supportTypeSelection.MaxLength = 0;
            this.supportTypeSelection.Name = "supportTypeSelection";
            this.supportTypeSelection.Padding = new System.Windows.Forms.Padding(5);
            this.supportTypeSelection.SelectedIndex = -1;
            this.supportTypeSelection.SelectedItem = null;
            this.supportTypeSelection.Size = new System.Drawing.Size(203, 34);
            this.supportTypeSelection.Sorted = false;
            this.supportTypeSelection.TabIndex = 2;
            this.supportTypeSelection.Tag = "support_type_selection";
            this.supportTypeSelection.TransparentImage = null;
            this.supportTypeSelection.UseFocusFrame = true;
            this.supportTypeSelection.SelectedIndexChanged += new System.EventHandler(this.supportTypeSelection_SelectedIndexChanged);
            // 
            // supportEnable
            // 
            this.supportEnable.AutoSize = true;
            this.supportEnable.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.supportEnable.Checked = true;
            this.supportEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportEnable.FlatAppearance.BorderSize = 0;
            this.supportEnable.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportEnable.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.supportEnable.IsMixedMode = false;
            this.supportEnable.Location = new System.Drawing.Point(15, 1);
            this.supportEnable.Name = "supportEnable";
            this.supportEnable.Size = new System.Drawing.Size(101, 22);
            this.supportEnable.TabIndex = 0;
            this.supportEnable.Tag = "support_enable";
            this.supportEnable.Text = "Поддержка";
            this.supportEnable.UseVisualStyleBackColor = false;
            this.supportEnable.CheckedChanged += new System.EventHandler(this.supportEnable_CheckedChanged);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox10.Location = new System.Drawing.Point(0, 26);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(536, 1);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 53;
            this.pictureBox10.TabStop = false;
            // 
            // background3
            // 
            this.background3.BackColor = System.Drawing.Color.Transparent;
            this.background3.Location = new System.Drawing.Point(0, 0);
            this.background3.Name = "background3";
            this.background3.Size = new System.Drawing.Size(267, 428);
            this.background3.TabIndex = 0;
            // 
            // background3.WorkingArea
            // 
            this.background3.WorkingArea.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.background3.WorkingArea.Controls.Add(this.strengthLabel);
            this.background3.WorkingArea.Controls.Add(this.qualityPanel);
            this.background3.WorkingArea.Controls.Add(this.resolutionLabel);
            this.background3.WorkingArea.Controls.Add(this.currentQualityLabel);
            this.background3.WorkingArea.Controls.Add(this.qualityLabel);
            this.background3.WorkingArea.Controls.Add(this.qualityBar);
            this.background3.WorkingArea.Controls.Add(this.draftStrengthSelector);
            this.background3.WorkingArea.Controls.Add(this.pictureBox8);
            this.background3.WorkingArea.Controls.Add(this.qualityCaptionLabel);
            this.background3.WorkingArea.Controls.Add(this.pictureBox2);
            this.background3.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.background3.WorkingArea.DoubleBuffer = true;
            this.background3.WorkingArea.IsMyBackgroundDraw = false;
            this.background3.WorkingArea.LeftBottomImage = null;
            this.background3.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.background3.WorkingArea.Name = "WorkingArea";
            this.background3.WorkingArea.RightBottomImage = null;
            this.background3.WorkingArea.Size = new System.Drawing.Size(267, 418);
            this.background3.WorkingArea.TabIndex = 2;
            // 
            // strengthLabel
            // 
            this.strengthLabel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.strengthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.strengthLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.strengthLabel.Location = new System.Drawing.Point(12, 284);
            this.strengthLabel.Name = "strengthLabel";
            this.strengthLabel.Size = new System.Drawing.Size(242, 93);
            this.strengthLabel.TabIndex = 6;
            this.strengthLabel.Text = "Если на изделие будут оказываться физические нагрузки, используйте режим \"Прочность\".\r\n\r\nДля большинства задач подойдёт режим \"Прототип\".";
            this.strengthLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            // 
            // qualityPanel
            // 
            this.qualityPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.qualityPanel.BackgroundImage = global::TaskBuilder.Properties.Resources.BasicDetails;
            this.qualityPanel.DoubleBuffer = true;
            this.qualityPanel.IsMyBackgroundDraw = false;
            this.qualityPanel.LeftBottomImage = null;
            this.qualityPanel.Location = new System.Drawing.Point(15, 172);
            this.qualityPanel.Name = "qualityPanel";
            this.qualityPanel.RightBottomImage = null;
            this.qualityPanel.Size = new System.Drawing.Size(237, 100);
            this.qualityPanel.TabIndex = 5;
            // 
            // resolutionLabel
            // 
            this.resolutionLabel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.resolutionLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.resolutionLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.resolutionLabel.Location = new System.Drawing.Point(12, 77);
            this.resolutionLabel.Name = "resolutionLabel";
            this.resolutionLabel.Size = new System.Drawing.Size(250, 94);
            this.resolutionLabel.TabIndex = 4;
            this.resolutionLabel.Text = resources.GetString("resolutionLabel.Text");
            this.resolutionLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            // 
            // currentQualityLabel
            // 
            this.currentQualityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.currentQualityLabel.BackColor = System.Drawing.Color.Transparent;
            this.currentQualityLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.currentQualityLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.currentQualityLabel.Location = new System.Drawing.Point(183, 37);
            this.currentQualityLabel.Name = "currentQualityLabel";
            this.currentQualityLabel.Size = new System.Drawing.Size(74, 16);
            this.currentQualityLabel.TabIndex = 2;
            this.currentQualityLabel.Text = "0.25";
            this.currentQualityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // qualityLabel
            // 
            this.qualityLabel.AutoSize = true;
            this.qualityLabel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.qualityLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.qualityLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.qualityLabel.Location = new System.Drawing.Point(12, 37);
            this.qualityLabel.Name = "qualityLabel";
            this.qualityLabel.Size = new System.Drawing.Size(74, 16);
            this.qualityLabel.TabIndex = 1;
            this.qualityLabel.Text = "Детализация";
            // 
            // qualityBar
            // 
            this.qualityBar.Activated = true;
            this.qualityBar.BackColor = System.Drawing.Color.Transparent;
            this.qualityBar.DecimalPlaces = 0;
            this.qualityBar.EdIzm = "%";
            this.qualityBar.EdIzmVisible = false;
            this.qualityBar.EnabledMaximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.qualityBar.EnabledMinimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.qualityBar.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.qualityBar.Location = new System.Drawing.Point(8, 51);
            this.qualityBar.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.qualityBar.MaximumSize = new System.Drawing.Size(0, 18);
            this.qualityBar.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.qualityBar.MinimumSize = new System.Drawing.Size(60, 18);
            this.qualityBar.Name = "qualityBar";
            this.qualityBar.Selected = false;
            this.qualityBar.ShowToolTip = false;
            this.qualityBar.Size = new System.Drawing.Size(250, 18);
            this.qualityBar.SkipValueChangeOnScroll = false;
            this.qualityBar.TabIndex = 3;
            this.qualityBar.Tag = "standard_preset_index";
            this.qualityBar.ToolTipHint = "";
            this.qualityBar.TransparentImage = null;
            this.qualityBar.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.qualityBar.WheelIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.qualityBar.BeforeValueChanged += new System.EventHandler(this.qualityBar_BeforeValueChanged);
            this.qualityBar.ValueChanged += new System.EventHandler(this.qualityBar_ValueChanged);
            // 
            // draftStrengthSelector
            // 
            this.draftStrengthSelector.BackColor = System.Drawing.Color.Transparent;
            this.draftStrengthSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("draftStrengthSelector.BackgroundImage")));
            this.draftStrengthSelector.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.draftStrengthSelector.ForeColor = System.Drawing.Color.FromArgb(137, 139, 143);
            this.draftStrengthSelector.Hovered = TaskBuilder.view.utils.DraftStrengthSelectorState.NonSelected;
            this.draftStrengthSelector.Location = new System.Drawing.Point(15, 379);
            this.draftStrengthSelector.Name = "draftStrengthSelector";
            this.draftStrengthSelector.Padding = new System.Windows.Forms.Padding(1);
            this.draftStrengthSelector.Selected = TaskBuilder.view.utils.DraftStrengthSelectorState.LeftSelected;
            this.draftStrengthSelector.Size = new System.Drawing.Size(237, 29);
            this.draftStrengthSelector.TabIndex = 7;
            this.draftStrengthSelector.Tag = "standard_preset_density";
            this.draftStrengthSelector.SelectorChanged += new System.EventHandler(this.draftStrengthSelector_SelectorChanged);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::TaskBuilder.Properties.Resources.ResolutionIcon;
            this.pictureBox8.Location = new System.Drawing.Point(15, 2);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(17, 17);
            this.pictureBox8.TabIndex = 75;
            this.pictureBox8.TabStop = false;
            // 
            // qualityCaptionLabel
            // 
            this.qualityCaptionLabel.AutoSize = true;
            this.qualityCaptionLabel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.qualityCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.qualityCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.qualityCaptionLabel.Location = new System.Drawing.Point(41, 1);
            this.qualityCaptionLabel.Name = "qualityCaptionLabel";
            this.qualityCaptionLabel.Size = new System.Drawing.Size(129, 18);
            this.qualityCaptionLabel.TabIndex = 0;
            this.qualityCaptionLabel.Text = "Настройки качества";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox2.Location = new System.Drawing.Point(0, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(267, 1);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 54;
            this.pictureBox2.TabStop = false;
            // 
            // VelraNixBasicTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.supportBackground);
            this.Controls.Add(this.background3);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.Name = "VelraNixBasicTab";
            this.Size = new System.Drawing.Size(825, 547);
            this.supportBackground.WorkingArea.ResumeLayout(false);
            this.supportBackground.WorkingArea.PerformLayout();
            this.supportBackground.ResumeLayout(false);
            this.supportPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.background3.WorkingArea.ResumeLayout(false);
            this.background3.WorkingArea.PerformLayout();
            this.background3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TaskBuilder.view.utils.Background supportBackground;
        private System.Windows.Forms.Label supportTypeSelectionLabel;
        /// <summary>
        /// Its Tag is the commonDict key for the support type. Its items are PresetsComboBoxItem
        /// entries whose Value is cast to SupportType.
        /// </summary>
        private TaskBuilder.view.utils.CustomComboBoxBN supportTypeSelection;
        /// <summary>
        /// Its Tag is the override key that LoadParams reads from the node's overrides.
        /// </summary>
        private TaskBuilder.view.utils.CustomCheckBox supportEnable;
        private System.Windows.Forms.PictureBox pictureBox10;
        private TaskBuilder.view.utils.Background background3;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label qualityCaptionLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Ranges from 3 to 8 per the designer. Its Value is the index counted back from the end of
        /// the layer-height arrays.
        /// </summary>
        private TaskBuilder.view.utils.HorizontalSlider qualityBar;
        /// <summary>
        /// Its state, cast to int, is the density value exchanged through LoadParams and
        /// DensityChanged.
        /// </summary>
        private TaskBuilder.view.utils.DraftStrengthSelector draftStrengthSelector;
        private System.Windows.Forms.Label qualityLabel;
        /// <summary>
        /// Shows the layer height text for the slider position and is refreshed whenever the slider
        /// or its limits change.
        /// </summary>
        private System.Windows.Forms.Label currentQualityLabel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer supportPanel;
        private System.Windows.Forms.Label supportLabel;
        private System.Windows.Forms.Label strengthLabel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer qualityPanel;
        private System.Windows.Forms.Label resolutionLabel;
        private System.Windows.Forms.Label optimumLabel;
        private System.Windows.Forms.Label solubleLabel;
        private System.Windows.Forms.Label simpleNozzle2Label;
        private System.Windows.Forms.Label simpleLabel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer panelWithDoubleBuffer3;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer panelWithDoubleBuffer2;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer panelWithDoubleBuffer1;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer simpleSupportPanel;
    }
}
