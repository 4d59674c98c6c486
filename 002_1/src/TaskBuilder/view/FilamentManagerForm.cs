/*
 * Manages filament profiles in a Windows Forms dialog: it edits, renames, deletes and exports
 * local profiles, and imports profiles from two cloud trees into the shared
 * `Main.main.filament_list`. Every change to that list is followed by `SaveToFile`. Changes that
 * add or rename a profile also re-sort the list and rebuild `listFilaments` from it. List rows are
 * matched to profiles by name, so each change rebuilds the rows with the name in both columns.
 * User profiles can be changed, while factory profiles are only viewed. Cloud trees fill either at
 * load or later through the account manager's completion event, which the form subscribes to on
 * load and unsubscribes from on closing.
 */
using OpenTK;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using TaskBuilder.view.AccountManagement.Common;
using System.Threading.Tasks;

using TaskBuilder.view.utils;
using TaskBuilder.view;


namespace TaskBuilder.view
{
	public partial class FilamentProfileManager : Form
	{
		/// <summary>
		/// Builds a new user profile from the current values of the form's controls. Decimal
		/// controls are scaled and then truncated toward zero by the integer casts: `zHop` 0.4
		/// becomes 4, and `retractLen` 1.237 becomes 123.7, stored as 123. Price, purge speed and
		/// unretract speed are fixed at 0, 2 and 20. The heater type here comes from the combo
		/// box's selected index.
		/// </summary>
		private Filament createNewProfile (string newProfileName)
		{
			CommonParams commonParams = new CommonParams ((byte) firstLayerK.Value, 0, (byte) flowrateK.Value,
				(byte) (zHop.Value * 10), (int) (kClamp.Value * 100), (HeaterType) heaterType.SelectedIndex);

			CoolingParams coolingParams = new CoolingParams ((byte) coolModelK.Value, (byte) coolBoxK.Value,
				(byte) circBoxK.Value, (byte) minLayerTime.Value);

			TemperatureParams temperatureParams = new TemperatureParams ((ushort) extrT.Value, (byte) bedT.Value,
				(byte) boxT.Value, (byte) radMaxT.Value, (ushort) extractT.Value, (ushort) coolTemp.Value, (ushort) coolTime.Value,
				(ushort) extrT_FL.Value, (byte) bedT_FL.Value);

			MechanicParams mechanicParams = new MechanicParams ((byte) extractSpeed.Value, 2,
				(byte) retractSpeed.Value, 20, (byte) purgeLen.Value,
				(int) (retractLen.Value * 100), (int) (unretractLen.Value * 100), (int) (addUnretractLen.Value * 100));

			DryerParams dryerParams = new DryerParams ((ushort) dryT.Value, (ushort) storeT.Value, (ushort) dryTime.Value);

			// The soluble check box chooses between the two ID values. The same choice is repeated
			// wherever a profile is written from the form.
			uint id = (uint) (this.solubleCheckBox.Checked ? 0xC0000000u : 0x80000000u);

			// The profile gets a fresh GUID and the current local time as Unix seconds for its
			// date.
			Filament newFilament = new Filament (newProfileName, id, Guid.NewGuid (), (uint) new DateTimeOffset (DateTime.Now).ToUnixTimeSeconds (), 4, commonParams,
				coolingParams, temperatureParams, mechanicParams, dryerParams);

			return newFilament;
		}

		/// <summary>
		/// Returns `baseProfileName` unchanged if no profile has that name. Otherwise it tries
		/// "Name (1)", "Name (2)" and so on until the name is free. Each try shortens the base
		/// through `GetPreparedItemName`, leaving room for the suffix: the index digits plus three
		/// characters for the space and parentheses.
		/// </summary>
		private string getNewProfileName (string baseProfileName)
		{
			string newFilamentName = baseProfileName;
			int newFilamentIdx = 0;
			while (Main.main.filament_list.Where (x => x.Name == newFilamentName).Count () > 0)
				newFilamentName = string.Format (Utils.GetPreparedItemName (baseProfileName, true, StringNameTypes.ProfileName, newFilamentIdx.ToString ().Length + 3) + " ({0})", ++newFilamentIdx);
			return newFilamentName;
		}

