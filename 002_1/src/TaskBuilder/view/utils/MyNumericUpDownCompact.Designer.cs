using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TaskBuilder.view.utils
{
    public partial class MyNumericUpDownCompact : UserControl
    {
        #region Component Designer generated code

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
            this.panel2 = new PanelWithDoubleBuffer();
            this.text = new System.Windows.Forms.TextBox();
            this.up_button = new TaskBuilder.view.utils.RepeatButton();
            this.down_button = new TaskBuilder.view.utils.RepeatButton();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // up_button
            // 
            this.up_button.Anchor = ((System.Windows.Forms.AnchorStyles) AnchorStyles.Right);
            this.up_button.FlatAppearance.BorderSize = 0;
            this.up_button.FlatStyle = FlatStyle.Flat;
            this.up_button.Location = new System.Drawing.Point(132, 0);
            this.up_button.Margin = new System.Windows.Forms.Padding(0);
            this.up_button.Name = "up_button";
            this.up_button.Size = new System.Drawing.Size(12, 12);
            this.up_button.TabIndex = 0;
            this.up_button.TabStop = false;
            this.up_button.Tag = "0";
            this.up_button.UseVisualStyleBackColor = false;
            this.up_button.Paint += new System.Windows.Forms.PaintEventHandler(this.buttons_Paint);
            this.up_button.KeyUp += new KeyEventHandler(UC_KeyUp);
            this.up_button.MouseClick += new MouseEventHandler(up_button_MouseClick);
            this.up_button.MouseEnter += new EventHandler(this.buttons_MouseEnter);
            this.up_button.MouseLeave += new EventHandler(this.buttons_MouseLeave);
            // 
            // down_button
            // 
            this.down_button.Anchor = ((System.Windows.Forms.AnchorStyles) AnchorStyles.Right);
            this.down_button.FlatAppearance.BorderSize = 0;
            this.down_button.FlatStyle = FlatStyle.Flat;
            this.down_button.Location = new System.Drawing.Point(132, 12);
            this.down_button.Margin = new System.Windows.Forms.Padding(0);
            this.down_button.Name = "down_button";
            this.down_button.Size = new System.Drawing.Size(12, 12);
            this.down_button.TabIndex = 1;
            this.down_button.TabStop = false;
            this.down_button.Tag = "1";
            this.down_button.UseVisualStyleBackColor = false;
            this.down_button.Paint += new System.Windows.Forms.PaintEventHandler(this.buttons_Paint);
            this.down_button.KeyUp += new KeyEventHandler(UC_KeyUp);
            this.down_button.MouseClick += new MouseEventHandler(down_button_MouseClick);
            this.down_button.MouseEnter += new EventHandler(this.buttons_MouseEnter);
            this.down_button.MouseLeave += new EventHandler(this.buttons_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = TaskBuilder.Properties.Resources._26_Menu_okoshko_vibora_sloya;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.text);
            this.panel2.Controls.Add(this.up_button);
            this.panel2.Controls.Add(this.down_button);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.BackColor = Color.White;
            this.panel2.DoubleBuffer = true;
            this.panel2.IsMyBackgroundDraw = false;
            this.panel2.Name = "panel2";
            this.panel2.LeftBottomImage = null;
            this.panel2.RightBottomImage = null;
            this.panel2.Size = new System.Drawing.Size(144, 24);
            this.panel2.TabIndex = 3;
            // 
            // text
            // 
            this.text.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | AnchorStyles.Right)));
            this.text.BackColor = Color.White;
            this.text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text.Cursor = System.Windows.Forms.Cursors.Default;
            this.text.Location = new System.Drawing.Point(5, 6);
            this.text.Name = "text";
            this.text.TabIndex = 0;
            this.text.Size = new System.Drawing.Size(127, 13);
            this.text.FontChanged += new EventHandler(text_FontChanged);
            this.text.KeyDown += new KeyEventHandler(text_KeyDown);
            this.text.KeyPress += new KeyPressEventHandler(text_KeyPress);
            this.text.KeyUp += new KeyEventHandler(UC_KeyUp);
            this.text.Leave += new EventHandler(text_Leave);
            this.text.TextAlign = HorizontalAlignment.Center;

            // 
            // MyNumericUpDownCompact
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.ForeColor = Color.FromArgb(62, 62, 62);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "MyNumericUpDownCompact";
            this.Size = new System.Drawing.Size(144, 24);
            this.Enter += new System.EventHandler(this.MyNumericUpDown_Enter);
            this.Leave += new EventHandler(this.MyNumericUpDown_Leave);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private PanelWithDoubleBuffer panel2;
        private System.Windows.Forms.TextBox text;
        private RepeatButton down_button;
        private RepeatButton up_button;

        #endregion
        #endregion
    }
}
