/*
 * Implements a two-position slide switch: a slider panel moves inside a track panel, and its Left
 * value of 9 or 26 shows the value. Clicks on the track, clicks or drags on the slider, the mouse
 * wheel and the arrow keys all set SwitchPosition. That setter raises ValueChanged only on a real
 * change but always snaps the slider to its resting place. The fields clicked, moving and iClickX
 * carry drag state from MouseDown through MouseMove to MouseUp. Focus changes swap the track
 * image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.Properties;

namespace TaskBuilder.view.utils {
public class CustomSwitch : UserControl {
        private bool clicked;
        private bool moving;
        /// <summary>
        /// Offset inside the slider where the drag began, so the slider keeps the same grab point
        /// under the cursor.
        /// </summary>
        private int iClickX;
        private bool _focused;
        private SwitchPos _value;
        private IContainer components = null;
        private PanelWithDoubleBuffer basePanel;
        private PanelWithDoubleBuffer swPanel;

        public CustomSwitch() {
            InitializeComponent();
            SetStyle(ControlStyles.Selectable, true);
            MouseWheel += OnMouseWheel;
        }

        public SwitchPos SwitchPosition {
            get { return _value; }
            set {
                if (_value != value) {
                    _value = value;
                    OnValueChanged(new EventArgs());
                }
                // Runs even when the value is unchanged, so a drag that ends on the current side
                // still snaps the slider back to 9 or 26.
                DrawSwitch(_value);
            }
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e) {
            EventHandler handler = ValueChanged;
            if (handler != null) {
                handler(this, e);
            }
        }

        private void OnMouseWheel(object sender, MouseEventArgs e) {
            // Toggles by mapping integer value 0 to 1 and 1 to 0.
            SwitchPosition = (SwitchPos) (1 - (int) SwitchPosition);
        }

        private void DrawSwitch(SwitchPos swPos) {
            switch (swPos) {
                case SwitchPos.spLeft:
                    swPanel.Left = 9;
                    break;
                case SwitchPos.spRight:
                    swPanel.Left = 26;
                    break;
            }
        }

        private void CustomSwitch_Resize(object sender, EventArgs e) {
            // Locks the control's size to the track image whenever it is resized.
            Width = basePanel.BackgroundImage.Width;
            Height = basePanel.BackgroundImage.Height;
        }

        private void basePanel_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                Select();
                // A left click on the track flips the switch toward the other side.
                if (e.X >= 9 && (int) SwitchPosition == 0) {
                    SwitchPosition = SwitchPos.spRight;
                }
                else if (e.X <= 26 && SwitchPosition == SwitchPos.spRight) {
                    SwitchPosition = SwitchPos.spLeft;
                }
            }
        }

        private void swPanel_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                Select();
                iClickX = e.X;
                clicked = true;
            }
        }

        private void swPanel_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                clicked = false;
                // A plain click with no drag toggles the position.
                if (!moving) {
                    if (swPanel.Left >= 9 && (int) SwitchPosition == 0) {
                        SwitchPosition = SwitchPos.spRight;
                    }
                    else if (swPanel.Left <= 26 && SwitchPosition == SwitchPos.spRight) {
                        SwitchPosition = SwitchPos.spLeft;
                    }
                }
                else {
                    moving = false;
                    // After a drag, the resting place is chosen by the nearer half. Left 9 to 17
                    // goes left, with exactly 17 also going left because this branch is tested
                    // first. Left 18 to 26 goes right; for example, a drag ending at 20 snaps to
                    // 26.
                    if (swPanel.Left >= 9 && swPanel.Left <= 17) {
                        SwitchPosition = SwitchPos.spLeft;
                    }
                    else if (swPanel.Left >= 17 && swPanel.Left <= 26) {
                        SwitchPosition = SwitchPos.spRight;
                    }
                }
            }
        }

        private void swPanel_MouseMove(object sender, MouseEventArgs e) {
            if (clicked && sender is Panel) {
                Select();
                var swPanel = sender as Panel;
                // e.X is relative to the slider, so adding its Left gives the cursor position in
                // track coordinates. For example, grabbing at x=3 with Left 9 and moving to e.X=10
                // gives iX 19 and a new Left of 16.
                int iX = e.X + swPanel.Left;
                int iNewX = iX - iClickX;
                // Clamps the slider between the two resting positions used by DrawSwitch.
                if (iNewX < 9) {
                    iNewX = 9;
                }
                if (iNewX > 26) {
                    iNewX = 26;
                }
                this.swPanel.Left = iNewX;
                moving = true;
            }
        }

        /// <summary>
        /// Marks the arrow keys as input keys, so KeyDown receives them instead of the form using
        /// them to move focus.
        /// </summary>
        protected override bool IsInputKey(Keys keyData) {
            switch (keyData) {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
        }

        protected override void OnEnter(EventArgs e) {
            base.OnEnter(e);
            _focused = true;
            basePanel.BackgroundImage = Resources._11_switch_box_navedenie;
            Invalidate();
        }

        protected override void OnLeave(EventArgs e) {
            base.OnLeave(e);
            _focused = false;
            basePanel.BackgroundImage = Resources._23_switch_bar_liniya;
            Invalidate();
        }

        private void CustomSwitch_KeyDown(object sender, KeyEventArgs e) {
            Keys key = e.KeyCode;
            switch (key) {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    // Any arrow key toggles the value; the direction of the key is ignored.
                    SwitchPosition = (SwitchPos) (1 - (int) SwitchPosition);
                    break;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 44 by 22 track and the 9-pixel-wide slider as its child, starting at Left 9.
        /// Mouse handling for the slider is wired here, while KeyDown and Resize are wired on the
        /// control itself.
        /// </summary>
        private void InitializeComponent() {
            basePanel = new PanelWithDoubleBuffer();
            swPanel = new PanelWithDoubleBuffer();
            basePanel.SuspendLayout();
            SuspendLayout();
            // basePanel
            basePanel.Anchor = AnchorStyles.Left;
            basePanel.BackColor = Color.Transparent;
            basePanel.BackgroundImage = Resources._23_switch_bar_liniya;
            basePanel.BackgroundImageLayout = ImageLayout.Center;
            basePanel.Controls.Add(swPanel);
            basePanel.DoubleBuffer = true;
            basePanel.IsMyBackgroundDraw = false;
            basePanel.LeftBottomImage = null;
            basePanel.Location = new Point(0, 0);
            basePanel.Name = "basePanel";
            basePanel.RightBottomImage = null;
            basePanel.Size = new Size(44, 22);
            basePanel.TabIndex = 0;
            basePanel.MouseDown += basePanel_MouseDown;
            // swPanel
            swPanel.Anchor = AnchorStyles.Left;
            swPanel.BackColor = Color.Transparent;
            swPanel.BackgroundImage = Resources._23_switch_bar_polzunok;
            swPanel.BackgroundImageLayout = ImageLayout.Center;
            swPanel.DoubleBuffer = true;
            swPanel.IsMyBackgroundDraw = false;
            swPanel.LeftBottomImage = null;
            swPanel.Location = new Point(9, 0);
            swPanel.Name = "swPanel";
            swPanel.RightBottomImage = null;
            swPanel.Size = new Size(9, 22);
            swPanel.TabIndex = 0;
            swPanel.MouseDown += swPanel_MouseDown;
            swPanel.MouseMove += swPanel_MouseMove;
            swPanel.MouseUp += swPanel_MouseUp;
            // CustomSwitch
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(basePanel);
            Name = "CustomSwitch";
            Size = new Size(44, 22);
            KeyDown += CustomSwitch_KeyDown;
            Resize += CustomSwitch_Resize;
            basePanel.ResumeLayout(false);
            ResumeLayout(false);
        }
}
}
