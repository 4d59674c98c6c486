/*
 * A Windows Forms user control with settings for infill, resolution, seam, shell, adhesion and
 * support. Each setting has an input control paired with a label, grouped under caption labels,
 * picture boxes and backgrounds. It also keeps preset values: a common dictionary, a global
 * dictionary and per-integer dictionaries, each mapping a string key to a PresetsValueItem. Events
 * are declared so other code can subscribe to local, common, global and nozzle value changes. The
 * UserSupportPreset property ties a flag to the visual state of the support type combo box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixSemiPro
{
#pragma warning disable 1591
	public partial class VelraNixSemiProTab : UserControl
    {
        /// <summary>
        /// Backing field for UserSupportPreset. It starts as false, so the first assignment of
        /// false does nothing and leaves the combo box state as it is.
        /// </summary>
        private bool userSupportPreset;
        /// <summary>
        /// One NozzleType per entry. The array's length and order are set outside this file.
        /// </summary>
        private NozzleType[] nozzlesDict;
        /// <summary>
        /// Maps a string key to a PresetsValueItem for values shared across the control. It stays
        /// null until it is assigned elsewhere.
        /// </summary>
        private Dictionary<string, PresetsValueItem> commonDict;
        /// <summary>
        /// A separate string-keyed map of PresetsValueItem. It has the same shape as commonDict but
        /// lives apart from it, so a key can hold a different item in each map.
        /// </summary>
        private Dictionary<string, PresetsValueItem> globalDict;
        /// <summary>
        /// Two-level lookup: first an integer key picks a dictionary, then a string key picks the
        /// item. For example, extrudersDict[1]["k"] reaches the item stored under "k" for key 1. A
        /// missing integer key throws on indexer access.
        /// </summary>
        private Dictionary<int, Dictionary<string, PresetsValueItem>> extrudersDict;
        private PresetsComboBoxItem prevSupportTypeSelection;
        private bool isRootNodeLevel;
        private bool isMultiNozzleType;
        private bool isSeries2;
        private IContainer components;
        private Background background2;
        private CustomComboBoxBN infillPattern;
        private MyNumericUpDown infillLayersFreq;
        private MyTextBox perimOverlap;
        private MyTextBox infillDensity;
        private MyTextBox infillWidth;
        private Label infillLayersFreqLabel;
        private Label perimOverlapLabel;
        private Label infillPatternLabel;
        private Label infillDensityLabel;
        private Label infillWidthLabel;
        private PictureBox pictureBox6;
        private Label infillCaptionLabel;
        private PictureBox pictureBox1;
        private Background background1;
        private PictureBox pictureBox5;
        private Label resolutionCaptionLabel;
        private Label firstLayerHeightLabel;
        private Label layerHeightLabel;
        private MyTextBox firstLayerHeight;
        private MyTextBox layerHeight;
        private PictureBox pictureBox7;
        private Background background4;
        private RoundSwitchControl seamAlignment;
        private Label seamAlignmentLabel;
        private CustomComboBoxBN seamType;
        private Label seamTypeLabel;
        private PictureBox pictureBox9;
        private Label seamCaptionLabel;
        private PictureBox pictureBox3;
        private Background background3;
        private CustomComboBoxBN topBottomPattern;
        private MyTextBox topBottomWidth;
        private MyNumericUpDown bottomLayersCount;
        private MyNumericUpDown topLayersCount;
        private MyTextBox perimWidth;
        private MyNumericUpDown perimsCount;
        private Label topBottomPatternLabel;
        private Label bottomLayersCountLabel;
        private Label topLayersCountLabel;
        private Label topBottomWidthLabel;
        private Label perimWidthLabel;
        private Label perimsCountLabel;
        private PictureBox pictureBox8;
        private Label shellCaptionLabel;
        private PictureBox pictureBox2;
        private Background background5;
        private CustomCheckBox adhesionEnable;
        private Label raftMarginLabel;
        private MyTextBox raftMargin;
        private Label raftAirgapLabel;
        private MyTextBox raftAirgap;
        private Label skirtGapLabel;
        private MyTextBox skirtGap;
        private Label brimWidthLabel;
        private MyTextBox brimWidth;
        private NozzleSelector adhesionExtruderNozzle;
        private Label raftSurfaceLineWidthLabel;
        private MyTextBox raftSurfaceLineWidth;
        private Label skirtBrimLineWidthLabel;
        private MyTextBox skirtBrimLineWidth;
        private CustomComboBoxBN adhesionType;
        private Label adhesionTypeLabel;
        private PictureBox pictureBox4;
        private Background supportBackground;
        private NozzleSelector supportExtruderNozzle;
        private MyTextBox supportInfillRate;
        private MyTextBox supportLineWidth;
        private CustomCheckBox supportEnable;
        private Label supportInfillRateLabel;
        private Label supportLineWidthLabel;
        private Label supportAngleLabel;
        private MyTextBox supportAngle;
        private PictureBox pictureBox10;
        private CustomCheckBox supportType;
        private Label supportOffsetLabel;
        private MyTextBox supportOffset;
        private Label support_XY_DistanceLabel;
        private Label support_Z_DistanceLabel;
        private MyTextBox support_XY_Distance;
        private MyTextBox support_Z_Distance;
        private ButtonWithCustomAlignmentClass advSupportButton;
        private MyTextBox supportInterfaceHeight;
        private MyTextBox supportInterfaceLineWidth;
        private Label supportInterfaceHeightLabel;
        private Label supportInterfaceLineWidthLabel;
        private MyTextBox supportInterfaceInfillAngles;
        private Label supportInterfaceInfillAnglesLabel;
        private MyTextBox supportRoofDensity;
        private Label supportRoofDensityLabel;
        private MyTextBox supportInterfaceOffset;
        private Label supportInterfaceOffsetLabel;
        private Label raftZOverlapLabel;
        private MyTextBox raftZOverlap;
        private Label wallPrintingOrderLabel;
        private CustomComboBoxBN wallPrintingOrder;
        private Label supportTypeSelectionLabel;
        private CustomComboBoxBN supportTypeSelection;
        private MyNumericUpDown supportWallCount;
        private Label supportWallCountLabel;
        private ToolTip semiProToolTip;
        private MyNumericUpDown supportInterfaceWallCount;
        private Label supportInterfaceWallCountLabel;
        private CustomCheckBox brimOutsideOnly;
        private CustomComboBoxBN brimLocation;
        private Label brimLocationLabel;

        #region Events

        /// <summary>
        /// Like the other object-payload events, this one passes an untyped object argument, so
        /// subscribers must cast it to whatever the raiser sends.
        /// </summary>
        public event EventHandler<object> LocalValueChanged;

        public event EventHandler<object> CommonValueChanged;

        public event EventHandler<object> GlobalValueChanged;

        public event EventHandler<object> NozzleIndexChanged;

        /// <summary>
        /// Unlike the other nozzle event, this one carries a typed NozzleValueChangedEventArgs
        /// rather than a plain object.
        /// </summary>
        public event EventHandler<NozzleValueChangedEventArgs> NozzleValueChanged;

        /// <summary>
        /// A plain EventHandler with no payload. Subscribers only learn that a change happened and
        /// must read any new state themselves.
        /// </summary>
        public event EventHandler StandardPresetChanged;

        #endregion

        /// <summary>
        /// A flag whose setter also updates supportTypeSelection.State. Setting it to true shows
        /// the combo box in its error state, and setting it to false returns it to normal.
        /// supportTypeSelection must already exist before a changed value is assigned.
        /// </summary>
        public bool UserSupportPreset
        {
            get { return userSupportPreset; }
            set
            {
                // Only a real change does anything. Assigning the current value leaves both the
                // field and the combo box State untouched. So if code elsewhere has changed State,
                // assigning the same flag again will not reset it.
                if (userSupportPreset != value)
                {
                    userSupportPreset = value;
                    // The new value decides the state: true sets csError, false sets csNormal.
                    // There is no third case, so every change sets one of these two states.
                    if (userSupportPreset)
                    {
                        supportTypeSelection.State = ControlState.csError;
                    }
                    else
                    {                        
                        supportTypeSelection.State = ControlState.csNormal;
                    }
                }
            }
        }
    }
}
#pragma warning restore
