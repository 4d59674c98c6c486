using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Collections;
using TaskBuilder.Properties;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view
{
    /// <summary>
    /// The profile manager's constructor, the fields and helpers its other parts share (keyboard, list drawing, modes)
    /// </summary>
    public partial class FilamentProfileManager
    {
        [DllImport("user32.dll")]
        private static extern bool GetKeyboardState(byte[] lpKeyState);

        [DllImport("user32.dll")]
        private static extern uint MapVirtualKey(uint uCode, uint uMapType);

        [DllImport("user32.dll")]
        private static extern IntPtr GetKeyboardLayout(uint idThread);

        [DllImport("user32.dll")]
        private static extern int ToUnicodeEx(uint wVirtKey, uint wScanCode, byte[] lpKeyState, [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pwszBuff, int cchBuff, uint wFlags, IntPtr dwhkl);

        private const int listItemHeight = 26;      // высота строки списка профилей
        private const int listTextIndent = 11;      // отступ текста (как у узлов облачного дерева)

        private FilamentManagerMode managerMode = FilamentManagerMode.LocalMode;
        private bool hideItemText = false;          // текст выбранной строки скрыт на время переименования
        private StringFormat sf;
        private bool scrollBarVisible = false;      // у облачного дерева видна вертикальная прокрутка
        private bool mouseClickIgnore = false;      // щелчок после сворачивания узла не раскрывает его снова
        private TreeListViewNode currentNodeCloudProfile;
        private bool panelsEnabledState = true;

        public FilamentProfileManager(Filament filament)
        {
            InitializeComponent();
            translate();

            localProfiles.Tag = FilamentManagerMode.LocalMode;
            remoteDatabaseProfiles.Tag = FilamentManagerMode.RemoteDatabaseMode;
            remoteDatabaseProfilesS2.Tag = FilamentManagerMode.RemoteDatabaseModeS2;

            sf = new StringFormat(StringFormatFlags.NoWrap);
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;

            foreach (HeaterType ht in Enum.GetValues(typeof(HeaterType)))
                heaterType.Items.Add(new CustomComboBoxItem { Value = (int)ht, Label = ht.ToString().Substring(2) + " °C" });

            listFilaments.OwnerDraw = true;
            listFilaments.LabelEdit = true;
            listFilaments.Columns.Add(new ColumnHeader { Width = listTextIndent });
            listFilaments.Columns.Add(new ColumnHeader { Width = listFilaments.ClientSize.Width - listTextIndent - SystemInformation.VerticalScrollBarWidth });
            SetHeight(listFilaments, listItemHeight);

            listFilaments.BeginUpdate();
            foreach (var f in Main.main.filament_list)
            {
                ListViewItem lvItem = new ListViewItem(new string[] { "", f.Name });
                lvItem.Text = f.Name;
                listFilaments.Items.Add(lvItem);
            }
            listFilaments.EndUpdate();

            ManagerMode = FilamentManagerMode.LocalMode;

            ListViewItem selected = filament != null ? listFilaments.FindItemWithText(filament.Name, true, 0, false) : null;
            if (selected == null && listFilaments.Items.Count > 0)
                selected = listFilaments.Items[0];
            if (selected != null)
            {
                listFilaments.ItemSelectionChanged -= listFilaments_ItemSelectionChanged;
                selected.Selected = true;
                listFilaments.ItemSelectionChanged += listFilaments_ItemSelectionChanged;
                selected.EnsureVisible();
                ShowFilamentParams(Main.main.filament_list.GetFilament(selected.Text), false);
            }
            else
            {
                SetEnabledState(false);
            }
        }

        public FilamentManagerMode ManagerMode
        {
            get { return managerMode; }
            set
            {
                managerMode = value;
                foreach (Button tab in new Button[] { localProfiles, remoteDatabaseProfiles, remoteDatabaseProfilesS2 })
                {
                    bool active = (FilamentManagerMode)tab.Tag == managerMode;
                    tab.BackgroundImage = active ? Resources.Tab_Active : Resources.Tab_Inactive;
                    tab.ForeColor = active ? Color.White : Color.FromArgb(131, 147, 202);
                }
                profilesManagerPanel.Visible = managerMode == FilamentManagerMode.LocalMode;
                cloudProfilesManagerPanel.Visible = managerMode != FilamentManagerMode.LocalMode;
                listCloudFilaments.Visible = managerMode == FilamentManagerMode.RemoteDatabaseMode;
                listCloudFilamentsS2.Visible = managerMode == FilamentManagerMode.RemoteDatabaseModeS2;

                // параметры профиля, выбранного на этой вкладке
                switch (managerMode)
                {
                    case FilamentManagerMode.LocalMode:
                        Filament fil = listFilaments.SelectedItems.Count == 1 ? Main.main.filament_list.GetFilament(listFilaments.SelectedItems[0].Text) : null;
                        if (fil != null)
                            ShowFilamentParams(fil, false);
                        else
                            SetEnabledState(false);
                        break;
                    default:
                        TreeListViewCustomScroll tree = managerMode == FilamentManagerMode.RemoteDatabaseMode ? listCloudFilaments : listCloudFilamentsS2;
                        currentNodeCloudProfile = tree.SelectedNode;
                        ShowCloudProfile(currentNodeCloudProfile?.Tag as FileItem);
                        break;
                }
            }
        }

        /// <summary>
        /// Показать параметры профиля; readOnly - профиль из облака, его параметры не правятся, а импортируются как есть
        /// </summary>
        private void ShowFilamentParams(Filament filament, bool readOnly)
        {
            dryT.Value = filament.DryerParams.DryT;
            storeT.Value = filament.DryerParams.StoreT;
            dryTime.Value = filament.DryerParams.DryTime;

            firstLayerK.Value = filament.CommonParams.FirstLayerHeight;
            flowrateK.Value = filament.CommonParams.Flowrate;
            zHop.Value = filament.CommonParams.ZHop / 10m;
            kClamp.Value = filament.CommonParams.ClampCorrection / 100m;
            heaterType.SelectedItem = heaterType.Items.Cast<CustomComboBoxItem>().FirstOrDefault(i => i.Value == (int)filament.CommonParams.HeaterType);
            solubleCheckBox.Checked = filament.IsSoluble;

            circBoxK.Value = filament.CoolingParams.CirculationBoxKoeff;
            coolBoxK.Value = filament.CoolingParams.CoolBoxKoeff;
            coolModelK.Value = filament.CoolingParams.CoolModelKoeff;
            minLayerTime.Value = filament.CoolingParams.MinLayerTime;

            extractSpeed.Value = filament.MechanicParams.ExtractSpeed;
            purgeLen.Value = filament.MechanicParams.PurgeLength;
            retractLen.Value = filament.MechanicParams.RetractLength / 100m;
            retractSpeed.Value = filament.MechanicParams.RetractSpeed;
            unretractLen.Value = filament.MechanicParams.UnretractLength / 100m;
            addUnretractLen.Value = filament.MechanicParams.AddUnretractLength / 100m;

            bedT.Value = filament.TemperatureParams.BedTemp;
            boxT.Value = filament.TemperatureParams.BoxTemp;
            extractT.Value = filament.TemperatureParams.ExtractTemp;
            extrT.Value = filament.TemperatureParams.ExtrTemp;
            radMaxT.Value = filament.TemperatureParams.RadiatorMaxTemp;
            coolTemp.Value = filament.TemperatureParams.CoolTemp;
            coolTime.Value = filament.TemperatureParams.CoolTime;
            bedT_FL.Value = filament.TemperatureParams.BedTempFL;
            extrT_FL.Value = filament.TemperatureParams.ExtrTempFL;

            SetEnabledState(true);
            if (readOnly)
            {
                temperatureSettings.Enabled = false;
                dryerSettings.Enabled = false;
                coolingSettings.Enabled = false;
                mechanicalSettings.Enabled = false;
                otherSettings.Enabled = false;
            }
        }

        /// <summary>
        /// Узлы дерева облачных профилей по списку папок и файлов из AccountManager
        /// </summary>
        private void SetTreeLevel(TreeListViewNodeCollection nodes, List<TreeItem> items)
        {
            nodes.Clear();
            foreach (TreeItem item in items)
            {
                TreeListViewNode node = new TreeListViewNode();
                node.SubItems.Add(new TreeListViewSubItem(item.Name));
                node.Tag = item;
                nodes.Add(node);
                if (item is DirItem)
                    SetTreeLevel(node.Nodes, ((DirItem)item).Nodes);
            }
        }

        /// <summary>
        /// Выбор узла облачного дерева: у профиля загружаются данные (один раз) и показываются его параметры
        /// </summary>
        private async Task SelectCloudNodeProfileAsync(TreeListViewNode node)
        {
            FileItem fileItem = node?.Tag as FileItem;
            if (fileItem != null && fileItem.Data == null)
            {
                SetEnabledState(false);
                WebApiConnectionResult result = await GlobalAccountManager.Instance.GetOnlineProfileByIdAsync(fileItem);
                if (result != WebApiConnectionResult.Ok)
                {
                    MessageBox.Show(Trans.T("L_GET_CLOUD_PROFILES_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // пока профиль загружался, мог быть выбран другой узел
                if (listCloudFilaments.SelectedNode != node && listCloudFilamentsS2.SelectedNode != node)
                    return;
            }
            ShowCloudProfile(fileItem);
        }

        private void ShowCloudProfile(FileItem fileItem)
        {
            Filament filament = null;
            if (fileItem != null && fileItem.Data != null)
            {
                List<object> profiles = Filament.GetProfilesList(fileItem.Data);
                bool txtFormat;
                if (profiles.Count > 0)
                    filament = Filament.ImportFilament(profiles[0], out txtFormat);
            }
            if (filament != null)
                ShowFilamentParams(filament, true);
            else
                SetEnabledState(false);
        }
    }
}
