namespace TaskBuilder.view
{
    partial class STLSlicerParent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TaskBuilder.view.utils.PanelWithDoubleBuffer infoPanel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer containerPanel;
        private System.Windows.Forms.ToolTip toolTip1;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer WorkingArea;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            this.infoPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.containerPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.WorkingArea = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.SuspendLayout();
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.infoPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.infoPanel.DoubleBuffer = false;
            this.infoPanel.IsMyBackgroundDraw = false;
            this.infoPanel.LeftBottomImage = null;
            this.infoPanel.Location = new System.Drawing.Point( 0, 532 );
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.RightBottomImage = null;
            this.infoPanel.Size = new System.Drawing.Size( 967, 29 );
            this.infoPanel.TabIndex = 1;
            // 
            // containerPanel
            // 
            this.containerPanel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.containerPanel.AutoScroll = true;
            this.containerPanel.BackColor = System.Drawing.Color.White;
            this.containerPanel.DoubleBuffer = false;
            this.containerPanel.IsMyBackgroundDraw = false;
            this.containerPanel.LeftBottomImage = null;
            this.containerPanel.Location = new System.Drawing.Point( 0, 0 );
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.RightBottomImage = null;
            this.containerPanel.Size = new System.Drawing.Size( 967, 532 );
            this.containerPanel.TabIndex = 0;
            // 
            // WorkingArea
            // 
            this.WorkingArea.BackgroundImage = global::TaskBuilder.Properties.Resources._4_Fon1_centr;
            this.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkingArea.DoubleBuffer = true;
            this.WorkingArea.IsMyBackgroundDraw = false;
            this.WorkingArea.LeftBottomImage = null;
            this.WorkingArea.Location = new System.Drawing.Point( 0, 5 );
            this.WorkingArea.Name = "WorkingArea";
            this.WorkingArea.RightBottomImage = null;
            this.WorkingArea.Size = new System.Drawing.Size( 370, 85 );
            this.WorkingArea.TabIndex = 2;
            // 
            // STLSlicerParent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 967, 561 );
            this.Controls.Add( this.infoPanel );
            this.Controls.Add( this.containerPanel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "STLSlicerParent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "STLSlicerParent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.STLSlicerParent_FormClosing );
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.STLSlicerParent_KeyPress );
            this.KeyUp += new System.Windows.Forms.KeyEventHandler( this.STLSlicerParent_KeyUp );
            this.ResumeLayout( false );

        }

        #endregion
    }
}
