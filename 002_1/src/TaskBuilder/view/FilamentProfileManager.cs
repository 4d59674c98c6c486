/*
 * A partial form for managing filament profiles, working on the shared Main.main.filament_list and
 * the listFilaments view. translate loads every caption, unit suffix, dialog filter and tooltip
 * from Trans.T keys. The list is owner-drawn, and its colours depend on whether a profile is a
 * user profile. Importing and creating both follow the same sequence: add to the shared list, sort
 * built-in profiles before user ones, rebuild every list row, select the new row, then save the
 * list to file. Tab buttons switch ManagerMode, and SetEnabledState turns the settings panels on
 * or off according to how many rows are selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.Properties;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    public partial class FilamentProfileManager : Form
    {
        /// <summary>
        /// Fills every visible string of the form from translation keys, so none of these texts
        /// comes from the designer. Input boxes get their hint through Tooltip2.SetToolTipAll, and
        /// the matching label gets the same key through toolTip1.SetToolTip, so hovering either one
        /// shows the same text.
        /// </summary>
        private void translate()
        {
            series2InfoLabel.Text = Trans.T("L_PROFILE_INFO_MESSAGE");

            saveDialog.Title = Trans.T("SD_SAVE_AS_PPF");
            // A filter string is pairs of "description|pattern" joined by '|'. Saving offers only
            // *.ppf, while the open dialog below adds a second pair so any file can be picked.
            saveDialog.Filter = $"{Trans.T("PPF_FILTER_S2")}|*.ppf";

            openDialog.Title = Trans.T("SD_OPEN_PPF");
            openDialog.Filter = $"{Trans.T("PPF_FILTER")}|*.ppf|{Trans.T("ALL_FILES_FILTER")}|*.*";

            formCaptionLabel.Text = Trans.T("L_PROFILE_CAPTION");

	        cloudProfilesListLabel.Text = Trans.T("L_CLOUD_PROFILES_LIST");
	        profilesListLabel.Text = Trans.T("L_PROFILES_LIST");
            importButton.Text = Trans.T("B_PROFILE_IMPORT");
            localProfiles.Text = Trans.T("TAB_PROFILE_LOCAL_DB");
            remoteDatabaseProfiles.Text = Trans.T("TAB_PROFILE_REMOTE_DB");
            remoteDatabaseProfilesS2.Text = Trans.T("TAB_PROFILE_REMOTE_DB_S2");
            addProfileToDBItem.Text = Trans.T("CMTS_PROFILE_ADD_TO_DB");
            createProfileMenuItem.Text = Trans.T("CMTS_PROFILE_CREATE");
            renameProfileMenuItem.Text = Trans.T("CMTS_PROFILE_RENAME");
            saveProfilesMenuItem.Text = Trans.T("CMTS_PROFILE_DOWNLOAD");
            deleteProfilesMenuItem.Text = Trans.T("CMTS_PROFILE_DELETE");

            dryerCaptionLabel.Text = Trans.T("L_PROFILE_DRYER_TXT");
            dryTLabel.Text = Trans.T("L_PROFILE_DRY_TEMP_TXT");
            storeTLabel.Text = Trans.T("L_PROFILE_STORE_TEMP_TXT");
            dryTimeLabel.Text = Trans.T("L_PROFILE_DRY_TIME_TXT");

            tempCaptionLabel.Text = Trans.T("L_PROFILE_TEMP_TXT");
            tempNozzleLabel.Text = Trans.T("L_PROFILE_TEMP_NOZZLE_TXT");
            tempPikRadLabel.Text = Trans.T("L_PROFILE_TEMP_PIK_RAD_TXT");
            tempBedLabel.Text = Trans.T("L_PROFILE_TEMP_BED_TXT");

            tempNozzleLabel_FL.Text = Trans.T("L_PROFILE_TEMP_NOZZLE_FL_TXT");
            tempBedLabel_FL.Text = Trans.T("L_PROFILE_TEMP_BED_FL_TXT");

            // FixedText on the numeric boxes carries the unit suffix, also translated, for example
            // temperature, minutes, seconds, length or speed units.
            boxT.FixedText = Trans.T("L_TASK_TEMPERATURE_UNIT");
            boxTLabel.Text = Trans.T("L_PROFILE_TEMP_CHAMBER_TXT");
            unloadSpeedLabel.Text = Trans.T("L_PROFILE_UNLOAD_SPEED_TXT");
            unloadTempLabel.Text = Trans.T("L_PROFILE_UNLOAD_TEMP_TXT");

            solubleCheckBox.Text = Trans.T("CHBX_PROFILE_SOLUBLE_TXT");

            coolCaptionLabel.Text = Trans.T("L_PROFILE_COOL_TXT");
            coolModelLabel.Text = Trans.T("L_PROFILE_COOL_MODEL_TXT");
            coolChamberLabel.Text = Trans.T("L_PROFILE_COOL_CHAMBER_TXT");
            coolCircChamberLabel.Text = Trans.T("L_PROFILE_COOL_CIRC_CHAMBER_TXT");
            coolMinLayerTimeLabel.Text = Trans.T("L_PROFILE_COOL_MIN_LAYER_TIME_TXT");
            coolTimeToCoolLabel.Text = Trans.T("L_PROFILE_COOL_TIME_TO_COOL_TXT");
            coolStateTempLabel.Text = Trans.T("L_PROFILE_COOL_STATE_TEMP_TXT");

            purgeLenLabel.Text = Trans.T("L_PROFILE_PURGE_LENGTH_TXT");

            retractCaptionLabel.Text = Trans.T("L_PROFILE_RETRACT_TXT");
            retractLengthLabel.Text = Trans.T("L_PROFILE_RETRACT_LENGTH_TXT");
            retractSpeedLabel.Text = Trans.T("L_PROFILE_RETRACT_SPEED_TXT");
            addUnretractLenLabel.Text = Trans.T("L_PROFILE_ADD_RETRACT_LENGTH_TXT");
            unretractLenLabel.Text = Trans.T("L_PROFILE_UNRETRACT_LENGTH_TXT");

            heaterTypeLabel.Text = Trans.T("L_PROFILE_OTHER_HEATER_TXT");
            kClampLabel.Text = Trans.T("L_PROFILE_OTHER_UNIQUE_ZOFF_TXT");

            otherCaptionLabel.Text = Trans.T("L_PROFILE_OTHER_TXT");
            flowrateLabel.Text = Trans.T("L_PROFILE_OTHER_FLOWRATE_TXT");
            firstLayerKoeffLabel.Text = Trans.T("L_PROFILE_OTHER_FIRST_LAYER_K_TXT");
            zHopLabel.Text = Trans.T("L_PROFILE_OTHER_ZHOP_TXT");
            saveButton.Text = Trans.T("B_PROFILE_SAVE");
            dryTime.FixedText = Trans.T("L_TASK_TIME_MINUTES_UNIT");
            dryT.FixedText = Trans.T("L_TASK_TEMPERATURE_UNIT");
            storeT.FixedText = Trans.T("L_TASK_TEMPERATURE_UNIT");
            extrT.FixedText = Trans.T("L_TASK_TEMPERATURE_UNIT");
            bedT.FixedText = Trans.T("L_TASK_TEMPERATURE_UNIT");
            radMaxT.FixedText = Trans.T("L_TASK_TEMPERATURE_UNIT");
            extractSpeed.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
            extractT.FixedText = Trans.T("L_TASK_TEMPERATURE_UNIT");
            minLayerTime.FixedText = Trans.T("L_TASK_TIME_SECONDS_UNIT");
            coolTime.FixedText = Trans.T("L_TASK_TIME_MINUTES_UNIT");
            coolTemp.FixedText = Trans.T("L_TASK_TEMPERATURE_UNIT");
            purgeLen.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            retractLen.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            retractSpeed.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
            addUnretractLen.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            unretractLen.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            kClamp.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            zHop.FixedText = Trans.T("L_TASK_LENGTH_UNIT");

			// The save and tab buttons and the soluble checkbox get a tooltip of their own with no
			// paired label; importButton goes through SetToolTipAll instead.
			toolTip1.SetToolTip(saveButton, Trans.T("TT_PROFILE_SAVE"));
	        Tooltip2.SetToolTipAll(toolTip1, importButton, Trans.T("TT_PROFILE_IMPORT"));
			toolTip1.SetToolTip(localProfiles, Trans.T("TT_PROFILE_LOCAL_DB"));
	        toolTip1.SetToolTip(remoteDatabaseProfiles, Trans.T("TT_PROFILE_REMOTE_DB"));

			Tooltip2.SetToolTipAll(toolTip1, extrT, Trans.T("TT_PROFILE_ET"));
	        toolTip1.SetToolTip(tempNozzleLabel, Trans.T("TT_PROFILE_ET"));

            Tooltip2.SetToolTipAll(toolTip1, radMaxT, Trans.T("TT_PROFILE_RMT"));
            toolTip1.SetToolTip(tempPikRadLabel, Trans.T("TT_PROFILE_RMT"));

            Tooltip2.SetToolTipAll(toolTip1, bedT, Trans.T("TT_PROFILE_BT"));
            toolTip1.SetToolTip(tempBedLabel, Trans.T("TT_PROFILE_BT"));

            Tooltip2.SetToolTipAll(toolTip1, extrT_FL, Trans.T("TT_PROFILE_TEMP_NOZZLE_FL"));
            toolTip1.SetToolTip(tempNozzleLabel_FL, Trans.T("TT_PROFILE_TEMP_NOZZLE_FL"));

            Tooltip2.SetToolTipAll(toolTip1, bedT_FL, Trans.T("TT_PROFILE_TEMP_BED_FL"));
            toolTip1.SetToolTip(tempBedLabel_FL, Trans.T("TT_PROFILE_TEMP_BED_FL"));

            Tooltip2.SetToolTipAll(toolTip1, extractSpeed, Trans.T("TT_PROFILE_EXTRACT_S"));
            toolTip1.SetToolTip(unloadSpeedLabel, Trans.T("TT_PROFILE_EXTRACT_S"));

            Tooltip2.SetToolTipAll(toolTip1, extractT, Trans.T("TT_PROFILE_EXTRACT_T"));
            toolTip1.SetToolTip(unloadTempLabel, Trans.T("TT_PROFILE_EXTRACT_T"));

            toolTip1.SetToolTip(solubleCheckBox, Trans.T("TT_PROFILE_SOLUBLE"));

            Tooltip2.SetToolTipAll(toolTip1, boxT, Trans.T("TT_PROFILE_TEMP_CHAMBER"));
            toolTip1.SetToolTip(boxTLabel, Trans.T("TT_PROFILE_TEMP_CHAMBER"));

            Tooltip2.SetToolTipAll(toolTip1, heaterType, Trans.T("TT_PROFILE_HEATER"));
            toolTip1.SetToolTip(heaterTypeLabel, Trans.T("TT_PROFILE_HEATER"));

            Tooltip2.SetToolTipAll(toolTip1, kClamp, Trans.T("TT_PROFILE_UNIQUE_ZOFF"));
            toolTip1.SetToolTip(kClampLabel, Trans.T("TT_PROFILE_UNIQUE_ZOFF"));

            Tooltip2.SetToolTipAll(toolTip1, coolModelK, Trans.T("TT_PROFILE_COOL_MODEL"));
            toolTip1.SetToolTip(coolModelLabel, Trans.T("TT_PROFILE_COOL_MODEL"));

            Tooltip2.SetToolTipAll(toolTip1, coolBoxK, Trans.T("TT_PROFILE_COOL_CHAMBER"));
            toolTip1.SetToolTip(coolChamberLabel, Trans.T("TT_PROFILE_COOL_CHAMBER"));

            Tooltip2.SetToolTipAll(toolTip1, circBoxK, Trans.T("TT_PROFILE_CIRC_CHAMBER"));
            toolTip1.SetToolTip(coolCircChamberLabel, Trans.T("TT_PROFILE_CIRC_CHAMBER"));

            Tooltip2.SetToolTipAll(toolTip1, minLayerTime, Trans.T("TT_PROFILE_COOL_MIN_TIME"));
            toolTip1.SetToolTip(coolMinLayerTimeLabel, Trans.T("TT_PROFILE_COOL_MIN_TIME"));

            Tooltip2.SetToolTipAll(toolTip1, coolTime, Trans.T("TT_PROFILE_COOL_TIME"));
            toolTip1.SetToolTip(coolTimeToCoolLabel, Trans.T("TT_PROFILE_COOL_TIME"));

            Tooltip2.SetToolTipAll(toolTip1, coolTemp, Trans.T("TT_PROFILE_COOL_TEMP"));
            toolTip1.SetToolTip(coolStateTempLabel, Trans.T("TT_PROFILE_COOL_TEMP"));

            Tooltip2.SetToolTipAll(toolTip1, purgeLen, Trans.T("TT_PROFILE_PURGE_LEN"));
            toolTip1.SetToolTip(purgeLenLabel, Trans.T("TT_PROFILE_PURGE_LEN"));

            Tooltip2.SetToolTipAll(toolTip1, retractLen, Trans.T("TT_PROFILE_RETR_LEN"));
            toolTip1.SetToolTip(retractLengthLabel, Trans.T("TT_PROFILE_RETR_LEN"));

            Tooltip2.SetToolTipAll(toolTip1, retractSpeed, Trans.T("TT_PROFILE_RETR_SPEED"));
            toolTip1.SetToolTip(retractSpeedLabel, Trans.T("TT_PROFILE_RETR_SPEED"));

            Tooltip2.SetToolTipAll(toolTip1, addUnretractLen, Trans.T("TT_PROFILE_ADD_UNRETR_LEN"));
            toolTip1.SetToolTip(addUnretractLenLabel, Trans.T("TT_PROFILE_ADD_UNRETR_LEN"));

            Tooltip2.SetToolTipAll(toolTip1, unretractLen, Trans.T("TT_PROFILE_UNRETR_LEN"));
            toolTip1.SetToolTip(unretractLenLabel, Trans.T("TT_PROFILE_UNRETR_LEN"));

            Tooltip2.SetToolTipAll(toolTip1, flowrateK, Trans.T("TT_PROFILE_FLOWRATE"));
            toolTip1.SetToolTip(flowrateLabel, Trans.T("TT_PROFILE_FLOWRATE"));

            Tooltip2.SetToolTipAll(toolTip1, firstLayerK, Trans.T("TT_PROFILE_FIRST_LAYER_K"));
            toolTip1.SetToolTip(firstLayerKoeffLabel, Trans.T("TT_PROFILE_FIRST_LAYER_K"));

            Tooltip2.SetToolTipAll(toolTip1, zHop, Trans.T("TT_PROFILE_Z_HOP"));
            toolTip1.SetToolTip(zHopLabel, Trans.T("TT_PROFILE_Z_HOP"));

            Tooltip2.SetToolTipAll(toolTip1, dryT, Trans.T("TT_PROFILE_DRY_TEMP"));
            toolTip1.SetToolTip(dryTLabel, Trans.T("TT_PROFILE_DRY_TEMP"));

            Tooltip2.SetToolTipAll(toolTip1, dryTime, Trans.T("TT_PROFILE_DRY_TIME"));
            toolTip1.SetToolTip(dryTimeLabel, Trans.T("TT_PROFILE_DRY_TIME"));

            Tooltip2.SetToolTipAll(toolTip1, storeT, Trans.T("TT_PROFILE_STORE_TEMP"));
            toolTip1.SetToolTip(storeTLabel, Trans.T("TT_PROFILE_STORE_TEMP"));
        }

        /// <summary>
        /// Saving goes entirely through SaveProfileToDB; the button only triggers it.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            SaveProfileToDB();
        }

        /// <summary>
        /// Hover and leave swap between two background images, so the leave handler must restore
        /// the image the button normally shows.
        /// </summary>
        private void saveButton_MouseEnter(object sender, EventArgs e)
        {
            saveButton.BackgroundImage = Resources.Call_To_Action__hover_;
        }

        private void saveButton_MouseLeave(object sender, EventArgs e)
        {
            saveButton.BackgroundImage = Resources.Call_To_Action__active_;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void closeBtn_MouseEnter(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Resources.FormCloseButtonHover;
        }

        private void closeBtn_MouseLeave(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Resources.FormCloseButton;
        }

        /// <summary>
        /// sender is cast with 'as' and then used directly, so attach this handler only to
        /// ButtonWithCustomAlignmentClass controls.
        /// </summary>
        private void importButton_MouseEnter(object sender, EventArgs e)
        {
            (sender as ButtonWithCustomAlignmentClass).BackgroundImage = Resources.Tab_Hover_Large;
            (sender as ButtonWithCustomAlignmentClass).ForeColor = Color.White;
        }

        private void importButton_MouseLeave(object sender, EventArgs e)
        {
            (sender as ButtonWithCustomAlignmentClass).BackgroundImage = Resources.Tab_Inactive_Large;
            (sender as ButtonWithCustomAlignmentClass).ForeColor = Color.FromArgb(131, 147, 202);
        }

        /// <summary>
        /// A ListView's row height follows the height of its SmallImageList images. Assigning an
        /// image list of 1-pixel-wide images sets the row height without showing a real icon; for
        /// example, SetHeight(list, 30) gives images of 1x30 and rows at least 30 px tall.
        /// </summary>
        private void SetHeight(ListView listView, int height)
        {
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(1, height);
            listView.SmallImageList = imgList;
        }

        /// <summary>
        /// Draws the row background, and for a selected row fills its bounds with one colour for
        /// user profiles and another for built-in ones. The profile is looked up by e.Item.Text,
        /// which holds the profile name because each row's Text is set to it when the list is
        /// rebuilt.
        /// </summary>
        private void listFilaments_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Item.Selected)
            {
                Filament filament = Main.main.filament_list.GetFilament(e.Item.Text);
                SolidBrush b = filament.IsUser ? new SolidBrush(Color.FromArgb(131, 147, 201)) : new SolidBrush(Color.FromArgb(171, 177, 231));
                e.Graphics.FillRectangle(b, e.Item.Bounds);
            }
        }

        /// <summary>
        /// Only column 1 gets text. Column 0 holds the item Text, but nothing is drawn for it, and
        /// the optional third filler column stays blank. Text is laid out with the sf format within
        /// the sub-item bounds.
        /// </summary>
        private void listFilaments_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // A selected row draws its name in white on the fill painted by DrawItem, unless
                // hideItemText is set, in which case no text is drawn.
                if (e.Item.Selected)
                {
                    if (!hideItemText)
                        e.Graphics.DrawString(e.Item.Text, e.Item.Font, Brushes.White, e.Bounds, sf);
                }
                else
                {
                    // An unselected user profile keeps the item's own ForeColor, while a built-in
                    // profile is drawn in a fixed grey so the two kinds stand apart.
                    Filament filament = Main.main.filament_list.GetFilament(e.Item.Text);
                    SolidBrush brush = filament.IsUser ? new SolidBrush(e.Item.ForeColor) : new SolidBrush(Color.FromArgb(96, 96, 96));
                    e.Graphics.DrawString(e.Item.Text, e.Item.Font, brush, e.Bounds, sf);
                }
            }
        }

        /// <summary>
        /// Keeps the column count switching between 2 and 3. When Width exceeds ClientSize.Width, a
        /// scrollbar or border is taking space, so the extra third column is removed. When the two
        /// widths are equal and only two columns exist, a blank column as wide as a vertical
        /// scrollbar is added back. The Count checks stop repeated resizes from adding or removing
        /// more than one column.
        /// </summary>
        private void listFilaments_Resize(object sender, EventArgs e)
        {
            if (listFilaments.Width > listFilaments.ClientSize.Width && listFilaments.Columns.Count == 3)
            {
                listFilaments.Columns.RemoveAt(2);
            }
            else if (listFilaments.Width == listFilaments.ClientSize.Width && listFilaments.Columns.Count == 2)
            {
                ColumnHeader columnHeader = new ColumnHeader();
                columnHeader.Width = SystemInformation.VerticalScrollBarWidth;
                listFilaments.Columns.Add(columnHeader);
            }
        }

        /// <summary>
        /// ORs one extended window style bit into the base CreateParams and keeps every other style
        /// the base class sets.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000; return cp; }
        }

        /// <summary>
        /// Reads the whole file into a byte array and hands it to Filament.GetProfilesList, then
        /// offers each parsed entry to the user one by one. FileMode.Open throws if the file does
        /// not exist, and nothing here catches it, so the exception reaches the caller. An entry
        /// that ImportFilament turns into null only shows an error box, and the loop goes on with
        /// the next entry.
        /// </summary>
        public void importProfilesFromFile(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    fs.CopyTo(ms);

                    byte[] contents = ms.ToArray();

                    List<object> profiles = Filament.GetProfilesList(contents);

                    foreach (var profile in profiles)
                    {
                        bool hasSameName;
                        Filament filament = Filament.ImportFilament(profile, out hasSameName);

                        if (filament != null)
                        {
                            // The user confirms each profile separately; answering No skips that
                            // profile and leaves the shared list untouched for it.
                            if (MessageBox.Show(string.Format(Trans.T("MB_PROFILE_IMPORT"), filament.Name), Trans.T("MB_PROFILE_IMPORT_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Every accepted profile becomes a user profile, whatever it was
                                // in the file, so the drawing code and the context menu treat it
                                // as editable.
                                filament.IsUser = true;
                                // A Guid that is already in the list is replaced with a fresh one,
                                // so two entries never share an id after import.
                                if (Main.main.filament_list.GetFilament(filament.Guid) != null)
                                    filament.Guid = Guid.NewGuid();
                                // Finds the first free numbered name, always built on the imported
                                // name. For example, if "PLA" and "PLA (1)" exist, idx 1 is taken,
                                // idx 2 is tried, and the profile becomes "PLA (2)". This makes
                                // the later FindItemWithText match only the new row.
                                if (Main.main.filament_list.GetFilament(filament.Name) != null)
                                {
                                    int idx = 0;
                                    string newName;
                                    do
                                    {
                                        newName = string.Format("{0} ({1})", filament.Name, ++idx);
                                    }
                                    while (Main.main.filament_list.GetFilament(newName) != null);
                                    filament.Name = newName;
                                }
                                Main.main.filament_list.Add(filament);
                                // Built-in profiles sort before user profiles, and each group is
                                // ordered by string.Compare on Name. For example, built-in "ABS"
                                // and "PLA" come first, then user "My PETG". The list view is
                                // rebuilt from this order.
                                Main.main.filament_list.Sort((x, y) =>
                                {
                                    if (x.IsUser == y.IsUser)
                                        return string.Compare(x.Name, y.Name);
                                    else
                                        return x.IsUser ? 1 : -1;
                                });

                                // The list is rebuilt from scratch between BeginUpdate and
                                // EndUpdate, so it repaints once instead of once per row. Setting
                                // lvItem.Text replaces the empty first sub-item with the name,
                                // which is what GetFilament lookups by e.Item.Text depend on;
                                // column 1 holds the name that is drawn.
                                listFilaments.BeginUpdate();
                                listFilaments.Items.Clear();
                                foreach (var filament1 in Main.main.filament_list)
                                {
                                    ListViewItem lvItem = new ListViewItem(new string[] { "", filament1.Name });
                                    lvItem.Text = filament1.Name;
                                    listFilaments.Items.Add(lvItem);
                                }
                                listFilaments.EndUpdate();
                                // The arguments are includeSubItems true, start at index 0, and
                                // exact match rather than prefix. With the name made unique above,
                                // this finds the imported row.
                                var lvi = listFilaments.FindItemWithText(filament.Name, true, 0, false);
                                lvi.Selected = true;
                                lvi.EnsureVisible();
                                // The list is saved after each accepted profile, so profiles
                                // accepted earlier stay saved even if the user declines later ones
                                // in the same file.
                                Main.main.filament_list.SaveToFile();
                            }
                        }
                        else
                        {
                            MessageBox.Show(Trans.T("MB_PROFILE_BROKEN"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Importing starts only when the dialog returns OK; cancelling does nothing.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                importProfilesFromFile(openDialog.FileName);
            }
        }

        /// <summary>
        /// As with the import button, sender is cast with 'as' and used directly, so this is only
        /// for ButtonWithCustomAlignmentClass tabs.
        /// </summary>
        private void tabButtons_MouseEnter(object sender, EventArgs e)
        {
            (sender as ButtonWithCustomAlignmentClass).BackgroundImage = Resources.Tab_Hover;
            (sender as ButtonWithCustomAlignmentClass).ForeColor = Color.White;
        }

        /// <summary>
        /// Each tab button's Tag must hold a FilamentManagerMode, because it is unboxed straight to
        /// that type. If the tag equals managerMode, the button goes back to the active look;
        /// otherwise it takes the inactive image and text colour.
        /// </summary>
        private void tabButtons_MouseLeave(object sender, EventArgs e)
        {
            Control c = (sender as Button);
            if ((FilamentManagerMode)c.Tag == managerMode)
            {
                c.BackgroundImage = Resources.Tab_Active;
                c.ForeColor = Color.White;
            }
            else
            {
                c.BackgroundImage = Resources.Tab_Inactive;
                c.ForeColor = Color.FromArgb(131, 147, 202);
            }
        }

        /// <summary>
        /// The three tab handlers set the ManagerMode property rather than the managerMode field,
        /// so whatever its setter does runs on every switch.
        /// </summary>
        private void localProfiles_Click(object sender, EventArgs e)
        {
            ManagerMode = FilamentManagerMode.LocalMode;
        }

        private void remoteDatabaseProfiles_Click(object sender, EventArgs e)
        {
            ManagerMode = FilamentManagerMode.RemoteDatabaseMode;
        }

        private void remoteDatabaseProfilesS2_Click(object sender, EventArgs e)
        {
            ManagerMode = FilamentManagerMode.RemoteDatabaseModeS2;
        }

        /// <summary>
        /// The menu does not open when nothing is selected. Rights come from the first selected row
        /// only: rename, download and delete are enabled only when that profile is a user profile.
        /// With several rows selected, create and rename are hidden, because both act on a single
        /// profile.
        /// </summary>
        private void profileContextMenu_Opening(object sender, CancelEventArgs e)
        {
            if (listFilaments.SelectedItems.Count == 0)
                e.Cancel = true;
            else
            {
                // The name is read from SubItems[1], the column that is drawn, which matches the
                // item Text after a rebuild.
                string selectedName = listFilaments.SelectedItems[0].SubItems[1].Text;
                Filament filament = Main.main.filament_list.GetFilament(selectedName);
                renameProfileMenuItem.Enabled = filament.IsUser;
                saveProfilesMenuItem.Enabled = filament.IsUser;
                deleteProfilesMenuItem.Enabled = filament.IsUser;
                if (listFilaments.SelectedItems.Count > 1)
                {
                    createProfileMenuItem.Visible = false;
                    renameProfileMenuItem.Visible = false;
                }
                else
                {
                    createProfileMenuItem.Visible = true;
                    renameProfileMenuItem.Visible = true;
                }
            }
        }

        /// <summary>
        /// The settings panels are enabled only with exactly one row selected, so with 0 or 2+ rows
        /// selected they are all disabled.
        /// </summary>
        private void listFilaments_MouseUp(object sender, MouseEventArgs e)
        {
            SetEnabledState(listFilaments.SelectedItems.Count == 1);
        }

        /// <summary>
        /// Builds a default name, passes it through getNewProfileName and creates the profile from
        /// it. It then follows the same steps as importing: add, sort with built-in profiles first,
        /// rebuild the rows, select and scroll to the new row, and save. Finally it opens label
        /// editing so the user can name the profile at once.
        /// </summary>
        private void createProfileMenuItem_Click(object sender, EventArgs e)
        {
            var defaultName = Utils.GetPreparedItemName(Trans.T("S_PROFILE_NEW"), true, StringNameTypes.ProfileName);
            var filament = createNewProfile(getNewProfileName(defaultName));
            Main.main.filament_list.Add(filament);

            // Same ordering as in importProfilesFromFile: non-user profiles return -1 so they come
            // first, and names are compared within each group.
            Main.main.filament_list.Sort((x, y) =>
            {
                if (x.IsUser == y.IsUser)
                    return string.Compare(x.Name, y.Name);
                else if (x.IsUser)
                    return 1;
                else
                    return -1;
            });

            listFilaments.BeginUpdate();
            listFilaments.Items.Clear();
            foreach (var _filament in Main.main.filament_list)
            {
                ListViewItem lvItem = new ListViewItem(new string[] { "", _filament.Name });
                lvItem.Text = _filament.Name;
                listFilaments.Items.Add(lvItem);
            }
            listFilaments.EndUpdate();
            // An exact, whole-name search starting at row 0 that includes sub-items.
            var lvi = listFilaments.FindItemWithText(filament.Name, true, 0, false);
            lvi.Selected = true;
            lvi.EnsureVisible();
            Main.main.filament_list.SaveToFile();

            // Items.Clear dropped any earlier selection, so SelectedItems[0] is the row just
            // selected, and BeginEdit works on it.
            listFilaments.SelectedItems[0].BeginEdit();
        }

        /// <summary>
        /// Stores the state in panelsEnabledState, then switches the five settings groups and the
        /// save button together. Drawing of controlsPanel is suspended before the changes and
        /// resumed after them, so ResumeDrawing must follow every SuspendDrawing.
        /// </summary>
        private void SetEnabledState(bool state)
        {
            panelsEnabledState = state;
            ControlHelper.SuspendDrawing(controlsPanel);
            temperatureSettings.Enabled = state;
            dryerSettings.Enabled = state;
            coolingSettings.Enabled = state;
            mechanicalSettings.Enabled = state;
            otherSettings.Enabled = state;
            saveButton.Enabled = state;
            ControlHelper.ResumeDrawing(controlsPanel);
        }
    }
}
