using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;
using WebApi.WebApi.CustomerPublishFiles.DataContracts;

namespace TaskBuilder.view.ServiceForms
{
    /// <summary>
    /// Контрол обновления ПО: сведения о новой версии, загрузка и запуск установщика.
    /// </summary>
    public partial class PXUpdateControl : UserControl
    {
        /// <summary>
        /// Режим контрола: сведения о версии или загрузка обновления
        /// </summary>
        public enum UpdateModeType { umInfo, umProgress }

        /// <summary>
        /// Событие отказа от обновления
        /// </summary>
        public event EventHandler SkipClick;
        /// <summary>
        /// Событие изменения высоты контрола (для формы-контейнера)
        /// </summary>
        public event EventHandler<int> ContainerHeightChanging;

        public UpdateModeType UpdateMode { get; private set; } = UpdateModeType.umInfo;

        private bool silentMode;

        public PXUpdateControl()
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

            titleLabel.Text = Trans.T("L_UPDATE_TITLE");
            titleLabel.Location = new Point((Width - titleLabel.Width) / 2, titleLabel.Location.Y);
            infoLabel.Text = string.Format(Trans.T("L_UPDATE_INFO"), GetNewestRelease()?.ToString() ?? string.Empty);
            updateButton.Text = Trans.T("B_UPDATE");
            skipLabel.Text = Trans.T(silentMode ? "L_UPDATE_SKIP" : "L_UPDATE_CANCEL");
            skipLabel.Location = new Point((Width - skipLabel.Width) / 2, skipLabel.Location.Y);
            progressLabel.Text = Trans.T("L_UPDATE_PROGRESS");
            errorLabel.Text = Trans.T("L_UPDATE_ERROR");

            ResumeLayout();
        }

        /// <summary>
        /// Режим показа: silent - при запуске программы, иначе - по команде пользователя
        /// </summary>
        public void SetUpdateMode(bool silent)
        {
            silentMode = silent;
            translate();
        }

        // Самый новый выпуск из списка сервера, более новый, чем установленная версия
        private static PublishFileHeaderDto GetNewestRelease()
        {
            var manager = GlobalAccountManager.Instance;
            return manager?.ReleaseInfo?.List?
                .Where(r => int.TryParse(r.Version, out int v) && v > manager.IntVersionPX)
                .OrderByDescending(r => int.Parse(r.Version))
                .FirstOrDefault();
        }

        /// <summary>
        /// Запрашивает список выпусков и сообщает, есть ли новая версия.
        /// silent: без сообщений пользователю (проверка при запуске)
        /// </summary>
        public static async Task<bool> checkForUpdates(bool silent)
        {
            var manager = GlobalAccountManager.Instance;
            if (!manager.NetworkServicesEnabled)
            {
                return false;
            }
            WebApiConnectionResult result = await manager.GetReleaseInfoAsync();
            if (result != WebApiConnectionResult.Ok)
            {
                if (!silent)
                {
                    MessageBox.Show(string.Format(Trans.T("MB_UPDATE_CHECK_ERROR"), result), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            if (GetNewestRelease() != null)
            {
                return true;
            }
            if (!silent)
            {
                MessageBox.Show(Trans.T("MB_UPDATE_NOT_FOUND"), Trans.T("MB_CONFIRM_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }

        private void SetProgressMode(bool progress)
        {
            SuspendLayout();
            UpdateMode = progress ? UpdateModeType.umProgress : UpdateModeType.umInfo;
            progressPanel.Visible = progress;
            updateButton.Enabled = !progress;
            skipLabel.Visible = !progress;
            Height = (progress ? progressPanel.Bottom : skipLabel.Bottom) + Padding.Bottom;
            ResumeLayout();
            ContainerHeightChanging?.Invoke(this, Height);
        }

        private async void updateButton_Click(object sender, EventArgs e)
        {
            PublishFileHeaderDto release = GetNewestRelease();
            if (release == null)
            {
                return;
            }
            errorLabel.Visible = false;
            progressBar.Value = 0;
            SetProgressMode(true);

            var manager = GlobalAccountManager.Instance;
            manager.DownloadFileProgress += Manager_DownloadFileProgress;
            Tuple<WebApiConnectionResult, byte[]> result = await manager.DownloadReleaseAsync(release.Id);
            manager.DownloadFileProgress -= Manager_DownloadFileProgress;

            if (result.Item1 == WebApiConnectionResult.Ok && result.Item2 != null)
            {
                Directory.CreateDirectory(Main.picasoTempPath);
                string installer = Path.Combine(Main.picasoTempPath, Path.GetFileName(release.Name));
                File.WriteAllBytes(installer, result.Item2);
                Process.Start(installer);
                Application.Exit();
            }
            else
            {
                SetProgressMode(false);
                errorLabel.Visible = true;
            }
        }

        private void Manager_DownloadFileProgress(object sender, KeyValuePair<long, long> e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => Manager_DownloadFileProgress(sender, e)));
                return;
            }
            if (e.Value > 0)
            {
                progressBar.Value = (int)Math.Min(100, 100 * e.Key / e.Value);
            }
        }

        private void skipLabel_Click(object sender, EventArgs e)
        {
            SkipClick?.Invoke(this, new EventArgs());
        }

        private void updateButton_EnabledChanged(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = (sender as Button).Enabled ? Properties.Resources.ButtonEnterOn : Properties.Resources.ButtonEnterOff;
        }

        private void updateButton_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterHovered;
            }
        }

        private void updateButton_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
            }
        }
    }
}
