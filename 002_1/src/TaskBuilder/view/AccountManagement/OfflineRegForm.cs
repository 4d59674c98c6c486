/*
 * A borderless WinForms dialog that collects a printer serial number, two HC codes and a two-part
 * license code, then checks them before reporting success. Keystrokes go through three handlers in
 * turn: fields_KeyDown suppresses disallowed keys, fields_KeyPress upper-cases or drops
 * characters, and fields_KeyUp moves the caret across group gaps, clears the field's error display
 * and enables the activation button once every field has content. Enter reaches
 * activationButton_Click through ProcessCmdKey. That handler validates the fields in a fixed
 * order, flags only the first failure, and on success raises Activated and closes. Each text box's
 * Tag holds its error label, set in the constructor, and the handlers cast it back to a Label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Util;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement
{
	public class OfflineRegForm : Form
	{
		#region Designer generated code
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Masked fields use groups of four characters separated by two spaces, so groups start
		/// every 6 positions (0, 6, 12, 18); fields_KeyUp and fields_Click depend on that stride.
		/// The activation button starts disabled, and translate later replaces the texts set here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfflineRegForm));
			this.formCaptionLabel = new System.Windows.Forms.Label();
			this.hc2Label = new System.Windows.Forms.Label();
			this.hc1Label = new System.Windows.Forms.Label();
			this.serNumLabel = new System.Windows.Forms.Label();
			this.licenseCodeLabel = new System.Windows.Forms.Label();
			this.info = new System.Windows.Forms.LinkLabel();
			this.serialErrorLabel = new System.Windows.Forms.Label();
			this.hc1ErrorLabel = new System.Windows.Forms.Label();
			this.hc2ErrorLabel = new System.Windows.Forms.Label();
			this.license1ErrorLabel = new System.Windows.Forms.Label();
			this.license2ErrorLabel = new System.Windows.Forms.Label();
			this.middleLeftDelimeter = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.panelWithDoubleBuffer2 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.panelWithDoubleBuffer1 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.middleRightDelimeter = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.panelWithDoubleBuffer4 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.panelWithDoubleBuffer3 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.licenseCode2TB = new TaskBuilder.view.utils.MyTextBox();
			this.licenseCode1TB = new TaskBuilder.view.utils.MyTextBox();
			this.hc2TB = new TaskBuilder.view.utils.MyTextBox();
			this.hc1TB = new TaskBuilder.view.utils.MyTextBox();
			this.serNumTB = new TaskBuilder.view.utils.MyTextBox();
			this.step3Container = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.step3Label = new System.Windows.Forms.Label();
			this.step3TitleLabel = new System.Windows.Forms.Label();
			this.step2Container = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.step2Label = new System.Windows.Forms.Label();
			this.step2TitleLabel = new System.Windows.Forms.Label();
			this.step1Container = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.step1Label = new System.Windows.Forms.Label();
			this.step1TitleLabel = new System.Windows.Forms.Label();
			this.activationButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
			this.bottomDelimeter = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.topDelimeter = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.closeBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
			this.middleLeftDelimeter.SuspendLayout();
			this.middleRightDelimeter.SuspendLayout();
			this.step3Container.SuspendLayout();
			this.step2Container.SuspendLayout();
			this.step1Container.SuspendLayout();
			this.SuspendLayout();
			// 
			// formCaptionLabel
			// 
			this.formCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.formCaptionLabel.AutoSize = true;
			this.formCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.formCaptionLabel.ForeColor = System.Drawing.Color.Black;
			this.formCaptionLabel.Location = new System.Drawing.Point(35, 35);
			this.formCaptionLabel.Name = "formCaptionLabel";
			this.formCaptionLabel.Size = new System.Drawing.Size(299, 38);
			this.formCaptionLabel.TabIndex = 0;
			this.formCaptionLabel.Text = "Активация Polygon X";
			// 
			// hc2Label
			// 
			this.hc2Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.hc2Label.AutoSize = true;
			this.hc2Label.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.hc2Label.Location = new System.Drawing.Point(487, 317);
			this.hc2Label.Name = "hc2Label";
			this.hc2Label.Size = new System.Drawing.Size(28, 16);
			this.hc2Label.TabIndex = 8;
			this.hc2Label.Text = "HC2";
			this.hc2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// hc1Label
			// 
			this.hc1Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.hc1Label.AutoSize = true;
			this.hc1Label.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.hc1Label.Location = new System.Drawing.Point(487, 252);
			this.hc1Label.Name = "hc1Label";
			this.hc1Label.Size = new System.Drawing.Size(28, 16);
			this.hc1Label.TabIndex = 6;
			this.hc1Label.Text = "HC1";
			this.hc1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// serNumLabel
			// 
			this.serNumLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.serNumLabel.AutoSize = true;
			this.serNumLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.serNumLabel.Location = new System.Drawing.Point(487, 187);
			this.serNumLabel.Name = "serNumLabel";
			this.serNumLabel.Size = new System.Drawing.Size(93, 16);
			this.serNumLabel.TabIndex = 4;
			this.serNumLabel.Text = "Серийный номер";
			this.serNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// licenseCodeLabel
			// 
			this.licenseCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.licenseCodeLabel.AutoSize = true;
			this.licenseCodeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.licenseCodeLabel.Location = new System.Drawing.Point(844, 187);
			this.licenseCodeLabel.Name = "licenseCodeLabel";
			this.licenseCodeLabel.Size = new System.Drawing.Size(77, 16);
			this.licenseCodeLabel.TabIndex = 10;
			this.licenseCodeLabel.Text = "Код лицензии";
			this.licenseCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// info
			// 
			this.info.ActiveLinkColor = System.Drawing.Color.FromArgb(100, 108, 138);
			this.info.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.info.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.info.ForeColor = System.Drawing.Color.Black;
			this.info.LinkColor = System.Drawing.Color.FromArgb(131, 147, 202);
			this.info.Location = new System.Drawing.Point(148, 202);
			this.info.Name = "info";
			this.info.Size = new System.Drawing.Size(175, 250);
			this.info.TabIndex = 3;
			this.info.TabStop = true;
			this.info.Text = resources.GetString("info.Text");
			this.info.VisitedLinkColor = System.Drawing.Color.FromArgb(131, 147, 202);
			this.info.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.info_LinkClicked);
			// 
			// serialErrorLabel
			// 
			this.serialErrorLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.serialErrorLabel.AutoSize = true;
			this.serialErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.serialErrorLabel.ForeColor = System.Drawing.Color.FromArgb(202, 143, 131);
			this.serialErrorLabel.Location = new System.Drawing.Point(490, 239);
			this.serialErrorLabel.Margin = new System.Windows.Forms.Padding(0);
			this.serialErrorLabel.Name = "serialErrorLabel";
			this.serialErrorLabel.Size = new System.Drawing.Size(183, 15);
			this.serialErrorLabel.TabIndex = 43;
			this.serialErrorLabel.Text = "Некорректный формат серийного номера";
			this.serialErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.serialErrorLabel.Visible = false;
			// 
			// hc1ErrorLabel
			// 
			this.hc1ErrorLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.hc1ErrorLabel.AutoSize = true;
			this.hc1ErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.hc1ErrorLabel.ForeColor = System.Drawing.Color.FromArgb(202, 143, 131);
			this.hc1ErrorLabel.Location = new System.Drawing.Point(490, 304);
			this.hc1ErrorLabel.Margin = new System.Windows.Forms.Padding(0);
			this.hc1ErrorLabel.Name = "hc1ErrorLabel";
			this.hc1ErrorLabel.Size = new System.Drawing.Size(145, 15);
			this.hc1ErrorLabel.TabIndex = 44;
			this.hc1ErrorLabel.Text = "Некорректный формат кода HC1";
			this.hc1ErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.hc1ErrorLabel.Visible = false;
			// 
			// hc2ErrorLabel
			// 
			this.hc2ErrorLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.hc2ErrorLabel.AutoSize = true;
			this.hc2ErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.hc2ErrorLabel.ForeColor = System.Drawing.Color.FromArgb(202, 143, 131);
			this.hc2ErrorLabel.Location = new System.Drawing.Point(490, 369);
			this.hc2ErrorLabel.Margin = new System.Windows.Forms.Padding(0);
			this.hc2ErrorLabel.Name = "hc2ErrorLabel";
			this.hc2ErrorLabel.Size = new System.Drawing.Size(145, 15);
			this.hc2ErrorLabel.TabIndex = 45;
			this.hc2ErrorLabel.Text = "Некорректный формат кода HC2";
			this.hc2ErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.hc2ErrorLabel.Visible = false;
			// 
			// license1ErrorLabel
			// 
			this.license1ErrorLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.license1ErrorLabel.AutoSize = true;
			this.license1ErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.license1ErrorLabel.ForeColor = System.Drawing.Color.FromArgb(202, 143, 131);
			this.license1ErrorLabel.Location = new System.Drawing.Point(847, 239);
			this.license1ErrorLabel.Margin = new System.Windows.Forms.Padding(0);
			this.license1ErrorLabel.Name = "license1ErrorLabel";
			this.license1ErrorLabel.Size = new System.Drawing.Size(145, 15);
			this.license1ErrorLabel.TabIndex = 46;
			this.license1ErrorLabel.Text = "Некорректный формат лицензии";
			this.license1ErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.license1ErrorLabel.Visible = false;
			// 
			// license2ErrorLabel
			// 
			this.license2ErrorLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.license2ErrorLabel.AutoSize = true;
			this.license2ErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.license2ErrorLabel.ForeColor = System.Drawing.Color.FromArgb(202, 143, 131);
			this.license2ErrorLabel.Location = new System.Drawing.Point(847, 304);
			this.license2ErrorLabel.Margin = new System.Windows.Forms.Padding(0);
			this.license2ErrorLabel.Name = "license2ErrorLabel";
			this.license2ErrorLabel.Size = new System.Drawing.Size(145, 15);
			this.license2ErrorLabel.TabIndex = 47;
			this.license2ErrorLabel.Text = "Некорректный формат лицензии";
			this.license2ErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.license2ErrorLabel.Visible = false;
			// 
			// middleLeftDelimeter
			// 
			this.middleLeftDelimeter.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.middleLeftDelimeter.BackColor = System.Drawing.Color.White;
			this.middleLeftDelimeter.BackgroundImage = global::TaskBuilder.Properties.Resources.CoolDelimeter;
			this.middleLeftDelimeter.Controls.Add(this.panelWithDoubleBuffer2);
			this.middleLeftDelimeter.Controls.Add(this.panelWithDoubleBuffer1);
			this.middleLeftDelimeter.DoubleBuffer = true;
			this.middleLeftDelimeter.IsMyBackgroundDraw = false;
			this.middleLeftDelimeter.LeftBottomImage = null;
			this.middleLeftDelimeter.Location = new System.Drawing.Point(360, 85);
			this.middleLeftDelimeter.Name = "middleLeftDelimeter";
			this.middleLeftDelimeter.RightBottomImage = null;
			this.middleLeftDelimeter.Size = new System.Drawing.Size(68, 68);
			this.middleLeftDelimeter.TabIndex = 26;
			// 
			// panelWithDoubleBuffer2
			// 
			this.panelWithDoubleBuffer2.BackColor = System.Drawing.Color.FromArgb(181, 180, 180);
			this.panelWithDoubleBuffer2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelWithDoubleBuffer2.DoubleBuffer = true;
			this.panelWithDoubleBuffer2.IsMyBackgroundDraw = false;
			this.panelWithDoubleBuffer2.LeftBottomImage = null;
			this.panelWithDoubleBuffer2.Location = new System.Drawing.Point(0, 67);
			this.panelWithDoubleBuffer2.Name = "panelWithDoubleBuffer2";
			this.panelWithDoubleBuffer2.RightBottomImage = null;
			this.panelWithDoubleBuffer2.Size = new System.Drawing.Size(68, 1);
			this.panelWithDoubleBuffer2.TabIndex = 1;
			// 
			// panelWithDoubleBuffer1
			// 
			this.panelWithDoubleBuffer1.BackColor = System.Drawing.Color.FromArgb(181, 180, 180);
			this.panelWithDoubleBuffer1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelWithDoubleBuffer1.DoubleBuffer = true;
			this.panelWithDoubleBuffer1.IsMyBackgroundDraw = false;
			this.panelWithDoubleBuffer1.LeftBottomImage = null;
			this.panelWithDoubleBuffer1.Location = new System.Drawing.Point(0, 0);
			this.panelWithDoubleBuffer1.Name = "panelWithDoubleBuffer1";
			this.panelWithDoubleBuffer1.RightBottomImage = null;
			this.panelWithDoubleBuffer1.Size = new System.Drawing.Size(68, 1);
			this.panelWithDoubleBuffer1.TabIndex = 0;
			// 
			// middleRightDelimeter
			// 
			this.middleRightDelimeter.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.middleRightDelimeter.BackColor = System.Drawing.Color.White;
			this.middleRightDelimeter.BackgroundImage = global::TaskBuilder.Properties.Resources.CoolDelimeter;
			this.middleRightDelimeter.Controls.Add(this.panelWithDoubleBuffer4);
			this.middleRightDelimeter.Controls.Add(this.panelWithDoubleBuffer3);
			this.middleRightDelimeter.DoubleBuffer = true;
			this.middleRightDelimeter.IsMyBackgroundDraw = false;
			this.middleRightDelimeter.LeftBottomImage = null;
			this.middleRightDelimeter.Location = new System.Drawing.Point(726, 85);
			this.middleRightDelimeter.Name = "middleRightDelimeter";
			this.middleRightDelimeter.RightBottomImage = null;
			this.middleRightDelimeter.Size = new System.Drawing.Size(68, 68);
			this.middleRightDelimeter.TabIndex = 27;
			// 
			// panelWithDoubleBuffer4
			// 
			this.panelWithDoubleBuffer4.BackColor = System.Drawing.Color.FromArgb(181, 180, 180);
			this.panelWithDoubleBuffer4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelWithDoubleBuffer4.DoubleBuffer = true;
			this.panelWithDoubleBuffer4.IsMyBackgroundDraw = false;
			this.panelWithDoubleBuffer4.LeftBottomImage = null;
			this.panelWithDoubleBuffer4.Location = new System.Drawing.Point(0, 67);
			this.panelWithDoubleBuffer4.Name = "panelWithDoubleBuffer4";
			this.panelWithDoubleBuffer4.RightBottomImage = null;
			this.panelWithDoubleBuffer4.Size = new System.Drawing.Size(68, 1);
			this.panelWithDoubleBuffer4.TabIndex = 1;
			// 
			// panelWithDoubleBuffer3
			// 
			this.panelWithDoubleBuffer3.BackColor = System.Drawing.Color.FromArgb(181, 180, 180);
			this.panelWithDoubleBuffer3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelWithDoubleBuffer3.DoubleBuffer = true;
			this.panelWithDoubleBuffer3.IsMyBackgroundDraw = false;
			this.panelWithDoubleBuffer3.LeftBottomImage = null;
			this.panelWithDoubleBuffer3.Location = new System.Drawing.Point(0, 0);
			this.panelWithDoubleBuffer3.Name = "panelWithDoubleBuffer3";
			this.panelWithDoubleBuffer3.RightBottomImage = null;
			this.panelWithDoubleBuffer3.Size = new System.Drawing.Size(68, 1);
			this.panelWithDoubleBuffer3.TabIndex = 0;
			// 
			// licenseCode2TB
			// 
			this.licenseCode2TB.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.licenseCode2TB.BackColor = System.Drawing.Color.Transparent;
			this.licenseCode2TB.DecimalPlaces = 0;
			this.licenseCode2TB.ErrorState = false;
			this.licenseCode2TB.FixedColor = System.Drawing.SystemColors.WindowText;
			this.licenseCode2TB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.licenseCode2TB.FixedText = "";
			this.licenseCode2TB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.licenseCode2TB.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.licenseCode2TB.IsMixedMode = false;
			this.licenseCode2TB.IsValueBox = false;
			this.licenseCode2TB.Location = new System.Drawing.Point(847, 268);
			this.licenseCode2TB.Mask = "AAAA  AAAA  AAAA  AAAA";
			this.licenseCode2TB.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.licenseCode2TB.MaximumSize = new System.Drawing.Size(0, 34);
			this.licenseCode2TB.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.licenseCode2TB.MinimumSize = new System.Drawing.Size(0, 34);
			this.licenseCode2TB.Name = "licenseCode2TB";
			this.licenseCode2TB.Size = new System.Drawing.Size(203, 34);
			this.licenseCode2TB.TabIndex = 12;
			this.licenseCode2TB.TextString = "                  ";
			this.licenseCode2TB.UseFocusFrame = false;
			this.licenseCode2TB.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.licenseCode2TB.Click += new System.EventHandler(this.fields_Click);
			this.licenseCode2TB.Enter += new System.EventHandler(this.licenseCode2TB_Enter);
			this.licenseCode2TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fields_KeyDown);
			this.licenseCode2TB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fields_KeyPress);
			this.licenseCode2TB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
			this.licenseCode2TB.Validating += new System.ComponentModel.CancelEventHandler(this.fields_Validating);
			// 
			// licenseCode1TB
			// 
			this.licenseCode1TB.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.licenseCode1TB.BackColor = System.Drawing.Color.Transparent;
			this.licenseCode1TB.DecimalPlaces = 0;
			this.licenseCode1TB.ErrorState = false;
			this.licenseCode1TB.FixedColor = System.Drawing.SystemColors.WindowText;
			this.licenseCode1TB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.licenseCode1TB.FixedText = "";
			this.licenseCode1TB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.licenseCode1TB.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.licenseCode1TB.IsMixedMode = false;
			this.licenseCode1TB.IsValueBox = false;
			this.licenseCode1TB.Location = new System.Drawing.Point(847, 203);
			this.licenseCode1TB.Mask = "AAAA  AAAA  AAAA  AAAA";
			this.licenseCode1TB.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.licenseCode1TB.MaximumSize = new System.Drawing.Size(0, 34);
			this.licenseCode1TB.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.licenseCode1TB.MinimumSize = new System.Drawing.Size(0, 34);
			this.licenseCode1TB.Name = "licenseCode1TB";
			this.licenseCode1TB.Size = new System.Drawing.Size(203, 34);
			this.licenseCode1TB.TabIndex = 11;
			this.licenseCode1TB.TextString = "                  ";
			this.licenseCode1TB.UseFocusFrame = false;
			this.licenseCode1TB.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.licenseCode1TB.Click += new System.EventHandler(this.fields_Click);
			this.licenseCode1TB.Enter += new System.EventHandler(this.licenseCode1TB_Enter);
			this.licenseCode1TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fields_KeyDown);
			this.licenseCode1TB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fields_KeyPress);
			this.licenseCode1TB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
			this.licenseCode1TB.Validating += new System.ComponentModel.CancelEventHandler(this.fields_Validating);
			// 
			// hc2TB
			// 
			this.hc2TB.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.hc2TB.BackColor = System.Drawing.Color.Transparent;
			this.hc2TB.DecimalPlaces = 0;
			this.hc2TB.ErrorState = false;
			this.hc2TB.FixedColor = System.Drawing.SystemColors.WindowText;
			this.hc2TB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.hc2TB.FixedText = "";
			this.hc2TB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.hc2TB.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.hc2TB.IsMixedMode = false;
			this.hc2TB.IsValueBox = false;
			this.hc2TB.Location = new System.Drawing.Point(490, 333);
			this.hc2TB.Mask = "AAAA  AAAA  AAAA";
			this.hc2TB.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.hc2TB.MaximumSize = new System.Drawing.Size(0, 34);
			this.hc2TB.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.hc2TB.MinimumSize = new System.Drawing.Size(0, 34);
			this.hc2TB.Name = "hc2TB";
			this.hc2TB.Size = new System.Drawing.Size(203, 34);
			this.hc2TB.TabIndex = 9;
			this.hc2TB.TextString = "            ";
			this.hc2TB.UseFocusFrame = false;
			this.hc2TB.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.hc2TB.Click += new System.EventHandler(this.fields_Click);
			this.hc2TB.Enter += new System.EventHandler(this.hc2TB_Enter);
			this.hc2TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fields_KeyDown);
			this.hc2TB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fields_KeyPress);
			this.hc2TB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
			this.hc2TB.Validating += new System.ComponentModel.CancelEventHandler(this.fields_Validating);
			// 
			// hc1TB
			// 
			this.hc1TB.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.hc1TB.BackColor = System.Drawing.Color.Transparent;
			this.hc1TB.DecimalPlaces = 0;
			this.hc1TB.ErrorState = false;
			this.hc1TB.FixedColor = System.Drawing.SystemColors.WindowText;
			this.hc1TB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.hc1TB.FixedText = "";
			this.hc1TB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.hc1TB.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.hc1TB.IsMixedMode = false;
			this.hc1TB.IsValueBox = false;
			this.hc1TB.Location = new System.Drawing.Point(490, 268);
			this.hc1TB.Mask = "AAAA  AAAA  AAAA";
			this.hc1TB.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.hc1TB.MaximumSize = new System.Drawing.Size(0, 34);
			this.hc1TB.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.hc1TB.MinimumSize = new System.Drawing.Size(0, 34);
			this.hc1TB.Name = "hc1TB";
			this.hc1TB.Size = new System.Drawing.Size(203, 34);
			this.hc1TB.TabIndex = 7;
			this.hc1TB.TextString = "            ";
			this.hc1TB.UseFocusFrame = false;
			this.hc1TB.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.hc1TB.Click += new System.EventHandler(this.fields_Click);
			this.hc1TB.Enter += new System.EventHandler(this.hc1TB_Enter);
			this.hc1TB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fields_KeyDown);
			this.hc1TB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fields_KeyPress);
			this.hc1TB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
			this.hc1TB.Validating += new System.ComponentModel.CancelEventHandler(this.fields_Validating);
			// 
			// serNumTB
			// 
			this.serNumTB.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.serNumTB.BackColor = System.Drawing.Color.Transparent;
			this.serNumTB.DecimalPlaces = 0;
			this.serNumTB.ErrorState = false;
			this.serNumTB.FixedColor = System.Drawing.SystemColors.WindowText;
			this.serNumTB.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.serNumTB.FixedText = "";
			this.serNumTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.serNumTB.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.serNumTB.IsMixedMode = false;
			this.serNumTB.IsValueBox = false;
			this.serNumTB.Location = new System.Drawing.Point(490, 203);
			this.serNumTB.Mask = "";
			this.serNumTB.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.serNumTB.MaximumSize = new System.Drawing.Size(0, 34);
			this.serNumTB.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.serNumTB.MinimumSize = new System.Drawing.Size(0, 34);
			this.serNumTB.Name = "serNumTB";
			this.serNumTB.Size = new System.Drawing.Size(203, 34);
			this.serNumTB.TabIndex = 5;
			this.serNumTB.TextString = "";
			this.serNumTB.UseFocusFrame = false;
			this.serNumTB.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.serNumTB.Enter += new System.EventHandler(this.serNumTB_Enter);
			this.serNumTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fields_KeyPress);
			this.serNumTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
			// 
			// step3Container
			// 
			this.step3Container.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.step3Container.BackColor = System.Drawing.Color.White;
			this.step3Container.Controls.Add(this.step3Label);
			this.step3Container.Controls.Add(this.step3TitleLabel);
			this.step3Container.DoubleBuffer = true;
			this.step3Container.IsMyBackgroundDraw = false;
			this.step3Container.LeftBottomImage = null;
			this.step3Container.Location = new System.Drawing.Point(847, 101);
			this.step3Container.Name = "step3Container";
			this.step3Container.RightBottomImage = null;
			this.step3Container.Size = new System.Drawing.Size(203, 40);
			this.step3Container.TabIndex = 35;
			// 
			// step3Label
			// 
			this.step3Label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.step3Label.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.step3Label.Location = new System.Drawing.Point(0, 25);
			this.step3Label.Name = "step3Label";
			this.step3Label.Size = new System.Drawing.Size(203, 15);
			this.step3Label.TabIndex = 1;
			this.step3Label.Text = "из письма-подтверждения регистрации";
			this.step3Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// step3TitleLabel
			// 
			this.step3TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.step3TitleLabel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.step3TitleLabel.ForeColor = System.Drawing.Color.Black;
			this.step3TitleLabel.Location = new System.Drawing.Point(0, 0);
			this.step3TitleLabel.Name = "step3TitleLabel";
			this.step3TitleLabel.Size = new System.Drawing.Size(203, 23);
			this.step3TitleLabel.TabIndex = 0;
			this.step3TitleLabel.Text = "Шаг 3. Данные лицензии";
			this.step3TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// step2Container
			// 
			this.step2Container.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.step2Container.BackColor = System.Drawing.Color.White;
			this.step2Container.Controls.Add(this.step2Label);
			this.step2Container.Controls.Add(this.step2TitleLabel);
			this.step2Container.DoubleBuffer = true;
			this.step2Container.IsMyBackgroundDraw = false;
			this.step2Container.LeftBottomImage = null;
			this.step2Container.Location = new System.Drawing.Point(490, 101);
			this.step2Container.Name = "step2Container";
			this.step2Container.RightBottomImage = null;
			this.step2Container.Size = new System.Drawing.Size(203, 40);
			this.step2Container.TabIndex = 35;
			// 
			// step2Label
			// 
			this.step2Label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.step2Label.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.step2Label.Location = new System.Drawing.Point(0, 25);
			this.step2Label.Name = "step2Label";
			this.step2Label.Size = new System.Drawing.Size(203, 15);
			this.step2Label.TabIndex = 1;
			this.step2Label.Text = "из меню принтера \"Настройки > О принтере\"";
			this.step2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// step2TitleLabel
			// 
			this.step2TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.step2TitleLabel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.step2TitleLabel.ForeColor = System.Drawing.Color.Black;
			this.step2TitleLabel.Location = new System.Drawing.Point(0, 0);
			this.step2TitleLabel.Name = "step2TitleLabel";
			this.step2TitleLabel.Size = new System.Drawing.Size(203, 23);
			this.step2TitleLabel.TabIndex = 0;
			this.step2TitleLabel.Text = "Шаг 2. Данные 3D принтера";
			this.step2TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// step1Container
			// 
			this.step1Container.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.step1Container.BackColor = System.Drawing.Color.White;
			this.step1Container.Controls.Add(this.step1Label);
			this.step1Container.Controls.Add(this.step1TitleLabel);
			this.step1Container.DoubleBuffer = true;
			this.step1Container.IsMyBackgroundDraw = false;
			this.step1Container.LeftBottomImage = null;
			this.step1Container.Location = new System.Drawing.Point(133, 101);
			this.step1Container.Name = "step1Container";
			this.step1Container.RightBottomImage = null;
			this.step1Container.Size = new System.Drawing.Size(203, 40);
			this.step1Container.TabIndex = 34;
			// 
			// step1Label
			// 
			this.step1Label.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.step1Label.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.step1Label.Location = new System.Drawing.Point(0, 25);
			this.step1Label.Name = "step1Label";
			this.step1Label.Size = new System.Drawing.Size(203, 15);
			this.step1Label.TabIndex = 1;
			this.step1Label.Text = "на сайте Contoso";
			this.step1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// step1TitleLabel
			// 
			this.step1TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.step1TitleLabel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.step1TitleLabel.ForeColor = System.Drawing.Color.Black;
			this.step1TitleLabel.Location = new System.Drawing.Point(0, 0);
			this.step1TitleLabel.Name = "step1TitleLabel";
			this.step1TitleLabel.Size = new System.Drawing.Size(203, 23);
			this.step1TitleLabel.TabIndex = 0;
			this.step1TitleLabel.Text = "Шаг 1. Регистрация";
			this.step1TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// activationButton
			// 
			this.activationButton.Active = false;
			this.activationButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.activationButton.BackColor = System.Drawing.Color.Transparent;
			this.activationButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOff;
			this.activationButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.activationButton.Enabled = false;
			this.activationButton.FlatAppearance.BorderSize = 0;
			this.activationButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.activationButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.activationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.activationButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.activationButton.ForeColor = System.Drawing.Color.White;
			this.activationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.activationButton.Location = new System.Drawing.Point(847, 382);
			this.activationButton.Margin = new System.Windows.Forms.Padding(0);
			this.activationButton.Name = "activationButton";
			this.activationButton.Size = new System.Drawing.Size(203, 52);
			this.activationButton.TabIndex = 13;
			this.activationButton.Text = "Активировать";
			this.activationButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.activationButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.activationButton.TransparentImage = null;
			this.activationButton.UseVisualStyleBackColor = false;
			this.activationButton.EnabledChanged += new System.EventHandler(this.activationButton_EnabledChanged);
			this.activationButton.Click += new System.EventHandler(this.activationButton_Click);
			this.activationButton.MouseEnter += new System.EventHandler(this.activationButton_MouseEnter);
			this.activationButton.MouseLeave += new System.EventHandler(this.activationButton_MouseLeave);
			// 
			// bottomDelimeter
			// 
			this.bottomDelimeter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.bottomDelimeter.BackColor = System.Drawing.Color.FromArgb(181, 180, 180);
			this.bottomDelimeter.DoubleBuffer = true;
			this.bottomDelimeter.IsMyBackgroundDraw = false;
			this.bottomDelimeter.LeftBottomImage = null;
			this.bottomDelimeter.Location = new System.Drawing.Point(0, 152);
			this.bottomDelimeter.Name = "bottomDelimeter";
			this.bottomDelimeter.RightBottomImage = null;
			this.bottomDelimeter.Size = new System.Drawing.Size(1183, 1);
			this.bottomDelimeter.TabIndex = 2;
			// 
			// topDelimeter
			// 
			this.topDelimeter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.topDelimeter.BackColor = System.Drawing.Color.FromArgb(181, 180, 180);
			this.topDelimeter.DoubleBuffer = true;
			this.topDelimeter.IsMyBackgroundDraw = false;
			this.topDelimeter.LeftBottomImage = null;
			this.topDelimeter.Location = new System.Drawing.Point(0, 85);
			this.topDelimeter.Name = "topDelimeter";
			this.topDelimeter.RightBottomImage = null;
			this.topDelimeter.Size = new System.Drawing.Size(1183, 1);
			this.topDelimeter.TabIndex = 1;
			// 
			// closeBtn
			// 
			this.closeBtn.Active = false;
			this.closeBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.closeBtn.BackColor = System.Drawing.Color.Transparent;
			this.closeBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.FormCloseButton;
			this.closeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.closeBtn.FlatAppearance.BorderSize = 0;
			this.closeBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.closeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.closeBtn.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.closeBtn.ForeColor = System.Drawing.Color.White;
			this.closeBtn.Location = new System.Drawing.Point(1122, 16);
			this.closeBtn.Margin = new System.Windows.Forms.Padding(0);
			this.closeBtn.Name = "closeBtn";
			this.closeBtn.Size = new System.Drawing.Size(27, 26);
			this.closeBtn.TabIndex = 14;
			this.closeBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.closeBtn.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.closeBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.closeBtn.TransparentImage = null;
			this.closeBtn.UseVisualStyleBackColor = false;
			this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
			this.closeBtn.MouseEnter += new System.EventHandler(this.closeBtn_MouseEnter);
			this.closeBtn.MouseLeave += new System.EventHandler(this.closeBtn_MouseLeave);
			// 
			// OfflineRegForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1183, 521);
			this.ControlBox = false;
			this.Controls.Add(this.license2ErrorLabel);
			this.Controls.Add(this.license1ErrorLabel);
			this.Controls.Add(this.hc2ErrorLabel);
			this.Controls.Add(this.hc1ErrorLabel);
			this.Controls.Add(this.serialErrorLabel);
			this.Controls.Add(this.middleLeftDelimeter);
			this.Controls.Add(this.middleRightDelimeter);
			this.Controls.Add(this.info);
			this.Controls.Add(this.licenseCode2TB);
			this.Controls.Add(this.licenseCodeLabel);
			this.Controls.Add(this.licenseCode1TB);
			this.Controls.Add(this.hc2Label);
			this.Controls.Add(this.hc2TB);
			this.Controls.Add(this.hc1Label);
			this.Controls.Add(this.hc1TB);
			this.Controls.Add(this.serNumLabel);
			this.Controls.Add(this.serNumTB);
			this.Controls.Add(this.step3Container);
			this.Controls.Add(this.step2Container);
			this.Controls.Add(this.step1Container);
			this.Controls.Add(this.activationButton);
			this.Controls.Add(this.bottomDelimeter);
			this.Controls.Add(this.topDelimeter);
			this.Controls.Add(this.formCaptionLabel);
			this.Controls.Add(this.closeBtn);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "OfflineRegForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "OfflineRegForm";
			this.middleLeftDelimeter.ResumeLayout(false);
			this.middleRightDelimeter.ResumeLayout(false);
			this.step3Container.ResumeLayout(false);
			this.step2Container.ResumeLayout(false);
			this.step1Container.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.ComponentModel.IContainer components;
        private ButtonWithCustomAlignmentClass closeBtn;
        private Label formCaptionLabel;
        private PanelWithDoubleBuffer topDelimeter;
        private PanelWithDoubleBuffer bottomDelimeter;
        private ButtonWithCustomAlignmentClass activationButton;
        private PanelWithDoubleBuffer middleLeftDelimeter;
        private PanelWithDoubleBuffer middleRightDelimeter;
        private PanelWithDoubleBuffer step1Container;
        private Label step1Label;
        private Label step1TitleLabel;
        private PanelWithDoubleBuffer step2Container;
        private Label step2Label;
        private Label step2TitleLabel;
        private PanelWithDoubleBuffer step3Container;
        private Label step3Label;
        private Label step3TitleLabel;
        private Label hc2Label;
        private MyTextBox hc2TB;
        private Label hc1Label;
        private MyTextBox hc1TB;
        private Label serNumLabel;
        private MyTextBox serNumTB;
        private MyTextBox licenseCode2TB;
        private Label licenseCodeLabel;
        private MyTextBox licenseCode1TB;
        private LinkLabel info;
        private PanelWithDoubleBuffer panelWithDoubleBuffer2;
        private PanelWithDoubleBuffer panelWithDoubleBuffer1;
        private PanelWithDoubleBuffer panelWithDoubleBuffer4;
        private PanelWithDoubleBuffer panelWithDoubleBuffer3;
        private Label serialErrorLabel;
        private Label hc1ErrorLabel;
        private Label hc2ErrorLabel;
        private Label license1ErrorLabel;
        private Label license2ErrorLabel;

        #endregion

        /// <summary>
        /// This declaration hides Form.Activated, so code subscribing through an OfflineRegForm
        /// reference gets this event, which is raised only after every check in
        /// activationButton_Click passes.
        /// </summary>
        public event EventHandler Activated;

        /// <summary>
        /// Length of the serial once the letter prefix is removed, as required by IsWrongSerial.
        /// </summary>
        private static readonly int SerialNumberLength = 12;
        /// <summary>
        /// Blank masked fields read back as spaces, so the HC fields drop every space and the
        /// license fields trim outer spaces before the emptiness test. serNumTB has no mask and is
        /// tested as it is.
        /// </summary>
        private bool HasEmptyFields
        {
            get
            {
                return String.IsNullOrEmpty(serNumTB.TextString)
                    || String.IsNullOrEmpty(hc1TB.TextString.Replace(" ", String.Empty))
                    || String.IsNullOrEmpty(hc2TB.TextString.Replace(" ", String.Empty))
                    || String.IsNullOrEmpty(licenseCode1TB.TextString.Trim(' '))
                    || String.IsNullOrEmpty(licenseCode2TB.TextString.Trim(' '));
            }
        }

        /// <summary>
        /// Parallel to PrinterTypeByPrefixIndex: the prefix at index i maps to the type at index i,
        /// so both arrays must keep the same order and length.
        /// </summary>
        private String[] PrinterStringCodes = new string[] { "dc", "dx", "dpx", "dxl", "dpxl", "sdx", "sdpx", "sdxl", "sdxlpro", "opt" };
        private PrinterType[] PrinterTypeByPrefixIndex = new PrinterType[]
        {
            PrinterType.DesignerClassic,
            PrinterType.DesignerX,
            PrinterType.DesignerXPro,
            PrinterType.DesignerXL,
            PrinterType.DesignerXLPro,

            PrinterType.DesignerX2,
            PrinterType.DesignerXPro2,
            PrinterType.DesignerXL2,
            PrinterType.DesignerXLPro2,
            PrinterType.Optimum
        };
        /// <summary>
        /// Takes the text before the first digit as the prefix and looks it up case-insensitively.
        /// For example, "DX1234" gives prefix "dx", index 1 and DesignerX. A serial with no digit,
        /// or an unknown prefix, gives PrinterType.None.
        /// </summary>
        public PrinterType GetPrinterTypeFromSerial(String serial)
        {
            var result = PrinterType.None;
            var letters = "0123456789".ToCharArray();
            int numberPosition = serial.IndexOfAny(letters);
            if (numberPosition != -1)
            {
                string prefix = serial.Substring(0, numberPosition);
                int index = Array.IndexOf(PrinterStringCodes, prefix.ToLower());
                if (index >= 0)
                {
                    result = PrinterTypeByPrefixIndex[index];
                }
            }

            return result;
        }

        private String[] RegionStringCodes = new string[] { "ru", "eu" };
        /// <summary>
        /// Returns false only when the serial passes every nested check; any failed step leaves the
        /// result true.
        /// </summary>
        public bool IsWrongSerial(String serial)
        {
            bool result = true;
            var letters = "0123456789".ToCharArray();
            int numberPosition = serial.IndexOfAny(letters);
            if (numberPosition != -1)
            {
                string prefix = serial.Substring(0, numberPosition);
                // From here on, serial holds only the part after the letter prefix, which must be
                // exactly SerialNumberLength (12) characters.
                serial = serial.Remove(0, prefix.Length);
                if (PrinterStringCodes.Contains(prefix.ToLower()) && serial.Length == SerialNumberLength)
                {
                    string serial_date = serial.Substring(0, 4);
                    int production_year = 0;
                    if (Int32.TryParse(serial.Substring(4, 2), out production_year))
                    {
                        int production_week = 0;
                        if (Int32.TryParse(serial.Substring(6, 2), out production_week))
                        {
                            string region = serial.Substring(8, 2);
                            string serial_id_inc = serial.Substring(10, 2);
                            // Characters 4–5 must parse as a number from 10 to 99 and characters
                            // 6–7 as 1 to 12, or the pair must be 09 or 11 with 17. For example,
                            // remainder "ABCD1503RU01" gives 15 and 3 with region "ru", so the
                            // result is false.
                            if ((production_year >= 10 && production_year <= 99 && production_week >= 1 && production_week <= 12)
                                || ((production_year == 9 || production_year == 11) && production_week == 17))
                            {
                                if (RegionStringCodes.Contains(region.ToLower()))
                                {
                                    result = false;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Resets all visible texts from the translation table. It also runs from the constructor,
        /// so it must follow InitializeComponent, which creates the controls.
        /// </summary>
        public void translate()
        {
            SuspendLayout();

            formCaptionLabel.Text = Trans.T("L_OFFLINE_REG");

            step1TitleLabel.Text = Trans.T("L_OFFLINE_REG_STEP1_TITLE");
            step2TitleLabel.Text = Trans.T("L_OFFLINE_REG_STEP2_TITLE");
            step3TitleLabel.Text = Trans.T("L_OFFLINE_REG_STEP3_TITLE");

            step1Label.Text = Trans.T("L_OFFLINE_REG_STEP1");
            step2Label.Text = Trans.T("L_OFFLINE_REG_STEP2");
            step3Label.Text = Trans.T("L_OFFLINE_REG_STEP3");

            serNumLabel.Text = Trans.T("L_OFFLINE_REG_SERIAL");
            hc1Label.Text = Trans.T("L_OFFLINE_REG_HC1");
            hc2Label.Text = Trans.T("L_OFFLINE_REG_HC2");
            licenseCodeLabel.Text = Trans.T("L_OFFLINE_REG_LICENSE_CODE");

            serialErrorLabel.Text = Trans.T("L_OFFLINE_REG_SERIAL_ERROR");
            hc1ErrorLabel.Text = Trans.T("L_OFFLINE_REG_HC1_ERROR");
            hc2ErrorLabel.Text = Trans.T("L_OFFLINE_REG_HC2_ERROR");
            license1ErrorLabel.Text = Trans.T("L_OFFLINE_REG_LICENSE_ERROR");
            license2ErrorLabel.Text = Trans.T("L_OFFLINE_REG_LICENSE_ERROR");

            info.Text = Trans.T("L_OFFLINE_REG_INFO");
            // Clearing the links first means that only the located link phrase becomes clickable,
            // and only if that phrase occurs in the translated info text. Its LinkData is the
            // target that info_LinkClicked opens.
            info.Links.Clear();
            if (info.Text.IndexOf(Trans.T("L_OFFLINE_REG_INFO_LINK")) >= 0)
            {
                info.Links.Add
                (
                    info.Text.IndexOf(Trans.T("L_OFFLINE_REG_INFO_LINK")),
                    Trans.T("L_OFFLINE_REG_INFO_LINK").Length,
                    Trans.T("L_OFFLINE_REG_INFO_LINK_DATA")
                );
            }

            activationButton.Text = Trans.T("B_OFFLINE_REG_ACTIVATE");

            ResumeLayout();
        }

		public OfflineRegForm()
		{
			InitializeComponent();
			translate();
            // The Tag links each field to its error label; fields_KeyUp and fields_Validating read
            // it back with an "as Label" cast.
            serNumTB.Tag = serialErrorLabel;
            hc1TB.Tag = hc1ErrorLabel;
            hc2TB.Tag = hc2ErrorLabel;
            licenseCode1TB.Tag = license1ErrorLabel;
            licenseCode2TB.Tag = license2ErrorLabel;
		}

        private void closeBtn_Click(object sender, EventArgs e)
        {
			Close();
        }

        private void closeBtn_MouseEnter(object sender, EventArgs e)
        {
			closeBtn.BackgroundImage = TaskBuilder.Properties.Resources.FormCloseButtonHover;
        }

        private void closeBtn_MouseLeave(object sender, EventArgs e)
        {
			closeBtn.BackgroundImage = TaskBuilder.Properties.Resources.FormCloseButton;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so only one field or pair is flagged
        /// per click. HC2 is checked with the same HC1 rules, then both HC codes are checked
        /// together. The license test uses both license halves, the parsed serial and the joined HC
        /// text.
        /// </summary>
        private void activationButton_Click(object sender, EventArgs e)
        {
            if (!SerialId.IsValid(serNumTB.TextString))
            {
                serNumTB.ErrorState = true;
                serialErrorLabel.Visible = true;
            }
            else if (!HC1Number.IsValid(HC1Number.Normalize(hc1TB.TextString)))
            {
                hc1TB.ErrorState = true;
                hc1ErrorLabel.Visible = true;
            }
            else if (!HC1Number.IsValid(HC1Number.Normalize(hc2TB.TextString)))
            {
                hc2TB.ErrorState = true;
                hc2ErrorLabel.Visible = true;
            }
            else if (!HC12Number.IsValid(HC12Number.Normalize(hc1TB.TextString + hc2TB.TextString)))
            {
                hc1TB.ErrorState = true;
                hc1ErrorLabel.Visible = true;
                hc2TB.ErrorState = true;
                hc2ErrorLabel.Visible = true;
            }
            else if (!LicenseNumber.IsValid(LicenseNumber.LicenseStringToBytes(licenseCode1TB.TextString + licenseCode2TB.TextString), SerialId.Parse(serNumTB.TextString), hc1TB.TextString + hc2TB.TextString))
            {
                licenseCode1TB.ErrorState = true;
                license1ErrorLabel.Visible = true;
                licenseCode2TB.ErrorState = true;
                license2ErrorLabel.Visible = true;
            }
            else
            {
                if (this.Activated != null)
                {
                    this.Activated(this, EventArgs.Empty);
                }
				Close();
            }
        }

        private void activationButton_MouseEnter(object sender, EventArgs e)
        {
			(sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.ButtonEnterHovered;
        }

        private void activationButton_MouseLeave(object sender, EventArgs e)
        {
			(sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.ButtonEnterOn;
        }

        /// <summary>
        /// Keeps the image in step with the state: the designer starts the button disabled with
        /// ButtonEnterOff, and fields_KeyUp toggles Enabled.
        /// </summary>
        private void activationButton_EnabledChanged(object sender, EventArgs e)
        {
            if ((sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.ButtonEnterOn;
            }
            else
            {
                (sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.ButtonEnterOff;
            }
        }

        /// <summary>
        /// Return is skipped because ProcessCmdKey has already run the activation click on
        /// key-down. Clearing the error state here on its key-up would immediately hide any error
        /// that click just showed.
        /// </summary>
        private void fields_KeyUp(object sender, KeyEventArgs e)
        {
            var textBox = sender as MyTextBox;
            if (e.KeyCode != Keys.Return)
            {
				//Позволяет крупно прыгать между группами символов. Если сделан шаг влево/вправо/бэкспейс, то и прыгнуть, вслед за курсором, на 2 символа
				if (!String.IsNullOrEmpty(textBox.Mask))
				{
					if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Left)
					{
						// With 6-position groups, a caret that lands on 6, 12 or 18 after Left or
						// Back moves back to 4, 10 or 16, the end of the previous group.
						if (textBox.SelectionStart != 0 && textBox.SelectionStart % 6 == 0)
						{
							textBox.Select(textBox.SelectionStart - 2, 0);
						}
					}
					else if (e.KeyCode == Keys.Right)
					{
						// A caret that lands on 5 after Right is moved to 7; one that lands on 11
						// is moved to 13.
						if ((textBox.SelectionStart + 1) % 6 == 0)
						{
							textBox.Select(textBox.SelectionStart + 2, 0);
						}
					}
				}

                SuspendLayout();
                activationButton.Enabled = !HasEmptyFields;
                // Any other key counts as a correction, so the field's error state and label are
                // cleared until the next check.
                textBox.ErrorState = false;
                (textBox.Tag as Label).Visible = false;
                ResumeLayout();
            }
        }

        private void info_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			var link = e.Link.LinkData as string;
			if (link != null)
				Process.Start(link);
        }
		
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// Sets WS_EX_COMPOSITED so the window and its children are painted
				// double-buffered, which reduces flicker on this borderless form.
				cp.ExStyle |= 0x02000000;
				return cp;
			}
		}

        /// <summary>
        /// Enter clicks the activation button only while it is enabled, meaning every field has
        /// content. The key still goes to the base handler either way.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (activationButton.Enabled)
                {
                    activationButton.PerformClick();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fields_KeyPress(object sender, KeyPressEventArgs e)
        {
			//Символы вне первых 256 кодов отбрасываются, остальные переводятся в верхний регистр
			if (e.KeyChar <= 255)
			{
				e.KeyChar = Char.ToUpper(e.KeyChar);
			}
			else
			{
				e.KeyChar = '\0';
				// Handled stops the control from inserting the character.
				e.Handled = true;
			}
        }
        /// <summary>
        /// Wired to the HC and license boxes only; serNumTB does not use this handler, so its keys
        /// are not filtered here. A–F, digits and keypad digits pass, as does any key pressed with
        /// Control or Shift.
        /// </summary>
        private void fields_KeyDown(object sender, KeyEventArgs e)
        {
			//Отсекаем ввод неподходящих символов, чтобы пользователь не ждал ошибки на этапе валидации
			switch (e.KeyCode)
			{
				//Навигация курсором
				case Keys.Left:
				case Keys.Right:
				//Разрешенные буквенно-цифровые символы
				case Keys.A:
				case Keys.B:
				case Keys.C:
				case Keys.D:
				case Keys.E:
				case Keys.F:
				case Keys.D0:
				case Keys.D1:
				case Keys.D2:
				case Keys.D3:
				case Keys.D4:
				case Keys.D5:
				case Keys.D6:
				case Keys.D7:
				case Keys.D8:
				case Keys.D9:
				case Keys.NumPad0:
				case Keys.NumPad1:
				case Keys.NumPad2:
				case Keys.NumPad3:
				case Keys.NumPad4:
				case Keys.NumPad5:
				case Keys.NumPad6:
				case Keys.NumPad7:
				case Keys.NumPad8:
				case Keys.NumPad9:
					break;
				default:
					//Остальные клавиши подавляются, кроме сочетаний с Control/Shift
					if (!e.Control && !e.Shift)
					{
						e.SuppressKeyPress = true;
					}
					break;
			}
        }

        /// <summary>
        /// Snaps the caret out of the mask gaps. A click past the last entered character goes to
        /// just after it; LastAssignedPosition is -1 when nothing is entered, so the caret then
        /// goes to 0. A click at 5, 11 or 17 moves back one, and a click at 6, 12 or 18 moves
        /// forward one.
        /// </summary>
        private void fields_Click(object sender, EventArgs e)
        {
            var textBox = sender as MyTextBox;
            if (textBox.SelectionStart > textBox.MaskedTextProvider.LastAssignedPosition)
            {
                textBox.Select(textBox.MaskedTextProvider.LastAssignedPosition + 1, 0);
            }
            else
            {
                if ((textBox.SelectionStart + 1) % 6 == 0)
                {
                    textBox.Select(textBox.SelectionStart - 1, 0);
                }
                else if (textBox.SelectionStart != 0 && textBox.SelectionStart % 6 == 0)
                {
                    textBox.Select(textBox.SelectionStart + 1, 0);
                }
            }
        }

        private void serNumTB_Enter(object sender, EventArgs e)
        {
        }

        private void hc1TB_Enter(object sender, EventArgs e)
        {
        }

        private void hc2TB_Enter(object sender, EventArgs e)
        {
        }

        private void licenseCode1TB_Enter(object sender, EventArgs e)
        {
        }

        private void licenseCode2TB_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when focus leaves an HC or license box (serNumTB is not wired). If the box holds
        /// invalid symbols, e.Cancel keeps focus there, and the error is shown and all text
        /// selected for retyping.
        /// </summary>
        private void fields_Validating(object sender, CancelEventArgs e)
        {
            var textBox = sender as MyTextBox;
            if (!LicenseNumber.IsRightLicenceSymbols(textBox.TextString))
            {
                e.Cancel = true;
                textBox.ErrorState = true;
                (textBox.Tag as Label).Visible = true;
                textBox.Select(0, textBox.TextString.Length);
            }
        }
    }
}
