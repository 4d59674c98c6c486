namespace TaskBuilder.view.utils
{
    partial class PrinterQueueSimpleItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelWithDoubleBuffer errorPanel;
        private System.Windows.Forms.ToolTip infoToolTip;
        private PanelWithDoubleBuffer tasksQtyPanel;
        private System.Windows.Forms.Label qtyLabel;
        private PanelWithDoubleBuffer taskNamePanel;
        private System.Windows.Forms.Label taskName;
        private PanelWithDoubleBuffer listIconPanel;

        #region Events
        private void AddMouseDownEvent(System.Windows.Forms.Control.ControlCollection cc, System.Windows.Forms.MouseEventHandler handler)
        {
            foreach (System.Windows.Forms.Control c in cc)
            {
                c.MouseDown += handler;
                AddMouseDownEvent(c.Controls, handler);
            }
        }

        private void AddMouseUpEvent(System.Windows.Forms.Control.ControlCollection cc, System.Windows.Forms.MouseEventHandler handler)
        {
            foreach (System.Windows.Forms.Control c in cc)
            {
                c.MouseUp += handler;
                AddMouseUpEvent(c.Controls, handler);
            }
        }

        private void AddMouseMoveEvent(System.Windows.Forms.Control.ControlCollection cc, System.Windows.Forms.MouseEventHandler handler)
        {
            foreach (System.Windows.Forms.Control c in cc)
            {
                c.MouseMove += handler;
                AddMouseMoveEvent(c.Controls, handler);
            }
        }

        private void RemoveMouseDownEvent(System.Windows.Forms.Control.ControlCollection cc, System.Windows.Forms.MouseEventHandler handler)
        {
            foreach (System.Windows.Forms.Control c in cc)
            {
                c.MouseDown -= handler;
                RemoveMouseDownEvent(c.Controls, handler);
            }
        }

        private void RemoveMouseUpEvent(System.Windows.Forms.Control.ControlCollection cc, System.Windows.Forms.MouseEventHandler handler)
        {
            foreach (System.Windows.Forms.Control c in cc)
            {
                c.MouseUp -= handler;
                RemoveMouseUpEvent(c.Controls, handler);
            }
        }

        private void RemoveMouseMoveEvent(System.Windows.Forms.Control.ControlCollection cc, System.Windows.Forms.MouseEventHandler handler)
        {
            foreach (System.Windows.Forms.Control c in cc)
            {
                c.MouseMove -= handler;
                RemoveMouseMoveEvent(c.Controls, handler);
            }
        }

        public new event System.Windows.Forms.MouseEventHandler MouseMove
        {
            add
            {
                base.MouseMove += value;
                AddMouseMoveEvent(this.Controls, value);
            }
            remove
            {
                base.MouseMove -= value;
                RemoveMouseMoveEvent(this.Controls, value);
            }
        }

        public new event System.Windows.Forms.MouseEventHandler MouseUp
        {
            add
            {
                base.MouseUp += value;
                AddMouseUpEvent(this.Controls, value);
            }
            remove
            {
                base.MouseUp -= value;
                RemoveMouseUpEvent(this.Controls, value);
            }
        }

        public new event System.Windows.Forms.MouseEventHandler MouseDown
        {
            add
            {
                base.MouseDown += value;
                AddMouseDownEvent(this.Controls, value);
            }
            remove
            {
                base.MouseDown -= value;
                RemoveMouseDownEvent(this.Controls, value);
            }
        }
        #endregion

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
            this.components = new System.ComponentModel.Container();
            this.infoToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.taskNamePanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.errorPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.taskName = new System.Windows.Forms.Label();
            this.listIconPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.tasksQtyPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.qtyLabel = new System.Windows.Forms.Label();
            this.taskNamePanel.SuspendLayout();
            this.tasksQtyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskNamePanel
            // 
            this.taskNamePanel.AutoSize = true;
            this.taskNamePanel.Controls.Add(this.taskName);
            this.taskNamePanel.Controls.Add(this.errorPanel);
            this.taskNamePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskNamePanel.DoubleBuffer = true;
            this.taskNamePanel.IsMyBackgroundDraw = false;
            this.taskNamePanel.LeftBottomImage = null;
            this.taskNamePanel.Location = new System.Drawing.Point(13, 1);
            this.taskNamePanel.Name = "taskNamePanel";
            this.taskNamePanel.RightBottomImage = null;
            this.taskNamePanel.Size = new System.Drawing.Size(151, 16);
            this.taskNamePanel.TabIndex = 9;
            // 
            // errorPanel
            // 
            this.errorPanel.BackgroundImage = global::TaskBuilder.Properties.Resources.taskPrinting;
            this.errorPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.errorPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.errorPanel.DoubleBuffer = true;
            this.errorPanel.IsMyBackgroundDraw = false;
            this.errorPanel.LeftBottomImage = null;
            this.errorPanel.Location = new System.Drawing.Point(133, 0);
            this.errorPanel.Name = "errorPanel";
            this.errorPanel.RightBottomImage = null;
            this.errorPanel.Size = new System.Drawing.Size(18, 16);
            this.errorPanel.TabIndex = 1;
            // 
            // taskName
            // 
            this.taskName.AutoEllipsis = true;
            this.taskName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskName.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.taskName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.taskName.Location = new System.Drawing.Point(0, 0);
            this.taskName.Name = "taskName";
            this.taskName.Size = new System.Drawing.Size(133, 16);
            this.taskName.TabIndex = 0;
            this.taskName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listIconPanel
            // 
            this.listIconPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.listIconPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.listIconPanel.DoubleBuffer = true;
            this.listIconPanel.IsMyBackgroundDraw = false;
            this.listIconPanel.LeftBottomImage = null;
            this.listIconPanel.Location = new System.Drawing.Point(0, 1);
            this.listIconPanel.Name = "listIconPanel";
            this.listIconPanel.RightBottomImage = null;
            this.listIconPanel.Size = new System.Drawing.Size(13, 16);
            this.listIconPanel.TabIndex = 1;
            // 
            // tasksQtyPanel
            // 
            this.tasksQtyPanel.Controls.Add(this.qtyLabel);
            this.tasksQtyPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.tasksQtyPanel.DoubleBuffer = true;
            this.tasksQtyPanel.IsMyBackgroundDraw = false;
            this.tasksQtyPanel.LeftBottomImage = null;
            this.tasksQtyPanel.Location = new System.Drawing.Point(164, 1);
            this.tasksQtyPanel.Name = "tasksQtyPanel";
            this.tasksQtyPanel.RightBottomImage = null;
            this.tasksQtyPanel.Size = new System.Drawing.Size(38, 16);
            this.tasksQtyPanel.TabIndex = 10;
            // 
            // qtyLabel
            // 
            this.qtyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qtyLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.qtyLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.qtyLabel.Location = new System.Drawing.Point(0, 0);
            this.qtyLabel.Name = "qtyLabel";
            this.qtyLabel.Size = new System.Drawing.Size(38, 16);
            this.qtyLabel.TabIndex = 0;
            this.qtyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PrinterQueueSimpleItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.taskNamePanel);
            this.Controls.Add(this.listIconPanel);
            this.Controls.Add(this.tasksQtyPanel);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PrinterQueueSimpleItem";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Size = new System.Drawing.Size(202, 18);
            this.SizeChanged += new System.EventHandler(this.PrinterQueueSimpleItem_SizeChanged);
            this.taskNamePanel.ResumeLayout(false);
            this.tasksQtyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
