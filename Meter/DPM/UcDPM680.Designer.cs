namespace FenneLix.Meter.DPM680.Win
{
    partial class UcDPM680
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tpStatus = new DevExpress.XtraTab.XtraTabPage();
            moduleStatusMain = new FenneLix.Meter.Controls.ModuleStatusv2();
            tpConfig = new DevExpress.XtraTab.XtraTabPage();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            sePTRatioPrimary = new DevExpress.XtraEditors.SpinEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar3 = new DevExpress.XtraBars.Bar();
            lblStatus1 = new DevExpress.XtraBars.BarStaticItem();
            lblUpdatedDateTime = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            lookUpCurrentDemandSubInterval = new DevExpress.XtraEditors.LookUpEdit();
            seCTRatioPrimary = new DevExpress.XtraEditors.SpinEdit();
            lookUpCurrentDemandInterval = new DevExpress.XtraEditors.LookUpEdit();
            sePTRatioSecondary = new DevExpress.XtraEditors.SpinEdit();
            lookUpPowerDemandSubInterval = new DevExpress.XtraEditors.LookUpEdit();
            seDays = new DevExpress.XtraEditors.SpinEdit();
            lookUpPowerDemandInterval = new DevExpress.XtraEditors.LookUpEdit();
            seHours = new DevExpress.XtraEditors.SpinEdit();
            seMinutes = new DevExpress.XtraEditors.SpinEdit();
            lookUpCTSecondary = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcItemPTPrimary = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemPTSecondary = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemCTPrimary = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemCTSecondary = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemPowerDemandInt = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemPowerDemandSubInt = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemCurrentDemandInt = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemCurrentDemandSubInt = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemMinutes = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemHours = new DevExpress.XtraLayout.LayoutControlItem();
            lcItemDays = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            btnReadSettingsFromMeter = new DevExpress.XtraEditors.SimpleButton();
            btnSaveSetting = new DevExpress.XtraEditors.SimpleButton();
            tpConnection = new DevExpress.XtraTab.XtraTabPage();
            ucDeviceConnectionMain = new FenneLix.Common.Controls.UcDeviceConnection();
            tpGeneral = new DevExpress.XtraTab.XtraTabPage();
            ucDeviceGeneralDetailMain = new FenneLix.Common.Controls.UcDeviceGeneralDetail();
            tpCurrentHarmonic = new DevExpress.XtraTab.XtraTabPage();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            chartCurrentHarmonic = new DevExpress.XtraCharts.ChartControl();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            tpVoltageHarmonic = new DevExpress.XtraTab.XtraTabPage();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            chartVoltageHarmonic = new DevExpress.XtraCharts.ChartControl();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tpStatus.SuspendLayout();
            tpConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sePTRatioPrimary.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpCurrentDemandSubInterval.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seCTRatioPrimary.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpCurrentDemandInterval.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePTRatioSecondary.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpPowerDemandSubInterval.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seDays.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpPowerDemandInterval.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seHours.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seMinutes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpCTSecondary.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemPTPrimary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemPTSecondary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemCTPrimary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemCTSecondary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemPowerDemandInt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemPowerDemandSubInt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemCurrentDemandInt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemCurrentDemandSubInt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemMinutes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemHours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcItemDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            tpConnection.SuspendLayout();
            tpGeneral.SuspendLayout();
            tpCurrentHarmonic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartCurrentHarmonic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            tpVoltageHarmonic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartVoltageHarmonic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tpStatus;
            xtraTabControl1.Size = new System.Drawing.Size(798, 744);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpStatus, tpConfig, tpConnection, tpGeneral, tpCurrentHarmonic, tpVoltageHarmonic });
            // 
            // tpStatus
            // 
            tpStatus.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            tpStatus.Appearance.Header.Options.UseFont = true;
            tpStatus.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            tpStatus.Appearance.HeaderActive.Options.UseFont = true;
            tpStatus.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            tpStatus.Appearance.HeaderDisabled.Options.UseFont = true;
            tpStatus.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            tpStatus.Appearance.HeaderHotTracked.Options.UseFont = true;
            tpStatus.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            tpStatus.Appearance.PageClient.Options.UseFont = true;
            tpStatus.Controls.Add(moduleStatusMain);
            tpStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tpStatus.Name = "tpStatus";
            tpStatus.Size = new System.Drawing.Size(792, 715);
            tpStatus.Text = "Status";
            // 
            // moduleStatusMain
            // 
            moduleStatusMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            moduleStatusMain.Appearance.Options.UseFont = true;
            moduleStatusMain.Dock = System.Windows.Forms.DockStyle.Fill;
            moduleStatusMain.IndCapStatus = "";
            moduleStatusMain.Location = new System.Drawing.Point(0, 0);
            moduleStatusMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            moduleStatusMain.Name = "moduleStatusMain";
            moduleStatusMain.Size = new System.Drawing.Size(792, 715);
            moduleStatusMain.Status = "";
            moduleStatusMain.TabIndex = 0;

            // 
            // tpConfig
            // 
            tpConfig.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConfig.Appearance.Header.Options.UseFont = true;
            tpConfig.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConfig.Appearance.HeaderActive.Options.UseFont = true;
            tpConfig.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConfig.Appearance.HeaderDisabled.Options.UseFont = true;
            tpConfig.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConfig.Appearance.HeaderHotTracked.Options.UseFont = true;
            tpConfig.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConfig.Appearance.PageClient.Options.UseFont = true;
            tpConfig.Controls.Add(splitContainerControl1);
            tpConfig.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tpConfig.Name = "tpConfig";
            tpConfig.Size = new System.Drawing.Size(792, 715);
            tpConfig.Text = "Configuration";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.IsSplitterFixed = true;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(layoutControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(btnReadSettingsFromMeter);
            splitContainerControl1.Panel2.Controls.Add(btnSaveSetting);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(792, 715);
            splitContainerControl1.SplitterPosition = 30;
            splitContainerControl1.TabIndex = 7;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(792, 680);
            layoutControl1.TabIndex = 6;
            layoutControl1.Text = "layoutControl1";
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(768, 656);
            groupControl1.TabIndex = 5;
            groupControl1.Text = "Register Configuration";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(sePTRatioPrimary);
            layoutControl2.Controls.Add(lookUpCurrentDemandSubInterval);
            layoutControl2.Controls.Add(seCTRatioPrimary);
            layoutControl2.Controls.Add(lookUpCurrentDemandInterval);
            layoutControl2.Controls.Add(sePTRatioSecondary);
            layoutControl2.Controls.Add(lookUpPowerDemandSubInterval);
            layoutControl2.Controls.Add(seDays);
            layoutControl2.Controls.Add(lookUpPowerDemandInterval);
            layoutControl2.Controls.Add(seHours);
            layoutControl2.Controls.Add(seMinutes);
            layoutControl2.Controls.Add(lookUpCTSecondary);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 23);
            layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(576, 461, 250, 350);
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(764, 631);
            layoutControl2.TabIndex = 40;
            layoutControl2.Text = "layoutControl2";
            // 
            // sePTRatioPrimary
            // 
            sePTRatioPrimary.EditValue = new decimal(new int[] { 60, 0, 0, 0 });
            sePTRatioPrimary.Location = new System.Drawing.Point(175, 12);
            sePTRatioPrimary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            sePTRatioPrimary.MenuManager = barManager1;
            sePTRatioPrimary.Name = "sePTRatioPrimary";
            sePTRatioPrimary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            sePTRatioPrimary.Properties.Appearance.Options.UseFont = true;
            sePTRatioPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sePTRatioPrimary.Properties.DisplayFormat.FormatString = "0";
            sePTRatioPrimary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sePTRatioPrimary.Properties.EditFormat.FormatString = "0";
            sePTRatioPrimary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sePTRatioPrimary.Properties.Mask.EditMask = "f0";
            sePTRatioPrimary.Properties.MaxValue = new decimal(new int[] { 50000, 0, 0, 0 });
            sePTRatioPrimary.Properties.MinValue = new decimal(new int[] { 60, 0, 0, 0 });
            sePTRatioPrimary.Size = new System.Drawing.Size(109, 20);
            sePTRatioPrimary.StyleController = layoutControl2;
            sePTRatioPrimary.TabIndex = 37;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { lblStatus1, lblUpdatedDateTime });
            barManager1.MaxItemId = 2;
            barManager1.StatusBar = bar3;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(lblStatus1), new DevExpress.XtraBars.LinkPersistInfo(lblUpdatedDateTime) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // 
            // lblStatus1
            // 
            lblStatus1.Id = 0;
            lblStatus1.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lblStatus1.ItemAppearance.Disabled.Options.UseFont = true;
            lblStatus1.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lblStatus1.ItemAppearance.Hovered.Options.UseFont = true;
            lblStatus1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            lblStatus1.ItemAppearance.Normal.Options.UseFont = true;
            lblStatus1.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lblStatus1.ItemAppearance.Pressed.Options.UseFont = true;
            lblStatus1.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lblStatus1.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            lblStatus1.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lblStatus1.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            lblStatus1.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            lblStatus1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            lblStatus1.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lblStatus1.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            lblStatus1.Name = "lblStatus1";
            lblStatus1.Caption = "Ready";
            // 
            // lblUpdatedDateTime
            // 
            lblUpdatedDateTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            lblUpdatedDateTime.Caption = "Last Updated:";
            lblUpdatedDateTime.Id = 1;
            lblUpdatedDateTime.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lblUpdatedDateTime.ItemAppearance.Disabled.Options.UseFont = true;
            lblUpdatedDateTime.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lblUpdatedDateTime.ItemAppearance.Hovered.Options.UseFont = true;
            lblUpdatedDateTime.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            lblUpdatedDateTime.ItemAppearance.Normal.Options.UseFont = true;
            lblUpdatedDateTime.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lblUpdatedDateTime.ItemAppearance.Pressed.Options.UseFont = true;
            lblUpdatedDateTime.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            lblUpdatedDateTime.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            lblUpdatedDateTime.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            lblUpdatedDateTime.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            lblUpdatedDateTime.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            lblUpdatedDateTime.ItemInMenuAppearance.Normal.Options.UseFont = true;
            lblUpdatedDateTime.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            lblUpdatedDateTime.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            lblUpdatedDateTime.Name = "lblUpdatedDateTime";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlTop.Size = new System.Drawing.Size(798, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 744);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlBottom.Size = new System.Drawing.Size(798, 24);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 744);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(798, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlRight.Size = new System.Drawing.Size(0, 744);
            // 
            // lookUpCurrentDemandSubInterval
            // 
            lookUpCurrentDemandSubInterval.Location = new System.Drawing.Point(175, 166);
            lookUpCurrentDemandSubInterval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpCurrentDemandSubInterval.MenuManager = barManager1;
            lookUpCurrentDemandSubInterval.Name = "lookUpCurrentDemandSubInterval";
            lookUpCurrentDemandSubInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lookUpCurrentDemandSubInterval.Properties.Appearance.Options.UseFont = true;
            lookUpCurrentDemandSubInterval.Properties.Appearance.Options.UseTextOptions = true;
            lookUpCurrentDemandSubInterval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lookUpCurrentDemandSubInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpCurrentDemandSubInterval.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(COLUMN_VALUE_MEMBER, COLUMN_VALUE_MEMBER) });
            lookUpCurrentDemandSubInterval.Properties.DisplayMember = COLUMN_VALUE_MEMBER;
            lookUpCurrentDemandSubInterval.Properties.ShowHeader = false;
            lookUpCurrentDemandSubInterval.Properties.ValueMember = COLUMN_VALUE_MEMBER;
            lookUpCurrentDemandSubInterval.Size = new System.Drawing.Size(109, 20);
            lookUpCurrentDemandSubInterval.StyleController = layoutControl2;
            lookUpCurrentDemandSubInterval.TabIndex = 36;
            // 
            // seCTRatioPrimary
            // 
            seCTRatioPrimary.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            seCTRatioPrimary.Location = new System.Drawing.Point(175, 56);
            seCTRatioPrimary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            seCTRatioPrimary.MenuManager = barManager1;
            seCTRatioPrimary.Name = "seCTRatioPrimary";
            seCTRatioPrimary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            seCTRatioPrimary.Properties.Appearance.Options.UseFont = true;
            seCTRatioPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seCTRatioPrimary.Properties.DisplayFormat.FormatString = "0";
            seCTRatioPrimary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seCTRatioPrimary.Properties.EditFormat.FormatString = "0";
            seCTRatioPrimary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seCTRatioPrimary.Properties.Mask.EditMask = "f0";
            seCTRatioPrimary.Properties.MaxValue = new decimal(new int[] { 50000, 0, 0, 0 });
            seCTRatioPrimary.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            seCTRatioPrimary.Size = new System.Drawing.Size(109, 20);
            seCTRatioPrimary.StyleController = layoutControl2;
            seCTRatioPrimary.TabIndex = 39;
            // 
            // lookUpCurrentDemandInterval
            // 
            lookUpCurrentDemandInterval.Location = new System.Drawing.Point(175, 144);
            lookUpCurrentDemandInterval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpCurrentDemandInterval.MenuManager = barManager1;
            lookUpCurrentDemandInterval.Name = "lookUpCurrentDemandInterval";
            lookUpCurrentDemandInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lookUpCurrentDemandInterval.Properties.Appearance.Options.UseFont = true;
            lookUpCurrentDemandInterval.Properties.Appearance.Options.UseTextOptions = true;
            lookUpCurrentDemandInterval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lookUpCurrentDemandInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpCurrentDemandInterval.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(COLUMN_DISPLAY_MEMBER, COLUMN_DISPLAY_MEMBER) });
            lookUpCurrentDemandInterval.Properties.DisplayMember = COLUMN_DISPLAY_MEMBER;
            lookUpCurrentDemandInterval.Properties.ShowHeader = false;
            lookUpCurrentDemandInterval.Size = new System.Drawing.Size(109, 20);
            lookUpCurrentDemandInterval.StyleController = layoutControl2;
            lookUpCurrentDemandInterval.TabIndex = 35;
            lookUpCurrentDemandInterval.EditValueChanged += lookUpCurrentDemandInterval_EditValueChanged;
            // 
            // sePTRatioSecondary
            // 
            sePTRatioSecondary.EditValue = new decimal(new int[] { 60, 0, 0, 0 });
            sePTRatioSecondary.Location = new System.Drawing.Point(175, 34);
            sePTRatioSecondary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            sePTRatioSecondary.MenuManager = barManager1;
            sePTRatioSecondary.Name = "sePTRatioSecondary";
            sePTRatioSecondary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            sePTRatioSecondary.Properties.Appearance.Options.UseFont = true;
            sePTRatioSecondary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sePTRatioSecondary.Properties.DisplayFormat.FormatString = "0";
            sePTRatioSecondary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sePTRatioSecondary.Properties.EditFormat.FormatString = "0";
            sePTRatioSecondary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sePTRatioSecondary.Properties.Mask.EditMask = "f0";
            sePTRatioSecondary.Properties.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
            sePTRatioSecondary.Properties.MinValue = new decimal(new int[] { 60, 0, 0, 0 });
            sePTRatioSecondary.Size = new System.Drawing.Size(109, 20);
            sePTRatioSecondary.StyleController = layoutControl2;
            sePTRatioSecondary.TabIndex = 38;
            // 
            // lookUpPowerDemandSubInterval
            // 
            lookUpPowerDemandSubInterval.Location = new System.Drawing.Point(175, 122);
            lookUpPowerDemandSubInterval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpPowerDemandSubInterval.MenuManager = barManager1;
            lookUpPowerDemandSubInterval.Name = "lookUpPowerDemandSubInterval";
            lookUpPowerDemandSubInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lookUpPowerDemandSubInterval.Properties.Appearance.Options.UseFont = true;
            lookUpPowerDemandSubInterval.Properties.Appearance.Options.UseTextOptions = true;
            lookUpPowerDemandSubInterval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lookUpPowerDemandSubInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpPowerDemandSubInterval.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(COLUMN_VALUE_MEMBER, COLUMN_VALUE_MEMBER) });
            lookUpPowerDemandSubInterval.Properties.DisplayMember = COLUMN_VALUE_MEMBER;
            lookUpPowerDemandSubInterval.Properties.ShowHeader = false;
            lookUpPowerDemandSubInterval.Properties.ValueMember = COLUMN_VALUE_MEMBER;
            lookUpPowerDemandSubInterval.Size = new System.Drawing.Size(109, 20);
            lookUpPowerDemandSubInterval.StyleController = layoutControl2;
            lookUpPowerDemandSubInterval.TabIndex = 34;
            // 
            // seDays
            // 
            seDays.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seDays.Location = new System.Drawing.Point(175, 232);
            seDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            seDays.MenuManager = barManager1;
            seDays.Name = "seDays";
            seDays.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            seDays.Properties.Appearance.Options.UseFont = true;
            seDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seDays.Properties.DisplayFormat.FormatString = "0";
            seDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seDays.Properties.EditFormat.FormatString = "0";
            seDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seDays.Properties.Mask.EditMask = "f0";
            seDays.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            seDays.Size = new System.Drawing.Size(109, 20);
            seDays.StyleController = layoutControl2;
            seDays.TabIndex = 20;
            // 
            // lookUpPowerDemandInterval
            // 
            lookUpPowerDemandInterval.Location = new System.Drawing.Point(175, 100);
            lookUpPowerDemandInterval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpPowerDemandInterval.MenuManager = barManager1;
            lookUpPowerDemandInterval.Name = "lookUpPowerDemandInterval";
            lookUpPowerDemandInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lookUpPowerDemandInterval.Properties.Appearance.Options.UseFont = true;
            lookUpPowerDemandInterval.Properties.Appearance.Options.UseTextOptions = true;
            lookUpPowerDemandInterval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lookUpPowerDemandInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpPowerDemandInterval.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(COLUMN_DISPLAY_MEMBER, COLUMN_DISPLAY_MEMBER) });
            lookUpPowerDemandInterval.Properties.DisplayMember = COLUMN_DISPLAY_MEMBER;
            lookUpPowerDemandInterval.Properties.ShowHeader = false;
            lookUpPowerDemandInterval.Size = new System.Drawing.Size(109, 20);
            lookUpPowerDemandInterval.StyleController = layoutControl2;
            lookUpPowerDemandInterval.TabIndex = 33;
            lookUpPowerDemandInterval.EditValueChanged += lookUpPowerDemandInterval_EditValueChanged;
            // 
            // seHours
            // 
            seHours.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seHours.Location = new System.Drawing.Point(175, 210);
            seHours.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            seHours.MenuManager = barManager1;
            seHours.Name = "seHours";
            seHours.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            seHours.Properties.Appearance.Options.UseFont = true;
            seHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seHours.Properties.DisplayFormat.FormatString = "0";
            seHours.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seHours.Properties.EditFormat.FormatString = "0";
            seHours.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seHours.Properties.Mask.EditMask = "f0";
            seHours.Properties.MaxValue = new decimal(new int[] { 23, 0, 0, 0 });
            seHours.Size = new System.Drawing.Size(109, 20);
            seHours.StyleController = layoutControl2;
            seHours.TabIndex = 19;
            // 
            // seMinutes
            // 
            seMinutes.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seMinutes.Location = new System.Drawing.Point(175, 188);
            seMinutes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            seMinutes.MenuManager = barManager1;
            seMinutes.Name = "seMinutes";
            seMinutes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            seMinutes.Properties.Appearance.Options.UseFont = true;
            seMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seMinutes.Properties.DisplayFormat.FormatString = "0";
            seMinutes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seMinutes.Properties.EditFormat.FormatString = "0";
            seMinutes.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            seMinutes.Properties.Mask.EditMask = "f0";
            seMinutes.Properties.MaxValue = new decimal(new int[] { 59, 0, 0, 0 });
            seMinutes.Size = new System.Drawing.Size(109, 20);
            seMinutes.StyleController = layoutControl2;
            seMinutes.TabIndex = 18;
            // 
            // lookUpCTSecondary
            // 
            lookUpCTSecondary.Location = new System.Drawing.Point(175, 78);
            lookUpCTSecondary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpCTSecondary.MenuManager = barManager1;
            lookUpCTSecondary.Name = "lookUpCTSecondary";
            lookUpCTSecondary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            lookUpCTSecondary.Properties.Appearance.Options.UseFont = true;
            lookUpCTSecondary.Properties.Appearance.Options.UseTextOptions = true;
            lookUpCTSecondary.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lookUpCTSecondary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpCTSecondary.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(COLUMN_DISPLAY_MEMBER, COLUMN_DISPLAY_MEMBER) });
            lookUpCTSecondary.Properties.DisplayMember = COLUMN_DISPLAY_MEMBER;
            lookUpCTSecondary.Properties.ReadOnly = true;
            lookUpCTSecondary.Size = new System.Drawing.Size(109, 20);
            lookUpCTSecondary.StyleController = layoutControl2;
            lookUpCTSecondary.TabIndex = 28;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcItemPTPrimary, lcItemPTSecondary, lcItemCTPrimary, lcItemCTSecondary, lcItemPowerDemandInt, lcItemPowerDemandSubInt, lcItemCurrentDemandInt, lcItemCurrentDemandSubInt, lcItemMinutes, lcItemHours, lcItemDays, emptySpaceItem1 });
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Size = new System.Drawing.Size(764, 631);
            layoutControlGroup2.TextVisible = false;
            // 
            // lcItemPTPrimary
            // 
            lcItemPTPrimary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemPTPrimary.AppearanceItemCaption.Options.UseFont = true;
            lcItemPTPrimary.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemPTPrimary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemPTPrimary.Control = sePTRatioPrimary;
            lcItemPTPrimary.Location = new System.Drawing.Point(0, 0);
            lcItemPTPrimary.MaxSize = new System.Drawing.Size(276, 22);
            lcItemPTPrimary.MinSize = new System.Drawing.Size(276, 22);
            lcItemPTPrimary.Name = "lcItemPTPrimary";
            lcItemPTPrimary.Size = new System.Drawing.Size(276, 22);
            lcItemPTPrimary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemPTPrimary.Text = "PT Ratio Primary";
            lcItemPTPrimary.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemPTSecondary
            // 
            lcItemPTSecondary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemPTSecondary.AppearanceItemCaption.Options.UseFont = true;
            lcItemPTSecondary.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemPTSecondary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemPTSecondary.Control = sePTRatioSecondary;
            lcItemPTSecondary.Location = new System.Drawing.Point(0, 22);
            lcItemPTSecondary.MaxSize = new System.Drawing.Size(276, 22);
            lcItemPTSecondary.MinSize = new System.Drawing.Size(276, 22);
            lcItemPTSecondary.Name = "lcItemPTSecondary";
            lcItemPTSecondary.Size = new System.Drawing.Size(276, 22);
            lcItemPTSecondary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemPTSecondary.Text = "PT Ratio Secondary";
            lcItemPTSecondary.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemCTPrimary
            // 
            lcItemCTPrimary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemCTPrimary.AppearanceItemCaption.Options.UseFont = true;
            lcItemCTPrimary.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemCTPrimary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemCTPrimary.Control = seCTRatioPrimary;
            lcItemCTPrimary.Location = new System.Drawing.Point(0, 44);
            lcItemCTPrimary.MaxSize = new System.Drawing.Size(276, 22);
            lcItemCTPrimary.MinSize = new System.Drawing.Size(276, 22);
            lcItemCTPrimary.Name = "lcItemCTPrimary";
            lcItemCTPrimary.Size = new System.Drawing.Size(276, 22);
            lcItemCTPrimary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemCTPrimary.Text = "CT Primary";
            lcItemCTPrimary.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemCTSecondary
            // 
            lcItemCTSecondary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemCTSecondary.AppearanceItemCaption.Options.UseFont = true;
            lcItemCTSecondary.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemCTSecondary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemCTSecondary.Control = lookUpCTSecondary;
            lcItemCTSecondary.Location = new System.Drawing.Point(0, 66);
            lcItemCTSecondary.MaxSize = new System.Drawing.Size(276, 22);
            lcItemCTSecondary.MinSize = new System.Drawing.Size(276, 22);
            lcItemCTSecondary.Name = "lcItemCTSecondary";
            lcItemCTSecondary.Size = new System.Drawing.Size(276, 22);
            lcItemCTSecondary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemCTSecondary.Text = "CT Ratio Secondary";
            lcItemCTSecondary.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemPowerDemandInt
            // 
            lcItemPowerDemandInt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemPowerDemandInt.AppearanceItemCaption.Options.UseFont = true;
            lcItemPowerDemandInt.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemPowerDemandInt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemPowerDemandInt.Control = lookUpPowerDemandInterval;
            lcItemPowerDemandInt.Location = new System.Drawing.Point(0, 88);
            lcItemPowerDemandInt.MaxSize = new System.Drawing.Size(276, 22);
            lcItemPowerDemandInt.MinSize = new System.Drawing.Size(276, 22);
            lcItemPowerDemandInt.Name = "lcItemPowerDemandInt";
            lcItemPowerDemandInt.Size = new System.Drawing.Size(276, 22);
            lcItemPowerDemandInt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemPowerDemandInt.Text = "Power Demand Interval";
            lcItemPowerDemandInt.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemPowerDemandSubInt
            // 
            lcItemPowerDemandSubInt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemPowerDemandSubInt.AppearanceItemCaption.Options.UseFont = true;
            lcItemPowerDemandSubInt.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemPowerDemandSubInt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemPowerDemandSubInt.Control = lookUpPowerDemandSubInterval;
            lcItemPowerDemandSubInt.Location = new System.Drawing.Point(0, 110);
            lcItemPowerDemandSubInt.MaxSize = new System.Drawing.Size(276, 22);
            lcItemPowerDemandSubInt.MinSize = new System.Drawing.Size(276, 22);
            lcItemPowerDemandSubInt.Name = "lcItemPowerDemandSubInt";
            lcItemPowerDemandSubInt.Size = new System.Drawing.Size(276, 22);
            lcItemPowerDemandSubInt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemPowerDemandSubInt.Text = "Power Demand Sub Interval";
            lcItemPowerDemandSubInt.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemCurrentDemandInt
            // 
            lcItemCurrentDemandInt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemCurrentDemandInt.AppearanceItemCaption.Options.UseFont = true;
            lcItemCurrentDemandInt.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemCurrentDemandInt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemCurrentDemandInt.Control = lookUpCurrentDemandInterval;
            lcItemCurrentDemandInt.Location = new System.Drawing.Point(0, 132);
            lcItemCurrentDemandInt.MaxSize = new System.Drawing.Size(276, 22);
            lcItemCurrentDemandInt.MinSize = new System.Drawing.Size(276, 22);
            lcItemCurrentDemandInt.Name = "lcItemCurrentDemandInt";
            lcItemCurrentDemandInt.Size = new System.Drawing.Size(276, 22);
            lcItemCurrentDemandInt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemCurrentDemandInt.Text = "Current Demand Interval";
            lcItemCurrentDemandInt.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemCurrentDemandSubInt
            // 
            lcItemCurrentDemandSubInt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemCurrentDemandSubInt.AppearanceItemCaption.Options.UseFont = true;
            lcItemCurrentDemandSubInt.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemCurrentDemandSubInt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemCurrentDemandSubInt.Control = lookUpCurrentDemandSubInterval;
            lcItemCurrentDemandSubInt.Location = new System.Drawing.Point(0, 154);
            lcItemCurrentDemandSubInt.MaxSize = new System.Drawing.Size(276, 22);
            lcItemCurrentDemandSubInt.MinSize = new System.Drawing.Size(276, 22);
            lcItemCurrentDemandSubInt.Name = "lcItemCurrentDemandSubInt";
            lcItemCurrentDemandSubInt.Size = new System.Drawing.Size(276, 22);
            lcItemCurrentDemandSubInt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemCurrentDemandSubInt.Text = "Current Demand Sub Interval";
            lcItemCurrentDemandSubInt.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemMinutes
            // 
            lcItemMinutes.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemMinutes.AppearanceItemCaption.Options.UseFont = true;
            lcItemMinutes.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemMinutes.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemMinutes.Control = seMinutes;
            lcItemMinutes.Location = new System.Drawing.Point(0, 176);
            lcItemMinutes.MaxSize = new System.Drawing.Size(276, 22);
            lcItemMinutes.MinSize = new System.Drawing.Size(276, 22);
            lcItemMinutes.Name = "lcItemMinutes";
            lcItemMinutes.Size = new System.Drawing.Size(276, 22);
            lcItemMinutes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemMinutes.Text = "Minutes";
            lcItemMinutes.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemHours
            // 
            lcItemHours.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemHours.AppearanceItemCaption.Options.UseFont = true;
            lcItemHours.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemHours.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemHours.Control = seHours;
            lcItemHours.Location = new System.Drawing.Point(0, 198);
            lcItemHours.MaxSize = new System.Drawing.Size(276, 22);
            lcItemHours.MinSize = new System.Drawing.Size(276, 22);
            lcItemHours.Name = "lcItemHours";
            lcItemHours.Size = new System.Drawing.Size(276, 22);
            lcItemHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemHours.Text = "Hours";
            lcItemHours.TextSize = new System.Drawing.Size(160, 14);
            // 
            // lcItemDays
            // 
            lcItemDays.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            lcItemDays.AppearanceItemCaption.Options.UseFont = true;
            lcItemDays.AppearanceItemCaption.Options.UseTextOptions = true;
            lcItemDays.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcItemDays.Control = seDays;
            lcItemDays.Location = new System.Drawing.Point(0, 220);
            lcItemDays.MaxSize = new System.Drawing.Size(276, 22);
            lcItemDays.MinSize = new System.Drawing.Size(276, 22);
            lcItemDays.Name = "lcItemDays";
            lcItemDays.Size = new System.Drawing.Size(276, 391);
            lcItemDays.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lcItemDays.Text = "Days";
            lcItemDays.TextSize = new System.Drawing.Size(160, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(276, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(468, 611);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            layoutControlGroup1.AppearanceTabPage.Header.Options.UseFont = true;
            layoutControlGroup1.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            layoutControlGroup1.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            layoutControlGroup1.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            layoutControlGroup1.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            layoutControlGroup1.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            layoutControlGroup1.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            layoutControlGroup1.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            layoutControlGroup1.AppearanceTabPage.PageClient.Options.UseFont = true;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(792, 680);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControl1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(772, 660);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // btnReadSettingsFromMeter
            // 
            btnReadSettingsFromMeter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnReadSettingsFromMeter.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            btnReadSettingsFromMeter.Appearance.Options.UseFont = true;
            btnReadSettingsFromMeter.Location = new System.Drawing.Point(625, 1);
            btnReadSettingsFromMeter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnReadSettingsFromMeter.Name = "btnReadSettingsFromMeter";
            btnReadSettingsFromMeter.Size = new System.Drawing.Size(155, 24);
            btnReadSettingsFromMeter.TabIndex = 8;
            btnReadSettingsFromMeter.Text = "Read Settings From Meter";
            // 
            // btnSaveSetting
            // 
            btnSaveSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            btnSaveSetting.Appearance.Options.UseFont = true;
            btnSaveSetting.Location = new System.Drawing.Point(465, 1);
            btnSaveSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnSaveSetting.Name = "btnSaveSetting";
            btnSaveSetting.Size = new System.Drawing.Size(155, 24);
            btnSaveSetting.TabIndex = 7;
            btnSaveSetting.Text = "Write Settings";
            // 
            // tpConnection
            // 
            tpConnection.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConnection.Appearance.Header.Options.UseFont = true;
            tpConnection.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConnection.Appearance.HeaderActive.Options.UseFont = true;
            tpConnection.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConnection.Appearance.HeaderDisabled.Options.UseFont = true;
            tpConnection.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConnection.Appearance.HeaderHotTracked.Options.UseFont = true;
            tpConnection.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            tpConnection.Appearance.PageClient.Options.UseFont = true;
            tpConnection.Controls.Add(ucDeviceConnectionMain);
            tpConnection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tpConnection.Name = "tpConnection";
            tpConnection.Size = new System.Drawing.Size(792, 715);
            tpConnection.Text = "Connection";
            // 
            // ucDeviceConnectionMain
            // 
            ucDeviceConnectionMain._BaudRate = "";
            ucDeviceConnectionMain._ComPort = "";
            ucDeviceConnectionMain._ConverterName = "";
            ucDeviceConnectionMain._DeviceAddress = new decimal(new int[] { 0, 0, 0, 0 });
            ucDeviceConnectionMain._DeviceTimeout = new decimal(new int[] { 200, 0, 0, 0 });
            ucDeviceConnectionMain._IPAddress = "";
            ucDeviceConnectionMain._IsDirectIp = true;
            ucDeviceConnectionMain._IsDirectTcpIpEnable = false;
            ucDeviceConnectionMain._Parity = "";
            ucDeviceConnectionMain._PortNo = "0";
            ucDeviceConnectionMain._ReadOnly = true;
            ucDeviceConnectionMain._StopBit = "";
            ucDeviceConnectionMain._UseDeviceTimeout = false;
            ucDeviceConnectionMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ucDeviceConnectionMain.Appearance.Options.UseFont = true;
            ucDeviceConnectionMain.CommunicationType = FenneLix.Common.CommunicationTypes.GSM;
            ucDeviceConnectionMain.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDeviceConnectionMain.Location = new System.Drawing.Point(0, 0);
            ucDeviceConnectionMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ucDeviceConnectionMain.MinimumSize = new System.Drawing.Size(400, 300);
            ucDeviceConnectionMain.Name = "ucDeviceConnectionMain";
            ucDeviceConnectionMain.Size = new System.Drawing.Size(792, 715);
            ucDeviceConnectionMain.TabIndex = 0;
            // 
            // tpGeneral
            // 
            tpGeneral.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            tpGeneral.Appearance.Header.Options.UseFont = true;
            tpGeneral.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            tpGeneral.Appearance.HeaderActive.Options.UseFont = true;
            tpGeneral.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            tpGeneral.Appearance.HeaderDisabled.Options.UseFont = true;
            tpGeneral.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            tpGeneral.Appearance.HeaderHotTracked.Options.UseFont = true;
            tpGeneral.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            tpGeneral.Appearance.PageClient.Options.UseFont = true;
            tpGeneral.Controls.Add(ucDeviceGeneralDetailMain);
            tpGeneral.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tpGeneral.Name = "tpGeneral";
            tpGeneral.Size = new System.Drawing.Size(792, 715);
            tpGeneral.Text = "General";
            // 
            // ucDeviceGeneralDetailMain
            // 
            ucDeviceGeneralDetailMain._CategoryName = "";
            ucDeviceGeneralDetailMain._DeviceName = "";
            ucDeviceGeneralDetailMain._IsActive = false;
            ucDeviceGeneralDetailMain._ItemDescription = "";
            ucDeviceGeneralDetailMain._ItemName = "";
            ucDeviceGeneralDetailMain._LocationID = "";
            ucDeviceGeneralDetailMain._ReadOnly = true;
            ucDeviceGeneralDetailMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            ucDeviceGeneralDetailMain.Appearance.Options.UseFont = true;
            ucDeviceGeneralDetailMain.CategoryReadOnly = true;
            ucDeviceGeneralDetailMain.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDeviceGeneralDetailMain.Location = new System.Drawing.Point(0, 0);
            ucDeviceGeneralDetailMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ucDeviceGeneralDetailMain.MinimumSize = new System.Drawing.Size(400, 200);
            ucDeviceGeneralDetailMain.Name = "ucDeviceGeneralDetailMain";
            ucDeviceGeneralDetailMain.Size = new System.Drawing.Size(792, 715);
            ucDeviceGeneralDetailMain.TabIndex = 0;
            // 
            // tpCurrentHarmonic
            // 
            tpCurrentHarmonic.Controls.Add(layoutControl3);
            tpCurrentHarmonic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tpCurrentHarmonic.Name = "tpCurrentHarmonic";
            tpCurrentHarmonic.Size = new System.Drawing.Size(792, 715);
            tpCurrentHarmonic.Text = "Current Harmonic";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(chartCurrentHarmonic);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            layoutControl3.Size = new System.Drawing.Size(792, 715);
            layoutControl3.TabIndex = 1;
            layoutControl3.Text = "layoutControl3";
            // 
            // chartCurrentHarmonic
            // 
            chartCurrentHarmonic.Legend.Name = "Default Legend";
            chartCurrentHarmonic.Location = new System.Drawing.Point(12, 12);
            chartCurrentHarmonic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chartCurrentHarmonic.Name = "chartCurrentHarmonic";
            chartCurrentHarmonic.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            chartCurrentHarmonic.Size = new System.Drawing.Size(768, 691);
            chartCurrentHarmonic.TabIndex = 0;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(792, 715);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = chartCurrentHarmonic;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(772, 695);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // tpVoltageHarmonic
            // 
            tpVoltageHarmonic.Controls.Add(layoutControl4);
            tpVoltageHarmonic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tpVoltageHarmonic.Name = "tpVoltageHarmonic";
            tpVoltageHarmonic.Size = new System.Drawing.Size(792, 715);
            tpVoltageHarmonic.Text = "Voltage Harmonic";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(chartVoltageHarmonic);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(0, 0);
            layoutControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;
            layoutControl4.Size = new System.Drawing.Size(792, 715);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // chartVoltageHarmonic
            // 
            chartVoltageHarmonic.Legend.Name = "Default Legend";
            chartVoltageHarmonic.Location = new System.Drawing.Point(12, 12);
            chartVoltageHarmonic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chartVoltageHarmonic.Name = "chartVoltageHarmonic";
            chartVoltageHarmonic.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            chartVoltageHarmonic.Size = new System.Drawing.Size(768, 691);
            chartVoltageHarmonic.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(792, 715);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = chartVoltageHarmonic;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(772, 695);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // UcDPM680
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(xtraTabControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "UcDPM680";
            Size = new System.Drawing.Size(798, 768);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tpStatus.ResumeLayout(false);
            tpConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sePTRatioPrimary.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpCurrentDemandSubInterval.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seCTRatioPrimary.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpCurrentDemandInterval.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePTRatioSecondary.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpPowerDemandSubInterval.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seDays.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpPowerDemandInterval.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seHours.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seMinutes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpCTSecondary.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemPTPrimary).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemPTSecondary).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemCTPrimary).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemCTSecondary).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemPowerDemandInt).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemPowerDemandSubInt).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemCurrentDemandInt).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemCurrentDemandSubInt).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemMinutes).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemHours).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcItemDays).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            tpConnection.ResumeLayout(false);
            tpGeneral.ResumeLayout(false);
            tpCurrentHarmonic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chartCurrentHarmonic).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            tpVoltageHarmonic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chartVoltageHarmonic).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion


    }
}
