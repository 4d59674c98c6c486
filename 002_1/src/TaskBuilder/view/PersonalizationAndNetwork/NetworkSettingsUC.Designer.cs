namespace TaskBuilder.view.PersonalizationAndNetwork
{
    partial class NetworkSettingsUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkSettingsUC));
            this.trickImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainTimer = new System.Windows.Forms.Timer(this.components);
            this.netPrinterToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.searchTimer = new System.Windows.Forms.Timer(this.components);
            this.searchButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.fil2Panel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.soplo2Size = new System.Windows.Forms.Label();
            this.filament2 = new System.Windows.Forms.Label();
            this.panelWithDoubleBuffer7 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.panelWithDoubleBuffer8 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.fil1Panel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.filament1 = new System.Windows.Forms.Label();
            this.soplo1Size = new System.Windows.Forms.Label();
            this.panelWithDoubleBuffer5 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.panelWithDoubleBuffer6 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.StatusBox = new TaskBuilder.view.utils.NetPrinterStatusBox();
            this.printerSearchButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.removeButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.addButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.printerNetParamsPanel = new TaskBuilder.view.utils.Background();
            this.copyToClipboardButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.serialLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.connTypeLabel = new System.Windows.Forms.Label();
            this.IPLabel = new System.Windows.Forms.Label();
            this.delimeter2 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.typeLabel = new System.Windows.Forms.Label();
            this.fixedTypeLabel = new System.Windows.Forms.Label();
            this.nameLabel = new TaskBuilder.view.utils.MyTextBox();
            this.fixedSerialLabel = new System.Windows.Forms.Label();
            this.fixedVersionLabel = new System.Windows.Forms.Label();
            this.fixedConnTypeLabel = new System.Windows.Forms.Label();
            this.fixedIPLabel = new System.Windows.Forms.Label();
            this.fixedNameLabel = new System.Windows.Forms.Label();
            this.netPrintersPanel = new TaskBuilder.view.utils.Background();
            this.delimeter1 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.printersInNetLabel = new System.Windows.Forms.Label();
            this.listFilaments = new ListViewNF();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.netPrinterToolTip_1 = new System.Windows.Forms.ToolTip(this.components);
            this.fil2Panel.SuspendLayout();
            this.fil1Panel.SuspendLayout();
            this.printerNetParamsPanel.WorkingArea.SuspendLayout();
            this.printerNetParamsPanel.SuspendLayout();
            this.netPrintersPanel.WorkingArea.SuspendLayout();
            this.netPrintersPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // trickImageList
            // 
            this.trickImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.trickImageList.ImageSize = new System.Drawing.Size(17, 17);
            this.trickImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mainTimer
            // 
            this.mainTimer.Interval = 500;
            this.mainTimer.Tick += new System.EventHandler(this.mainTimer_Tick);
            // 
            // searchTimer
            // 
            this.searchTimer.Interval = 500;
            this.searchTimer.Tick += new System.EventHandler(this.searchTimer_Tick);
            // 
            // searchButton
            // 
            this.searchButton.Active = false;
            this.searchButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.searchButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.searchButton.BackgroundImage = global::TaskBuilder.Properties.Resources.indicator2;
            this.searchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.searchButton.Enabled = false;
            this.searchButton.FlatAppearance.BorderSize = 0;
            this.searchButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.searchButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.searchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchButton.ForeColor = System.Drawing.Color.White;
            this.searchButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.searchButton.Location = new System.Drawing.Point(477, 340);
            this.searchButton.Margin = new System.Windows.Forms.Padding(0);
            this.searchButton.Name = "searchButton";
            this.searchButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.searchButton.Size = new System.Drawing.Size(51, 51);
            this.searchButton.TabIndex = 4;
            this.searchButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.searchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.searchButton.TransparentImage = null;
            this.searchButton.UseVisualStyleBackColor = false;
            this.searchButton.EnabledChanged += new System.EventHandler(this.searchButton_EnabledChanged);
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            this.searchButton.MouseEnter += new System.EventHandler(this.searchButton_MouseEnter);
            this.searchButton.MouseLeave += new System.EventHandler(this.searchButton_MouseLeave);
            // 
            // fil2Panel
            // 
            this.fil2Panel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.fil2Panel.BackColor = System.Drawing.Color.Transparent;
            this.fil2Panel.BackgroundImage = global::TaskBuilder.Properties.Resources._15_okno_printera_plastik;
            this.fil2Panel.Controls.Add(this.soplo2Size);
            this.fil2Panel.Controls.Add(this.filament2);
            this.fil2Panel.Controls.Add(this.panelWithDoubleBuffer7);
            this.fil2Panel.Controls.Add(this.panelWithDoubleBuffer8);
            this.fil2Panel.DoubleBuffer = true;
            this.fil2Panel.IsMyBackgroundDraw = false;
            this.fil2Panel.LeftBottomImage = null;
            this.fil2Panel.Location = new System.Drawing.Point(295, 390);
            this.fil2Panel.Name = "fil2Panel";
            this.fil2Panel.RightBottomImage = null;
            this.fil2Panel.Size = new System.Drawing.Size(175, 43);
            this.fil2Panel.TabIndex = 3;
            this.fil2Panel.Visible = false;
            // 
            // soplo2Size
            // 
            this.soplo2Size.AutoSize = true;
            this.soplo2Size.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.soplo2Size.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.soplo2Size.Location = new System.Drawing.Point(4, 25);
            this.soplo2Size.Name = "soplo2Size";
            this.soplo2Size.Size = new System.Drawing.Size(0, 16);
            this.soplo2Size.TabIndex = 3;
            // 
            // filament2
            // 
            this.filament2.Dock = System.Windows.Forms.DockStyle.Right;
            this.filament2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.filament2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.filament2.Location = new System.Drawing.Point(49, 0);
            this.filament2.Name = "filament2";
            this.filament2.Size = new System.Drawing.Size(126, 43);
            this.filament2.TabIndex = 1;
            this.filament2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelWithDoubleBuffer7
            // 
            this.panelWithDoubleBuffer7.BackgroundImage = global::TaskBuilder.Properties.Resources._32_icon_plastik;
            this.panelWithDoubleBuffer7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelWithDoubleBuffer7.DoubleBuffer = true;
            this.panelWithDoubleBuffer7.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer7.LeftBottomImage = null;
            this.panelWithDoubleBuffer7.Location = new System.Drawing.Point(32, 15);
            this.panelWithDoubleBuffer7.Name = "panelWithDoubleBuffer7";
            this.panelWithDoubleBuffer7.RightBottomImage = null;
            this.panelWithDoubleBuffer7.Size = new System.Drawing.Size(14, 13);
            this.panelWithDoubleBuffer7.TabIndex = 2;
            // 
            // panelWithDoubleBuffer8
            // 
            this.panelWithDoubleBuffer8.BackgroundImage = global::TaskBuilder.Properties.Resources._34_icon_soplo2;
            this.panelWithDoubleBuffer8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelWithDoubleBuffer8.DoubleBuffer = true;
            this.panelWithDoubleBuffer8.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer8.LeftBottomImage = null;
            this.panelWithDoubleBuffer8.Location = new System.Drawing.Point(7, 4);
            this.panelWithDoubleBuffer8.Name = "panelWithDoubleBuffer8";
            this.panelWithDoubleBuffer8.RightBottomImage = null;
            this.panelWithDoubleBuffer8.Size = new System.Drawing.Size(14, 19);
            this.panelWithDoubleBuffer8.TabIndex = 0;
            // 
            // fil1Panel
            // 
            this.fil1Panel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.fil1Panel.BackColor = System.Drawing.Color.Transparent;
            this.fil1Panel.BackgroundImage = global::TaskBuilder.Properties.Resources._15_okno_printera_plastik;
            this.fil1Panel.Controls.Add(this.filament1);
            this.fil1Panel.Controls.Add(this.soplo1Size);
            this.fil1Panel.Controls.Add(this.panelWithDoubleBuffer5);
            this.fil1Panel.Controls.Add(this.panelWithDoubleBuffer6);
            this.fil1Panel.DoubleBuffer = true;
            this.fil1Panel.IsMyBackgroundDraw = false;
            this.fil1Panel.LeftBottomImage = null;
            this.fil1Panel.Location = new System.Drawing.Point(295, 340);
            this.fil1Panel.Name = "fil1Panel";
            this.fil1Panel.RightBottomImage = null;
            this.fil1Panel.Size = new System.Drawing.Size(175, 43);
            this.fil1Panel.TabIndex = 2;
            // 
            // filament1
            // 
            this.filament1.Dock = System.Windows.Forms.DockStyle.Right;
            this.filament1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.filament1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.filament1.Location = new System.Drawing.Point(49, 0);
            this.filament1.Name = "filament1";
            this.filament1.Size = new System.Drawing.Size(126, 43);
            this.filament1.TabIndex = 1;
            this.filament1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soplo1Size
            // 
            this.soplo1Size.AutoSize = true;
            this.soplo1Size.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.soplo1Size.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.soplo1Size.Location = new System.Drawing.Point(4, 25);
            this.soplo1Size.Name = "soplo1Size";
            this.soplo1Size.Size = new System.Drawing.Size(0, 16);
            this.soplo1Size.TabIndex = 3;
            // 
            // panelWithDoubleBuffer5
            // 
            this.panelWithDoubleBuffer5.BackgroundImage = global::TaskBuilder.Properties.Resources._32_icon_plastik;
            this.panelWithDoubleBuffer5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelWithDoubleBuffer5.DoubleBuffer = true;
            this.panelWithDoubleBuffer5.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer5.LeftBottomImage = null;
            this.panelWithDoubleBuffer5.Location = new System.Drawing.Point(32, 15);
            this.panelWithDoubleBuffer5.Name = "panelWithDoubleBuffer5";
            this.panelWithDoubleBuffer5.RightBottomImage = null;
            this.panelWithDoubleBuffer5.Size = new System.Drawing.Size(14, 13);
            this.panelWithDoubleBuffer5.TabIndex = 2;
            // 
            // panelWithDoubleBuffer6
            // 
            this.panelWithDoubleBuffer6.BackgroundImage = global::TaskBuilder.Properties.Resources._33_icon_soplo1;
            this.panelWithDoubleBuffer6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelWithDoubleBuffer6.DoubleBuffer = true;
            this.panelWithDoubleBuffer6.IsMyBackgroundDraw = false;
            this.panelWithDoubleBuffer6.LeftBottomImage = null;
            this.panelWithDoubleBuffer6.Location = new System.Drawing.Point(7, 4);
            this.panelWithDoubleBuffer6.Name = "panelWithDoubleBuffer6";
            this.panelWithDoubleBuffer6.RightBottomImage = null;
            this.panelWithDoubleBuffer6.Size = new System.Drawing.Size(14, 19);
            this.panelWithDoubleBuffer6.TabIndex = 0;
            // 
            // StatusBox
            // 
            this.StatusBox.Active = false;
            this.StatusBox.BackColor = System.Drawing.Color.Transparent;
            this.StatusBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StatusBox.BackgroundImage")));
            this.StatusBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StatusBox.IsLive = false;
            this.StatusBox.Location = new System.Drawing.Point(11, 2);
            this.StatusBox.Name = "StatusBox";
            this.StatusBox.Size = new System.Drawing.Size(51, 51);
            this.StatusBox.Status = TaskBuilder.view.utils.NetPrinterStatus.npsMainPrint;
            this.StatusBox.TabIndex = 0;
            this.StatusBox.Type = TaskBuilder.view.utils.PrinterType.DesignerX;
            // 
            // printerSearchButton
            // 
            this.printerSearchButton.Active = false;
            this.printerSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.printerSearchButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.printerSearchButton.BackgroundImage = global::TaskBuilder.Properties.Resources.NetworkRefresh;
            this.printerSearchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.printerSearchButton.FlatAppearance.BorderSize = 0;
            this.printerSearchButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.printerSearchButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.printerSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printerSearchButton.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printerSearchButton.ForeColor = System.Drawing.Color.White;
            this.printerSearchButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printerSearchButton.Location = new System.Drawing.Point(147, 2);
            this.printerSearchButton.Margin = new System.Windows.Forms.Padding(0);
            this.printerSearchButton.Name = "printerSearchButton";
            this.printerSearchButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.printerSearchButton.Size = new System.Drawing.Size(77, 17);
            this.printerSearchButton.TabIndex = 1;
            this.printerSearchButton.Text = "Обновить";
            this.printerSearchButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.printerSearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.printerSearchButton.TransparentImage = null;
            this.printerSearchButton.UseVisualStyleBackColor = false;
            this.printerSearchButton.EnabledChanged += new System.EventHandler(this.printerSearchButton_EnabledChanged);
            this.printerSearchButton.Click += new System.EventHandler(this.printerSearchButton_Click);
            this.printerSearchButton.MouseEnter += new System.EventHandler(this.printerSearchButton_MouseEnter);
            this.printerSearchButton.MouseLeave += new System.EventHandler(this.printerSearchButton_MouseLeave);
            // 
            // removeButton
            // 
            this.removeButton.Active = false;
            this.removeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.removeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.removeButton.BackgroundImage = global::TaskBuilder.Properties.Resources._1_udalit_profil;
            this.removeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.removeButton.FlatAppearance.BorderSize = 0;
            this.removeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.removeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.removeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.removeButton.ForeColor = System.Drawing.Color.White;
            this.removeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removeButton.Location = new System.Drawing.Point(206, 414);
            this.removeButton.Margin = new System.Windows.Forms.Padding(0);
            this.removeButton.Name = "removeButton";
            this.removeButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.removeButton.Size = new System.Drawing.Size(29, 29);
            this.removeButton.TabIndex = 5;
            this.removeButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.removeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.removeButton.TransparentImage = null;
            this.removeButton.UseVisualStyleBackColor = false;
            this.removeButton.Visible = false;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            this.removeButton.MouseEnter += new System.EventHandler(this.removeButton_MouseEnter);
            this.removeButton.MouseLeave += new System.EventHandler(this.removeButton_MouseLeave);
            // 
            // addButton
            // 
            this.addButton.Active = false;
            this.addButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.addButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.addButton.BackgroundImage = global::TaskBuilder.Properties.Resources._13_knopka__;
            this.addButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.addButton.FlatAppearance.BorderSize = 0;
            this.addButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.addButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addButton.ForeColor = System.Drawing.Color.White;
            this.addButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addButton.Location = new System.Drawing.Point(173, 414);
            this.addButton.Margin = new System.Windows.Forms.Padding(0);
            this.addButton.Name = "addButton";
            this.addButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.addButton.Size = new System.Drawing.Size(29, 29);
            this.addButton.TabIndex = 4;
            this.addButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.addButton.TransparentImage = null;
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Visible = false;
            this.addButton.MouseEnter += new System.EventHandler(this.addButton_MouseEnter);
            this.addButton.MouseLeave += new System.EventHandler(this.addButton_MouseLeave);
            // 
            // printerNetParamsPanel
            // 
            this.printerNetParamsPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.printerNetParamsPanel.BackColor = System.Drawing.Color.Transparent;
            this.printerNetParamsPanel.Location = new System.Drawing.Point(295, 0);
            this.printerNetParamsPanel.Name = "printerNetParamsPanel";
            this.printerNetParamsPanel.Size = new System.Drawing.Size(233, 333);
            this.printerNetParamsPanel.TabIndex = 1;
            // 
            // printerNetParamsPanel.WorkingArea
            // 
            this.printerNetParamsPanel.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.copyToClipboardButton);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.serialLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.versionLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.connTypeLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.IPLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.delimeter2);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.typeLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.fixedTypeLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.StatusBox);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.nameLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.fixedSerialLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.fixedVersionLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.fixedConnTypeLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.fixedIPLabel);
            this.printerNetParamsPanel.WorkingArea.Controls.Add(this.fixedNameLabel);
            this.printerNetParamsPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printerNetParamsPanel.WorkingArea.DoubleBuffer = true;
            this.printerNetParamsPanel.WorkingArea.IsMyBackgroundDraw = false;
            this.printerNetParamsPanel.WorkingArea.LeftBottomImage = null;
            this.printerNetParamsPanel.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.printerNetParamsPanel.WorkingArea.Name = "WorkingArea";
            this.printerNetParamsPanel.WorkingArea.RightBottomImage = null;
            this.printerNetParamsPanel.WorkingArea.Size = new System.Drawing.Size(233, 323);
            this.printerNetParamsPanel.WorkingArea.TabIndex = 2;
            // 
            // copyToClipboardButton
            // 
            this.copyToClipboardButton.Active = false;
            this.copyToClipboardButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.copyToClipboardButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.copyToClipboardButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.copyToClipboardButton.FlatAppearance.BorderSize = 0;
            this.copyToClipboardButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.copyToClipboardButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.copyToClipboardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.copyToClipboardButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.copyToClipboardButton.ForeColor = System.Drawing.Color.White;
            this.copyToClipboardButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.copyToClipboardButton.Location = new System.Drawing.Point(206, 205);
            this.copyToClipboardButton.Margin = new System.Windows.Forms.Padding(0);
            this.copyToClipboardButton.Name = "copyToClipboardButton";
            this.copyToClipboardButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.copyToClipboardButton.Size = new System.Drawing.Size(12, 12);
            this.copyToClipboardButton.TabIndex = 14;
            this.copyToClipboardButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.copyToClipboardButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.copyToClipboardButton.TransparentImage = null;
            this.copyToClipboardButton.UseVisualStyleBackColor = false;
            this.copyToClipboardButton.Click += new System.EventHandler(this.copyToClipboardButton_Click);
            this.copyToClipboardButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.copyToClipboardButton_MouseDown);
            this.copyToClipboardButton.MouseEnter += new System.EventHandler(this.copyToClipboardButton_MouseEnter);
            this.copyToClipboardButton.MouseLeave += new System.EventHandler(this.copyToClipboardButton_MouseLeave);
            this.copyToClipboardButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.copyToClipboardButton_MouseUp);
            // 
            // serialLabel
            // 
            this.serialLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.serialLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.serialLabel.Location = new System.Drawing.Point(15, 202);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(203, 18);
            this.serialLabel.TabIndex = 9;
            // 
            // versionLabel
            // 
            this.versionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.versionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.versionLabel.Location = new System.Drawing.Point(15, 154);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(203, 18);
            this.versionLabel.TabIndex = 7;
            // 
            // connTypeLabel
            // 
            this.connTypeLabel.AutoSize = true;
            this.connTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.connTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.connTypeLabel.Location = new System.Drawing.Point(15, 298);
            this.connTypeLabel.Name = "connTypeLabel";
            this.connTypeLabel.Size = new System.Drawing.Size(0, 18);
            this.connTypeLabel.TabIndex = 13;
            // 
            // IPLabel
            // 
            this.IPLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.IPLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.IPLabel.Location = new System.Drawing.Point(15, 250);
            this.IPLabel.Name = "IPLabel";
            this.IPLabel.Size = new System.Drawing.Size(203, 18);
            this.IPLabel.TabIndex = 11;
            // 
            // delimeter2
            // 
            this.delimeter2.BackColor = System.Drawing.Color.White;
            this.delimeter2.DoubleBuffer = true;
            this.delimeter2.IsMyBackgroundDraw = false;
            this.delimeter2.LeftBottomImage = null;
            this.delimeter2.Location = new System.Drawing.Point(0, 65);
            this.delimeter2.Name = "delimeter2";
            this.delimeter2.RightBottomImage = null;
            this.delimeter2.Size = new System.Drawing.Size(233, 1);
            this.delimeter2.TabIndex = 3;
            // 
            // typeLabel
            // 
            this.typeLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.typeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.typeLabel.Location = new System.Drawing.Point(71, 29);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(144, 18);
            this.typeLabel.TabIndex = 2;
            // 
            // fixedTypeLabel
            // 
            this.fixedTypeLabel.AutoSize = true;
            this.fixedTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fixedTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.fixedTypeLabel.Location = new System.Drawing.Point(71, 11);
            this.fixedTypeLabel.Name = "fixedTypeLabel";
            this.fixedTypeLabel.Size = new System.Drawing.Size(81, 16);
            this.fixedTypeLabel.TabIndex = 1;
            this.fixedTypeLabel.Text = "Тип принтера:";
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.DecimalPlaces = 0;
            this.nameLabel.ErrorState = false;
            this.nameLabel.FixedColor = System.Drawing.Color.Gray;
            this.nameLabel.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.nameLabel.FixedText = "";
            this.nameLabel.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.nameLabel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nameLabel.IsMixedMode = false;
            this.nameLabel.IsValueBox = false;
            this.nameLabel.Location = new System.Drawing.Point(15, 87);
            this.nameLabel.Mask = "";
            this.nameLabel.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.nameLabel.MaximumSize = new System.Drawing.Size(0, 34);
            this.nameLabel.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nameLabel.MinimumSize = new System.Drawing.Size(0, 34);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(203, 34);
            this.nameLabel.TabIndex = 5;
            this.nameLabel.TextString = "";
            this.nameLabel.UseFocusFrame = true;
            this.nameLabel.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nameLabel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nameLabel_KeyUp);
            this.nameLabel.Validated += new System.EventHandler(this.nameLabel_Validated);
            // 
            // fixedSerialLabel
            // 
            this.fixedSerialLabel.AutoSize = true;
            this.fixedSerialLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fixedSerialLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.fixedSerialLabel.Location = new System.Drawing.Point(15, 184);
            this.fixedSerialLabel.Name = "fixedSerialLabel";
            this.fixedSerialLabel.Size = new System.Drawing.Size(97, 16);
            this.fixedSerialLabel.TabIndex = 8;
            this.fixedSerialLabel.Text = "Серийный номер:";
            // 
            // fixedVersionLabel
            // 
            this.fixedVersionLabel.AutoSize = true;
            this.fixedVersionLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fixedVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.fixedVersionLabel.Location = new System.Drawing.Point(15, 136);
            this.fixedVersionLabel.Name = "fixedVersionLabel";
            this.fixedVersionLabel.Size = new System.Drawing.Size(65, 16);
            this.fixedVersionLabel.TabIndex = 6;
            this.fixedVersionLabel.Text = "Версия ПО:";
            // 
            // fixedConnTypeLabel
            // 
            this.fixedConnTypeLabel.AutoSize = true;
            this.fixedConnTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fixedConnTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.fixedConnTypeLabel.Location = new System.Drawing.Point(15, 280);
            this.fixedConnTypeLabel.Name = "fixedConnTypeLabel";
            this.fixedConnTypeLabel.Size = new System.Drawing.Size(102, 16);
            this.fixedConnTypeLabel.TabIndex = 12;
            this.fixedConnTypeLabel.Text = "Тип подключения:";
            // 
            // fixedIPLabel
            // 
            this.fixedIPLabel.AutoSize = true;
            this.fixedIPLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fixedIPLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.fixedIPLabel.Location = new System.Drawing.Point(15, 232);
            this.fixedIPLabel.Name = "fixedIPLabel";
            this.fixedIPLabel.Size = new System.Drawing.Size(55, 16);
            this.fixedIPLabel.TabIndex = 10;
            this.fixedIPLabel.Text = "IP-адрес:";
            // 
            // fixedNameLabel
            // 
            this.fixedNameLabel.AutoSize = true;
            this.fixedNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fixedNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.fixedNameLabel.Location = new System.Drawing.Point(15, 71);
            this.fixedNameLabel.Name = "fixedNameLabel";
            this.fixedNameLabel.Size = new System.Drawing.Size(33, 16);
            this.fixedNameLabel.TabIndex = 4;
            this.fixedNameLabel.Text = "Имя:";
            // 
            // netPrintersPanel
            // 
            this.netPrintersPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.netPrintersPanel.BackColor = System.Drawing.Color.White;
            this.netPrintersPanel.Location = new System.Drawing.Point(35, 0);
            this.netPrintersPanel.Name = "netPrintersPanel";
            this.netPrintersPanel.Size = new System.Drawing.Size(239, 454);
            this.netPrintersPanel.TabIndex = 0;
            // 
            // netPrintersPanel.WorkingArea
            // 
            this.netPrintersPanel.WorkingArea.BackgroundImage = global::TaskBuilder.Properties.Resources._4_vibor_i_sozdanie_profilya__fon_centr;
            this.netPrintersPanel.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.netPrintersPanel.WorkingArea.Controls.Add(this.delimeter1);
            this.netPrintersPanel.WorkingArea.Controls.Add(this.printersInNetLabel);
            this.netPrintersPanel.WorkingArea.Controls.Add(this.printerSearchButton);
            this.netPrintersPanel.WorkingArea.Controls.Add(this.listFilaments);
            this.netPrintersPanel.WorkingArea.Controls.Add(this.removeButton);
            this.netPrintersPanel.WorkingArea.Controls.Add(this.addButton);
            this.netPrintersPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.netPrintersPanel.WorkingArea.DoubleBuffer = true;
            this.netPrintersPanel.WorkingArea.IsMyBackgroundDraw = false;
            this.netPrintersPanel.WorkingArea.LeftBottomImage = null;
            this.netPrintersPanel.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.netPrintersPanel.WorkingArea.Name = "WorkingArea";
            this.netPrintersPanel.WorkingArea.RightBottomImage = null;
            this.netPrintersPanel.WorkingArea.Size = new System.Drawing.Size(239, 444);
            this.netPrintersPanel.WorkingArea.TabIndex = 2;
            // 
            // delimeter1
            // 
            this.delimeter1.BackColor = System.Drawing.Color.White;
            this.delimeter1.DoubleBuffer = true;
            this.delimeter1.IsMyBackgroundDraw = false;
            this.delimeter1.LeftBottomImage = null;
            this.delimeter1.Location = new System.Drawing.Point(0, 26);
            this.delimeter1.Name = "delimeter1";
            this.delimeter1.RightBottomImage = null;
            this.delimeter1.Size = new System.Drawing.Size(239, 1);
            this.delimeter1.TabIndex = 2;
            // 
            // printersInNetLabel
            // 
            this.printersInNetLabel.AutoSize = true;
            this.printersInNetLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.printersInNetLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printersInNetLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.printersInNetLabel.Location = new System.Drawing.Point(15, 1);
            this.printersInNetLabel.Name = "printersInNetLabel";
            this.printersInNetLabel.Size = new System.Drawing.Size(107, 18);
            this.printersInNetLabel.TabIndex = 0;
            this.printersInNetLabel.Text = "Принтеры в сети";
            // 
            // listFilaments
            // 
            this.listFilaments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listFilaments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.listFilaments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listFilaments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listFilaments.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.listFilaments.FullRowSelect = true;
            this.listFilaments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listFilaments.HideSelection = false;
            this.listFilaments.Location = new System.Drawing.Point(0, 33);
            this.listFilaments.MultiSelect = false;
            this.listFilaments.Name = "listFilaments";
            this.listFilaments.OwnerDraw = true;
            this.listFilaments.ShowGroups = false;
            this.listFilaments.Size = new System.Drawing.Size(239, 410);
            this.listFilaments.TabIndex = 3;
            this.listFilaments.UseCompatibleStateImageBehavior = false;
            this.listFilaments.View = System.Windows.Forms.View.Details;
            this.listFilaments.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listFilaments_DrawItem);
            this.listFilaments.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listFilaments_DrawSubItem);
            this.listFilaments.SelectedIndexChanged += new System.EventHandler(this.listFilaments_SelectedIndexChanged);
            this.listFilaments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listFilaments_MouseDown);
            this.listFilaments.MouseLeave += new System.EventHandler(this.listFilaments_MouseLeave);
            this.listFilaments.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listFilaments_MouseMove);
            this.listFilaments.Resize += new System.EventHandler(this.listFilaments_Resize);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 209;
            // 
            // NetworkSettingsUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.printerNetParamsPanel);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.fil2Panel);
            this.Controls.Add(this.fil1Panel);
            this.Controls.Add(this.netPrintersPanel);
            this.DoubleBuffered = true;
            this.Name = "NetworkSettingsUC";
            this.Size = new System.Drawing.Size(1183, 620);
            this.Tag = "1";
            this.Load += new System.EventHandler(this.NetworkSettingsUC_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NetworkSettingsUC_MouseMove);
            this.fil2Panel.ResumeLayout(false);
            this.fil2Panel.PerformLayout();
            this.fil1Panel.ResumeLayout(false);
            this.fil1Panel.PerformLayout();
            this.printerNetParamsPanel.WorkingArea.ResumeLayout(false);
            this.printerNetParamsPanel.WorkingArea.PerformLayout();
            this.printerNetParamsPanel.ResumeLayout(false);
            this.netPrintersPanel.WorkingArea.ResumeLayout(false);
            this.netPrintersPanel.WorkingArea.PerformLayout();
            this.netPrintersPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TaskBuilder.view.utils.Background netPrintersPanel;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass printerSearchButton;
        private ListViewNF listFilaments;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass removeButton;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass addButton;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer fil1Panel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer fil2Panel;
        private System.Windows.Forms.Label soplo1Size;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer panelWithDoubleBuffer5;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer panelWithDoubleBuffer6;
        private System.Windows.Forms.Label filament1;
        private System.Windows.Forms.Label soplo2Size;
        private System.Windows.Forms.Label filament2;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer panelWithDoubleBuffer7;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer panelWithDoubleBuffer8;
        private System.Windows.Forms.ImageList trickImageList;
        private System.Windows.Forms.Timer mainTimer;
        private System.Windows.Forms.ToolTip netPrinterToolTip;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass searchButton;
        private System.Windows.Forms.Timer searchTimer;
        private TaskBuilder.view.utils.Background printerNetParamsPanel;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Label fixedTypeLabel;
        private TaskBuilder.view.utils.NetPrinterStatusBox StatusBox;
        private TaskBuilder.view.utils.MyTextBox nameLabel;
        private System.Windows.Forms.Label fixedSerialLabel;
        private System.Windows.Forms.Label fixedVersionLabel;
        private System.Windows.Forms.Label fixedConnTypeLabel;
        private System.Windows.Forms.Label fixedIPLabel;
        private System.Windows.Forms.Label fixedNameLabel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer delimeter2;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label connTypeLabel;
        private System.Windows.Forms.Label IPLabel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer delimeter1;
        private System.Windows.Forms.Label printersInNetLabel;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass copyToClipboardButton;
        private System.Windows.Forms.ToolTip netPrinterToolTip_1;
    }
}
