using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.Properties;
using TaskBuilder.view.AccountManagement.Controls;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.ServiceForms
{
    partial class AdviceControl
    {
        /// <summary> 
        /// 	Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// 	Clean up any resources being used.
        /// </summary>
        /// <param name = "disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 	Required method for Designer support - do not modify
        /// 	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(AdviceControl));
            adviceHeaderLabel = new Label();
            descrLabel = new Label();
            advice = new DisabledRichTextBox();
            showAdviceCancelBox = new CustomCheckBoxForWhiteBG();
            closeBtn = new ButtonWithCustomAlignmentClass();
            nextAdviceBtn = new ButtonWithCustomAlignmentClass();
            SuspendLayout();
            // 
            // adviceHeaderLabel
            // 
            adviceHeaderLabel.AutoSize = true;
            adviceHeaderLabel.Font = new Font("Trebuchet MS", 22F, FontStyle.Regular, GraphicsUnit.Pixel);
            adviceHeaderLabel.ForeColor = Color.FromArgb(48, 48, 48);
            adviceHeaderLabel.Location = new Point(31, 34);
            adviceHeaderLabel.Name = "adviceHeaderLabel";
            adviceHeaderLabel.Size = new Size(311, 27);
            adviceHeaderLabel.TabIndex = 80;
            adviceHeaderLabel.Text = "Как не знать бед с RENVERA 3D";
            adviceHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // descrLabel
            // 
            descrLabel.AutoSize = true;
            descrLabel.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            descrLabel.ForeColor = Color.FromArgb(96, 96, 96);
            descrLabel.Location = new Point(33, 71);
            descrLabel.Name = "descrLabel";
            descrLabel.Size = new Size(321, 18);
            descrLabel.TabIndex = 82;
            descrLabel.Text = "Полезные лайфхаки, пока готовится задание на печать";
            descrLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // advice
            // 
            advice.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            advice.BackColor = Color.White;
            advice.BorderStyle = BorderStyle.None;
            advice.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            advice.ForeColor = Color.FromArgb(48, 48, 48);
            advice.Location = new Point(35, 120);
            advice.Name = "advice";
            advice.Size = new Size(489, 96);
            advice.TabIndex = 83;
            advice.Text = resources.GetString("advice.Text");
            // 
            // showAdviceCancelBox
            // 
            showAdviceCancelBox.AutoSize = true;
            showAdviceCancelBox.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            showAdviceCancelBox.ForeColor = Color.FromArgb(48, 48, 48);
            showAdviceCancelBox.IsMixedMode = false;
            showAdviceCancelBox.Location = new Point(163, 312);
            showAdviceCancelBox.Name = "showAdviceCancelBox";
            showAdviceCancelBox.Size = new Size(164, 22);
            showAdviceCancelBox.TabIndex = 79;
            showAdviceCancelBox.Text = "Не хочу читать советы";
            showAdviceCancelBox.UseVisualStyleBackColor = false;
            showAdviceCancelBox.CheckedChanged += showAdviceCancelBox_CheckedChanged;
            // 
            // closeBtn
            // 
            closeBtn.Active = false;
            closeBtn.BackColor = Color.Transparent;
            closeBtn.BackgroundImage = Resources.FormCloseButton;
            closeBtn.BackgroundImageLayout = ImageLayout.Center;
            closeBtn.FlatAppearance.BorderSize = 0;
            closeBtn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            closeBtn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            closeBtn.FlatStyle = FlatStyle.Flat;
            closeBtn.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            closeBtn.ForeColor = Color.White;
            closeBtn.Location = new Point(498, 35);
            closeBtn.Margin = new Padding(0);
            closeBtn.Name = "closeBtn";
            closeBtn.Size = new Size(27, 26);
            closeBtn.TabIndex = 7;
            closeBtn.TextAlign = ContentAlignment.MiddleLeft;
            closeBtn.TextAndImageAlign = ContentAlignment.MiddleLeft;
            closeBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            closeBtn.TransparentImage = null;
            closeBtn.UseVisualStyleBackColor = false;
            closeBtn.Click += closeBtn_Click;
            closeBtn.MouseEnter += closeBtn_MouseEnter;
            closeBtn.MouseLeave += closeBtn_MouseLeave;
            // 
            // nextAdviceBtn
            // 
            nextAdviceBtn.Active = false;
            nextAdviceBtn.BackColor = Color.Transparent;
            nextAdviceBtn.BackgroundImage = Resources.Call_To_Action__active_;
            nextAdviceBtn.BackgroundImageLayout = ImageLayout.None;
            nextAdviceBtn.DialogResult = DialogResult.OK;
            nextAdviceBtn.FlatAppearance.BorderSize = 0;
            nextAdviceBtn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            nextAdviceBtn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            nextAdviceBtn.FlatStyle = FlatStyle.Flat;
            nextAdviceBtn.Font = new Font("Trebuchet MS", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            nextAdviceBtn.ForeColor = Color.White;
            nextAdviceBtn.ImageAlign = ContentAlignment.MiddleLeft;
            nextAdviceBtn.Location = new Point(163, 240);
            nextAdviceBtn.Margin = new Padding(0);
            nextAdviceBtn.Name = "nextAdviceBtn";
            nextAdviceBtn.Padding = new Padding(3, 0, 0, 0);
            nextAdviceBtn.Size = new Size(233, 52);
            nextAdviceBtn.TabIndex = 6;
            nextAdviceBtn.Text = "Дальше";
            nextAdviceBtn.TextAndImageAlign = ContentAlignment.MiddleCenter;
            nextAdviceBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            nextAdviceBtn.TransparentImage = null;
            nextAdviceBtn.UseVisualStyleBackColor = false;
            nextAdviceBtn.Click += nextAdviceBtn_Click;
            nextAdviceBtn.MouseEnter += nextAdviceBtn_MouseEnter;
            nextAdviceBtn.MouseLeave += nextAdviceBtn_MouseLeave;
            // 
            // AdviceControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(advice);
            Controls.Add(descrLabel);
            Controls.Add(adviceHeaderLabel);
            Controls.Add(showAdviceCancelBox);
            Controls.Add(closeBtn);
            Controls.Add(nextAdviceBtn);
            Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            ForeColor = Color.FromArgb(48, 48, 48);
            Name = "AdviceControl";
            Size = new Size(559, 365);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ButtonWithCustomAlignmentClass nextAdviceBtn;
        private ButtonWithCustomAlignmentClass closeBtn;
        private CustomCheckBoxForWhiteBG showAdviceCancelBox;
        private System.Windows.Forms.Label adviceHeaderLabel;
        private System.Windows.Forms.Label descrLabel;
        private DisabledRichTextBox advice;
    }
}
