using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    partial class VerticalSlider
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.my_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtValue = new System.Windows.Forms.Label();
            this.bar = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.thumb = new TaskBuilder.view.utils.TransparentPanel();
            this.centerPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.topArrow = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.bottomArrow = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.bottomPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.topPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.bar.SuspendLayout();
            this.centerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.txtValue.Location = new System.Drawing.Point(0, 0);
            this.txtValue.Margin = new System.Windows.Forms.Padding(0);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(43, 18);
            this.txtValue.TabIndex = 11;
            this.txtValue.Text = "0";
            this.txtValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bar
            // 
            this.bar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.bar.BackColor = System.Drawing.Color.Transparent;
            this.bar.Controls.Add(this.thumb);
            this.bar.Controls.Add(this.centerPanel);
            this.bar.Controls.Add(this.bottomPanel);
            this.bar.Controls.Add(this.topPanel);
            this.bar.DoubleBuffer = true;
            this.bar.IsMyBackgroundDraw = false;
            this.bar.LeftBottomImage = null;
            this.bar.Location = new System.Drawing.Point(43, 0);
            this.bar.Name = "bar";
            this.bar.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.bar.RightBottomImage = null;
            this.bar.Size = new System.Drawing.Size(18, 286);
            this.bar.TabIndex = 12;
            // 
            // thumb
            // 
            this.thumb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.thumb.BackgroundImage = global::TaskBuilder.Properties.Resources._30_scrollbar_polzunok;
            this.thumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.thumb.Location = new System.Drawing.Point(0, 270);
            this.thumb.Name = "thumb";
            this.thumb.Size = new System.Drawing.Size(18, 11);
            this.thumb.TabIndex = 15;
            this.thumb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thumb_MouseDown);
            this.thumb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.thumb_MouseMove);
            this.thumb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.thumb_MouseUp);
            // 
            // centerPanel
            // 
            this.centerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.centerPanel.BackColor = System.Drawing.Color.Transparent;
            this.centerPanel.BackgroundImage = global::TaskBuilder.Properties.Resources.v_slider_center;
            this.centerPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.centerPanel.Controls.Add(this.topArrow);
            this.centerPanel.Controls.Add(this.bottomArrow);
            this.centerPanel.DoubleBuffer = true;
            this.centerPanel.IsMyBackgroundDraw = false;
            this.centerPanel.LeftBottomImage = null;
            this.centerPanel.Location = new System.Drawing.Point(3, 12);
            this.centerPanel.Name = "centerPanel";
            this.centerPanel.RightBottomImage = null;
            this.centerPanel.Size = new System.Drawing.Size(11, 262);
            this.centerPanel.TabIndex = 14;
            this.centerPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bar_MouseClick);
            this.centerPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            // 
            // topArrow
            // 
            this.topArrow.BackgroundImage = global::TaskBuilder.Properties.Resources.v_slider_top_arrow;
            this.topArrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.topArrow.Dock = System.Windows.Forms.DockStyle.Top;
            this.topArrow.DoubleBuffer = true;
            this.topArrow.IsMyBackgroundDraw = false;
            this.topArrow.LeftBottomImage = null;
            this.topArrow.Location = new System.Drawing.Point(0, 0);
            this.topArrow.Name = "topArrow";
            this.topArrow.RightBottomImage = null;
            this.topArrow.Size = new System.Drawing.Size(11, 4);
            this.topArrow.TabIndex = 15;
            this.topArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bar_MouseClick);
            this.topArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            // 
            // bottomArrow
            // 
            this.bottomArrow.BackgroundImage = global::TaskBuilder.Properties.Resources.v_slider_bottom_arrow;
            this.bottomArrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bottomArrow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomArrow.DoubleBuffer = true;
            this.bottomArrow.IsMyBackgroundDraw = false;
            this.bottomArrow.LeftBottomImage = null;
            this.bottomArrow.Location = new System.Drawing.Point(0, 259);
            this.bottomArrow.Name = "bottomArrow";
            this.bottomArrow.RightBottomImage = null;
            this.bottomArrow.Size = new System.Drawing.Size(11, 3);
            this.bottomArrow.TabIndex = 14;
            this.bottomArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bar_MouseClick);
            this.bottomArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bottomPanel.BackgroundImage = global::TaskBuilder.Properties.Resources.v_slider_bottom;
            this.bottomPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bottomPanel.DoubleBuffer = true;
            this.bottomPanel.IsMyBackgroundDraw = false;
            this.bottomPanel.LeftBottomImage = null;
            this.bottomPanel.Location = new System.Drawing.Point(3, 274);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.RightBottomImage = null;
            this.bottomPanel.Size = new System.Drawing.Size(11, 7);
            this.bottomPanel.TabIndex = 13;
            this.bottomPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bar_MouseClick);
            this.bottomPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            // 
            // topPanel
            // 
            this.topPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.topPanel.BackgroundImage = global::TaskBuilder.Properties.Resources.v_slider_top;
            this.topPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topPanel.DoubleBuffer = true;
            this.topPanel.IsMyBackgroundDraw = false;
            this.topPanel.LeftBottomImage = null;
            this.topPanel.Location = new System.Drawing.Point(3, 5);
            this.topPanel.Name = "topPanel";
            this.topPanel.RightBottomImage = null;
            this.topPanel.Size = new System.Drawing.Size(11, 7);
            this.topPanel.TabIndex = 12;
            this.topPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bar_MouseClick);
            this.topPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bar_MouseDown);
            // 
            // VerticalSlider
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bar);
            this.Controls.Add(this.txtValue);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(62, 0);
            this.MinimumSize = new System.Drawing.Size(62, 60);
            this.Name = "VerticalSlider";
            this.Size = new System.Drawing.Size(62, 286);
            this.SizeChanged += new System.EventHandler(this.VerticalSlider_SizeChanged);
            this.bar.ResumeLayout(false);
            this.centerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ToolTip my_toolTip;
        private Label txtValue;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer bar;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer bottomPanel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer topPanel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer centerPanel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer topArrow;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer bottomArrow;
        private TaskBuilder.view.utils.TransparentPanel thumb;

    }
}
