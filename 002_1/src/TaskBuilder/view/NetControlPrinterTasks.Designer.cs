namespace TaskBuilder.view
{
    public class NetControlPrinterTasks : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TaskBuilder.view.utils.PanelWithDoubleBuffer bottomPanel;
        private utils.PanelWithDoubleBuffer netQueueTaskPanel;
        
        public bool ShowPrinterPanel
        {
            get
            {
                return bottomPanel.Visible;
            }
            set
            {
                bottomPanel.Visible = value;
            }
        }

        public NetControlPrinterTasks()
        {
            InitializeComponent();
        }

        public void ChangePrintListPanel(System.Windows.Forms.Control flowPanel)
        {
            this.netQueueTaskPanel.SuspendLayout();
            this.netQueueTaskPanel.Controls.Clear();
            this.netQueueTaskPanel.Controls.Add( flowPanel );
            this.netQueueTaskPanel.ResumeLayout();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bottomPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.netQueueTaskPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.netQueueTaskPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.DoubleBuffer = true;
            this.bottomPanel.IsMyBackgroundDraw = false;
            this.bottomPanel.LeftBottomImage = null;
            this.bottomPanel.Location = new System.Drawing.Point(0, 0);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.RightBottomImage = null;
            this.bottomPanel.Size = new System.Drawing.Size(298, 695);
            this.bottomPanel.TabIndex = 1;
            // 
            // netQueueTaskPanel
            // 
            this.netQueueTaskPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.netQueueTaskPanel.DoubleBuffer = true;
            this.netQueueTaskPanel.IsMyBackgroundDraw = false;
            this.netQueueTaskPanel.LeftBottomImage = null;
            this.netQueueTaskPanel.Location = new System.Drawing.Point(0, 0);
            this.netQueueTaskPanel.Name = "netQueueTaskPanel";
            this.netQueueTaskPanel.RightBottomImage = null;
            this.netQueueTaskPanel.Size = new System.Drawing.Size(298, 695);
            this.netQueueTaskPanel.TabIndex = 1;
            // 
            // NetControlPrinterTasks
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.bottomPanel);
            this.Name = "NetControlPrinterTasks";
            this.Size = new System.Drawing.Size(298, 695);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
