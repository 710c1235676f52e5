namespace FenneLix.Common.Controls
{
    partial class UcDeviceThresholdSetting
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkSetThreshold_SaveDataToDB = new DevExpress.XtraEditors.CheckEdit();
            this.Threshold_IL1_2_3 = new DevExpress.XtraEditors.SpinEdit();
            this.Threshold_IL0 = new DevExpress.XtraEditors.SpinEdit();
            this.Threshold_LeakageCurr = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItemCalibrationReminder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCurrLimitIL1_2_3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCurrLimitIL0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcLeakageCurr = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCurrLimitIL1_2_3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblCurrLimitIL0 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblLeakageCurr = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetThreshold_SaveDataToDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Threshold_IL1_2_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Threshold_IL0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Threshold_LeakageCurr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemCalibrationReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCurrLimitIL1_2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCurrLimitIL0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLeakageCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrLimitIL1_2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrLimitIL0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeakageCurr)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkSetThreshold_SaveDataToDB);
            this.layoutControl1.Controls.Add(this.Threshold_IL1_2_3);
            this.layoutControl1.Controls.Add(this.Threshold_IL0);
            this.layoutControl1.Controls.Add(this.Threshold_LeakageCurr);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(817, 366, 514, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(371, 469);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkSetThreshold_SaveDataToDB
            // 
            this.chkSetThreshold_SaveDataToDB.Location = new System.Drawing.Point(37, 12);
            this.chkSetThreshold_SaveDataToDB.Name = "chkSetThreshold_SaveDataToDB";
            this.chkSetThreshold_SaveDataToDB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkSetThreshold_SaveDataToDB.Properties.Appearance.Options.UseFont = true;
            this.chkSetThreshold_SaveDataToDB.Properties.Caption = "Set Current Leakage";
            this.chkSetThreshold_SaveDataToDB.Size = new System.Drawing.Size(322, 19);
            this.chkSetThreshold_SaveDataToDB.StyleController = this.layoutControl1;
            this.chkSetThreshold_SaveDataToDB.TabIndex = 4;
            this.chkSetThreshold_SaveDataToDB.CheckedChanged += new System.EventHandler(this.chkSetCurrLimit_SaveDataToDB_CheckedChanged);
            // 
            // Threshold_IL1_2_3
            // 
            this.Threshold_IL1_2_3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Threshold_IL1_2_3.Enabled = false;
            this.Threshold_IL1_2_3.Location = new System.Drawing.Point(174, 36);
            this.Threshold_IL1_2_3.MaximumSize = new System.Drawing.Size(65, 0);
            this.Threshold_IL1_2_3.MinimumSize = new System.Drawing.Size(65, 0);
            this.Threshold_IL1_2_3.Name = "Threshold_IL1_2_3";
            this.Threshold_IL1_2_3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Threshold_IL1_2_3.Properties.Appearance.Options.UseFont = true;
            this.Threshold_IL1_2_3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Threshold_IL1_2_3.Properties.DisplayFormat.FormatString = "d";
            this.Threshold_IL1_2_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Threshold_IL1_2_3.Properties.EditFormat.FormatString = "d";
            this.Threshold_IL1_2_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Threshold_IL1_2_3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.Threshold_IL1_2_3.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Threshold_IL1_2_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.Threshold_IL1_2_3.Properties.MaxValue = new decimal(new int[] {
            999000,
            0,
            0,
            0});
            this.Threshold_IL1_2_3.Size = new System.Drawing.Size(65, 20);
            this.Threshold_IL1_2_3.StyleController = this.layoutControl1;
            this.Threshold_IL1_2_3.TabIndex = 5;
            // 
            // Threshold_IL0
            // 
            this.Threshold_IL0.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Threshold_IL0.Enabled = false;
            this.Threshold_IL0.Location = new System.Drawing.Point(174, 61);
            this.Threshold_IL0.MaximumSize = new System.Drawing.Size(65, 0);
            this.Threshold_IL0.MinimumSize = new System.Drawing.Size(65, 0);
            this.Threshold_IL0.Name = "Threshold_IL0";
            this.Threshold_IL0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Threshold_IL0.Properties.Appearance.Options.UseFont = true;
            this.Threshold_IL0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Threshold_IL0.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Threshold_IL0.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.Threshold_IL0.Properties.MaxValue = new decimal(new int[] {
            999000,
            0,
            0,
            0});
            this.Threshold_IL0.Size = new System.Drawing.Size(65, 20);
            this.Threshold_IL0.StyleController = this.layoutControl1;
            this.Threshold_IL0.TabIndex = 6;
            // 
            // Threshold_LeakageCurr
            // 
            this.Threshold_LeakageCurr.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Threshold_LeakageCurr.Enabled = false;
            this.Threshold_LeakageCurr.Location = new System.Drawing.Point(174, 86);
            this.Threshold_LeakageCurr.MaximumSize = new System.Drawing.Size(65, 0);
            this.Threshold_LeakageCurr.MinimumSize = new System.Drawing.Size(65, 0);
            this.Threshold_LeakageCurr.Name = "Threshold_LeakageCurr";
            this.Threshold_LeakageCurr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Threshold_LeakageCurr.Properties.Appearance.Options.UseFont = true;
            this.Threshold_LeakageCurr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Threshold_LeakageCurr.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.Threshold_LeakageCurr.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Threshold_LeakageCurr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.Threshold_LeakageCurr.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.Threshold_LeakageCurr.Size = new System.Drawing.Size(65, 20);
            this.Threshold_LeakageCurr.StyleController = this.layoutControl1;
            this.Threshold_LeakageCurr.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItemCalibrationReminder,
            this.lcCurrLimitIL1_2_3,
            this.lcCurrLimitIL0,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lcLeakageCurr,
            this.lblCurrLimitIL1_2_3,
            this.lblCurrLimitIL0,
            this.lblLeakageCurr});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(371, 469);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcItemCalibrationReminder
            // 
            this.lcItemCalibrationReminder.Control = this.chkSetThreshold_SaveDataToDB;
            this.lcItemCalibrationReminder.Location = new System.Drawing.Point(25, 0);
            this.lcItemCalibrationReminder.Name = "lcItemCalibrationReminder";
            this.lcItemCalibrationReminder.Size = new System.Drawing.Size(326, 24);
            this.lcItemCalibrationReminder.TextSize = new System.Drawing.Size(0, 0);
            this.lcItemCalibrationReminder.TextVisible = false;
            // 
            // lcCurrLimitIL1_2_3
            // 
            this.lcCurrLimitIL1_2_3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcCurrLimitIL1_2_3.AppearanceItemCaption.Options.UseFont = true;
            this.lcCurrLimitIL1_2_3.Control = this.Threshold_IL1_2_3;
            this.lcCurrLimitIL1_2_3.Enabled = false;
            this.lcCurrLimitIL1_2_3.Location = new System.Drawing.Point(0, 24);
            this.lcCurrLimitIL1_2_3.MinSize = new System.Drawing.Size(50, 25);
            this.lcCurrLimitIL1_2_3.Name = "lcCurrLimitIL1_2_3";
            this.lcCurrLimitIL1_2_3.Size = new System.Drawing.Size(231, 25);
            this.lcCurrLimitIL1_2_3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcCurrLimitIL1_2_3.Text = "Current Limit (IL1, IL2 && IL3)";
            this.lcCurrLimitIL1_2_3.TextSize = new System.Drawing.Size(159, 14);
            // 
            // lcCurrLimitIL0
            // 
            this.lcCurrLimitIL0.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcCurrLimitIL0.AppearanceItemCaption.Options.UseFont = true;
            this.lcCurrLimitIL0.Control = this.Threshold_IL0;
            this.lcCurrLimitIL0.Enabled = false;
            this.lcCurrLimitIL0.Location = new System.Drawing.Point(0, 49);
            this.lcCurrLimitIL0.MinSize = new System.Drawing.Size(50, 25);
            this.lcCurrLimitIL0.Name = "lcCurrLimitIL0";
            this.lcCurrLimitIL0.Size = new System.Drawing.Size(231, 25);
            this.lcCurrLimitIL0.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcCurrLimitIL0.Text = "Current Limit (IL0)";
            this.lcCurrLimitIL0.TextSize = new System.Drawing.Size(159, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(25, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(25, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(25, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(251, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(100, 425);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(251, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(251, 351);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcLeakageCurr
            // 
            this.lcLeakageCurr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcLeakageCurr.AppearanceItemCaption.Options.UseFont = true;
            this.lcLeakageCurr.Control = this.Threshold_LeakageCurr;
            this.lcLeakageCurr.Enabled = false;
            this.lcLeakageCurr.Location = new System.Drawing.Point(0, 74);
            this.lcLeakageCurr.Name = "lcLeakageCurr";
            this.lcLeakageCurr.Size = new System.Drawing.Size(231, 24);
            this.lcLeakageCurr.Text = "Leakage Current";
            this.lcLeakageCurr.TextSize = new System.Drawing.Size(159, 14);
            // 
            // lblCurrLimitIL1_2_3
            // 
            this.lblCurrLimitIL1_2_3.AllowHotTrack = false;
            this.lblCurrLimitIL1_2_3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCurrLimitIL1_2_3.AppearanceItemCaption.Options.UseFont = true;
            this.lblCurrLimitIL1_2_3.Location = new System.Drawing.Point(231, 24);
            this.lblCurrLimitIL1_2_3.MaxSize = new System.Drawing.Size(20, 17);
            this.lblCurrLimitIL1_2_3.MinSize = new System.Drawing.Size(20, 17);
            this.lblCurrLimitIL1_2_3.Name = "lblCurrLimitIL1_2_3";
            this.lblCurrLimitIL1_2_3.Size = new System.Drawing.Size(20, 25);
            this.lblCurrLimitIL1_2_3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblCurrLimitIL1_2_3.Text = "A";
            this.lblCurrLimitIL1_2_3.TextSize = new System.Drawing.Size(159, 14);
            // 
            // lblCurrLimitIL0
            // 
            this.lblCurrLimitIL0.AllowHotTrack = false;
            this.lblCurrLimitIL0.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCurrLimitIL0.AppearanceItemCaption.Options.UseFont = true;
            this.lblCurrLimitIL0.Location = new System.Drawing.Point(231, 49);
            this.lblCurrLimitIL0.MaxSize = new System.Drawing.Size(20, 17);
            this.lblCurrLimitIL0.MinSize = new System.Drawing.Size(20, 17);
            this.lblCurrLimitIL0.Name = "lblCurrLimitIL0";
            this.lblCurrLimitIL0.Size = new System.Drawing.Size(20, 25);
            this.lblCurrLimitIL0.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblCurrLimitIL0.Text = "A";
            this.lblCurrLimitIL0.TextSize = new System.Drawing.Size(159, 14);
            // 
            // lblLeakageCurr
            // 
            this.lblLeakageCurr.AllowHotTrack = false;
            this.lblLeakageCurr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblLeakageCurr.AppearanceItemCaption.Options.UseFont = true;
            this.lblLeakageCurr.Location = new System.Drawing.Point(231, 74);
            this.lblLeakageCurr.MaxSize = new System.Drawing.Size(20, 17);
            this.lblLeakageCurr.MinSize = new System.Drawing.Size(20, 17);
            this.lblLeakageCurr.Name = "lblLeakageCurr";
            this.lblLeakageCurr.Size = new System.Drawing.Size(20, 24);
            this.lblLeakageCurr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblLeakageCurr.Text = "A";
            this.lblLeakageCurr.TextSize = new System.Drawing.Size(159, 14);
            // 
            // UcDeviceThresholdSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcDeviceThresholdSetting";
            this.Size = new System.Drawing.Size(371, 469);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSetThreshold_SaveDataToDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Threshold_IL1_2_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Threshold_IL0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Threshold_LeakageCurr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemCalibrationReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCurrLimitIL1_2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCurrLimitIL0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLeakageCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrLimitIL1_2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrLimitIL0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeakageCurr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
