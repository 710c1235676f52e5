namespace FenneLix.Common.Controls
{
    partial class UcDeviceGeneralDetail
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.grpGeneral = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlInsideGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.cboCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDeviceModel = new DevExpress.XtraEditors.LookUpEdit();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.txtItemDescription = new DevExpress.XtraEditors.MemoEdit();
            this.cboArea = new DevExpress.XtraEditors.LookUpEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupInsideGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemDeviceModel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemGrpGeneral = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInsideGeneral)).BeginInit();
            this.layoutControlInsideGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeviceModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInsideGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemDeviceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGrpGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.grpGeneral);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(480, 260);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControlMain";
            // 
            // grpGeneral
            // 
            this.grpGeneral.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpGeneral.AppearanceCaption.Options.UseFont = true;
            this.grpGeneral.Controls.Add(this.layoutControlInsideGeneral);
            this.grpGeneral.Location = new System.Drawing.Point(12, 12);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(456, 236);
            this.grpGeneral.TabIndex = 4;
            this.grpGeneral.Text = "General";
            // 
            // layoutControlInsideGeneral
            // 
            this.layoutControlInsideGeneral.Controls.Add(this.cboCategory);
            this.layoutControlInsideGeneral.Controls.Add(this.cboDeviceModel);
            this.layoutControlInsideGeneral.Controls.Add(this.txtItemName);
            this.layoutControlInsideGeneral.Controls.Add(this.txtItemDescription);
            this.layoutControlInsideGeneral.Controls.Add(this.cboArea);
            this.layoutControlInsideGeneral.Controls.Add(this.chkActive);
            this.layoutControlInsideGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInsideGeneral.Location = new System.Drawing.Point(2, 21);
            this.layoutControlInsideGeneral.Name = "layoutControlInsideGeneral";
            this.layoutControlInsideGeneral.Root = this.layoutControlGroupInsideGeneral;
            this.layoutControlInsideGeneral.Size = new System.Drawing.Size(452, 213);
            this.layoutControlInsideGeneral.TabIndex = 0;
            this.layoutControlInsideGeneral.Text = "layoutControlInsideGeneral";
            // 
            // cboCategory
            // 
            this.cboCategory.Location = new System.Drawing.Point(88, 12);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceGrpName", "Category")});
            this.cboCategory.Properties.DisplayMember = "DeviceGrpName";
            this.cboCategory.Properties.ValueMember = "DeviceGrpCode";
            this.cboCategory.Properties.ShowHeader = false;
            this.cboCategory.Size = new System.Drawing.Size(250, 20);
            this.cboCategory.StyleController = this.layoutControlInsideGeneral;
            this.cboCategory.TabIndex = 4;
            // 
            // cboDeviceModel
            // 
            this.cboDeviceModel.Location = new System.Drawing.Point(88, 36);
            this.cboDeviceModel.Name = "cboDeviceModel";
            this.cboDeviceModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDeviceModel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceModelName", "Model")});
            this.cboDeviceModel.Properties.DisplayMember = "DeviceModelName";
            this.cboDeviceModel.Properties.ValueMember = "DeviceModelCode";
            this.cboDeviceModel.Properties.ShowHeader = false;
            this.cboDeviceModel.Size = new System.Drawing.Size(250, 20);
            this.cboDeviceModel.StyleController = this.layoutControlInsideGeneral;
            this.cboDeviceModel.TabIndex = 5;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(88, 60);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Properties.MaxLength = 50;
            this.txtItemName.Size = new System.Drawing.Size(250, 20);
            this.txtItemName.StyleController = this.layoutControlInsideGeneral;
            this.txtItemName.TabIndex = 6;
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.Location = new System.Drawing.Point(88, 84);
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.Properties.MaxLength = 300;
            this.txtItemDescription.Size = new System.Drawing.Size(250, 50);
            this.txtItemDescription.StyleController = this.layoutControlInsideGeneral;
            this.txtItemDescription.TabIndex = 7;
            // 
            // cboArea
            // 
            this.cboArea.Location = new System.Drawing.Point(88, 138);
            this.cboArea.Name = "cboArea";
            this.cboArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NodeName", "Area")});
            this.cboArea.Properties.DisplayMember = "NodeName";
            this.cboArea.Properties.ValueMember = "NodeGUID";
            this.cboArea.Properties.ShowHeader = false;
            this.cboArea.Size = new System.Drawing.Size(250, 20);
            this.cboArea.StyleController = this.layoutControlInsideGeneral;
            this.cboArea.TabIndex = 8;
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(88, 162);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "Active";
            this.chkActive.Size = new System.Drawing.Size(250, 19);
            this.chkActive.StyleController = this.layoutControlInsideGeneral;
            this.chkActive.TabIndex = 9;
            // 
            // layoutControlGroupInsideGeneral
            // 
            this.layoutControlGroupInsideGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupInsideGeneral.GroupBordersVisible = false;
            this.layoutControlGroupInsideGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemCategory,
            this.layCtrlItemDeviceModel,
            this.layCtrlItemItemName,
            this.layCtrlItemItemDescription,
            this.layCtrlItemArea,
            this.layCtrlItemActive,
            this.emptySpaceItem1});
            this.layoutControlGroupInsideGeneral.Name = "layoutControlGroupInsideGeneral";
            this.layoutControlGroupInsideGeneral.Size = new System.Drawing.Size(452, 213);
            this.layoutControlGroupInsideGeneral.TextVisible = false;
            // 
            // layCtrlItemCategory
            // 
            this.layCtrlItemCategory.Control = this.cboCategory;
            this.layCtrlItemCategory.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemCategory.Name = "layCtrlItemCategory";
            this.layCtrlItemCategory.Size = new System.Drawing.Size(330, 24);
            this.layCtrlItemCategory.Text = "Category";
            this.layCtrlItemCategory.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layCtrlItemDeviceModel
            // 
            this.layCtrlItemDeviceModel.Control = this.cboDeviceModel;
            this.layCtrlItemDeviceModel.Location = new System.Drawing.Point(0, 24);
            this.layCtrlItemDeviceModel.Name = "layCtrlItemDeviceModel";
            this.layCtrlItemDeviceModel.Size = new System.Drawing.Size(330, 24);
            this.layCtrlItemDeviceModel.Text = "Model";
            this.layCtrlItemDeviceModel.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layCtrlItemItemName
            // 
            this.layCtrlItemItemName.Control = this.txtItemName;
            this.layCtrlItemItemName.Location = new System.Drawing.Point(0, 48);
            this.layCtrlItemItemName.Name = "layCtrlItemItemName";
            this.layCtrlItemItemName.Size = new System.Drawing.Size(330, 24);
            this.layCtrlItemItemName.Text = "Name";
            this.layCtrlItemItemName.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layCtrlItemItemDescription
            // 
            this.layCtrlItemItemDescription.Control = this.txtItemDescription;
            this.layCtrlItemItemDescription.Location = new System.Drawing.Point(0, 72);
            this.layCtrlItemItemDescription.Name = "layCtrlItemItemDescription";
            this.layCtrlItemItemDescription.Size = new System.Drawing.Size(330, 54);
            this.layCtrlItemItemDescription.Text = "Description";
            this.layCtrlItemItemDescription.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layCtrlItemArea
            // 
            this.layCtrlItemArea.Control = this.cboArea;
            this.layCtrlItemArea.Location = new System.Drawing.Point(0, 126);
            this.layCtrlItemArea.Name = "layCtrlItemArea";
            this.layCtrlItemArea.Size = new System.Drawing.Size(330, 24);
            this.layCtrlItemArea.Text = "Area";
            this.layCtrlItemArea.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layCtrlItemActive
            // 
            this.layCtrlItemActive.Control = this.chkActive;
            this.layCtrlItemActive.Location = new System.Drawing.Point(0, 150);
            this.layCtrlItemActive.Name = "layCtrlItemActive";
            this.layCtrlItemActive.Size = new System.Drawing.Size(330, 23);
            this.layCtrlItemActive.Text = "layCtrlItemActive";
            this.layCtrlItemActive.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemActive.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(330, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(102, 193);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemGrpGeneral});
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(480, 260);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layCtrlItemGrpGeneral
            // 
            this.layCtrlItemGrpGeneral.Control = this.grpGeneral;
            this.layCtrlItemGrpGeneral.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemGrpGeneral.Name = "layCtrlItemGrpGeneral";
            this.layCtrlItemGrpGeneral.Size = new System.Drawing.Size(460, 240);
            this.layCtrlItemGrpGeneral.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemGrpGeneral.TextVisible = false;
            // 
            // UcDeviceGeneralDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UcDeviceGeneralDetail";
            this.Size = new System.Drawing.Size(480, 260);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInsideGeneral)).EndInit();
            this.layoutControlInsideGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDeviceModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInsideGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemDeviceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGrpGeneral)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.GroupControl grpGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemGrpGeneral;
        private DevExpress.XtraLayout.LayoutControl layoutControlInsideGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInsideGeneral;
        private DevExpress.XtraEditors.LookUpEdit cboCategory;
        private DevExpress.XtraEditors.LookUpEdit cboDeviceModel;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraEditors.MemoEdit txtItemDescription;
        private DevExpress.XtraEditors.LookUpEdit cboArea;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCategory;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemDeviceModel;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemItemName;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemArea;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemActive;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
