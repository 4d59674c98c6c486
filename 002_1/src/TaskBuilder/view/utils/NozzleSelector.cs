/*
 * A 35×18 two-nozzle toggle: clicking the left or right half selects the first or second nozzle,
 * and an arrow key flips between them. Every change goes through State, which swaps the background
 * image to match the state and the enabled flag and then raises ValueChanged. EnabledChanged
 * reuses the same image choice. A hover strip along the bottom edge shows while the mouse is over
 * the control or while it has focus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace TaskBuilder.view.utils
{
    public partial class NozzleSelector : UserControl
    {
        /// <summary>
        /// Starts as nssFirst to match the designer's Nozzle1Active background, so the constructor
        /// needs no image update.
        /// </summary>
        NozzleSelectorState state = NozzleSelectorState.nssFirst;

        public NozzleSelector()
        {
            InitializeComponent();
            // Makes the control focusable, which Select() and the arrow-key handling rely on.
            SetStyle(ControlStyles.Selectable, true);
        }

        /// <summary>
        /// Enabled picks the Active image variants and disabled picks the plain ones; a state
        /// outside the three cases leaves the image unchanged.
        /// </summary>
        private void UpdateState(bool enabled)
        {
            if (enabled)
            {
                switch (state)
                {
                    case NozzleSelectorState.nssFirst:
                        this.BackgroundImage = global::TaskBuilder.Properties.Resources.Nozzle1Active;
                        break;
                    case NozzleSelectorState.nssSecond:
                        this.BackgroundImage = global::TaskBuilder.Properties.Resources.Nozzle2Active;
                        break;
                    case NozzleSelectorState.nssMixed:
                        this.BackgroundImage = global::TaskBuilder.Properties.Resources.Nozzle12Active;
                        break;
                }
            }
            else
            {
                switch (state)
                {
                    case NozzleSelectorState.nssFirst:
                        this.BackgroundImage = global::TaskBuilder.Properties.Resources.Nozzle1;
                        break;
                    case NozzleSelectorState.nssSecond:
                        this.BackgroundImage = global::TaskBuilder.Properties.Resources.Nozzle2;
                        break;
                    case NozzleSelectorState.nssMixed:
                        this.BackgroundImage = global::TaskBuilder.Properties.Resources.Nozzle12;
                        break;
                }
            }
        }

        private void NozzleSelector_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Select();
                // Halves use integer division: for the 35-pixel width each half is 17 wide, so a
                // click at x = 10 selects the first nozzle and one at x = 20 selects the second.
                // The mouse never selects the mixed state.
                Rectangle a = new Rectangle(this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Width / 2, this.ClientRectangle.Height);
                Rectangle b = new Rectangle(this.ClientRectangle.Left + this.ClientRectangle.Width / 2, this.ClientRectangle.Top, this.ClientRectangle.Width / 2, this.ClientRectangle.Height);

                if (a.Contains(e.Location))
                {
                    State = NozzleSelectorState.nssFirst;
                }
                if (b.Contains(e.Location))
                {
                    State = NozzleSelectorState.nssSecond;
                }
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            hoverPicture.Visible = true;
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Hides the strip on losing focus even if the mouse is still over the control.
            hoverPicture.Visible = false;
            Invalidate();
        }

        /// <summary>
        /// Arrow keys are otherwise treated as focus navigation and never reach KeyDown.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        private void NozzleSelector_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    // Maps integer value v to 1 - v, so an arrow key swaps two states whose values
                    // add up to 1.
                    State = (NozzleSelectorState)(1 - (int)State);
                    break;
            }
        }

        private void NozzleSelector_EnabledChanged(object sender, EventArgs e)
        {
            UpdateState(Enabled);
        }

        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged()
        {
            var handler = this.ValueChanged;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        public NozzleSelectorState State
        {
            get
            {
                return state;
            }
            set
            {
                // Assigning the current value does nothing, so ValueChanged fires only on real
                // changes, including changes made from code.
                if (state != value)
                {
                    state = value;
                    UpdateState(Enabled);
                    OnValueChanged();
                }
            }
        }

        private void NozzleSelector_MouseEnter(object sender, EventArgs e)
        {
            hoverPicture.Visible = true;
        }

        private void NozzleSelector_MouseLeave(object sender, EventArgs e)
        {
            hoverPicture.Visible = false;
        }
    }
}
