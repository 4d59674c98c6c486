namespace TaskBuilder.view.utils
{
    partial class NozzleSelector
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
            this.hoverPicture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.hoverPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // hoverPicture
            // 
            this.hoverPicture.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hoverPicture.Image = global::TaskBuilder.Properties.Resources.NozzleSelectorActive;
            this.hoverPicture.Location = new System.Drawing.Point(0, 17);
            this.hoverPicture.Name = "hoverPicture";
            this.hoverPicture.Size = new System.Drawing.Size(35, 1);
            this.hoverPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.hoverPicture.TabIndex = 0;
            this.hoverPicture.TabStop = false;
            this.hoverPicture.Visible = false;
            // 
            // NozzleSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::TaskBuilder.Properties.Resources.Nozzle1Active;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.hoverPicture);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(35, 18);
            this.MinimumSize = new System.Drawing.Size(35, 18);
            this.Name = "NozzleSelector";
            this.Size = new System.Drawing.Size(35, 18);
            this.EnabledChanged += new System.EventHandler(this.NozzleSelector_EnabledChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NozzleSelector_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NozzleSelector_MouseDown);
            this.MouseEnter += new System.EventHandler(this.NozzleSelector_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.NozzleSelector_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.hoverPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox hoverPicture;
    }
}
