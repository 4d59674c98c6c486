/*
 * Event handlers for a panel that lists printer Filament profiles in an IntegralUI tree list, with
 * user profiles under the rootGroupNodes[ProfileType.ptUser] group. They rename profiles inline
 * with unique names and ask the printer for each rename or delete, show a delete icon that lights
 * up on hover in column 2, show delayed owner-drawn tooltips, copy selected profiles into the
 * local filament list, and drag .ppf files in and out. The handlers share state kept in fields:
 * selectedNode, tt, imageSubItem, canNameEdit, inTreeList and mouseClickIgnore. Tooltips follow a
 * fixed order: MouseMove sets selectedNode and toolTipLocation and starts tooltipsTimer, Tick
 * creates tt, then Popup and Draw use those fields.
 */
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    public partial class PrintListPanel_V2 : UserControl
    {
        /// <summary>
        /// Runs when a cell's text changes after an edit. If the name differs from the profile's
        /// current name, it builds a unique, prepared name, writes it back to the cell and asks the
        /// printer to rename the profile. The profile keeps its old Name until the printer
        /// confirms, so that value can restore the cell on failure.
        /// </summary>
        private async void SubItem_TextChanged(object sender, UpdateEventArgs e)
        {
            TreeListViewSubItem subItem = sender as TreeListViewSubItem;
            TreeListViewNode node = subItem.Parent;
            Filament profile = node.Tag as Filament;
            string legalName = e.Object as string;
            if (legalName != profile.Name)
            {
                // The name is already used by another user profile, so a numbered suffix is tried
                // until a free name is found. For example, if "PLA" and "PLA (1)" are both taken,
                // the loop stops at "PLA (2)".
                if (Utils.SearchProfileCloneByName(legalName, rootGroupNodes[ProfileType.ptUser].Nodes) != null)
                {
                    int i = 1;
                    string newName;
                    do
                    {
                        // The length argument is the suffix size: the digits of i plus three for
                        // the space and the two parentheses, so i=1 gives 4 for " (1)". The
                        // arguments are evaluated left to right, so i++ puts the current i into
                        // the format and then advances it for the next pass.
                        newName = string.Format("{0} ({1})", Utils.GetPreparedItemName(legalName,
                                                                                     currentPNC.Printer.IsUTFNamesType,
                                                                                     StringNameTypes.ProfileName,
                                                                                     i.ToString().Length + 3), i++);
                    }
                    while (Utils.SearchProfileCloneByName(newName, rootGroupNodes[ProfileType.ptUser].Nodes) != null);
                    legalName = newName;
                }
                else
                    legalName = Utils.GetPreparedItemName(legalName, currentPNC.Printer.IsUTFNamesType, StringNameTypes.ProfileName);

                // The handler is detached while the text is set so that writing the corrected name
                // does not run this method again.
                subItem.TextChanged -= SubItem_TextChanged;
                subItem.Text = legalName;
                subItem.TextChanged += SubItem_TextChanged;

                var result = currentPNC.Printer.RenameProfile(profile.Guid, legalName);
                await result;
                // Item1 and Item2 both have to pass. Only IPC_RES_OK or IPC_RES_OK_ENDED count as
                // success; any other outcome restores the old text and shows a network error.
                if (result.Result.Item1 && (result.Result.Item2 == IPCResult.IPC_RES_OK || result.Result.Item2 == IPCResult.IPC_RES_OK_ENDED))
                {
                    profile.Name = legalName;
                }
                else
                {
                    subItem.TextChanged -= SubItem_TextChanged;
                    subItem.Text = profile.Name;
                    subItem.TextChanged += SubItem_TextChanged;

                    MessageBox.Show(Trans.T("MB_NET_ERROR"),
                        Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void printerProfiles_AfterLabelEdit(object sender, ObjectEditEventArgs e)
        {
            // An empty label cancels the edit, so the cell keeps its previous text.
            if (String.IsNullOrEmpty(e.Label))
                e.Cancel = true;
        }

        private void printerProfiles_BeforeSelect(object sender, ObjectCancelEventArgs e)
        {
            // Selecting with no mouse button down (for example from the keyboard) or with the
            // right button arms name editing at once. A left-button selection clears canNameEdit,
            // so in MouseClick the first left click only selects and a later click on column 0
            // starts editing.
            if (Control.MouseButtons == MouseButtons.None || MouseButtons == MouseButtons.Right)
            {
                canNameEdit = true;
                SelectedNode = e.Object as TreeListViewNode;
            }
            else
                canNameEdit = false;
        }

        private void printerProfiles_ItemSelectionChanged(object sender, ObjectEventArgs e)
        {
            // Any open tooltip is removed when the selection changes.
            if (tt != null)
            {
                tt.Dispose();
                tt = null;
            }
        }

        private void printerProfiles_MouseMove(object sender, MouseEventArgs e)
        {
            // inTreeList is set by MouseEnter and cleared by MouseLeave, so moves after the
            // pointer has left are ignored.
            if (!inTreeList)
                return;
            TreeListViewNode node = printerProfiles.GetNodeAt(e.Location);
            TreeListViewSubItem subItem = printerProfiles.GetSubItem(node, e.Location);
            if (node != null && subItem != null)
            {
                if (node.Tag != null && node.Tag is Filament)
                {
                    Filament profile = node.Tag as Filament;
                    // Column 2 holds the delete icon. Hovering there never shows a tooltip;
                    // instead the icon is highlighted when the pointer is inside its hit box.
                    if (subItem.Index == 2)
                    {
                        // Only a user profile in a single selection gets the highlighted icon. In
                        // any other case, a cell that is still highlighted is reset.
                        if (profile.IsUser && printerProfiles.SelectedNodes.Count == 1)
                        {
                            // если какая-то другая ячейка была снабжена картинкой, то возвращаем ей картинку по умолчанию
                            if (imageSubItem != null && imageSubItem != subItem)
                            {
                                imageSubItem.Image = Properties.Resources._28_Menu_krestik;
                                imageSubItem = null;
                            }
                            // The hit box is 14x14 at the cell's left edge, centred vertically.
                            // With Bounds.Y=40 and Height=20, y is 40+(20-14)/2=43, so the box
                            // covers y 43 to 57. MouseClick uses the same box.
                            int width = 14, height = 14;
                            int x = subItem.Bounds.X;
                            int y = subItem.Bounds.Y + (subItem.Bounds.Height - height) / 2;

                            Rectangle rect = new Rectangle(x, y, width, height);
                            if (rect.Contains(e.Location))
                            {
                                // если мышь попала в область картинки, добавляем картинку
                                if (imageSubItem != subItem)
                                {
                                    subItem.Image = Properties.Resources._28_Menu_krestik_select1;
                                    imageSubItem = subItem;
                                }
                            }
                            else
                                // иначе - устанавливаем картинку, заданную по умолчанию
                                if (imageSubItem != null)
                            {
                                subItem.Image = Properties.Resources._28_Menu_krestik;
                                imageSubItem = null;
                            }
                        }
                        else
                        {
                            // если какая-то другая ячейка была снабжена картинкой, то возвращаем ей картинку по умолчанию
                            if (imageSubItem != null)
                            {
                                imageSubItem.Image = Properties.Resources._28_Menu_krestik;
                                imageSubItem = null;
                            }
                        }
                        // selectedNode is cleared here so that moving back to another column of
                        // the same row counts as a new node and starts the tooltip timer again.
                        tooltipsTimer.Stop();
                        if (tt != null)
                        {
                            tt.Dispose();
                            tt = null;
                        }                        
                        selectedNode = null;
                        return;
                    }
                    else
                    {
                        // если какая-то другая ячейка была снабжена картинкой, то возвращаем ей картинку по умолчанию
                        if (imageSubItem != null)
                        {
                            // The pointer is over a column other than the icon column, so any
                            // highlighted icon is reset before the tooltip logic runs.
                            imageSubItem.Image = Properties.Resources._28_Menu_krestik;
                            imageSubItem = null;
                        }
                    }

                    // The timer restarts only when the pointer reaches a different node. Moving
                    // within the same row leaves the pending or visible tooltip alone.
                    if (selectedNode != node)
                    {
                        tooltipsTimer.Stop();
                        if (tt != null)
                        {
                            tt.Dispose();
                            tt = null;
                        }
                        selectedNode = node;
                        toolTipText = profile.Name;
                        int toolTipHeight = 0;
                        toolTipHeight = Utils.AdvToolTipHeightProfile;
                        // If the tooltip would extend past the list's bottom, it is placed above
                        // the row. For example, with a node bottom of 300, a tooltip height of 80
                        // and a list height of 350, 380 > 350, so it goes at Top - 80.
                        if (node.Bounds.Bottom + toolTipHeight > printerProfiles.Bounds.Height)
                            toolTipLocation = new Point(node.Bounds.Left, node.Bounds.Top - toolTipHeight);
                        else
                            toolTipLocation = new Point(node.Bounds.Left, node.Bounds.Bottom);
                        tooltipsTimer.Start();

                    }
                }
                else
                {
                    // The row holds no Filament, such as a group node, so no tooltip is shown.
                    tooltipsTimer.Stop();
                    if (tt != null)
                    {
                        tt.Dispose();
                        tt = null;
                    }
                    selectedNode = null;
                }
            }
            else
            {
                // The pointer is not over any cell, so any pending or visible tooltip is dropped.
                tooltipsTimer.Stop();
                if (tt != null)
                {
                    tt.Dispose();
                    tt = null;
                }
                selectedNode = null;
            }
        }

        private void printerProfiles_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the list cancels any pending or visible tooltip. A highlighted icon is reset
            // only when its row holds a user profile.
            inTreeList = false;
            tooltipsTimer.Stop();
            if (tt != null)
            {
                tt.Dispose();
                tt = null;
            }
            selectedNode = null;
            if (imageSubItem != null && imageSubItem.Parent.Tag is Filament)
            {
                Filament profile = imageSubItem.Parent.Tag as Filament;
                if (profile.IsUser)
                {
                    imageSubItem.Image = Properties.Resources._28_Menu_krestik;
                    imageSubItem = null;
                }
            }
        }

        private void printerProfiles_MouseEnter(object sender, EventArgs e)
        {
            inTreeList = true;
        }

        private void printerProfiles_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks with Ctrl held (multi-select) and clicks with buttons other than the left one
            // are ignored here.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control || e.Button != MouseButtons.Left)
                return;
            TreeListViewNode node = printerProfiles.GetNodeAt(e.Location);
            if ((node != null && (printerProfiles.SelectedNodes.Count == 1)))
            {
                // A click on a top-level group node expands it. The exception is the click that
                // AfterCollapse has just flagged through mouseClickIgnore, so a click that
                // collapses a group does not reopen it; the flag is cleared on that click.
                if (node.Level == 0)
                {
                    if (!mouseClickIgnore)
                    {
                        if (!node.IsExpanded)
                            node.Expand();
                    }
                    else
                        mouseClickIgnore = false;
                }
                TreeListViewSubItem subItem = printerProfiles.GetSubItem(node, e.Location);
                if (subItem != null)
                {
                    if (node.Tag is Filament)
                    {
                        Filament profile = node.Tag as Filament;
                        if (profile.IsUser)
                        {
                            // Columns 0 and 1 arm or start name editing. The first click on a node
                            // that is not yet armed only stores it. A later click on column 0
                            // starts DoubleClickTimer, whose tick opens the editor.
                            if (subItem.Index < 2)
                            {
                                if (!canNameEdit && SelectedNode != node)
                                {
                                    canNameEdit = true;
                                    SelectedNode = node;
                                }
                                else
                                    if (subItem.Index == 0)
                                    {
                                        SelectedNode = node;
                                        DoubleClickTimer.Start();
                                    }
                            }
                            // A click inside the delete icon's hit box asks for confirmation and
                            // then deletes the profile from the printer.
                            if (subItem.Index == 2)
                            {
                                int width = 14, height = 14;
                                int x = subItem.Bounds.X;
                                int y = subItem.Bounds.Y + (subItem.Bounds.Height - height) / 2;

                                Rectangle rect = new Rectangle(x, y, width, height);
                                if (rect.Contains(e.Location))
                                {
                                    if (MessageBox.Show(Trans.T("MB_DELETE_PROFILE_FROM_PRINTER"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        DeleteProfile(node);
                                }
                            }
                        }
                        else
                        {
                            // Profiles that are not user profiles and rows that hold no Filament
                            // cannot be renamed, so the editing state is cleared.
                            canNameEdit = false;
                            SelectedNode = null;
                        }
                    }
                    else
                    {
                        canNameEdit = false;
                        SelectedNode = null;
                    }
                }

            }
        }

        private void printerProfiles_AfterCollapse(object sender, ObjectEventArgs e)
        {
            // Marks the next click as the one that collapsed a group, so MouseClick does not
            // expand that group again straight away.
            mouseClickIgnore = true;
        }

        /// <summary>
        /// Before the tooltip appears, it sets the tooltip size, copies the screen area it will
        /// cover into transparentToolTipBackground for Tt_Draw, and removes the drop-shadow class
        /// style.
        /// </summary>
        private void Tt_Popup(object sender, PopupEventArgs e)
        {
            e.ToolTipSize = new Size(Utils.AdvToolTipWidth, Utils.AdvToolTipHeightProfile);
            transparentToolTipBackground = new Bitmap(e.ToolTipSize.Width, e.ToolTipSize.Height);
            using (Graphics g = Graphics.FromImage(transparentToolTipBackground))
            {
                g.CopyFromScreen(this.printerProfiles.PointToScreen(toolTipLocation), new Point(0, 0), e.ToolTipSize);
            }

            // ToolTip does not expose its window handle publicly, so the handle is read through
            // reflection. The GetClassLong and SetClassLong calls act on the window class style,
            // not only on this one window.
            var hWnd = (IntPtr)typeof(ToolTip).GetProperty("Handle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tt);
            var currentStyle = GetClassLong(hWnd, GCL_STYLE);
            if ((currentStyle & CS_DROPSHADOW) == CS_DROPSHADOW)
            {
                currentStyle &= ~CS_DROPSHADOW;
                SetClassLong(hWnd, GCL_STYLE, currentStyle);
            }
        }

        private void Tt_Draw(object sender, DrawToolTipEventArgs e)
        {
            // This needs selectedNode to still be set. Every handler that clears selectedNode also
            // disposes tt, so a visible tooltip always has its node.
            Utils.CoolToolTipDraw(e, selectedNode.Tag as Filament, transparentToolTipBackground);
        }

        private void tooltipsTimer_Tick(object sender, EventArgs e)
        {
            // The timer fires only once per hover. A new owner-drawn ToolTip is built for each
            // showing, and the handlers above dispose it.
            tooltipsTimer.Stop();
            tt = new ToolTip();
            tt.OwnerDraw = true;
            tt.Popup += Tt_Popup;
            tt.Draw += Tt_Draw;
            tt.Show(toolTipText, printerProfiles, toolTipLocation);
        }

        private void DoubleClickTimer_Tick(object sender, EventArgs e)
        {
            // Clearing canNameEdit means that after this edit, the node has to be armed again
            // before another click can start editing.
            canNameEdit = false;
            DoubleClickTimer.Stop();
            SelectedNode.BeginEdit();
        }

        private void renameProfile_Click(object sender, EventArgs e)
        {
            // The context-menu rename skips the click delay and opens the editor on SelectedNode
            // directly.
            canNameEdit = false;
            DoubleClickTimer.Stop();
            SelectedNode.BeginEdit();
        }

        private void addProfileToLocalStorage_Click(object sender, EventArgs e)
        {
            // Each selected profile is cloned into the local list. If its Guid is already there,
            // the clone gets a new Guid. If its name is taken, the clone gets the same
            // numbered-suffix name as in SubItem_TextChanged.
            foreach (TreeListViewNode node in printerProfiles.SelectedNodes)
            {
                Filament profile = node.Tag as Filament;
                if (profile != null)
                {
                    Filament newProfile = (Filament)profile.Clone();
                    if (Main.main.filament_list.GetFilament(newProfile.Guid) != null)
                        newProfile.Guid = Guid.NewGuid();
                    if (Main.main.filament_list.GetFilament(newProfile.Name) != null)
                    {
                        int i = 1;
                        string newName;
                        do
                        {
                            newName = string.Format("{0} ({1})", Utils.GetPreparedItemName(newProfile.Name,
                                                                                         currentPNC.Printer.IsUTFNamesType,
                                                                                         StringNameTypes.ProfileName,
                                                                                         i.ToString().Length + 3), i++);
                        }
                        while (Main.main.filament_list.GetFilament(newName) != null);
                        newProfile.Name = newName;
                    }
                    Main.main.filament_list.Add(newProfile);
                }
            }
            // The list is sorted with profiles that are not user profiles first and user profiles
            // last, each group by name. For example, if x is a user profile and y is not, the
            // comparer returns 1 and x goes after y. The list is saved once after all copies.
            Main.main.filament_list.Sort(delegate (Filament x, Filament y)
            {
                return x.IsUser == y.IsUser ? String.Compare(x.Name, y.Name) : (x.IsUser ? 1 : -1);
            });
            Main.main.filament_list.SaveToFile();
        }

        private void deleteProfile_Click(object sender, EventArgs e)
        {
            // The confirmation text depends on whether one profile or several are selected.
            string msg = printerProfiles.SelectedNodes.Count == 1
                        ? Trans.T("MB_DELETE_PROFILE_FROM_PRINTER")
                        : Trans.T("MB_DELETE_PROFILES_FROM_PRINTER");
            if (MessageBox.Show(msg, Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Walks the selection from last to first and deletes each node that holds a
                // Filament.
                for (int i = printerProfiles.SelectedNodes.Count - 1; i >= 0; i--)
                {
                    TreeListViewNode node = printerProfiles.SelectedNodes[i];
                    Filament profile = node.Tag as Filament;
                    if (profile != null)
                        DeleteProfile(node);
                }
            }
        }

        /// <summary>
        /// Asks the printer to delete the profile. On success, it removes the profile from
        /// filamentsList and its node from the user group, then selects a neighbour. It assumes the
        /// node is a child of the user group. The HourGlass scope lasts across the await.
        /// </summary>
        private async void DeleteProfile(TreeListViewNode node)
        {
            int index = node.Index;
            int newIndex = node.Index;
            Filament profile = node.Tag as Filament;
            using (new HourGlass())
            {
                var result = currentPNC.Printer.DeleteProfile(profile.Guid);
                await result;
                if (result.Result.Item1)
                {
                    if (result.Result.Item2 == IPCResult.IPC_RES_OK || result.Result.Item2 == IPCResult.IPC_RES_OK_ENDED)
                    {
                        filamentsList.Remove(profile.Guid);
                        // node.Index is read again after the await, so the removal uses the node's
                        // position at that moment.
                        index = node.Index;
                        newIndex = index;
                        rootGroupNodes[ProfileType.ptUser].Nodes.RemoveAt(index);
                        // The next node takes the same index. If the last node was removed, the
                        // previous one is chosen. For example, with 3 nodes and index 2 removed, 2
                        // > 1, so index 1 is selected. If none are left, the group node itself is
                        // selected.
                        if (index > rootGroupNodes[ProfileType.ptUser].Nodes.Count - 1)
                            newIndex = --index;
                        if (newIndex >= 0)
                            rootGroupNodes[ProfileType.ptUser].Nodes[newIndex].Selected = true;
                        else
                            rootGroupNodes[ProfileType.ptUser].Selected = true;
                    }
                    else
                        if (result.Result.Item2 == IPCResult.IPC_RES_ERR_ACCESS_FORBIDDEN)
                        System.Windows.Forms.MessageBox.Show(Trans.T("MB_DELETE_ACTIVE_PROFILE_WARNING"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show(Trans.T("MB_NET_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show(Trans.T("MB_NET_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void localStorageButton_MouseEnter(object sender, EventArgs e)
        {
            Button button = sender as Button;
            // The hover image is applied whatever the button's Enabled state.
            button.BackgroundImage = Properties.Resources.ButtonAddHovered;
            button.ForeColor = Color.White;
        }

        private void localStorageButton_MouseLeave(object sender, EventArgs e)
        {
            Button button = sender as Button;
            // The normal image is restored only while the button is enabled, so a disabled button
            // keeps its Off image.
            if (button.Enabled)
            {
                button.BackgroundImage = Properties.Resources.ButtonAddOn;
                button.ForeColor = Color.White;
            }
        }

        private void localStorageButton_EnabledChanged(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button.Enabled)
            {
                button.BackgroundImage = Properties.Resources.ButtonAddOn;
                button.ForeColor = Color.White;
            }
            else
                button.BackgroundImage = Properties.Resources.ButtonAddOff;
            button.ForeColor = Color.White;
        }

        private void localStorageButton_Click(object sender, EventArgs e)
        {
            // Notifies subscribers that local storage was chosen. Nothing is raised if there are
            // no subscribers.
            LocalStorageSelected?.Invoke(this, EventArgs.Empty);
        }

        private void PrintListPanel_V2_EnabledChanged(object sender, EventArgs e)
        {
            // Whenever this panel's Enabled changes, the local storage panel is set back to
            // enabled.
            localStoragePanel.Enabled = true;
        }

        private void cmsProfile_Opening(object sender, CancelEventArgs e)
        {
            // Rename works on only one node, so it is disabled when several nodes are selected.
            if (printerProfiles.SelectedNodes.Count > 1)
            {
                renameProfile.Enabled = false;
                deleteProfile.Text = Trans.T("CMS_DELETE_PROFILE");
                addProfileToLocalStorage.Text = Trans.T("CMS_ADD_PROFILE");
            }
            else
            {
                renameProfile.Enabled = true;
                deleteProfile.Text = Trans.T("CMS_DELETE_PROFILE");
                addProfileToLocalStorage.Text = Trans.T("CMS_ADD_PROFILE");
            }
        }

        private void manageTab_Click(object sender, EventArgs e)
        {
            // The clicked tab's Tag has to hold a ModeType; the cast reads the mode from it.
            Mode = (PrintListPanel_V2.ModeType)((Control)sender).Tag;
        }

        private void localStoragePanel_EnabledChanged(object sender, EventArgs e)
        {
            // Enabling the panel also enables its button and label. Disabling the panel leaves
            // them unchanged here.
            if (localStoragePanel.Enabled == true)
            {
                localStorageButton.Enabled = true;
                localStorageLabel.Enabled = true;
            }
        }

        private void printerProfiles_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Each selected profile is written as TLV data to a .ppf file named after the
                // profile in the temp folder. FileMode.Create overwrites any existing file. The
                // paths are then offered as a file drop for copying.
                List<string> filenames = new List<string>();
                foreach (TreeListViewNode node in printerProfiles.SelectedNodes)
                {
                    Filament profile = node.Tag as Filament;
                    if (profile != null)
                    {
                        string filename = System.IO.Path.Combine(Main.picasoTempPath, profile.Name + ".ppf");
                        using (FileStream fs = new FileStream(filename, FileMode.Create))
                        {
                            byte[] fBuffer = Filament.ExportTLV(Filament.ExportFilament(profile));
                            fs.Write(fBuffer, 0, fBuffer.Length);
                        }
                        filenames.Add(filename);
                    }
                }
                DataObject ddo = new DataObject(DataFormats.FileDrop, filenames.ToArray());
                printerProfiles.DoDragDrop(ddo, DragDropEffects.Copy);
            }
        }

        private void printerProfiles_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string file in files)
                {
                    // The path is lowercased so that the extension check ignores case, and the
                    // lowercased path is also what gets passed on.
                    string filename = file.ToLower();
                    if (filename.EndsWith(".ppf"))
                        currentPNC.DragProfiles(filename);
                }
                // After all dropped files are handled, the drag preview state is cleared, the same
                // as when the drag leaves.
                currentPNC.ProfilesDragLeave();
            }
        }

        private void printerProfiles_DragEnter(object sender, DragEventArgs e)
        {
            // Any file drop is accepted as Copy. Only .ppf files are parsed, and their profiles
            // are passed to CheckProfilesList while the drag is over the list.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string file in files)
                {
                    string filename = file.ToLower();
                    if (filename.EndsWith(".ppf"))
                    {
                        List<Filament> list = FilamentList.GetFilamentsListPPF(filename);
                        currentPNC.CheckProfilesList(list);
                    }
                }
            }
        }

        private void printerProfiles_DragLeave(object sender, EventArgs e)
        {
            // The drag state set up in DragEnter is cleared when the drag leaves without a drop.
            currentPNC.ProfilesDragLeave();
        }
    }
}
