using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel;
using DevExpress.Xpo;
using FenneLix.Database;
using FenneLix.Common.ExceptionMgmt;
using FenneLix.Common.Resources;

namespace FenneLix.Common.Controls
{
    partial class UcSensorTemperature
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
            this.MinTemperature = new DevExpress.XtraEditors.TextEdit();
            this.MaxTemperature = new DevExpress.XtraEditors.TextEdit();
            this.Temperature = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcMinTemperature = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcMaxTemperature = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcCurrentTemperature = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMinTemp = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblMaxTemp = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblCurTemp = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Temperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMinTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMaxTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCurrentTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaxTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.MinTemperature);
            this.layoutControl1.Controls.Add(this.MaxTemperature);
            this.layoutControl1.Controls.Add(this.Temperature);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(817, 366, 514, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(371, 469);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // MinTemperature
            // 
            this.MinTemperature.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MinTemperature.Location = new System.Drawing.Point(112, 36);
            this.MinTemperature.MaximumSize = new System.Drawing.Size(65, 0);
            this.MinTemperature.MinimumSize = new System.Drawing.Size(65, 0);
            this.MinTemperature.Name = "MinTemperature";
            this.MinTemperature.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.MinTemperature.Properties.Appearance.Options.UseFont = true;
            this.MinTemperature.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MinTemperature.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MinTemperature.Size = new System.Drawing.Size(65, 20);
            this.MinTemperature.StyleController = this.layoutControl1;
            this.MinTemperature.TabIndex = 5;
            // 
            // MaxTemperature
            // 
            this.MaxTemperature.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaxTemperature.Location = new System.Drawing.Point(112, 61);
            this.MaxTemperature.MaximumSize = new System.Drawing.Size(65, 0);
            this.MaxTemperature.MinimumSize = new System.Drawing.Size(65, 0);
            this.MaxTemperature.Name = "MaxTemperature";
            this.MaxTemperature.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.MaxTemperature.Properties.Appearance.Options.UseFont = true;
            this.MaxTemperature.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.MaxTemperature.Size = new System.Drawing.Size(65, 20);
            this.MaxTemperature.StyleController = this.layoutControl1;
            this.MaxTemperature.TabIndex = 6;
            // 
            // Temperature
            // 
            this.Temperature.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Temperature.Location = new System.Drawing.Point(112, 86);
            this.Temperature.MaximumSize = new System.Drawing.Size(65, 0);
            this.Temperature.MinimumSize = new System.Drawing.Size(65, 0);
            this.Temperature.Name = "Temperature";
            this.Temperature.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Temperature.Properties.Appearance.Options.UseFont = true;
            this.Temperature.Size = new System.Drawing.Size(65, 20);
            this.Temperature.StyleController = this.layoutControl1;
            this.Temperature.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcMinTemperature,
            this.lcMaxTemperature,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lcCurrentTemperature,
            this.lblMinTemp,
            this.lblMaxTemp,
            this.lblCurTemp,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(371, 469);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcMinTemperature
            // 
            this.lcMinTemperature.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcMinTemperature.AppearanceItemCaption.Options.UseFont = true;
            this.lcMinTemperature.Control = this.MinTemperature;
            this.lcMinTemperature.Location = new System.Drawing.Point(0, 24);
            this.lcMinTemperature.MinSize = new System.Drawing.Size(50, 25);
            this.lcMinTemperature.Name = "lcMinTemperature";
            this.lcMinTemperature.Size = new System.Drawing.Size(169, 25);
            this.lcMinTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcMinTemperature.Text = "Min Temperature";
            this.lcMinTemperature.TextSize = new System.Drawing.Size(97, 14);
            // 
            // lcMaxTemperature
            // 
            this.lcMaxTemperature.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcMaxTemperature.AppearanceItemCaption.Options.UseFont = true;
            this.lcMaxTemperature.Control = this.MaxTemperature;
            this.lcMaxTemperature.Location = new System.Drawing.Point(0, 49);
            this.lcMaxTemperature.MinSize = new System.Drawing.Size(50, 25);
            this.lcMaxTemperature.Name = "lcMaxTemperature";
            this.lcMaxTemperature.Size = new System.Drawing.Size(169, 25);
            this.lcMaxTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcMaxTemperature.Text = "Max Temperature";
            this.lcMaxTemperature.TextSize = new System.Drawing.Size(97, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(25, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(25, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(351, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(189, 50);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(162, 399);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(251, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(189, 351);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcCurrentTemperature
            // 
            this.lcCurrentTemperature.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcCurrentTemperature.AppearanceItemCaption.Options.UseFont = true;
            this.lcCurrentTemperature.Control = this.Temperature;
            this.lcCurrentTemperature.Location = new System.Drawing.Point(0, 74);
            this.lcCurrentTemperature.Name = "lcCurrentTemperature";
            this.lcCurrentTemperature.Size = new System.Drawing.Size(169, 24);
            this.lcCurrentTemperature.Text = "Temperature";
            this.lcCurrentTemperature.TextSize = new System.Drawing.Size(97, 14);
            // 
            // lblMinTemp
            // 
            this.lblMinTemp.AllowHotTrack = false;
            this.lblMinTemp.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblMinTemp.AppearanceItemCaption.Options.UseFont = true;
            this.lblMinTemp.Location = new System.Drawing.Point(169, 24);
            this.lblMinTemp.MaxSize = new System.Drawing.Size(20, 17);
            this.lblMinTemp.MinSize = new System.Drawing.Size(20, 17);
            this.lblMinTemp.Name = "lblMinTemp";
            this.lblMinTemp.Size = new System.Drawing.Size(20, 25);
            this.lblMinTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblMinTemp.Text = "C";
            this.lblMinTemp.TextSize = new System.Drawing.Size(97, 14);
            // 
            // lblMaxTemp
            // 
            this.lblMaxTemp.AllowHotTrack = false;
            this.lblMaxTemp.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblMaxTemp.AppearanceItemCaption.Options.UseFont = true;
            this.lblMaxTemp.Location = new System.Drawing.Point(169, 49);
            this.lblMaxTemp.MaxSize = new System.Drawing.Size(20, 17);
            this.lblMaxTemp.MinSize = new System.Drawing.Size(20, 17);
            this.lblMaxTemp.Name = "lblMaxTemp";
            this.lblMaxTemp.Size = new System.Drawing.Size(20, 25);
            this.lblMaxTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblMaxTemp.Text = "C";
            this.lblMaxTemp.TextSize = new System.Drawing.Size(97, 14);
            // 
            // lblCurTemp
            // 
            this.lblCurTemp.AllowHotTrack = false;
            this.lblCurTemp.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCurTemp.AppearanceItemCaption.Options.UseFont = true;
            this.lblCurTemp.Location = new System.Drawing.Point(169, 74);
            this.lblCurTemp.MaxSize = new System.Drawing.Size(20, 17);
            this.lblCurTemp.MinSize = new System.Drawing.Size(20, 17);
            this.lblCurTemp.Name = "lblCurTemp";
            this.lblCurTemp.Size = new System.Drawing.Size(20, 24);
            this.lblCurTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblCurTemp.Text = "C";
            this.lblCurTemp.TextSize = new System.Drawing.Size(97, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(189, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(162, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UcSensorTemperature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcSensorTemperature";
            this.Size = new System.Drawing.Size(371, 469);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MinTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Temperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMinTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMaxTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCurrentTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaxTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcMaxTemperature;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lcMinTemperature;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lcCurrentTemperature;
        private DevExpress.XtraLayout.SimpleLabelItem lblMinTemp;
        private DevExpress.XtraLayout.SimpleLabelItem lblMaxTemp;
        private DevExpress.XtraLayout.SimpleLabelItem lblCurTemp;
        private DevExpress.XtraEditors.TextEdit MinTemperature;
        private DevExpress.XtraEditors.TextEdit MaxTemperature;
        private DevExpress.XtraEditors.TextEdit Temperature;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
