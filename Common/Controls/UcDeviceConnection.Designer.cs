namespace FenneLix.Common.Controls
{
    partial class UcDeviceConnection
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule12 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule13 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule14 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule15 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.grpTcpIp = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlInsideTCP = new DevExpress.XtraLayout.LayoutControl();
            this.chkDirectIp = new DevExpress.XtraEditors.CheckEdit();
            this.txtPortNo = new DevExpress.XtraEditors.TextEdit();
            this.txtIpAdd = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupInsideTCP = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemIpAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemPortNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemChkTcpIp = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpSerial = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlInsideSerial = new DevExpress.XtraLayout.LayoutControl();
            this.cboComPort = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBaudRate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboParity = new DevExpress.XtraEditors.LookUpEdit();
            this.cboStopBit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroupInsideSerial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemBaudRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemComPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemParity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemStopBit = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpGeneral = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlInsideGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.chkUseDeviceTimout = new DevExpress.XtraEditors.CheckEdit();
            this.seTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.seDeviceAddress = new DevExpress.XtraEditors.SpinEdit();
            this.cboGateway = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroupInsideGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemGateway = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemDeviceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemGrpGeneral = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemGrpSerial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemGrpTcpIp = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProviderMain = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxValidationProviderSerial = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxValidationProviderTcp = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTcpIp)).BeginInit();
            this.grpTcpIp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInsideTCP)).BeginInit();
            this.layoutControlInsideTCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInsideTCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemIpAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemPortNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemChkTcpIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSerial)).BeginInit();
            this.grpSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInsideSerial)).BeginInit();
            this.layoutControlInsideSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboComPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStopBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInsideSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemParity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemStopBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInsideGeneral)).BeginInit();
            this.layoutControlInsideGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDeviceTimout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDeviceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInsideGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemDeviceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGrpGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGrpSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGrpTcpIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProviderMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProviderSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProviderTcp)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.grpTcpIp);
            this.layoutControlMain.Controls.Add(this.grpSerial);
            this.layoutControlMain.Controls.Add(this.grpGeneral);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(447, 84, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(400, 338);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // grpTcpIp
            // 
            this.grpTcpIp.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTcpIp.AppearanceCaption.Options.UseFont = true;
            this.grpTcpIp.Controls.Add(this.layoutControlInsideTCP);
            this.grpTcpIp.Location = new System.Drawing.Point(203, 172);
            this.grpTcpIp.Name = "grpTcpIp";
            this.grpTcpIp.Size = new System.Drawing.Size(185, 154);
            this.grpTcpIp.TabIndex = 6;
            this.grpTcpIp.Text = "TCP/IP";
            // 
            // layoutControlInsideTCP
            // 
            this.layoutControlInsideTCP.Controls.Add(this.chkDirectIp);
            this.layoutControlInsideTCP.Controls.Add(this.txtPortNo);
            this.layoutControlInsideTCP.Controls.Add(this.txtIpAdd);
            this.layoutControlInsideTCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInsideTCP.Location = new System.Drawing.Point(2, 21);
            this.layoutControlInsideTCP.Name = "layoutControlInsideTCP";
            this.layoutControlInsideTCP.Root = this.layoutControlGroupInsideTCP;
            this.layoutControlInsideTCP.Size = new System.Drawing.Size(181, 131);
            this.layoutControlInsideTCP.TabIndex = 0;
            this.layoutControlInsideTCP.Text = "layoutControl1";
            // 
            // chkDirectIp
            // 
            this.chkDirectIp.Location = new System.Drawing.Point(12, 60);
            this.chkDirectIp.Name = "chkDirectIp";
            this.chkDirectIp.Properties.Caption = "Direct TCP/IP";
            this.chkDirectIp.Properties.ReadOnly = true;
            this.chkDirectIp.Size = new System.Drawing.Size(157, 19);
            this.chkDirectIp.StyleController = this.layoutControlInsideTCP;
            this.chkDirectIp.TabIndex = 6;
            // 
            // txtPortNo
            // 
            this.txtPortNo.Location = new System.Drawing.Point(73, 36);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPortNo.Properties.Appearance.Options.UseFont = true;
            this.txtPortNo.Properties.DisplayFormat.FormatString = "d";
            this.txtPortNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPortNo.Properties.EditFormat.FormatString = "d";
            this.txtPortNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPortNo.Properties.Mask.EditMask = "d";
            this.txtPortNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPortNo.Properties.Mask.ShowPlaceHolders = false;
            this.txtPortNo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPortNo.Properties.MaxLength = 4;
            this.txtPortNo.Properties.ReadOnly = true;
            this.txtPortNo.Size = new System.Drawing.Size(96, 20);
            this.txtPortNo.StyleController = this.layoutControlInsideTCP;
            this.txtPortNo.TabIndex = 5;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Port No is required.";
            this.dxValidationProviderTcp.SetValidationRule(this.txtPortNo, conditionValidationRule9);
            // 
            // txtIpAdd
            // 
            this.txtIpAdd.Location = new System.Drawing.Point(73, 12);
            this.txtIpAdd.Name = "txtIpAdd";
            this.txtIpAdd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIpAdd.Properties.Appearance.Options.UseFont = true;
            this.txtIpAdd.Properties.ReadOnly = true;
            this.txtIpAdd.Size = new System.Drawing.Size(96, 20);
            this.txtIpAdd.StyleController = this.layoutControlInsideTCP;
            this.txtIpAdd.TabIndex = 4;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "IP Address is required.";
            this.dxValidationProviderTcp.SetValidationRule(this.txtIpAdd, conditionValidationRule10);
            // 
            // layoutControlGroupInsideTCP
            // 
            this.layoutControlGroupInsideTCP.CustomizationFormText = "layoutControlGroupInsideTCP";
            this.layoutControlGroupInsideTCP.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupInsideTCP.GroupBordersVisible = false;
            this.layoutControlGroupInsideTCP.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemIpAdd,
            this.layCtrlItemPortNo,
            this.lcItemChkTcpIp});
            this.layoutControlGroupInsideTCP.Name = "layoutControlGroupInsideTCP";
            this.layoutControlGroupInsideTCP.Size = new System.Drawing.Size(181, 131);
            this.layoutControlGroupInsideTCP.TextVisible = false;
            // 
            // layCtrlItemIpAdd
            // 
            this.layCtrlItemIpAdd.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemIpAdd.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemIpAdd.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layCtrlItemIpAdd.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layCtrlItemIpAdd.Control = this.txtIpAdd;
            this.layCtrlItemIpAdd.CustomizationFormText = "IP Address";
            this.layCtrlItemIpAdd.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemIpAdd.Name = "layCtrlItemIpAdd";
            this.layCtrlItemIpAdd.Size = new System.Drawing.Size(161, 24);
            this.layCtrlItemIpAdd.Text = "IP Address";
            this.layCtrlItemIpAdd.TextSize = new System.Drawing.Size(58, 14);
            // 
            // layCtrlItemPortNo
            // 
            this.layCtrlItemPortNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemPortNo.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemPortNo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layCtrlItemPortNo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layCtrlItemPortNo.Control = this.txtPortNo;
            this.layCtrlItemPortNo.CustomizationFormText = "Port No";
            this.layCtrlItemPortNo.Location = new System.Drawing.Point(0, 24);
            this.layCtrlItemPortNo.Name = "layCtrlItemPortNo";
            this.layCtrlItemPortNo.Size = new System.Drawing.Size(161, 24);
            this.layCtrlItemPortNo.Text = "Port No";
            this.layCtrlItemPortNo.TextSize = new System.Drawing.Size(58, 14);
            // 
            // lcItemChkTcpIp
            // 
            this.lcItemChkTcpIp.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemChkTcpIp.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemChkTcpIp.Control = this.chkDirectIp;
            this.lcItemChkTcpIp.CustomizationFormText = "layoutControlItem1";
            this.lcItemChkTcpIp.Location = new System.Drawing.Point(0, 48);
            this.lcItemChkTcpIp.Name = "lcItemChkTcpIp";
            this.lcItemChkTcpIp.Size = new System.Drawing.Size(161, 63);
            this.lcItemChkTcpIp.TextSize = new System.Drawing.Size(0, 0);
            this.lcItemChkTcpIp.TextVisible = false;
            this.lcItemChkTcpIp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // grpSerial
            // 
            this.grpSerial.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSerial.AppearanceCaption.Options.UseFont = true;
            this.grpSerial.Controls.Add(this.layoutControlInsideSerial);
            this.grpSerial.Location = new System.Drawing.Point(12, 172);
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(187, 154);
            this.grpSerial.TabIndex = 5;
            this.grpSerial.Text = "Serial";
            // 
            // layoutControlInsideSerial
            // 
            this.layoutControlInsideSerial.Controls.Add(this.cboComPort);
            this.layoutControlInsideSerial.Controls.Add(this.cboBaudRate);
            this.layoutControlInsideSerial.Controls.Add(this.cboParity);
            this.layoutControlInsideSerial.Controls.Add(this.cboStopBit);
            this.layoutControlInsideSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInsideSerial.Location = new System.Drawing.Point(2, 21);
            this.layoutControlInsideSerial.Name = "layoutControlInsideSerial";
            this.layoutControlInsideSerial.Root = this.layoutControlGroupInsideSerial;
            this.layoutControlInsideSerial.Size = new System.Drawing.Size(183, 131);
            this.layoutControlInsideSerial.TabIndex = 0;
            this.layoutControlInsideSerial.Text = "layoutControl1";
            // 
            // cboComPort
            // 
            this.cboComPort.Location = new System.Drawing.Point(104, 12);
            this.cboComPort.Name = "cboComPort";
            this.cboComPort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboComPort.Properties.Appearance.Options.UseFont = true;
            this.cboComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboComPort.Properties.NullText = "";
            this.cboComPort.Properties.PopupSizeable = false;
            this.cboComPort.Properties.ReadOnly = true;
            this.cboComPort.Size = new System.Drawing.Size(67, 20);
            this.cboComPort.StyleController = this.layoutControlInsideSerial;
            this.cboComPort.TabIndex = 5;
            conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule11.ErrorText = "COM Port is required.";
            this.dxValidationProviderSerial.SetValidationRule(this.cboComPort, conditionValidationRule11);
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.Location = new System.Drawing.Point(104, 36);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboBaudRate.Properties.Appearance.Options.UseFont = true;
            this.cboBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBaudRate.Properties.NullText = "";
            this.cboBaudRate.Properties.PopupSizeable = false;
            this.cboBaudRate.Properties.ReadOnly = true;
            this.cboBaudRate.Size = new System.Drawing.Size(67, 20);
            this.cboBaudRate.StyleController = this.layoutControlInsideSerial;
            this.cboBaudRate.TabIndex = 4;
            conditionValidationRule12.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule12.ErrorText = "Baud Rate is required.";
            this.dxValidationProviderSerial.SetValidationRule(this.cboBaudRate, conditionValidationRule12);
            // 
            // cboParity
            // 
            this.cboParity.Location = new System.Drawing.Point(104, 60);
            this.cboParity.Name = "cboParity";
            this.cboParity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboParity.Properties.Appearance.Options.UseFont = true;
            this.cboParity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboParity.Properties.NullText = "";
            this.cboParity.Properties.PopupSizeable = false;
            this.cboParity.Properties.ReadOnly = true;
            this.cboParity.Size = new System.Drawing.Size(67, 20);
            this.cboParity.StyleController = this.layoutControlInsideSerial;
            this.cboParity.TabIndex = 6;
            conditionValidationRule13.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule13.ErrorText = "Parity is required.";
            this.dxValidationProviderSerial.SetValidationRule(this.cboParity, conditionValidationRule13);
            // 
            // cboStopBit
            // 
            this.cboStopBit.Location = new System.Drawing.Point(104, 84);
            this.cboStopBit.Name = "cboStopBit";
            this.cboStopBit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboStopBit.Properties.Appearance.Options.UseFont = true;
            this.cboStopBit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStopBit.Properties.NullText = "";
            this.cboStopBit.Properties.PopupSizeable = false;
            this.cboStopBit.Properties.ReadOnly = true;
            this.cboStopBit.Size = new System.Drawing.Size(67, 20);
            this.cboStopBit.StyleController = this.layoutControlInsideSerial;
            this.cboStopBit.TabIndex = 7;
            conditionValidationRule14.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule14.ErrorText = "Stop Bit is required.";
            this.dxValidationProviderSerial.SetValidationRule(this.cboStopBit, conditionValidationRule14);
            // 
            // layoutControlGroupInsideSerial
            // 
            this.layoutControlGroupInsideSerial.CustomizationFormText = "layoutControlGroupInsideSerial";
            this.layoutControlGroupInsideSerial.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupInsideSerial.GroupBordersVisible = false;
            this.layoutControlGroupInsideSerial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemBaudRate,
            this.layCtrlItemComPort,
            this.layCtrlItemParity,
            this.layCtrlItemStopBit});
            this.layoutControlGroupInsideSerial.Name = "layoutControlGroupInsideSerial";
            this.layoutControlGroupInsideSerial.Size = new System.Drawing.Size(183, 131);
            this.layoutControlGroupInsideSerial.TextVisible = false;
            // 
            // layCtrlItemBaudRate
            // 
            this.layCtrlItemBaudRate.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemBaudRate.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemBaudRate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layCtrlItemBaudRate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layCtrlItemBaudRate.Control = this.cboBaudRate;
            this.layCtrlItemBaudRate.CustomizationFormText = "Baud Rate (bps)";
            this.layCtrlItemBaudRate.Location = new System.Drawing.Point(0, 24);
            this.layCtrlItemBaudRate.Name = "layCtrlItemBaudRate";
            this.layCtrlItemBaudRate.Size = new System.Drawing.Size(163, 24);
            this.layCtrlItemBaudRate.Text = "Baud Rate (bps)";
            this.layCtrlItemBaudRate.TextSize = new System.Drawing.Size(89, 14);
            // 
            // layCtrlItemComPort
            // 
            this.layCtrlItemComPort.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemComPort.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemComPort.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layCtrlItemComPort.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layCtrlItemComPort.Control = this.cboComPort;
            this.layCtrlItemComPort.CustomizationFormText = "COM Port";
            this.layCtrlItemComPort.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemComPort.Name = "layCtrlItemComPort";
            this.layCtrlItemComPort.Size = new System.Drawing.Size(163, 24);
            this.layCtrlItemComPort.Text = "COM Port";
            this.layCtrlItemComPort.TextSize = new System.Drawing.Size(89, 14);
            // 
            // layCtrlItemParity
            // 
            this.layCtrlItemParity.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemParity.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemParity.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layCtrlItemParity.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layCtrlItemParity.Control = this.cboParity;
            this.layCtrlItemParity.CustomizationFormText = "Parity";
            this.layCtrlItemParity.Location = new System.Drawing.Point(0, 48);
            this.layCtrlItemParity.Name = "layCtrlItemParity";
            this.layCtrlItemParity.Size = new System.Drawing.Size(163, 24);
            this.layCtrlItemParity.Text = "Parity";
            this.layCtrlItemParity.TextSize = new System.Drawing.Size(89, 14);
            // 
            // layCtrlItemStopBit
            // 
            this.layCtrlItemStopBit.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemStopBit.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemStopBit.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layCtrlItemStopBit.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layCtrlItemStopBit.Control = this.cboStopBit;
            this.layCtrlItemStopBit.CustomizationFormText = "Stop Bit";
            this.layCtrlItemStopBit.Location = new System.Drawing.Point(0, 72);
            this.layCtrlItemStopBit.Name = "layCtrlItemStopBit";
            this.layCtrlItemStopBit.Size = new System.Drawing.Size(163, 39);
            this.layCtrlItemStopBit.Text = "Stop Bit";
            this.layCtrlItemStopBit.TextSize = new System.Drawing.Size(89, 14);
            // 
            // grpGeneral
            // 
            this.grpGeneral.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpGeneral.Appearance.Options.UseFont = true;
            this.grpGeneral.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpGeneral.AppearanceCaption.Options.UseFont = true;
            this.grpGeneral.Controls.Add(this.layoutControlInsideGeneral);
            this.grpGeneral.Location = new System.Drawing.Point(12, 12);
            this.grpGeneral.MaximumSize = new System.Drawing.Size(0, 155);
            this.grpGeneral.MinimumSize = new System.Drawing.Size(0, 155);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(376, 155);
            this.grpGeneral.TabIndex = 4;
            this.grpGeneral.Text = "General - Communication setting";
            // 
            // layoutControlInsideGeneral
            // 
            this.layoutControlInsideGeneral.Controls.Add(this.chkUseDeviceTimout);
            this.layoutControlInsideGeneral.Controls.Add(this.seTimeout);
            this.layoutControlInsideGeneral.Controls.Add(this.seDeviceAddress);
            this.layoutControlInsideGeneral.Controls.Add(this.cboGateway);
            this.layoutControlInsideGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInsideGeneral.Location = new System.Drawing.Point(2, 21);
            this.layoutControlInsideGeneral.Name = "layoutControlInsideGeneral";
            this.layoutControlInsideGeneral.Root = this.layoutControlGroupInsideGeneral;
            this.layoutControlInsideGeneral.Size = new System.Drawing.Size(372, 132);
            this.layoutControlInsideGeneral.TabIndex = 0;
            this.layoutControlInsideGeneral.Text = "layoutControl1";
            // 
            // chkUseDeviceTimout
            // 
            this.chkUseDeviceTimout.Location = new System.Drawing.Point(12, 60);
            this.chkUseDeviceTimout.Name = "chkUseDeviceTimout";
            this.chkUseDeviceTimout.Properties.Caption = "Use Device Timeout";
            this.chkUseDeviceTimout.Size = new System.Drawing.Size(284, 19);
            this.chkUseDeviceTimout.StyleController = this.layoutControlInsideGeneral;
            this.chkUseDeviceTimout.TabIndex = 10;
            this.chkUseDeviceTimout.CheckedChanged += new System.EventHandler(this.chkUseDeviceTimout_CheckedChanged);
            // 
            // seTimeout
            // 
            this.seTimeout.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.seTimeout.Enabled = false;
            this.seTimeout.Location = new System.Drawing.Point(155, 83);
            this.seTimeout.Name = "seTimeout";
            this.seTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.seTimeout.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seTimeout.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seTimeout.Properties.MinValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.seTimeout.Size = new System.Drawing.Size(141, 20);
            this.seTimeout.StyleController = this.layoutControlInsideGeneral;
            this.seTimeout.TabIndex = 9;
            // 
            // seDeviceAddress
            // 
            this.seDeviceAddress.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seDeviceAddress.Location = new System.Drawing.Point(155, 36);
            this.seDeviceAddress.Name = "seDeviceAddress";
            this.seDeviceAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.seDeviceAddress.Properties.Appearance.Options.UseFont = true;
            this.seDeviceAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.seDeviceAddress.Properties.IsFloatValue = false;
            this.seDeviceAddress.Properties.Mask.EditMask = "f0";
            this.seDeviceAddress.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.seDeviceAddress.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seDeviceAddress.Size = new System.Drawing.Size(141, 20);
            this.seDeviceAddress.TabIndex = 8;
            // 
            // cboGateway
            // 
            this.cboGateway.Location = new System.Drawing.Point(155, 12);
            this.cboGateway.Name = "cboGateway";
            this.cboGateway.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboGateway.Properties.Appearance.Options.UseFont = true;
            this.cboGateway.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cboGateway.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CommName", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CommGUID", "Name2", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cboGateway.Properties.DisplayMember = "CommName";
            this.cboGateway.Properties.ImmediatePopup = true;
            this.cboGateway.Properties.NullText = "";
            this.cboGateway.Properties.PopupSizeable = false;
            this.cboGateway.Properties.ShowHeader = false;
            this.cboGateway.Properties.ValueMember = "CommGUID";
            this.cboGateway.Size = new System.Drawing.Size(141, 20);
            this.cboGateway.StyleController = this.layoutControlInsideGeneral;
            this.cboGateway.TabIndex = 6;
            conditionValidationRule15.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule15.ErrorText = "Communication method is required.";
            this.dxValidationProviderMain.SetValidationRule(this.cboGateway, conditionValidationRule15);
            this.cboGateway.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboGateway_ButtonPressed);
            // 
            // layoutControlGroupInsideGeneral
            // 
            this.layoutControlGroupInsideGeneral.CustomizationFormText = "layoutControlGroupInsideGeneral";
            this.layoutControlGroupInsideGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupInsideGeneral.GroupBordersVisible = false;
            this.layoutControlGroupInsideGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemGateway,
            this.emptySpaceItem1,
            this.layCtrlItemDeviceAddress,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroupInsideGeneral.Name = "Root";
            this.layoutControlGroupInsideGeneral.Size = new System.Drawing.Size(372, 132);
            this.layoutControlGroupInsideGeneral.TextVisible = false;
            // 
            // layCtrlItemGateway
            // 
            this.layCtrlItemGateway.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemGateway.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemGateway.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layCtrlItemGateway.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layCtrlItemGateway.Control = this.cboGateway;
            this.layCtrlItemGateway.CustomizationFormText = "Gateway / Converter ";
            this.layCtrlItemGateway.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemGateway.Name = "layCtrlItemGateway";
            this.layCtrlItemGateway.Size = new System.Drawing.Size(288, 24);
            this.layCtrlItemGateway.Text = "* Communication Method";
            this.layCtrlItemGateway.TextSize = new System.Drawing.Size(140, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(288, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(64, 112);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemDeviceAddress
            // 
            this.layCtrlItemDeviceAddress.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemDeviceAddress.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemDeviceAddress.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layCtrlItemDeviceAddress.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layCtrlItemDeviceAddress.Control = this.seDeviceAddress;
            this.layCtrlItemDeviceAddress.CustomizationFormText = "Device Address";
            this.layCtrlItemDeviceAddress.Location = new System.Drawing.Point(0, 24);
            this.layCtrlItemDeviceAddress.Name = "layCtrlItemDeviceAddress";
            this.layCtrlItemDeviceAddress.Size = new System.Drawing.Size(288, 24);
            this.layCtrlItemDeviceAddress.Text = "* Device Address";
            this.layCtrlItemDeviceAddress.TextSize = new System.Drawing.Size(140, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.seTimeout;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(288, 41);
            this.layoutControlItem2.Text = "* Device Timeout (ms)";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(140, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkUseDeviceTimout;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(288, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemGrpGeneral,
            this.layCtrlItemGrpSerial,
            this.layCtrlItemGrpTcpIp});
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(400, 338);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layCtrlItemGrpGeneral
            // 
            this.layCtrlItemGrpGeneral.Control = this.grpGeneral;
            this.layCtrlItemGrpGeneral.CustomizationFormText = "layCtrlItemGrpGeneral";
            this.layCtrlItemGrpGeneral.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemGrpGeneral.MaxSize = new System.Drawing.Size(0, 160);
            this.layCtrlItemGrpGeneral.MinSize = new System.Drawing.Size(235, 160);
            this.layCtrlItemGrpGeneral.Name = "layCtrlItemGrpGeneral";
            this.layCtrlItemGrpGeneral.Size = new System.Drawing.Size(380, 160);
            this.layCtrlItemGrpGeneral.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemGrpGeneral.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemGrpGeneral.TextVisible = false;
            // 
            // layCtrlItemGrpSerial
            // 
            this.layCtrlItemGrpSerial.Control = this.grpSerial;
            this.layCtrlItemGrpSerial.CustomizationFormText = "layCtrlItemGrpSerial";
            this.layCtrlItemGrpSerial.Location = new System.Drawing.Point(0, 160);
            this.layCtrlItemGrpSerial.Name = "layCtrlItemGrpSerial";
            this.layCtrlItemGrpSerial.Size = new System.Drawing.Size(191, 158);
            this.layCtrlItemGrpSerial.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemGrpSerial.TextVisible = false;
            // 
            // layCtrlItemGrpTcpIp
            // 
            this.layCtrlItemGrpTcpIp.Control = this.grpTcpIp;
            this.layCtrlItemGrpTcpIp.CustomizationFormText = "layCtrlItemGrpTcpIp";
            this.layCtrlItemGrpTcpIp.Location = new System.Drawing.Point(191, 160);
            this.layCtrlItemGrpTcpIp.Name = "layCtrlItemGrpTcpIp";
            this.layCtrlItemGrpTcpIp.Size = new System.Drawing.Size(189, 158);
            this.layCtrlItemGrpTcpIp.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemGrpTcpIp.TextVisible = false;
            // 
            // UcDeviceConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "UcDeviceConnection";
            this.Size = new System.Drawing.Size(400, 338);
            this.Load += new System.EventHandler(this.UcDeviceConnection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTcpIp)).EndInit();
            this.grpTcpIp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInsideTCP)).EndInit();
            this.layoutControlInsideTCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInsideTCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemIpAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemPortNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemChkTcpIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSerial)).EndInit();
            this.grpSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInsideSerial)).EndInit();
            this.layoutControlInsideSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboComPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStopBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInsideSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemParity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemStopBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInsideGeneral)).EndInit();
            this.layoutControlInsideGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDeviceTimout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDeviceAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInsideGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemDeviceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGrpGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGrpSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemGrpTcpIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProviderMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProviderSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProviderTcp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.GroupControl grpSerial;
        private DevExpress.XtraEditors.GroupControl grpGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemGrpGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemGrpSerial;
        private DevExpress.XtraEditors.GroupControl grpTcpIp;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemGrpTcpIp;
        private DevExpress.XtraLayout.LayoutControl layoutControlInsideGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInsideGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemGateway;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControlInsideSerial;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInsideSerial;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemBaudRate;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemComPort;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemParity;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemStopBit;
        private DevExpress.XtraEditors.SpinEdit seDeviceAddress;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemDeviceAddress;
        private DevExpress.XtraLayout.LayoutControl layoutControlInsideTCP;
        private DevExpress.XtraEditors.TextEdit txtPortNo;
        private DevExpress.XtraEditors.TextEdit txtIpAdd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInsideTCP;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemIpAdd;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemPortNo;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProviderMain;
        private DevExpress.XtraEditors.CheckEdit chkDirectIp;
        private DevExpress.XtraLayout.LayoutControlItem lcItemChkTcpIp;
        private DevExpress.XtraEditors.LookUpEdit cboGateway;
        private DevExpress.XtraEditors.LookUpEdit cboComPort;
        private DevExpress.XtraEditors.LookUpEdit cboBaudRate;
        private DevExpress.XtraEditors.LookUpEdit cboParity;
        private DevExpress.XtraEditors.LookUpEdit cboStopBit;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProviderTcp;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProviderSerial;
        private DevExpress.XtraEditors.SpinEdit seTimeout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit chkUseDeviceTimout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
