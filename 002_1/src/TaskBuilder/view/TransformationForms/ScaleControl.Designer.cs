using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.TransformationForms
{
	partial class ScaleControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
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
			this.formCaptionLabel = new System.Windows.Forms.Label();
			this.resetTransformationLabel = new System.Windows.Forms.Label();
			this.closeBtn = new ButtonWithCustomAlignmentClass();
			this.background3 = new TaskBuilder.view.utils.Background();
			this.heightValue = new TaskBuilder.view.utils.MyTextBox();
			this.depthValue = new TaskBuilder.view.utils.MyTextBox();
			this.widthValue = new TaskBuilder.view.utils.MyTextBox();
			this.proporCheckBox = new TaskBuilder.view.utils.CustomCheckBox();
			this.z_val = new TaskBuilder.view.utils.MyNumericUpDown();
			this.axisZLabel = new System.Windows.Forms.Label();
			this.heightLabel = new System.Windows.Forms.Label();
			this.y_val = new TaskBuilder.view.utils.MyNumericUpDown();
			this.axisYLabel = new System.Windows.Forms.Label();
			this.depthLabel = new System.Windows.Forms.Label();
			this.x_val = new TaskBuilder.view.utils.MyNumericUpDown();
			this.axisXLabel = new System.Windows.Forms.Label();
			this.widthLabel = new System.Windows.Forms.Label();
			this.acceptBtn = new ButtonWithCustomAlignmentClass();
			this.background3.WorkingArea.SuspendLayout();
			this.background3.SuspendLayout();
			this.SuspendLayout();
			// 
			// formCaptionLabel
			// 
			this.formCaptionLabel.AutoSize = true;
			this.formCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.formCaptionLabel.ForeColor = System.Drawing.Color.Black;
			this.formCaptionLabel.Location = new System.Drawing.Point(21, 40);
			this.formCaptionLabel.Name = "formCaptionLabel";
			this.formCaptionLabel.Size = new System.Drawing.Size(227, 27);
			this.formCaptionLabel.TabIndex = 0;
			this.formCaptionLabel.Text = "Изменение размеров";
			// 
			// resetTransformationLabel
			// 
			this.resetTransformationLabel.AutoSize = true;
			this.resetTransformationLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.resetTransformationLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
			this.resetTransformationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
			this.resetTransformationLabel.Location = new System.Drawing.Point(92, 313);
			this.resetTransformationLabel.Margin = new System.Windows.Forms.Padding(0);
			this.resetTransformationLabel.Name = "resetTransformationLabel";
			this.resetTransformationLabel.Size = new System.Drawing.Size(169, 20);
			this.resetTransformationLabel.TabIndex = 8;
			this.resetTransformationLabel.Text = "Вернуться к оригиналу";
			this.resetTransformationLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.resetTransformationLabel.Click += new System.EventHandler(this.resetTransformationLabel_Click);
			// 
			// closeBtn
			// 
			this.closeBtn.Active = false;
			this.closeBtn.BackColor = System.Drawing.Color.Transparent;
			this.closeBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.FormCloseButton;
			this.closeBtn.BackgroundImageLayout = ImageLayout.Center;
			this.closeBtn.FlatAppearance.BorderSize = 0;
			this.closeBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.closeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.closeBtn.FlatStyle = FlatStyle.Flat;
			this.closeBtn.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.closeBtn.ForeColor = Color.White;
			this.closeBtn.Location = new Point(310, 40);
			this.closeBtn.Margin = new Padding(0);
			this.closeBtn.Name = "closeBtn";
			this.closeBtn.Size = new System.Drawing.Size(27, 26);
			this.closeBtn.TabIndex = 1;
			this.closeBtn.TextAlign = ContentAlignment.MiddleLeft;
			this.closeBtn.TextAndImageAlign = ContentAlignment.MiddleLeft;
			this.closeBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.closeBtn.TransparentImage = null;
			this.closeBtn.UseVisualStyleBackColor = false;
			this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
			this.closeBtn.MouseEnter += new System.EventHandler(this.closeBtn_MouseEnter);
			this.closeBtn.MouseLeave += new System.EventHandler(this.closeBtn_MouseLeave);
			// 
			// background3
			// 
			this.background3.BackColor = System.Drawing.Color.Transparent;
			this.background3.Location = new Point(8, 87);
			this.background3.Name = "background3";
			this.background3.Size = new System.Drawing.Size(337, 210);
			this.background3.TabIndex = 2;
			// 
			// background3.WorkingArea
			// 
			this.background3.WorkingArea.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.background3.WorkingArea.Controls.Add(this.heightValue);
			this.background3.WorkingArea.Controls.Add(this.depthValue);
			this.background3.WorkingArea.Controls.Add(this.widthValue);
			this.background3.WorkingArea.Controls.Add(this.proporCheckBox);
			this.background3.WorkingArea.Controls.Add(this.z_val);
			this.background3.WorkingArea.Controls.Add(this.axisZLabel);
			this.background3.WorkingArea.Controls.Add(this.heightLabel);
			this.background3.WorkingArea.Controls.Add(this.y_val);
			this.background3.WorkingArea.Controls.Add(this.axisYLabel);
			this.background3.WorkingArea.Controls.Add(this.depthLabel);
			this.background3.WorkingArea.Controls.Add(this.x_val);
			this.background3.WorkingArea.Controls.Add(this.axisXLabel);
			this.background3.WorkingArea.Controls.Add(this.widthLabel);
			this.background3.WorkingArea.Dock = DockStyle.Fill;
			this.background3.WorkingArea.DoubleBuffer = true;
			this.background3.WorkingArea.IsMyBackgroundDraw = false;
			this.background3.WorkingArea.LeftBottomImage = null;
			this.background3.WorkingArea.Location = new Point(0, 5);
			this.background3.WorkingArea.Name = "WorkingArea";
			this.background3.WorkingArea.RightBottomImage = null;
			this.background3.WorkingArea.Size = new System.Drawing.Size(337, 200);
			this.background3.WorkingArea.TabIndex = 5;
			// 
			// heightValue
			// 
			this.heightValue.BackColor = System.Drawing.Color.Transparent;
			this.heightValue.DecimalPlaces = 4;
			this.heightValue.ErrorState = false;
			this.heightValue.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.heightValue.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.heightValue.FixedText = "мм";
			this.heightValue.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.heightValue.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.heightValue.IsMixedMode = false;
			this.heightValue.IsValueBox = true;
			this.heightValue.Location = new System.Drawing.Point(231, 32);
			this.heightValue.Mask = "";
			this.heightValue.Maximum = new decimal(new int[] {
				1000,
				0,
				0,
				0});
			this.heightValue.MaximumSize = new System.Drawing.Size(0, 34);
			this.heightValue.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.heightValue.MinimumSize = new System.Drawing.Size(0, 34);
			this.heightValue.Name = "heightValue";
			this.heightValue.Size = new System.Drawing.Size(91, 34);
			this.heightValue.TabIndex = 5;
			this.heightValue.Tag = "infill_line_width";
			this.heightValue.TextString = "0.4500";
			this.heightValue.UseFocusFrame = true;
			this.heightValue.Value = new decimal(new int[] {
				45,
				0,
				0,
				131072});
			this.heightValue.ValueChanged += new System.EventHandler(dimensions_ValueChanged);
			this.heightValue.Enter += new System.EventHandler(axis_Enter);
			// 
			// depthValue
			// 
			this.depthValue.BackColor = System.Drawing.Color.Transparent;
			this.depthValue.DecimalPlaces = 4;
			this.depthValue.ErrorState = false;
			this.depthValue.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.depthValue.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.depthValue.FixedText = "мм";
			this.depthValue.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.depthValue.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.depthValue.IsMixedMode = false;
			this.depthValue.IsValueBox = true;
			this.depthValue.Location = new System.Drawing.Point(123, 32);
			this.depthValue.Mask = "";
			this.depthValue.Maximum = new decimal(new int[] {
				1000,
				0,
				0,
				0});
			this.depthValue.MaximumSize = new System.Drawing.Size(0, 34);
			this.depthValue.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.depthValue.MinimumSize = new System.Drawing.Size(0, 34);
			this.depthValue.Name = "depthValue";
			this.depthValue.Size = new System.Drawing.Size(91, 34);
			this.depthValue.TabIndex = 3;
			this.depthValue.Tag = "infill_line_width";
			this.depthValue.TextString = "0.4500";
			this.depthValue.UseFocusFrame = true;
			this.depthValue.Value = new decimal(new int[] {
				45,
				0,
				0,
				131072});
			this.depthValue.ValueChanged += new System.EventHandler(dimensions_ValueChanged);
			this.depthValue.Enter += new System.EventHandler(axis_Enter);
			// 
			// widthValue
			// 
			this.widthValue.BackColor = System.Drawing.Color.Transparent;
			this.widthValue.DecimalPlaces = 4;
			this.widthValue.ErrorState = false;
			this.widthValue.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.widthValue.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.widthValue.FixedText = "мм";
			this.widthValue.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.widthValue.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.widthValue.IsMixedMode = false;
			this.widthValue.IsValueBox = true;
			this.widthValue.Location = new System.Drawing.Point(15, 32);
			this.widthValue.Mask = "";
			this.widthValue.Maximum = new decimal(new int[] {
				1000,
				0,
				0,
				0});
			this.widthValue.MaximumSize = new System.Drawing.Size(0, 34);
			this.widthValue.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.widthValue.MinimumSize = new System.Drawing.Size(0, 34);
			this.widthValue.Name = "widthValue";
			this.widthValue.Size = new System.Drawing.Size(91, 34);
			this.widthValue.TabIndex = 1;
			this.widthValue.Tag = "infill_line_width";
			this.widthValue.TextString = "0.4500";
			this.widthValue.UseFocusFrame = true;
			this.widthValue.Value = new decimal(new int[] {
				45,
				0,
				0,
				131072});
			this.widthValue.ValueChanged += new System.EventHandler(dimensions_ValueChanged);
			this.widthValue.Enter += new System.EventHandler(axis_Enter);
			// 
			// proporCheckBox
			// 
			this.proporCheckBox.AutoSize = true;
			this.proporCheckBox.Checked = true;
			this.proporCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.proporCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.proporCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.proporCheckBox.IsMixedMode = false;
			this.proporCheckBox.Location = new System.Drawing.Point(15, 167);
			this.proporCheckBox.Name = "proporCheckBox";
			this.proporCheckBox.Size = new System.Drawing.Size(138, 22);
			this.proporCheckBox.TabIndex = 12;
			this.proporCheckBox.Text = "Пропорционально";
			this.proporCheckBox.UseVisualStyleBackColor = true;
			this.proporCheckBox.CheckedChanged += new System.EventHandler(proporCheckBox_CheckedChanged);
			// 
			// z_val
			// 
			this.z_val.BackColor = System.Drawing.Color.Transparent;
			this.z_val.DecimalPlaces = 4;
			this.z_val.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.z_val.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.z_val.IsMixedMode = false;
			this.z_val.Location = new System.Drawing.Point(231, 112);
			this.z_val.Margin = new System.Windows.Forms.Padding(0);
			this.z_val.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.z_val.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.z_val.Name = "z_val";
			this.z_val.Size = new System.Drawing.Size(91, 34);
			this.z_val.TabIndex = 11;
			this.z_val.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.z_val.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.z_val.ValueChanged += new System.EventHandler(axis_ValueChanged);
			this.z_val.Enter += new System.EventHandler(axis_Enter);
			// 
			// axisZLabel
			// 
			this.axisZLabel.AutoSize = true;
			this.axisZLabel.BackColor = System.Drawing.Color.Transparent;
			this.axisZLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.axisZLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.axisZLabel.Location = new System.Drawing.Point(228, 96);
			this.axisZLabel.Name = "axisZLabel";
			this.axisZLabel.Size = new System.Drawing.Size(36, 16);
			this.axisZLabel.TabIndex = 10;
			this.axisZLabel.Text = "Ось Z";
			// 
			// heightLabel
			// 
			this.heightLabel.AutoSize = true;
			this.heightLabel.BackColor = System.Drawing.Color.Transparent;
			this.heightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.heightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.heightLabel.Location = new System.Drawing.Point(228, 16);
			this.heightLabel.Name = "heightLabel";
			this.heightLabel.Size = new System.Drawing.Size(44, 16);
			this.heightLabel.TabIndex = 4;
			this.heightLabel.Text = "Высота";
			// 
			// y_val
			// 
			this.y_val.BackColor = System.Drawing.Color.Transparent;
			this.y_val.DecimalPlaces = 4;
			this.y_val.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.y_val.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.y_val.IsMixedMode = false;
			this.y_val.Location = new System.Drawing.Point(123, 112);
			this.y_val.Margin = new System.Windows.Forms.Padding(0);
			this.y_val.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.y_val.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.y_val.Name = "y_val";
			this.y_val.Size = new System.Drawing.Size(91, 34);
			this.y_val.TabIndex = 9;
			this.y_val.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.y_val.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.y_val.ValueChanged += new System.EventHandler(axis_ValueChanged);
			this.y_val.Enter += new System.EventHandler(axis_Enter);
			// 
			// axisYLabel
			// 
			this.axisYLabel.AutoSize = true;
			this.axisYLabel.BackColor = System.Drawing.Color.Transparent;
			this.axisYLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.axisYLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.axisYLabel.Location = new System.Drawing.Point(120, 96);
			this.axisYLabel.Name = "axisYLabel";
			this.axisYLabel.Size = new System.Drawing.Size(37, 16);
			this.axisYLabel.TabIndex = 8;
			this.axisYLabel.Text = "Ось Y";
			// 
			// depthLabel
			// 
			this.depthLabel.AutoSize = true;
			this.depthLabel.BackColor = System.Drawing.Color.Transparent;
			this.depthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.depthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.depthLabel.Location = new System.Drawing.Point(120, 16);
			this.depthLabel.Name = "depthLabel";
			this.depthLabel.Size = new System.Drawing.Size(49, 16);
			this.depthLabel.TabIndex = 2;
			this.depthLabel.Text = "Глубина";
			// 
			// x_val
			// 
			this.x_val.BackColor = System.Drawing.Color.Transparent;
			this.x_val.DecimalPlaces = 4;
			this.x_val.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.x_val.Increment = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.x_val.IsMixedMode = false;
			this.x_val.Location = new System.Drawing.Point(15, 112);
			this.x_val.Margin = new System.Windows.Forms.Padding(0);
			this.x_val.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.x_val.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				131072});
			this.x_val.Name = "x_val";
			this.x_val.Size = new System.Drawing.Size(91, 34);
			this.x_val.TabIndex = 7;
			this.x_val.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.x_val.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.x_val.ValueChanged += new System.EventHandler(axis_ValueChanged);
			this.x_val.Enter += new System.EventHandler(axis_Enter);
			// 
			// axisXLabel
			// 
			this.axisXLabel.AutoSize = true;
			this.axisXLabel.BackColor = System.Drawing.Color.Transparent;
			this.axisXLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.axisXLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.axisXLabel.Location = new System.Drawing.Point(12, 96);
			this.axisXLabel.Name = "axisXLabel";
			this.axisXLabel.Size = new System.Drawing.Size(37, 16);
			this.axisXLabel.TabIndex = 6;
			this.axisXLabel.Text = "Ось X";
			// 
			// widthLabel
			// 
			this.widthLabel.AutoSize = true;
			this.widthLabel.BackColor = System.Drawing.Color.Transparent;
			this.widthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.widthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.widthLabel.Location = new System.Drawing.Point(12, 16);
			this.widthLabel.Name = "widthLabel";
			this.widthLabel.Size = new System.Drawing.Size(48, 16);
			this.widthLabel.TabIndex = 0;
			this.widthLabel.Text = "Ширина";
			// 
			// acceptBtn
			// 
			this.acceptBtn.Active = false;
			this.acceptBtn.BackColor = System.Drawing.Color.Transparent;
			this.acceptBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.Call_To_Action__active_;
			this.acceptBtn.BackgroundImageLayout = ImageLayout.None;
			this.acceptBtn.DialogResult = DialogResult.OK;
			this.acceptBtn.FlatAppearance.BorderSize = 0;
			this.acceptBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.acceptBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.acceptBtn.FlatStyle = FlatStyle.Flat;
			this.acceptBtn.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.acceptBtn.ForeColor = Color.White;
			this.acceptBtn.ImageAlign = ContentAlignment.MiddleLeft;
			this.acceptBtn.Location = new System.Drawing.Point(60, 349);
			this.acceptBtn.Margin = new Padding(0);
			this.acceptBtn.Name = "acceptBtn";
			this.acceptBtn.Padding = new Padding(3, 0, 0, 0);
			this.acceptBtn.Size = new System.Drawing.Size(233, 53);
			this.acceptBtn.TabIndex = 3;
			this.acceptBtn.Text = "Применить";
			this.acceptBtn.TextAndImageAlign = ContentAlignment.MiddleCenter;
			this.acceptBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.acceptBtn.TransparentImage = null;
			this.acceptBtn.UseVisualStyleBackColor = false;
			this.acceptBtn.Click += new System.EventHandler(this.acceptBtn_Click);
			this.acceptBtn.MouseEnter += new System.EventHandler(this.acceptBtn_MouseEnter);
			this.acceptBtn.MouseLeave += new System.EventHandler(this.acceptBtn_MouseLeave);
			// 
			// ScaleControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.resetTransformationLabel);
			this.Controls.Add(this.closeBtn);
			this.Controls.Add(this.background3);
			this.Controls.Add(this.formCaptionLabel);
			this.Controls.Add(this.acceptBtn);
			this.Name = "ScaleControl";
			this.Size = new System.Drawing.Size(353, 509);
			this.Load += new System.EventHandler(this.ScaleControlV2_Load);
			this.background3.WorkingArea.ResumeLayout(false);
			this.background3.WorkingArea.PerformLayout();
			this.background3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private Label formCaptionLabel;
		private ButtonWithCustomAlignmentClass acceptBtn;
		private Background background3;
		private CustomCheckBox proporCheckBox;
		private Label heightLabel;
		private Label depthLabel;
		private Label widthLabel;
		private MyNumericUpDown z_val;
		private Label axisZLabel;
		private MyNumericUpDown y_val;
		private Label axisYLabel;
		private MyNumericUpDown x_val;
		private Label axisXLabel;
		private ButtonWithCustomAlignmentClass closeBtn;
		private MyTextBox heightValue;
		private MyTextBox depthValue;
		private MyTextBox widthValue;
		private Label resetTransformationLabel;
	}
}
