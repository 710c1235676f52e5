namespace FenneLix.Common.Controls
{
    partial class UcSensorTemperatureSetting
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PreTempAlarm1 = new DevExpress.XtraEditors.TextEdit();
            this.OverTempAlarm = new DevExpress.XtraEditors.TextEdit();
            this.ResetAlarm = new DevExpress.XtraEditors.TextEdit();
            this.PreTempAlarm2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcPreTempAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcOverTempAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcResetAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPreTempAlarm = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblOverTempAlarm = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblResetAlarm = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lcPreTempAlarm2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPreTempAlarm2 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreTempAlarm1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverTempAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResetAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreTempAlarm2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPreTempAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOverTempAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcResetAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreTempAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOverTempAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResetAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPreTempAlarm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreTempAlarm2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PreTempAlarm1);
            this.layoutControl1.Controls.Add(this.OverTempAlarm);
            this.layoutControl1.Controls.Add(this.ResetAlarm);
            this.layoutControl1.Controls.Add(this.PreTempAlarm2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(723, 165, 1033, 707);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(371, 469);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PreTempAlarm
            // 
            this.PreTempAlarm1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PreTempAlarm1.Location = new System.Drawing.Point(119, 35);
            this.PreTempAlarm1.MaximumSize = new System.Drawing.Size(65, 0);
            this.PreTempAlarm1.MinimumSize = new System.Drawing.Size(65, 0);
            this.PreTempAlarm1.Name = "PreTempAlarm";
            this.PreTempAlarm1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreTempAlarm1.Properties.Appearance.Options.UseFont = true;
            this.PreTempAlarm1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PreTempAlarm1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PreTempAlarm1.Size = new System.Drawing.Size(65, 20);
            this.PreTempAlarm1.StyleController = this.layoutControl1;
            this.PreTempAlarm1.TabIndex = 5;
            // 
            // OverTempAlarm
            // 
            this.OverTempAlarm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OverTempAlarm.Location = new System.Drawing.Point(119, 85);
            this.OverTempAlarm.MaximumSize = new System.Drawing.Size(65, 0);
            this.OverTempAlarm.MinimumSize = new System.Drawing.Size(65, 0);
            this.OverTempAlarm.Name = "OverTempAlarm";
            this.OverTempAlarm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OverTempAlarm.Properties.Appearance.Options.UseFont = true;
            this.OverTempAlarm.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.OverTempAlarm.Size = new System.Drawing.Size(65, 20);
            this.OverTempAlarm.StyleController = this.layoutControl1;
            this.OverTempAlarm.TabIndex = 6;
            // 
            // ResetAlarm
            // 
            this.ResetAlarm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ResetAlarm.Location = new System.Drawing.Point(119, 110);
            this.ResetAlarm.MaximumSize = new System.Drawing.Size(65, 0);
            this.ResetAlarm.MinimumSize = new System.Drawing.Size(65, 0);
            this.ResetAlarm.Name = "ResetAlarm";
            this.ResetAlarm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResetAlarm.Properties.Appearance.Options.UseFont = true;
            this.ResetAlarm.Size = new System.Drawing.Size(65, 20);
            this.ResetAlarm.StyleController = this.layoutControl1;
            this.ResetAlarm.TabIndex = 8;
            // 
            // PreTempAlarm2
            // 
            this.PreTempAlarm2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PreTempAlarm2.Location = new System.Drawing.Point(119, 60);
            this.PreTempAlarm2.MaximumSize = new System.Drawing.Size(65, 0);
            this.PreTempAlarm2.MinimumSize = new System.Drawing.Size(65, 0);
            this.PreTempAlarm2.Name = "PreTempAlarm2";
            this.PreTempAlarm2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreTempAlarm2.Properties.Appearance.Options.UseFont = true;
            this.PreTempAlarm2.Size = new System.Drawing.Size(65, 20);
            this.PreTempAlarm2.StyleController = this.layoutControl1;
            this.PreTempAlarm2.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcPreTempAlarm,
            this.lcOverTempAlarm,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lcResetAlarm,
            this.lblPreTempAlarm,
            this.lblOverTempAlarm,
            this.lblResetAlarm,
            this.lcPreTempAlarm2,
            this.lblPreTempAlarm2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(371, 469);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcPreTempAlarm
            // 
            this.lcPreTempAlarm.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcPreTempAlarm.AppearanceItemCaption.Options.UseFont = true;
            this.lcPreTempAlarm.Control = this.PreTempAlarm1;
            this.lcPreTempAlarm.Location = new System.Drawing.Point(0, 25);
            this.lcPreTempAlarm.MinSize = new System.Drawing.Size(50, 25);
            this.lcPreTempAlarm.Name = "lcPreTempAlarm";
            this.lcPreTempAlarm.Size = new System.Drawing.Size(177, 25);
            this.lcPreTempAlarm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcPreTempAlarm.Text = "Pre Temperature 1";
            this.lcPreTempAlarm.TextSize = new System.Drawing.Size(105, 14);
            // 
            // lcOverTempAlarm
            // 
            this.lcOverTempAlarm.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcOverTempAlarm.AppearanceItemCaption.Options.UseFont = true;
            this.lcOverTempAlarm.Control = this.OverTempAlarm;
            this.lcOverTempAlarm.Location = new System.Drawing.Point(0, 75);
            this.lcOverTempAlarm.MinSize = new System.Drawing.Size(50, 25);
            this.lcOverTempAlarm.Name = "lcOverTempAlarm";
            this.lcOverTempAlarm.Size = new System.Drawing.Size(177, 25);
            this.lcOverTempAlarm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcOverTempAlarm.Text = "Over Temperature";
            this.lcOverTempAlarm.TextSize = new System.Drawing.Size(105, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(25, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(25, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(353, 25);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(197, 25);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(156, 428);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 124);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(251, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(197, 329);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcResetAlarm
            // 
            this.lcResetAlarm.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcResetAlarm.AppearanceItemCaption.Options.UseFont = true;
            this.lcResetAlarm.Control = this.ResetAlarm;
            this.lcResetAlarm.Location = new System.Drawing.Point(0, 100);
            this.lcResetAlarm.Name = "lcResetAlarm";
            this.lcResetAlarm.Size = new System.Drawing.Size(177, 24);
            this.lcResetAlarm.Text = "Reset Hysteresis";
            this.lcResetAlarm.TextSize = new System.Drawing.Size(105, 14);
            // 
            // lblPreTempAlarm
            // 
            this.lblPreTempAlarm.AllowHotTrack = false;
            this.lblPreTempAlarm.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreTempAlarm.AppearanceItemCaption.Options.UseFont = true;
            this.lblPreTempAlarm.Location = new System.Drawing.Point(177, 25);
            this.lblPreTempAlarm.MaxSize = new System.Drawing.Size(20, 17);
            this.lblPreTempAlarm.MinSize = new System.Drawing.Size(20, 17);
            this.lblPreTempAlarm.Name = "lblPreTempAlarm";
            this.lblPreTempAlarm.Size = new System.Drawing.Size(20, 25);
            this.lblPreTempAlarm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblPreTempAlarm.Text = "C";
            this.lblPreTempAlarm.TextSize = new System.Drawing.Size(105, 14);
            // 
            // lblOverTempAlarm
            // 
            this.lblOverTempAlarm.AllowHotTrack = false;
            this.lblOverTempAlarm.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverTempAlarm.AppearanceItemCaption.Options.UseFont = true;
            this.lblOverTempAlarm.Location = new System.Drawing.Point(177, 75);
            this.lblOverTempAlarm.MaxSize = new System.Drawing.Size(20, 17);
            this.lblOverTempAlarm.MinSize = new System.Drawing.Size(20, 17);
            this.lblOverTempAlarm.Name = "lblOverTempAlarm";
            this.lblOverTempAlarm.Size = new System.Drawing.Size(20, 25);
            this.lblOverTempAlarm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblOverTempAlarm.Text = "C";
            this.lblOverTempAlarm.TextSize = new System.Drawing.Size(105, 14);
            // 
            // lblResetAlarm
            // 
            this.lblResetAlarm.AllowHotTrack = false;
            this.lblResetAlarm.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResetAlarm.AppearanceItemCaption.Options.UseFont = true;
            this.lblResetAlarm.Location = new System.Drawing.Point(177, 100);
            this.lblResetAlarm.MaxSize = new System.Drawing.Size(20, 17);
            this.lblResetAlarm.MinSize = new System.Drawing.Size(20, 17);
            this.lblResetAlarm.Name = "lblResetAlarm";
            this.lblResetAlarm.Size = new System.Drawing.Size(20, 24);
            this.lblResetAlarm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblResetAlarm.Text = "%";
            this.lblResetAlarm.TextSize = new System.Drawing.Size(105, 14);
            // 
            // lcPreTempAlarm2
            // 
            this.lcPreTempAlarm2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcPreTempAlarm2.AppearanceItemCaption.Options.UseFont = true;
            this.lcPreTempAlarm2.Control = this.PreTempAlarm2;
            this.lcPreTempAlarm2.Location = new System.Drawing.Point(0, 50);
            this.lcPreTempAlarm2.MinSize = new System.Drawing.Size(50, 25);
            this.lcPreTempAlarm2.Name = "lcPreTempAlarm2";
            this.lcPreTempAlarm2.Size = new System.Drawing.Size(177, 25);
            this.lcPreTempAlarm2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcPreTempAlarm2.Text = "Pre Temperature 2";
            this.lcPreTempAlarm2.TextSize = new System.Drawing.Size(105, 14);
            // 
            // lblPreTempAlarm2
            // 
            this.lblPreTempAlarm2.AllowHotTrack = false;
            this.lblPreTempAlarm2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreTempAlarm2.AppearanceItemCaption.Options.UseFont = true;
            this.lblPreTempAlarm2.CustomizationFormText = "C";
            this.lblPreTempAlarm2.Location = new System.Drawing.Point(177, 50);
            this.lblPreTempAlarm2.MaxSize = new System.Drawing.Size(20, 17);
            this.lblPreTempAlarm2.MinSize = new System.Drawing.Size(20, 17);
            this.lblPreTempAlarm2.Name = "lblPreTempAlarm2";
            this.lblPreTempAlarm2.Size = new System.Drawing.Size(20, 25);
            this.lblPreTempAlarm2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblPreTempAlarm2.Text = "C";
            this.lblPreTempAlarm2.TextSize = new System.Drawing.Size(105, 14);
            // 
            // UcSensorTemperatureSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcSensorTemperatureSetting";
            this.Size = new System.Drawing.Size(371, 469);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PreTempAlarm1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverTempAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResetAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreTempAlarm2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPreTempAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOverTempAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcResetAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreTempAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOverTempAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResetAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPreTempAlarm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreTempAlarm2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit PreTempAlarm1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcOverTempAlarm;
        private DevExpress.XtraLayout.LayoutControlItem lcPreTempAlarm;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lcResetAlarm;
        private DevExpress.XtraLayout.SimpleLabelItem lblPreTempAlarm;
        private DevExpress.XtraLayout.SimpleLabelItem lblOverTempAlarm;
        private DevExpress.XtraLayout.SimpleLabelItem lblResetAlarm;
        private DevExpress.XtraEditors.TextEdit OverTempAlarm;
        private DevExpress.XtraEditors.TextEdit ResetAlarm;

        public bool _ReadOnly
        {
            set
            {
                this.PreTempAlarm1.ReadOnly = value;
                this.PreTempAlarm2.ReadOnly = value;
                this.OverTempAlarm.ReadOnly = value;
                this.ResetAlarm.ReadOnly = value;
            }
        }

        public System.Windows.Forms.Control PreTempAlarmControl1
        {
            get { return PreTempAlarm1; }
        }
        public System.Windows.Forms.Control PreTempAlarmControl2
        {
            get { return PreTempAlarm2; }
        }
        public System.Windows.Forms.Control OverTempAlarmControl
        {
            get { return OverTempAlarm; }
        }
        public System.Windows.Forms.Control ResetAlarmControl
        {
            get { return ResetAlarm; }
        }
        private DevExpress.XtraEditors.TextEdit PreTempAlarm2;
        private DevExpress.XtraLayout.LayoutControlItem lcPreTempAlarm2;
        private DevExpress.XtraLayout.SimpleLabelItem lblPreTempAlarm2;
    }
}
