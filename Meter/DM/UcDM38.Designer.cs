using DevExpress.XtraBars;
using DevExpress.XtraTab;

namespace FenneLix.Meter.DM38.Win
{
    partial class UcDM38
    {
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.moduleStatusMain = new FenneLix.Meter.Controls.ModuleStatus();
            this.tpConfig = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblStatus1 = new DevExpress.XtraBars.BarStaticItem();
            this.lblUpdatedDateTime = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.seDays = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpCTPrimary = new DevExpress.XtraEditors.LookUpEdit();
            this.seHours = new DevExpress.XtraEditors.SpinEdit();
            this.seMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.rgSystemScroll = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItemCTPrimary = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemSystemScroll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemMinute = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnReadSettingsFromMeter = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveSetting = new DevExpress.XtraEditors.SimpleButton();
            this.tpConnection = new DevExpress.XtraTab.XtraTabPage();
            this.ucDeviceConnectionMain = new FenneLix.Common.Controls.UcDeviceConnection();
            this.tpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.ucDeviceGeneralDetailMain = new FenneLix.Common.Controls.UcDeviceGeneralDetail();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpStatus.SuspendLayout();
            this.tpConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCTPrimary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSystemScroll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemCTPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemSystemScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tpConnection.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpStatus;
            this.xtraTabControl1.Size = new System.Drawing.Size(798, 776);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStatus,
            this.tpConfig,
            this.tpConnection,
            this.tpGeneral});
            // 
            // tpStatus
            // 
            this.tpStatus.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.Header.Options.UseFont = true;
            this.tpStatus.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.HeaderActive.Options.UseFont = true;
            this.tpStatus.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpStatus.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpStatus.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.PageClient.Options.UseFont = true;
            this.tpStatus.Controls.Add(this.moduleStatusMain);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(792, 747);
            this.tpStatus.Text = "Status";
            // 
            // moduleStatusMain
            // 
            this.moduleStatusMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.moduleStatusMain.Appearance.Options.UseFont = true;
            this.moduleStatusMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleStatusMain.IndCapStatus = "";
            this.moduleStatusMain.Location = new System.Drawing.Point(0, 0);
            this.moduleStatusMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.moduleStatusMain.Name = "moduleStatusMain";
            this.moduleStatusMain.Size = new System.Drawing.Size(792, 747);
            this.moduleStatusMain.Status = "";
            this.moduleStatusMain.TabIndex = 0;
            // 
            // tpConfig
            // 
            this.tpConfig.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.Header.Options.UseFont = true;
            this.tpConfig.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.HeaderActive.Options.UseFont = true;
            this.tpConfig.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpConfig.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpConfig.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.PageClient.Options.UseFont = true;
            this.tpConfig.Controls.Add(this.splitContainerControl1);
            this.tpConfig.Name = "tpConfig";
            this.tpConfig.Size = new System.Drawing.Size(792, 747);
            this.tpConfig.Text = "Configuration";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnReadSettingsFromMeter);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnSaveSetting);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(792, 747);
            this.splitContainerControl1.SplitterPosition = 30;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(792, 712);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(11, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(770, 692);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Register Configuration";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.seDays);
            this.layoutControl2.Controls.Add(this.lookUpCTPrimary);
            this.layoutControl2.Controls.Add(this.seHours);
            this.layoutControl2.Controls.Add(this.seMinutes);
            this.layoutControl2.Controls.Add(this.rgSystemScroll);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(766, 667);
            this.layoutControl2.TabIndex = 29;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblStatus1,
            this.lblUpdatedDateTime});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus1),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblUpdatedDateTime)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // lblStatus1
            // 
            this.lblStatus1.Caption = "Ready";
            this.lblStatus1.Id = 0;
            this.lblStatus1.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemAppearance.Disabled.Options.UseFont = true;
            this.lblStatus1.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemAppearance.Hovered.Options.UseFont = true;
            this.lblStatus1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemAppearance.Normal.Options.UseFont = true;
            this.lblStatus1.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemAppearance.Pressed.Options.UseFont = true;
            this.lblStatus1.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.lblStatus1.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.lblStatus1.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.lblStatus1.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.lblStatus1.Name = "lblStatus1";
            // 
            // lblUpdatedDateTime
            // 
            this.lblUpdatedDateTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblUpdatedDateTime.Caption = "Last Updated:";
            this.lblUpdatedDateTime.Id = 1;
            this.lblUpdatedDateTime.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemAppearance.Disabled.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemAppearance.Hovered.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemAppearance.Normal.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemAppearance.Pressed.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.lblUpdatedDateTime.Name = "lblUpdatedDateTime";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(798, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 776);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(798, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 776);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(798, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 776);
            // 
            // seDays
            // 
            this.seDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDays.Location = new System.Drawing.Point(121, 111);
            this.seDays.MenuManager = this.barManager1;
            this.seDays.Name = "seDays";
            this.seDays.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.seDays.Properties.Appearance.Options.UseFont = true;
            this.seDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDays.Properties.DisplayFormat.FormatString = "0";
            this.seDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDays.Properties.EditFormat.FormatString = "0";
            this.seDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDays.Properties.Mask.EditMask = "f0";
            this.seDays.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seDays.Size = new System.Drawing.Size(208, 20);
            this.seDays.StyleController = this.layoutControl2;
            this.seDays.TabIndex = 20;
            // 
            // lookUpCTPrimary
            // 
            this.lookUpCTPrimary.Location = new System.Drawing.Point(121, 10);
            this.lookUpCTPrimary.MenuManager = this.barManager1;
            this.lookUpCTPrimary.Name = "lookUpCTPrimary";
            this.lookUpCTPrimary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lookUpCTPrimary.Properties.Appearance.Options.UseFont = true;
            this.lookUpCTPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCTPrimary.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lookUpCTPrimary.Properties.DisplayMember = "DisplayName";
            this.lookUpCTPrimary.Properties.ShowHeader = false;
            this.lookUpCTPrimary.Size = new System.Drawing.Size(208, 20);
            this.lookUpCTPrimary.StyleController = this.layoutControl2;
            this.lookUpCTPrimary.TabIndex = 27;
            // 
            // seHours
            // 
            this.seHours.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seHours.Location = new System.Drawing.Point(121, 87);
            this.seHours.MenuManager = this.barManager1;
            this.seHours.Name = "seHours";
            this.seHours.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.seHours.Properties.Appearance.Options.UseFont = true;
            this.seHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seHours.Properties.DisplayFormat.FormatString = "0";
            this.seHours.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seHours.Properties.EditFormat.FormatString = "0";
            this.seHours.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seHours.Properties.Mask.EditMask = "f0";
            this.seHours.Properties.MaxValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.seHours.Size = new System.Drawing.Size(208, 20);
            this.seHours.StyleController = this.layoutControl2;
            this.seHours.TabIndex = 19;
            // 
            // seMinutes
            // 
            this.seMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMinutes.Location = new System.Drawing.Point(121, 63);
            this.seMinutes.MenuManager = this.barManager1;
            this.seMinutes.Name = "seMinutes";
            this.seMinutes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.seMinutes.Properties.Appearance.Options.UseFont = true;
            this.seMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMinutes.Properties.DisplayFormat.FormatString = "0";
            this.seMinutes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMinutes.Properties.EditFormat.FormatString = "0";
            this.seMinutes.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMinutes.Properties.Mask.EditMask = "f0";
            this.seMinutes.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.seMinutes.Size = new System.Drawing.Size(208, 20);
            this.seMinutes.StyleController = this.layoutControl2;
            this.seMinutes.TabIndex = 18;
            // 
            // rgSystemScroll
            // 
            this.rgSystemScroll.Location = new System.Drawing.Point(121, 34);
            this.rgSystemScroll.MenuManager = this.barManager1;
            this.rgSystemScroll.Name = "rgSystemScroll";
            this.rgSystemScroll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgSystemScroll.Properties.Appearance.Options.UseFont = true;
            this.rgSystemScroll.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Yes")});
            this.rgSystemScroll.Size = new System.Drawing.Size(208, 25);
            this.rgSystemScroll.StyleController = this.layoutControl2;
            this.rgSystemScroll.TabIndex = 6;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItemCTPrimary,
            this.lcItemSystemScroll,
            this.lcItemMinute,
            this.lcItemHours,
            this.lcItemDays,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(766, 667);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcItemCTPrimary
            // 
            this.lcItemCTPrimary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemCTPrimary.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemCTPrimary.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemCTPrimary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemCTPrimary.Control = this.lookUpCTPrimary;
            this.lcItemCTPrimary.Location = new System.Drawing.Point(0, 0);
            this.lcItemCTPrimary.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemCTPrimary.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemCTPrimary.Name = "lcItemCTPrimary";
            this.lcItemCTPrimary.Size = new System.Drawing.Size(322, 24);
            this.lcItemCTPrimary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemCTPrimary.Text = "CT Ratio Primary";
            this.lcItemCTPrimary.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemSystemScroll
            // 
            this.lcItemSystemScroll.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemSystemScroll.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemSystemScroll.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemSystemScroll.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemSystemScroll.Control = this.rgSystemScroll;
            this.lcItemSystemScroll.Location = new System.Drawing.Point(0, 24);
            this.lcItemSystemScroll.MaxSize = new System.Drawing.Size(322, 29);
            this.lcItemSystemScroll.MinSize = new System.Drawing.Size(322, 29);
            this.lcItemSystemScroll.Name = "lcItemSystemScroll";
            this.lcItemSystemScroll.Size = new System.Drawing.Size(322, 29);
            this.lcItemSystemScroll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemSystemScroll.Text = "System Scroll";
            this.lcItemSystemScroll.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemMinute
            // 
            this.lcItemMinute.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemMinute.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemMinute.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemMinute.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemMinute.Control = this.seMinutes;
            this.lcItemMinute.Location = new System.Drawing.Point(0, 53);
            this.lcItemMinute.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemMinute.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemMinute.Name = "lcItemMinute";
            this.lcItemMinute.Size = new System.Drawing.Size(322, 24);
            this.lcItemMinute.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemMinute.Text = "Minutes";
            this.lcItemMinute.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemHours
            // 
            this.lcItemHours.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemHours.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemHours.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemHours.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemHours.Control = this.seHours;
            this.lcItemHours.Location = new System.Drawing.Point(0, 77);
            this.lcItemHours.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemHours.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemHours.Name = "lcItemHours";
            this.lcItemHours.Size = new System.Drawing.Size(322, 24);
            this.lcItemHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemHours.Text = "Hours";
            this.lcItemHours.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemDays
            // 
            this.lcItemDays.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemDays.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemDays.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemDays.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemDays.Control = this.seDays;
            this.lcItemDays.Location = new System.Drawing.Point(0, 101);
            this.lcItemDays.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemDays.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemDays.Name = "lcItemDays";
            this.lcItemDays.Size = new System.Drawing.Size(322, 24);
            this.lcItemDays.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemDays.Text = "Days";
            this.lcItemDays.TextSize = new System.Drawing.Size(107, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(322, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(426, 651);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 125);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(322, 526);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(792, 712);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(774, 696);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnReadSettingsFromMeter
            // 
            this.btnReadSettingsFromMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadSettingsFromMeter.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnReadSettingsFromMeter.Appearance.Options.UseFont = true;
            this.btnReadSettingsFromMeter.Location = new System.Drawing.Point(624, 1);
            this.btnReadSettingsFromMeter.Name = "btnReadSettingsFromMeter";
            this.btnReadSettingsFromMeter.Size = new System.Drawing.Size(155, 23);
            this.btnReadSettingsFromMeter.TabIndex = 6;
            this.btnReadSettingsFromMeter.Text = "Read Settings From Meter";
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveSetting.Appearance.Options.UseFont = true;
            this.btnSaveSetting.Location = new System.Drawing.Point(464, 1);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(155, 23);
            this.btnSaveSetting.TabIndex = 5;
            this.btnSaveSetting.Text = "Write Settings";
            // 
            // tpConnection
            // 
            this.tpConnection.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.Header.Options.UseFont = true;
            this.tpConnection.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.HeaderActive.Options.UseFont = true;
            this.tpConnection.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpConnection.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpConnection.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.PageClient.Options.UseFont = true;
            this.tpConnection.Controls.Add(this.ucDeviceConnectionMain);
            this.tpConnection.Name = "tpConnection";
            this.tpConnection.Size = new System.Drawing.Size(792, 748);
            this.tpConnection.Text = "Connection";
            // 
            // ucDeviceConnectionMain
            // 
            this.ucDeviceConnectionMain._BaudRate = "";
            this.ucDeviceConnectionMain._ComPort = "";
            this.ucDeviceConnectionMain._ConverterName = "";
            this.ucDeviceConnectionMain._DeviceAddress = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucDeviceConnectionMain._DeviceTimeout = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.ucDeviceConnectionMain._IPAddress = "";
            this.ucDeviceConnectionMain._IsDirectIp = true;
            this.ucDeviceConnectionMain._IsDirectTcpIpEnable = false;
            this.ucDeviceConnectionMain._Parity = "";
            this.ucDeviceConnectionMain._PortNo = "0";
            this.ucDeviceConnectionMain._ReadOnly = true;
            this.ucDeviceConnectionMain._StopBit = "";
            this.ucDeviceConnectionMain._UseDeviceTimeout = false;
            this.ucDeviceConnectionMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucDeviceConnectionMain.Appearance.Options.UseFont = true;
            this.ucDeviceConnectionMain.CommunicationType = FenneLix.Common.CommunicationTypes.LAN;
            this.ucDeviceConnectionMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDeviceConnectionMain.Location = new System.Drawing.Point(0, 0);
            this.ucDeviceConnectionMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucDeviceConnectionMain.MinimumSize = new System.Drawing.Size(400, 300);
            this.ucDeviceConnectionMain.Name = "ucDeviceConnectionMain";
            this.ucDeviceConnectionMain.Size = new System.Drawing.Size(792, 748);
            this.ucDeviceConnectionMain.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.Header.Options.UseFont = true;
            this.tpGeneral.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.HeaderActive.Options.UseFont = true;
            this.tpGeneral.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpGeneral.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpGeneral.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.PageClient.Options.UseFont = true;
            this.tpGeneral.Controls.Add(this.ucDeviceGeneralDetailMain);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(792, 748);
            this.tpGeneral.Text = "General";
            // 
            // ucDeviceGeneralDetailMain
            // 
            this.ucDeviceGeneralDetailMain._CategoryName = "";
            this.ucDeviceGeneralDetailMain._DeviceName = "";
            this.ucDeviceGeneralDetailMain._IsActive = false;
            this.ucDeviceGeneralDetailMain._ItemDescription = "";
            this.ucDeviceGeneralDetailMain._ItemName = "";
            this.ucDeviceGeneralDetailMain._LocationID = "";
            this.ucDeviceGeneralDetailMain._ReadOnly = true;
            this.ucDeviceGeneralDetailMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucDeviceGeneralDetailMain.Appearance.Options.UseFont = true;
            this.ucDeviceGeneralDetailMain.CategoryReadOnly = true;
            this.ucDeviceGeneralDetailMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDeviceGeneralDetailMain.Location = new System.Drawing.Point(0, 0);
            this.ucDeviceGeneralDetailMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucDeviceGeneralDetailMain.MinimumSize = new System.Drawing.Size(400, 200);
            this.ucDeviceGeneralDetailMain.Name = "ucDeviceGeneralDetailMain";
            this.ucDeviceGeneralDetailMain.Size = new System.Drawing.Size(792, 748);
            this.ucDeviceGeneralDetailMain.TabIndex = 0;
            // 
            // UcDM38
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UcDM38";
            this.Size = new System.Drawing.Size(798, 800);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpStatus.ResumeLayout(false);
            this.tpConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCTPrimary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSystemScroll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemCTPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemSystemScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.tpConnection.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Container designer variables

        private XtraTabControl xtraTabControl1;
        private XtraTabPage tpGeneral;
        private XtraTabPage tpConnection;
        private XtraTabPage tpStatus;
        private XtraTabPage tpConfig;
        private FenneLix.Meter.Controls.ModuleStatus moduleStatusMain;
        private FenneLix.Common.Controls.UcDeviceGeneralDetail ucDeviceGeneralDetailMain;
        private FenneLix.Common.Controls.UcDeviceConnection ucDeviceConnectionMain;
        private BarManager barManager1;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        protected internal DevExpress.XtraBars.BarStaticItem lblStatus1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        protected internal DevExpress.XtraEditors.RadioGroup rgSystemScroll;
        protected internal DevExpress.XtraEditors.SpinEdit seMinutes;
        protected internal DevExpress.XtraEditors.SpinEdit seDays;
        protected internal DevExpress.XtraEditors.SpinEdit seHours;
        protected internal DevExpress.XtraEditors.SimpleButton btnSaveSetting;
        protected internal DevExpress.XtraEditors.SimpleButton btnReadSettingsFromMeter;
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpCTPrimary;
        protected internal DevExpress.XtraBars.BarStaticItem lblUpdatedDateTime;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lcItemCTPrimary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemSystemScroll;
        private DevExpress.XtraLayout.LayoutControlItem lcItemMinute;
        private DevExpress.XtraLayout.LayoutControlItem lcItemHours;
        private DevExpress.XtraLayout.LayoutControlItem lcItemDays;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
