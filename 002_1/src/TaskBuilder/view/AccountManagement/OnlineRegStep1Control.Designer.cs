namespace TaskBuilder.view.AccountManagement
{
    partial class OnlineRegStep1Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label regLabel;
        private utils.ButtonWithCustomAlignmentClass continueButton;
        private System.Windows.Forms.Label emailLabel;
        private utils.MyTextBox emailTB;
        private System.Windows.Forms.Label nameLabel;
        private utils.MyTextBox nameTB;
        private System.Windows.Forms.Label phoneLabel;
        private utils.MyTextBox phoneTB;
        private System.Windows.Forms.Label loginLabel;
        private System.Windows.Forms.Label step1Label;
        private utils.PanelWithDoubleBuffer progressBase;
        private utils.PanelWithDoubleBuffer progress;
        private System.Windows.Forms.Label emailErrorLabel;
        private System.Windows.Forms.Label phoneErrorLabel;
        private utils.PanelWithDoubleBuffer panelWithDoubleBuffer1;
        private utils.PanelWithDoubleBuffer panelWithDoubleBuffer2;
        private System.Windows.Forms.LinkLabel info;


        private bool HasEmptyFields { get { return string.IsNullOrEmpty(emailTB.TextString) || string.IsNullOrEmpty(phoneTB.TextString) || string.IsNullOrEmpty(nameTB.TextString); } }
        public string UserEmail { get { return emailTB.TextString; } }
        public string UserName { get { return nameTB.TextString; } }
        public string UserPhone { get { return phoneTB.TextString; } }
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
            this.emailLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.loginLabel = new System.Windows.Forms.Label();
            this.step1Label = new System.Windows.Forms.Label();
            this.emailErrorLabel = new System.Windows.Forms.Label();
            this.phoneErrorLabel = new System.Windows.Forms.Label();
            this.progressBase = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.progress = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.phoneTB = new TaskBuilder.view.utils.MyTextBox();
            this.nameTB = new TaskBuilder.view.utils.MyTextBox();
            this.emailTB = new TaskBuilder.view.utils.MyTextBox();
            this.continueButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.panelWithDoubleBuffer1 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.panelWithDoubleBuffer2 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.info = new System.Windows.Forms.LinkLabel();
            this.progressBase.SuspendLayout();
            this.panelWithDoubleBuffer1.SuspendLayout();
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
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.emailLabel.Location = new System.Drawing.Point(71, 155);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(105, 16);
            this.emailLabel.TabIndex = 2;
            this.emailLabel.Text = "Электронная почта";
            this.emailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.nameLabel.Location = new System.Drawing.Point(71, 226);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(31, 16);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Text = "ФИО";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.phoneLabel.Location = new System.Drawing.Point(71, 297);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(54, 16);
            this.phoneLabel.TabIndex = 6;
            this.phoneLabel.Text = "Телефон";
            this.phoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.loginLabel.TabIndex = 9;
            this.loginLabel.Text = "Войти по логину";
            this.loginLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.loginLabel.Click += new System.EventHandler(this.loginLabel_Click);
            // 
            // step1Label
            // 
            this.step1Label.AutoSize = true;
            this.step1Label.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.step1Label.ForeColor = System.Drawing.Color.Black;
            this.step1Label.Location = new System.Drawing.Point(79, 107);
            this.step1Label.Name = "step1Label";
            this.step1Label.Size = new System.Drawing.Size(192, 23);
            this.step1Label.TabIndex = 1;
            this.step1Label.Text = "Шаг 1. Личные данные";
            this.step1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // emailErrorLabel
            // 
            this.emailErrorLabel.AutoSize = true;
            this.emailErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.emailErrorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(143)))), ((int)(((byte)(131)))));
            this.emailErrorLabel.Location = new System.Drawing.Point(74, 208);
            this.emailErrorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.emailErrorLabel.Name = "emailErrorLabel";
            this.emailErrorLabel.Size = new System.Drawing.Size(187, 15);
            this.emailErrorLabel.TabIndex = 41;
            this.emailErrorLabel.Text = "Некорректный формат электронной почты";
            this.emailErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.emailErrorLabel.Visible = false;
            // 
            // phoneErrorLabel
            // 
            this.phoneErrorLabel.AutoSize = true;
            this.phoneErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.phoneErrorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(143)))), ((int)(((byte)(131)))));
            this.phoneErrorLabel.Location = new System.Drawing.Point(74, 350);
            this.phoneErrorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.phoneErrorLabel.Name = "phoneErrorLabel";
            this.phoneErrorLabel.Size = new System.Drawing.Size(147, 15);
            this.phoneErrorLabel.TabIndex = 42;
            this.phoneErrorLabel.Text = "Некорректный формат телефона";
            this.phoneErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.phoneErrorLabel.Visible = false;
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
            this.progressBase.TabIndex = 40;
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
            this.progress.Size = new System.Drawing.Size(0, 3);
            this.progress.TabIndex = 0;
            // 
            // phoneTB
            // 
            this.phoneTB.BackColor = System.Drawing.Color.Transparent;
            this.phoneTB.DecimalPlaces = 0;
            this.phoneTB.ErrorState = false;
            this.phoneTB.FixedColor = System.Drawing.SystemColors.WindowText;
            this.phoneTB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.phoneTB.FixedText = "";
            this.phoneTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.phoneTB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.phoneTB.IsMixedMode = false;
            this.phoneTB.IsValueBox = false;
            this.phoneTB.Location = new System.Drawing.Point(74, 313);
            this.phoneTB.Mask = "";
            this.phoneTB.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.phoneTB.MaximumSize = new System.Drawing.Size(0, 34);
            this.phoneTB.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.phoneTB.MinimumSize = new System.Drawing.Size(0, 34);
            this.phoneTB.Name = "phoneTB";
            this.phoneTB.Size = new System.Drawing.Size(203, 34);
            this.phoneTB.TabIndex = 7;
            this.phoneTB.TextString = "";
            this.phoneTB.UseFocusFrame = false;
            this.phoneTB.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.phoneTB.Enter += new System.EventHandler(this.phoneTB_Enter);
            this.phoneTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.phoneTB_KeyPress);
            this.phoneTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
            // 
            // nameTB
            // 
            this.nameTB.BackColor = System.Drawing.Color.Transparent;
            this.nameTB.DecimalPlaces = 0;
            this.nameTB.ErrorState = false;
            this.nameTB.FixedColor = System.Drawing.SystemColors.WindowText;
            this.nameTB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.nameTB.FixedText = "";
            this.nameTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.nameTB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nameTB.IsMixedMode = false;
            this.nameTB.IsValueBox = false;
            this.nameTB.Location = new System.Drawing.Point(74, 242);
            this.nameTB.Mask = "";
            this.nameTB.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nameTB.MaximumSize = new System.Drawing.Size(0, 34);
            this.nameTB.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nameTB.MinimumSize = new System.Drawing.Size(0, 34);
            this.nameTB.Name = "nameTB";
            this.nameTB.Size = new System.Drawing.Size(203, 34);
            this.nameTB.TabIndex = 5;
            this.nameTB.TextString = "";
            this.nameTB.UseFocusFrame = false;
            this.nameTB.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nameTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
            // 
            // emailTB
            // 
            this.emailTB.BackColor = System.Drawing.Color.Transparent;
            this.emailTB.DecimalPlaces = 0;
            this.emailTB.ErrorState = false;
            this.emailTB.FixedColor = System.Drawing.SystemColors.WindowText;
            this.emailTB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.emailTB.FixedText = "";
            this.emailTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.emailTB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.emailTB.IsMixedMode = false;
            this.emailTB.IsValueBox = false;
            this.emailTB.Location = new System.Drawing.Point(74, 171);
            this.emailTB.Mask = "";
            this.emailTB.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.emailTB.MaximumSize = new System.Drawing.Size(0, 34);
            this.emailTB.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.emailTB.MinimumSize = new System.Drawing.Size(0, 34);
            this.emailTB.Name = "emailTB";
            this.emailTB.Size = new System.Drawing.Size(203, 34);
            this.emailTB.TabIndex = 3;
            this.emailTB.TextString = "";
            this.emailTB.UseFocusFrame = false;
            this.emailTB.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.emailTB.Enter += new System.EventHandler(this.emailTB_Enter);
            this.emailTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
            // 
            // continueButton
            // 
            this.continueButton.Active = false;
            this.continueButton.BackColor = System.Drawing.Color.Transparent;
            this.continueButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOff;
            this.continueButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.continueButton.Enabled = false;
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
            this.continueButton.TabIndex = 8;
            this.continueButton.Text = "Продолжить";
            this.continueButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.continueButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.continueButton.TransparentImage = null;
            this.continueButton.UseVisualStyleBackColor = false;
            this.continueButton.EnabledChanged += new System.EventHandler(this.continueButton_EnabledChanged);
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            this.continueButton.MouseEnter += new System.EventHandler(this.continueButton_MouseEnter);
            this.continueButton.MouseLeave += new System.EventHandler(this.continueButton_MouseLeave);
            // 
            // panelWithDoubleBuffer1
            // 
            this.panelWithDoubleBuffer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelWithDoubleBuffer1.Controls.Add(this.panelWithDoubleBuffer2);
            this.panelWithDoubleBuffer1.DoubleBuffer = true;
            this.panelWithDoubleBuffer1.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer1.LeftBottomImage = null;
            this.panelWithDoubleBuffer1.Location = new System.Drawing.Point(0, 485);
            this.panelWithDoubleBuffer1.Name = "panelWithDoubleBuffer1";
            this.panelWithDoubleBuffer1.RightBottomImage = null;
            this.panelWithDoubleBuffer1.Size = new System.Drawing.Size(351, 3);
            this.panelWithDoubleBuffer1.TabIndex = 43;
            // 
            // panelWithDoubleBuffer2
            // 
            this.panelWithDoubleBuffer2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(170)))), ((int)(((byte)(213)))));
            this.panelWithDoubleBuffer2.DoubleBuffer = true;
            this.panelWithDoubleBuffer2.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer2.LeftBottomImage = null;
            this.panelWithDoubleBuffer2.Location = new System.Drawing.Point(0, 0);
            this.panelWithDoubleBuffer2.Name = "panelWithDoubleBuffer2";
            this.panelWithDoubleBuffer2.RightBottomImage = null;
            this.panelWithDoubleBuffer2.Size = new System.Drawing.Size(0, 3);
            this.panelWithDoubleBuffer2.TabIndex = 0;
            // 
            // info
            // 
            this.info.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(108)))), ((int)(((byte)(138)))));
            this.info.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.info.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.info.Location = new System.Drawing.Point(74, 496);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(203, 50);
            this.info.TabIndex = 44;
            this.info.TabStop = true;
            this.info.Text = "Нажимая \"Зарегистрироваться\" Вы принимаете условия пользовательского соглашения и" +
    " политики конфиденциальности ООО \"ПримерСофт\"";
            this.info.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.info.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_LinkClicked);
            // 
            // OnlineRegStep1Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.info);
            this.Controls.Add(this.panelWithDoubleBuffer1);
            this.Controls.Add(this.phoneErrorLabel);
            this.Controls.Add(this.emailErrorLabel);
            this.Controls.Add(this.progressBase);
            this.Controls.Add(this.step1Label);
            this.Controls.Add(this.loginLabel);
            this.Controls.Add(this.phoneLabel);
            this.Controls.Add(this.phoneTB);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTB);
            this.Controls.Add(this.continueButton);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.emailTB);
            this.Controls.Add(this.regLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Name = "OnlineRegStep1Control";
            this.Size = new System.Drawing.Size(351, 550);
            this.progressBase.ResumeLayout(false);
            this.panelWithDoubleBuffer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
