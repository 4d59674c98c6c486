/*
 * Handles events of the cloud filament tree list. Selecting a node loads its profile
 * asynchronously, and so do Up/Down keys when the selection has moved. A click on a top-level node
 * expands it. The handlers share three fields: scrollBarVisible, mouseClickIgnore and
 * currentNodeCloudProfile.
 */
using LidorSystems.IntegralUI.Lists;
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view {
	public partial class FilamentProfileManager : Form {

		private async void listCloudFilaments_BeforeSelect(object sender, LidorSystems.IntegralUI.ObjectCancelEventArgs e) {
			//BeforeSelect
			TreeListViewNode node = e.Object as TreeListViewNode;
			await SelectCloudNodeProfileAsync(node);
		}

		private void listCloudFilaments_ScrollBarVisibilityChanged(object sender, EventArgs e) {

			TreeListViewCustomScroll t = sender as TreeListViewCustomScroll;
			// The flag ensures each scrollbar appearance or disappearance changes the first column
			// only once; with a 17-pixel scrollbar, a 200-pixel column becomes 183 and later
			// returns to 200.
			if (!scrollBarVisible && t.IsVScrollVisible()) {
				scrollBarVisible = true;
				TreeListViewColumn col = t.Columns[0];
				col.Width = col.Width - SystemInformation.VerticalScrollBarWidth;
			} else if (scrollBarVisible && !t.IsVScrollVisible()) {
				scrollBarVisible = false;
				TreeListViewColumn col = t.Columns[0];
				col.Width = col.Width + SystemInformation.VerticalScrollBarWidth;
			}

		}

		private void listCloudFilaments_MouseClick(object sender, MouseEventArgs e) {

			TreeListViewCustomScroll t = sender as TreeListViewCustomScroll;

			TreeListViewNode node = t.GetNodeAt(e.Location);
			if (node != null) {
				currentNodeCloudProfile = node;
				if (node.Level == 0) {
					// AfterCollapse sets this flag, so the next click on a top-level node only
					// clears it instead of expanding.
					if (!mouseClickIgnore) {
						if (!node.IsExpanded) {
							node.Expand();
						}
					} else {
						mouseClickIgnore = false;
					}
				}
			}
		}

		private void listCloudFilaments_AfterCollapse(object sender, LidorSystems.IntegralUI.ObjectEventArgs e) {
			mouseClickIgnore = true;
		}

		private async void listCloudFilaments_KeyUp(object sender, KeyEventArgs e) {
			TreeListViewCustomScroll t = sender as TreeListViewCustomScroll;
			switch (e.KeyCode) {
				case Keys.Up:
				case Keys.Down:
					// Loads only when the selection differs from the node last recorded by a click
					// or key.
					if (currentNodeCloudProfile != t.SelectedNode) {
						currentNodeCloudProfile = t.SelectedNode;
						await SelectCloudNodeProfileAsync(currentNodeCloudProfile);
					}
					break;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
