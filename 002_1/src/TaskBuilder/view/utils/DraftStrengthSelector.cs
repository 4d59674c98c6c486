/*
 * A two-option toggle drawn as one background image with two labels on top; its state is
 * NonSelected, LeftSelected or RightSelected. Label clicks, arrow keys and direct assignment all
 * go through the Selected setter, which swaps the image and label colours and raises
 * SelectorChanged only when the value changes. Hovered temporarily replaces that look while the
 * mouse is over a label and restores it on leave. ControlSelected tracks focus so the background
 * paint can add a focus rectangle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.Properties;

namespace TaskBuilder.view.utils
{
    public class DraftStrengthSelector : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label leftLabel;
        private System.Windows.Forms.Label rightLabel;
        private System.Windows.Forms.ToolTip buttonsToolTip;

        private System.Drawing.Color nonSelectedColor = Color.FromArgb(137, 139, 143);
        private System.Drawing.Color selectedColor = Color.White;
        private System.Drawing.Color hoveredColor = Color.FromArgb(158, 170, 213);
        private TaskBuilder.view.utils.DraftStrengthSelectorState selected = DraftStrengthSelectorState.NonSelected;
        private TaskBuilder.view.utils.DraftStrengthSelectorState hovered = DraftStrengthSelectorState.NonSelected;
        /// <summary>
        /// True while the control has focus; OnPaintBackground reads it to draw the focus
        /// rectangle.
        /// </summary>
        private bool ControlSelected { get; set; }

        public event EventHandler SelectorChanged;

        /// <summary>
        /// Applies the look for the value on every assignment, even when it is unchanged, which
        /// Hovered relies on to restore the look; a value outside the three cases keeps the
        /// previous image and colours.
        /// </summary>
        public TaskBuilder.view.utils.DraftStrengthSelectorState Selected
        {
            get { return selected; }
            set
            {
                DraftStrengthSelectorState prev = selected;
                selected = value;

                switch (selected)
                {
                    case DraftStrengthSelectorState.NonSelected:
                        this.BackgroundImage = Resources.DraftStrengthSelectorNonSelected;
                        leftLabel.ForeColor = this.nonSelectedColor;
                        rightLabel.ForeColor = this.nonSelectedColor;
                        break;

                    case DraftStrengthSelectorState.LeftSelected:
                        this.BackgroundImage = Resources.DraftStrengthSelectorSelectedLeft;
                        leftLabel.ForeColor = this.selectedColor;
                        rightLabel.ForeColor = this.nonSelectedColor;
                        break;

                    case DraftStrengthSelectorState.RightSelected:
                        this.BackgroundImage = Resources.DraftStrengthSelectorSelectedRight;
                        leftLabel.ForeColor = this.nonSelectedColor;
                        rightLabel.ForeColor = this.selectedColor;
                        break;
                }

                // Comparing with the saved previous value keeps reassignments such as Selected =
                // Selected from raising SelectorChanged.
                if (selected != prev)
                {
                    SelectorChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Changes only the visuals, never the selection. Hovering either label shows the single
        /// hover image and highlights that label, hiding the current selection until the mouse
        /// leaves.
        /// </summary>
        public TaskBuilder.view.utils.DraftStrengthSelectorState Hovered
        {
            get { return hovered; }
            set
            {
                hovered = value;

                switch (hovered)
                {
                    default:
                        break;

                    case DraftStrengthSelectorState.NonSelected:
                        // Reassigning Selected to itself redraws the selected look without firing
                        // SelectorChanged.
                        Selected = Selected;
                        break;

                    case DraftStrengthSelectorState.LeftSelected:
                        this.BackgroundImage = Resources.DraftStrengthSelectorHovered;
                        leftLabel.ForeColor = this.hoveredColor;
                        rightLabel.ForeColor = this.nonSelectedColor;
                        break;

                    case DraftStrengthSelectorState.RightSelected:
                        this.BackgroundImage = Resources.DraftStrengthSelectorHovered;
                        leftLabel.ForeColor = this.nonSelectedColor;
                        rightLabel.ForeColor = this.hoveredColor;
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the label texts and tooltips with translated strings, overwriting the texts set
        /// in InitializeComponent; calling it again re-translates them.
        /// </summary>
        public void translate()
        {
            leftLabel.Text = Trans.T("L_VELRANIX_TASK_DRAFT");
            rightLabel.Text = Trans.T("L_VELRANIX_TASK_STRENGTH");
            buttonsToolTip.SetToolTip(leftLabel, Trans.T("TT_VELRANIX_TASK_DRAFT"));
            buttonsToolTip.SetToolTip(rightLabel, Trans.T("TT_VELRANIX_TASK_STRENGTH"));
        }

        public DraftStrengthSelector()
        {
            InitializeComponent();

            // Lets the UserControl take focus, which the Focus() calls in the click handlers and
            // the arrow-key handling depend on.
            this.SetStyle(ControlStyles.Selectable, true);

            translate();
        }

        private void draftLabel_MouseEnter(object sender, EventArgs e)
        {
            Hovered = DraftStrengthSelectorState.LeftSelected;
        }

        private void draftLabel_MouseLeave(object sender, EventArgs e)
        {
            Hovered = DraftStrengthSelectorState.NonSelected;
        }

        /// <summary>
        /// Focuses first so OnEnter runs and the focus rectangle appears; clicking the left label
        /// when it is already selected changes nothing and raises no event.
        /// </summary>
        private void draftLabel_Click(object sender, EventArgs e)
        {
            this.Focus();

            switch (Selected)
            {
                default:
                    break;

                case DraftStrengthSelectorState.NonSelected:
                    Selected = DraftStrengthSelectorState.LeftSelected;
                    break;

                case DraftStrengthSelectorState.RightSelected:
                    Selected = DraftStrengthSelectorState.LeftSelected;
                    break;
            }
        }

        private void strengthLabel_MouseEnter(object sender, EventArgs e)
        {
            Hovered = DraftStrengthSelectorState.RightSelected;
        }

        private void strengthLabel_MouseLeave(object sender, EventArgs e)
        {
            Hovered = DraftStrengthSelectorState.NonSelected;
        }

        /// <summary>
        /// Mirrors the left click handler: NonSelected and LeftSelected both become RightSelected.
        /// </summary>
        private void strengthLabel_Click(object sender, EventArgs e)
        {
            this.Focus();

            switch (Selected)
            {
                default:
                    break;

                case DraftStrengthSelectorState.NonSelected:
                    Selected = DraftStrengthSelectorState.RightSelected;
                    break;

                case DraftStrengthSelectorState.LeftSelected:
                    Selected = DraftStrengthSelectorState.RightSelected;
                    break;
            }
        }

        /// <summary>
        /// Marks the arrow keys as input so they reach OnKeyDown instead of moving focus to another
        /// control.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return (true);
            }

            return (base.IsInputKey(keyData));
        }

        /// <summary>
        /// Invalidate is needed because the focus rectangle is drawn only in OnPaintBackground,
        /// which runs on repaint.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            ControlSelected = true;
            this.Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ControlSelected = false;
            this.Invalidate();
        }

        /// <summary>
        /// Every arrow key toggles, whatever its direction: NonSelected goes to LeftSelected,
        /// LeftSelected to RightSelected, and RightSelected back to LeftSelected.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys k = e.KeyCode;

            switch (k)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:

                    if (Selected == DraftStrengthSelectorState.NonSelected) Selected = DraftStrengthSelectorState.LeftSelected;
                    else
                    if (Selected == DraftStrengthSelectorState.LeftSelected) Selected = DraftStrengthSelectorState.RightSelected;
                    else Selected = DraftStrengthSelectorState.LeftSelected;

                    break;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// The focus rectangle spans the whole client area, drawn over the background image and
        /// beneath the child labels.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            if (ControlSelected)
                ControlPaint.DrawFocusRectangle(e.Graphics, this.ClientRectangle);
        }

        /// <summary>
        /// Disposes the container that owns the tooltip when disposing explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places two 118-pixel labels at x = 0 and x = 119 in a 239x31 control and wires each
        /// label's click and hover events to the handlers above; the texts set here are replaced by
        /// translate() in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.leftLabel = new System.Windows.Forms.Label();
            this.rightLabel = new System.Windows.Forms.Label();
            this.buttonsToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // leftLabel
            // 
            this.leftLabel.Location = new System.Drawing.Point(0, 3);
            this.leftLabel.Name = "leftLabel";
            this.leftLabel.Size = new System.Drawing.Size(118, 23);
            this.leftLabel.TabIndex = 0;
            this.leftLabel.Text = "Прототип";
            this.leftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.leftLabel.Click += new System.EventHandler(this.draftLabel_Click);
            this.leftLabel.MouseEnter += new System.EventHandler(this.draftLabel_MouseEnter);
            this.leftLabel.MouseLeave += new System.EventHandler(this.draftLabel_MouseLeave);
            // 
            // rightLabel
            // 
            this.rightLabel.Location = new System.Drawing.Point(119, 3);
            this.rightLabel.Name = "rightLabel";
            this.rightLabel.Size = new System.Drawing.Size(118, 23);
            this.rightLabel.TabIndex = 1;
            this.rightLabel.Text = "Прочность";
            this.rightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rightLabel.Click += new System.EventHandler(this.strengthLabel_Click);
            this.rightLabel.MouseEnter += new System.EventHandler(this.strengthLabel_MouseEnter);
            this.rightLabel.MouseLeave += new System.EventHandler(this.strengthLabel_MouseLeave);
            // 
            // DraftStrengthSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::TaskBuilder.Properties.Resources.DraftStrengthSelectorNonSelected;
            this.Controls.Add(this.rightLabel);
            this.Controls.Add(this.leftLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(139)))), ((int)(((byte)(143)))));
            this.Name = "DraftStrengthSelector";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(239, 31);
            this.ResumeLayout(false);
        }
    }
}
