namespace TaskBuilder.view.ServiceForms
{
    partial class AboutControl
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Label infoCaptionLabel;
        private System.Windows.Forms.TableLayoutPanel openSourceSoftTableLayout;
        private System.Windows.Forms.Label velraNixTypeLabel;
        private System.Windows.Forms.Label velraNixDescLabel;
        private System.Windows.Forms.Label velraNixNameLabel;
        private System.Windows.Forms.Label clipperTypeLabel;
        private System.Windows.Forms.Label libArcusTypeLabel;
        private System.Windows.Forms.Label dotNetZipTypeLabel;
        private System.Windows.Forms.Label protobufTypeLabel;
        private System.Windows.Forms.Label jsonTypeLabel;
        private System.Windows.Forms.Label clipperDescLabel;
        private System.Windows.Forms.Label libArcusDescLabel;
        private System.Windows.Forms.Label dotNetZipDescLabel;
        private System.Windows.Forms.Label protobufDescLabel;
        private System.Windows.Forms.Label jsonDescLabel;
        private System.Windows.Forms.Label clipperNameLabel;
        private System.Windows.Forms.Label dotNetZipNameLabel;
        private System.Windows.Forms.Label protobufNameLabel;
        private System.Windows.Forms.Label jsonNameLabel;
        private System.Windows.Forms.Label libArcusNameLabel;
        private System.Windows.Forms.Label TFTPTypeLabel;
        private System.Windows.Forms.Label TFTPDescLabel;
        private System.Windows.Forms.Label TFTPNameLabel;
        private System.Windows.Forms.Label openTKNameLabel;
        private System.Windows.Forms.Label openTKDescLabel;
        private System.Windows.Forms.Label openTKTypeLabel;
        private System.Windows.Forms.Label threemfNameLabel;
        private System.Windows.Forms.Label threemfTypeLabel;
        private System.Windows.Forms.Label threemfDescLabel;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.versionLabel = new System.Windows.Forms.Label();
            this.infoCaptionLabel = new System.Windows.Forms.Label();
            this.openSourceSoftTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.clipperTypeLabel = new System.Windows.Forms.Label();
            this.libArcusTypeLabel = new System.Windows.Forms.Label();
            this.dotNetZipTypeLabel = new System.Windows.Forms.Label();
            this.protobufTypeLabel = new System.Windows.Forms.Label();
            this.jsonTypeLabel = new System.Windows.Forms.Label();
            this.clipperDescLabel = new System.Windows.Forms.Label();
            this.libArcusDescLabel = new System.Windows.Forms.Label();
            this.dotNetZipDescLabel = new System.Windows.Forms.Label();
            this.protobufDescLabel = new System.Windows.Forms.Label();
            this.jsonDescLabel = new System.Windows.Forms.Label();
            this.clipperNameLabel = new System.Windows.Forms.Label();
            this.dotNetZipNameLabel = new System.Windows.Forms.Label();
            this.protobufNameLabel = new System.Windows.Forms.Label();
            this.jsonNameLabel = new System.Windows.Forms.Label();
            this.libArcusNameLabel = new System.Windows.Forms.Label();
            this.TFTPTypeLabel = new System.Windows.Forms.Label();
            this.TFTPDescLabel = new System.Windows.Forms.Label();
            this.TFTPNameLabel = new System.Windows.Forms.Label();
            this.openTKNameLabel = new System.Windows.Forms.Label();
            this.openTKDescLabel = new System.Windows.Forms.Label();
            this.openTKTypeLabel = new System.Windows.Forms.Label();
            this.velraNixTypeLabel = new System.Windows.Forms.Label();
            this.velraNixDescLabel = new System.Windows.Forms.Label();
            this.velraNixNameLabel = new System.Windows.Forms.Label();
            this.threemfNameLabel = new System.Windows.Forms.Label();
            this.threemfDescLabel = new System.Windows.Forms.Label();
            this.threemfTypeLabel = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.openSourceSoftTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.versionLabel.ForeColor = System.Drawing.Color.Black;
            this.versionLabel.Location = new System.Drawing.Point(146, 99);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(96, 18);
            this.versionLabel.TabIndex = 2;
            this.versionLabel.Text = "Версия: 2.0.40";
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // infoCaptionLabel
            // 
            this.infoCaptionLabel.AutoSize = true;
            this.infoCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infoCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.infoCaptionLabel.Location = new System.Drawing.Point(21, 135);
            this.infoCaptionLabel.Name = "infoCaptionLabel";
            this.infoCaptionLabel.Size = new System.Drawing.Size(0, 16);
            this.infoCaptionLabel.TabIndex = 4;
            this.infoCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openSourceSoftTableLayout
            // 
            this.openSourceSoftTableLayout.AutoSize = true;
            this.openSourceSoftTableLayout.ColumnCount = 3;
            this.openSourceSoftTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.openSourceSoftTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 194F));
            this.openSourceSoftTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.openSourceSoftTableLayout.Controls.Add(this.clipperTypeLabel, 2, 7);
            this.openSourceSoftTableLayout.Controls.Add(this.libArcusTypeLabel, 2, 6);
            this.openSourceSoftTableLayout.Controls.Add(this.dotNetZipTypeLabel, 2, 5);
            this.openSourceSoftTableLayout.Controls.Add(this.protobufTypeLabel, 2, 4);
            this.openSourceSoftTableLayout.Controls.Add(this.jsonTypeLabel, 2, 3);
            this.openSourceSoftTableLayout.Controls.Add(this.clipperDescLabel, 1, 7);
            this.openSourceSoftTableLayout.Controls.Add(this.libArcusDescLabel, 1, 6);
            this.openSourceSoftTableLayout.Controls.Add(this.dotNetZipDescLabel, 1, 5);
            this.openSourceSoftTableLayout.Controls.Add(this.protobufDescLabel, 1, 4);
            this.openSourceSoftTableLayout.Controls.Add(this.jsonDescLabel, 1, 3);
            this.openSourceSoftTableLayout.Controls.Add(this.clipperNameLabel, 0, 7);
            this.openSourceSoftTableLayout.Controls.Add(this.dotNetZipNameLabel, 0, 5);
            this.openSourceSoftTableLayout.Controls.Add(this.protobufNameLabel, 0, 4);
            this.openSourceSoftTableLayout.Controls.Add(this.jsonNameLabel, 0, 3);
            this.openSourceSoftTableLayout.Controls.Add(this.libArcusNameLabel, 0, 6);
            this.openSourceSoftTableLayout.Controls.Add(this.TFTPTypeLabel, 2, 2);
            this.openSourceSoftTableLayout.Controls.Add(this.TFTPDescLabel, 1, 2);
            this.openSourceSoftTableLayout.Controls.Add(this.TFTPNameLabel, 0, 2);
            this.openSourceSoftTableLayout.Controls.Add(this.openTKNameLabel, 0, 1);
            this.openSourceSoftTableLayout.Controls.Add(this.openTKDescLabel, 1, 1);
            this.openSourceSoftTableLayout.Controls.Add(this.openTKTypeLabel, 2, 1);
            this.openSourceSoftTableLayout.Controls.Add(this.velraNixTypeLabel, 2, 0);
            this.openSourceSoftTableLayout.Controls.Add(this.velraNixDescLabel, 1, 0);
            this.openSourceSoftTableLayout.Controls.Add(this.velraNixNameLabel, 0, 0);
            this.openSourceSoftTableLayout.Controls.Add(this.threemfNameLabel, 0, 8);
            this.openSourceSoftTableLayout.Controls.Add(this.threemfTypeLabel, 2, 8);
            this.openSourceSoftTableLayout.Controls.Add(this.threemfDescLabel, 1, 8);
            this.openSourceSoftTableLayout.Location = new System.Drawing.Point(21, 152);
            this.openSourceSoftTableLayout.Name = "openSourceSoftTableLayout";
            this.openSourceSoftTableLayout.RowCount = 9;
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.openSourceSoftTableLayout.Size = new System.Drawing.Size(507, 180);
            this.openSourceSoftTableLayout.TabIndex = 5;
            // 
            // clipperTypeLabel
            // 
            this.clipperTypeLabel.AutoSize = true;
            this.clipperTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.clipperTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.clipperTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.clipperTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.clipperTypeLabel.Location = new System.Drawing.Point(471, 140);
            this.clipperTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.clipperTypeLabel.Name = "clipperTypeLabel";
            this.clipperTypeLabel.Size = new System.Drawing.Size(36, 20);
            this.clipperTypeLabel.TabIndex = 26;
            this.clipperTypeLabel.Text = "Boost";
            this.clipperTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // libArcusTypeLabel
            // 
            this.libArcusTypeLabel.AutoSize = true;
            this.libArcusTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.libArcusTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.libArcusTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.libArcusTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.libArcusTypeLabel.Location = new System.Drawing.Point(474, 120);
            this.libArcusTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.libArcusTypeLabel.Name = "libArcusTypeLabel";
            this.libArcusTypeLabel.Size = new System.Drawing.Size(33, 20);
            this.libArcusTypeLabel.TabIndex = 25;
            this.libArcusTypeLabel.Text = "LGPL";
            this.libArcusTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dotNetZipTypeLabel
            // 
            this.dotNetZipTypeLabel.AutoSize = true;
            this.dotNetZipTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.dotNetZipTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.dotNetZipTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dotNetZipTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.dotNetZipTypeLabel.Location = new System.Drawing.Point(470, 100);
            this.dotNetZipTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dotNetZipTypeLabel.Name = "dotNetZipTypeLabel";
            this.dotNetZipTypeLabel.Size = new System.Drawing.Size(37, 20);
            this.dotNetZipTypeLabel.TabIndex = 24;
            this.dotNetZipTypeLabel.Text = "MS-PL";
            this.dotNetZipTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // protobufTypeLabel
            // 
            this.protobufTypeLabel.AutoSize = true;
            this.protobufTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.protobufTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.protobufTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.protobufTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.protobufTypeLabel.Location = new System.Drawing.Point(481, 80);
            this.protobufTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.protobufTypeLabel.Name = "protobufTypeLabel";
            this.protobufTypeLabel.Size = new System.Drawing.Size(26, 20);
            this.protobufTypeLabel.TabIndex = 23;
            this.protobufTypeLabel.Text = "BSD";
            this.protobufTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // jsonTypeLabel
            // 
            this.jsonTypeLabel.AutoSize = true;
            this.jsonTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.jsonTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.jsonTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.jsonTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.jsonTypeLabel.Location = new System.Drawing.Point(481, 60);
            this.jsonTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.jsonTypeLabel.Name = "jsonTypeLabel";
            this.jsonTypeLabel.Size = new System.Drawing.Size(26, 20);
            this.jsonTypeLabel.TabIndex = 22;
            this.jsonTypeLabel.Text = "MIT";
            this.jsonTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clipperDescLabel
            // 
            this.clipperDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.clipperDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.clipperDescLabel.Location = new System.Drawing.Point(170, 140);
            this.clipperDescLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.clipperDescLabel.Name = "clipperDescLabel";
            this.clipperDescLabel.Size = new System.Drawing.Size(190, 15);
            this.clipperDescLabel.TabIndex = 21;
            this.clipperDescLabel.Text = "Polygon clipping library";
            this.clipperDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // libArcusDescLabel
            // 
            this.libArcusDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.libArcusDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.libArcusDescLabel.Location = new System.Drawing.Point(170, 120);
            this.libArcusDescLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.libArcusDescLabel.Name = "libArcusDescLabel";
            this.libArcusDescLabel.Size = new System.Drawing.Size(190, 15);
            this.libArcusDescLabel.TabIndex = 20;
            this.libArcusDescLabel.Text = "Interprocess communication library";
            this.libArcusDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dotNetZipDescLabel
            // 
            this.dotNetZipDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dotNetZipDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.dotNetZipDescLabel.Location = new System.Drawing.Point(170, 100);
            this.dotNetZipDescLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dotNetZipDescLabel.Name = "dotNetZipDescLabel";
            this.dotNetZipDescLabel.Size = new System.Drawing.Size(190, 15);
            this.dotNetZipDescLabel.TabIndex = 19;
            this.dotNetZipDescLabel.Text = "Archiver library";
            this.dotNetZipDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // protobufDescLabel
            // 
            this.protobufDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.protobufDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.protobufDescLabel.Location = new System.Drawing.Point(170, 80);
            this.protobufDescLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.protobufDescLabel.Name = "protobufDescLabel";
            this.protobufDescLabel.Size = new System.Drawing.Size(190, 15);
            this.protobufDescLabel.TabIndex = 18;
            this.protobufDescLabel.Text = "Data interchange format";
            this.protobufDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // jsonDescLabel
            // 
            this.jsonDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.jsonDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.jsonDescLabel.Location = new System.Drawing.Point(170, 60);
            this.jsonDescLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.jsonDescLabel.Name = "jsonDescLabel";
            this.jsonDescLabel.Size = new System.Drawing.Size(190, 15);
            this.jsonDescLabel.TabIndex = 17;
            this.jsonDescLabel.Text = "JSON framework";
            this.jsonDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clipperNameLabel
            // 
            this.clipperNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.clipperNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.clipperNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.clipperNameLabel.Location = new System.Drawing.Point(0, 140);
            this.clipperNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.clipperNameLabel.Name = "clipperNameLabel";
            this.clipperNameLabel.Size = new System.Drawing.Size(78, 15);
            this.clipperNameLabel.TabIndex = 16;
            this.clipperNameLabel.Text = "Clipper";
            this.clipperNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clipperNameLabel.Click += new System.EventHandler(this.clipperNameLabel_Click);
            // 
            // dotNetZipNameLabel
            // 
            this.dotNetZipNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dotNetZipNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.dotNetZipNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.dotNetZipNameLabel.Location = new System.Drawing.Point(0, 100);
            this.dotNetZipNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dotNetZipNameLabel.Name = "dotNetZipNameLabel";
            this.dotNetZipNameLabel.Size = new System.Drawing.Size(78, 15);
            this.dotNetZipNameLabel.TabIndex = 15;
            this.dotNetZipNameLabel.Text = "DotNetZip";
            this.dotNetZipNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dotNetZipNameLabel.Click += new System.EventHandler(this.dotNetZipNameLabel_Click);
            // 
            // protobufNameLabel
            // 
            this.protobufNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.protobufNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.protobufNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.protobufNameLabel.Location = new System.Drawing.Point(0, 80);
            this.protobufNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.protobufNameLabel.Name = "protobufNameLabel";
            this.protobufNameLabel.Size = new System.Drawing.Size(78, 15);
            this.protobufNameLabel.TabIndex = 14;
            this.protobufNameLabel.Text = "Protobuf";
            this.protobufNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.protobufNameLabel.Click += new System.EventHandler(this.protobufNameLabel_Click);
            // 
            // jsonNameLabel
            // 
            this.jsonNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jsonNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.jsonNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.jsonNameLabel.Location = new System.Drawing.Point(0, 60);
            this.jsonNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.jsonNameLabel.Name = "jsonNameLabel";
            this.jsonNameLabel.Size = new System.Drawing.Size(78, 15);
            this.jsonNameLabel.TabIndex = 13;
            this.jsonNameLabel.Text = "Json.net";
            this.jsonNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.jsonNameLabel.Click += new System.EventHandler(this.jsonNameLabel_Click);
            // 
            // libArcusNameLabel
            // 
            this.libArcusNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.libArcusNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.libArcusNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.libArcusNameLabel.Location = new System.Drawing.Point(0, 120);
            this.libArcusNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.libArcusNameLabel.Name = "libArcusNameLabel";
            this.libArcusNameLabel.Size = new System.Drawing.Size(78, 15);
            this.libArcusNameLabel.TabIndex = 12;
            this.libArcusNameLabel.Text = "libArcus";
            this.libArcusNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.libArcusNameLabel.Click += new System.EventHandler(this.libArcusNameLabel_Click);
            // 
            // TFTPTypeLabel
            // 
            this.TFTPTypeLabel.AutoSize = true;
            this.TFTPTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TFTPTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.TFTPTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TFTPTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.TFTPTypeLabel.Location = new System.Drawing.Point(470, 40);
            this.TFTPTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TFTPTypeLabel.Name = "TFTPTypeLabel";
            this.TFTPTypeLabel.Size = new System.Drawing.Size(37, 20);
            this.TFTPTypeLabel.TabIndex = 11;
            this.TFTPTypeLabel.Text = "MS-PL";
            this.TFTPTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TFTPDescLabel
            // 
            this.TFTPDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TFTPDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.TFTPDescLabel.Location = new System.Drawing.Point(170, 40);
            this.TFTPDescLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TFTPDescLabel.Name = "TFTPDescLabel";
            this.TFTPDescLabel.Size = new System.Drawing.Size(190, 15);
            this.TFTPDescLabel.TabIndex = 10;
            this.TFTPDescLabel.Text = "TFTP library";
            this.TFTPDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TFTPNameLabel
            // 
            this.TFTPNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TFTPNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.TFTPNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.TFTPNameLabel.Location = new System.Drawing.Point(0, 40);
            this.TFTPNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TFTPNameLabel.Name = "TFTPNameLabel";
            this.TFTPNameLabel.Size = new System.Drawing.Size(78, 15);
            this.TFTPNameLabel.TabIndex = 9;
            this.TFTPNameLabel.Text = "TFTP.net";
            this.TFTPNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TFTPNameLabel.Click += new System.EventHandler(this.TFTPNameLabel_Click);
            // 
            // openTKNameLabel
            // 
            this.openTKNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.openTKNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.openTKNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.openTKNameLabel.Location = new System.Drawing.Point(0, 20);
            this.openTKNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.openTKNameLabel.Name = "openTKNameLabel";
            this.openTKNameLabel.Size = new System.Drawing.Size(78, 15);
            this.openTKNameLabel.TabIndex = 8;
            this.openTKNameLabel.Text = "OpenTK";
            this.openTKNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openTKNameLabel.Click += new System.EventHandler(this.openTKNameLabel_Click);
            // 
            // openTKDescLabel
            // 
            this.openTKDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.openTKDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.openTKDescLabel.Location = new System.Drawing.Point(170, 20);
            this.openTKDescLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.openTKDescLabel.Name = "openTKDescLabel";
            this.openTKDescLabel.Size = new System.Drawing.Size(190, 15);
            this.openTKDescLabel.TabIndex = 7;
            this.openTKDescLabel.Text = "graphic library";
            this.openTKDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openTKTypeLabel
            // 
            this.openTKTypeLabel.AutoSize = true;
            this.openTKTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.openTKTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.openTKTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.openTKTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.openTKTypeLabel.Location = new System.Drawing.Point(481, 20);
            this.openTKTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.openTKTypeLabel.Name = "openTKTypeLabel";
            this.openTKTypeLabel.Size = new System.Drawing.Size(26, 20);
            this.openTKTypeLabel.TabIndex = 6;
            this.openTKTypeLabel.Text = "MIT";
            this.openTKTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // velraNixTypeLabel
            // 
            this.velraNixTypeLabel.AutoSize = true;
            this.velraNixTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.velraNixTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.velraNixTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.velraNixTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.velraNixTypeLabel.Location = new System.Drawing.Point(474, 0);
            this.velraNixTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.velraNixTypeLabel.Name = "velraNixTypeLabel";
            this.velraNixTypeLabel.Size = new System.Drawing.Size(33, 20);
            this.velraNixTypeLabel.TabIndex = 5;
            this.velraNixTypeLabel.Text = "AGPL";
            this.velraNixTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // velraNixDescLabel
            // 
            this.velraNixDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.velraNixDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.velraNixDescLabel.Location = new System.Drawing.Point(170, 0);
            this.velraNixDescLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.velraNixDescLabel.Name = "velraNixDescLabel";
            this.velraNixDescLabel.Size = new System.Drawing.Size(190, 15);
            this.velraNixDescLabel.TabIndex = 4;
            this.velraNixDescLabel.Text = "gcode slicer";
            this.velraNixDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // velraNixNameLabel
            // 
            this.velraNixNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.velraNixNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.velraNixNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.velraNixNameLabel.Location = new System.Drawing.Point(0, 0);
            this.velraNixNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.velraNixNameLabel.Name = "velraNixNameLabel";
            this.velraNixNameLabel.Size = new System.Drawing.Size(78, 15);
            this.velraNixNameLabel.TabIndex = 3;
            this.velraNixNameLabel.Text = "Picaso X Core";
            this.velraNixNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.velraNixNameLabel.Click += new System.EventHandler(this.velraNixNameLabel_Click);
            // 
            // threemfNameLabel
            // 
            this.threemfNameLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.threemfNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.threemfNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(175)))), ((int)(((byte)(222)))));
            this.threemfNameLabel.Location = new System.Drawing.Point(0, 160);
            this.threemfNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.threemfNameLabel.Name = "threemfNameLabel";
            this.threemfNameLabel.Size = new System.Drawing.Size(85, 15);
            this.threemfNameLabel.TabIndex = 27;
            this.threemfNameLabel.Text = "IxMilia.ThreeMf";
            this.threemfNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.threemfNameLabel.Click += new System.EventHandler(this.threemfNameLabel_Click);
            // 
            // threemfDescLabel
            // 
            this.threemfDescLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.threemfDescLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.threemfDescLabel.Location = new System.Drawing.Point(170, 160);
            this.threemfDescLabel.Margin = new System.Windows.Forms.Padding(0);
            this.threemfDescLabel.Name = "threemfDescLabel";
            this.threemfDescLabel.Size = new System.Drawing.Size(190, 15);
            this.threemfDescLabel.TabIndex = 28;
            this.threemfDescLabel.Text = "Reading and writing 3MF files";
            this.threemfDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // threemfTypeLabel
            // 
            this.threemfTypeLabel.AutoSize = true;
            this.threemfTypeLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.threemfTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.threemfTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.threemfTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.threemfTypeLabel.Location = new System.Drawing.Point(481, 160);
            this.threemfTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.threemfTypeLabel.Name = "threemfTypeLabel";
            this.threemfTypeLabel.Size = new System.Drawing.Size(26, 20);
            this.threemfTypeLabel.TabIndex = 29;
            this.threemfTypeLabel.Text = "MIT";
            this.threemfTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = global::TaskBuilder.Properties.Resources.AboutLogo;
            this.logoPictureBox.Location = new System.Drawing.Point(150, 21);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(248, 71);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logoPictureBox.TabIndex = 3;
            this.logoPictureBox.TabStop = false;
            // 
            // AboutControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.openSourceSoftTableLayout);
            this.Controls.Add(this.infoCaptionLabel);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.versionLabel);
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Name = "AboutControl";
            this.Size = new System.Drawing.Size(549, 352);
            this.openSourceSoftTableLayout.ResumeLayout(false);
            this.openSourceSoftTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
