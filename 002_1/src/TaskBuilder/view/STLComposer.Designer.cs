namespace TaskBuilder.view
{
    partial class STLComposer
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
            LidorSystems.IntegralUI.Lists.TreeListViewColumn columnName = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
            LidorSystems.IntegralUI.Lists.TreeListViewColumn columnNozzle1 = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
            LidorSystems.IntegralUI.Lists.TreeListViewColumn columnNozzle2 = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
            this.toolPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonMerge = new System.Windows.Forms.Button();
            this.buttonSplit = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonAutoposition = new System.Windows.Forms.Button();
            this.buttonMirror = new System.Windows.Forms.Button();
            this.buttonFlatRotate = new System.Windows.Forms.CheckBox();
            this.treeSTLObjects = new LidorSystems.IntegralUI.Lists.TreeListView();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.labelDimensions = new System.Windows.Forms.Label();
            this.labelMinWidth = new System.Windows.Forms.Label();
            this.buttonSlice = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolPanel
            // 
            this.toolPanel.Controls.Add(this.buttonAdd);
            this.toolPanel.Controls.Add(this.buttonCopy);
            this.toolPanel.Controls.Add(this.buttonMerge);
            this.toolPanel.Controls.Add(this.buttonSplit);
            this.toolPanel.Controls.Add(this.buttonRemove);
            this.toolPanel.Controls.Add(this.buttonClear);
            this.toolPanel.Controls.Add(this.buttonAutoposition);
            this.toolPanel.Controls.Add(this.buttonMirror);
            this.toolPanel.Controls.Add(this.buttonFlatRotate);
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolPanel.Location = new System.Drawing.Point(0, 0);
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Size = new System.Drawing.Size(300, 62);
            this.toolPanel.TabIndex = 0;
            // 
            // buttons
            // 
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(70, 25);
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(70, 25);
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            this.buttonMerge.Name = "buttonMerge";
            this.buttonMerge.Size = new System.Drawing.Size(70, 25);
            this.buttonMerge.Click += new System.EventHandler(this.buttonMerge_Click);
            this.buttonSplit.Name = "buttonSplit";
            this.buttonSplit.Size = new System.Drawing.Size(70, 25);
            this.buttonSplit.Click += new System.EventHandler(this.buttonSplit_Click);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(70, 25);
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(70, 25);
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            this.buttonAutoposition.Name = "buttonAutoposition";
            this.buttonAutoposition.Size = new System.Drawing.Size(70, 25);
            this.buttonAutoposition.Click += new System.EventHandler(this.buttonAutoposition_Click);
            this.buttonMirror.Name = "buttonMirror";
            this.buttonMirror.Size = new System.Drawing.Size(70, 25);
            this.buttonMirror.Click += new System.EventHandler(this.buttonMirror_Click);
            this.buttonFlatRotate.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonFlatRotate.Name = "buttonFlatRotate";
            this.buttonFlatRotate.Size = new System.Drawing.Size(70, 25);
            this.buttonFlatRotate.Click += new System.EventHandler(this.buttonFlatRotate_Click);
            // 
            // treeSTLObjects
            // 
            columnName.HeaderText = "Model";
            columnName.Width = 200;
            columnNozzle1.HeaderText = "1";
            columnNozzle1.Width = 26;
            columnNozzle1.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Image;
            columnNozzle2.HeaderText = "2";
            columnNozzle2.Width = 26;
            columnNozzle2.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Image;
            this.treeSTLObjects.Columns.AddRange(new object[] { columnName, columnNozzle1, columnNozzle2 });
            this.treeSTLObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSTLObjects.Name = "treeSTLObjects";
            this.treeSTLObjects.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.treeSTLObjects.TabIndex = 1;
            this.treeSTLObjects.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.treeSTLObjects_SelectionChanged);
            this.treeSTLObjects.ItemSelectionChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.treeSTLObjects_SelectionChanged);
            this.treeSTLObjects.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeSTLObjects_MouseClick);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.labelDimensions);
            this.bottomPanel.Controls.Add(this.labelMinWidth);
            this.bottomPanel.Controls.Add(this.buttonSlice);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(300, 80);
            this.labelDimensions.AutoSize = true;
            this.labelDimensions.Location = new System.Drawing.Point(4, 4);
            this.labelDimensions.Name = "labelDimensions";
            this.labelMinWidth.AutoSize = true;
            this.labelMinWidth.Location = new System.Drawing.Point(4, 22);
            this.labelMinWidth.Name = "labelMinWidth";
            this.buttonSlice.Location = new System.Drawing.Point(4, 44);
            this.buttonSlice.Name = "buttonSlice";
            this.buttonSlice.Size = new System.Drawing.Size(140, 30);
            this.buttonSlice.Click += new System.EventHandler(this.buttonSlice_Click);
            this.cancelButton.Location = new System.Drawing.Point(4, 44);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(140, 30);
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // STLComposer
            // 
            this.Controls.Add(this.treeSTLObjects);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.toolPanel);
            this.Name = "STLComposer";
            this.Size = new System.Drawing.Size(300, 500);
            this.toolPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel toolPanel;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonMerge;
        private System.Windows.Forms.Button buttonSplit;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonAutoposition;
        private System.Windows.Forms.Button buttonMirror;
        private System.Windows.Forms.CheckBox buttonFlatRotate;
        public LidorSystems.IntegralUI.Lists.TreeListView treeSTLObjects;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label labelDimensions;
        private System.Windows.Forms.Label labelMinWidth;
        public System.Windows.Forms.Button buttonSlice;
        public System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
