/*
 * A WinForms user control for choosing which printer models are in use and for toggling
 * application-wide preferences. The constructor builds four PrinterSelector tiles in code and
 * marks those whose type appears in the given list. It wires their clicks to UsingPrintersChanged,
 * and consumers read UsingPrinters to get the current choice. Each checkbox is loaded from
 * GlobalAccountManager.Instance before its CheckedChanged handler is attached, and from then on
 * each handler writes its box's state straight back to that singleton. translate fills every
 * caption and tooltip through Trans.T. The de-authorize link signs out and closes the hosting
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.PersonalizationAndNetwork.Controls;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.PersonalizationAndNetwork
{
	public class PrintersSettingsUC : UserControl
	{
		/// <summary>
		/// Created and placed in the constructor rather than in InitializeComponent, so these stay
		/// null until the constructor has run past InitializeComponent.
		/// </summary>
		private PrinterSelector desX2Selector;
		private PrinterSelector desXPro2Selector;
		private PrinterSelector desXL2Selector;
		private PrinterSelector desXLPro2Selector;

		private IContainer components;
		private Background printersPanel;
		private PanelWithDoubleBuffer delimeter;
		private Label usingPrintersLabel;
		private Background settingsPanel;
		private CustomCheckBox aPosAfterRotateBox;
		private CustomCheckBox infMessBox;
		private CustomCheckBox cameraButtonBox;
		private Label polygonSettingsLabel;
		private PanelWithDoubleBuffer panelWithDoubleBuffer1;
		private ToolTip printerSettingsToolTip;
		private CustomCheckBox outOfTableBox;
		private CustomCheckBox motionPathTypeBox;
		private CustomCheckBox allowAdviceServiceBox;
		private TableLayoutPanel labelTrickPanel;
		private Label deAuthorizeLabel;
		private CustomCheckBox opacityBox;
		private CustomCheckBox shadersUse;
		private CustomCheckBox speedOptimization;

		/// <summary>
		/// Builds a new list on every read, in the fixed order X2, XPro2, XL2, XLPro2, with only
		/// Type set. It is empty when no selector is selected, and changing the returned list does
		/// not affect the selectors.
		/// </summary>
		public List<PrinterItem> UsingPrinters
		{
			get
			{
				List<PrinterItem> list = new List<PrinterItem>();
				if (desX2Selector.Selected)
				{
					list.Add(new PrinterItem
					{
						Type = PrinterType.DesignerX2
					});
				}
				if (desXPro2Selector.Selected)
				{
					list.Add(new PrinterItem
					{
						Type = PrinterType.DesignerXPro2
					});
				}
				if (desXL2Selector.Selected)
				{
					list.Add(new PrinterItem
					{
						Type = PrinterType.DesignerXL2
					});
				}
				if (desXLPro2Selector.Selected)
				{
					list.Add(new PrinterItem
					{
						Type = PrinterType.DesignerXLPro2
					});
				}
				return list;
			}
		}

		public PrintersSettingsUC(List<PrinterItem> printerItems)
		{
			InitializeComponent();
			// Overrides the designer height of 406 after InitializeComponent has run, shrinking
			// the printers panel to 269 pixels.
			printersPanel.Size = new Size(579, 269);
			desX2Selector = new PrinterSelector();
			// Tiles sit 112 pixels apart (x = 20, 132, 244, 356) at y = 63, below the title label
			// at y = 3 and the delimiter at y = 26.
			desX2Selector.Location = new Point(20, 63);
			desX2Selector.PrinterType = PrinterType.DesignerX2;
			desX2Selector.Selected = false;
			desXPro2Selector = new PrinterSelector();
			desXPro2Selector.Location = new Point(132, 63);
			desXPro2Selector.PrinterType = PrinterType.DesignerXPro2;
			desXPro2Selector.Selected = false;
			desXL2Selector = new PrinterSelector();
			desXL2Selector.Location = new Point(244, 63);
			desXL2Selector.PrinterType = PrinterType.DesignerXL2;
			desXL2Selector.Selected = false;
			desXLPro2Selector = new PrinterSelector();
			desXLPro2Selector.Location = new Point(356, 63);
			desXLPro2Selector.PrinterType = PrinterType.DesignerXLPro2;
			desXLPro2Selector.Selected = false;
			printersPanel.WorkingArea.Controls.Add(desX2Selector);
			printersPanel.WorkingArea.Controls.Add(desXPro2Selector);
			printersPanel.WorkingArea.Controls.Add(desXL2Selector);
			printersPanel.WorkingArea.Controls.Add(desXLPro2Selector);
			// OfType skips the label and delimiter that share this container. SingleOrDefault
			// throws if printerItems holds the same type twice. For example, a list holding only
			// DesignerXL2 leaves every tile unselected except desXL2Selector.
			foreach (PrinterSelector item in printersPanel.WorkingArea.Controls.OfType<PrinterSelector>())
			{
				if (printerItems.SingleOrDefault((PrinterItem x) => x.Type == item.PrinterType) != null)
				{
					item.Selected = true;
				}
				item.Click += PrinterSelector_Click;
			}
			// Values are assigned before the handlers are attached, so loading them does not write
			// back to the manager or show the shaders restart prompt.
			cameraButtonBox.Checked = GlobalAccountManager.Instance.LeftButtonCamera;
			infMessBox.Checked = GlobalAccountManager.Instance.ShowInfoMessages;
			aPosAfterRotateBox.Checked = GlobalAccountManager.Instance.UseAutopositionAfterRotate;
			outOfTableBox.Checked = GlobalAccountManager.Instance.CheckOutOfTable;
			motionPathTypeBox.Checked = GlobalAccountManager.Instance.PathColorsByMotionType;
			allowAdviceServiceBox.Checked = GlobalAccountManager.Instance.AllowAdviceService;
			opacityBox.Checked = GlobalAccountManager.Instance.AllowModelsOpacity;
			shadersUse.Checked = GlobalAccountManager.Instance.AllowShadersUse;
			speedOptimization.Checked = GlobalAccountManager.Instance.SpeedOptimization;
			cameraButtonBox.CheckedChanged += CameraButtonBox_CheckedChanged;
			infMessBox.CheckedChanged += InfMessBox_CheckedChanged;
			aPosAfterRotateBox.CheckedChanged += APosAfterRotateBox_CheckedChanged;
			outOfTableBox.CheckedChanged += OutOfTableBox_CheckedChanged;
			motionPathTypeBox.CheckedChanged += MotionPathTypeBox_CheckedChanged;
			allowAdviceServiceBox.CheckedChanged += AllowAdviceServiceBox_CheckedChanged;
			opacityBox.CheckedChanged += OpacityBox_CheckedChanged;
			shadersUse.CheckedChanged += ShadersUse_CheckedChanged;
			speedOptimization.CheckedChanged += SpeedOptimization_CheckedChanged;
			deAuthorizeLabel.Click += deAuthorizeLabel_Click;
			// The de-authorize link is shown only when network services are enabled at
			// construction time and is not updated afterwards.
			deAuthorizeLabel.Visible = GlobalAccountManager.Instance.NetworkServicesEnabled;
			translate();
		}

		/// <summary>A printer model was ticked or unticked (UsingPrinters changed)</summary>
		public event EventHandler UsingPrintersChanged;

		private void PrinterSelector_Click(object sender, EventArgs e)
		{
			// The event carries no data, so listeners must read UsingPrinters. Nothing happens
			// when there are no subscribers.
			UsingPrintersChanged?.Invoke(this, EventArgs.Empty);
		}

		private void SpeedOptimization_CheckedChanged(object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.SpeedOptimization = speedOptimization.Checked;
		}

		private void ShadersUse_CheckedChanged(object sender, EventArgs e)
		{
			// The new shaders value is stored only if the user confirms, and the application then
			// restarts.
			if (MessageBox.Show(Trans.T("MB_RESTART_IS_REQUIRED"), Trans.T("MB_CONFIRM_CAPTION"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				GlobalAccountManager.Instance.AllowShadersUse = shadersUse.Checked;
				Main.main.RestartApplication();
				return;
			}
			// On Cancel the box is flipped back while its handler is detached, so the revert
			// neither prompts again nor saves. The stored setting keeps its old value.
			shadersUse.CheckedChanged -= ShadersUse_CheckedChanged;
			shadersUse.Checked = !shadersUse.Checked;
			shadersUse.CheckedChanged += ShadersUse_CheckedChanged;
		}

		private void OpacityBox_CheckedChanged(object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.AllowModelsOpacity = opacityBox.Checked;
		}

		private void AllowAdviceServiceBox_CheckedChanged(object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.AllowAdviceService = allowAdviceServiceBox.Checked;
		}

		private void MotionPathTypeBox_CheckedChanged(object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.PathColorsByMotionType = motionPathTypeBox.Checked;
		}

		private void OutOfTableBox_CheckedChanged(object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.CheckOutOfTable = outOfTableBox.Checked;
		}

		private void APosAfterRotateBox_CheckedChanged(object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.UseAutopositionAfterRotate = aPosAfterRotateBox.Checked;
		}

		private void InfMessBox_CheckedChanged(object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.ShowInfoMessages = infMessBox.Checked;
		}

		private void CameraButtonBox_CheckedChanged(object sender, EventArgs e)
		{
			GlobalAccountManager.Instance.LeftButtonCamera = cameraButtonBox.Checked;
		}

		/// <summary>
		/// Public so that captions can be refreshed after the language changes. It also replaces
		/// the designer's default text on usingPrintersLabel.
		/// </summary>
		public void translate()
		{
			usingPrintersLabel.Text = Trans.T("L_PRINTERS_USING");
			polygonSettingsLabel.Text = Trans.T("L_POLYGON_SETTINGS");
			cameraButtonBox.Text = Trans.T("CHBX_LEFT_BUTTON_CAMERA");
			infMessBox.Text = Trans.T("CHBX_SHOW_INFO_MESSAGES");
			aPosAfterRotateBox.Text = Trans.T("CHBX_AUTOPOS_AFTER_ROTATE");
			outOfTableBox.Text = Trans.T("CHBX_CHECK_OUT_OF_TABLE");
			motionPathTypeBox.Text = Trans.T("CHBX_MOTION_PATH_TYPE");
			allowAdviceServiceBox.Text = Trans.T("CHBX_ALLOW_ADVICE_SERVICE");
			opacityBox.Text = Trans.T("CHBX_MODELS_OPACITY");
			shadersUse.Text = Trans.T("CHBX_SHADERS_USE");
			speedOptimization.Text = Trans.T("CHBX_SPEED_OPTIMIZATION");
			printerSettingsToolTip.SetToolTip(cameraButtonBox, Trans.T("TT_LEFT_BUTTON_CAMERA"));
			printerSettingsToolTip.SetToolTip(infMessBox, Trans.T("TT_SHOW_INFO_MESSAGES"));
			printerSettingsToolTip.SetToolTip(aPosAfterRotateBox, Trans.T("TT_AUTOPOS_AFTER_ROTATE"));
			printerSettingsToolTip.SetToolTip(outOfTableBox, Trans.T("TT_CHECK_OUT_OF_TABLE"));
			printerSettingsToolTip.SetToolTip(motionPathTypeBox, Trans.T("TT_MOTION_PATH_TYPE"));
			printerSettingsToolTip.SetToolTip(allowAdviceServiceBox, Trans.T("TT_ALLOW_ADVICE_SERVICE"));
			printerSettingsToolTip.SetToolTip(opacityBox, Trans.T("TT_MODELS_OPACITY"));
			printerSettingsToolTip.SetToolTip(shadersUse, Trans.T("TT_SHADERS_USE"));
			printerSettingsToolTip.SetToolTip(speedOptimization, Trans.T("TT_SPEED_OPTIMIZATION"));
			deAuthorizeLabel.Text = Trans.T("L_DEAUTHORIZE");
		}

		private async void deAuthorizeLabel_Click(object sender, EventArgs e)
		{
			// The using block spans the await, so the busy cursor stays until sign-out has
			// finished, the form is closed and StartPingPongAsync has been called.
			// StartPingPongAsync is not awaited, so the block does not wait for it to complete.
			using (new HourGlass())
			{
				await GlobalAccountManager.Instance.DeAuthorizeAsync();
				((Form)TopLevelControl).Close();
				GlobalAccountManager.Instance.StartPingPongAsync();
			}
		}

		/// <summary>
		/// components owns the tooltip, so disposing it also releases the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out two side-by-side panels: printers at x = 35 and settings at x = 625. The nine
		/// checkboxes are stacked 32 pixels apart, from y = 40 to y = 296. The right-to-left
		/// single-cell labelTrickPanel at y = 350 keeps the auto-sized de-authorize link
		/// right-aligned under the settings panel as its translated text changes length.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			printerSettingsToolTip = new ToolTip(components);
			labelTrickPanel = new TableLayoutPanel();
			deAuthorizeLabel = new Label();
			settingsPanel = new Background();
			speedOptimization = new CustomCheckBox();
			shadersUse = new CustomCheckBox();
			opacityBox = new CustomCheckBox();
			allowAdviceServiceBox = new CustomCheckBox();
			motionPathTypeBox = new CustomCheckBox();
			outOfTableBox = new CustomCheckBox();
			aPosAfterRotateBox = new CustomCheckBox();
			infMessBox = new CustomCheckBox();
			cameraButtonBox = new CustomCheckBox();
			polygonSettingsLabel = new Label();
			panelWithDoubleBuffer1 = new PanelWithDoubleBuffer();
			printersPanel = new Background();
			usingPrintersLabel = new Label();
			delimeter = new PanelWithDoubleBuffer();
			labelTrickPanel.SuspendLayout();
			settingsPanel.WorkingArea.SuspendLayout();
			settingsPanel.SuspendLayout();
			printersPanel.WorkingArea.SuspendLayout();
			printersPanel.SuspendLayout();
			SuspendLayout();
			// labelTrickPanel
			labelTrickPanel.Anchor = AnchorStyles.Top;
			labelTrickPanel.ColumnCount = 1;
			labelTrickPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			labelTrickPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			labelTrickPanel.Controls.Add(deAuthorizeLabel, 0, 0);
			labelTrickPanel.Location = new Point(625, 350);
			labelTrickPanel.Margin = new Padding(0);
			labelTrickPanel.Name = "labelTrickPanel";
			labelTrickPanel.RightToLeft = RightToLeft.Yes;
			labelTrickPanel.RowCount = 1;
			labelTrickPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			labelTrickPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			labelTrickPanel.Size = new Size(527, 20);
			labelTrickPanel.TabIndex = 4;
			// deAuthorizeLabel
			deAuthorizeLabel.AutoSize = true;
			deAuthorizeLabel.BackColor = Color.White;
			deAuthorizeLabel.Cursor = Cursors.Hand;
			deAuthorizeLabel.Font = new Font("Trebuchet MS", 13f, FontStyle.Underline, GraphicsUnit.Pixel);
			deAuthorizeLabel.ForeColor = Color.FromArgb(197, 121, 106);
			deAuthorizeLabel.Location = new Point(527, 0);
			deAuthorizeLabel.Margin = new Padding(0);
			deAuthorizeLabel.Name = "deAuthorizeLabel";
			deAuthorizeLabel.Size = new Size(0, 18);
			deAuthorizeLabel.TabIndex = 4;
			deAuthorizeLabel.TextAlign = ContentAlignment.MiddleRight;
			// settingsPanel
			settingsPanel.Anchor = AnchorStyles.Top;
			settingsPanel.BackColor = Color.Transparent;
			settingsPanel.Location = new Point(625, 0);
			settingsPanel.Name = "settingsPanel";
			settingsPanel.Size = new Size(523, 332);
			settingsPanel.TabIndex = 1;
			settingsPanel.WorkingArea.BackColor = Color.FromArgb(235, 235, 235);
			settingsPanel.WorkingArea.Controls.Add(speedOptimization);
			settingsPanel.WorkingArea.Controls.Add(shadersUse);
			settingsPanel.WorkingArea.Controls.Add(opacityBox);
			settingsPanel.WorkingArea.Controls.Add(allowAdviceServiceBox);
			settingsPanel.WorkingArea.Controls.Add(motionPathTypeBox);
			settingsPanel.WorkingArea.Controls.Add(outOfTableBox);
			settingsPanel.WorkingArea.Controls.Add(aPosAfterRotateBox);
			settingsPanel.WorkingArea.Controls.Add(infMessBox);
			settingsPanel.WorkingArea.Controls.Add(cameraButtonBox);
			settingsPanel.WorkingArea.Controls.Add(polygonSettingsLabel);
			settingsPanel.WorkingArea.Controls.Add(panelWithDoubleBuffer1);
			settingsPanel.WorkingArea.Dock = DockStyle.Fill;
			settingsPanel.WorkingArea.DoubleBuffer = true;
			settingsPanel.WorkingArea.IsMyBackgroundDraw = false;
			settingsPanel.WorkingArea.LeftBottomImage = null;
			settingsPanel.WorkingArea.Location = new Point(0, 5);
			settingsPanel.WorkingArea.Name = "WorkingArea";
			settingsPanel.WorkingArea.RightBottomImage = null;
			settingsPanel.WorkingArea.Size = new Size(523, 322);
			settingsPanel.WorkingArea.TabIndex = 2;
			// speedOptimization
			speedOptimization.AutoSize = true;
			speedOptimization.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			speedOptimization.IsMixedMode = false;
			speedOptimization.Location = new Point(14, 296);
			speedOptimization.Name = "speedOptimization";
			speedOptimization.Size = new Size(20, 14);
			speedOptimization.TabIndex = 9;
			speedOptimization.UseVisualStyleBackColor = true;
			// shadersUse
			shadersUse.AutoSize = true;
			shadersUse.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			shadersUse.IsMixedMode = false;
			shadersUse.Location = new Point(14, 264);
			shadersUse.Name = "shadersUse";
			shadersUse.Size = new Size(20, 14);
			shadersUse.TabIndex = 8;
			shadersUse.UseVisualStyleBackColor = true;
			// opacityBox
			opacityBox.AutoSize = true;
			opacityBox.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			opacityBox.IsMixedMode = false;
			opacityBox.Location = new Point(14, 232);
			opacityBox.Name = "opacityBox";
			opacityBox.Size = new Size(20, 14);
			opacityBox.TabIndex = 8;
			opacityBox.UseVisualStyleBackColor = true;
			// allowAdviceServiceBox
			allowAdviceServiceBox.AutoSize = true;
			allowAdviceServiceBox.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			allowAdviceServiceBox.IsMixedMode = false;
			allowAdviceServiceBox.Location = new Point(14, 200);
			allowAdviceServiceBox.Name = "allowAdviceServiceBox";
			allowAdviceServiceBox.Size = new Size(20, 14);
			allowAdviceServiceBox.TabIndex = 7;
			allowAdviceServiceBox.UseVisualStyleBackColor = true;
			// motionPathTypeBox
			motionPathTypeBox.AutoSize = true;
			motionPathTypeBox.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			motionPathTypeBox.IsMixedMode = false;
			motionPathTypeBox.Location = new Point(14, 168);
			motionPathTypeBox.Name = "motionPathTypeBox";
			motionPathTypeBox.Size = new Size(20, 14);
			motionPathTypeBox.TabIndex = 6;
			motionPathTypeBox.UseVisualStyleBackColor = true;
			// outOfTableBox
			outOfTableBox.AutoSize = true;
			outOfTableBox.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			outOfTableBox.IsMixedMode = false;
			outOfTableBox.Location = new Point(14, 136);
			outOfTableBox.Name = "outOfTableBox";
			outOfTableBox.Size = new Size(20, 14);
			outOfTableBox.TabIndex = 5;
			outOfTableBox.UseVisualStyleBackColor = true;
			// aPosAfterRotateBox
			aPosAfterRotateBox.AutoSize = true;
			aPosAfterRotateBox.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			aPosAfterRotateBox.IsMixedMode = false;
			aPosAfterRotateBox.Location = new Point(14, 104);
			aPosAfterRotateBox.Name = "aPosAfterRotateBox";
			aPosAfterRotateBox.Size = new Size(20, 14);
			aPosAfterRotateBox.TabIndex = 4;
			aPosAfterRotateBox.UseVisualStyleBackColor = true;
			// infMessBox
			infMessBox.AutoSize = true;
			infMessBox.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			infMessBox.IsMixedMode = false;
			infMessBox.Location = new Point(14, 72);
			infMessBox.Name = "infMessBox";
			infMessBox.Size = new Size(20, 14);
			infMessBox.TabIndex = 3;
			infMessBox.UseVisualStyleBackColor = true;
			// cameraButtonBox
			cameraButtonBox.AutoSize = true;
			cameraButtonBox.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			cameraButtonBox.IsMixedMode = false;
			cameraButtonBox.Location = new Point(14, 40);
			cameraButtonBox.Name = "cameraButtonBox";
			cameraButtonBox.Size = new Size(20, 14);
			cameraButtonBox.TabIndex = 2;
			cameraButtonBox.UseVisualStyleBackColor = true;
			// polygonSettingsLabel
			polygonSettingsLabel.AutoSize = true;
			polygonSettingsLabel.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 204);
			polygonSettingsLabel.ForeColor = Color.FromArgb(48, 48, 48);
			polygonSettingsLabel.Location = new Point(15, 3);
			polygonSettingsLabel.Name = "polygonSettingsLabel";
			polygonSettingsLabel.Size = new Size(0, 18);
			polygonSettingsLabel.TabIndex = 0;
			// panelWithDoubleBuffer1
			panelWithDoubleBuffer1.BackColor = Color.White;
			panelWithDoubleBuffer1.DoubleBuffer = true;
			panelWithDoubleBuffer1.IsMyBackgroundDraw = false;
			panelWithDoubleBuffer1.LeftBottomImage = null;
			panelWithDoubleBuffer1.Location = new Point(0, 26);
			panelWithDoubleBuffer1.Name = "panelWithDoubleBuffer1";
			panelWithDoubleBuffer1.RightBottomImage = null;
			panelWithDoubleBuffer1.Size = new Size(614, 1);
			panelWithDoubleBuffer1.TabIndex = 1;
			// printersPanel
			printersPanel.Anchor = AnchorStyles.Top;
			printersPanel.BackColor = Color.Transparent;
			printersPanel.Location = new Point(35, 0);
			printersPanel.Name = "printersPanel";
			printersPanel.Size = new Size(579, 406);
			printersPanel.TabIndex = 0;
			printersPanel.WorkingArea.BackColor = Color.FromArgb(235, 235, 235);
			printersPanel.WorkingArea.Controls.Add(usingPrintersLabel);
			printersPanel.WorkingArea.Controls.Add(delimeter);
			printersPanel.WorkingArea.Dock = DockStyle.Fill;
			printersPanel.WorkingArea.DoubleBuffer = true;
			printersPanel.WorkingArea.IsMyBackgroundDraw = false;
			printersPanel.WorkingArea.LeftBottomImage = null;
			printersPanel.WorkingArea.Location = new Point(0, 5);
			printersPanel.WorkingArea.Name = "WorkingArea";
			printersPanel.WorkingArea.RightBottomImage = null;
			printersPanel.WorkingArea.Size = new Size(579, 396);
			printersPanel.WorkingArea.TabIndex = 2;
			// usingPrintersLabel
			usingPrintersLabel.AutoSize = true;
			usingPrintersLabel.Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 204);
			usingPrintersLabel.ForeColor = Color.FromArgb(48, 48, 48);
			usingPrintersLabel.Location = new Point(15, 3);
			usingPrintersLabel.Name = "usingPrintersLabel";
			usingPrintersLabel.Size = new Size(156, 18);
			usingPrintersLabel.TabIndex = 0;
			usingPrintersLabel.Text = "Используемые принтеры";
			// delimeter
			delimeter.BackColor = Color.White;
			delimeter.DoubleBuffer = true;
			delimeter.IsMyBackgroundDraw = false;
			delimeter.LeftBottomImage = null;
			delimeter.Location = new Point(0, 26);
			delimeter.Name = "delimeter";
			delimeter.RightBottomImage = null;
			delimeter.Size = new Size(614, 1);
			delimeter.TabIndex = 1;
			// PrintersSettingsUC
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			Controls.Add(labelTrickPanel);
			Controls.Add(settingsPanel);
			Controls.Add(printersPanel);
			DoubleBuffered = true;
			Font = new Font("Trebuchet MS", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
			ForeColor = Color.FromArgb(48, 48, 48);
			Name = "PrintersSettingsUC";
			Size = new Size(1183, 620);
			Tag = "0";
			labelTrickPanel.ResumeLayout(false);
			labelTrickPanel.PerformLayout();
			settingsPanel.WorkingArea.ResumeLayout(false);
			settingsPanel.WorkingArea.PerformLayout();
			settingsPanel.ResumeLayout(false);
			printersPanel.WorkingArea.ResumeLayout(false);
			printersPanel.WorkingArea.PerformLayout();
			printersPanel.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
