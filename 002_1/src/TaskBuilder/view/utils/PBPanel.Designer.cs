namespace TaskBuilder.view.utils
{
    partial class PBPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.centerPanel = new PanelWithDoubleBuffer();
            this.rightPanel = new PanelWithDoubleBuffer();
            this.leftPanel = new PanelWithDoubleBuffer();
            this.SuspendLayout();
            // 
            // centerPanel
            // 
            this.centerPanel.BackgroundImage = global::TaskBuilder.Properties.Resources._5_progress_liniya_centr;
            this.centerPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.centerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centerPanel.DoubleBuffer = true;
            this.centerPanel.IsMyBackgroundDraw = false;
            this.centerPanel.LeftBottomImage = null;
            this.centerPanel.Location = new System.Drawing.Point(4, 0);
            this.centerPanel.Name = "centerPanel";
            this.centerPanel.RightBottomImage = null;
            this.centerPanel.Size = new System.Drawing.Size(142, 7);
            this.centerPanel.TabIndex = 2;
            // 
            // rightPanel
            // 
            this.rightPanel.BackgroundImage = global::TaskBuilder.Properties.Resources._4_progress_liniya_pravo;
            this.rightPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.DoubleBuffer = true;
            this.rightPanel.IsMyBackgroundDraw = false;
            this.rightPanel.LeftBottomImage = null;
            this.rightPanel.Location = new System.Drawing.Point(146, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.RightBottomImage = null;
            this.rightPanel.Size = new System.Drawing.Size(4, 7);
            this.rightPanel.TabIndex = 1;
            // 
            // leftPanel
            // 
            this.leftPanel.BackgroundImage = global::TaskBuilder.Properties.Resources._3_progress_liniya_levo;
            this.leftPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.DoubleBuffer = true;
            this.leftPanel.IsMyBackgroundDraw = false;
            this.leftPanel.LeftBottomImage = null;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.RightBottomImage = null;
            this.leftPanel.Size = new System.Drawing.Size(4, 7);
            this.leftPanel.TabIndex = 0;
            // 
            // PBPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.centerPanel);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.leftPanel);
            this.DoubleBuffered = true;
            this.Name = "PBPanel";
            this.Size = new System.Drawing.Size(150, 7);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.PBPanel_ControlAdded);
            this.ResumeLayout(false);
        }

        private PanelWithDoubleBuffer leftPanel;
        private PanelWithDoubleBuffer rightPanel;
        private PanelWithDoubleBuffer centerPanel;
    }
}
