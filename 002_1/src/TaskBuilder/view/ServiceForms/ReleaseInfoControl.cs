using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.ServiceForms
{
    /// <summary>
    /// Контрол сведений об установленной версии ПО (показывается при первом запуске новой версии).
    /// </summary>
    public partial class ReleaseInfoControl : UserControl
    {
        /// <summary>
        /// Событие нажатия на кнопку подтверждения
        /// </summary>
        public event EventHandler ConfirmClick;

        public ReleaseInfoControl()
        {
            InitializeComponent();
            translate();
        }

        /// <summary>
        /// Перевод контрола
        /// </summary>
        public void translate()
        {
            SuspendLayout();

            titleLabel.Text = Trans.T("L_RELEASE_INFO_TITLE");
            titleLabel.Location = new Point((Width - titleLabel.Width) / 2, titleLabel.Location.Y);
            infoLabel.Text = string.Format(Trans.T("L_RELEASE_INFO"), CurrentRelease());
            confirmButton.Text = Trans.T("B_RELEASE_INFO_OK");

            ResumeLayout();
        }

        // Версия установленного ПО: запись списка выпусков сервера, если она есть, иначе номер версии
        private static string CurrentRelease()
        {
            var manager = GlobalAccountManager.Instance;
            if (manager == null)
            {
                return string.Empty;
            }
            var release = manager.ReleaseInfo?.List?.FirstOrDefault(r => int.TryParse(r.Version, out int v) && v == manager.IntVersionPX);
            return release != null ? $"{release} ({release.UDateUtc.ToLocalTime():d})" : manager.VersionPX;
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            ConfirmClick?.Invoke(this, new EventArgs());
        }

        private void confirmButton_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterHovered;
        }

        private void confirmButton_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
        }
    }
}
