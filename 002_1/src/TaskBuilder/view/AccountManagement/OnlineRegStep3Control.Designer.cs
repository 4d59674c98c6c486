namespace TaskBuilder.view.AccountManagement
{
    partial class OnlineRegStep3Control
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public event System.EventHandler RegisterClick;

        public WebApi.WebApi.Registration.DataContracts.PolygonXConfigDto Config
        {
            get
            {
                return new WebApi.WebApi.Registration.DataContracts.PolygonXConfigDto()
                {
                    VP_X = desX.Checked,
                    VP_X_PRO = desXPro.Checked,
                    VP_XL = desXL.Checked,
                    VP_XL_PRO = desXLPro.Checked,
                    VP_Classic = desClassic.Checked                              
                };
            }
        }

        public bool[] ConfigBool
        {
            get
            {
                return new bool[]
                {
                    desX.Checked,
                    desXPro.Checked,
                    desXL.Checked,
                    desXLPro.Checked,
                    desClassic.Checked
                };
            }
        }

        public void translate()
        {
            this.SuspendLayout();
            regLabel.Text = utils.Trans.T("L_REG");
            regLabel.Location = new System.Drawing.Point((this.Width - regLabel.Width) / 2, regLabel.Location.Y);
            step3Label.Text = utils.Trans.T("L_REG_STEP3");
            step3Label.Location = new System.Drawing.Point((this.Width - step3Label.Width) / 2, step3Label.Location.Y);
            selectModelsLabel.Text = utils.Trans.T("L_REG_PRINTERS_SELECT");
            selectModelsLabel.Location = new System.Drawing.Point((this.Width - selectModelsLabel.Width) / 2, selectModelsLabel.Location.Y);
            registerButton.Text = utils.Trans.T("B_REG_REGISTER");
            info.Text = utils.Trans.T("L_REG_INFO");
            info.Links.Clear();
            if (info.Text.IndexOf(utils.Trans.T("L_REG_INFO_LINK1")) >= 0)
            {
                info.Links.Add(info.Text.IndexOf(utils.Trans.T("L_REG_INFO_LINK1")), utils.Trans.T("L_REG_INFO_LINK1").Length, utils.Trans.T("L_REG_INFO_LINK1_DATA"));
            }
            if (info.Text.IndexOf(utils.Trans.T("L_REG_INFO_LINK2")) >= 0)
            {
                info.Links.Add(info.Text.IndexOf(utils.Trans.T("L_REG_INFO_LINK2")), utils.Trans.T("L_REG_INFO_LINK2").Length, utils.Trans.T("L_REG_INFO_LINK2_DATA"));
            }
            this.ResumeLayout();
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.regLabel = new System.Windows.Forms.Label();
            this.selectModelsLabel = new System.Windows.Forms.Label();
            this.step3Label = new System.Windows.Forms.Label();
            this.info = new System.Windows.Forms.LinkLabel();
            this.dummyButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.desClassic = new TaskBuilder.view.AccountManagement.Controls.CustomCheckBoxForWhiteBG();
            this.desXLPro = new TaskBuilder.view.AccountManagement.Controls.CustomCheckBoxForWhiteBG();
            this.desXL = new TaskBuilder.view.AccountManagement.Controls.CustomCheckBoxForWhiteBG();
            this.desXPro = new TaskBuilder.view.AccountManagement.Controls.CustomCheckBoxForWhiteBG();
            this.desX = new TaskBuilder.view.AccountManagement.Controls.CustomCheckBoxForWhiteBG();
            this.progressBase = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.progress = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.registerButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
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
            this.regLabel.TabIndex = 1;
            this.regLabel.Text = "Регистрация";
            // 
            // selectModelsLabel
            // 
            this.selectModelsLabel.AutoSize = true;
            this.selectModelsLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.selectModelsLabel.Location = new System.Drawing.Point(82, 132);
            this.selectModelsLabel.Name = "selectModelsLabel";
            this.selectModelsLabel.Size = new System.Drawing.Size(186, 15);
            this.selectModelsLabel.TabIndex = 4;
            this.selectModelsLabel.Text = "Укажите модели используемых принтеров";
            this.selectModelsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // step3Label
            // 
            this.step3Label.AutoSize = true;
            this.step3Label.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.step3Label.ForeColor = System.Drawing.Color.Black;
            this.step3Label.Location = new System.Drawing.Point(46, 107);
            this.step3Label.Name = "step3Label";
            this.step3Label.Size = new System.Drawing.Size(259, 23);
            this.step3Label.TabIndex = 3;
            this.step3Label.Text = "Шаг 3. Настройка 3D принтеров";
            this.step3Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // info
            // 
            this.info.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.info.Location = new System.Drawing.Point(74, 427);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(203, 50);
            this.info.TabIndex = 11;
            this.info.TabStop = true;
            this.info.Text = "Нажимая \"Зарегистрироваться\" Вы принимаете условия пользовательского соглашения и " +
    "политики конфиденциальности ООО \"Пример Компания\"";
            this.info.LinkColor = System.Drawing.Color.FromArgb(131, 147, 202);
            this.info.VisitedLinkColor = System.Drawing.Color.FromArgb(131, 147, 202);
            this.info.ActiveLinkColor = System.Drawing.Color.FromArgb(100, 108, 138); 
            this.info.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(info_LinkClicked);
            // 
            // dummyButton
            // 
            this.dummyButton.Active = false;
            this.dummyButton.BackColor = System.Drawing.Color.Transparent;
            this.dummyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dummyButton.FlatAppearance.BorderSize = 0;
            this.dummyButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.dummyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.dummyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dummyButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dummyButton.ForeColor = System.Drawing.Color.White;
            this.dummyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dummyButton.Location = new System.Drawing.Point(0, 0);
            this.dummyButton.Margin = new System.Windows.Forms.Padding(0);
            this.dummyButton.Name = "dummyButton";
            this.dummyButton.Size = new System.Drawing.Size(0, 0);
            this.dummyButton.TabIndex = 0;
            this.dummyButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dummyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.dummyButton.TransparentImage = null;
            this.dummyButton.UseVisualStyleBackColor = false;
            // 
            // desClassic
            // 
            this.desClassic.BackColor = System.Drawing.Color.Transparent;
            this.desClassic.FlatAppearance.BorderSize = 0;
            this.desClassic.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.desClassic.IsMixedMode = false;
            this.desClassic.Location = new System.Drawing.Point(76, 299);
            this.desClassic.Name = "desClassic";
            this.desClassic.Size = new System.Drawing.Size(123, 23);
            this.desClassic.TabIndex = 9;
            this.desClassic.Tag = "";
            this.desClassic.Text = "Designer Classic";
            this.desClassic.UseVisualStyleBackColor = false;
            this.desClassic.CheckedChanged += new System.EventHandler(this.printers_CheckedChanged);
            // 
            // desXLPro
            // 
            this.desXLPro.BackColor = System.Drawing.Color.Transparent;
            this.desXLPro.FlatAppearance.BorderSize = 0;
            this.desXLPro.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.desXLPro.IsMixedMode = false;
            this.desXLPro.Location = new System.Drawing.Point(76, 267);
            this.desXLPro.Name = "desXLPro";
            this.desXLPro.Size = new System.Drawing.Size(125, 23);
            this.desXLPro.TabIndex = 8;
            this.desXLPro.Tag = "";
            this.desXLPro.Text = "Designer XL PRO";
            this.desXLPro.UseVisualStyleBackColor = false;
            this.desXLPro.CheckedChanged += new System.EventHandler(this.printers_CheckedChanged);
            // 
            // desXL
            // 
            this.desXL.BackColor = System.Drawing.Color.Transparent;
            this.desXL.FlatAppearance.BorderSize = 0;
            this.desXL.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.desXL.IsMixedMode = false;
            this.desXL.Location = new System.Drawing.Point(76, 235);
            this.desXL.Name = "desXL";
            this.desXL.Size = new System.Drawing.Size(97, 23);
            this.desXL.TabIndex = 7;
            this.desXL.Tag = "";
            this.desXL.Text = "Designer XL";
            this.desXL.UseVisualStyleBackColor = false;
            this.desXL.CheckedChanged += new System.EventHandler(this.printers_CheckedChanged);
            // 
            // desXPro
            // 
            this.desXPro.BackColor = System.Drawing.Color.Transparent;
            this.desXPro.FlatAppearance.BorderSize = 0;
            this.desXPro.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.desXPro.IsMixedMode = false;
            this.desXPro.Location = new System.Drawing.Point(76, 203);
            this.desXPro.Name = "desXPro";
            this.desXPro.Size = new System.Drawing.Size(118, 23);
            this.desXPro.TabIndex = 6;
            this.desXPro.Tag = "";
            this.desXPro.Text = "Designer X PRO";
            this.desXPro.UseVisualStyleBackColor = false;
            this.desXPro.CheckedChanged += new System.EventHandler(this.printers_CheckedChanged);
            // 
            // desX
            // 
            this.desX.BackColor = System.Drawing.Color.Transparent;
            this.desX.FlatAppearance.BorderSize = 0;
            this.desX.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.desX.IsMixedMode = false;
            this.desX.Location = new System.Drawing.Point(76, 171);
            this.desX.Name = "desX";
            this.desX.Size = new System.Drawing.Size(90, 23);
            this.desX.TabIndex = 5;
            this.desX.Tag = "";
            this.desX.Text = "Designer X";
            this.desX.UseVisualStyleBackColor = false;
            this.desX.CheckedChanged += new System.EventHandler(this.printers_CheckedChanged);
            // 
            // progressBase
            // 
            this.progressBase.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.progressBase.Controls.Add(this.progress);
            this.progressBase.DoubleBuffer = true;
            this.progressBase.IsMyBackgroundDraw = false;
            this.progressBase.LeftBottomImage = null;
            this.progressBase.Location = new System.Drawing.Point(0, 85);
            this.progressBase.Name = "progressBase";
            this.progressBase.RightBottomImage = null;
            this.progressBase.Size = new System.Drawing.Size(351, 3);
            this.progressBase.TabIndex = 2;
            this.progressBase.TabStop = true;
            // 
            // progress
            // 
            this.progress.BackColor = System.Drawing.Color.FromArgb(158, 170, 213);
            this.progress.DoubleBuffer = true;
            this.progress.IsMyBackgroundDraw = false;
            this.progress.LeftBottomImage = null;
            this.progress.Location = new System.Drawing.Point(0, 0);
            this.progress.Name = "progress";
            this.progress.RightBottomImage = null;
            this.progress.Size = new System.Drawing.Size(234, 3);
            this.progress.TabIndex = 0;
            this.progress.TabStop = true;
            // 
            // registerButton
            // 
            this.registerButton.Active = false;
            this.registerButton.BackColor = System.Drawing.Color.Transparent;
            this.registerButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOff;
            this.registerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.registerButton.Enabled = false;
            this.registerButton.FlatAppearance.BorderSize = 0;
            this.registerButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.registerButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.registerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.registerButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.registerButton.ForeColor = System.Drawing.Color.White;
            this.registerButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.registerButton.Location = new System.Drawing.Point(74, 368);
            this.registerButton.Margin = new System.Windows.Forms.Padding(0);
            this.registerButton.Name = "registerButton";
            this.registerButton.Size = new System.Drawing.Size(203, 52);
            this.registerButton.TabIndex = 10;
            this.registerButton.Text = "Зарегистрироваться";
            this.registerButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.registerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.registerButton.TransparentImage = null;
            this.registerButton.UseVisualStyleBackColor = false;
            this.registerButton.EnabledChanged += new System.EventHandler(this.registerButton_EnabledChanged);
            this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
            this.registerButton.MouseEnter += new System.EventHandler(this.registerButton_MouseEnter);
            this.registerButton.MouseLeave += new System.EventHandler(this.registerButton_MouseLeave);
            // 
            // OnlineRegStep3Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dummyButton);
            this.Controls.Add(this.info);
            this.Controls.Add(this.desClassic);
            this.Controls.Add(this.desXLPro);
            this.Controls.Add(this.desXL);
            this.Controls.Add(this.desXPro);
            this.Controls.Add(this.desX);
            this.Controls.Add(this.progressBase);
            this.Controls.Add(this.step3Label);
            this.Controls.Add(this.registerButton);
            this.Controls.Add(this.selectModelsLabel);
            this.Controls.Add(this.regLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.Name = "OnlineRegStep3Control";
            this.Size = new System.Drawing.Size(351, 485);
            this.progressBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label regLabel;
        private utils.ButtonWithCustomAlignmentClass registerButton;
        private System.Windows.Forms.Label selectModelsLabel;
        private System.Windows.Forms.Label step3Label;
        private utils.PanelWithDoubleBuffer progressBase;
        private utils.PanelWithDoubleBuffer progress;
        private Controls.CustomCheckBoxForWhiteBG desX;
        private Controls.CustomCheckBoxForWhiteBG desClassic;
        private Controls.CustomCheckBoxForWhiteBG desXLPro;
        private Controls.CustomCheckBoxForWhiteBG desXL;
        private Controls.CustomCheckBoxForWhiteBG desXPro;
        private System.Windows.Forms.LinkLabel info;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass dummyButton;
    }
}
