namespace TaskBuilder.view.utils
{
    partial class NavigationPanel
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.modelPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.modelIcon = new System.Windows.Forms.PictureBox();
            this.taskPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.netPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.modelLabel = new System.Windows.Forms.Label();
            this.taskLabel = new System.Windows.Forms.Label();
            this.taskIcon = new System.Windows.Forms.PictureBox();
            this.netLabel = new System.Windows.Forms.Label();
            this.netIcon = new System.Windows.Forms.PictureBox();
            this.modelProgressPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.taskProgressPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.netProgressPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.modelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modelIcon)).BeginInit();
            this.taskPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskIcon)).BeginInit();
            this.netPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.netIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // modelPanel
            // 
            this.modelPanel.BackColor = ViewResources.SkinParams.NavigationPanelActiveColor;
            this.modelPanel.Controls.Add(this.modelLabel);
            this.modelPanel.Controls.Add(this.modelIcon);
            this.modelPanel.DoubleBuffer = true;
            this.modelPanel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.modelPanel.ForeColor = ViewResources.SkinParams.NavigationPanelActiveTextColor;
            this.modelPanel.IsMyBackgroundDraw = false;
            this.modelPanel.LeftBottomImage = null;
            this.modelPanel.Location = new System.Drawing.Point(0, 0);
            this.modelPanel.Name = "modelPanel";
            this.modelPanel.RightBottomImage = null;
            this.modelPanel.Size = new System.Drawing.Size(280, 50);
            this.modelPanel.TabIndex = 0;
            this.modelPanel.Tag = "0";
            this.modelPanel.Click += new System.EventHandler(this.Buttons_Click);
            this.modelPanel.MouseEnter += new System.EventHandler(this.Buttons_MouseEnter);
            this.modelPanel.MouseLeave += new System.EventHandler(this.Buttons_MouseLeave);
            // 
            // modelLabel
            // 
            this.modelLabel.AutoSize = true;
            this.modelLabel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.modelLabel.ForeColor = System.Drawing.Color.White;
            this.modelLabel.Location = new System.Drawing.Point(89, 14);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(143, 23);
            this.modelLabel.TabIndex = 1;
            this.modelLabel.Text = "Создать задание";
            this.modelLabel.Click += new System.EventHandler(this.Text_Click);
            this.modelLabel.MouseEnter += new System.EventHandler(this.Icon_and_Text_MouseEnter);
            this.modelLabel.MouseLeave += new System.EventHandler(this.Icon_and_Text_MouseLeave);
            // 
            // modelIcon
            // 
            this.modelIcon.BackColor = System.Drawing.Color.Transparent;
            this.modelIcon.Image = global::TaskBuilder.Properties.Resources.modelActive;
            this.modelIcon.Location = new System.Drawing.Point(40, 11);
            this.modelIcon.Name = "modelIcon";
            this.modelIcon.Size = new System.Drawing.Size(28, 28);
            this.modelIcon.TabIndex = 0;
            this.modelIcon.TabStop = false;
            this.modelIcon.Click += new System.EventHandler(this.Icons_Click);
            this.modelIcon.MouseEnter += new System.EventHandler(this.Icon_and_Text_MouseEnter);
            this.modelIcon.MouseLeave += new System.EventHandler(this.Icon_and_Text_MouseLeave);
            // 
            // taskPanel
            // 
            this.taskPanel.BackColor = ViewResources.SkinParams.NavigationPanelPassiveColor;
            this.taskPanel.Controls.Add(this.taskLabel);
            this.taskPanel.Controls.Add(this.taskIcon);
            this.taskPanel.DoubleBuffer = true;
            this.taskPanel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.taskPanel.ForeColor = ViewResources.SkinParams.NavigationPanelPassiveTextColor;
            this.taskPanel.IsMyBackgroundDraw = false;
            this.taskPanel.LeftBottomImage = null;
            this.taskPanel.Location = new System.Drawing.Point(280, 0);
            this.taskPanel.Name = "taskPanel";
            this.taskPanel.RightBottomImage = null;
            this.taskPanel.Size = new System.Drawing.Size(280, 50);
            this.taskPanel.TabIndex = 1;
            this.taskPanel.Tag = "1";
            this.taskPanel.Click += new System.EventHandler(this.Buttons_Click);
            this.taskPanel.MouseEnter += new System.EventHandler(this.Buttons_MouseEnter);
            this.taskPanel.MouseLeave += new System.EventHandler(this.Buttons_MouseLeave);
            // 
            // netPanel
            // 
            this.netPanel.BackColor = ViewResources.SkinParams.NavigationPanelPassiveColor;
            this.netPanel.Controls.Add(this.netLabel);
            this.netPanel.Controls.Add(this.netIcon);
            this.netPanel.DoubleBuffer = true;
            this.netPanel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.netPanel.ForeColor = ViewResources.SkinParams.NavigationPanelPassiveTextColor;
            this.netPanel.IsMyBackgroundDraw = false;
            this.netPanel.LeftBottomImage = null;
            this.netPanel.Location = new System.Drawing.Point(560, 0);
            this.netPanel.Name = "netPanel";
            this.netPanel.RightBottomImage = null;
            this.netPanel.Size = new System.Drawing.Size(280, 50);
            this.netPanel.TabIndex = 2;
            this.netPanel.Tag = "2";
            this.netPanel.Click += new System.EventHandler(this.Buttons_Click);
            this.netPanel.MouseEnter += new System.EventHandler(this.Buttons_MouseEnter);
            this.netPanel.MouseLeave += new System.EventHandler(this.Buttons_MouseLeave);
            // 
            // taskLabel
            // 
            this.taskLabel.AutoSize = true;
            this.taskLabel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.taskLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.taskLabel.Location = new System.Drawing.Point(89, 14);
            this.taskLabel.Name = "taskLabel";
            this.taskLabel.Size = new System.Drawing.Size(155, 23);
            this.taskLabel.TabIndex = 2;
            this.taskLabel.Text = "Просмотр задания";
            this.taskLabel.Click += new System.EventHandler(this.Text_Click);
            this.taskLabel.MouseEnter += new System.EventHandler(this.Icon_and_Text_MouseEnter);
            this.taskLabel.MouseLeave += new System.EventHandler(this.Icon_and_Text_MouseLeave);
            // 
            // taskIcon
            // 
            this.taskIcon.BackColor = System.Drawing.Color.Transparent;
            this.taskIcon.Image = global::TaskBuilder.Properties.Resources.taskPassive;
            this.taskIcon.Location = new System.Drawing.Point(40, 11);
            this.taskIcon.Name = "taskIcon";
            this.taskIcon.Size = new System.Drawing.Size(28, 28);
            this.taskIcon.TabIndex = 1;
            this.taskIcon.TabStop = false;
            this.taskIcon.Click += new System.EventHandler(this.Icons_Click);
            this.taskIcon.MouseEnter += new System.EventHandler(this.Icon_and_Text_MouseEnter);
            this.taskIcon.MouseLeave += new System.EventHandler(this.Icon_and_Text_MouseLeave);
            // 
            // netLabel
            // 
            this.netLabel.AutoSize = true;
            this.netLabel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.netLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.netLabel.Location = new System.Drawing.Point(89, 14);
            this.netLabel.Name = "netLabel";
            this.netLabel.Size = new System.Drawing.Size(105, 23);
            this.netLabel.TabIndex = 2;
            this.netLabel.Text = "Мониторинг";
            this.netLabel.Click += new System.EventHandler(this.Text_Click);
            this.netLabel.MouseEnter += new System.EventHandler(this.Icon_and_Text_MouseEnter);
            this.netLabel.MouseLeave += new System.EventHandler(this.Icon_and_Text_MouseLeave);
            // 
            // netIcon
            // 
            this.netIcon.BackColor = System.Drawing.Color.Transparent;
            this.netIcon.Image = global::TaskBuilder.Properties.Resources.netPassive;
            this.netIcon.Location = new System.Drawing.Point(40, 11);
            this.netIcon.Name = "netIcon";
            this.netIcon.Size = new System.Drawing.Size(28, 28);
            this.netIcon.TabIndex = 1;
            this.netIcon.TabStop = false;
            this.netIcon.Click += new System.EventHandler(this.Icons_Click);
            this.netIcon.MouseEnter += new System.EventHandler(this.Icon_and_Text_MouseEnter);
            this.netIcon.MouseLeave += new System.EventHandler(this.Icon_and_Text_MouseLeave);
            // 
            // modelProgressPanel
            // 
            this.modelProgressPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.modelProgressPanel.DoubleBuffer = true;
            this.modelProgressPanel.IsMyBackgroundDraw = false;
            this.modelProgressPanel.LeftBottomImage = null;
            this.modelProgressPanel.Location = new System.Drawing.Point(0, 50);
            this.modelProgressPanel.Name = "modelProgressPanel";
            this.modelProgressPanel.RightBottomImage = null;
            this.modelProgressPanel.Size = new System.Drawing.Size(280, 5);
            this.modelProgressPanel.TabIndex = 3;
            // 
            // taskProgressPanel
            // 
            this.taskProgressPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.taskProgressPanel.DoubleBuffer = true;
            this.taskProgressPanel.IsMyBackgroundDraw = false;
            this.taskProgressPanel.LeftBottomImage = null;
            this.taskProgressPanel.Location = new System.Drawing.Point(280, 50);
            this.taskProgressPanel.Name = "taskProgressPanel";
            this.taskProgressPanel.RightBottomImage = null;
            this.taskProgressPanel.Size = new System.Drawing.Size(280, 5);
            this.taskProgressPanel.TabIndex = 4;
            // 
            // netProgressPanel
            // 
            this.netProgressPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.netProgressPanel.DoubleBuffer = true;
            this.netProgressPanel.IsMyBackgroundDraw = false;
            this.netProgressPanel.LeftBottomImage = null;
            this.netProgressPanel.Location = new System.Drawing.Point(560, 50);
            this.netProgressPanel.Name = "netProgressPanel";
            this.netProgressPanel.RightBottomImage = null;
            this.netProgressPanel.Size = new System.Drawing.Size(280, 5);
            this.netProgressPanel.TabIndex = 5;
            // 
            // NavigationPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.netProgressPanel);
            this.Controls.Add(this.taskProgressPanel);
            this.Controls.Add(this.modelProgressPanel);
            this.Controls.Add(this.netPanel);
            this.Controls.Add(this.taskPanel);
            this.Controls.Add(this.modelPanel);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(840, 55);
            this.MinimumSize = new System.Drawing.Size(840, 55);
            this.Name = "NavigationPanel";
            this.Size = new System.Drawing.Size(840, 55);
            this.modelPanel.ResumeLayout(false);
            this.modelPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modelIcon)).EndInit();
            this.taskPanel.ResumeLayout(false);
            this.taskPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskIcon)).EndInit();
            this.netPanel.ResumeLayout(false);
            this.netPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.netIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelWithDoubleBuffer modelPanel;
        private System.Windows.Forms.PictureBox modelIcon;
        private PanelWithDoubleBuffer taskPanel;
        private PanelWithDoubleBuffer netPanel;
        private System.Windows.Forms.Label modelLabel;
        private System.Windows.Forms.Label taskLabel;
        private System.Windows.Forms.PictureBox taskIcon;
        private System.Windows.Forms.Label netLabel;
        private System.Windows.Forms.PictureBox netIcon;
        private PanelWithDoubleBuffer modelProgressPanel;
        private PanelWithDoubleBuffer taskProgressPanel;
        private PanelWithDoubleBuffer netProgressPanel;
    }
}
