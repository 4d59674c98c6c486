/*
 * Drives a three-tab navigation strip whose controls come from the designer part: each tab is a
 * panel holding one label and one picture box, with a thin progress strip beneath it. The
 * constructor replaces each panel's Tag with its NavigationMode and each icon's Tag with a
 * two-image array, and every handler relies on those Tags to find the tab's mode and images.
 * Clicks on a panel, its label or its icon all funnel into Buttons_Click, which sets SelectedMode
 * and raises SelectedModeChanged. Hover handlers restyle one tab at a time, and the four Set/Hide
 * methods forward progress calls to the animated panel under the chosen tab.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.ViewResources;

namespace TaskBuilder.view.utils
{
    public partial class NavigationPanel : UserControl
    {
        /// <summary>
        /// Two images per tab: index 0 is the active look and index 1 the passive look. The array
        /// is stored in the icon's Tag and read back by the SetPanel methods.
        /// </summary>
        private Bitmap[] modelImageList;
        private Bitmap[] taskImageList;
        private Bitmap[] netImageList;
        private NavigationMode selectedMode;

        /// <summary>
        /// One animated progress control per tab, each docked inside the matching progress strip
        /// panel; the mode-based methods below pick one of the three.
        /// </summary>
        private AnimatedProgressPanel modelAnimatedPP;
        private AnimatedProgressPanel taskAnimatedPP;
        private AnimatedProgressPanel netAnimatedPP;

        /// <summary>
        /// Raised by Buttons_Click after every click, including a click on the tab that is already
        /// selected, because raising it does not depend on whether the setter changed anything.
        /// </summary>
        public event EventHandler<NavigationMode> SelectedModeChanged;
        public NavigationMode SelectedMode
        {
            get
            {
                return selectedMode;
            }
            set
            {
                // Assigning the mode that is already selected does nothing, so tabs are restyled
                // only on a real change.
                if (selectedMode != value)
                {
                    selectedMode = value;

                    // Suspends layout so the three panel restyles are applied as one batch; a mode
                    // outside the three cases updates the field but restyles no tab.
                    this.SuspendLayout();

                    switch (selectedMode)
                    {
                        case NavigationMode.nmModel:
                            SetPanelActive(modelPanel);
                            SetPanelPassive(taskPanel);
                            SetPanelPassive(netPanel);
                            break;
                        case NavigationMode.nmTask:
                            SetPanelPassive(modelPanel);
                            SetPanelActive(taskPanel);
                            SetPanelPassive(netPanel);
                            break;
                        case NavigationMode.nmNet:
                            SetPanelPassive(modelPanel);
                            SetPanelPassive(taskPanel);
                            SetPanelActive(netPanel);
                            break;
                    }

                    this.ResumeLayout();
                }
            }
        }

        public NavigationPanel()
        {
            InitializeComponent();

            // The designer leaves string Tags ("0", "1", "2") on these panels. Replacing them with
            // NavigationMode values is what lets the handlers' (NavigationMode)panel.Tag casts
            // work, so these lines must follow InitializeComponent.
            modelPanel.Tag = NavigationMode.nmModel;
            taskPanel.Tag = NavigationMode.nmTask;
            netPanel.Tag = NavigationMode.nmNet;

            // Keep this order: SetPanelActive reads index 0 and SetPanelPassive reads index 1.
            modelImageList = new Bitmap[2];
            modelImageList[0] = Properties.Resources.modelActive;
            modelImageList[1] = Properties.Resources.modelPassive;
            modelIcon.Tag = modelImageList;

            taskImageList = new Bitmap[2];
            taskImageList[0] = Properties.Resources.taskActive;
            taskImageList[1] = Properties.Resources.taskPassive;
            taskIcon.Tag = taskImageList;

            netImageList = new Bitmap[2];
            netImageList[0] = Properties.Resources.netActive;
            netImageList[1] = Properties.Resources.netPassive;
            netIcon.Tag = netImageList;

            // Each animated panel fills its 280 by 5 pixel strip and gets the same Period and
            // Increment.
            modelAnimatedPP = new AnimatedProgressPanel(Main.main, null);
            modelAnimatedPP.Location = new Point(0, 0);
            modelAnimatedPP.Dock = DockStyle.Fill;
            modelAnimatedPP.Period = 30;
            modelAnimatedPP.Increment = 2;
            modelProgressPanel.Controls.Add(modelAnimatedPP);

            taskAnimatedPP = new AnimatedProgressPanel(Main.main, null);
            taskAnimatedPP.Location = new Point(0, 0);
            taskAnimatedPP.Dock = DockStyle.Fill;
            taskAnimatedPP.Period = 30;
            taskAnimatedPP.Increment = 2;
            taskProgressPanel.Controls.Add(taskAnimatedPP);

            netAnimatedPP = new AnimatedProgressPanel(Main.main, null);
            netAnimatedPP.Location = new Point(0, 0);
            netAnimatedPP.Dock = DockStyle.Fill;
            netAnimatedPP.Period = 30;
            netAnimatedPP.Increment = 2;
            netProgressPanel.Controls.Add(netAnimatedPP);

            // Overwrites the designer's fixed label texts with translated ones; the method is
            // public so the texts can be refreshed later.
            translate();
        }

        public void translate()
        {
            modelLabel.Text = Trans.T("NP_MODEL");
            taskLabel.Text = Trans.T("NP_TASK");
            netLabel.Text = Trans.T("NP_NET");
        }

        /// <summary>
        /// Finds the tab's parts by type, taking the first Label and the first PictureBox in the
        /// panel. A tab therefore needs at least one of each, and only the first of each is
        /// restyled.
        /// </summary>
        private void SetPanelActive(Panel panel)
        {
            panel.Controls.OfType<Label>().First().ForeColor = SkinParams.NavigationPanelActiveTextColor;

            var pbox = panel.Controls.OfType<PictureBox>().First();
            pbox.Image = (pbox.Tag as Bitmap[])[0];

            panel.BackColor = SkinParams.NavigationPanelActiveColor;
        }

        /// <summary>
        /// Uses the active text colour and the active icon but the hovered background, so a hovered
        /// passive tab differs from the selected one only in its background.
        /// </summary>
        private void SetPanelHovered(Panel panel)
        {
            panel.Controls.OfType<Label>().First().ForeColor = SkinParams.NavigationPanelActiveTextColor;

            var pbox = panel.Controls.OfType<PictureBox>().First();
            pbox.Image = (pbox.Tag as Bitmap[])[0];

            panel.BackColor = SkinParams.NavigationPanelHoveredColor;
        }

        private void SetPanelPassive(Panel panel)
        {
            panel.Controls.OfType<Label>().First().ForeColor = SkinParams.NavigationPanelPassiveTextColor;

            var pbox = panel.Controls.OfType<PictureBox>().First();
            pbox.Image = (pbox.Tag as Bitmap[])[1];

            panel.BackColor = SkinParams.NavigationPanelPassiveColor;
        }

        private void Buttons_MouseEnter(object sender, EventArgs e)
        {
            var panel = sender as PanelWithDoubleBuffer;

            SetPanelHovered(panel);
        }

        private void Buttons_MouseLeave(object sender, EventArgs e)
        {
            var panel = sender as PanelWithDoubleBuffer;

            // Moving the pointer from the panel onto its own label or icon also raises MouseLeave
            // on the panel. While the pointer is still inside the panel's client area, the hover
            // look is kept.
            if (panel.ClientRectangle.Contains(panel.PointToClient(Control.MousePosition)))
                return;

            // Restores the look that matches the current selection; for example, leaving the task
            // tab while SelectedMode is nmModel makes it passive.
            if ((NavigationMode)panel.Tag == SelectedMode)
                SetPanelActive(panel);
            else
                SetPanelPassive(panel);
        }

        private void Icon_and_Text_MouseEnter(object sender, EventArgs e)
        {
            // Label and icon handlers style their parent panel, so hovering the text or the icon
            // highlights the whole tab.
            var panel = (sender as Control).Parent as PanelWithDoubleBuffer;

            SetPanelHovered(panel);
        }

        private void Icon_and_Text_MouseLeave(object sender, EventArgs e)
        {
            var panel = (sender as Control).Parent as PanelWithDoubleBuffer;

            // No bounds check is made here, so leaving a label or icon resets the tab to its
            // selected or passive look straight away.
            if ((NavigationMode)panel.Tag == SelectedMode)
                SetPanelActive(panel);
            else
                SetPanelPassive(panel);
        }

        private void Buttons_Click(object sender, EventArgs e)
        {
            var panel = sender as PanelWithDoubleBuffer;
            // The setter restyles the clicked tab as active, which replaces its hover background
            // while the pointer is still over it.
            SelectedMode = (NavigationMode)panel.Tag;
            SelectedModeChanged?.Invoke(this, SelectedMode);
        }

        private void Icons_Click(object sender, EventArgs e)
        {
            // Forwards to Buttons_Click with the parent panel as sender, because Buttons_Click
            // reads the mode from the panel's Tag.
            var pbox = sender as PictureBox;
            var panel = pbox.Parent as PanelWithDoubleBuffer;
            Buttons_Click(panel, e);
        }

        private void Text_Click(object sender, EventArgs e)
        {
            var label = sender as Label;
            var panel = label.Parent as PanelWithDoubleBuffer;
            Buttons_Click(panel, e);
        }

        /// <summary>
        /// The four methods route a call by mode to that tab's animated panel and pass UID and UUID
        /// through unchanged; a mode outside the three cases is ignored.
        /// </summary>
        public void SetAnimatedInfoText(NavigationMode mode, string message, ProgressID UID, string UUID = null)
        {
            switch (mode)
            {
                case NavigationMode.nmModel:
                    modelAnimatedPP.SetAnimatedInfoText(message, UID, UUID);
                    break;
                case NavigationMode.nmTask:
                    taskAnimatedPP.SetAnimatedInfoText(message, UID, UUID);
                    break;
                case NavigationMode.nmNet:
                    netAnimatedPP.SetAnimatedInfoText(message, UID, UUID);
                    break;
            }
        }

        public void SetInfoLabelText(NavigationMode mode, string message, ProgressID UID, string UUID = null)
        {
            switch (mode)
            {
                case NavigationMode.nmModel:
                    modelAnimatedPP.SetInfoLabelText(message, UID, UUID);
                    break;
                case NavigationMode.nmTask:
                    taskAnimatedPP.SetInfoLabelText(message, UID, UUID);
                    break;
                case NavigationMode.nmNet:
                    netAnimatedPP.SetInfoLabelText(message, UID, UUID);
                    break;
            }
        }

        public void SetInfoProgress(NavigationMode mode, int value, ProgressID UID, string UUID = null)
        {
            switch (mode)
            {
                case NavigationMode.nmModel:
                    modelAnimatedPP.SetInfoProgress(value, UID, UUID);
                    break;
                case NavigationMode.nmTask:
                    taskAnimatedPP.SetInfoProgress(value, UID, UUID);
                    break;
                case NavigationMode.nmNet:
                    netAnimatedPP.SetInfoProgress(value, UID, UUID);
                    break;
            }
        }

        public void HideInfoText(NavigationMode mode, ProgressID UID, string UUID = null)
        {
            switch (mode)
            {
                case NavigationMode.nmModel:
                    modelAnimatedPP.HideInfoText(UID, UUID);
                    break;
                case NavigationMode.nmTask:
                    taskAnimatedPP.HideInfoText(UID, UUID);
                    break;
                case NavigationMode.nmNet:
                    netAnimatedPP.HideInfoText(UID, UUID);
                    break;
            }
        }
    }
}
