namespace TaskBuilder.view.AccountManagement
{
	partial class OnlineRegStep2Control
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
			this.regLabel = new System.Windows.Forms.Label();
			this.legalOccupationLabel = new System.Windows.Forms.Label();
			this.legalFormLabel = new System.Windows.Forms.Label();
			this.legalNameLabel = new System.Windows.Forms.Label();
			this.loginLabel = new System.Windows.Forms.Label();
			this.step2Label = new System.Windows.Forms.Label();
			this.progressBase = new utils.PanelWithDoubleBuffer();
			this.progress = new utils.PanelWithDoubleBuffer();
			this.legalFormCB = new utils.CustomComboBoxBN();
			this.legalOccupationCB = new utils.CustomComboBoxBN();
			this.legalNameTB = new utils.MyTextBox();
			this.continueButton = new utils.ButtonWithCustomAlignmentClass();
			this.progressBase.SuspendLayout();
			this.SuspendLayout();
			// 
			// regLabel
			// 
			this.regLabel.AutoSize = true;
			this.regLabel.Font = new System.Drawing.Font("Trebuchet MS", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.regLabel.ForeColor = System.Drawing.Color.Black;
			this.regLabel.Location = new System.Drawing.Point(72, 35);
			this.regLabel.Name = "regLabel";
			this.regLabel.Size = new System.Drawing.Size(191, 38);
			this.regLabel.TabIndex = 0;
			this.regLabel.Text = "Регистрация";
			// 
			// legalOccupationLabel
			// 
			this.legalOccupationLabel.AutoSize = true;
			this.legalOccupationLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.legalOccupationLabel.Location = new System.Drawing.Point(71, 155);
			this.legalOccupationLabel.Name = "legalOccupationLabel";
			this.legalOccupationLabel.Size = new System.Drawing.Size(122, 16);
			this.legalOccupationLabel.TabIndex = 3;
			this.legalOccupationLabel.Text = "Область деятельности";
			this.legalOccupationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// legalFormLabel
			// 
			this.legalFormLabel.AutoSize = true;
			this.legalFormLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.legalFormLabel.Location = new System.Drawing.Point(71, 226);
			this.legalFormLabel.Name = "legalFormLabel";
			this.legalFormLabel.Size = new System.Drawing.Size(111, 16);
			this.legalFormLabel.TabIndex = 5;
			this.legalFormLabel.Text = "Юридический статус";
			this.legalFormLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// legalNameLabel
			// 
			this.legalNameLabel.AutoSize = true;
			this.legalNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.legalNameLabel.Location = new System.Drawing.Point(71, 297);
			this.legalNameLabel.Name = "legalNameLabel";
			this.legalNameLabel.Size = new System.Drawing.Size(123, 16);
			this.legalNameLabel.TabIndex = 7;
			this.legalNameLabel.Text = "Название организации";
			this.legalNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// loginLabel
			// 
			this.loginLabel.AutoSize = true;
			this.loginLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.loginLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
			this.loginLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
			this.loginLabel.Location = new System.Drawing.Point(113, 441);
			this.loginLabel.Margin = new System.Windows.Forms.Padding(0);
			this.loginLabel.Name = "loginLabel";
			this.loginLabel.Size = new System.Drawing.Size(124, 20);
			this.loginLabel.TabIndex = 10;
			this.loginLabel.Text = "Войти по логину";
			this.loginLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.loginLabel.Click += new System.EventHandler(this.loginLabel_Click);
			// 
			// step2Label
			// 
			this.step2Label.AutoSize = true;
			this.step2Label.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.step2Label.ForeColor = System.Drawing.Color.Black;
			this.step2Label.Location = new System.Drawing.Point(25, 107);
			this.step2Label.Name = "step2Label";
			this.step2Label.Size = new System.Drawing.Size(301, 23);
			this.step2Label.TabIndex = 2;
			this.step2Label.Text = "Шаг 2. Профессиональные интересы";
			this.step2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// progressBase
			// 
			this.progressBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
			this.progressBase.Controls.Add(this.progress);
			this.progressBase.DoubleBuffer = true;
			this.progressBase.IsMyBackgroundDraw = false;
			this.progressBase.LeftBottomImage = null;
			this.progressBase.Location = new System.Drawing.Point(0, 85);
			this.progressBase.Name = "progressBase";
			this.progressBase.RightBottomImage = null;
			this.progressBase.Size = new System.Drawing.Size(351, 3);
			this.progressBase.TabIndex = 1;
			// 
			// progress
			// 
			this.progress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(170)))), ((int)(((byte)(213)))));
			this.progress.DoubleBuffer = true;
			this.progress.IsMyBackgroundDraw = false;
			this.progress.LeftBottomImage = null;
			this.progress.Location = new System.Drawing.Point(0, 0);
			this.progress.Name = "progress";
			this.progress.RightBottomImage = null;
			this.progress.Size = new System.Drawing.Size(117, 3);
			this.progress.TabIndex = 0;
			// 
			// legalFormCB
			// 
			this.legalFormCB.BackColor = System.Drawing.Color.Transparent;
			this.legalFormCB.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.legalFormCB.DropDownHeight = 200;
			this.legalFormCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.legalFormCB.DropDownWidth = 203;
			this.legalFormCB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.legalFormCB.IsDroppedDown = false;
			this.legalFormCB.IsMixedMode = false;
			this.legalFormCB.ItemsArray = new string[] {};
			this.legalFormCB.Location = new System.Drawing.Point(74, 242);
			this.legalFormCB.MaxDropDownItems = 8;
			this.legalFormCB.MaxLength = 0;
			this.legalFormCB.Name = "legalFormCB";
			this.legalFormCB.Padding = new System.Windows.Forms.Padding(5);
			this.legalFormCB.SelectedIndex = -1;
			this.legalFormCB.SelectedItem = null;
			this.legalFormCB.Size = new System.Drawing.Size(203, 34);
			this.legalFormCB.Sorted = false;
			this.legalFormCB.TabIndex = 6;
			this.legalFormCB.TransparentImage = null;
			this.legalFormCB.UseFocusFrame = false;
			// 
			// legalOccupationCB
			// 
			this.legalOccupationCB.BackColor = System.Drawing.Color.Transparent;
			this.legalOccupationCB.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.legalOccupationCB.DropDownHeight = 200;
			this.legalOccupationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.legalOccupationCB.DropDownWidth = 203;
			this.legalOccupationCB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.legalOccupationCB.IsDroppedDown = false;
			this.legalOccupationCB.IsMixedMode = false;
			this.legalOccupationCB.ItemsArray = new string[] {};
			this.legalOccupationCB.Location = new System.Drawing.Point(74, 171);
			this.legalOccupationCB.MaxDropDownItems = 8;
			this.legalOccupationCB.MaxLength = 0;
			this.legalOccupationCB.Name = "legalOccupationCB";
			this.legalOccupationCB.Padding = new System.Windows.Forms.Padding(5);
			this.legalOccupationCB.SelectedIndex = -1;
			this.legalOccupationCB.SelectedItem = null;
			this.legalOccupationCB.Size = new System.Drawing.Size(203, 34);
			this.legalOccupationCB.Sorted = false;
			this.legalOccupationCB.TabIndex = 4;
			this.legalOccupationCB.TransparentImage = null;
			this.legalOccupationCB.UseFocusFrame = false;
			// 
			// legalNameTB
			// 
			this.legalNameTB.BackColor = System.Drawing.Color.Transparent;
			this.legalNameTB.DecimalPlaces = 0;
			this.legalNameTB.ErrorState = false;
			this.legalNameTB.FixedColor = System.Drawing.SystemColors.WindowText;
			this.legalNameTB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.legalNameTB.FixedText = "";
			this.legalNameTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.legalNameTB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.legalNameTB.IsMixedMode = false;
			this.legalNameTB.IsValueBox = false;
			this.legalNameTB.Location = new System.Drawing.Point(74, 313);
			this.legalNameTB.Mask = "";
			this.legalNameTB.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.legalNameTB.MaximumSize = new System.Drawing.Size(0, 34);
			this.legalNameTB.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.legalNameTB.MinimumSize = new System.Drawing.Size(0, 34);
			this.legalNameTB.Name = "legalNameTB";
			this.legalNameTB.Size = new System.Drawing.Size(203, 34);
			this.legalNameTB.TabIndex = 8;
			this.legalNameTB.TextString = "";
			this.legalNameTB.UseFocusFrame = false;
			this.legalNameTB.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// continueButton
			// 
			this.continueButton.Active = false;
			this.continueButton.BackColor = System.Drawing.Color.Transparent;
			this.continueButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOn;
			this.continueButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.continueButton.FlatAppearance.BorderSize = 0;
			this.continueButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.continueButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.continueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.continueButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.continueButton.ForeColor = System.Drawing.Color.White;
			this.continueButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.continueButton.Location = new System.Drawing.Point(74, 368);
			this.continueButton.Margin = new System.Windows.Forms.Padding(0);
			this.continueButton.Name = "continueButton";
			this.continueButton.Size = new System.Drawing.Size(203, 52);
			this.continueButton.TabIndex = 9;
			this.continueButton.Text = "Продолжить";
			this.continueButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.continueButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.continueButton.TransparentImage = null;
			this.continueButton.UseVisualStyleBackColor = false;
			this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
			this.continueButton.MouseEnter += new System.EventHandler(this.continueButton_MouseEnter);
			this.continueButton.MouseLeave += new System.EventHandler(this.continueButton_MouseLeave);
			// 
			// OnlineRegStep2Control
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.progressBase);
			this.Controls.Add(this.legalFormCB);
			this.Controls.Add(this.legalOccupationCB);
			this.Controls.Add(this.step2Label);
			this.Controls.Add(this.loginLabel);
			this.Controls.Add(this.legalNameLabel);
			this.Controls.Add(this.legalNameTB);
			this.Controls.Add(this.legalFormLabel);
			this.Controls.Add(this.continueButton);
			this.Controls.Add(this.legalOccupationLabel);
			this.Controls.Add(this.regLabel);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.Name = "OnlineRegStep2Control";
			this.Size = new System.Drawing.Size(351, 485);
			this.progressBase.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label regLabel;
        private utils.ButtonWithCustomAlignmentClass continueButton;
        private System.Windows.Forms.Label legalOccupationLabel;
        private System.Windows.Forms.Label legalFormLabel;
        private System.Windows.Forms.Label legalNameLabel;
        private utils.MyTextBox legalNameTB;
        private System.Windows.Forms.Label loginLabel;
        private System.Windows.Forms.Label step2Label;
        private utils.CustomComboBoxBN legalOccupationCB;
        private utils.CustomComboBoxBN legalFormCB;
        private utils.PanelWithDoubleBuffer progressBase;
        private utils.PanelWithDoubleBuffer progress;
	}
}
