namespace TaskBuilder.view {
    using System;
    using System.ComponentModel;

    public partial class NetControl {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer panelControls;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer bottomPanel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer containerPanel;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panelControls = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.bottomPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.containerPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.panelControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControls
            // 
            this.panelControls.BackColor = System.Drawing.Color.Gainsboro;
            this.panelControls.Controls.Add(this.bottomPanel);
            this.panelControls.Controls.Add(this.containerPanel);
            this.panelControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControls.DoubleBuffer = true;
            this.panelControls.IsMyBackgroundDraw = false;
            this.panelControls.LeftBottomImage = null;
            this.panelControls.Location = new System.Drawing.Point(0, 0);
            this.panelControls.Name = "panelControls";
            this.panelControls.Padding = new System.Windows.Forms.Padding(15, 0, 15, 16);
            this.panelControls.RightBottomImage = null;
            this.panelControls.Size = new System.Drawing.Size(328, 800);
            this.panelControls.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackgroundImage = global::TaskBuilder.Properties.Resources.modelBottomRoundedBackground;
            this.bottomPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.DoubleBuffer = true;
            this.bottomPanel.IsMyBackgroundDraw = false;
            this.bottomPanel.LeftBottomImage = null;
            this.bottomPanel.Location = new System.Drawing.Point(15, 779);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.RightBottomImage = null;
            this.bottomPanel.Size = new System.Drawing.Size(298, 5);
            this.bottomPanel.TabIndex = 3;
            // 
            // containerPanel
            // 
            this.containerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel.DoubleBuffer = true;
            this.containerPanel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.containerPanel.IsMyBackgroundDraw = false;
            this.containerPanel.LeftBottomImage = null;
            this.containerPanel.Location = new System.Drawing.Point(15, 0);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.RightBottomImage = null;
            this.containerPanel.Size = new System.Drawing.Size(298, 784);
            this.containerPanel.TabIndex = 4;
            // 
            // NetControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.panelControls);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NetControl";
            this.Size = new System.Drawing.Size(328, 800);
            this.panelControls.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
