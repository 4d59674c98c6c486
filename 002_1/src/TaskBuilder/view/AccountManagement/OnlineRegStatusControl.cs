/*
 * A WinForms panel shown while an online registration request is pending: it displays a waiting
 * message, and on failure swaps in an error message with clickable retry and offline-registration
 * links. Callers report a failure through the public SetErrorState overload, which picks the
 * translated text and then switches visibility. The link handlers return the panel to its waiting
 * look before raising RegisterClick or OfflineRegisterClick. The constructor calls translate after
 * InitializeComponent because translate recenters labels using sizes and widths that
 * InitializeComponent sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement
{
    public class OnlineRegStatusControl : UserControl, IActiveStateChangeable
    {
        private System.ComponentModel.IContainer components;

        private Label regLabel;
        private PanelWithDoubleBuffer progressBase;
        private PanelWithDoubleBuffer progress;
        private PanelWithDoubleBuffer XLogoPanel;
        private Label infoLabel;
        private Label retryRegisterLabel;
        private Label offlineRegisterLabel;
        private Label infoErrorLabel;

        public event EventHandler RegisterClick;
        public event EventHandler OfflineRegisterClick;

        public void translate()
        {
            SuspendLayout();
            regLabel.Text = Trans.T("L_REG");
            // Horizontal centering: with control width 351 and label width 191, x = (351 - 191) /
            // 2 = 80; integer division drops any odd pixel.
            regLabel.Location = new Point((Width - regLabel.Width) / 2, regLabel.Location.Y);
            infoLabel.Text = Trans.T("L_REG_WAITING");
            infoLabel.Location = new Point((Width - infoLabel.Width) / 2, infoLabel.Location.Y);
            retryRegisterLabel.Text = Trans.T("L_REG_RETRY");
            retryRegisterLabel.Location = new Point((Width - retryRegisterLabel.Width) / 2, retryRegisterLabel.Location.Y);
            offlineRegisterLabel.Text = Trans.T("L_REG_GOTO_OFFLINE");
            offlineRegisterLabel.Location = new Point((Width - offlineRegisterLabel.Width) / 2, offlineRegisterLabel.Location.Y);
            // Left empty here because SetErrorState(WebApiConnectionResult) fills this label
            // before it is shown.
            infoErrorLabel.Text = string.Empty;
            ResumeLayout();
        }

        public OnlineRegStatusControl()
        {
            InitializeComponent();
            translate();
        }

        #region Обработка состояний

        private void SetErrorState(bool state)
        {
            if (state)
            {
                infoLabel.Visible = false;
                // The error text differs per result, so this label is recentered every time it is
                // shown rather than once in translate.
                infoErrorLabel.Location = new Point((Width - infoErrorLabel.Width) / 2, infoErrorLabel.Location.Y);
                infoErrorLabel.Visible = true;
                retryRegisterLabel.Visible = true;
                // The retry link always appears in the error state, but the offline link only
                // appears while the account is not activated.
                if (!GlobalAccountManager.Instance.AccountActivated)
                    offlineRegisterLabel.Visible = true;
            }
            else
            {
                infoErrorLabel.Visible = false;
                retryRegisterLabel.Visible = false;
                offlineRegisterLabel.Visible = false;
                infoLabel.Visible = true;
            }
        }

        #endregion

        #region Публичные методы

        public void SetControlState(bool state)
        {
        }

        public void SetErrorState(WebApiConnectionResult result)
        {
            switch (result)
            {
                case WebApiConnectionResult.Offline:
                    infoErrorLabel.Text = Trans.T("L_OFFLINE_ERROR");
                    break;
                case WebApiConnectionResult.Timeout:
                    infoErrorLabel.Text = Trans.T("L_TIMEOUT_ERROR");
                    break;
                // Any result other than Offline and Timeout falls back to the generic error text.
                default:
                    infoErrorLabel.Text = Trans.T("L_UNKNOWN_ERROR");
                    break;
            }

            SetErrorState(true);
        }

        #endregion

        #region События

        private void retryRegisterLabel_Click(object sender, EventArgs e)
        {
            // The reset runs before the event, so a handler that reports a new failure
            // synchronously leaves the error state showing rather than having it hidden
            // afterwards.
            SetErrorState(false);
            RegisterClick?.Invoke(this, new EventArgs());
        }

        private void offlineRegisterLabel_Click(object sender, EventArgs e)
        {
            SetErrorState(false);
            OfflineRegisterClick?.Invoke(this, new EventArgs());
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// infoLabel and infoErrorLabel share the same location, and SetErrorState keeps only one
        /// of them visible.
        /// </summary>
        private void InitializeComponent()
        {
            regLabel = new Label();
            progressBase = new PanelWithDoubleBuffer();
            progress = new PanelWithDoubleBuffer();
            XLogoPanel = new PanelWithDoubleBuffer();
            infoLabel = new Label();
            retryRegisterLabel = new Label();
            offlineRegisterLabel = new Label();
            infoErrorLabel = new Label();

            progressBase.SuspendLayout();
            SuspendLayout();

            regLabel.AutoSize = true;
            regLabel.Font = new Font("Trebuchet MS", 30F, FontStyle.Regular, GraphicsUnit.Pixel, 204);
            regLabel.ForeColor = Color.Black;
            regLabel.Location = new Point(72, 35);
            regLabel.Name = "regLabel";
            regLabel.Size = new Size(191, 38);
            regLabel.TabIndex = 0;
            regLabel.Text = "Регистрация";

            progressBase.BackColor = Color.FromArgb(196, 196, 196);
            progressBase.Controls.Add(progress);
            progressBase.DoubleBuffer = true;
            progressBase.IsMyBackgroundDraw = false;
            progressBase.LeftBottomImage = null;
            progressBase.Location = new Point(0, 85);
            progressBase.Name = "progressBase";
            progressBase.RightBottomImage = null;
            progressBase.Size = new Size(351, 3);
            progressBase.TabIndex = 43;

            progress.BackColor = Color.FromArgb(158, 170, 213);
            progress.DoubleBuffer = true;
            progress.IsMyBackgroundDraw = false;
            progress.LeftBottomImage = null;
            progress.Location = new Point(0, 0);
            progress.Name = "progress";
            progress.RightBottomImage = null;
            progress.Size = new Size(351, 3);
            progress.TabIndex = 0;

            XLogoPanel.BackgroundImage = Properties.Resources.XLogo;
            XLogoPanel.BackgroundImageLayout = ImageLayout.None;
            XLogoPanel.DoubleBuffer = true;
            XLogoPanel.IsMyBackgroundDraw = false;
            XLogoPanel.LeftBottomImage = null;
            XLogoPanel.Location = new Point(156, 221);
            XLogoPanel.Name = "XLogoPanel";
            XLogoPanel.RightBottomImage = null;
            XLogoPanel.Size = new Size(39, 42);
            XLogoPanel.TabIndex = 44;

            infoLabel.AutoSize = true;
            infoLabel.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Pixel);
            infoLabel.Location = new Point(130, 279);
            infoLabel.Name = "infoLabel";
            infoLabel.Size = new Size(90, 15);
            infoLabel.TabIndex = 45;
            infoLabel.Text = "Ожидание ответа...";
            infoLabel.TextAlign = ContentAlignment.MiddleCenter;

            retryRegisterLabel.AutoSize = true;
            retryRegisterLabel.Cursor = Cursors.Hand;
            retryRegisterLabel.Font = new Font("Trebuchet MS", 15F, FontStyle.Underline, GraphicsUnit.Pixel);
            retryRegisterLabel.ForeColor = Color.FromArgb(131, 147, 202);
            retryRegisterLabel.Location = new Point(73, 304);
            retryRegisterLabel.Margin = new Padding(0);
            retryRegisterLabel.Name = "retryRegisterLabel";
            retryRegisterLabel.Size = new Size(205, 20);
            retryRegisterLabel.TabIndex = 46;
            retryRegisterLabel.Text = "Повторить отправку данных";
            retryRegisterLabel.TextAlign = ContentAlignment.TopCenter;
            retryRegisterLabel.Visible = false;
            retryRegisterLabel.Click += new EventHandler(retryRegisterLabel_Click);

            offlineRegisterLabel.AutoSize = true;
            offlineRegisterLabel.Cursor = Cursors.Hand;
            offlineRegisterLabel.Font = new Font("Trebuchet MS", 15F, FontStyle.Underline, GraphicsUnit.Pixel);
            offlineRegisterLabel.ForeColor = Color.FromArgb(131, 147, 202);
            offlineRegisterLabel.Location = new Point(75, 339);
            offlineRegisterLabel.Margin = new Padding(0);
            offlineRegisterLabel.Name = "offlineRegisterLabel";
            offlineRegisterLabel.Size = new Size(200, 20);
            offlineRegisterLabel.TabIndex = 47;
            offlineRegisterLabel.Text = "Регистрация без интернета";
            offlineRegisterLabel.TextAlign = ContentAlignment.TopCenter;
            offlineRegisterLabel.Visible = false;
            offlineRegisterLabel.Click += new EventHandler(offlineRegisterLabel_Click);

            infoErrorLabel.AutoSize = true;
            infoErrorLabel.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Pixel);
            infoErrorLabel.ForeColor = Color.FromArgb(202, 143, 131);
            infoErrorLabel.Location = new Point(130, 279);
            infoErrorLabel.Name = "infoErrorLabel";
            infoErrorLabel.Size = new Size(90, 15);
            infoErrorLabel.TabIndex = 48;
            infoErrorLabel.Text = "Ожидание ответа...";
            infoErrorLabel.TextAlign = ContentAlignment.MiddleCenter;
            infoErrorLabel.Visible = false;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(infoErrorLabel);
            Controls.Add(offlineRegisterLabel);
            Controls.Add(retryRegisterLabel);
            Controls.Add(infoLabel);
            Controls.Add(XLogoPanel);
            Controls.Add(progressBase);
            Controls.Add(regLabel);
            DoubleBuffered = true;
            Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            ForeColor = Color.FromArgb(48, 48, 48);
            Name = "OnlineRegStatusControl";
            Size = new Size(351, 485);

            progressBase.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
