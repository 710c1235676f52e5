namespace FenneLix.Common.Controls
{
    partial class UcDeviceItemValues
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblValue3 = new DevExpress.XtraEditors.LabelControl();
            this.lblValue2 = new DevExpress.XtraEditors.LabelControl();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.lblValue1 = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.imgBox = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemPic = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemLabelName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemValue1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemLblColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemValue2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemValue3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemLabelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemLblColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemValue3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblValue3);
            this.layoutControl1.Controls.Add(this.lblValue2);
            this.layoutControl1.Controls.Add(this.lblColor);
            this.layoutControl1.Controls.Add(this.lblValue1);
            this.layoutControl1.Controls.Add(this.lblName);
            this.layoutControl1.Controls.Add(this.imgBox);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(462, 156, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(180, 80);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblValue3
            // 
            this.lblValue3.Location = new System.Drawing.Point(80, 63);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Size = new System.Drawing.Size(71, 13);
            this.lblValue3.StyleController = this.layoutControl1;
            this.lblValue3.TabIndex = 9;
            this.lblValue3.Text = "-";
            // 
            // lblValue2
            // 
            this.lblValue2.Location = new System.Drawing.Point(80, 46);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(71, 13);
            this.lblValue2.StyleController = this.layoutControl1;
            this.lblValue2.TabIndex = 8;
            this.lblValue2.Text = "-";
            // 
            // lblColor
            // 
            this.lblColor.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.lblColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColor.Location = new System.Drawing.Point(160, 4);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(16, 72);
            this.lblColor.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Test";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "dfd";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "vccvcv";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.lblColor.SuperTip = superToolTip1;
            this.lblColor.TabIndex = 7;
            this.lblColor.ToolTipController = this.toolTipController1;
            this.lblColor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.lblColor.ToolTipTitle = "Info";
            this.lblColor.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblColor_MouseDoubleClick);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 10000;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // lblValue1
            // 
            this.lblValue1.Location = new System.Drawing.Point(80, 29);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(71, 13);
            this.lblValue1.StyleController = this.layoutControl1;
            this.lblValue1.TabIndex = 6;
            this.lblValue1.Text = "-";
            // 
            // lblName
            // 
            this.lblName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblName.Location = new System.Drawing.Point(80, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(71, 21);
            this.lblName.StyleController = this.layoutControl1;
            this.lblName.TabIndex = 5;
            this.lblName.Text = "-";
            // 
            // imgBox
            // 
            this.imgBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgBox.Location = new System.Drawing.Point(4, 4);
            this.imgBox.Name = "imgBox";
            this.imgBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imgBox.Properties.Appearance.Options.UseFont = true;
            this.imgBox.Properties.ReadOnly = true;
            this.imgBox.Properties.ShowMenu = false;
            this.imgBox.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.imgBox.Size = new System.Drawing.Size(28, 28);
            this.imgBox.StyleController = this.layoutControl1;
            this.imgBox.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemPic,
            this.layCtrlItemLabelName,
            this.layCtrlItemValue1,
            this.layCtrlItemLblColor,
            this.emptySpaceItem1,
            this.layCtrlItemValue2,
            this.layCtrlItemValue3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(180, 80);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layCtrlItemPic
            // 
            this.layCtrlItemPic.Control = this.imgBox;
            this.layCtrlItemPic.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layCtrlItemPic.CustomizationFormText = "layCtrlItemPic";
            this.layCtrlItemPic.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemPic.MaxSize = new System.Drawing.Size(32, 32);
            this.layCtrlItemPic.MinSize = new System.Drawing.Size(24, 24);
            this.layCtrlItemPic.Name = "layCtrlItemPic";
            this.layCtrlItemPic.Size = new System.Drawing.Size(32, 76);
            this.layCtrlItemPic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemPic.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemPic.TextVisible = false;
            // 
            // layCtrlItemLabelName
            // 
            this.layCtrlItemLabelName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemLabelName.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemLabelName.Control = this.lblName;
            this.layCtrlItemLabelName.CustomizationFormText = "Name:";
            this.layCtrlItemLabelName.Location = new System.Drawing.Point(32, 0);
            this.layCtrlItemLabelName.MinSize = new System.Drawing.Size(1, 17);
            this.layCtrlItemLabelName.Name = "layCtrlItemLabelName";
            this.layCtrlItemLabelName.Size = new System.Drawing.Size(119, 25);
            this.layCtrlItemLabelName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemLabelName.Text = "Name:";
            this.layCtrlItemLabelName.TextSize = new System.Drawing.Size(41, 14);
            // 
            // layCtrlItemValue1
            // 
            this.layCtrlItemValue1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemValue1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemValue1.Control = this.lblValue1;
            this.layCtrlItemValue1.CustomizationFormText = "Value:";
            this.layCtrlItemValue1.Location = new System.Drawing.Point(32, 25);
            this.layCtrlItemValue1.MaxSize = new System.Drawing.Size(0, 17);
            this.layCtrlItemValue1.MinSize = new System.Drawing.Size(1, 17);
            this.layCtrlItemValue1.Name = "layCtrlItemValue1";
            this.layCtrlItemValue1.Size = new System.Drawing.Size(119, 17);
            this.layCtrlItemValue1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemValue1.Text = "Value1:";
            this.layCtrlItemValue1.TextSize = new System.Drawing.Size(41, 14);
            // 
            // layCtrlItemLblColor
            // 
            this.layCtrlItemLblColor.BestFitWeight = 50;
            this.layCtrlItemLblColor.Control = this.lblColor;
            this.layCtrlItemLblColor.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layCtrlItemLblColor.CustomizationFormText = "-";
            this.layCtrlItemLblColor.Location = new System.Drawing.Point(156, 0);
            this.layCtrlItemLblColor.MaxSize = new System.Drawing.Size(20, 0);
            this.layCtrlItemLblColor.MinSize = new System.Drawing.Size(20, 1);
            this.layCtrlItemLblColor.Name = "layCtrlItemLblColor";
            this.layCtrlItemLblColor.Size = new System.Drawing.Size(20, 76);
            this.layCtrlItemLblColor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemLblColor.Text = "-";
            this.layCtrlItemLblColor.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemLblColor.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(151, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(5, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(5, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(5, 76);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemValue2
            // 
            this.layCtrlItemValue2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemValue2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemValue2.Control = this.lblValue2;
            this.layCtrlItemValue2.CustomizationFormText = "Value2:";
            this.layCtrlItemValue2.Location = new System.Drawing.Point(32, 42);
            this.layCtrlItemValue2.MaxSize = new System.Drawing.Size(0, 17);
            this.layCtrlItemValue2.MinSize = new System.Drawing.Size(1, 17);
            this.layCtrlItemValue2.Name = "layCtrlItemValue2";
            this.layCtrlItemValue2.Size = new System.Drawing.Size(119, 17);
            this.layCtrlItemValue2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemValue2.Text = "Value2:";
            this.layCtrlItemValue2.TextSize = new System.Drawing.Size(41, 14);
            // 
            // layCtrlItemValue3
            // 
            this.layCtrlItemValue3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemValue3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemValue3.Control = this.lblValue3;
            this.layCtrlItemValue3.CustomizationFormText = "Value3:";
            this.layCtrlItemValue3.Location = new System.Drawing.Point(32, 59);
            this.layCtrlItemValue3.MaxSize = new System.Drawing.Size(0, 17);
            this.layCtrlItemValue3.MinSize = new System.Drawing.Size(1, 17);
            this.layCtrlItemValue3.Name = "layCtrlItemValue3";
            this.layCtrlItemValue3.Size = new System.Drawing.Size(119, 17);
            this.layCtrlItemValue3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemValue3.Text = "Value3:";
            this.layCtrlItemValue3.TextSize = new System.Drawing.Size(41, 14);
            // 
            // UcDeviceItemValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcDeviceItemValues";
            this.Size = new System.Drawing.Size(180, 80);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemLabelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemLblColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemValue3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.LabelControl lblValue1;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemLabelName;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemValue1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemLblColor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl lblValue3;
        private DevExpress.XtraEditors.LabelControl lblValue2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemValue2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemValue3;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PictureEdit imgBox;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemPic;
    }
}
