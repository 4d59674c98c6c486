namespace TaskBuilder.view.ServiceForms
{
    partial class FeedbackControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            feedbackCaptionLabel = new System.Windows.Forms.Label();
            emailLabel = new System.Windows.Forms.Label();
            emailErrorLabel = new System.Windows.Forms.Label();
            knowledgeBaseLabel = new System.Windows.Forms.LinkLabel();
            feedbackInfoLabel = new System.Windows.Forms.Label();
            closeBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            textBoxContainer = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            messageTB = new System.Windows.Forms.RichTextBox();
            emailTB = new TaskBuilder.view.utils.MyTextBox();
            sendButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            textBoxContainer.SuspendLayout();
            SuspendLayout();
            // 
            // feedbackCaptionLabel
            // 
            feedbackCaptionLabel.AutoSize = true;
            feedbackCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            feedbackCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            feedbackCaptionLabel.Location = new System.Drawing.Point(31, 34);
            feedbackCaptionLabel.Name = "feedbackCaptionLabel";
            feedbackCaptionLabel.Size = new System.Drawing.Size(169, 27);
            feedbackCaptionLabel.TabIndex = 0;
            feedbackCaptionLabel.Text = "Обратная связь";
            feedbackCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emailLabel
            // 
            emailLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            emailLabel.AutoSize = true;
            emailLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            emailLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            emailLabel.Location = new System.Drawing.Point(178, 360);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new System.Drawing.Size(132, 16);
            emailLabel.TabIndex = 2;
            emailLabel.Text = "Получить ответ на почту";
            emailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emailErrorLabel
            // 
            emailErrorLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            emailErrorLabel.AutoSize = true;
            emailErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            emailErrorLabel.ForeColor = System.Drawing.Color.FromArgb(202, 143, 131);
            emailErrorLabel.Location = new System.Drawing.Point(178, 413);
            emailErrorLabel.Margin = new System.Windows.Forms.Padding(0);
            emailErrorLabel.Name = "emailErrorLabel";
            emailErrorLabel.Size = new System.Drawing.Size(187, 15);
            emailErrorLabel.TabIndex = 4;
            emailErrorLabel.Text = "Некорректный формат электронной почты";
            emailErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            emailErrorLabel.Visible = false;
            // 
            // knowledgeBaseLabel
            // 
            knowledgeBaseLabel.AutoSize = true;
            knowledgeBaseLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            knowledgeBaseLabel.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            knowledgeBaseLabel.Location = new System.Drawing.Point(33, 129);
            knowledgeBaseLabel.Name = "knowledgeBaseLabel";
            knowledgeBaseLabel.Size = new System.Drawing.Size(319, 18);
            knowledgeBaseLabel.TabIndex = 8;
            knowledgeBaseLabel.TabStop = true;
            knowledgeBaseLabel.Text = "Ответы на частые вопросы ищите в нашей Базе знаний";
            knowledgeBaseLabel.LinkColor = System.Drawing.Color.FromArgb(131, 147, 202);
            knowledgeBaseLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(131, 147, 202);
            knowledgeBaseLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(100, 108, 138);
            knowledgeBaseLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(knowledgeBaseLabel_LinkClicked);
            // 
            // feedbackInfoLabel
            // 
            feedbackInfoLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            feedbackInfoLabel.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            feedbackInfoLabel.Location = new System.Drawing.Point(33, 68);
            feedbackInfoLabel.Name = "feedbackInfoLabel";
            feedbackInfoLabel.Size = new System.Drawing.Size(400, 55);
            feedbackInfoLabel.TabIndex = 1;
            feedbackInfoLabel.Text = "Отсюда можно отправить вопрос или предложение по улучшению программы в техническую поддержку RENVERA 3D. " +
    "\r\nОтвечаем по будням, быстро как можем.";
            // 
            // closeBtn
            // 
            closeBtn.Active = false;
            closeBtn.BackColor = System.Drawing.Color.Transparent;
            closeBtn.BackgroundImage = Properties.Resources.FormCloseButton;
            closeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            closeBtn.FlatAppearance.BorderSize = 0;
            closeBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            closeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            closeBtn.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            closeBtn.ForeColor = System.Drawing.Color.White;
            closeBtn.Location = new System.Drawing.Point(498, 35);
            closeBtn.Margin = new System.Windows.Forms.Padding(0);
            closeBtn.Name = "closeBtn";
            closeBtn.Size = new System.Drawing.Size(27, 26);
            closeBtn.TabIndex = 6;
            closeBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            closeBtn.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            closeBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            closeBtn.TransparentImage = null;
            closeBtn.UseVisualStyleBackColor = false;
            closeBtn.Click += new System.EventHandler(closeBtn_Click);
            closeBtn.MouseEnter += new System.EventHandler(closeBtn_MouseEnter);
            closeBtn.MouseLeave += new System.EventHandler(closeBtn_MouseLeave);
            // 
            // textBoxContainer
            // 
            textBoxContainer.BackColor = System.Drawing.Color.FromArgb(158, 170, 213);
            textBoxContainer.Controls.Add(messageTB);
            textBoxContainer.DoubleBuffer = false;
            textBoxContainer.IsMyBackgroundDraw = false;
            textBoxContainer.LeftBottomImage = null;
            textBoxContainer.Location = new System.Drawing.Point(35, 153);
            textBoxContainer.Name = "textBoxContainer";
            textBoxContainer.Padding = new System.Windows.Forms.Padding(1);
            textBoxContainer.RightBottomImage = null;
            textBoxContainer.Size = new System.Drawing.Size(489, 187);
            textBoxContainer.TabIndex = 2;
            // 
            // messageTB
            // 
            messageTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            messageTB.Dock = System.Windows.Forms.DockStyle.Fill;
            messageTB.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            messageTB.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            messageTB.Location = new System.Drawing.Point(1, 1);
            messageTB.Name = "messageTB";
            messageTB.Size = new System.Drawing.Size(487, 185);
            messageTB.TabIndex = 0;
            messageTB.Text = "";
            messageTB.KeyUp += new System.Windows.Forms.KeyEventHandler(fields_KeyUp);
            // 
            // emailTB
            // 
            emailTB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            emailTB.BackColor = System.Drawing.Color.Transparent;
            emailTB.DecimalPlaces = 0;
            emailTB.ErrorState = false;
            emailTB.FixedColor = System.Drawing.SystemColors.WindowText;
            emailTB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            emailTB.FixedText = "";
            emailTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            emailTB.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            emailTB.IsMixedMode = false;
            emailTB.IsValueBox = false;
            emailTB.Location = new System.Drawing.Point(178, 376);
            emailTB.Mask = "";
            emailTB.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            emailTB.MaximumSize = new System.Drawing.Size(0, 34);
            emailTB.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            emailTB.MinimumSize = new System.Drawing.Size(0, 34);
            emailTB.Name = "emailTB";
            emailTB.Size = new System.Drawing.Size(203, 34);
            emailTB.TabIndex = 3;
            emailTB.TextString = "";
            emailTB.UseFocusFrame = false;
            emailTB.Value = new decimal(new int[] { 0, 0, 0, 0 });
            emailTB.Enter += new System.EventHandler(emailTB_Enter);
            emailTB.KeyUp += new System.Windows.Forms.KeyEventHandler(fields_KeyUp);
            // 
            // sendButton
            // 
            sendButton.Active = false;
            sendButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            sendButton.BackColor = System.Drawing.Color.Transparent;
            sendButton.BackgroundImage = Properties.Resources.ButtonEnterOff;
            sendButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            sendButton.Enabled = false;
            sendButton.FlatAppearance.BorderSize = 0;
            sendButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            sendButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            sendButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            sendButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            sendButton.ForeColor = System.Drawing.Color.White;
            sendButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            sendButton.Location = new System.Drawing.Point(178, 433);
            sendButton.Margin = new System.Windows.Forms.Padding(0);
            sendButton.Name = "sendButton";
            sendButton.Size = new System.Drawing.Size(203, 52);
            sendButton.TabIndex = 5;
            sendButton.Text = "Отправить";
            sendButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            sendButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            sendButton.TransparentImage = null;
            sendButton.UseVisualStyleBackColor = false;
            sendButton.EnabledChanged += new System.EventHandler(sendButton_EnabledChanged);
            sendButton.Click += new System.EventHandler(sendButton_Click);
            sendButton.MouseEnter += new System.EventHandler(sendButton_MouseEnter);
            sendButton.MouseLeave += new System.EventHandler(sendButton_MouseLeave);
            // 
            // FeedbackControl
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(knowledgeBaseLabel);
            Controls.Add(closeBtn);
            Controls.Add(emailErrorLabel);
            Controls.Add(textBoxContainer);
            Controls.Add(emailTB);
            Controls.Add(sendButton);
            Controls.Add(emailLabel);
            Controls.Add(feedbackInfoLabel);
            Controls.Add(feedbackCaptionLabel);
            Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            Name = "FeedbackControl";
            Size = new System.Drawing.Size(559, 525);
            textBoxContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }


        #endregion

        private System.Windows.Forms.Label feedbackCaptionLabel;
        private System.Windows.Forms.Label emailLabel;
        private utils.ButtonWithCustomAlignmentClass sendButton;
        private utils.MyTextBox emailTB;
        private utils.PanelWithDoubleBuffer textBoxContainer;
        private System.Windows.Forms.RichTextBox messageTB;
        private System.Windows.Forms.Label emailErrorLabel;
        private utils.ButtonWithCustomAlignmentClass closeBtn;
        private System.Windows.Forms.LinkLabel knowledgeBaseLabel;
        private System.Windows.Forms.Label feedbackInfoLabel;
    }
}
