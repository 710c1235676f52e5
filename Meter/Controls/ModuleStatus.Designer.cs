using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace FenneLix.Meter.Controls
{
    partial class ModuleStatus
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.grpPower = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlPower = new DevExpress.XtraLayout.LayoutControl();
            this.txtRealPowerMaxDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerMaxDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerMaxDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalRealPower = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalAppPower = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalReactivePower = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupPower = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemRealPowerL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealPowerL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealPowerL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealPowerDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemTotalReactivePower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemTotalRealPower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerMaxDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerMaxDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealPowerMaxDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupMiddle = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.grpGeneral = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.lblIndCap = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalPowerFactor = new DevExpress.XtraEditors.TextEdit();
            this.txtFrequency = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemFrequency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemTotalPowerFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUpper = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layItemGroupGeneral = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.grpEnergy = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlEnergy = new DevExpress.XtraLayout.LayoutControl();
            this.txtAppEnergy = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyMinus = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyMinus = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyPlus = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyPlus = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupEnergy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemReactiveEnergyPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealEnergyPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealEnergyMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactiveEnergyMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppEnergy = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpVoltage = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlVoltage = new DevExpress.XtraLayout.LayoutControl();
            this.txtZeroSeqPhaseVolt = new DevExpress.XtraEditors.TextEdit();
            this.txtSeqPhaseVoltMinus = new DevExpress.XtraEditors.TextEdit();
            this.txtSeqPhaseVoltPlus = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageTHDL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageTHDL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageTHDL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV3 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV2 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV1 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV23 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV12 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV31 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupVoltage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemVoltageV31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageV12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageV23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemVoltageV1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageV2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageV3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemVoltageTHDL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageTHDL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageTHDL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemSeqPhaseVoltPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemSeqPhaseVoltMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemZeroSeqPhaseVolt = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grpCurrent = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlCurrent = new DevExpress.XtraLayout.LayoutControl();
            this.txtCurrentDemandC = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandB = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandA = new DevExpress.XtraEditors.TextEdit();
            this.txtZeroSeqCurrent = new DevExpress.XtraEditors.TextEdit();
            this.txtSeqCurrentMinus = new DevExpress.XtraEditors.TextEdit();
            this.txtSeqCurrentPlus = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentTHDL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentTHDL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentTHDL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentLn = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupCurrent = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemCurrentL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentLn = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemCurrentTHDL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentTHDL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentTHDL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemSeqCurrentPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemSeqCurrentMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemSeqCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemCurrentDemandA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentDemandB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentDemandC = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layItemVoltage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemGroupCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemGroupEnergy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBottom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemGeneralLay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemPowerLayout = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPower)).BeginInit();
            this.grpPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPower)).BeginInit();
            this.layoutControlPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerMaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerMaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerMaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRealPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAppPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalReactivePower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalReactivePower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalRealPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerMaxDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerMaxDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerMaxDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMiddle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).BeginInit();
            this.layoutControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
            this.grpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPowerFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalPowerFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneral)).BeginInit();
            this.layoutGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnergy)).BeginInit();
            this.grpEnergy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEnergy)).BeginInit();
            this.layoutControlEnergy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppEnergy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoltage)).BeginInit();
            this.grpVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVoltage)).BeginInit();
            this.layoutControlVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSeqPhaseVolt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqPhaseVoltMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqPhaseVoltPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqPhaseVoltPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqPhaseVoltMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemZeroSeqPhaseVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrent)).BeginInit();
            this.grpCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCurrent)).BeginInit();
            this.layoutControlCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSeqCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqCurrentMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqCurrentPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentLn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrentPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrentMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGroupCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGroupEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGeneralLay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemPowerLayout)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.layoutControl3);
            this.layoutControlMain.Controls.Add(this.layoutControlGeneral);
            this.layoutControlMain.Controls.Add(this.layoutGeneral);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(965, 323, 917, 530);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(887, 891);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.grpPower);
            this.layoutControl3.Location = new System.Drawing.Point(12, 123);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroupMiddle;
            this.layoutControl3.Size = new System.Drawing.Size(863, 267);
            this.layoutControl3.TabIndex = 8;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // grpPower
            // 
            this.grpPower.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grpPower.AppearanceCaption.Options.UseFont = true;
            this.grpPower.Controls.Add(this.layoutControlPower);
            this.grpPower.Location = new System.Drawing.Point(8, 8);
            this.grpPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPower.Name = "grpPower";
            this.grpPower.Size = new System.Drawing.Size(847, 251);
            this.grpPower.TabIndex = 5;
            this.grpPower.Text = "Power";
            // 
            // layoutControlPower
            // 
            this.layoutControlPower.Controls.Add(this.txtRealPowerMaxDemand);
            this.layoutControlPower.Controls.Add(this.txtAppPowerMaxDemand);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerMaxDemand);
            this.layoutControlPower.Controls.Add(this.txtTotalRealPower);
            this.layoutControlPower.Controls.Add(this.txtTotalAppPower);
            this.layoutControlPower.Controls.Add(this.txtTotalReactivePower);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerDemand);
            this.layoutControlPower.Controls.Add(this.txtAppPowerDemand);
            this.layoutControlPower.Controls.Add(this.txtRealPowerDemand);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL3);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL3);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL3);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL2);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL2);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL2);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL1);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL1);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL1);
            this.layoutControlPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPower.Location = new System.Drawing.Point(2, 30);
            this.layoutControlPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlPower.MinimumSize = new System.Drawing.Size(0, 199);
            this.layoutControlPower.Name = "layoutControlPower";
            this.layoutControlPower.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(946, 311, 798, 542);
            this.layoutControlPower.Root = this.layoutControlGroupPower;
            this.layoutControlPower.Size = new System.Drawing.Size(843, 219);
            this.layoutControlPower.TabIndex = 0;
            this.layoutControlPower.Text = "layoutControl1";
            // 
            // txtRealPowerMaxDemand
            // 
            this.txtRealPowerMaxDemand.Location = new System.Drawing.Point(211, 116);
            this.txtRealPowerMaxDemand.Name = "txtRealPowerMaxDemand";
            this.txtRealPowerMaxDemand.Properties.ReadOnly = true;
            this.txtRealPowerMaxDemand.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerMaxDemand.StyleController = this.layoutControlPower;
            this.txtRealPowerMaxDemand.TabIndex = 21;
            // 
            // txtAppPowerMaxDemand
            // 
            this.txtAppPowerMaxDemand.Location = new System.Drawing.Point(489, 116);
            this.txtAppPowerMaxDemand.Name = "txtAppPowerMaxDemand";
            this.txtAppPowerMaxDemand.Properties.ReadOnly = true;
            this.txtAppPowerMaxDemand.Size = new System.Drawing.Size(64, 22);
            this.txtAppPowerMaxDemand.StyleController = this.layoutControlPower;
            this.txtAppPowerMaxDemand.TabIndex = 20;
            // 
            // txtReactivePowerMaxDemand
            // 
            this.txtReactivePowerMaxDemand.Location = new System.Drawing.Point(766, 116);
            this.txtReactivePowerMaxDemand.Name = "txtReactivePowerMaxDemand";
            this.txtReactivePowerMaxDemand.Properties.ReadOnly = true;
            this.txtReactivePowerMaxDemand.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerMaxDemand.StyleController = this.layoutControlPower;
            this.txtReactivePowerMaxDemand.TabIndex = 19;
            // 
            // txtTotalRealPower
            // 
            this.txtTotalRealPower.Location = new System.Drawing.Point(211, 160);
            this.txtTotalRealPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalRealPower.Name = "txtTotalRealPower";
            this.txtTotalRealPower.Properties.ReadOnly = true;
            this.txtTotalRealPower.Size = new System.Drawing.Size(65, 22);
            this.txtTotalRealPower.StyleController = this.layoutControlPower;
            this.txtTotalRealPower.TabIndex = 18;
            // 
            // txtTotalAppPower
            // 
            this.txtTotalAppPower.Location = new System.Drawing.Point(489, 160);
            this.txtTotalAppPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalAppPower.Name = "txtTotalAppPower";
            this.txtTotalAppPower.Properties.ReadOnly = true;
            this.txtTotalAppPower.Size = new System.Drawing.Size(64, 22);
            this.txtTotalAppPower.StyleController = this.layoutControlPower;
            this.txtTotalAppPower.TabIndex = 17;
            // 
            // txtTotalReactivePower
            // 
            this.txtTotalReactivePower.Location = new System.Drawing.Point(766, 160);
            this.txtTotalReactivePower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalReactivePower.Name = "txtTotalReactivePower";
            this.txtTotalReactivePower.Properties.ReadOnly = true;
            this.txtTotalReactivePower.Size = new System.Drawing.Size(65, 22);
            this.txtTotalReactivePower.StyleController = this.layoutControlPower;
            this.txtTotalReactivePower.TabIndex = 16;
            // 
            // txtReactivePowerDemand
            // 
            this.txtReactivePowerDemand.Location = new System.Drawing.Point(766, 90);
            this.txtReactivePowerDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerDemand.Name = "txtReactivePowerDemand";
            this.txtReactivePowerDemand.Properties.ReadOnly = true;
            this.txtReactivePowerDemand.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerDemand.StyleController = this.layoutControlPower;
            this.txtReactivePowerDemand.TabIndex = 15;
            // 
            // txtAppPowerDemand
            // 
            this.txtAppPowerDemand.Location = new System.Drawing.Point(489, 90);
            this.txtAppPowerDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerDemand.Name = "txtAppPowerDemand";
            this.txtAppPowerDemand.Properties.ReadOnly = true;
            this.txtAppPowerDemand.Size = new System.Drawing.Size(64, 22);
            this.txtAppPowerDemand.StyleController = this.layoutControlPower;
            this.txtAppPowerDemand.TabIndex = 14;
            // 
            // txtRealPowerDemand
            // 
            this.txtRealPowerDemand.Location = new System.Drawing.Point(211, 90);
            this.txtRealPowerDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerDemand.Name = "txtRealPowerDemand";
            this.txtRealPowerDemand.Properties.ReadOnly = true;
            this.txtRealPowerDemand.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerDemand.StyleController = this.layoutControlPower;
            this.txtRealPowerDemand.TabIndex = 13;
            // 
            // txtReactivePowerL3
            // 
            this.txtReactivePowerL3.Location = new System.Drawing.Point(766, 64);
            this.txtReactivePowerL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL3.Name = "txtReactivePowerL3";
            this.txtReactivePowerL3.Properties.ReadOnly = true;
            this.txtReactivePowerL3.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL3.StyleController = this.layoutControlPower;
            this.txtReactivePowerL3.TabIndex = 12;
            // 
            // txtAppPowerL3
            // 
            this.txtAppPowerL3.Location = new System.Drawing.Point(489, 64);
            this.txtAppPowerL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL3.Name = "txtAppPowerL3";
            this.txtAppPowerL3.Properties.ReadOnly = true;
            this.txtAppPowerL3.Size = new System.Drawing.Size(64, 22);
            this.txtAppPowerL3.StyleController = this.layoutControlPower;
            this.txtAppPowerL3.TabIndex = 11;
            // 
            // txtRealPowerL3
            // 
            this.txtRealPowerL3.Location = new System.Drawing.Point(211, 64);
            this.txtRealPowerL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL3.Name = "txtRealPowerL3";
            this.txtRealPowerL3.Properties.ReadOnly = true;
            this.txtRealPowerL3.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL3.StyleController = this.layoutControlPower;
            this.txtRealPowerL3.TabIndex = 10;
            // 
            // txtReactivePowerL2
            // 
            this.txtReactivePowerL2.Location = new System.Drawing.Point(766, 38);
            this.txtReactivePowerL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL2.Name = "txtReactivePowerL2";
            this.txtReactivePowerL2.Properties.ReadOnly = true;
            this.txtReactivePowerL2.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL2.StyleController = this.layoutControlPower;
            this.txtReactivePowerL2.TabIndex = 9;
            // 
            // txtAppPowerL2
            // 
            this.txtAppPowerL2.Location = new System.Drawing.Point(489, 38);
            this.txtAppPowerL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL2.Name = "txtAppPowerL2";
            this.txtAppPowerL2.Properties.ReadOnly = true;
            this.txtAppPowerL2.Size = new System.Drawing.Size(64, 22);
            this.txtAppPowerL2.StyleController = this.layoutControlPower;
            this.txtAppPowerL2.TabIndex = 8;
            // 
            // txtRealPowerL2
            // 
            this.txtRealPowerL2.Location = new System.Drawing.Point(211, 38);
            this.txtRealPowerL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL2.Name = "txtRealPowerL2";
            this.txtRealPowerL2.Properties.ReadOnly = true;
            this.txtRealPowerL2.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL2.StyleController = this.layoutControlPower;
            this.txtRealPowerL2.TabIndex = 7;
            // 
            // txtReactivePowerL1
            // 
            this.txtReactivePowerL1.Location = new System.Drawing.Point(766, 12);
            this.txtReactivePowerL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL1.Name = "txtReactivePowerL1";
            this.txtReactivePowerL1.Properties.ReadOnly = true;
            this.txtReactivePowerL1.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL1.StyleController = this.layoutControlPower;
            this.txtReactivePowerL1.TabIndex = 6;
            // 
            // txtAppPowerL1
            // 
            this.txtAppPowerL1.Location = new System.Drawing.Point(489, 12);
            this.txtAppPowerL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL1.Name = "txtAppPowerL1";
            this.txtAppPowerL1.Properties.ReadOnly = true;
            this.txtAppPowerL1.Size = new System.Drawing.Size(64, 22);
            this.txtAppPowerL1.StyleController = this.layoutControlPower;
            this.txtAppPowerL1.TabIndex = 5;
            // 
            // txtRealPowerL1
            // 
            this.txtRealPowerL1.Location = new System.Drawing.Point(211, 12);
            this.txtRealPowerL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL1.Name = "txtRealPowerL1";
            this.txtRealPowerL1.Properties.ReadOnly = true;
            this.txtRealPowerL1.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL1.StyleController = this.layoutControlPower;
            this.txtRealPowerL1.TabIndex = 4;
            // 
            // layoutControlGroupPower
            // 
            this.layoutControlGroupPower.CustomizationFormText = "layoutControlGroupPower";
            this.layoutControlGroupPower.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupPower.GroupBordersVisible = false;
            this.layoutControlGroupPower.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemRealPowerL1,
            this.layCtrlItemAppPowerL1,
            this.layCtrlItemReactivePowerL1,
            this.layCtrlItemAppPowerL2,
            this.layCtrlItemRealPowerL2,
            this.layCtrlItemReactivePowerL2,
            this.layCtrlItemRealPowerL3,
            this.layCtrlItemAppPowerL3,
            this.layCtrlItemReactivePowerL3,
            this.layCtrlItemRealPowerDemand,
            this.layCtrlItemReactivePowerDemand,
            this.layCtrlItemTotalReactivePower,
            this.layCtrlItemAppPower,
            this.layCtrlItemTotalRealPower,
            this.layCtrlItemAppPowerDemand,
            this.layCtrlItemAppPowerMaxDemand,
            this.layCtrlItemReactivePowerMaxDemand,
            this.layCtrlItemRealPowerMaxDemand,
            this.emptySpaceItem2});
            this.layoutControlGroupPower.Name = "Root";
            this.layoutControlGroupPower.Size = new System.Drawing.Size(843, 219);
            this.layoutControlGroupPower.TextVisible = false;
            // 
            // layCtrlItemRealPowerL1
            // 
            this.layCtrlItemRealPowerL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealPowerL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerL1.Control = this.txtRealPowerL1;
            this.layCtrlItemRealPowerL1.CustomizationFormText = "Real Power L1, W";
            this.layCtrlItemRealPowerL1.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemRealPowerL1.Name = "layCtrlItemRealPowerL1";
            this.layCtrlItemRealPowerL1.Size = new System.Drawing.Size(268, 26);
            this.layCtrlItemRealPowerL1.Text = "Real Power L1, W";
            this.layCtrlItemRealPowerL1.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerL1
            // 
            this.layCtrlItemAppPowerL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerL1.Control = this.txtAppPowerL1;
            this.layCtrlItemAppPowerL1.CustomizationFormText = "Apparent Power L1, VA";
            this.layCtrlItemAppPowerL1.Location = new System.Drawing.Point(268, 0);
            this.layCtrlItemAppPowerL1.Name = "layCtrlItemAppPowerL1";
            this.layCtrlItemAppPowerL1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemAppPowerL1.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerL1.Text = "Apparent Power L1, VA";
            this.layCtrlItemAppPowerL1.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerL1
            // 
            this.layCtrlItemReactivePowerL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerL1.Control = this.txtReactivePowerL1;
            this.layCtrlItemReactivePowerL1.CustomizationFormText = "Reactive Power L1, VAr";
            this.layCtrlItemReactivePowerL1.Location = new System.Drawing.Point(545, 0);
            this.layCtrlItemReactivePowerL1.Name = "layCtrlItemReactivePowerL1";
            this.layCtrlItemReactivePowerL1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactivePowerL1.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemReactivePowerL1.Text = "Reactive Power L1, VAr";
            this.layCtrlItemReactivePowerL1.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerL2
            // 
            this.layCtrlItemAppPowerL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerL2.Control = this.txtAppPowerL2;
            this.layCtrlItemAppPowerL2.CustomizationFormText = "Apparent Power L2, VA";
            this.layCtrlItemAppPowerL2.Location = new System.Drawing.Point(268, 26);
            this.layCtrlItemAppPowerL2.Name = "layCtrlItemAppPowerL2";
            this.layCtrlItemAppPowerL2.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemAppPowerL2.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerL2.Text = "Apparent Power L2, VA";
            this.layCtrlItemAppPowerL2.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemRealPowerL2
            // 
            this.layCtrlItemRealPowerL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealPowerL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerL2.Control = this.txtRealPowerL2;
            this.layCtrlItemRealPowerL2.CustomizationFormText = "Real Power L2, W";
            this.layCtrlItemRealPowerL2.Location = new System.Drawing.Point(0, 26);
            this.layCtrlItemRealPowerL2.Name = "layCtrlItemRealPowerL2";
            this.layCtrlItemRealPowerL2.Size = new System.Drawing.Size(268, 26);
            this.layCtrlItemRealPowerL2.Text = "Real Power L2, W";
            this.layCtrlItemRealPowerL2.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerL2
            // 
            this.layCtrlItemReactivePowerL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerL2.Control = this.txtReactivePowerL2;
            this.layCtrlItemReactivePowerL2.CustomizationFormText = "Reactive Power L2, VAr";
            this.layCtrlItemReactivePowerL2.Location = new System.Drawing.Point(545, 26);
            this.layCtrlItemReactivePowerL2.Name = "layCtrlItemReactivePowerL2";
            this.layCtrlItemReactivePowerL2.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactivePowerL2.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemReactivePowerL2.Text = "Reactive Power L2, VAr";
            this.layCtrlItemReactivePowerL2.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemRealPowerL3
            // 
            this.layCtrlItemRealPowerL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealPowerL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerL3.Control = this.txtRealPowerL3;
            this.layCtrlItemRealPowerL3.CustomizationFormText = "Real Power L3, W";
            this.layCtrlItemRealPowerL3.Location = new System.Drawing.Point(0, 52);
            this.layCtrlItemRealPowerL3.Name = "layCtrlItemRealPowerL3";
            this.layCtrlItemRealPowerL3.Size = new System.Drawing.Size(268, 26);
            this.layCtrlItemRealPowerL3.Text = "Real Power L3, W";
            this.layCtrlItemRealPowerL3.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerL3
            // 
            this.layCtrlItemAppPowerL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerL3.Control = this.txtAppPowerL3;
            this.layCtrlItemAppPowerL3.CustomizationFormText = "Apparent Power L3, VA";
            this.layCtrlItemAppPowerL3.Location = new System.Drawing.Point(268, 52);
            this.layCtrlItemAppPowerL3.Name = "layCtrlItemAppPowerL3";
            this.layCtrlItemAppPowerL3.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemAppPowerL3.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerL3.Text = "Apparent Power L3, VA";
            this.layCtrlItemAppPowerL3.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerL3
            // 
            this.layCtrlItemReactivePowerL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerL3.Control = this.txtReactivePowerL3;
            this.layCtrlItemReactivePowerL3.CustomizationFormText = "Reactive Power L3, VAr";
            this.layCtrlItemReactivePowerL3.Location = new System.Drawing.Point(545, 52);
            this.layCtrlItemReactivePowerL3.Name = "layCtrlItemReactivePowerL3";
            this.layCtrlItemReactivePowerL3.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactivePowerL3.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemReactivePowerL3.Text = "Reactive Power L3, VAr";
            this.layCtrlItemReactivePowerL3.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemRealPowerDemand
            // 
            this.layCtrlItemRealPowerDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealPowerDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerDemand.Control = this.txtRealPowerDemand;
            this.layCtrlItemRealPowerDemand.CustomizationFormText = "Real Power Demand";
            this.layCtrlItemRealPowerDemand.Location = new System.Drawing.Point(0, 78);
            this.layCtrlItemRealPowerDemand.Name = "layCtrlItemRealPowerDemand";
            this.layCtrlItemRealPowerDemand.Size = new System.Drawing.Size(268, 26);
            this.layCtrlItemRealPowerDemand.Text = "Real Power Demand";
            this.layCtrlItemRealPowerDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerDemand
            // 
            this.layCtrlItemReactivePowerDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerDemand.Control = this.txtReactivePowerDemand;
            this.layCtrlItemReactivePowerDemand.CustomizationFormText = "Reactive Power Demand";
            this.layCtrlItemReactivePowerDemand.Location = new System.Drawing.Point(545, 78);
            this.layCtrlItemReactivePowerDemand.Name = "layCtrlItemReactivePowerDemand";
            this.layCtrlItemReactivePowerDemand.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactivePowerDemand.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemReactivePowerDemand.Text = "Reactive Power Demand";
            this.layCtrlItemReactivePowerDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemTotalReactivePower
            // 
            this.layCtrlItemTotalReactivePower.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemTotalReactivePower.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemTotalReactivePower.Control = this.txtTotalReactivePower;
            this.layCtrlItemTotalReactivePower.CustomizationFormText = "Total Reactive Power, VAr";
            this.layCtrlItemTotalReactivePower.Location = new System.Drawing.Point(545, 148);
            this.layCtrlItemTotalReactivePower.MinSize = new System.Drawing.Size(183, 30);
            this.layCtrlItemTotalReactivePower.Name = "layCtrlItemTotalReactivePower";
            this.layCtrlItemTotalReactivePower.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemTotalReactivePower.Size = new System.Drawing.Size(278, 51);
            this.layCtrlItemTotalReactivePower.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemTotalReactivePower.Text = "Total Reactive Power, VAr";
            this.layCtrlItemTotalReactivePower.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPower
            // 
            this.layCtrlItemAppPower.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPower.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPower.Control = this.txtTotalAppPower;
            this.layCtrlItemAppPower.CustomizationFormText = "Total Apparent Power, VA";
            this.layCtrlItemAppPower.Location = new System.Drawing.Point(268, 148);
            this.layCtrlItemAppPower.Name = "layCtrlItemAppPower";
            this.layCtrlItemAppPower.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemAppPower.Size = new System.Drawing.Size(277, 51);
            this.layCtrlItemAppPower.Text = "Total Apparent Power, VA";
            this.layCtrlItemAppPower.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemTotalRealPower
            // 
            this.layCtrlItemTotalRealPower.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemTotalRealPower.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemTotalRealPower.Control = this.txtTotalRealPower;
            this.layCtrlItemTotalRealPower.CustomizationFormText = "Total Real Power, W";
            this.layCtrlItemTotalRealPower.Location = new System.Drawing.Point(0, 148);
            this.layCtrlItemTotalRealPower.Name = "layCtrlItemTotalRealPower";
            this.layCtrlItemTotalRealPower.Size = new System.Drawing.Size(268, 51);
            this.layCtrlItemTotalRealPower.Text = "Total Real Power, W";
            this.layCtrlItemTotalRealPower.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerDemand
            // 
            this.layCtrlItemAppPowerDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerDemand.Control = this.txtAppPowerDemand;
            this.layCtrlItemAppPowerDemand.CustomizationFormText = "Apparent Power Demand";
            this.layCtrlItemAppPowerDemand.Location = new System.Drawing.Point(268, 78);
            this.layCtrlItemAppPowerDemand.Name = "layCtrlItemAppPowerDemand";
            this.layCtrlItemAppPowerDemand.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemAppPowerDemand.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerDemand.Text = "Apparent Power Demand";
            this.layCtrlItemAppPowerDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerMaxDemand
            // 
            this.layCtrlItemAppPowerMaxDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemAppPowerMaxDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerMaxDemand.Control = this.txtAppPowerMaxDemand;
            this.layCtrlItemAppPowerMaxDemand.Location = new System.Drawing.Point(268, 104);
            this.layCtrlItemAppPowerMaxDemand.Name = "layCtrlItemAppPowerMaxDemand";
            this.layCtrlItemAppPowerMaxDemand.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemAppPowerMaxDemand.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerMaxDemand.Text = "Apparent Power Max Demand";
            this.layCtrlItemAppPowerMaxDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerMaxDemand
            // 
            this.layCtrlItemReactivePowerMaxDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemReactivePowerMaxDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerMaxDemand.Control = this.txtReactivePowerMaxDemand;
            this.layCtrlItemReactivePowerMaxDemand.Location = new System.Drawing.Point(545, 104);
            this.layCtrlItemReactivePowerMaxDemand.Name = "layCtrlItemReactivePowerMaxDemand";
            this.layCtrlItemReactivePowerMaxDemand.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactivePowerMaxDemand.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemReactivePowerMaxDemand.Text = "Reactive Power Max Demand";
            this.layCtrlItemReactivePowerMaxDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemRealPowerMaxDemand
            // 
            this.layCtrlItemRealPowerMaxDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layCtrlItemRealPowerMaxDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerMaxDemand.Control = this.txtRealPowerMaxDemand;
            this.layCtrlItemRealPowerMaxDemand.Location = new System.Drawing.Point(0, 104);
            this.layCtrlItemRealPowerMaxDemand.Name = "layCtrlItemRealPowerMaxDemand";
            this.layCtrlItemRealPowerMaxDemand.Size = new System.Drawing.Size(268, 26);
            this.layCtrlItemRealPowerMaxDemand.Text = "Real Power Max Demand";
            this.layCtrlItemRealPowerMaxDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(12, 15);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(823, 18);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupMiddle
            // 
            this.layoutControlGroupMiddle.CustomizationFormText = "layoutControlGroupMiddle";
            this.layoutControlGroupMiddle.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMiddle.GroupBordersVisible = false;
            this.layoutControlGroupMiddle.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layItemGroup});
            this.layoutControlGroupMiddle.Name = "layoutControlGroupMiddle";
            this.layoutControlGroupMiddle.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupMiddle.Size = new System.Drawing.Size(863, 267);
            this.layoutControlGroupMiddle.TextVisible = false;
            // 
            // layItemGroup
            // 
            this.layItemGroup.Control = this.grpPower;
            this.layItemGroup.CustomizationFormText = "layItemGroup";
            this.layItemGroup.Location = new System.Drawing.Point(0, 0);
            this.layItemGroup.MinSize = new System.Drawing.Size(1, 234);
            this.layItemGroup.Name = "layItemGroup";
            this.layItemGroup.Size = new System.Drawing.Size(851, 255);
            this.layItemGroup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layItemGroup.TextSize = new System.Drawing.Size(0, 0);
            this.layItemGroup.TextVisible = false;
            // 
            // layoutControlGeneral
            // 
            this.layoutControlGeneral.Controls.Add(this.lblStatus);
            this.layoutControlGeneral.Controls.Add(this.btnUpdate);
            this.layoutControlGeneral.Controls.Add(this.grpGeneral);
            this.layoutControlGeneral.Location = new System.Drawing.Point(12, 12);
            this.layoutControlGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlGeneral.MaximumSize = new System.Drawing.Size(0, 106);
            this.layoutControlGeneral.Name = "layoutControlGeneral";
            this.layoutControlGeneral.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(509, 251, 667, 440);
            this.layoutControlGeneral.Root = this.layoutControlGroupUpper;
            this.layoutControlGeneral.Size = new System.Drawing.Size(863, 106);
            this.layoutControlGeneral.TabIndex = 7;
            this.layoutControlGeneral.Text = "layoutControl2";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(671, 62);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(184, 36);
            this.lblStatus.TabIndex = 7;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.AutoWidthInLayoutControl = true;
            this.btnUpdate.Location = new System.Drawing.Point(671, 8);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpdate.MaximumSize = new System.Drawing.Size(125, 27);
            this.btnUpdate.MinimumSize = new System.Drawing.Size(125, 27);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(125, 27);
            this.btnUpdate.StyleController = this.layoutControlGeneral;
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "          Update          ";
            // 
            // grpGeneral
            // 
            this.grpGeneral.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grpGeneral.AppearanceCaption.Options.UseFont = true;
            this.grpGeneral.Controls.Add(this.layoutControl4);
            this.grpGeneral.Location = new System.Drawing.Point(8, 8);
            this.grpGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpGeneral.MaximumSize = new System.Drawing.Size(0, 618);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(659, 90);
            this.grpGeneral.TabIndex = 5;
            this.grpGeneral.Text = "General";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.lblIndCap);
            this.layoutControl4.Controls.Add(this.txtTotalPowerFactor);
            this.layoutControl4.Controls.Add(this.txtFrequency);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 30);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroupGeneral;
            this.layoutControl4.Size = new System.Drawing.Size(655, 58);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // lblIndCap
            // 
            this.lblIndCap.Location = new System.Drawing.Point(568, 12);
            this.lblIndCap.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIndCap.MaximumSize = new System.Drawing.Size(0, 25);
            this.lblIndCap.MinimumSize = new System.Drawing.Size(0, 25);
            this.lblIndCap.Name = "lblIndCap";
            this.lblIndCap.Size = new System.Drawing.Size(75, 25);
            this.lblIndCap.StyleController = this.layoutControl4;
            this.lblIndCap.TabIndex = 6;
            // 
            // txtTotalPowerFactor
            // 
            this.txtTotalPowerFactor.Location = new System.Drawing.Point(451, 12);
            this.txtTotalPowerFactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalPowerFactor.Name = "txtTotalPowerFactor";
            this.txtTotalPowerFactor.Properties.ReadOnly = true;
            this.txtTotalPowerFactor.Size = new System.Drawing.Size(113, 22);
            this.txtTotalPowerFactor.StyleController = this.layoutControl4;
            this.txtTotalPowerFactor.TabIndex = 5;
            // 
            // txtFrequency
            // 
            this.txtFrequency.Location = new System.Drawing.Point(138, 12);
            this.txtFrequency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Properties.ReadOnly = true;
            this.txtFrequency.Size = new System.Drawing.Size(173, 22);
            this.txtFrequency.StyleController = this.layoutControl4;
            this.txtFrequency.TabIndex = 4;
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.CustomizationFormText = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupGeneral.GroupBordersVisible = false;
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemFrequency,
            this.layCtrlItemTotalPowerFactor,
            this.layoutControlItem2});
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(655, 58);
            this.layoutControlGroupGeneral.TextVisible = false;
            // 
            // layCtrlItemFrequency
            // 
            this.layCtrlItemFrequency.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemFrequency.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemFrequency.Control = this.txtFrequency;
            this.layCtrlItemFrequency.CustomizationFormText = "Frequency, Hz";
            this.layCtrlItemFrequency.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemFrequency.Name = "layCtrlItemFrequency";
            this.layCtrlItemFrequency.Size = new System.Drawing.Size(303, 38);
            this.layCtrlItemFrequency.Text = "Frequency, Hz";
            this.layCtrlItemFrequency.TextSize = new System.Drawing.Size(123, 18);
            // 
            // layCtrlItemTotalPowerFactor
            // 
            this.layCtrlItemTotalPowerFactor.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemTotalPowerFactor.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemTotalPowerFactor.Control = this.txtTotalPowerFactor;
            this.layCtrlItemTotalPowerFactor.CustomizationFormText = "Total Power Factor";
            this.layCtrlItemTotalPowerFactor.Location = new System.Drawing.Point(303, 0);
            this.layCtrlItemTotalPowerFactor.Name = "layCtrlItemTotalPowerFactor";
            this.layCtrlItemTotalPowerFactor.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemTotalPowerFactor.Size = new System.Drawing.Size(253, 38);
            this.layCtrlItemTotalPowerFactor.Text = "Total Power Factor";
            this.layCtrlItemTotalPowerFactor.TextSize = new System.Drawing.Size(123, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblIndCap;
            this.layoutControlItem2.Location = new System.Drawing.Point(556, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(79, 38);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupUpper
            // 
            this.layoutControlGroupUpper.CustomizationFormText = "layoutControlGroupUpper";
            this.layoutControlGroupUpper.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupUpper.GroupBordersVisible = false;
            this.layoutControlGroupUpper.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layItemGroupGeneral,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroupUpper.Name = "Root";
            this.layoutControlGroupUpper.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupUpper.Size = new System.Drawing.Size(863, 106);
            this.layoutControlGroupUpper.TextVisible = false;
            // 
            // layItemGroupGeneral
            // 
            this.layItemGroupGeneral.Control = this.grpGeneral;
            this.layItemGroupGeneral.CustomizationFormText = "layItemGroupGeneral";
            this.layItemGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layItemGroupGeneral.Name = "layItemGroupGeneral";
            this.layItemGroupGeneral.Size = new System.Drawing.Size(663, 94);
            this.layItemGroupGeneral.TextSize = new System.Drawing.Size(0, 0);
            this.layItemGroupGeneral.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnUpdate;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(663, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(128, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(188, 48);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(663, 48);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 6);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(121, 6);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(188, 6);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblStatus;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(663, 54);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(188, 40);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutGeneral
            // 
            this.layoutGeneral.Controls.Add(this.grpEnergy);
            this.layoutGeneral.Controls.Add(this.grpVoltage);
            this.layoutGeneral.Controls.Add(this.grpCurrent);
            this.layoutGeneral.Location = new System.Drawing.Point(12, 394);
            this.layoutGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutGeneral.Name = "layoutGeneral";
            this.layoutGeneral.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(721, 361, 250, 350);
            this.layoutGeneral.Root = this.Root;
            this.layoutGeneral.Size = new System.Drawing.Size(863, 485);
            this.layoutGeneral.TabIndex = 6;
            this.layoutGeneral.Text = "layoutControl1";
            // 
            // grpEnergy
            // 
            this.grpEnergy.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grpEnergy.AppearanceCaption.Options.UseFont = true;
            this.grpEnergy.Controls.Add(this.layoutControlEnergy);
            this.grpEnergy.Location = new System.Drawing.Point(579, 8);
            this.grpEnergy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpEnergy.Name = "grpEnergy";
            this.grpEnergy.Size = new System.Drawing.Size(276, 469);
            this.grpEnergy.TabIndex = 11;
            this.grpEnergy.Text = "Energy";
            // 
            // layoutControlEnergy
            // 
            this.layoutControlEnergy.Controls.Add(this.txtAppEnergy);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyMinus);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyMinus);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyPlus);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyPlus);
            this.layoutControlEnergy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlEnergy.Location = new System.Drawing.Point(2, 30);
            this.layoutControlEnergy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlEnergy.Name = "layoutControlEnergy";
            this.layoutControlEnergy.Root = this.layoutControlGroupEnergy;
            this.layoutControlEnergy.Size = new System.Drawing.Size(272, 437);
            this.layoutControlEnergy.TabIndex = 0;
            this.layoutControlEnergy.Text = "layoutControl5";
            // 
            // txtAppEnergy
            // 
            this.txtAppEnergy.EditValue = "";
            this.txtAppEnergy.Location = new System.Drawing.Point(184, 116);
            this.txtAppEnergy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppEnergy.Name = "txtAppEnergy";
            this.txtAppEnergy.Properties.ReadOnly = true;
            this.txtAppEnergy.Size = new System.Drawing.Size(76, 22);
            this.txtAppEnergy.StyleController = this.layoutControlEnergy;
            this.txtAppEnergy.TabIndex = 8;
            // 
            // txtReactiveEnergyMinus
            // 
            this.txtReactiveEnergyMinus.Location = new System.Drawing.Point(184, 90);
            this.txtReactiveEnergyMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyMinus.Name = "txtReactiveEnergyMinus";
            this.txtReactiveEnergyMinus.Properties.ReadOnly = true;
            this.txtReactiveEnergyMinus.Size = new System.Drawing.Size(76, 22);
            this.txtReactiveEnergyMinus.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyMinus.TabIndex = 7;
            // 
            // txtRealEnergyMinus
            // 
            this.txtRealEnergyMinus.Location = new System.Drawing.Point(184, 38);
            this.txtRealEnergyMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyMinus.Name = "txtRealEnergyMinus";
            this.txtRealEnergyMinus.Properties.ReadOnly = true;
            this.txtRealEnergyMinus.Size = new System.Drawing.Size(76, 22);
            this.txtRealEnergyMinus.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyMinus.TabIndex = 6;
            // 
            // txtRealEnergyPlus
            // 
            this.txtRealEnergyPlus.Location = new System.Drawing.Point(184, 12);
            this.txtRealEnergyPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyPlus.Name = "txtRealEnergyPlus";
            this.txtRealEnergyPlus.Properties.ReadOnly = true;
            this.txtRealEnergyPlus.Size = new System.Drawing.Size(76, 22);
            this.txtRealEnergyPlus.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyPlus.TabIndex = 5;
            // 
            // txtReactiveEnergyPlus
            // 
            this.txtReactiveEnergyPlus.Location = new System.Drawing.Point(184, 64);
            this.txtReactiveEnergyPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyPlus.Name = "txtReactiveEnergyPlus";
            this.txtReactiveEnergyPlus.Properties.ReadOnly = true;
            this.txtReactiveEnergyPlus.Size = new System.Drawing.Size(76, 22);
            this.txtReactiveEnergyPlus.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyPlus.TabIndex = 4;
            // 
            // layoutControlGroupEnergy
            // 
            this.layoutControlGroupEnergy.CustomizationFormText = "layoutControlGroupEnergy";
            this.layoutControlGroupEnergy.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupEnergy.GroupBordersVisible = false;
            this.layoutControlGroupEnergy.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemReactiveEnergyPlus,
            this.layCtrlItemRealEnergyPlus,
            this.layCtrlItemRealEnergyMinus,
            this.layCtrlItemReactiveEnergyMinus,
            this.layCtrlItemAppEnergy});
            this.layoutControlGroupEnergy.Name = "layoutControlGroupEnergy";
            this.layoutControlGroupEnergy.Size = new System.Drawing.Size(272, 437);
            this.layoutControlGroupEnergy.TextVisible = false;
            // 
            // layCtrlItemReactiveEnergyPlus
            // 
            this.layCtrlItemReactiveEnergyPlus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyPlus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyPlus.Control = this.txtReactiveEnergyPlus;
            this.layCtrlItemReactiveEnergyPlus.CustomizationFormText = "Reactive Energy, + kVArh";
            this.layCtrlItemReactiveEnergyPlus.Location = new System.Drawing.Point(0, 52);
            this.layCtrlItemReactiveEnergyPlus.Name = "layCtrlItemReactiveEnergyPlus";
            this.layCtrlItemReactiveEnergyPlus.Size = new System.Drawing.Size(252, 26);
            this.layCtrlItemReactiveEnergyPlus.Text = "Reactive Energy, + kVArh";
            this.layCtrlItemReactiveEnergyPlus.TextSize = new System.Drawing.Size(169, 18);
            // 
            // layCtrlItemRealEnergyPlus
            // 
            this.layCtrlItemRealEnergyPlus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyPlus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyPlus.Control = this.txtRealEnergyPlus;
            this.layCtrlItemRealEnergyPlus.CustomizationFormText = "Real Energy, + kWh";
            this.layCtrlItemRealEnergyPlus.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemRealEnergyPlus.Name = "layCtrlItemRealEnergyPlus";
            this.layCtrlItemRealEnergyPlus.Size = new System.Drawing.Size(252, 26);
            this.layCtrlItemRealEnergyPlus.Text = "Real Energy, + kWh";
            this.layCtrlItemRealEnergyPlus.TextSize = new System.Drawing.Size(169, 18);
            // 
            // layCtrlItemRealEnergyMinus
            // 
            this.layCtrlItemRealEnergyMinus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyMinus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyMinus.Control = this.txtRealEnergyMinus;
            this.layCtrlItemRealEnergyMinus.CustomizationFormText = "Real Energy, - kWh";
            this.layCtrlItemRealEnergyMinus.Location = new System.Drawing.Point(0, 26);
            this.layCtrlItemRealEnergyMinus.Name = "layCtrlItemRealEnergyMinus";
            this.layCtrlItemRealEnergyMinus.Size = new System.Drawing.Size(252, 26);
            this.layCtrlItemRealEnergyMinus.Text = "Real Energy, - kWh";
            this.layCtrlItemRealEnergyMinus.TextSize = new System.Drawing.Size(169, 18);
            // 
            // layCtrlItemReactiveEnergyMinus
            // 
            this.layCtrlItemReactiveEnergyMinus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyMinus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyMinus.Control = this.txtReactiveEnergyMinus;
            this.layCtrlItemReactiveEnergyMinus.CustomizationFormText = "Reactive Energy, - kWh";
            this.layCtrlItemReactiveEnergyMinus.Location = new System.Drawing.Point(0, 78);
            this.layCtrlItemReactiveEnergyMinus.Name = "layCtrlItemReactiveEnergyMinus";
            this.layCtrlItemReactiveEnergyMinus.Size = new System.Drawing.Size(252, 26);
            this.layCtrlItemReactiveEnergyMinus.Text = "Reactive Energy, - kVArh";
            this.layCtrlItemReactiveEnergyMinus.TextSize = new System.Drawing.Size(169, 18);
            // 
            // layCtrlItemAppEnergy
            // 
            this.layCtrlItemAppEnergy.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppEnergy.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppEnergy.Control = this.txtAppEnergy;
            this.layCtrlItemAppEnergy.CustomizationFormText = "Apparent Energy, kVAh";
            this.layCtrlItemAppEnergy.Location = new System.Drawing.Point(0, 104);
            this.layCtrlItemAppEnergy.Name = "layCtrlItemAppEnergy";
            this.layCtrlItemAppEnergy.Size = new System.Drawing.Size(252, 313);
            this.layCtrlItemAppEnergy.Text = "Apparent Energy, kVAh";
            this.layCtrlItemAppEnergy.TextSize = new System.Drawing.Size(169, 18);
            // 
            // grpVoltage
            // 
            this.grpVoltage.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grpVoltage.AppearanceCaption.Options.UseFont = true;
            this.grpVoltage.Controls.Add(this.layoutControlVoltage);
            this.grpVoltage.Location = new System.Drawing.Point(8, 8);
            this.grpVoltage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpVoltage.Name = "grpVoltage";
            this.grpVoltage.Size = new System.Drawing.Size(272, 469);
            this.grpVoltage.TabIndex = 9;
            this.grpVoltage.Text = "Voltage";
            // 
            // layoutControlVoltage
            // 
            this.layoutControlVoltage.Controls.Add(this.txtZeroSeqPhaseVolt);
            this.layoutControlVoltage.Controls.Add(this.txtSeqPhaseVoltMinus);
            this.layoutControlVoltage.Controls.Add(this.txtSeqPhaseVoltPlus);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageTHDL3);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageTHDL2);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageTHDL1);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV3);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV2);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV1);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV23);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV12);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV31);
            this.layoutControlVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlVoltage.Location = new System.Drawing.Point(2, 30);
            this.layoutControlVoltage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlVoltage.Name = "layoutControlVoltage";
            this.layoutControlVoltage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(382, 395, 250, 350);
            this.layoutControlVoltage.Root = this.layoutControlGroupVoltage;
            this.layoutControlVoltage.Size = new System.Drawing.Size(268, 437);
            this.layoutControlVoltage.TabIndex = 0;
            this.layoutControlVoltage.Text = "layoutControl1";
            // 
            // txtZeroSeqPhaseVolt
            // 
            this.txtZeroSeqPhaseVolt.Location = new System.Drawing.Point(151, 337);
            this.txtZeroSeqPhaseVolt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtZeroSeqPhaseVolt.Name = "txtZeroSeqPhaseVolt";
            this.txtZeroSeqPhaseVolt.Properties.ReadOnly = true;
            this.txtZeroSeqPhaseVolt.Size = new System.Drawing.Size(105, 22);
            this.txtZeroSeqPhaseVolt.StyleController = this.layoutControlVoltage;
            this.txtZeroSeqPhaseVolt.TabIndex = 15;
            // 
            // txtSeqPhaseVoltMinus
            // 
            this.txtSeqPhaseVoltMinus.Location = new System.Drawing.Point(151, 311);
            this.txtSeqPhaseVoltMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeqPhaseVoltMinus.Name = "txtSeqPhaseVoltMinus";
            this.txtSeqPhaseVoltMinus.Properties.ReadOnly = true;
            this.txtSeqPhaseVoltMinus.Size = new System.Drawing.Size(105, 22);
            this.txtSeqPhaseVoltMinus.StyleController = this.layoutControlVoltage;
            this.txtSeqPhaseVoltMinus.TabIndex = 14;
            // 
            // txtSeqPhaseVoltPlus
            // 
            this.txtSeqPhaseVoltPlus.Location = new System.Drawing.Point(151, 285);
            this.txtSeqPhaseVoltPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeqPhaseVoltPlus.Name = "txtSeqPhaseVoltPlus";
            this.txtSeqPhaseVoltPlus.Properties.ReadOnly = true;
            this.txtSeqPhaseVoltPlus.Size = new System.Drawing.Size(105, 22);
            this.txtSeqPhaseVoltPlus.StyleController = this.layoutControlVoltage;
            this.txtSeqPhaseVoltPlus.TabIndex = 13;
            // 
            // txtVoltageTHDL3
            // 
            this.txtVoltageTHDL3.Location = new System.Drawing.Point(151, 245);
            this.txtVoltageTHDL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageTHDL3.Name = "txtVoltageTHDL3";
            this.txtVoltageTHDL3.Properties.ReadOnly = true;
            this.txtVoltageTHDL3.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageTHDL3.StyleController = this.layoutControlVoltage;
            this.txtVoltageTHDL3.TabIndex = 12;
            // 
            // txtVoltageTHDL2
            // 
            this.txtVoltageTHDL2.Location = new System.Drawing.Point(151, 219);
            this.txtVoltageTHDL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageTHDL2.Name = "txtVoltageTHDL2";
            this.txtVoltageTHDL2.Properties.ReadOnly = true;
            this.txtVoltageTHDL2.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageTHDL2.StyleController = this.layoutControlVoltage;
            this.txtVoltageTHDL2.TabIndex = 11;
            // 
            // txtVoltageTHDL1
            // 
            this.txtVoltageTHDL1.Location = new System.Drawing.Point(151, 193);
            this.txtVoltageTHDL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageTHDL1.Name = "txtVoltageTHDL1";
            this.txtVoltageTHDL1.Properties.ReadOnly = true;
            this.txtVoltageTHDL1.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageTHDL1.StyleController = this.layoutControlVoltage;
            this.txtVoltageTHDL1.TabIndex = 10;
            // 
            // txtVoltageV3
            // 
            this.txtVoltageV3.Location = new System.Drawing.Point(151, 154);
            this.txtVoltageV3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV3.Name = "txtVoltageV3";
            this.txtVoltageV3.Properties.ReadOnly = true;
            this.txtVoltageV3.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageV3.StyleController = this.layoutControlVoltage;
            this.txtVoltageV3.TabIndex = 9;
            // 
            // txtVoltageV2
            // 
            this.txtVoltageV2.Location = new System.Drawing.Point(151, 128);
            this.txtVoltageV2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV2.Name = "txtVoltageV2";
            this.txtVoltageV2.Properties.ReadOnly = true;
            this.txtVoltageV2.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageV2.StyleController = this.layoutControlVoltage;
            this.txtVoltageV2.TabIndex = 8;
            // 
            // txtVoltageV1
            // 
            this.txtVoltageV1.Location = new System.Drawing.Point(151, 102);
            this.txtVoltageV1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV1.Name = "txtVoltageV1";
            this.txtVoltageV1.Properties.ReadOnly = true;
            this.txtVoltageV1.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageV1.StyleController = this.layoutControlVoltage;
            this.txtVoltageV1.TabIndex = 7;
            // 
            // txtVoltageV23
            // 
            this.txtVoltageV23.Location = new System.Drawing.Point(151, 38);
            this.txtVoltageV23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV23.Name = "txtVoltageV23";
            this.txtVoltageV23.Properties.ReadOnly = true;
            this.txtVoltageV23.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageV23.StyleController = this.layoutControlVoltage;
            this.txtVoltageV23.TabIndex = 6;
            // 
            // txtVoltageV12
            // 
            this.txtVoltageV12.Location = new System.Drawing.Point(151, 12);
            this.txtVoltageV12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV12.Name = "txtVoltageV12";
            this.txtVoltageV12.Properties.ReadOnly = true;
            this.txtVoltageV12.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageV12.StyleController = this.layoutControlVoltage;
            this.txtVoltageV12.TabIndex = 5;
            // 
            // txtVoltageV31
            // 
            this.txtVoltageV31.Location = new System.Drawing.Point(151, 64);
            this.txtVoltageV31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV31.Name = "txtVoltageV31";
            this.txtVoltageV31.Properties.ReadOnly = true;
            this.txtVoltageV31.Size = new System.Drawing.Size(105, 22);
            this.txtVoltageV31.StyleController = this.layoutControlVoltage;
            this.txtVoltageV31.TabIndex = 4;
            // 
            // layoutControlGroupVoltage
            // 
            this.layoutControlGroupVoltage.CustomizationFormText = "Root";
            this.layoutControlGroupVoltage.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupVoltage.GroupBordersVisible = false;
            this.layoutControlGroupVoltage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemVoltageV31,
            this.layCtrlItemVoltageV12,
            this.layCtrlItemVoltageV23,
            this.emptySpaceItem4,
            this.layCtrlItemVoltageV1,
            this.layCtrlItemVoltageV2,
            this.layCtrlItemVoltageV3,
            this.emptySpaceItem5,
            this.layCtrlItemVoltageTHDL1,
            this.layCtrlItemVoltageTHDL2,
            this.layCtrlItemVoltageTHDL3,
            this.emptySpaceItem7,
            this.layCtrlItemSeqPhaseVoltPlus,
            this.layCtrlItemSeqPhaseVoltMinus,
            this.layCtrlItemZeroSeqPhaseVolt,
            this.emptySpaceItem8});
            this.layoutControlGroupVoltage.Name = "Root";
            this.layoutControlGroupVoltage.Size = new System.Drawing.Size(268, 437);
            this.layoutControlGroupVoltage.TextVisible = false;
            // 
            // layCtrlItemVoltageV31
            // 
            this.layCtrlItemVoltageV31.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV31.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV31.Control = this.txtVoltageV31;
            this.layCtrlItemVoltageV31.CustomizationFormText = "Voltage V31, V";
            this.layCtrlItemVoltageV31.Location = new System.Drawing.Point(0, 52);
            this.layCtrlItemVoltageV31.Name = "layCtrlItemVoltageV31";
            this.layCtrlItemVoltageV31.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageV31.Text = "Voltage V31, V";
            this.layCtrlItemVoltageV31.TextSize = new System.Drawing.Size(136, 18);
            // 
            // layCtrlItemVoltageV12
            // 
            this.layCtrlItemVoltageV12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV12.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV12.Control = this.txtVoltageV12;
            this.layCtrlItemVoltageV12.CustomizationFormText = "Voltage V12, V";
            this.layCtrlItemVoltageV12.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemVoltageV12.Name = "layCtrlItemVoltageV12";
            this.layCtrlItemVoltageV12.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageV12.Text = "Voltage V12, V";
            this.layCtrlItemVoltageV12.TextSize = new System.Drawing.Size(136, 18);
            // 
            // layCtrlItemVoltageV23
            // 
            this.layCtrlItemVoltageV23.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV23.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV23.Control = this.txtVoltageV23;
            this.layCtrlItemVoltageV23.CustomizationFormText = "Voltage V23, V";
            this.layCtrlItemVoltageV23.Location = new System.Drawing.Point(0, 26);
            this.layCtrlItemVoltageV23.Name = "layCtrlItemVoltageV23";
            this.layCtrlItemVoltageV23.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageV23.Text = "Voltage V23, V";
            this.layCtrlItemVoltageV23.TextSize = new System.Drawing.Size(136, 18);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(248, 12);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemVoltageV1
            // 
            this.layCtrlItemVoltageV1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV1.Control = this.txtVoltageV1;
            this.layCtrlItemVoltageV1.CustomizationFormText = "Voltage V1, V";
            this.layCtrlItemVoltageV1.Location = new System.Drawing.Point(0, 90);
            this.layCtrlItemVoltageV1.Name = "layCtrlItemVoltageV1";
            this.layCtrlItemVoltageV1.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageV1.Text = "Voltage V1, V";
            this.layCtrlItemVoltageV1.TextSize = new System.Drawing.Size(136, 18);
            // 
            // layCtrlItemVoltageV2
            // 
            this.layCtrlItemVoltageV2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV2.Control = this.txtVoltageV2;
            this.layCtrlItemVoltageV2.CustomizationFormText = "Voltage V2, V";
            this.layCtrlItemVoltageV2.Location = new System.Drawing.Point(0, 116);
            this.layCtrlItemVoltageV2.Name = "layCtrlItemVoltageV2";
            this.layCtrlItemVoltageV2.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageV2.Text = "Voltage V2, V";
            this.layCtrlItemVoltageV2.TextSize = new System.Drawing.Size(136, 18);
            // 
            // layCtrlItemVoltageV3
            // 
            this.layCtrlItemVoltageV3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV3.Control = this.txtVoltageV3;
            this.layCtrlItemVoltageV3.CustomizationFormText = "Voltage V3, V";
            this.layCtrlItemVoltageV3.Location = new System.Drawing.Point(0, 142);
            this.layCtrlItemVoltageV3.Name = "layCtrlItemVoltageV3";
            this.layCtrlItemVoltageV3.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageV3.Text = "Voltage V3, V";
            this.layCtrlItemVoltageV3.TextSize = new System.Drawing.Size(136, 18);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(248, 13);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemVoltageTHDL1
            // 
            this.layCtrlItemVoltageTHDL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageTHDL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageTHDL1.Control = this.txtVoltageTHDL1;
            this.layCtrlItemVoltageTHDL1.CustomizationFormText = "Voltage THD L1, %";
            this.layCtrlItemVoltageTHDL1.Location = new System.Drawing.Point(0, 181);
            this.layCtrlItemVoltageTHDL1.Name = "layCtrlItemVoltageTHDL1";
            this.layCtrlItemVoltageTHDL1.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageTHDL1.Text = "Voltage THD L1, %";
            this.layCtrlItemVoltageTHDL1.TextSize = new System.Drawing.Size(136, 18);
            // 
            // layCtrlItemVoltageTHDL2
            // 
            this.layCtrlItemVoltageTHDL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageTHDL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageTHDL2.Control = this.txtVoltageTHDL2;
            this.layCtrlItemVoltageTHDL2.CustomizationFormText = "Voltage THD L2, %";
            this.layCtrlItemVoltageTHDL2.Location = new System.Drawing.Point(0, 207);
            this.layCtrlItemVoltageTHDL2.Name = "layCtrlItemVoltageTHDL2";
            this.layCtrlItemVoltageTHDL2.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageTHDL2.Text = "Voltage THD L2, %";
            this.layCtrlItemVoltageTHDL2.TextSize = new System.Drawing.Size(136, 18);
            // 
            // layCtrlItemVoltageTHDL3
            // 
            this.layCtrlItemVoltageTHDL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageTHDL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageTHDL3.Control = this.txtVoltageTHDL3;
            this.layCtrlItemVoltageTHDL3.CustomizationFormText = "Voltage THD L3, %";
            this.layCtrlItemVoltageTHDL3.Location = new System.Drawing.Point(0, 233);
            this.layCtrlItemVoltageTHDL3.Name = "layCtrlItemVoltageTHDL3";
            this.layCtrlItemVoltageTHDL3.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemVoltageTHDL3.Text = "Voltage THD L3, %";
            this.layCtrlItemVoltageTHDL3.TextSize = new System.Drawing.Size(136, 18);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 259);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(248, 14);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemSeqPhaseVoltPlus
            // 
            this.layCtrlItemSeqPhaseVoltPlus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqPhaseVoltPlus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqPhaseVoltPlus.Control = this.txtSeqPhaseVoltPlus;
            this.layCtrlItemSeqPhaseVoltPlus.CustomizationFormText = "Seq. Phase Volt (+)";
            this.layCtrlItemSeqPhaseVoltPlus.Location = new System.Drawing.Point(0, 273);
            this.layCtrlItemSeqPhaseVoltPlus.Name = "layCtrlItemSeqPhaseVoltPlus";
            this.layCtrlItemSeqPhaseVoltPlus.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemSeqPhaseVoltPlus.Text = "Seq. Phase Volt (+)";
            this.layCtrlItemSeqPhaseVoltPlus.TextSize = new System.Drawing.Size(136, 18);
            // 
            // layCtrlItemSeqPhaseVoltMinus
            // 
            this.layCtrlItemSeqPhaseVoltMinus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqPhaseVoltMinus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqPhaseVoltMinus.Control = this.txtSeqPhaseVoltMinus;
            this.layCtrlItemSeqPhaseVoltMinus.CustomizationFormText = "Seq. Phase Volt (-)";
            this.layCtrlItemSeqPhaseVoltMinus.Location = new System.Drawing.Point(0, 299);
            this.layCtrlItemSeqPhaseVoltMinus.Name = "layCtrlItemSeqPhaseVoltMinus";
            this.layCtrlItemSeqPhaseVoltMinus.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemSeqPhaseVoltMinus.Text = "Seq. Phase Volt (-)";
            this.layCtrlItemSeqPhaseVoltMinus.TextSize = new System.Drawing.Size(136, 18);
            // 
            // layCtrlItemZeroSeqPhaseVolt
            // 
            this.layCtrlItemZeroSeqPhaseVolt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemZeroSeqPhaseVolt.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemZeroSeqPhaseVolt.Control = this.txtZeroSeqPhaseVolt;
            this.layCtrlItemZeroSeqPhaseVolt.CustomizationFormText = "Zero Seq. Phase Volt";
            this.layCtrlItemZeroSeqPhaseVolt.Location = new System.Drawing.Point(0, 325);
            this.layCtrlItemZeroSeqPhaseVolt.Name = "layCtrlItemZeroSeqPhaseVolt";
            this.layCtrlItemZeroSeqPhaseVolt.Size = new System.Drawing.Size(248, 26);
            this.layCtrlItemZeroSeqPhaseVolt.Text = "Zero Seq. Phase Volt";
            this.layCtrlItemZeroSeqPhaseVolt.TextSize = new System.Drawing.Size(136, 18);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 351);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(248, 66);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grpCurrent
            // 
            this.grpCurrent.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grpCurrent.AppearanceCaption.Options.UseFont = true;
            this.grpCurrent.Controls.Add(this.layoutControlCurrent);
            this.grpCurrent.Location = new System.Drawing.Point(284, 8);
            this.grpCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCurrent.Name = "grpCurrent";
            this.grpCurrent.Size = new System.Drawing.Size(291, 469);
            this.grpCurrent.TabIndex = 10;
            this.grpCurrent.Text = "Current";
            // 
            // layoutControlCurrent
            // 
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandC);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandB);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandA);
            this.layoutControlCurrent.Controls.Add(this.txtZeroSeqCurrent);
            this.layoutControlCurrent.Controls.Add(this.txtSeqCurrentMinus);
            this.layoutControlCurrent.Controls.Add(this.txtSeqCurrentPlus);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentTHDL3);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentTHDL2);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentTHDL1);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentLn);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL2);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL1);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL3);
            this.layoutControlCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCurrent.Location = new System.Drawing.Point(2, 30);
            this.layoutControlCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlCurrent.Name = "layoutControlCurrent";
            this.layoutControlCurrent.Root = this.layoutControlGroupCurrent;
            this.layoutControlCurrent.Size = new System.Drawing.Size(287, 437);
            this.layoutControlCurrent.TabIndex = 0;
            this.layoutControlCurrent.Text = "layoutControl2";
            // 
            // txtCurrentDemandC
            // 
            this.txtCurrentDemandC.Location = new System.Drawing.Point(143, 403);
            this.txtCurrentDemandC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandC.Name = "txtCurrentDemandC";
            this.txtCurrentDemandC.Properties.ReadOnly = true;
            this.txtCurrentDemandC.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentDemandC.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandC.TabIndex = 16;
            // 
            // txtCurrentDemandB
            // 
            this.txtCurrentDemandB.Location = new System.Drawing.Point(143, 377);
            this.txtCurrentDemandB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandB.Name = "txtCurrentDemandB";
            this.txtCurrentDemandB.Properties.ReadOnly = true;
            this.txtCurrentDemandB.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentDemandB.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandB.TabIndex = 15;
            // 
            // txtCurrentDemandA
            // 
            this.txtCurrentDemandA.Location = new System.Drawing.Point(143, 351);
            this.txtCurrentDemandA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandA.Name = "txtCurrentDemandA";
            this.txtCurrentDemandA.Properties.ReadOnly = true;
            this.txtCurrentDemandA.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentDemandA.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandA.TabIndex = 14;
            // 
            // txtZeroSeqCurrent
            // 
            this.txtZeroSeqCurrent.Location = new System.Drawing.Point(143, 274);
            this.txtZeroSeqCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtZeroSeqCurrent.Name = "txtZeroSeqCurrent";
            this.txtZeroSeqCurrent.Properties.ReadOnly = true;
            this.txtZeroSeqCurrent.Size = new System.Drawing.Size(132, 22);
            this.txtZeroSeqCurrent.StyleController = this.layoutControlCurrent;
            this.txtZeroSeqCurrent.TabIndex = 13;
            // 
            // txtSeqCurrentMinus
            // 
            this.txtSeqCurrentMinus.Location = new System.Drawing.Point(143, 248);
            this.txtSeqCurrentMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeqCurrentMinus.Name = "txtSeqCurrentMinus";
            this.txtSeqCurrentMinus.Properties.ReadOnly = true;
            this.txtSeqCurrentMinus.Size = new System.Drawing.Size(132, 22);
            this.txtSeqCurrentMinus.StyleController = this.layoutControlCurrent;
            this.txtSeqCurrentMinus.TabIndex = 12;
            // 
            // txtSeqCurrentPlus
            // 
            this.txtSeqCurrentPlus.Location = new System.Drawing.Point(143, 222);
            this.txtSeqCurrentPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeqCurrentPlus.Name = "txtSeqCurrentPlus";
            this.txtSeqCurrentPlus.Properties.ReadOnly = true;
            this.txtSeqCurrentPlus.Size = new System.Drawing.Size(132, 22);
            this.txtSeqCurrentPlus.StyleController = this.layoutControlCurrent;
            this.txtSeqCurrentPlus.TabIndex = 11;
            // 
            // txtCurrentTHDL3
            // 
            this.txtCurrentTHDL3.Location = new System.Drawing.Point(143, 183);
            this.txtCurrentTHDL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentTHDL3.Name = "txtCurrentTHDL3";
            this.txtCurrentTHDL3.Properties.ReadOnly = true;
            this.txtCurrentTHDL3.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentTHDL3.StyleController = this.layoutControlCurrent;
            this.txtCurrentTHDL3.TabIndex = 10;
            // 
            // txtCurrentTHDL2
            // 
            this.txtCurrentTHDL2.Location = new System.Drawing.Point(143, 157);
            this.txtCurrentTHDL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentTHDL2.Name = "txtCurrentTHDL2";
            this.txtCurrentTHDL2.Properties.ReadOnly = true;
            this.txtCurrentTHDL2.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentTHDL2.StyleController = this.layoutControlCurrent;
            this.txtCurrentTHDL2.TabIndex = 9;
            // 
            // txtCurrentTHDL1
            // 
            this.txtCurrentTHDL1.Location = new System.Drawing.Point(143, 131);
            this.txtCurrentTHDL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentTHDL1.Name = "txtCurrentTHDL1";
            this.txtCurrentTHDL1.Properties.ReadOnly = true;
            this.txtCurrentTHDL1.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentTHDL1.StyleController = this.layoutControlCurrent;
            this.txtCurrentTHDL1.TabIndex = 8;
            // 
            // txtCurrentLn
            // 
            this.txtCurrentLn.Location = new System.Drawing.Point(143, 90);
            this.txtCurrentLn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentLn.Name = "txtCurrentLn";
            this.txtCurrentLn.Properties.ReadOnly = true;
            this.txtCurrentLn.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentLn.StyleController = this.layoutControlCurrent;
            this.txtCurrentLn.TabIndex = 7;
            // 
            // txtCurrentL2
            // 
            this.txtCurrentL2.Location = new System.Drawing.Point(143, 38);
            this.txtCurrentL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL2.Name = "txtCurrentL2";
            this.txtCurrentL2.Properties.ReadOnly = true;
            this.txtCurrentL2.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentL2.StyleController = this.layoutControlCurrent;
            this.txtCurrentL2.TabIndex = 6;
            // 
            // txtCurrentL1
            // 
            this.txtCurrentL1.Location = new System.Drawing.Point(143, 12);
            this.txtCurrentL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL1.Name = "txtCurrentL1";
            this.txtCurrentL1.Properties.ReadOnly = true;
            this.txtCurrentL1.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentL1.StyleController = this.layoutControlCurrent;
            this.txtCurrentL1.TabIndex = 5;
            // 
            // txtCurrentL3
            // 
            this.txtCurrentL3.Location = new System.Drawing.Point(143, 64);
            this.txtCurrentL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL3.Name = "txtCurrentL3";
            this.txtCurrentL3.Properties.ReadOnly = true;
            this.txtCurrentL3.Size = new System.Drawing.Size(132, 22);
            this.txtCurrentL3.StyleController = this.layoutControlCurrent;
            this.txtCurrentL3.TabIndex = 4;
            // 
            // layoutControlGroupCurrent
            // 
            this.layoutControlGroupCurrent.CustomizationFormText = "layoutControlGroupCurrent";
            this.layoutControlGroupCurrent.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCurrent.GroupBordersVisible = false;
            this.layoutControlGroupCurrent.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemCurrentL3,
            this.layCtrlItemCurrentL1,
            this.layCtrlItemCurrentL2,
            this.layCtrlItemCurrentLn,
            this.emptySpaceItem9,
            this.layCtrlItemCurrentTHDL1,
            this.layCtrlItemCurrentTHDL2,
            this.layCtrlItemCurrentTHDL3,
            this.emptySpaceItem10,
            this.layCtrlItemSeqCurrentPlus,
            this.layCtrlItemSeqCurrentMinus,
            this.layCtrlItemSeqCurrent,
            this.emptySpaceItem11,
            this.layCtrlItemCurrentDemandA,
            this.layCtrlItemCurrentDemandB,
            this.layCtrlItemCurrentDemandC});
            this.layoutControlGroupCurrent.Name = "layoutControlGroupCurrent";
            this.layoutControlGroupCurrent.Size = new System.Drawing.Size(287, 437);
            this.layoutControlGroupCurrent.TextVisible = false;
            // 
            // layCtrlItemCurrentL3
            // 
            this.layCtrlItemCurrentL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentL3.Control = this.txtCurrentL3;
            this.layCtrlItemCurrentL3.CustomizationFormText = "Current L3, A";
            this.layCtrlItemCurrentL3.Location = new System.Drawing.Point(0, 52);
            this.layCtrlItemCurrentL3.Name = "layCtrlItemCurrentL3";
            this.layCtrlItemCurrentL3.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentL3.Text = "Current L3, A";
            this.layCtrlItemCurrentL3.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemCurrentL1
            // 
            this.layCtrlItemCurrentL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentL1.Control = this.txtCurrentL1;
            this.layCtrlItemCurrentL1.CustomizationFormText = "Current L1, A";
            this.layCtrlItemCurrentL1.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemCurrentL1.Name = "layCtrlItemCurrentL1";
            this.layCtrlItemCurrentL1.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentL1.Text = "Current L1, A";
            this.layCtrlItemCurrentL1.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemCurrentL2
            // 
            this.layCtrlItemCurrentL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentL2.Control = this.txtCurrentL2;
            this.layCtrlItemCurrentL2.CustomizationFormText = "Current L2, A";
            this.layCtrlItemCurrentL2.Location = new System.Drawing.Point(0, 26);
            this.layCtrlItemCurrentL2.Name = "layCtrlItemCurrentL2";
            this.layCtrlItemCurrentL2.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentL2.Text = "Current L2, A";
            this.layCtrlItemCurrentL2.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemCurrentLn
            // 
            this.layCtrlItemCurrentLn.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentLn.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentLn.Control = this.txtCurrentLn;
            this.layCtrlItemCurrentLn.CustomizationFormText = "Current Ln, A";
            this.layCtrlItemCurrentLn.Location = new System.Drawing.Point(0, 78);
            this.layCtrlItemCurrentLn.Name = "layCtrlItemCurrentLn";
            this.layCtrlItemCurrentLn.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentLn.Text = "Current Ln, A";
            this.layCtrlItemCurrentLn.TextSize = new System.Drawing.Size(128, 18);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 104);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(267, 15);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemCurrentTHDL1
            // 
            this.layCtrlItemCurrentTHDL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentTHDL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentTHDL1.Control = this.txtCurrentTHDL1;
            this.layCtrlItemCurrentTHDL1.CustomizationFormText = "Current THD L1, %";
            this.layCtrlItemCurrentTHDL1.Location = new System.Drawing.Point(0, 119);
            this.layCtrlItemCurrentTHDL1.Name = "layCtrlItemCurrentTHDL1";
            this.layCtrlItemCurrentTHDL1.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentTHDL1.Text = "Current THD L1, %";
            this.layCtrlItemCurrentTHDL1.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemCurrentTHDL2
            // 
            this.layCtrlItemCurrentTHDL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentTHDL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentTHDL2.Control = this.txtCurrentTHDL2;
            this.layCtrlItemCurrentTHDL2.CustomizationFormText = "Current THD L2, %";
            this.layCtrlItemCurrentTHDL2.Location = new System.Drawing.Point(0, 145);
            this.layCtrlItemCurrentTHDL2.Name = "layCtrlItemCurrentTHDL2";
            this.layCtrlItemCurrentTHDL2.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentTHDL2.Text = "Current THD L2, %";
            this.layCtrlItemCurrentTHDL2.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemCurrentTHDL3
            // 
            this.layCtrlItemCurrentTHDL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentTHDL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentTHDL3.Control = this.txtCurrentTHDL3;
            this.layCtrlItemCurrentTHDL3.CustomizationFormText = "Current THD L3, %";
            this.layCtrlItemCurrentTHDL3.Location = new System.Drawing.Point(0, 171);
            this.layCtrlItemCurrentTHDL3.Name = "layCtrlItemCurrentTHDL3";
            this.layCtrlItemCurrentTHDL3.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentTHDL3.Text = "Current THD L3, %";
            this.layCtrlItemCurrentTHDL3.TextSize = new System.Drawing.Size(128, 18);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 197);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(267, 13);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemSeqCurrentPlus
            // 
            this.layCtrlItemSeqCurrentPlus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqCurrentPlus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqCurrentPlus.Control = this.txtSeqCurrentPlus;
            this.layCtrlItemSeqCurrentPlus.CustomizationFormText = "Seq. Current (+)";
            this.layCtrlItemSeqCurrentPlus.Location = new System.Drawing.Point(0, 210);
            this.layCtrlItemSeqCurrentPlus.Name = "layCtrlItemSeqCurrentPlus";
            this.layCtrlItemSeqCurrentPlus.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemSeqCurrentPlus.Text = "Seq. Current (+)";
            this.layCtrlItemSeqCurrentPlus.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemSeqCurrentMinus
            // 
            this.layCtrlItemSeqCurrentMinus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqCurrentMinus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqCurrentMinus.Control = this.txtSeqCurrentMinus;
            this.layCtrlItemSeqCurrentMinus.CustomizationFormText = "Seq. Current (-)";
            this.layCtrlItemSeqCurrentMinus.Location = new System.Drawing.Point(0, 236);
            this.layCtrlItemSeqCurrentMinus.Name = "layCtrlItemSeqCurrentMinus";
            this.layCtrlItemSeqCurrentMinus.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemSeqCurrentMinus.Text = "Seq. Current (-)";
            this.layCtrlItemSeqCurrentMinus.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemSeqCurrent
            // 
            this.layCtrlItemSeqCurrent.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqCurrent.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqCurrent.Control = this.txtZeroSeqCurrent;
            this.layCtrlItemSeqCurrent.CustomizationFormText = "Zero Seq. Current";
            this.layCtrlItemSeqCurrent.Location = new System.Drawing.Point(0, 262);
            this.layCtrlItemSeqCurrent.Name = "layCtrlItemSeqCurrent";
            this.layCtrlItemSeqCurrent.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemSeqCurrent.Text = "Zero Seq. Current";
            this.layCtrlItemSeqCurrent.TextSize = new System.Drawing.Size(128, 18);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(267, 51);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemCurrentDemandA
            // 
            this.layCtrlItemCurrentDemandA.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentDemandA.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentDemandA.Control = this.txtCurrentDemandA;
            this.layCtrlItemCurrentDemandA.CustomizationFormText = "Current Demand A";
            this.layCtrlItemCurrentDemandA.Location = new System.Drawing.Point(0, 339);
            this.layCtrlItemCurrentDemandA.Name = "layCtrlItemCurrentDemandA";
            this.layCtrlItemCurrentDemandA.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentDemandA.Text = "Current Demand A";
            this.layCtrlItemCurrentDemandA.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemCurrentDemandB
            // 
            this.layCtrlItemCurrentDemandB.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentDemandB.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentDemandB.Control = this.txtCurrentDemandB;
            this.layCtrlItemCurrentDemandB.CustomizationFormText = "Current Demand B";
            this.layCtrlItemCurrentDemandB.Location = new System.Drawing.Point(0, 365);
            this.layCtrlItemCurrentDemandB.Name = "layCtrlItemCurrentDemandB";
            this.layCtrlItemCurrentDemandB.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentDemandB.Text = "Current Demand B";
            this.layCtrlItemCurrentDemandB.TextSize = new System.Drawing.Size(128, 18);
            // 
            // layCtrlItemCurrentDemandC
            // 
            this.layCtrlItemCurrentDemandC.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentDemandC.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentDemandC.Control = this.txtCurrentDemandC;
            this.layCtrlItemCurrentDemandC.CustomizationFormText = "Current Demand C";
            this.layCtrlItemCurrentDemandC.Location = new System.Drawing.Point(0, 391);
            this.layCtrlItemCurrentDemandC.Name = "layCtrlItemCurrentDemandC";
            this.layCtrlItemCurrentDemandC.Size = new System.Drawing.Size(267, 26);
            this.layCtrlItemCurrentDemandC.Text = "Current Demand C";
            this.layCtrlItemCurrentDemandC.TextSize = new System.Drawing.Size(128, 18);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layItemVoltage,
            this.layItemGroupCurrent,
            this.layItemGroupEnergy});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(863, 485);
            this.Root.TextVisible = false;
            // 
            // layItemVoltage
            // 
            this.layItemVoltage.Control = this.grpVoltage;
            this.layItemVoltage.CustomizationFormText = "layItemVoltage";
            this.layItemVoltage.Location = new System.Drawing.Point(0, 0);
            this.layItemVoltage.Name = "layItemVoltage";
            this.layItemVoltage.Size = new System.Drawing.Size(276, 473);
            this.layItemVoltage.TextSize = new System.Drawing.Size(0, 0);
            this.layItemVoltage.TextVisible = false;
            // 
            // layItemGroupCurrent
            // 
            this.layItemGroupCurrent.Control = this.grpCurrent;
            this.layItemGroupCurrent.CustomizationFormText = "layItemGroupCurrent";
            this.layItemGroupCurrent.Location = new System.Drawing.Point(276, 0);
            this.layItemGroupCurrent.Name = "layItemGroupCurrent";
            this.layItemGroupCurrent.Size = new System.Drawing.Size(295, 473);
            this.layItemGroupCurrent.TextSize = new System.Drawing.Size(0, 0);
            this.layItemGroupCurrent.TextVisible = false;
            // 
            // layItemGroupEnergy
            // 
            this.layItemGroupEnergy.Control = this.grpEnergy;
            this.layItemGroupEnergy.CustomizationFormText = "layItemGroupEnergy";
            this.layItemGroupEnergy.Location = new System.Drawing.Point(571, 0);
            this.layItemGroupEnergy.Name = "layItemGroupEnergy";
            this.layItemGroupEnergy.Size = new System.Drawing.Size(280, 473);
            this.layItemGroupEnergy.TextSize = new System.Drawing.Size(0, 0);
            this.layItemGroupEnergy.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBottom,
            this.layItemGeneralLay,
            this.layItemPowerLayout});
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(887, 891);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutItemBottom
            // 
            this.layoutItemBottom.Control = this.layoutGeneral;
            this.layoutItemBottom.CustomizationFormText = "layoutItemBottom";
            this.layoutItemBottom.Location = new System.Drawing.Point(0, 382);
            this.layoutItemBottom.Name = "layoutItemBottom";
            this.layoutItemBottom.Size = new System.Drawing.Size(867, 489);
            this.layoutItemBottom.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemBottom.TextVisible = false;
            // 
            // layItemGeneralLay
            // 
            this.layItemGeneralLay.Control = this.layoutControlGeneral;
            this.layItemGeneralLay.CustomizationFormText = "layItemGeneralLay";
            this.layItemGeneralLay.Location = new System.Drawing.Point(0, 0);
            this.layItemGeneralLay.MaxSize = new System.Drawing.Size(0, 111);
            this.layItemGeneralLay.MinSize = new System.Drawing.Size(173, 111);
            this.layItemGeneralLay.Name = "layItemGeneralLay";
            this.layItemGeneralLay.Size = new System.Drawing.Size(867, 111);
            this.layItemGeneralLay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layItemGeneralLay.TextSize = new System.Drawing.Size(0, 0);
            this.layItemGeneralLay.TextVisible = false;
            // 
            // layItemPowerLayout
            // 
            this.layItemPowerLayout.Control = this.layoutControl3;
            this.layItemPowerLayout.CustomizationFormText = "layItemPowerLayout";
            this.layItemPowerLayout.Location = new System.Drawing.Point(0, 111);
            this.layItemPowerLayout.MaxSize = new System.Drawing.Size(0, 332);
            this.layItemPowerLayout.MinSize = new System.Drawing.Size(17, 270);
            this.layItemPowerLayout.Name = "layItemPowerLayout";
            this.layItemPowerLayout.Size = new System.Drawing.Size(867, 271);
            this.layItemPowerLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layItemPowerLayout.TextSize = new System.Drawing.Size(0, 0);
            this.layItemPowerLayout.TextVisible = false;
            // 
            // ModuleStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ModuleStatus";
            this.Size = new System.Drawing.Size(887, 891);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPower)).EndInit();
            this.grpPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPower)).EndInit();
            this.layoutControlPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerMaxDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerMaxDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerMaxDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRealPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAppPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalReactivePower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalReactivePower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalRealPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerMaxDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerMaxDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerMaxDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMiddle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).EndInit();
            this.layoutControlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPowerFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalPowerFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeneral)).EndInit();
            this.layoutGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEnergy)).EndInit();
            this.grpEnergy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEnergy)).EndInit();
            this.layoutControlEnergy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAppEnergy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyPlus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyPlus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoltage)).EndInit();
            this.grpVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVoltage)).EndInit();
            this.layoutControlVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSeqPhaseVolt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqPhaseVoltMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqPhaseVoltPlus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqPhaseVoltPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqPhaseVoltMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemZeroSeqPhaseVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrent)).EndInit();
            this.grpCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCurrent)).EndInit();
            this.layoutControlCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSeqCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqCurrentMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqCurrentPlus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentLn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrentPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrentMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGroupCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGroupEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGeneralLay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemPowerLayout)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
