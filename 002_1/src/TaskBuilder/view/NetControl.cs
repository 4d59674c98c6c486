/*
 * Hosts one of two task views in the designer-built container panel, swapping between the polygon
 * and printer views when IsPolygonTasks changes and then raising ModeChanged. Selection and
 * removal act only in polygon mode. The polygon view's profile-edit click is forwarded through
 * this control's own event.
 */
using System;
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view {
    public partial class NetControl : UserControl {
        /// <summary>
        /// Null until first set, so the first assignment of either true or false differs from it
        /// and fills the container panel.
        /// </summary>
        private bool? _isPolygonTasks = null;

        public event EventHandler ModeChanged;

        public NetControlPolygonTasks ncPolygonTasks;
        public NetControlPrinterTasks ncPrinterTasks;

        public NetControl() {
            InitializeComponent();
            
            // Both views are created up front, and only one sits in containerPanel at a time.
            ncPolygonTasks = new NetControlPolygonTasks();
            ncPolygonTasks.Dock = DockStyle.Fill;
            ncPolygonTasks.ProfilesEditButtonClick += NcPolygonTasks_ProfilesEditButtonClick;

            ncPrinterTasks = new NetControlPrinterTasks();
            ncPrinterTasks.Dock = DockStyle.Fill;
            
            translate();
        }

        private void NcPolygonTasks_ProfilesEditButtonClick(object sender, Filament e)
        {
            ProfilesEditButtonClick?.Invoke(sender, e);
        }

        public void translate() {
            ncPolygonTasks.translate();
        }

        public bool IsPolygonTasks {
            get {
                return _isPolygonTasks == true;
            }
            set {
                // Setting the current value again does nothing and raises no event.
                if (_isPolygonTasks == value)
                    return;

                _isPolygonTasks = value;

                if (_isPolygonTasks == true) {
                    containerPanel.Controls.Clear();
                    containerPanel.Controls.Add(ncPolygonTasks);
                } else {
                    containerPanel.Controls.Clear();
                    containerPanel.Controls.Add(ncPrinterTasks);
                }

                if (ModeChanged != null)
                    ModeChanged(this, EventArgs.Empty);
            }
        }

        public void SelectAll() {
            if (IsPolygonTasks) {
                ncPolygonTasks.SelectAll();
            }
        }

        public bool RemoveTasks() {
            var res = false;
            // In printer mode nothing is removed and false is returned.
            if (IsPolygonTasks) {
                res = ncPolygonTasks.RemoveTasks();
            }
            return res;
        }


        public void RefreshFilamentLists() {
            ncPolygonTasks.RefreshFilamentLists();
        }
        public event EventHandler<Filament> ProfilesEditButtonClick;
    }
}
