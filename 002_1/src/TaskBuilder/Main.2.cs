/*
 * Applies the results of transformation controls to the selected STL models, and handles several
 * other Main window events: the offline activation form, motion and nozzle color filters, the
 * printer view mode and the file-queue context menu. While a transformation control is open,
 * Ifc_TransformationValueChanged rebuilds each selected model's matrix from the initial*
 * dictionaries captured beforehand. Ifc_TransformationClosed then either restores those saved
 * values on cancel or records the change in history on OK. The initialPosition, initialTrans,
 * initialOffset and initialTrianglesList entries must therefore exist for every selected model
 * before these handlers run. The context-menu handlers share a ContextMenuItemsCollection kept in
 * the menu's Tag, holding the node under the cursor and the nodes picked for copying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using TaskBuilder.view;
using TaskBuilder.view.utils;
using TaskBuilder.model;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.view.AccountManagement.Controls;
using TaskBuilder.view.AccountManagement.ContainerForms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.TransformationForms;
using OpenTK;

namespace TaskBuilder {
    public partial class Main: Form {

        /// <summary>
        /// Runs when a transformation control closes; the sender's Tag selects the form type, and a
        /// null Tag makes the handler do nothing. For scale, rotate, Z offset and mirror, a result
        /// other than OK puts each selected model back to the values saved when the control opened.
        /// OK records the changes in history inside one compound step, so the whole selection forms
        /// a single entry. Whatever the type, the active axis is cleared and dimensions are
        /// refreshed at the end.
        /// </summary>
        void Ifc_TransformationClosed(object sender, DialogResult e) {
            Control lClicked = sender as Control;
            if (lClicked.Tag == null) { return; }
            InitialFormType lCurrentFormType = (InitialFormType)lClicked.Tag;
            switch (lCurrentFormType) {
                case InitialFormType.iftScale:
                    // The mementos of all selected models pushed between BeginCompoundDo and
                    // EndCompoundDo are grouped into one history step.
                    history.BeginCompoundDo();
                    foreach (STL lStl in stlComposer1.SelectedSTLs) {
                        if (e != System.Windows.Forms.DialogResult.OK) {
                            // Cancel: the saved position and matrix are put back and the model's
                            // state is refreshed so the view matches again.
                            lStl.Position = new Coord3D(initialPosition[lStl]);
                            lStl.trans = initialTrans[lStl];
                            stlComposer1.updateSTLState(lStl, true);
                        } else {
                            Coord3D lPrevPosition = new Coord3D(initialPosition[lStl]);
                            Matrix4 lPrevTransMatrix = initialTrans[lStl];
                            // A memento is recorded only when the position or matrix differs from
                            // the saved one, so confirming the dialog without changes adds nothing
                            // for that model.
                            if (!lStl.Position.Equals(lPrevPosition) || !lStl.trans.Equals(lPrevTransMatrix)) {
                                history.Do(new ScaleSTLMemento(lStl.node.Index, lPrevPosition, lPrevTransMatrix));
                            }
                        }
                    }
                    history.EndCompoundDo();
                    if (e == System.Windows.Forms.DialogResult.OK) {
                        // Confirming clears the autosize failure flag, which
                        // Ifc_TransformationValueChanged reads to fall back to centering a single
                        // model.
                        stlComposer1.autosizeFailed = false;
                        // Scans for any STLVolume in the selection; with one present,
                        // auto-placement is skipped and the models are only refreshed in place.
                        bool lIsVolume = false;
                        foreach (STL lStl in stlComposer1.SelectedSTLs) {
                            if (lStl is STLVolume) {
                                lIsVolume = true;
                                break;
                            }
                        }
                        // With auto-placement enabled, a lone model is centered on the print area,
                        // e.g. BedLeft 0 and PrintAreaWidth 200 give an X center of 100. With
                        // several models, the selected ones are first dropped onto the bed with
                        // Land and then the layout is rearranged by Autoposition.
                        if (GlobalAccountManager.Instance.UseAutopositionAfterRotate && !lIsVolume) {
                            if (stlComposer1.ModelsCount == 1) {
                                stlComposer1.SelectedSTL.Center((printerSettings.BedLeft + (printerSettings.PrintAreaWidth / 2)),
                                                (printerSettings.BedFront + (printerSettings.PrintAreaDepth / 2)));
                                stlComposer1.updateSTLState(stlComposer1.SelectedSTL, true);
                                threedview.UpdateChanges();
                            } else {
                                foreach (STL lStl in stlComposer1.SelectedSTLs) {
                                    lStl.Land();
                                }
                                stlComposer1.Autoposition(true);
                            }
                            
                        } else {
                            foreach (STL lStl in stlComposer1.SelectedSTLs) {
                                stlComposer1.updateSTLState(lStl, true);
                            }
                            threedview.UpdateChanges();
                        }
                        foreach (STL lStl in stlComposer1.SelectedSTLs) {
                            stlComposer1.PrepareMinWidthCalc(lStl);
                        }
                    } else {
                        threedview.UpdateChanges();
                    }
                    // The scaler in the 3D view is deactivated for both outcomes.
                    threedview.ActivateScaler(false, null);
                    break;
                // Same sequence as the scale case, but recording rotation mementos and
                // deactivating the rotator at the end.
                case InitialFormType.iftRotate:
                    history.BeginCompoundDo();
                    foreach (STL lStl in stlComposer1.SelectedSTLs) {
                        if (e != System.Windows.Forms.DialogResult.OK) {
                            lStl.Position = new Coord3D(initialPosition[lStl]);
                            lStl.trans = initialTrans[lStl];
                            stlComposer1.updateSTLState(lStl, true);
                        } else {
                            Coord3D lPrevPosition = new Coord3D(initialPosition[lStl]);
                            Matrix4 lPrevTransMatrix = initialTrans[lStl];
                            if (!lStl.Position.Equals(lPrevPosition) || !lStl.trans.Equals(lPrevTransMatrix)) {
                                history.Do(new RotationSTLMemento(lStl.node.Index, lPrevPosition, lPrevTransMatrix));
                            }
                        }
                    }
                    history.EndCompoundDo();
                    if (e == System.Windows.Forms.DialogResult.OK) {
                        stlComposer1.autosizeFailed = false;
                        bool lIsVolume = false;
                        foreach (STL lStl in stlComposer1.SelectedSTLs) {
                            if (lStl is STLVolume) {
                                lIsVolume = true;
                                break;
                            }
                        }
                        if (GlobalAccountManager.Instance.UseAutopositionAfterRotate && !lIsVolume) {
                            if (stlComposer1.ModelsCount == 1) {
                                stlComposer1.SelectedSTL.Center((printerSettings.BedLeft + (printerSettings.PrintAreaWidth / 2)),
                            (printerSettings.BedFront + (printerSettings.PrintAreaDepth / 2)));
                                stlComposer1.updateSTLState(stlComposer1.SelectedSTL, true);
                                threedview.UpdateChanges();
                            } else {
                                foreach (STL lStl in stlComposer1.SelectedSTLs) {
                                    lStl.Land();
                                }
                                stlComposer1.Autoposition(true);
                            }
                            
                        } else {
                            foreach (STL lStl in stlComposer1.SelectedSTLs) {
                                stlComposer1.updateSTLState(lStl, true);
                            }
                            threedview.UpdateChanges();

                        }
                        foreach (STL lStl in stlComposer1.SelectedSTLs) {
                            stlComposer1.PrepareMinWidthCalc(lStl);
                        }
                    } else {
                        threedview.UpdateChanges();

                    }
                    threedview.ActivateRotator(false, null);
                    break;
                case InitialFormType.iftCopy:
                    if (e == System.Windows.Forms.DialogResult.OK) {
                        // The copy count and auto-placement choice are read from the sending
                        // CopyControl; a cancelled copy dialog changes nothing.
                        this.stlComposer1.CreateCopies((((CopyControl)sender).GetCopies()), (((CopyControl)sender).GetAutoposition()));
                    }
                    break;
                case InitialFormType.iftZOffset:
                    history.BeginCompoundDo();
                    foreach (STL lStl in stlComposer1.SelectedSTLs) {
                        if (e != System.Windows.Forms.DialogResult.OK) {
                            // Cancel restores each model's saved Z offset. OK records one memento
                            // per model whose offset changed, e.g. a saved 0 and a current 0.5
                            // give an entry holding 0.
                            lStl.SetZOffset(initialOffset[lStl]);
                            stlComposer1.updateSTLState(lStl, true);
                            threedview.UpdateChanges();
                        } else {
                            Single lPrevValue = initialOffset[lStl];
                            if (lStl.ZOffset != lPrevValue) {
                                history.Do(new ZOffsetSTLMemento(lStl.node.Index, lPrevValue));
                            }
                        }
                    }
                    history.EndCompoundDo();
                    break;
                case InitialFormType.iftMirror:
                    history.BeginCompoundDo();
                    foreach (STL lStl in stlComposer1.SelectedSTLs) {
                        if (e != System.Windows.Forms.DialogResult.OK) {
                            // Cancel restores geometry: the saved per-surface triangle lists are
                            // rebuilt with new STLTriangle objects made from the saved ones, and
                            // the flat list is regenerated by concatenating every surface's
                            // triangles, so both views of the mesh agree.
                            lStl.listBySurface = initialTrianglesList[lStl].ToDictionary(entry => entry.Key, entry => entry.Value.Select(o => new STLTriangle(o)).ToList());
                            lStl.list = lStl.listBySurface.Values.SelectMany(x => x).ToList();
                            lStl.Position = new Coord3D(initialPosition[lStl]);
                            lStl.trans = initialTrans[lStl];
                            // After the restore the saved list is emptied and its dictionary entry
                            // holds null.
                            initialTrianglesList[lStl].Clear();
                            initialTrianglesList[lStl] = null;
                            // The triangles changed, so the model's view data is regenerated
                            // before its state is updated.
                            lStl.ForceViewRegeneration();
                            stlComposer1.updateSTLState(lStl, true);
                            threedview.UpdateChanges();
                        } else if (reallyMirrored) {
                            history.Do(new MirrorSTLMemento(lStl.node.Index, new Coord3D(initialPosition[lStl]), initialTrans[lStl], initialTrianglesList[lStl]));

                            threedview.UpdateChanges();
                        }
                    }
                    history.EndCompoundDo();
                    break;
            }
            // Clearing the axis ends the transformation mode for every form type, including copy.
            Transformation = TransformationAxis.None;
            stlComposer1.UpdateSTLDimensions();
        }

        /// <summary>
        /// Live preview while the control's values change. Depending on the form type in the
        /// sender's Tag, e carries per-axis scale factors, rotation angles in degrees, or the Z
        /// offset in x alone. Nothing is written to history here; Ifc_TransformationClosed decides
        /// that.
        /// </summary>
        void Ifc_TransformationValueChanged(object sender, Coord3D e) {
            Control lClicked = sender as Control;
            if (lClicked.Tag == null) { return; }
            InitialFormType lCurrentFormType = (InitialFormType)lClicked.Tag;
            switch (lCurrentFormType) {
                case InitialFormType.iftScale:
                    bool lIsVolume = false;
                    foreach (STL lStl in stlComposer1.SelectedSTLs) {
                        if (lStl is STLVolume) {
                            lIsVolume = true;
                        }
                        // The matrix is rebuilt from the identity on every event, so repeated
                        // events never compound scaling. With OpenTK's row-vector convention,
                        // factors apply in the order multiplied: first the original scale,
                        // rotation and position, then a move of initialPoint to the origin, the
                        // new scale, and the move back. The result scales about initialPoint; e.g.
                        // with e.x 2, a point 10 units right of initialPoint ends 20 units right
                        // of it.
                        currentTrans[lStl] = Matrix4.Identity;
                        currentTrans[lStl] *= Matrix4.CreateScale(initialScale[lStl]);
                        currentTrans[lStl] *= Matrix4.CreateFromQuaternion(initialRotation[lStl]);
                        currentTrans[lStl] *= Matrix4.CreateTranslation(initialPosition[lStl]);
                        currentTrans[lStl] *= Matrix4.CreateTranslation(-initialPoint[lStl]);
                        currentTrans[lStl] *= Matrix4.CreateScale(e.x, e.y, e.z);
                        currentTrans[lStl] *= Matrix4.CreateTranslation(initialPoint[lStl]);
                        // Position is taken from the matrix's translation only while no volume has
                        // been met in the selection; once lIsVolume turns true it stays true for
                        // the rest of the loop.
                        if (!lIsVolume) {
                            Vector3 lTransRes = currentTrans[lStl].ExtractTranslation();
                            lStl.Position.x = lTransRes.X;
                            lStl.Position.y = lTransRes.Y;
                            lStl.Position.z = lTransRes.Z;
                        }
                        lStl.trans = currentTrans[lStl];
                    }
                    if (GlobalAccountManager.Instance.UseAutopositionAfterRotate && !lIsVolume) {
                        // A single model, or an earlier autosize failure, leads to centering the
                        // selected model instead of a full Autoposition.
                        if (stlComposer1.ModelsCount == 1 || stlComposer1.autosizeFailed) {
                            stlComposer1.SelectedSTL.Center((printerSettings.BedLeft + (printerSettings.PrintAreaWidth / 2)),
                            (printerSettings.BedFront + (printerSettings.PrintAreaDepth / 2)));
                            stlComposer1.updateSTLState(stlComposer1.SelectedSTL, true);
                            threedview.UpdateChanges();
                        } else {
                            foreach (STL lStl in stlComposer1.SelectedSTLs) {
                                lStl.Land();
                            }
                            stlComposer1.Autoposition(true);
                        }
                        
                    } else {
                        foreach (STL lStl in stlComposer1.SelectedSTLs) {
                            stlComposer1.updateSTLState(lStl, true);
                        }
                        threedview.UpdateChanges();
                    }
                    break;
                case InitialFormType.iftRotate:
                    // Unlike the scale case, currentTrans is not reset. Each event adds only the
                    // difference between the new angles and lStl.Rotation, applied about
                    // initialPoint.
                    foreach (STL lStl in stlComposer1.SelectedSTLs) {
                        currentTrans[lStl] *= Matrix4.CreateTranslation(-initialPoint[lStl]);
                        // Negative angles are moved into the positive range by adding 360, e.g.
                        // -90 becomes 270, matching the form in which they are stored into
                        // Rotation below.
                        float x = e.x >= 0 ? e.x : 360 + e.x;
                        float y = e.y >= 0 ? e.y : 360 + e.y;
                        float z = e.z >= 0 ? e.z : 360 + e.z;
                        // Each axis rotates only by its change in degrees converted to radians,
                        // e.g. a stored x of 30 and a new x of 45 rotate by 15 degrees, about
                        // 0.2618 radians. Axes with no change add no factor.
                        if (x - lStl.Rotation.x != 0) {
                            currentTrans[lStl] *= Matrix4.CreateRotationX((float)((x - lStl.Rotation.x) * Math.PI / 180));
                        }
                        if (y - lStl.Rotation.y != 0) {
                            currentTrans[lStl] *= Matrix4.CreateRotationY((float)((y - lStl.Rotation.y) * Math.PI / 180));
                        }
                        if (z - lStl.Rotation.z != 0) {
                            currentTrans[lStl] *= Matrix4.CreateRotationZ((float)((z - lStl.Rotation.z) * Math.PI / 180));
                        }
                        // Storing the new angles here makes the next event's deltas relative to
                        // this one.
                        lStl.Rotation = new Coord3D(x, y, z);
                        currentTrans[lStl] *= Matrix4.CreateTranslation(initialPoint[lStl]);
                        Vector3 lTransRes = currentTrans[lStl].ExtractTranslation();
                        lStl.Position.x = lTransRes.X;
                        lStl.Position.y = lTransRes.Y;
                        lStl.Position.z = lTransRes.Z;
                        lStl.trans = currentTrans[lStl];
                    }
                    // Unlike scale, volumes are not excluded here. With auto-placement off, each
                    // model is still landed on the bed before it is refreshed.
                    if (GlobalAccountManager.Instance.UseAutopositionAfterRotate) {
                        if (stlComposer1.ModelsCount == 1 || stlComposer1.autosizeFailed) {
                            stlComposer1.SelectedSTL.Center((printerSettings.BedLeft + (printerSettings.PrintAreaWidth / 2)),
                            (printerSettings.BedFront + (printerSettings.PrintAreaDepth / 2)));
                            stlComposer1.updateSTLState(stlComposer1.SelectedSTL, true);
                            threedview.UpdateChanges();
                        } else {
                            foreach (STL lStl in stlComposer1.SelectedSTLs) {
                                lStl.Land();
                            }
                            stlComposer1.Autoposition(true);
                        }
                    } else {
                        foreach (STL lStl in stlComposer1.SelectedSTLs) {
                            lStl.Land();
                            stlComposer1.updateSTLState(lStl, true);
                        }
                        threedview.UpdateChanges();
                    }
                    
                    break;
                case InitialFormType.iftZOffset:
                    foreach (STL lStl in stlComposer1.SelectedSTLs) {
                        // The Z offset uses only e.x, applied directly to every selected model.
                        lStl.SetZOffset(e.x);
                        stlComposer1.updateSTLState(lStl, true);
                    }
                    threedview.UpdateChanges();
                    break;
            }
            stlComposer1.UpdateSTLDimensions();
        }

        /// <summary>
        /// Acts only on an actual change of axis: it stores the axis and redraws the view. For the
        /// mirror form it also marks that mirroring happened and mirrors the model along the new
        /// axis, so choosing the same axis again mirrors nothing.
        /// </summary>
        void Ifc_TransformationAxisChanged(object sender, TransformationAxis e) {
            if (Transformation != e) {
                Transformation = e;
                threedview.UpdateChanges();
                Control lClicked = sender as Control;
                // A null Tag still leaves the new axis stored and the view updated.
                if (lClicked.Tag == null) { return; }
                InitialFormType lCurrentFormType = (InitialFormType)lClicked.Tag;
                if(lCurrentFormType == InitialFormType.iftMirror) {
                    reallyMirrored = true;
                    stlComposer1.MirrorModel(e);
                }
            }
        }

        /// <summary>
        /// Opens the offline activation form and then sets the activation label to its activate
        /// state.
        /// </summary>
        void Ifc_OfflineRegisterClick(object sender, EventArgs e) {
            ShowOfflineActivationForm();
            activationLabel.ActivationInfoState = ActivationInfoType.aitActivate;
        }

        /// <summary>
        /// At most one child form is shown; if childForm is already set, nothing happens. The form
        /// is placed over the left panel, sized to the window's display width, and kept no taller
        /// than the window height minus 70. A half-transparent shadow form fills the space below
        /// it, and the main form is disabled while the child is open.
        /// </summary>
        void ShowOfflineActivationForm() {
            if (childForm != null) { return; }
            OfflineRegForm lNewChildForm = new OfflineRegForm();
            childForm = lNewChildForm;
            lNewChildForm.Activated += OrgChildForm_Activated;
            lNewChildForm.Move += Ifc_Move;
            lNewChildForm.FormClosed += Fpm_FormClosed;
            lNewChildForm.Location = new Point(Location.X + left_panel.Location.X, Location.Y + left_panel.Location.Y);
            lNewChildForm.Width = this.DisplayRectangle.Width;
            int height = this.Height - 70;
            lNewChildForm.Height = height > lNewChildForm.Height ? lNewChildForm.Height : height;
            shadowForm = new STLSliceShadow();
            shadowForm.Move += Ifc_Move;
            shadowForm.Location = new Point(Location.X + this.Padding.Left, Location.Y + left_panel.Location.Y + lNewChildForm.Height);
            shadowForm.Width = this.DisplayRectangle.Width;
            shadowForm.Show(this);
            shadowForm.Opacity = 0.5;
            shadowForm.BackgroundImageLayout = ImageLayout.Stretch;
            shadowForm.BackgroundImage = Properties.Resources.test;
            // The shadow height is what remains below the child, e.g. display height 700, panel
            // top 50 and child height 400 leave 250. A value of 2 pixels or less hides the shadow
            // and sets its height to 0.
            height = this.DisplayRectangle.Height - left_panel.Location.Y - lNewChildForm.Height;
            shadowForm.Height = height <= 2 ? 0 : height;
            shadowForm.SuspendLayout();
            lNewChildForm.SuspendLayout();
            if (height <= 2) {
                shadowForm.Visible = false;
            } else {
                shadowForm.Visible = true;
            }
            shadowForm.ResumeLayout();
            lNewChildForm.ResumeLayout();
            lNewChildForm.Show(this);
            DisableMainForm();
            UpdateChildFormOffset();
            this.BringToFront();
            lNewChildForm.Select();
        }

        /// <summary>
        /// Each activation of the offline form calls the account manager's Activate and clears the
        /// activation label.
        /// </summary>
        void OrgChildForm_Activated(object sender, EventArgs e) {
            GlobalAccountManager.Instance.Activate();
            activationLabel.ActivationInfoState = ActivationInfoType.aitNone;
        }
        private void aboutRepetierHostToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowAboutForm();
        }
        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowFeedbackForm();
        }
        /// <summary>
        /// Feedback and update checking are enabled or disabled each time the Help menu opens,
        /// following the current network services setting.
        /// </summary>
        private void helpToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
            feedbackToolStripMenuItem.Enabled = GlobalAccountManager.Instance.NetworkServicesEnabled;
            checkForUpdatesToolStripMenuItem.Enabled = GlobalAccountManager.Instance.NetworkServicesEnabled;
        }
        /// <summary>
        /// Index 0 switches to nozzle coloring and shows only the nozzle checkboxes. Index 1
        /// switches to motion-type coloring and shows the motion checkboxes plus the seam checkbox.
        /// Other indices change no mode but still trigger a redraw.
        /// </summary>
        private void motionColorsMode_SelectedIndexChanged(object sender, EventArgs e) {
            switch (motionColorsMode.SelectedIndex) {
                case 0:
                    MotionColors.GetInstance().MotionsMode = MotionsModeTypes.NozzlesMode;
                    intLoopsColor.Visible = false;
                    extLoopsColor.Visible = false;
                    infillColor.Visible = false;
                    topBottomColor.Visible = false;
                    supportColor.Visible = false;
                    supportISPColor.Visible = false;
                    supportSISPColor.Visible = false;
                    adhesionColor.Visible = false;
                    bridgesColor.Visible = false;
                    firstNozzleColor.Visible = true;
                    secondNozzleColor.Visible = true;
                    seamColorCheckBox.Visible = false;
                    break;
                case 1:
                    MotionColors.GetInstance().MotionsMode = MotionsModeTypes.MotionsMode;
                    intLoopsColor.Visible = true;
                    extLoopsColor.Visible = true;
                    infillColor.Visible = true;
                    topBottomColor.Visible = true;
                    supportColor.Visible = true;
                    supportISPColor.Visible = true;
                    supportSISPColor.Visible = true;
                    adhesionColor.Visible = true;
                    firstNozzleColor.Visible = false;
                    secondNozzleColor.Visible = false;
                    seamColorCheckBox.Visible = true;
                    break;
            }
            // Flags the 3D view's cuts for update before Update3D redraws with the new filter.
            threedview.updateCuts = true;
            Update3D();
        }
        /// <summary>
        /// A checkbox Tag holding an int is a bit index in HidedMotions: unchecking sets the bit to
        /// hide that motion type and checking clears it, e.g. Tag 3 unchecked ORs in 8. Tag 1
        /// controls bits 1 and 11 together. A Tag that is not an int leaves the mask unchanged but
        /// still redraws.
        /// </summary>
        private void MotionColors_CheckedChanged(object sender, EventArgs e) {
            ColorCheckBox lColorCheckBox = sender as ColorCheckBox;
            if (lColorCheckBox.Tag is int) {
                if ((int)lColorCheckBox.Tag == 1) {
                    if (!lColorCheckBox.Checked) {
                        MotionColors.GetInstance().HidedMotions |= 1u << 1;
                        MotionColors.GetInstance().HidedMotions |= 1u << 11;
                    } else {
                        MotionColors.GetInstance().HidedMotions &= ~(1u << 1);
                        MotionColors.GetInstance().HidedMotions &= ~(1u << 11);
                    }
                } else if (!lColorCheckBox.Checked) {
                    MotionColors.GetInstance().HidedMotions |= 1u << (int)lColorCheckBox.Tag;
                } else {
                    MotionColors.GetInstance().HidedMotions &= ~(1u << (int)lColorCheckBox.Tag);
                }
            }
            threedview.updateCuts = true;
            Update3D();
        }
        /// <summary>
        /// Nozzle checkboxes use Tags from 100 upward, and Tag minus 100 is the bit in
        /// HidedNozzles, e.g. Tag 101 unchecked sets bit 1 (value 2).
        /// </summary>
        private void NozzleColors_CheckedChanged(object sender, EventArgs e) {
            ColorCheckBox lColorCheckBox = sender as ColorCheckBox;
            if (!lColorCheckBox.Checked) {
                MotionColors.GetInstance().HidedNozzles |= 1u << ((int)lColorCheckBox.Tag - 100);
            } else {
                MotionColors.GetInstance().HidedNozzles &= ~(1u << ((int)lColorCheckBox.Tag - 100));
            }
            threedview.updateCuts = true;
            Update3D();
        }
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e) {
            netControl.RemoveTasks();
        }
        /// <summary>
        /// Closes the main window before asking the application to restart.
        /// </summary>
        public void RestartApplication() {
            this.Close();
            Application.Restart();
        }

        /// <summary>
        /// Maps the combo index to the printer control mode. Any index outside 0 to 3, such as -1
        /// with nothing selected, leaves PNCMode unchanged.
        /// </summary>
        private void cbViewMode_SelectedIndexChanged(object sender, EventArgs e) {
            CustomComboBoxBN lCombo = (CustomComboBoxBN)sender;
            switch (lCombo.SelectedIndex) {
                case 0:
                    this.PNCMode = PrinterNetControlMode.pncInfo;
                    break;
                case 1:
                    this.PNCMode = PrinterNetControlMode.pncTasks;
                    break;
                case 2:
                    this.PNCMode = PrinterNetControlMode.pncLists;
                    break;
                case 3:
                    this.PNCMode = PrinterNetControlMode.pncProfiles;
                    break;
            }
        }

        /// <summary>
        /// Sets the hold flag for the left button when the timer fires.
        /// </summary>
        private void holdTimer_Tick(object sender, EventArgs e) {
            this.leftButtonHold = true;
        }

        #region Copy-Paste

        /// <summary>
        /// Prepares the file-queue context menu for the node under the cursor. The menu's Tag keeps
        /// one ContextMenuItemsCollection across openings: it is created on first use, and
        /// afterwards only its HostNode is replaced, so nodes picked by Copy stay available for
        /// Paste. Nothing happens if the menu's source is not the tree list or no node is under the
        /// cursor.
        /// </summary>
        private void contextSaveAsMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is ContextMenuStrip lContextMenuStrip && lContextMenuStrip.SourceControl is TreeListViewCustomScroll lSourceTreeList) {
                Point lLocation = lSourceTreeList.PointToClient(Cursor.Position);
                TreeListViewNode lNodeAtLocation = lSourceTreeList.GetNodeAt(lLocation);
                if (lNodeAtLocation != null) {
                    if (lNodeAtLocation.Tag is FileQueueNodeParams lFileQueueNodeParams) {
                        if (lContextMenuStrip.Tag is ContextMenuItemsCollection lContextMenuItemsCollection) {
                            lContextMenuItemsCollection.HostNode = lNodeAtLocation;
                        } else {
                            lContextMenuItemsCollection = new ContextMenuItemsCollection(lNodeAtLocation);
                            lContextMenuStrip.Tag = lContextMenuItemsCollection;
                        }
                        // Paste is enabled only when an operation is pending. For folder targets,
                        // no print list may be among the picked nodes; for print list and print
                        // list item targets, no folder or print list may be. Save As is offered
                        // only for task files.
                        switch (lFileQueueNodeParams.NodeType) {
                            case FileQueueNodeType.FolderNode:
                            case FileQueueNodeType.FolderItemNode:
                                copyToolStripMenuItem.Visible = true;
                                moveToolStripMenuItem.Visible = true;
                                pasteToolStripMenuItem.Visible = true;
                                
                                bool lHostFounded = false;
                                foreach (TreeListViewNode item in lContextMenuItemsCollection) {
                                    if (item.Tag is FileQueueNodeParams lParams && lParams.NodeType == FileQueueNodeType.PrintListNode) {
                                        lHostFounded = true;
                                        break;
                                    }
                                }
                                pasteToolStripMenuItem.Enabled = !(lContextMenuItemsCollection.MenuOperation == ContextMenuOperation.Empty || lHostFounded);
                                saveAsMenuItem.Visible = false;
                                break;
                            case FileQueueNodeType.PrintListNode:
                                copyToolStripMenuItem.Visible = false;
                                moveToolStripMenuItem.Visible = false;
                                pasteToolStripMenuItem.Visible = true;
                                bool lHostLeafFounded = false;
                                foreach (TreeListViewNode item in lContextMenuItemsCollection) {
                                    if (item.Tag is FileQueueNodeParams lParams) {
                                        if (lParams.NodeType == FileQueueNodeType.FolderNode || lParams.NodeType == FileQueueNodeType.PrintListNode) {
                                            lHostLeafFounded = true;
                                            break;
                                        }
                                    }
                                }
                                pasteToolStripMenuItem.Enabled = !(lContextMenuItemsCollection.MenuOperation == ContextMenuOperation.Empty || lHostLeafFounded);
                                saveAsMenuItem.Visible = false;
                                break;
                            case FileQueueNodeType.PrintListItemNode:
                                copyToolStripMenuItem.Visible = true;
                                moveToolStripMenuItem.Visible = true;
                                pasteToolStripMenuItem.Visible = true;
                                bool lHostNodeFounded = false;
                                foreach (TreeListViewNode item in lContextMenuItemsCollection) {
                                    if (item.Tag is FileQueueNodeParams lParams) {
                                        if (lParams.NodeType == FileQueueNodeType.FolderNode || lParams.NodeType == FileQueueNodeType.PrintListNode) {
                                            lHostNodeFounded = true;
                                            break;
                                        }
                                    }
                                }
                                pasteToolStripMenuItem.Enabled = !(lContextMenuItemsCollection.MenuOperation == ContextMenuOperation.Empty || lHostNodeFounded);
                                saveAsMenuItem.Visible = false;
                                break;
                            case FileQueueNodeType.TaskFileNode:
                                copyToolStripMenuItem.Visible = true;
                                moveToolStripMenuItem.Visible = true;
                                pasteToolStripMenuItem.Visible = true;
                                pasteToolStripMenuItem.Enabled = !(lContextMenuItemsCollection.MenuOperation == ContextMenuOperation.Empty);
                                saveAsMenuItem.Visible = true;
                                break;
                            default:
                                break;
                        }
                        createFolderToolStripMenuItem.Visible = false;
                        copyToolStripMenuItem.Visible = false;
                        moveToolStripMenuItem.Visible = false;
                        pasteToolStripMenuItem.Visible = false;
                        pasteToolStripMenuItem.Visible = false;
                        renameToolStripMenuItem.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Starts in-place renaming of the node recorded as HostNode when the menu opened. Nothing
        /// happens without a collection in the menu's Tag or without a host node.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e) {
            if (sender is ToolStripMenuItem lToolStripMenuItem) {
                if (lToolStripMenuItem.GetCurrentParent() is ToolStrip lToolStrip) {
                    if (lToolStrip.Tag is ContextMenuItemsCollection lContextMenuCollection) {
                        TreeListViewNode lHostNode = lContextMenuCollection.HostNode;
                        if (lHostNode != null) {
                            lHostNode.BeginEdit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the menu's collection with the tree list's currently selected nodes and marks
        /// the operation as Copy, which the opening handler then uses to enable Paste. The
        /// collection exists only once the menu has been opened over a node, so before that the
        /// click changes nothing.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem lToolStripMenuItem) {
                if (lToolStripMenuItem.GetCurrentParent() is ToolStrip lToolStrip) {
                    if (((ContextMenuStrip)lToolStrip).SourceControl is Control lSourceControl) {
                        if (lSourceControl is TreeListViewCustomScroll lTreeListBox) {
                            if (lToolStrip.Tag is ContextMenuItemsCollection lContextMenuCollection) {
                                lContextMenuCollection.Clear();
                                lContextMenuCollection.AddRange(lTreeListBox.SelectedNodes.OfType<TreeListViewNode>());
                                lContextMenuCollection.MenuOperation = ContextMenuOperation.Copy;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