		private void renameProfileMenuItem_Click (object sender, EventArgs e)
		{
			// Opens in-place editing on the first selected row. `listFilaments_BeforeLabelEdit`
			// then decides whether editing is allowed.
			listFilaments.SelectedItems[0].BeginEdit ();
		}

		/// <summary>
		/// Exports the selected profiles into one file, but only if every one of them is a user
		/// profile. A single factory profile in the selection aborts the whole export before the
		/// dialog opens.
		/// </summary>
		private void saveProfilesMenuItem_Click (object sender, EventArgs e)
		{
			string newProfileName = string.Empty;
			if (listFilaments.SelectedItems.Count > 0)
			{
				foreach (ListViewItem item in listFilaments.SelectedItems)
				{
					var filament = Main.main.filament_list.GetFilament (item.SubItems[1].Text);
					if (!filament.IsUser)
					{
						MessageBox.Show (Trans.T ("MB_STANDART_PROFILE_EXPORT_ERROR"), Trans.T ("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}

				foreach (ListViewItem item in listFilaments.SelectedItems)
				{
					// The default file name joins the selected names with underscores, and the
					// trailing underscore is then removed: "A" and "B" give "A_B".
					newProfileName += item.SubItems[1].Text;
					newProfileName += "_";
				}

				saveDialog.FileName = newProfileName.Remove (newProfileName.Length - 1);

				if (saveDialog.ShowDialog () == DialogResult.OK)
				{
					byte[] buffer = null;

					// Each profile's exported bytes are appended in selection order, and a profile
					// whose export returns null is skipped. The combined bytes are then wrapped
					// once by `ExportTLV` and written, replacing any existing file.
					using (MemoryStream memStream = new MemoryStream ())
					{
						foreach (var item in listFilaments.SelectedItems)
						{
							var filament = Main.main.filament_list.GetFilament (((ListViewItem) item).SubItems[1].Text);

							byte[] filamentBuffer = Filament.ExportFilament (filament);
							if (filamentBuffer != null)
							{
								memStream.Write (filamentBuffer, 0, filamentBuffer.Length);
							}
						}

						buffer = memStream.ToArray ();
					}

					if (buffer != null)
					{
						using (FileStream fileStream = new FileStream (saveDialog.FileName, FileMode.Create))
						{
							var bufferTLV = Filament.ExportTLV (buffer);
							fileStream.Write (bufferTLV, 0, bufferTLV.Length);
						}
					}

					MessageBox.Show (Trans.T ("MB_PROFILE_EXPORT_OK"), Trans.T ("MB_PROFILE_EXPORT_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);

					// After exporting, the selection is reset to the first row, which also
					// re-enables the parameter panels if they were disabled.
					if (listFilaments.Items.Count > 0)
					{
						if (!panelsEnabledState) SetEnabledState (true);

						listFilaments.SelectedIndices.Clear ();
						listFilaments.Items[0].Selected = true;
						listFilaments.Items[0].EnsureVisible ();
					}
				}
			}
			else
			{
				MessageBox.Show (Trans.T ("MB_PROFILE_EXPORT_ERROR"), Trans.T ("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Asks once for the whole selection, choosing singular or plural texts by the selection
		/// count. It then removes each selected user profile and reports an error for each factory
		/// profile without stopping.
		/// </summary>
		private void deleteProfilesMenuItem_Click (object sender, EventArgs e)
		{
			if (listFilaments.SelectedItems.Count == 0) return;
			string message = listFilaments.SelectedItems.Count == 1 ? String.Format (Trans.T ("MB_PROFILE_DELETE_QUESTION"), listFilaments.SelectedItems[0].Text) : Trans.T ("MB_PROFILES_DELETE_QUESTION");
			string userMessage = listFilaments.SelectedItems.Count == 1 ? String.Format (Trans.T ("MB_PROFILE_DELETE"), listFilaments.SelectedItems[0].Text) : Trans.T ("MB_PROFILES_DELETE");
			string caption = listFilaments.SelectedItems.Count == 1 ? Trans.T ("MB_DELETE_PROFILE_CAPTION") : Trans.T ("MB_DELETE_PROFILES_CAPTION");
			var result = MessageBox.Show (message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				bool isDone = false;
				// The loop runs backwards because removing a row shrinks `SelectedItems`. Counting
				// down keeps the remaining indices valid.
				for (int i = listFilaments.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListViewItem itemList = listFilaments.SelectedItems[i];
					Filament itemFil = Main.main.filament_list.GetFilament (itemList.SubItems[1].Text);
					if (itemFil != null)
					{
						if (itemFil.IsUser)
						{
							Main.main.filament_list.Remove (itemFil);
							listFilaments.BeginUpdate ();
							listFilaments.Items.RemoveAt (itemList.Index);
							listFilaments.EndUpdate ();
							isDone = true;
						}
						else
						{
							MessageBox.Show (String.Format (Trans.T ("MB_PROFILE_FACTORY_DELETE"), itemFil.Name), Trans.T ("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}

				// The list is saved even when nothing was removed, for example when only factory
				// profiles were selected.
				Main.main.filament_list.SaveToFile ();

				if (listFilaments.Items.Count > 0)
				{
					if (!panelsEnabledState) SetEnabledState (true);

					listFilaments.SelectedIndices.Clear ();
					listFilaments.Items[0].Selected = true;
					listFilaments.Items[0].EnsureVisible ();
				}

				// The info message appears only when at least one profile was removed and info
				// messages are enabled.
				if (isDone && AccountManagement.Common.GlobalAccountManager.Instance.ShowInfoMessages)
					MessageBox.Show (userMessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Cancels label editing for factory profiles. For user profiles it sets `hideItemText`,
		/// which keeps Escape from closing the form while a name is being edited.
		/// </summary>
		private void listFilaments_BeforeLabelEdit (object sender, LabelEditEventArgs e)
		{
			Filament fil = Main.main.filament_list.GetFilament (listFilaments.Items[e.Item].Text);
			if (fil != null && !fil.IsUser)
			{
				e.CancelEdit = true;
				return;
			}

			hideItemText = true;
		}

		/// <summary>
		/// Applies a finished rename. Three cases are possible. A free new name renames the
		/// profile. A name held by another user profile can, after confirmation, overwrite that
		/// profile with the form's values. Otherwise a new profile is created from the form's
		/// values under a unique name derived from the label.
		/// </summary>
		private void listFilaments_AfterLabelEdit (object sender, LabelEditEventArgs e)
		{
			bool hasInvalidChars = false;
			// `e.Label` is null when the edit ends without a change, so editing just stops. An
			// empty or blank label reopens the editor instead.
			if (String.IsNullOrWhiteSpace (e.Label))
			{
				e.CancelEdit = true;
				if (e.Label != null) {
					listFilaments.Items[e.Item].BeginEdit();
				} else {
					hideItemText = false;
				}
				return;
			}
			string selectedOldName = listFilaments.Items[e.Item].Text;
			Filament fil = Main.main.filament_list.GetFilament (e.Label);

			// No profile has the new name, so the edited profile itself is renamed. Characters
			// rejected by `GetPreparedItemName` are stripped, and `hasInvalidChars` reopens the
			// editor after the list is rebuilt.
			if (fil == null)
			{
				fil = Main.main.filament_list.GetFilament (selectedOldName);

				if (fil.IsUser)
				{
					hasInvalidChars = e.Label != Utils.GetPreparedItemName (e.Label, true, StringNameTypes.ProfileName, 0);
					fil.Name = listFilaments.Items[e.Item].Text = hasInvalidChars ? Utils.GetPreparedItemName (e.Label, true, StringNameTypes.ProfileName, 0) : e.Label;
				}
				else
				{
					MessageBox.Show (Trans.T ("MB_PROFILE_FACTORY_MODIFY"), Trans.T ("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				// The edit is cancelled in every branch because the rows are rebuilt from the
				// profile list below and carry the new name anyway.
				e.CancelEdit = true;
			}
			else
			{
				// Overwriting removes the profile being renamed and copies the form's values into
				// the existing profile with the target name. That profile takes over the removed
				// profile's GUID and gets a new date.
				if (fil.IsUser && MessageBox.Show (Trans.T ("MB_PROFILE_EXIST_REWRITE"), Trans.T ("MB_QUESTION_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					Filament oldFil = Main.main.filament_list.GetFilament (selectedOldName);
					Main.main.filament_list.Remove (oldFil);

					fil.ID = (uint) (this.solubleCheckBox.Checked ? 0xC0000000u : 0x80000000u);
					fil.Guid = oldFil.Guid;
					fil.ProfileDate = (uint) new DateTimeOffset (DateTime.Now).ToUnixTimeSeconds ();

					fil.DryerParams.DryT = (ushort) dryT.Value;
					fil.DryerParams.StoreT = (ushort) storeT.Value;
					fil.DryerParams.DryTime = (ushort) dryTime.Value;

					fil.CommonParams.FirstLayerHeight = (byte) firstLayerK.Value;
					fil.CommonParams.Flowrate = (byte) flowrateK.Value;
					fil.CommonParams.Price = (0);
					fil.CommonParams.ZHop = ((byte) (zHop.Value * 10));
					fil.CommonParams.ClampCorrection = ((int) (kClamp.Value * 100));
					fil.CommonParams.HeaterType = (HeaterType) (heaterType.SelectedItem as VelraNixCommon.CustomComboBoxItem).Value;

					fil.CoolingParams.CirculationBoxKoeff = ((byte) circBoxK.Value);
					fil.CoolingParams.CoolBoxKoeff = ((byte) coolBoxK.Value);
					fil.CoolingParams.CoolModelKoeff = ((byte) coolModelK.Value);
					fil.CoolingParams.MinLayerTime = ((byte) minLayerTime.Value);

					fil.MechanicParams.ExtractSpeed = ((byte) extractSpeed.Value);
					fil.MechanicParams.PurgeLength = ((byte) purgeLen.Value);
					fil.MechanicParams.PurgeSpeed = (2);
					fil.MechanicParams.RetractLength = ((int) (retractLen.Value  * 100));
					fil.MechanicParams.RetractSpeed = ((byte) retractSpeed.Value);
					fil.MechanicParams.UnretractLength = ((int) (unretractLen.Value * 100));
					fil.MechanicParams.UnretractSpeed = (20);
					fil.MechanicParams.AddUnretractLength = ((int) (addUnretractLen.Value * 100));

					fil.TemperatureParams.BedTemp = ((byte) bedT.Value);
					fil.TemperatureParams.BoxTemp = ((byte) boxT.Value);
					fil.TemperatureParams.ExtractTemp = ((ushort) extractT.Value);
					fil.TemperatureParams.ExtrTemp = ((ushort) extrT.Value);
					fil.TemperatureParams.RadiatorMaxTemp = ((byte) radMaxT.Value);
					fil.TemperatureParams.CoolTemp = (ushort) coolTemp.Value;
					fil.TemperatureParams.CoolTime = (ushort) coolTime.Value;
					fil.TemperatureParams.BedTempFL = (byte) bedT_FL.Value;
					fil.TemperatureParams.ExtrTempFL = (ushort) extrT_FL.Value;
				}
				else
				{
					// Reached when the target name belongs to a factory profile or the user
					// declines to overwrite. The renamed profile is removed and replaced by a new
					// profile built from the form, named for example "Name (1)".
					Filament oldFil = Main.main.filament_list.GetFilament (selectedOldName);
					Main.main.filament_list.Remove (oldFil);

					fil = createNewProfile (getNewProfileName (Utils.GetPreparedItemName (e.Label, true, StringNameTypes.ProfileName, 0)));

					Main.main.filament_list.Add (fil);
					e.CancelEdit = true;
				}
			}

			// Factory profiles sort first and user profiles after them, each group ordered by name
			// with `String.Compare`.
			Main.main.filament_list.Sort ((x, y) => x.IsUser == y.IsUser ? String.Compare (x.Name, y.Name) : x.IsUser ? 1 : -1);

			listFilaments.BeginUpdate ();

			listFilaments.Items.Clear ();
			foreach (var filament in Main.main.filament_list)
			{
				// The name is stored in both columns: `Text` sets the first column and the array
				// sets the second. Lookups by `Text` and by `SubItems[1].Text` therefore both find
				// the profile.
				var item = new ListViewItem (new string[] { string.Empty, filament.Name });
				item.Text = filament.Name;
				listFilaments.Items.Add (item);
			}

			listFilaments.EndUpdate ();

			// This is an exact, non-prefix search that also looks at sub-items, starting from the
			// first row.
			var itemSelected = listFilaments.FindItemWithText (fil.Name, true, 0, false);
			itemSelected.Selected = true;
			itemSelected.EnsureVisible ();

			Main.main.filament_list.SaveToFile ();

			if (hasInvalidChars)
			{
				listFilaments.SelectedItems[0].BeginEdit ();
			}

			hideItemText = false;
		}

		/// <summary>
		/// Handles two cases. With one row selected, it shows that profile's parameters. With
		/// several rows selected, it deselects the row that triggered the event if any factory
		/// profile is among them. Deselect events are ignored unless exactly one row remains
		/// selected.
		/// </summary>
		private void listFilaments_ItemSelectionChanged (object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (!e.IsSelected && listFilaments.SelectedItems.Count != 1) return;

			if (listFilaments.SelectedItems.Count == 1)
			{
				var item = listFilaments.SelectedItems[0];
				Filament fil = Main.main.filament_list.GetFilament (item.Text);
				if (fil != null)
					ShowFilamentParams (fil, false);
			}
			else if (listFilaments.SelectedItems.Count > 1)
			{
				foreach (ListViewItem item in listFilaments.SelectedItems)
				{
					var filamentName = item.Text;
					var filament = Main.main.filament_list.GetFilament (filamentName);
					if (!filament.IsUser)
					{
						e.Item.Selected = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Turns a key into the text the current keyboard layout would produce, using the Win32
		/// keyboard state, the scan code and the current thread's layout. The output buffer holds
		/// up to 5 characters. It returns an empty string if the keyboard state cannot be read.
		/// </summary>
		public string KeyCodeToUnicode (Keys key)
		{
			byte[] keyboardState = new byte[256];
			bool keyboardStateStatus = GetKeyboardState (keyboardState);

			if (!keyboardStateStatus)
			{
				return "";
			}

			uint virtualKeyCode = (uint) key;
			uint scanCode = MapVirtualKey (virtualKeyCode, 0);
			IntPtr inputLocaleIdentifier = GetKeyboardLayout (0);

			StringBuilder result = new StringBuilder ();
			ToUnicodeEx (virtualKeyCode, scanCode, keyboardState, result, (int) 5, (uint) 0, inputLocaleIdentifier);

			return result.ToString ();
		}
		/// <summary>
		/// Adds form-wide shortcuts. Ctrl+A selects only user profiles. Ctrl+O imports, Ctrl+S
		/// exports and Delete deletes, each by calling the matching click handler.
		/// </summary>
		protected override bool ProcessCmdKey (ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.A))
			{
				listFilaments.SelectedItems.Clear ();
				foreach (ListViewItem item in listFilaments.Items)
				{
					var filamentName = item.Text;
					var filament = Main.main.filament_list.GetFilament (filamentName);
					if (filament.IsUser)
						item.Selected = true;
				}
				// Called with a null event argument so the same code that runs after a mouse
				// selection also runs for Ctrl+A.
				listFilaments_MouseUp (listFilaments, null);
				return true;
			}

			if (keyData == (Keys.Control | Keys.O))
			{
				importButton_Click (importButton, EventArgs.Empty);
				return true;
			}

			if (keyData == (Keys.Control | Keys.S))
			{
				saveProfilesMenuItem_Click (saveProfilesMenuItem, EventArgs.Empty);
				return true;
			}

			if (keyData == Keys.Delete)
			{
				deleteProfilesMenuItem_Click (deleteProfilesMenuItem, EventArgs.Empty);
				return true;
			}

			// While the list has focus, a keystroke made up only of characters not allowed in file
			// names is swallowed. For example, "?" is swallowed, while "a" matches the negated
			// class and passes through.
			if (listFilaments.ContainsFocus && !Main.IsMono) // Mono has no user32 keyboard calls (EntryPointNotFoundException)
			{
				string key = KeyCodeToUnicode (keyData);
				if (!String.IsNullOrEmpty (key) && !System.Text.RegularExpressions.Regex.IsMatch (key, @"[^\\/:*?\""<>|]"))
				{
					return true;
				}
			}

			// Escape closes the form only when no label edit is in progress.
			if (keyData == Keys.Escape && !hideItemText) this.Close ();

			return base.ProcessCmdKey (ref msg, keyData);
		}

		/// <summary>
		/// Runs when the account manager finishes fetching a cloud profile list, possibly off the
		/// UI thread. `Invoke` moves the work onto the UI thread. It records the status in the
		/// shared state and, on success, fills the tree for that edition. On error it shows the
		/// error text. Other statuses are only recorded.
		/// </summary>
		private void Instance_GetProfilesListComplete (ProfileEdition profileType, AccountManager.GetProfilesStatus status) {
			Action updateMenus = () => {
				GlobalAccountManager.Instance.GetProfilesState[profileType] = status;
				switch (status) {
					case AccountManager.GetProfilesStatus.gpsComplete:
						cloudInfoLabel.Visible = false;
						switch (profileType) {
							case ProfileEdition.S1Type:
								listCloudFilaments.SuspendUpdate();
								SetTreeLevel(listCloudFilaments.Nodes, GlobalAccountManager.Instance.ProfilesList[ProfileEdition.S1Type]);
								listCloudFilaments.ResumeUpdate();
								break;
							case ProfileEdition.S2Type:
								listCloudFilamentsS2.SuspendUpdate();
								SetTreeLevel(listCloudFilamentsS2.Nodes, GlobalAccountManager.Instance.ProfilesList[ProfileEdition.S2Type]);
								listCloudFilamentsS2.ResumeUpdate();
								break;
						}
						break;
					case AccountManager.GetProfilesStatus.gpsError:
						cloudInfoLabel.Text = Trans.T("L_GET_CLOUD_PROFILES_ERROR");
						cloudInfoLabel.ForeColor = Color.FromArgb (202, 143, 131);
						cloudInfoLabel.Visible = true;
						break;
				}
			};
			if (this.InvokeRequired) this.Invoke(updateMenus);
			else updateMenus ();
		}

		/// <summary>
		/// Subscribes to fetch completion before checking state, so a fetch that finishes during
		/// the await still updates the trees. Trees already fetched are filled at once.
		/// </summary>
		private async void FilamentProfileManagerV2_Load (object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.GetProfilesListComplete += Instance_GetProfilesListComplete;

			if (GlobalAccountManager.Instance.AccountActivated && GlobalAccountManager.Instance.NetworkServicesEnabled)
			{
				if (GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S1Type] == AccountManager.GetProfilesStatus.gpsComplete)
				{
					listCloudFilaments.SuspendUpdate();
					SetTreeLevel(listCloudFilaments.Nodes, GlobalAccountManager.Instance.ProfilesList[ProfileEdition.S1Type]);
					listCloudFilaments.ResumeUpdate();
				}
				if (GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S2Type] == AccountManager.GetProfilesStatus.gpsComplete)
				{
					listCloudFilamentsS2.SuspendUpdate();
					SetTreeLevel(listCloudFilamentsS2.Nodes, GlobalAccountManager.Instance.ProfilesList[ProfileEdition.S2Type]);
					listCloudFilamentsS2.ResumeUpdate();
				}

				// While either edition is not yet complete, the wait message is shown. Fetches
				// start only for editions in the None or Error state; an edition already being
				// fetched is left to raise the event.
				if (GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S1Type] != AccountManager.GetProfilesStatus.gpsComplete ||
					GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S2Type] != AccountManager.GetProfilesStatus.gpsComplete)
				{
					cloudInfoLabel.Text = Trans.T ("L_GET_CLOUD_PROFILES_WAIT");
					cloudInfoLabel.ForeColor = Color.FromArgb (131, 147, 202);
					cloudInfoLabel.Visible = true;
					Task<WebApiConnectionResult> getProfilesS1Task = null;
					Task<WebApiConnectionResult> getProfilesS2Task = null;

					if ((GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S1Type] == AccountManager.GetProfilesStatus.gpsNone) ||
						(GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S1Type] == AccountManager.GetProfilesStatus.gpsError))
						getProfilesS1Task = GlobalAccountManager.Instance.GetOnlineProfilesTreeAsync (ProfileEdition.S1Type);
					if ((GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S2Type] == AccountManager.GetProfilesStatus.gpsNone) ||
						(GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S2Type] == AccountManager.GetProfilesStatus.gpsError))
						getProfilesS2Task = GlobalAccountManager.Instance.GetOnlineProfilesTreeAsync (ProfileEdition.S2Type);

					// Null tasks are filtered out. The results are not read here because the event
					// handler applies them.
					await Task.WhenAll (new Task[] { getProfilesS1Task, getProfilesS2Task }.Where (i => i != null));
				}
			}
			else
			{
				// When cloud access is unavailable, a deauthorized message is shown if the account
				// is inactive or its context is not current. Otherwise the error message is shown.
				if (!GlobalAccountManager.Instance.AccountActivated || !GlobalAccountManager.Instance.AccountContext.IsActual ())
				{
					cloudInfoLabel.Text = Trans.T ("L_GET_CLOUD_PROFILES_DEAUTHORIZED");
					cloudInfoLabel.ForeColor = Color.FromArgb (131, 147, 202);
				}
				else
				{
					cloudInfoLabel.Text = Trans.T ("L_GET_CLOUD_PROFILES_ERROR");
					cloudInfoLabel.ForeColor = Color.FromArgb (202, 143, 131);
				}
				cloudInfoLabel.Visible = true;
			}
		}

		private void FilamentProfileManagerV2_FormClosing (object sender, FormClosingEventArgs e)
		{
			// Unsubscribing keeps the account manager singleton from calling into this form after
			// it closes.
			GlobalAccountManager.Instance.GetProfilesListComplete -= Instance_GetProfilesListComplete;
		}

        private void FilamentProfileManagerV2_KeyUp(object sender, KeyEventArgs e)
        {
			// Ctrl+Enter does the same as the add-to-database menu item.
			if (e.Control && e.KeyCode == Keys.Return) SaveProfileToDB();
		}

		/// <summary>
		/// Behaves by `ManagerMode`. Local mode writes the form's values into the selected user
		/// profile and keeps its GUID and name. The cloud modes import every profile in the
		/// selected tree node's file into the local list.
		/// </summary>
		private void SaveProfileToDB () {
			switch (ManagerMode) {
				case FilamentManagerMode.LocalMode:
					if (listFilaments.SelectedItems.Count == 0) break;
					var name = listFilaments.SelectedItems[0].Text;
					Filament fil = Main.main.filament_list.GetFilament (name);
					// Factory profiles cannot be overwritten; only an error is shown for them.
					if (fil.IsUser) {
						fil.ID = (uint) (this.solubleCheckBox.Checked ? 0xC0000000u : 0x80000000u);
						fil.ProfileDate = (uint) new DateTimeOffset (DateTime.Now).ToUnixTimeSeconds ();

						fil.DryerParams.DryT = ((ushort) dryT.Value);
						fil.DryerParams.StoreT = ((ushort) storeT.Value);
						fil.DryerParams.DryTime = ((ushort) dryTime.Value);

						fil.CommonParams.FirstLayerHeight = ((byte) firstLayerK.Value);
						fil.CommonParams.Flowrate = ((byte) flowrateK.Value);
						fil.CommonParams.Price = (0);
						fil.CommonParams.ZHop = ((byte) (zHop.Value * 10));
						fil.CommonParams.ClampCorrection = ((int) (kClamp.Value * 100));
						fil.CommonParams.HeaterType = ((HeaterType) (heaterType.SelectedItem as VelraNixCommon.CustomComboBoxItem).Value);

						fil.CoolingParams.CirculationBoxKoeff = ((byte) circBoxK.Value);
						fil.CoolingParams.CoolBoxKoeff = ((byte) coolBoxK.Value);
						fil.CoolingParams.CoolModelKoeff = ((byte) coolModelK.Value);
						fil.CoolingParams.MinLayerTime = ((byte) minLayerTime.Value);

						fil.MechanicParams.ExtractSpeed = ((byte) extractSpeed.Value);
						fil.MechanicParams.PurgeLength = ((byte) purgeLen.Value);
						fil.MechanicParams.PurgeSpeed = (2);
						fil.MechanicParams.RetractLength = ((int) (retractLen.Value * 100));
						fil.MechanicParams.RetractSpeed = ((byte) retractSpeed.Value);
						fil.MechanicParams.UnretractLength = ((int) (unretractLen.Value * 100));
						fil.MechanicParams.UnretractSpeed = (20);
						fil.MechanicParams.AddUnretractLength = ((int) (addUnretractLen.Value * 100));

						fil.TemperatureParams.BedTemp = ((byte) bedT.Value);
						fil.TemperatureParams.BoxTemp = ((byte) boxT.Value);
						fil.TemperatureParams.ExtractTemp = ((ushort) extractT.Value);
						fil.TemperatureParams.ExtrTemp = ((ushort) extrT.Value);
						fil.TemperatureParams.RadiatorMaxTemp = ((byte) radMaxT.Value);
						fil.TemperatureParams.CoolTemp = ((ushort) coolTemp.Value);
						fil.TemperatureParams.CoolTime = ((ushort) coolTime.Value);
						fil.TemperatureParams.BedTempFL = ((byte) bedT_FL.Value);
						fil.TemperatureParams.ExtrTempFL = ((ushort) extrT_FL.Value);

						if (AccountManagement.Common.GlobalAccountManager.Instance.ShowInfoMessages)
							MessageBox.Show (String.Format (Trans.T ("MB_PROFILE_SAVED_OK"), name), Trans.T ("MB_SAVE_PROFILE_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);

						Main.main.filament_list.SaveToFile ();
					}
					else {
						MessageBox.Show (Trans.T ("MB_PROFILE_FACTORY_MODIFY"), Trans.T ("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					break;

				case FilamentManagerMode.RemoteDatabaseModeS2:
				case FilamentManagerMode.RemoteDatabaseMode:
					// The S1 tree is used in `RemoteDatabaseMode` and the S2 tree otherwise.
					var selectedNode = ManagerMode == FilamentManagerMode.RemoteDatabaseMode ? listCloudFilaments.SelectedNode : listCloudFilamentsS2.SelectedNode;
					if (selectedNode == null) break;
					var fileItem = selectedNode.Tag as FileItem; 
					List<object> profilesList = Filament.GetProfilesList (fileItem.Data);
					// Each profile in the file is confirmed separately, so a multi-profile file
					// can be partly imported.
					foreach (var i in profilesList) {
						bool weak = false;
						Filament impFil = Filament.ImportFilament (i, out weak);
						if (impFil != null) {
							if (MessageBox.Show (String.Format (Trans.T ("MB_PROFILE_IMPORT"), impFil.Name), Trans.T ("MB_PROFILE_IMPORT_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
								// Imported profiles always become user profiles. A GUID that is
								// already present is replaced with a new one.
								impFil.IsUser = true;
								if (Main.main.filament_list.GetFilament (impFil.Guid) != null) {
									impFil.Guid = Guid.NewGuid ();
								}

								// A taken name gets the first free " (n)" suffix: if "PLA" and
								// "PLA (1)" exist, the import becomes "PLA (2)". Unlike
								// `getNewProfileName`, the base name is not shortened.
								if (Main.main.filament_list.GetFilament (impFil.Name) != null) {
									int newFilamentIdx = 0;
									string newFilamentName;
									do {
										newFilamentName = string.Format ("{0} ({1})", impFil.Name, ++newFilamentIdx);
									} while (Main.main.filament_list.GetFilament (newFilamentName) != null);

									impFil.Name = newFilamentName;
								}

								Main.main.filament_list.Add (impFil);

								Main.main.filament_list.Sort ((x, y) => x.IsUser == y.IsUser ? String.Compare (x.Name, y.Name) : x.IsUser ? 1 : -1);

								//Вывести список профилей
								listFilaments.BeginUpdate ();

								listFilaments.Items.Clear ();
								foreach (var filament in Main.main.filament_list) {
									var item = new ListViewItem (new string[] { string.Empty, filament.Name });
									item.Text = filament.Name;
									listFilaments.Items.Add (item);
								}

								listFilaments.EndUpdate ();

								var itemSelected = listFilaments.FindItemWithText (impFil.Name, true, 0, false);

								// The selection handler is detached while the imported row is
								// selected, so the form's fields are not reloaded from the
								// imported profile.
								listFilaments.ItemSelectionChanged -= listFilaments_ItemSelectionChanged;
								itemSelected.Selected = true;
								listFilaments.ItemSelectionChanged += listFilaments_ItemSelectionChanged;
								itemSelected.EnsureVisible ();

								Main.main.filament_list.SaveToFile ();
							}
						}
						else {
							MessageBox.Show (Trans.T ("MB_PROFILE_BROKEN"), Trans.T ("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					break;
			}
		}

		/// <summary>
		/// Same action as Ctrl+Enter in the form's key handler.
		/// </summary>
		private void addProfileToDBItem_Click (object sender, EventArgs e)
		{
			SaveProfileToDB ();
		}
	}
}
