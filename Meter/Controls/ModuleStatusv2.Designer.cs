namespace FenneLix.Meter.Controls
{
    partial class ModuleStatusv2
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpPower = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlPower = new DevExpress.XtraLayout.LayoutControl();
            this.txtRealPowerL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL1Max = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL1Min = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL2Max = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL2Min = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL3Max = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerL3Min = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL1Max = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL1Min = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL2Max = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL2Min = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL3Max = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerL3Min = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL1Max = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL1Min = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL2Max = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL2Min = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL3Max = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerL3Min = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalRealPower = new DevExpress.XtraEditors.TextEdit();
            this.txtMaxTotalRealPower = new DevExpress.XtraEditors.TextEdit();
            this.txtMinTotalRealPower = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalAppPower = new DevExpress.XtraEditors.TextEdit();
            this.txtMaxTotalAppPower = new DevExpress.XtraEditors.TextEdit();
            this.txtMinTotalAppPower = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalReactivePower = new DevExpress.XtraEditors.TextEdit();
            this.txtMaxTotalReactivePower = new DevExpress.XtraEditors.TextEdit();
            this.txtMinTotalReactivePower = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerMaxDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtRealPowerMinDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerMaxDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtAppPowerMinDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerMaxDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtReactivePowerMinDemand = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupPower = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemRealPowerL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealPowerL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealPowerL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemAppPowerL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemReactivePowerL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemTotalRealPower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemTotalReactivePower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem31 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemRealPowerDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealPowerMaxDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemRealPowerDemandMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppPowerMaxDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemAppPowerDemandMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactivePowerMaxDemand = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemReactivePowerDemandMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tpVoltage = new DevExpress.XtraTab.XtraTabPage();
            this.grpVoltage = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlVoltage = new DevExpress.XtraLayout.LayoutControl();
            this.txtVoltageV12 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV12Max = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV12Min = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV23 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV23Max = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV23Min = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV31 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV31Max = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV31Min = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV1 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV1Max = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV1Min = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV2 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV2Max = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV2Min = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageV3 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV3Max = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltV3Min = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageTHDL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageTHDL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltageTHDL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSeqPhaseVoltPlus = new DevExpress.XtraEditors.TextEdit();
            this.txtSeqPhaseVoltMinus = new DevExpress.XtraEditors.TextEdit();
            this.txtZeroSeqPhaseVolt = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupVoltage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemVoltageV12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageV23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageV31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemVoltageV1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageV2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageV3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemVoltageTHDL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageTHDL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemVoltageTHDL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemSeqPhaseVoltPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemSeqPhaseVoltMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemZeroSeqPhaseVolt = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tpCurrent = new DevExpress.XtraTab.XtraTabPage();
            this.grpCurrent = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlCurrent = new DevExpress.XtraLayout.LayoutControl();
            this.txtCurrentL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL1Max = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL1Min = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL2Max = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL2Min = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL3Max = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentL3Min = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentLn = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentLnMax = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentLnMin = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentTHDL1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentTHDL2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentTHDL3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSeqCurrentPlus = new DevExpress.XtraEditors.TextEdit();
            this.txtSeqCurrentMinus = new DevExpress.XtraEditors.TextEdit();
            this.txtZeroSeqCurrent = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandA = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandAMax = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandAMin = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandB = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandBMax = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandBMin = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandC = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandCMax = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentDemandCMin = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupCurrent = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemCurrentL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemCurrentLn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemCurrentTHDL1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentTHDL2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentTHDL3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemSeqCurrentPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemSeqCurrentMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemSeqCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemCurrentDemandA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentDemandB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemCurrentDemandC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tpEnergy = new DevExpress.XtraTab.XtraTabPage();
            this.grpEnergy = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlEnergy = new DevExpress.XtraLayout.LayoutControl();
            this.txtRealEnergyPlus = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyMinus = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyPlus = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyMinus = new DevExpress.XtraEditors.TextEdit();
            this.txtAppEnergy = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyAImport = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyAExport = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyBImport = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyBExport = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyCImport = new DevExpress.XtraEditors.TextEdit();
            this.txtRealEnergyCExport = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyAImport = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyAExport = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyBImport = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyBExport = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyCImport = new DevExpress.XtraEditors.TextEdit();
            this.txtReactiveEnergyCExport = new DevExpress.XtraEditors.TextEdit();
            this.txtApparentEnergyA = new DevExpress.XtraEditors.TextEdit();
            this.txtApparentEnergyB = new DevExpress.XtraEditors.TextEdit();
            this.txtApparentEnergyC = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupEnergy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemRealEnergyPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealEnergyMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactiveEnergyPlus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactiveEnergyMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemAppEnergy = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemRealEnergyAImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealEnergyAExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealEnergyBImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealEnergyBExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealEnergyCImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemRealEnergyCExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemReactiveEnergyAImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactiveEnergyAExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactiveEnergyBImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactiveEnergyBExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactiveEnergyCImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemReactiveEnergyCExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemApparentEnergyA = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemApparentEnergyB = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemApparentEnergyC = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tpPowerFactor = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtPowerFactorL1 = new DevExpress.XtraEditors.TextEdit();
            this.picIndSignPowerFactorL1 = new DevExpress.XtraEditors.PictureEdit();
            this.picCapSignPowerFactorL1 = new DevExpress.XtraEditors.PictureEdit();
            this.txtPowerFactorL2 = new DevExpress.XtraEditors.TextEdit();
            this.picIndSignPowerFactorL2 = new DevExpress.XtraEditors.PictureEdit();
            this.picCapSignPowerFactorL2 = new DevExpress.XtraEditors.PictureEdit();
            this.txtPowerFactorL3 = new DevExpress.XtraEditors.TextEdit();
            this.picIndSignPowerFactorL3 = new DevExpress.XtraEditors.PictureEdit();
            this.picCapSignPowerFactorL3 = new DevExpress.XtraEditors.PictureEdit();
            this.txtDispPowerFactorL1 = new DevExpress.XtraEditors.TextEdit();
            this.picIndSignDispPowerFactorL1 = new DevExpress.XtraEditors.PictureEdit();
            this.picCapSignDispPowerFactorL1 = new DevExpress.XtraEditors.PictureEdit();
            this.txtDispPowerFactorL2 = new DevExpress.XtraEditors.TextEdit();
            this.picIndSignDispPowerFactorL2 = new DevExpress.XtraEditors.PictureEdit();
            this.picCapSignDispPowerFactorL2 = new DevExpress.XtraEditors.PictureEdit();
            this.txtDispPowerFactorL3 = new DevExpress.XtraEditors.TextEdit();
            this.picIndSignDispPowerFactorL3 = new DevExpress.XtraEditors.PictureEdit();
            this.picCapSignDispPowerFactorL3 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layItemGeneralLay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPower)).BeginInit();
            this.layoutControlPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL1Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL1Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL2Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL2Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL3Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL3Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL1Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL1Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL2Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL2Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL3Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL3Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL1Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL1Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL2Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL2Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL3Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL3Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRealPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxTotalRealPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinTotalRealPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAppPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxTotalAppPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinTotalAppPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalReactivePower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxTotalReactivePower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinTotalReactivePower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerMaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerMinDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerMaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerMinDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerMaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerMinDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalRealPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalReactivePower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerMaxDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemRealPowerDemandMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerMaxDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemAppPowerDemandMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerMaxDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemReactivePowerDemandMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            this.tpVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVoltage)).BeginInit();
            this.grpVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVoltage)).BeginInit();
            this.layoutControlVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV12Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV12Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV23Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV23Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV31Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV31Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV1Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV1Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV2Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV2Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV3Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV3Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqPhaseVoltPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqPhaseVoltMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSeqPhaseVolt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqPhaseVoltPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqPhaseVoltMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemZeroSeqPhaseVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            this.tpCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrent)).BeginInit();
            this.grpCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCurrent)).BeginInit();
            this.layoutControlCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL1Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL1Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL2Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL2Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL3Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL3Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLnMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLnMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqCurrentPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqCurrentMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSeqCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandAMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandAMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandBMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandBMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandCMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandCMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentLn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrentPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrentMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            this.tpEnergy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnergy)).BeginInit();
            this.grpEnergy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEnergy)).BeginInit();
            this.layoutControlEnergy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppEnergy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyAImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyAExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyBImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyBExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyCImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyCExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyAImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyAExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyBImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyBExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyCImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyCExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApparentEnergyA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApparentEnergyB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApparentEnergyC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyAImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyAExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyBImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyBExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyCImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyCExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyAImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyAExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyBImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyBExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyCImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyCExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemApparentEnergyA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemApparentEnergyB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemApparentEnergyC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).BeginInit();
            this.tpPowerFactor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactorL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactorL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactorL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispPowerFactorL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispPowerFactorL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispPowerFactorL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGeneralLay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.xtraTabControl1);
            this.layoutControlMain.Controls.Add(this.layoutControlGeneral);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(965, 323, 917, 530);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(887, 700);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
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
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 123);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpPower;
            this.xtraTabControl1.Size = new System.Drawing.Size(863, 565);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPower,
            this.tpVoltage,
            this.tpCurrent,
            this.tpEnergy,
            this.tpPowerFactor});
            // 
            // tpPower
            // 
            this.tpPower.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPower.Appearance.Header.Options.UseFont = true;
            this.tpPower.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPower.Appearance.HeaderActive.Options.UseFont = true;
            this.tpPower.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPower.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpPower.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPower.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpPower.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPower.Appearance.PageClient.Options.UseFont = true;
            this.tpPower.Controls.Add(this.groupControl1);
            this.tpPower.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpPower.Name = "tpPower";
            this.tpPower.Size = new System.Drawing.Size(857, 536);
            this.tpPower.Text = "Power";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControlPower);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(857, 536);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Power";
            // 
            // layoutControlPower
            // 
            this.layoutControlPower.Controls.Add(this.txtRealPowerL1);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL1Max);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL1Min);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL2);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL2Max);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL2Min);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL3);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL3Max);
            this.layoutControlPower.Controls.Add(this.txtRealPowerL3Min);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL1);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL1Max);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL1Min);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL2);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL2Max);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL2Min);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL3);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL3Max);
            this.layoutControlPower.Controls.Add(this.txtAppPowerL3Min);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL1);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL1Max);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL1Min);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL2);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL2Max);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL2Min);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL3);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL3Max);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerL3Min);
            this.layoutControlPower.Controls.Add(this.txtTotalRealPower);
            this.layoutControlPower.Controls.Add(this.txtMaxTotalRealPower);
            this.layoutControlPower.Controls.Add(this.txtMinTotalRealPower);
            this.layoutControlPower.Controls.Add(this.txtTotalAppPower);
            this.layoutControlPower.Controls.Add(this.txtMaxTotalAppPower);
            this.layoutControlPower.Controls.Add(this.txtMinTotalAppPower);
            this.layoutControlPower.Controls.Add(this.txtTotalReactivePower);
            this.layoutControlPower.Controls.Add(this.txtMaxTotalReactivePower);
            this.layoutControlPower.Controls.Add(this.txtMinTotalReactivePower);
            this.layoutControlPower.Controls.Add(this.txtRealPowerDemand);
            this.layoutControlPower.Controls.Add(this.txtRealPowerMaxDemand);
            this.layoutControlPower.Controls.Add(this.txtRealPowerMinDemand);
            this.layoutControlPower.Controls.Add(this.txtAppPowerDemand);
            this.layoutControlPower.Controls.Add(this.txtAppPowerMaxDemand);
            this.layoutControlPower.Controls.Add(this.txtAppPowerMinDemand);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerDemand);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerMaxDemand);
            this.layoutControlPower.Controls.Add(this.txtReactivePowerMinDemand);
            this.layoutControlPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPower.Location = new System.Drawing.Point(2, 30);
            this.layoutControlPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlPower.Name = "layoutControlPower";
            this.layoutControlPower.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(946, 311, 798, 542);
            this.layoutControlPower.Root = this.layoutControlGroupPower;
            this.layoutControlPower.Size = new System.Drawing.Size(853, 504);
            this.layoutControlPower.TabIndex = 0;
            this.layoutControlPower.Text = "layoutControl1";
            // 
            // txtRealPowerL1
            // 
            this.txtRealPowerL1.Location = new System.Drawing.Point(211, 12);
            this.txtRealPowerL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL1.Name = "txtRealPowerL1";
            this.txtRealPowerL1.Properties.ReadOnly = true;
            this.txtRealPowerL1.Size = new System.Drawing.Size(74, 22);
            this.txtRealPowerL1.StyleController = this.layoutControlPower;
            this.txtRealPowerL1.TabIndex = 0;
            // 
            // txtRealPowerL1Max
            // 
            this.txtRealPowerL1Max.Location = new System.Drawing.Point(498, 12);
            this.txtRealPowerL1Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL1Max.Name = "txtRealPowerL1Max";
            this.txtRealPowerL1Max.Properties.ReadOnly = true;
            this.txtRealPowerL1Max.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL1Max.StyleController = this.layoutControlPower;
            this.txtRealPowerL1Max.TabIndex = 1;
            // 
            // txtRealPowerL1Min
            // 
            this.txtRealPowerL1Min.Location = new System.Drawing.Point(776, 12);
            this.txtRealPowerL1Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL1Min.Name = "txtRealPowerL1Min";
            this.txtRealPowerL1Min.Properties.ReadOnly = true;
            this.txtRealPowerL1Min.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL1Min.StyleController = this.layoutControlPower;
            this.txtRealPowerL1Min.TabIndex = 2;
            // 
            // txtRealPowerL2
            // 
            this.txtRealPowerL2.Location = new System.Drawing.Point(211, 38);
            this.txtRealPowerL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL2.Name = "txtRealPowerL2";
            this.txtRealPowerL2.Properties.ReadOnly = true;
            this.txtRealPowerL2.Size = new System.Drawing.Size(74, 22);
            this.txtRealPowerL2.StyleController = this.layoutControlPower;
            this.txtRealPowerL2.TabIndex = 3;
            // 
            // txtRealPowerL2Max
            // 
            this.txtRealPowerL2Max.Location = new System.Drawing.Point(498, 38);
            this.txtRealPowerL2Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL2Max.Name = "txtRealPowerL2Max";
            this.txtRealPowerL2Max.Properties.ReadOnly = true;
            this.txtRealPowerL2Max.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL2Max.StyleController = this.layoutControlPower;
            this.txtRealPowerL2Max.TabIndex = 4;
            // 
            // txtRealPowerL2Min
            // 
            this.txtRealPowerL2Min.Location = new System.Drawing.Point(776, 38);
            this.txtRealPowerL2Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL2Min.Name = "txtRealPowerL2Min";
            this.txtRealPowerL2Min.Properties.ReadOnly = true;
            this.txtRealPowerL2Min.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL2Min.StyleController = this.layoutControlPower;
            this.txtRealPowerL2Min.TabIndex = 5;
            // 
            // txtRealPowerL3
            // 
            this.txtRealPowerL3.Location = new System.Drawing.Point(211, 64);
            this.txtRealPowerL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL3.Name = "txtRealPowerL3";
            this.txtRealPowerL3.Properties.ReadOnly = true;
            this.txtRealPowerL3.Size = new System.Drawing.Size(74, 22);
            this.txtRealPowerL3.StyleController = this.layoutControlPower;
            this.txtRealPowerL3.TabIndex = 6;
            // 
            // txtRealPowerL3Max
            // 
            this.txtRealPowerL3Max.Location = new System.Drawing.Point(498, 64);
            this.txtRealPowerL3Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL3Max.Name = "txtRealPowerL3Max";
            this.txtRealPowerL3Max.Properties.ReadOnly = true;
            this.txtRealPowerL3Max.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL3Max.StyleController = this.layoutControlPower;
            this.txtRealPowerL3Max.TabIndex = 7;
            // 
            // txtRealPowerL3Min
            // 
            this.txtRealPowerL3Min.Location = new System.Drawing.Point(776, 64);
            this.txtRealPowerL3Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerL3Min.Name = "txtRealPowerL3Min";
            this.txtRealPowerL3Min.Properties.ReadOnly = true;
            this.txtRealPowerL3Min.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerL3Min.StyleController = this.layoutControlPower;
            this.txtRealPowerL3Min.TabIndex = 8;
            // 
            // txtAppPowerL1
            // 
            this.txtAppPowerL1.Location = new System.Drawing.Point(211, 102);
            this.txtAppPowerL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL1.Name = "txtAppPowerL1";
            this.txtAppPowerL1.Properties.ReadOnly = true;
            this.txtAppPowerL1.Size = new System.Drawing.Size(74, 22);
            this.txtAppPowerL1.StyleController = this.layoutControlPower;
            this.txtAppPowerL1.TabIndex = 9;
            // 
            // txtAppPowerL1Max
            // 
            this.txtAppPowerL1Max.Location = new System.Drawing.Point(498, 102);
            this.txtAppPowerL1Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL1Max.Name = "txtAppPowerL1Max";
            this.txtAppPowerL1Max.Properties.ReadOnly = true;
            this.txtAppPowerL1Max.Size = new System.Drawing.Size(65, 22);
            this.txtAppPowerL1Max.StyleController = this.layoutControlPower;
            this.txtAppPowerL1Max.TabIndex = 10;
            // 
            // txtAppPowerL1Min
            // 
            this.txtAppPowerL1Min.Location = new System.Drawing.Point(776, 102);
            this.txtAppPowerL1Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL1Min.Name = "txtAppPowerL1Min";
            this.txtAppPowerL1Min.Properties.ReadOnly = true;
            this.txtAppPowerL1Min.Size = new System.Drawing.Size(65, 22);
            this.txtAppPowerL1Min.StyleController = this.layoutControlPower;
            this.txtAppPowerL1Min.TabIndex = 11;
            // 
            // txtAppPowerL2
            // 
            this.txtAppPowerL2.Location = new System.Drawing.Point(211, 128);
            this.txtAppPowerL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL2.Name = "txtAppPowerL2";
            this.txtAppPowerL2.Properties.ReadOnly = true;
            this.txtAppPowerL2.Size = new System.Drawing.Size(74, 22);
            this.txtAppPowerL2.StyleController = this.layoutControlPower;
            this.txtAppPowerL2.TabIndex = 12;
            // 
            // txtAppPowerL2Max
            // 
            this.txtAppPowerL2Max.Location = new System.Drawing.Point(498, 128);
            this.txtAppPowerL2Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL2Max.Name = "txtAppPowerL2Max";
            this.txtAppPowerL2Max.Properties.ReadOnly = true;
            this.txtAppPowerL2Max.Size = new System.Drawing.Size(65, 22);
            this.txtAppPowerL2Max.StyleController = this.layoutControlPower;
            this.txtAppPowerL2Max.TabIndex = 13;
            // 
            // txtAppPowerL2Min
            // 
            this.txtAppPowerL2Min.Location = new System.Drawing.Point(776, 128);
            this.txtAppPowerL2Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL2Min.Name = "txtAppPowerL2Min";
            this.txtAppPowerL2Min.Properties.ReadOnly = true;
            this.txtAppPowerL2Min.Size = new System.Drawing.Size(65, 22);
            this.txtAppPowerL2Min.StyleController = this.layoutControlPower;
            this.txtAppPowerL2Min.TabIndex = 14;
            // 
            // txtAppPowerL3
            // 
            this.txtAppPowerL3.Location = new System.Drawing.Point(211, 154);
            this.txtAppPowerL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL3.Name = "txtAppPowerL3";
            this.txtAppPowerL3.Properties.ReadOnly = true;
            this.txtAppPowerL3.Size = new System.Drawing.Size(74, 22);
            this.txtAppPowerL3.StyleController = this.layoutControlPower;
            this.txtAppPowerL3.TabIndex = 15;
            // 
            // txtAppPowerL3Max
            // 
            this.txtAppPowerL3Max.Location = new System.Drawing.Point(498, 154);
            this.txtAppPowerL3Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL3Max.Name = "txtAppPowerL3Max";
            this.txtAppPowerL3Max.Properties.ReadOnly = true;
            this.txtAppPowerL3Max.Size = new System.Drawing.Size(65, 22);
            this.txtAppPowerL3Max.StyleController = this.layoutControlPower;
            this.txtAppPowerL3Max.TabIndex = 16;
            // 
            // txtAppPowerL3Min
            // 
            this.txtAppPowerL3Min.Location = new System.Drawing.Point(776, 154);
            this.txtAppPowerL3Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerL3Min.Name = "txtAppPowerL3Min";
            this.txtAppPowerL3Min.Properties.ReadOnly = true;
            this.txtAppPowerL3Min.Size = new System.Drawing.Size(65, 22);
            this.txtAppPowerL3Min.StyleController = this.layoutControlPower;
            this.txtAppPowerL3Min.TabIndex = 17;
            // 
            // txtReactivePowerL1
            // 
            this.txtReactivePowerL1.Location = new System.Drawing.Point(211, 192);
            this.txtReactivePowerL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL1.Name = "txtReactivePowerL1";
            this.txtReactivePowerL1.Properties.ReadOnly = true;
            this.txtReactivePowerL1.Size = new System.Drawing.Size(74, 22);
            this.txtReactivePowerL1.StyleController = this.layoutControlPower;
            this.txtReactivePowerL1.TabIndex = 18;
            // 
            // txtReactivePowerL1Max
            // 
            this.txtReactivePowerL1Max.Location = new System.Drawing.Point(498, 192);
            this.txtReactivePowerL1Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL1Max.Name = "txtReactivePowerL1Max";
            this.txtReactivePowerL1Max.Properties.ReadOnly = true;
            this.txtReactivePowerL1Max.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL1Max.StyleController = this.layoutControlPower;
            this.txtReactivePowerL1Max.TabIndex = 19;
            // 
            // txtReactivePowerL1Min
            // 
            this.txtReactivePowerL1Min.Location = new System.Drawing.Point(776, 192);
            this.txtReactivePowerL1Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL1Min.Name = "txtReactivePowerL1Min";
            this.txtReactivePowerL1Min.Properties.ReadOnly = true;
            this.txtReactivePowerL1Min.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL1Min.StyleController = this.layoutControlPower;
            this.txtReactivePowerL1Min.TabIndex = 20;
            // 
            // txtReactivePowerL2
            // 
            this.txtReactivePowerL2.Location = new System.Drawing.Point(211, 218);
            this.txtReactivePowerL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL2.Name = "txtReactivePowerL2";
            this.txtReactivePowerL2.Properties.ReadOnly = true;
            this.txtReactivePowerL2.Size = new System.Drawing.Size(74, 22);
            this.txtReactivePowerL2.StyleController = this.layoutControlPower;
            this.txtReactivePowerL2.TabIndex = 21;
            // 
            // txtReactivePowerL2Max
            // 
            this.txtReactivePowerL2Max.Location = new System.Drawing.Point(498, 218);
            this.txtReactivePowerL2Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL2Max.Name = "txtReactivePowerL2Max";
            this.txtReactivePowerL2Max.Properties.ReadOnly = true;
            this.txtReactivePowerL2Max.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL2Max.StyleController = this.layoutControlPower;
            this.txtReactivePowerL2Max.TabIndex = 22;
            // 
            // txtReactivePowerL2Min
            // 
            this.txtReactivePowerL2Min.Location = new System.Drawing.Point(776, 218);
            this.txtReactivePowerL2Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL2Min.Name = "txtReactivePowerL2Min";
            this.txtReactivePowerL2Min.Properties.ReadOnly = true;
            this.txtReactivePowerL2Min.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL2Min.StyleController = this.layoutControlPower;
            this.txtReactivePowerL2Min.TabIndex = 23;
            // 
            // txtReactivePowerL3
            // 
            this.txtReactivePowerL3.Location = new System.Drawing.Point(211, 244);
            this.txtReactivePowerL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL3.Name = "txtReactivePowerL3";
            this.txtReactivePowerL3.Properties.ReadOnly = true;
            this.txtReactivePowerL3.Size = new System.Drawing.Size(74, 22);
            this.txtReactivePowerL3.StyleController = this.layoutControlPower;
            this.txtReactivePowerL3.TabIndex = 24;
            // 
            // txtReactivePowerL3Max
            // 
            this.txtReactivePowerL3Max.Location = new System.Drawing.Point(498, 244);
            this.txtReactivePowerL3Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL3Max.Name = "txtReactivePowerL3Max";
            this.txtReactivePowerL3Max.Properties.ReadOnly = true;
            this.txtReactivePowerL3Max.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL3Max.StyleController = this.layoutControlPower;
            this.txtReactivePowerL3Max.TabIndex = 25;
            // 
            // txtReactivePowerL3Min
            // 
            this.txtReactivePowerL3Min.Location = new System.Drawing.Point(776, 244);
            this.txtReactivePowerL3Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerL3Min.Name = "txtReactivePowerL3Min";
            this.txtReactivePowerL3Min.Properties.ReadOnly = true;
            this.txtReactivePowerL3Min.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerL3Min.StyleController = this.layoutControlPower;
            this.txtReactivePowerL3Min.TabIndex = 26;
            // 
            // txtTotalRealPower
            // 
            this.txtTotalRealPower.Location = new System.Drawing.Point(211, 282);
            this.txtTotalRealPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalRealPower.Name = "txtTotalRealPower";
            this.txtTotalRealPower.Properties.ReadOnly = true;
            this.txtTotalRealPower.Size = new System.Drawing.Size(74, 22);
            this.txtTotalRealPower.StyleController = this.layoutControlPower;
            this.txtTotalRealPower.TabIndex = 27;
            // 
            // txtMaxTotalRealPower
            // 
            this.txtMaxTotalRealPower.Location = new System.Drawing.Point(498, 282);
            this.txtMaxTotalRealPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMaxTotalRealPower.Name = "txtMaxTotalRealPower";
            this.txtMaxTotalRealPower.Properties.ReadOnly = true;
            this.txtMaxTotalRealPower.Size = new System.Drawing.Size(65, 22);
            this.txtMaxTotalRealPower.StyleController = this.layoutControlPower;
            this.txtMaxTotalRealPower.TabIndex = 28;
            // 
            // txtMinTotalRealPower
            // 
            this.txtMinTotalRealPower.Location = new System.Drawing.Point(776, 282);
            this.txtMinTotalRealPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMinTotalRealPower.Name = "txtMinTotalRealPower";
            this.txtMinTotalRealPower.Properties.ReadOnly = true;
            this.txtMinTotalRealPower.Size = new System.Drawing.Size(65, 22);
            this.txtMinTotalRealPower.StyleController = this.layoutControlPower;
            this.txtMinTotalRealPower.TabIndex = 29;
            // 
            // txtTotalAppPower
            // 
            this.txtTotalAppPower.Location = new System.Drawing.Point(211, 308);
            this.txtTotalAppPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalAppPower.Name = "txtTotalAppPower";
            this.txtTotalAppPower.Properties.ReadOnly = true;
            this.txtTotalAppPower.Size = new System.Drawing.Size(74, 22);
            this.txtTotalAppPower.StyleController = this.layoutControlPower;
            this.txtTotalAppPower.TabIndex = 30;
            // 
            // txtMaxTotalAppPower
            // 
            this.txtMaxTotalAppPower.Location = new System.Drawing.Point(498, 308);
            this.txtMaxTotalAppPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMaxTotalAppPower.Name = "txtMaxTotalAppPower";
            this.txtMaxTotalAppPower.Properties.ReadOnly = true;
            this.txtMaxTotalAppPower.Size = new System.Drawing.Size(65, 22);
            this.txtMaxTotalAppPower.StyleController = this.layoutControlPower;
            this.txtMaxTotalAppPower.TabIndex = 31;
            // 
            // txtMinTotalAppPower
            // 
            this.txtMinTotalAppPower.Location = new System.Drawing.Point(776, 308);
            this.txtMinTotalAppPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMinTotalAppPower.Name = "txtMinTotalAppPower";
            this.txtMinTotalAppPower.Properties.ReadOnly = true;
            this.txtMinTotalAppPower.Size = new System.Drawing.Size(65, 22);
            this.txtMinTotalAppPower.StyleController = this.layoutControlPower;
            this.txtMinTotalAppPower.TabIndex = 32;
            // 
            // txtTotalReactivePower
            // 
            this.txtTotalReactivePower.Location = new System.Drawing.Point(211, 334);
            this.txtTotalReactivePower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalReactivePower.Name = "txtTotalReactivePower";
            this.txtTotalReactivePower.Properties.ReadOnly = true;
            this.txtTotalReactivePower.Size = new System.Drawing.Size(74, 22);
            this.txtTotalReactivePower.StyleController = this.layoutControlPower;
            this.txtTotalReactivePower.TabIndex = 33;
            // 
            // txtMaxTotalReactivePower
            // 
            this.txtMaxTotalReactivePower.Location = new System.Drawing.Point(498, 334);
            this.txtMaxTotalReactivePower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMaxTotalReactivePower.Name = "txtMaxTotalReactivePower";
            this.txtMaxTotalReactivePower.Properties.ReadOnly = true;
            this.txtMaxTotalReactivePower.Size = new System.Drawing.Size(65, 22);
            this.txtMaxTotalReactivePower.StyleController = this.layoutControlPower;
            this.txtMaxTotalReactivePower.TabIndex = 34;
            // 
            // txtMinTotalReactivePower
            // 
            this.txtMinTotalReactivePower.Location = new System.Drawing.Point(776, 334);
            this.txtMinTotalReactivePower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMinTotalReactivePower.Name = "txtMinTotalReactivePower";
            this.txtMinTotalReactivePower.Properties.ReadOnly = true;
            this.txtMinTotalReactivePower.Size = new System.Drawing.Size(65, 22);
            this.txtMinTotalReactivePower.StyleController = this.layoutControlPower;
            this.txtMinTotalReactivePower.TabIndex = 35;
            // 
            // txtRealPowerDemand
            // 
            this.txtRealPowerDemand.Location = new System.Drawing.Point(211, 372);
            this.txtRealPowerDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerDemand.Name = "txtRealPowerDemand";
            this.txtRealPowerDemand.Properties.ReadOnly = true;
            this.txtRealPowerDemand.Size = new System.Drawing.Size(74, 22);
            this.txtRealPowerDemand.StyleController = this.layoutControlPower;
            this.txtRealPowerDemand.TabIndex = 36;
            // 
            // txtRealPowerMaxDemand
            // 
            this.txtRealPowerMaxDemand.Location = new System.Drawing.Point(498, 372);
            this.txtRealPowerMaxDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerMaxDemand.Name = "txtRealPowerMaxDemand";
            this.txtRealPowerMaxDemand.Properties.ReadOnly = true;
            this.txtRealPowerMaxDemand.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerMaxDemand.StyleController = this.layoutControlPower;
            this.txtRealPowerMaxDemand.TabIndex = 37;
            // 
            // txtRealPowerMinDemand
            // 
            this.txtRealPowerMinDemand.Location = new System.Drawing.Point(776, 372);
            this.txtRealPowerMinDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealPowerMinDemand.Name = "txtRealPowerMinDemand";
            this.txtRealPowerMinDemand.Properties.ReadOnly = true;
            this.txtRealPowerMinDemand.Size = new System.Drawing.Size(65, 22);
            this.txtRealPowerMinDemand.StyleController = this.layoutControlPower;
            this.txtRealPowerMinDemand.TabIndex = 38;
            // 
            // txtAppPowerDemand
            // 
            this.txtAppPowerDemand.Location = new System.Drawing.Point(211, 398);
            this.txtAppPowerDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerDemand.Name = "txtAppPowerDemand";
            this.txtAppPowerDemand.Properties.ReadOnly = true;
            this.txtAppPowerDemand.Size = new System.Drawing.Size(74, 22);
            this.txtAppPowerDemand.StyleController = this.layoutControlPower;
            this.txtAppPowerDemand.TabIndex = 39;
            // 
            // txtAppPowerMaxDemand
            // 
            this.txtAppPowerMaxDemand.Location = new System.Drawing.Point(498, 398);
            this.txtAppPowerMaxDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerMaxDemand.Name = "txtAppPowerMaxDemand";
            this.txtAppPowerMaxDemand.Properties.ReadOnly = true;
            this.txtAppPowerMaxDemand.Size = new System.Drawing.Size(65, 22);
            this.txtAppPowerMaxDemand.StyleController = this.layoutControlPower;
            this.txtAppPowerMaxDemand.TabIndex = 40;
            // 
            // txtAppPowerMinDemand
            // 
            this.txtAppPowerMinDemand.Location = new System.Drawing.Point(776, 398);
            this.txtAppPowerMinDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppPowerMinDemand.Name = "txtAppPowerMinDemand";
            this.txtAppPowerMinDemand.Properties.ReadOnly = true;
            this.txtAppPowerMinDemand.Size = new System.Drawing.Size(65, 22);
            this.txtAppPowerMinDemand.StyleController = this.layoutControlPower;
            this.txtAppPowerMinDemand.TabIndex = 41;
            // 
            // txtReactivePowerDemand
            // 
            this.txtReactivePowerDemand.Location = new System.Drawing.Point(211, 424);
            this.txtReactivePowerDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerDemand.Name = "txtReactivePowerDemand";
            this.txtReactivePowerDemand.Properties.ReadOnly = true;
            this.txtReactivePowerDemand.Size = new System.Drawing.Size(74, 22);
            this.txtReactivePowerDemand.StyleController = this.layoutControlPower;
            this.txtReactivePowerDemand.TabIndex = 42;
            // 
            // txtReactivePowerMaxDemand
            // 
            this.txtReactivePowerMaxDemand.Location = new System.Drawing.Point(498, 424);
            this.txtReactivePowerMaxDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerMaxDemand.Name = "txtReactivePowerMaxDemand";
            this.txtReactivePowerMaxDemand.Properties.ReadOnly = true;
            this.txtReactivePowerMaxDemand.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerMaxDemand.StyleController = this.layoutControlPower;
            this.txtReactivePowerMaxDemand.TabIndex = 43;
            // 
            // txtReactivePowerMinDemand
            // 
            this.txtReactivePowerMinDemand.Location = new System.Drawing.Point(776, 424);
            this.txtReactivePowerMinDemand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactivePowerMinDemand.Name = "txtReactivePowerMinDemand";
            this.txtReactivePowerMinDemand.Properties.ReadOnly = true;
            this.txtReactivePowerMinDemand.Size = new System.Drawing.Size(65, 22);
            this.txtReactivePowerMinDemand.StyleController = this.layoutControlPower;
            this.txtReactivePowerMinDemand.TabIndex = 44;
            // 
            // layoutControlGroupPower
            // 
            this.layoutControlGroupPower.CustomizationFormText = "Root";
            this.layoutControlGroupPower.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupPower.GroupBordersVisible = false;
            this.layoutControlGroupPower.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemRealPowerL1,
            this.layoutControlItem48,
            this.layoutControlItem52,
            this.layCtrlItemRealPowerL2,
            this.layoutControlItem54,
            this.layoutControlItem51,
            this.layCtrlItemRealPowerL3,
            this.layoutControlItem53,
            this.layoutControlItem37,
            this.emptySpaceItem2,
            this.layCtrlItemAppPowerL1,
            this.layoutControlItem47,
            this.layoutControlItem43,
            this.layCtrlItemAppPowerL2,
            this.layoutControlItem46,
            this.layoutControlItem41,
            this.layCtrlItemAppPowerL3,
            this.layoutControlItem45,
            this.layoutControlItem40,
            this.emptySpaceItem14,
            this.layCtrlItemReactivePowerL1,
            this.layoutControlItem50,
            this.layoutControlItem42,
            this.layCtrlItemReactivePowerL2,
            this.layoutControlItem49,
            this.layoutControlItem39,
            this.layCtrlItemReactivePowerL3,
            this.layoutControlItem44,
            this.layoutControlItem38,
            this.emptySpaceItem17,
            this.layCtrlItemTotalRealPower,
            this.layoutControlItem63,
            this.layoutControlItem60,
            this.layCtrlItemAppPower,
            this.layoutControlItem62,
            this.layoutControlItem59,
            this.layCtrlItemTotalReactivePower,
            this.layoutControlItem61,
            this.layoutControlItem58,
            this.emptySpaceItem31,
            this.layCtrlItemRealPowerDemand,
            this.layCtrlItemRealPowerMaxDemand,
            this.lcItemRealPowerDemandMin,
            this.layCtrlItemAppPowerDemand,
            this.layCtrlItemAppPowerMaxDemand,
            this.lcItemAppPowerDemandMin,
            this.layCtrlItemReactivePowerDemand,
            this.layCtrlItemReactivePowerMaxDemand,
            this.lcItemReactivePowerDemandMin,
            this.emptySpaceItem18});
            this.layoutControlGroupPower.Name = "Root";
            this.layoutControlGroupPower.Size = new System.Drawing.Size(853, 504);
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
            this.layCtrlItemRealPowerL1.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemRealPowerL1.Text = "Real Power L1, W";
            this.layCtrlItemRealPowerL1.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem48.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem48.Control = this.txtRealPowerL1Max;
            this.layoutControlItem48.CustomizationFormText = "Max Real Power L1";
            this.layoutControlItem48.Location = new System.Drawing.Point(277, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem48.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem48.Text = "Max Real Power L1";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem52.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem52.Control = this.txtRealPowerL1Min;
            this.layoutControlItem52.CustomizationFormText = "Min Real Power L1";
            this.layoutControlItem52.Location = new System.Drawing.Point(555, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem52.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem52.Text = "Min Real Power L1";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemRealPowerL2
            // 
            this.layCtrlItemRealPowerL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealPowerL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerL2.Control = this.txtRealPowerL2;
            this.layCtrlItemRealPowerL2.CustomizationFormText = "Real Power L2, W";
            this.layCtrlItemRealPowerL2.Location = new System.Drawing.Point(0, 26);
            this.layCtrlItemRealPowerL2.Name = "layCtrlItemRealPowerL2";
            this.layCtrlItemRealPowerL2.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemRealPowerL2.Text = "Real Power L2, W";
            this.layCtrlItemRealPowerL2.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem54.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem54.Control = this.txtRealPowerL2Max;
            this.layoutControlItem54.CustomizationFormText = "Max Real Power L2";
            this.layoutControlItem54.Location = new System.Drawing.Point(277, 26);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem54.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem54.Text = "Max Real Power L2";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem51.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem51.Control = this.txtRealPowerL2Min;
            this.layoutControlItem51.CustomizationFormText = "Min Real Power L2";
            this.layoutControlItem51.Location = new System.Drawing.Point(555, 26);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem51.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem51.Text = "Min Real Power L2";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemRealPowerL3
            // 
            this.layCtrlItemRealPowerL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealPowerL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerL3.Control = this.txtRealPowerL3;
            this.layCtrlItemRealPowerL3.CustomizationFormText = "Real Power L3, W";
            this.layCtrlItemRealPowerL3.Location = new System.Drawing.Point(0, 52);
            this.layCtrlItemRealPowerL3.Name = "layCtrlItemRealPowerL3";
            this.layCtrlItemRealPowerL3.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemRealPowerL3.Text = "Real Power L3, W";
            this.layCtrlItemRealPowerL3.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem53.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem53.Control = this.txtRealPowerL3Max;
            this.layoutControlItem53.CustomizationFormText = "Max Real Power L3";
            this.layoutControlItem53.Location = new System.Drawing.Point(277, 52);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem53.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem53.Text = "Max Real Power L3";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem37.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem37.Control = this.txtRealPowerL3Min;
            this.layoutControlItem37.CustomizationFormText = "Min Real Power L3";
            this.layoutControlItem37.Location = new System.Drawing.Point(555, 52);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem37.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem37.Text = "Min Real Power L3";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(196, 18);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemAppPowerL1
            // 
            this.layCtrlItemAppPowerL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerL1.Control = this.txtAppPowerL1;
            this.layCtrlItemAppPowerL1.CustomizationFormText = "Apparent Power L1, VA";
            this.layCtrlItemAppPowerL1.Location = new System.Drawing.Point(0, 90);
            this.layCtrlItemAppPowerL1.Name = "layCtrlItemAppPowerL1";
            this.layCtrlItemAppPowerL1.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerL1.Text = "Apparent Power L1, VA";
            this.layCtrlItemAppPowerL1.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem47.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem47.Control = this.txtAppPowerL1Max;
            this.layoutControlItem47.CustomizationFormText = "Max Apparent Power L1";
            this.layoutControlItem47.Location = new System.Drawing.Point(277, 90);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem47.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem47.Text = "Max Apparent Power L1";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem43.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem43.Control = this.txtAppPowerL1Min;
            this.layoutControlItem43.CustomizationFormText = "Min Apparent Power L1";
            this.layoutControlItem43.Location = new System.Drawing.Point(555, 90);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem43.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem43.Text = "Min Apparent Power L1";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerL2
            // 
            this.layCtrlItemAppPowerL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerL2.Control = this.txtAppPowerL2;
            this.layCtrlItemAppPowerL2.CustomizationFormText = "Apparent Power L2, VA";
            this.layCtrlItemAppPowerL2.Location = new System.Drawing.Point(0, 116);
            this.layCtrlItemAppPowerL2.Name = "layCtrlItemAppPowerL2";
            this.layCtrlItemAppPowerL2.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerL2.Text = "Apparent Power L2, VA";
            this.layCtrlItemAppPowerL2.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem46.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem46.Control = this.txtAppPowerL2Max;
            this.layoutControlItem46.CustomizationFormText = "Max Apparent Power L2";
            this.layoutControlItem46.Location = new System.Drawing.Point(277, 116);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem46.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem46.Text = "Max Apparent Power L2";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem41.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem41.Control = this.txtAppPowerL2Min;
            this.layoutControlItem41.CustomizationFormText = "Min Apparent Power L2";
            this.layoutControlItem41.Location = new System.Drawing.Point(555, 116);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem41.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem41.Text = "Min Apparent Power L2";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerL3
            // 
            this.layCtrlItemAppPowerL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerL3.Control = this.txtAppPowerL3;
            this.layCtrlItemAppPowerL3.CustomizationFormText = "Apparent Power L3, VA";
            this.layCtrlItemAppPowerL3.Location = new System.Drawing.Point(0, 142);
            this.layCtrlItemAppPowerL3.Name = "layCtrlItemAppPowerL3";
            this.layCtrlItemAppPowerL3.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerL3.Text = "Apparent Power L3, VA";
            this.layCtrlItemAppPowerL3.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem45.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem45.Control = this.txtAppPowerL3Max;
            this.layoutControlItem45.CustomizationFormText = "Max Apparent Power L3";
            this.layoutControlItem45.Location = new System.Drawing.Point(277, 142);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem45.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem45.Text = "Max Apparent Power L3";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem40.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem40.Control = this.txtAppPowerL3Min;
            this.layoutControlItem40.CustomizationFormText = "Min Apparent Power L3";
            this.layoutControlItem40.Location = new System.Drawing.Point(555, 142);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem40.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem40.Text = "Min Apparent Power L3";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(196, 18);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemReactivePowerL1
            // 
            this.layCtrlItemReactivePowerL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerL1.Control = this.txtReactivePowerL1;
            this.layCtrlItemReactivePowerL1.CustomizationFormText = "Reactive Power L1, VAr";
            this.layCtrlItemReactivePowerL1.Location = new System.Drawing.Point(0, 180);
            this.layCtrlItemReactivePowerL1.Name = "layCtrlItemReactivePowerL1";
            this.layCtrlItemReactivePowerL1.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemReactivePowerL1.Text = "Reactive Power L1, VAr";
            this.layCtrlItemReactivePowerL1.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem50.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem50.Control = this.txtReactivePowerL1Max;
            this.layoutControlItem50.CustomizationFormText = "Max Reactive Power L1";
            this.layoutControlItem50.Location = new System.Drawing.Point(277, 180);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem50.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem50.Text = "Max Reactive Power L1";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem42.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem42.Control = this.txtReactivePowerL1Min;
            this.layoutControlItem42.CustomizationFormText = "Min Reactive Power L1";
            this.layoutControlItem42.Location = new System.Drawing.Point(555, 180);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem42.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem42.Text = "Min Reactive Power L1";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerL2
            // 
            this.layCtrlItemReactivePowerL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerL2.Control = this.txtReactivePowerL2;
            this.layCtrlItemReactivePowerL2.CustomizationFormText = "Reactive Power L2, VAr";
            this.layCtrlItemReactivePowerL2.Location = new System.Drawing.Point(0, 206);
            this.layCtrlItemReactivePowerL2.Name = "layCtrlItemReactivePowerL2";
            this.layCtrlItemReactivePowerL2.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemReactivePowerL2.Text = "Reactive Power L2, VAr";
            this.layCtrlItemReactivePowerL2.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem49.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem49.Control = this.txtReactivePowerL2Max;
            this.layoutControlItem49.CustomizationFormText = "Max Reactive Power L2";
            this.layoutControlItem49.Location = new System.Drawing.Point(277, 206);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem49.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem49.Text = "Max Reactive Power L2";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem39.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem39.Control = this.txtReactivePowerL2Min;
            this.layoutControlItem39.CustomizationFormText = "Min Reactive Power L2";
            this.layoutControlItem39.Location = new System.Drawing.Point(555, 206);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem39.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem39.Text = "Min Reactive Power L2";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerL3
            // 
            this.layCtrlItemReactivePowerL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerL3.Control = this.txtReactivePowerL3;
            this.layCtrlItemReactivePowerL3.CustomizationFormText = "Reactive Power L3, VAr";
            this.layCtrlItemReactivePowerL3.Location = new System.Drawing.Point(0, 232);
            this.layCtrlItemReactivePowerL3.Name = "layCtrlItemReactivePowerL3";
            this.layCtrlItemReactivePowerL3.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemReactivePowerL3.Text = "Reactive Power L3, VAr";
            this.layCtrlItemReactivePowerL3.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem44.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem44.Control = this.txtReactivePowerL3Max;
            this.layoutControlItem44.CustomizationFormText = "Max Reactive Power L3";
            this.layoutControlItem44.Location = new System.Drawing.Point(277, 232);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem44.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem44.Text = "Max Reactive Power L3";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem38.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem38.Control = this.txtReactivePowerL3Min;
            this.layoutControlItem38.CustomizationFormText = "Min Reactive Power L3";
            this.layoutControlItem38.Location = new System.Drawing.Point(555, 232);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem38.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem38.Text = "Min Reactive Power L3";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(196, 18);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 258);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemTotalRealPower
            // 
            this.layCtrlItemTotalRealPower.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemTotalRealPower.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemTotalRealPower.Control = this.txtTotalRealPower;
            this.layCtrlItemTotalRealPower.CustomizationFormText = "Total Real Power, W";
            this.layCtrlItemTotalRealPower.Location = new System.Drawing.Point(0, 270);
            this.layCtrlItemTotalRealPower.Name = "layCtrlItemTotalRealPower";
            this.layCtrlItemTotalRealPower.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemTotalRealPower.Text = "Total Real Power, W";
            this.layCtrlItemTotalRealPower.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem63.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem63.Control = this.txtMaxTotalRealPower;
            this.layoutControlItem63.CustomizationFormText = "Max Total Real Power";
            this.layoutControlItem63.Location = new System.Drawing.Point(277, 270);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem63.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem63.Text = "Max Total Real Power";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem60.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem60.Control = this.txtMinTotalRealPower;
            this.layoutControlItem60.CustomizationFormText = "Min Total Real Power";
            this.layoutControlItem60.Location = new System.Drawing.Point(555, 270);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem60.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem60.Text = "Min Total Real Power";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPower
            // 
            this.layCtrlItemAppPower.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPower.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPower.Control = this.txtTotalAppPower;
            this.layCtrlItemAppPower.CustomizationFormText = "Total Apparent Power, VA";
            this.layCtrlItemAppPower.Location = new System.Drawing.Point(0, 296);
            this.layCtrlItemAppPower.Name = "layCtrlItemAppPower";
            this.layCtrlItemAppPower.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPower.Text = "Total Apparent Power, VA";
            this.layCtrlItemAppPower.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem62.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem62.Control = this.txtMaxTotalAppPower;
            this.layoutControlItem62.CustomizationFormText = "Max Total Apparent Power";
            this.layoutControlItem62.Location = new System.Drawing.Point(277, 296);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem62.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem62.Text = "Max Total Apparent Power";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem59.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem59.Control = this.txtMinTotalAppPower;
            this.layoutControlItem59.CustomizationFormText = "Min Total Apparent Power";
            this.layoutControlItem59.Location = new System.Drawing.Point(555, 296);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem59.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem59.Text = "Min Total Apparent Power";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemTotalReactivePower
            // 
            this.layCtrlItemTotalReactivePower.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemTotalReactivePower.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemTotalReactivePower.Control = this.txtTotalReactivePower;
            this.layCtrlItemTotalReactivePower.CustomizationFormText = "Total Reactive Power, VAr";
            this.layCtrlItemTotalReactivePower.Location = new System.Drawing.Point(0, 322);
            this.layCtrlItemTotalReactivePower.Name = "layCtrlItemTotalReactivePower";
            this.layCtrlItemTotalReactivePower.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemTotalReactivePower.Text = "Total Reactive Power, VAr";
            this.layCtrlItemTotalReactivePower.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem61.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem61.Control = this.txtMaxTotalReactivePower;
            this.layoutControlItem61.CustomizationFormText = "Max Total Reactive Power";
            this.layoutControlItem61.Location = new System.Drawing.Point(277, 322);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem61.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem61.Text = "Max Total Reactive Power";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem58.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem58.Control = this.txtMinTotalReactivePower;
            this.layoutControlItem58.CustomizationFormText = "Min Total Reactive Power";
            this.layoutControlItem58.Location = new System.Drawing.Point(555, 322);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem58.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem58.Text = "Min Total Reactive Power";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(196, 18);
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.CustomizationFormText = "emptySpaceItem31";
            this.emptySpaceItem31.Location = new System.Drawing.Point(0, 348);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemRealPowerDemand
            // 
            this.layCtrlItemRealPowerDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealPowerDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerDemand.Control = this.txtRealPowerDemand;
            this.layCtrlItemRealPowerDemand.CustomizationFormText = "Real Power Demand";
            this.layCtrlItemRealPowerDemand.Location = new System.Drawing.Point(0, 360);
            this.layCtrlItemRealPowerDemand.Name = "layCtrlItemRealPowerDemand";
            this.layCtrlItemRealPowerDemand.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemRealPowerDemand.Text = "Real Power Demand";
            this.layCtrlItemRealPowerDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemRealPowerMaxDemand
            // 
            this.layCtrlItemRealPowerMaxDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealPowerMaxDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealPowerMaxDemand.Control = this.txtRealPowerMaxDemand;
            this.layCtrlItemRealPowerMaxDemand.CustomizationFormText = "Real Power Max Demand";
            this.layCtrlItemRealPowerMaxDemand.Location = new System.Drawing.Point(277, 360);
            this.layCtrlItemRealPowerMaxDemand.Name = "layCtrlItemRealPowerMaxDemand";
            this.layCtrlItemRealPowerMaxDemand.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemRealPowerMaxDemand.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemRealPowerMaxDemand.Text = "Real Power Max Demand";
            this.layCtrlItemRealPowerMaxDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // lcItemRealPowerDemandMin
            // 
            this.lcItemRealPowerDemandMin.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcItemRealPowerDemandMin.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemRealPowerDemandMin.Control = this.txtRealPowerMinDemand;
            this.lcItemRealPowerDemandMin.CustomizationFormText = "Real Power Min Demand";
            this.lcItemRealPowerDemandMin.Location = new System.Drawing.Point(555, 360);
            this.lcItemRealPowerDemandMin.Name = "lcItemRealPowerDemandMin";
            this.lcItemRealPowerDemandMin.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.lcItemRealPowerDemandMin.Size = new System.Drawing.Size(278, 26);
            this.lcItemRealPowerDemandMin.Text = "Real Power Min Demand";
            this.lcItemRealPowerDemandMin.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerDemand
            // 
            this.layCtrlItemAppPowerDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerDemand.Control = this.txtAppPowerDemand;
            this.layCtrlItemAppPowerDemand.CustomizationFormText = "Apparent Power Demand";
            this.layCtrlItemAppPowerDemand.Location = new System.Drawing.Point(0, 386);
            this.layCtrlItemAppPowerDemand.Name = "layCtrlItemAppPowerDemand";
            this.layCtrlItemAppPowerDemand.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemAppPowerDemand.Text = "Apparent Power Demand";
            this.layCtrlItemAppPowerDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemAppPowerMaxDemand
            // 
            this.layCtrlItemAppPowerMaxDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppPowerMaxDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppPowerMaxDemand.Control = this.txtAppPowerMaxDemand;
            this.layCtrlItemAppPowerMaxDemand.CustomizationFormText = "Apparent Power Max Demand";
            this.layCtrlItemAppPowerMaxDemand.Location = new System.Drawing.Point(277, 386);
            this.layCtrlItemAppPowerMaxDemand.Name = "layCtrlItemAppPowerMaxDemand";
            this.layCtrlItemAppPowerMaxDemand.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemAppPowerMaxDemand.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemAppPowerMaxDemand.Text = "Apparent Power Max Demand";
            this.layCtrlItemAppPowerMaxDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // lcItemAppPowerDemandMin
            // 
            this.lcItemAppPowerDemandMin.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcItemAppPowerDemandMin.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemAppPowerDemandMin.Control = this.txtAppPowerMinDemand;
            this.lcItemAppPowerDemandMin.CustomizationFormText = "Apparent Power Min Demand";
            this.lcItemAppPowerDemandMin.Location = new System.Drawing.Point(555, 386);
            this.lcItemAppPowerDemandMin.Name = "lcItemAppPowerDemandMin";
            this.lcItemAppPowerDemandMin.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.lcItemAppPowerDemandMin.Size = new System.Drawing.Size(278, 26);
            this.lcItemAppPowerDemandMin.Text = "Apparent Power Min Demand";
            this.lcItemAppPowerDemandMin.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerDemand
            // 
            this.layCtrlItemReactivePowerDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerDemand.Control = this.txtReactivePowerDemand;
            this.layCtrlItemReactivePowerDemand.CustomizationFormText = "Reactive Power Demand";
            this.layCtrlItemReactivePowerDemand.Location = new System.Drawing.Point(0, 412);
            this.layCtrlItemReactivePowerDemand.Name = "layCtrlItemReactivePowerDemand";
            this.layCtrlItemReactivePowerDemand.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemReactivePowerDemand.Text = "Reactive Power Demand";
            this.layCtrlItemReactivePowerDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // layCtrlItemReactivePowerMaxDemand
            // 
            this.layCtrlItemReactivePowerMaxDemand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactivePowerMaxDemand.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactivePowerMaxDemand.Control = this.txtReactivePowerMaxDemand;
            this.layCtrlItemReactivePowerMaxDemand.CustomizationFormText = "Reactive Power Max Demand";
            this.layCtrlItemReactivePowerMaxDemand.Location = new System.Drawing.Point(277, 412);
            this.layCtrlItemReactivePowerMaxDemand.Name = "layCtrlItemReactivePowerMaxDemand";
            this.layCtrlItemReactivePowerMaxDemand.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactivePowerMaxDemand.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemReactivePowerMaxDemand.Text = "Reactive Power Max Demand";
            this.layCtrlItemReactivePowerMaxDemand.TextSize = new System.Drawing.Size(196, 18);
            // 
            // lcItemReactivePowerDemandMin
            // 
            this.lcItemReactivePowerDemandMin.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcItemReactivePowerDemandMin.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemReactivePowerDemandMin.Control = this.txtReactivePowerMinDemand;
            this.lcItemReactivePowerDemandMin.CustomizationFormText = "Reactive Power Min Demand";
            this.lcItemReactivePowerDemandMin.Location = new System.Drawing.Point(555, 412);
            this.lcItemReactivePowerDemandMin.Name = "lcItemReactivePowerDemandMin";
            this.lcItemReactivePowerDemandMin.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.lcItemReactivePowerDemandMin.Size = new System.Drawing.Size(278, 26);
            this.lcItemReactivePowerDemandMin.Text = "Reactive Power Min Demand";
            this.lcItemReactivePowerDemandMin.TextSize = new System.Drawing.Size(196, 18);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 438);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(833, 46);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tpVoltage
            // 
            this.tpVoltage.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpVoltage.Appearance.Header.Options.UseFont = true;
            this.tpVoltage.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpVoltage.Appearance.HeaderActive.Options.UseFont = true;
            this.tpVoltage.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpVoltage.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpVoltage.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpVoltage.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpVoltage.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpVoltage.Appearance.PageClient.Options.UseFont = true;
            this.tpVoltage.Controls.Add(this.grpVoltage);
            this.tpVoltage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpVoltage.Name = "tpVoltage";
            this.tpVoltage.Size = new System.Drawing.Size(857, 536);
            this.tpVoltage.Text = "Voltage";
            // 
            // grpVoltage
            // 
            this.grpVoltage.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grpVoltage.AppearanceCaption.Options.UseFont = true;
            this.grpVoltage.Controls.Add(this.layoutControlVoltage);
            this.grpVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpVoltage.Location = new System.Drawing.Point(0, 0);
            this.grpVoltage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpVoltage.Name = "grpVoltage";
            this.grpVoltage.Size = new System.Drawing.Size(857, 536);
            this.grpVoltage.TabIndex = 0;
            this.grpVoltage.Text = "Voltage";
            // 
            // layoutControlVoltage
            // 
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV12);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV12Max);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV12Min);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV23);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV23Max);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV23Min);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV31);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV31Max);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV31Min);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV1);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV1Max);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV1Min);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV2);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV2Max);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV2Min);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageV3);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV3Max);
            this.layoutControlVoltage.Controls.Add(this.txtVoltV3Min);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageTHDL1);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageTHDL2);
            this.layoutControlVoltage.Controls.Add(this.txtVoltageTHDL3);
            this.layoutControlVoltage.Controls.Add(this.txtSeqPhaseVoltPlus);
            this.layoutControlVoltage.Controls.Add(this.txtSeqPhaseVoltMinus);
            this.layoutControlVoltage.Controls.Add(this.txtZeroSeqPhaseVolt);
            this.layoutControlVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlVoltage.Location = new System.Drawing.Point(2, 30);
            this.layoutControlVoltage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlVoltage.Name = "layoutControlVoltage";
            this.layoutControlVoltage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(946, 311, 798, 542);
            this.layoutControlVoltage.Root = this.layoutControlGroupVoltage;
            this.layoutControlVoltage.Size = new System.Drawing.Size(853, 504);
            this.layoutControlVoltage.TabIndex = 0;
            this.layoutControlVoltage.Text = "layoutControl2";
            // 
            // txtVoltageV12
            // 
            this.txtVoltageV12.Location = new System.Drawing.Point(172, 12);
            this.txtVoltageV12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV12.Name = "txtVoltageV12";
            this.txtVoltageV12.Properties.ReadOnly = true;
            this.txtVoltageV12.Size = new System.Drawing.Size(113, 22);
            this.txtVoltageV12.StyleController = this.layoutControlVoltage;
            this.txtVoltageV12.TabIndex = 0;
            // 
            // txtVoltV12Max
            // 
            this.txtVoltV12Max.Location = new System.Drawing.Point(459, 12);
            this.txtVoltV12Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV12Max.Name = "txtVoltV12Max";
            this.txtVoltV12Max.Properties.ReadOnly = true;
            this.txtVoltV12Max.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV12Max.StyleController = this.layoutControlVoltage;
            this.txtVoltV12Max.TabIndex = 1;
            // 
            // txtVoltV12Min
            // 
            this.txtVoltV12Min.Location = new System.Drawing.Point(737, 12);
            this.txtVoltV12Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV12Min.Name = "txtVoltV12Min";
            this.txtVoltV12Min.Properties.ReadOnly = true;
            this.txtVoltV12Min.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV12Min.StyleController = this.layoutControlVoltage;
            this.txtVoltV12Min.TabIndex = 2;
            // 
            // txtVoltageV23
            // 
            this.txtVoltageV23.Location = new System.Drawing.Point(172, 38);
            this.txtVoltageV23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV23.Name = "txtVoltageV23";
            this.txtVoltageV23.Properties.ReadOnly = true;
            this.txtVoltageV23.Size = new System.Drawing.Size(113, 22);
            this.txtVoltageV23.StyleController = this.layoutControlVoltage;
            this.txtVoltageV23.TabIndex = 3;
            // 
            // txtVoltV23Max
            // 
            this.txtVoltV23Max.Location = new System.Drawing.Point(459, 38);
            this.txtVoltV23Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV23Max.Name = "txtVoltV23Max";
            this.txtVoltV23Max.Properties.ReadOnly = true;
            this.txtVoltV23Max.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV23Max.StyleController = this.layoutControlVoltage;
            this.txtVoltV23Max.TabIndex = 4;
            // 
            // txtVoltV23Min
            // 
            this.txtVoltV23Min.Location = new System.Drawing.Point(737, 38);
            this.txtVoltV23Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV23Min.Name = "txtVoltV23Min";
            this.txtVoltV23Min.Properties.ReadOnly = true;
            this.txtVoltV23Min.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV23Min.StyleController = this.layoutControlVoltage;
            this.txtVoltV23Min.TabIndex = 5;
            // 
            // txtVoltageV31
            // 
            this.txtVoltageV31.Location = new System.Drawing.Point(172, 64);
            this.txtVoltageV31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV31.Name = "txtVoltageV31";
            this.txtVoltageV31.Properties.ReadOnly = true;
            this.txtVoltageV31.Size = new System.Drawing.Size(113, 22);
            this.txtVoltageV31.StyleController = this.layoutControlVoltage;
            this.txtVoltageV31.TabIndex = 6;
            // 
            // txtVoltV31Max
            // 
            this.txtVoltV31Max.Location = new System.Drawing.Point(459, 64);
            this.txtVoltV31Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV31Max.Name = "txtVoltV31Max";
            this.txtVoltV31Max.Properties.ReadOnly = true;
            this.txtVoltV31Max.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV31Max.StyleController = this.layoutControlVoltage;
            this.txtVoltV31Max.TabIndex = 7;
            // 
            // txtVoltV31Min
            // 
            this.txtVoltV31Min.Location = new System.Drawing.Point(737, 64);
            this.txtVoltV31Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV31Min.Name = "txtVoltV31Min";
            this.txtVoltV31Min.Properties.ReadOnly = true;
            this.txtVoltV31Min.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV31Min.StyleController = this.layoutControlVoltage;
            this.txtVoltV31Min.TabIndex = 8;
            // 
            // txtVoltageV1
            // 
            this.txtVoltageV1.Location = new System.Drawing.Point(172, 102);
            this.txtVoltageV1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV1.Name = "txtVoltageV1";
            this.txtVoltageV1.Properties.ReadOnly = true;
            this.txtVoltageV1.Size = new System.Drawing.Size(113, 22);
            this.txtVoltageV1.StyleController = this.layoutControlVoltage;
            this.txtVoltageV1.TabIndex = 9;
            // 
            // txtVoltV1Max
            // 
            this.txtVoltV1Max.Location = new System.Drawing.Point(459, 102);
            this.txtVoltV1Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV1Max.Name = "txtVoltV1Max";
            this.txtVoltV1Max.Properties.ReadOnly = true;
            this.txtVoltV1Max.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV1Max.StyleController = this.layoutControlVoltage;
            this.txtVoltV1Max.TabIndex = 10;
            // 
            // txtVoltV1Min
            // 
            this.txtVoltV1Min.Location = new System.Drawing.Point(737, 102);
            this.txtVoltV1Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV1Min.Name = "txtVoltV1Min";
            this.txtVoltV1Min.Properties.ReadOnly = true;
            this.txtVoltV1Min.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV1Min.StyleController = this.layoutControlVoltage;
            this.txtVoltV1Min.TabIndex = 11;
            // 
            // txtVoltageV2
            // 
            this.txtVoltageV2.Location = new System.Drawing.Point(172, 128);
            this.txtVoltageV2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV2.Name = "txtVoltageV2";
            this.txtVoltageV2.Properties.ReadOnly = true;
            this.txtVoltageV2.Size = new System.Drawing.Size(113, 22);
            this.txtVoltageV2.StyleController = this.layoutControlVoltage;
            this.txtVoltageV2.TabIndex = 12;
            // 
            // txtVoltV2Max
            // 
            this.txtVoltV2Max.Location = new System.Drawing.Point(459, 128);
            this.txtVoltV2Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV2Max.Name = "txtVoltV2Max";
            this.txtVoltV2Max.Properties.ReadOnly = true;
            this.txtVoltV2Max.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV2Max.StyleController = this.layoutControlVoltage;
            this.txtVoltV2Max.TabIndex = 13;
            // 
            // txtVoltV2Min
            // 
            this.txtVoltV2Min.Location = new System.Drawing.Point(737, 128);
            this.txtVoltV2Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV2Min.Name = "txtVoltV2Min";
            this.txtVoltV2Min.Properties.ReadOnly = true;
            this.txtVoltV2Min.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV2Min.StyleController = this.layoutControlVoltage;
            this.txtVoltV2Min.TabIndex = 14;
            // 
            // txtVoltageV3
            // 
            this.txtVoltageV3.Location = new System.Drawing.Point(172, 154);
            this.txtVoltageV3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageV3.Name = "txtVoltageV3";
            this.txtVoltageV3.Properties.ReadOnly = true;
            this.txtVoltageV3.Size = new System.Drawing.Size(113, 22);
            this.txtVoltageV3.StyleController = this.layoutControlVoltage;
            this.txtVoltageV3.TabIndex = 15;
            // 
            // txtVoltV3Max
            // 
            this.txtVoltV3Max.Location = new System.Drawing.Point(459, 154);
            this.txtVoltV3Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV3Max.Name = "txtVoltV3Max";
            this.txtVoltV3Max.Properties.ReadOnly = true;
            this.txtVoltV3Max.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV3Max.StyleController = this.layoutControlVoltage;
            this.txtVoltV3Max.TabIndex = 16;
            // 
            // txtVoltV3Min
            // 
            this.txtVoltV3Min.Location = new System.Drawing.Point(737, 154);
            this.txtVoltV3Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltV3Min.Name = "txtVoltV3Min";
            this.txtVoltV3Min.Properties.ReadOnly = true;
            this.txtVoltV3Min.Size = new System.Drawing.Size(104, 22);
            this.txtVoltV3Min.StyleController = this.layoutControlVoltage;
            this.txtVoltV3Min.TabIndex = 17;
            // 
            // txtVoltageTHDL1
            // 
            this.txtVoltageTHDL1.Location = new System.Drawing.Point(172, 192);
            this.txtVoltageTHDL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageTHDL1.Name = "txtVoltageTHDL1";
            this.txtVoltageTHDL1.Properties.ReadOnly = true;
            this.txtVoltageTHDL1.Size = new System.Drawing.Size(113, 22);
            this.txtVoltageTHDL1.StyleController = this.layoutControlVoltage;
            this.txtVoltageTHDL1.TabIndex = 18;
            // 
            // txtVoltageTHDL2
            // 
            this.txtVoltageTHDL2.Location = new System.Drawing.Point(459, 192);
            this.txtVoltageTHDL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageTHDL2.Name = "txtVoltageTHDL2";
            this.txtVoltageTHDL2.Properties.ReadOnly = true;
            this.txtVoltageTHDL2.Size = new System.Drawing.Size(104, 22);
            this.txtVoltageTHDL2.StyleController = this.layoutControlVoltage;
            this.txtVoltageTHDL2.TabIndex = 19;
            // 
            // txtVoltageTHDL3
            // 
            this.txtVoltageTHDL3.Location = new System.Drawing.Point(737, 192);
            this.txtVoltageTHDL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVoltageTHDL3.Name = "txtVoltageTHDL3";
            this.txtVoltageTHDL3.Properties.ReadOnly = true;
            this.txtVoltageTHDL3.Size = new System.Drawing.Size(104, 22);
            this.txtVoltageTHDL3.StyleController = this.layoutControlVoltage;
            this.txtVoltageTHDL3.TabIndex = 20;
            // 
            // txtSeqPhaseVoltPlus
            // 
            this.txtSeqPhaseVoltPlus.Location = new System.Drawing.Point(172, 230);
            this.txtSeqPhaseVoltPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeqPhaseVoltPlus.Name = "txtSeqPhaseVoltPlus";
            this.txtSeqPhaseVoltPlus.Properties.ReadOnly = true;
            this.txtSeqPhaseVoltPlus.Size = new System.Drawing.Size(113, 22);
            this.txtSeqPhaseVoltPlus.StyleController = this.layoutControlVoltage;
            this.txtSeqPhaseVoltPlus.TabIndex = 21;
            // 
            // txtSeqPhaseVoltMinus
            // 
            this.txtSeqPhaseVoltMinus.Location = new System.Drawing.Point(459, 230);
            this.txtSeqPhaseVoltMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeqPhaseVoltMinus.Name = "txtSeqPhaseVoltMinus";
            this.txtSeqPhaseVoltMinus.Properties.ReadOnly = true;
            this.txtSeqPhaseVoltMinus.Size = new System.Drawing.Size(104, 22);
            this.txtSeqPhaseVoltMinus.StyleController = this.layoutControlVoltage;
            this.txtSeqPhaseVoltMinus.TabIndex = 22;
            // 
            // txtZeroSeqPhaseVolt
            // 
            this.txtZeroSeqPhaseVolt.Location = new System.Drawing.Point(737, 230);
            this.txtZeroSeqPhaseVolt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtZeroSeqPhaseVolt.Name = "txtZeroSeqPhaseVolt";
            this.txtZeroSeqPhaseVolt.Properties.ReadOnly = true;
            this.txtZeroSeqPhaseVolt.Size = new System.Drawing.Size(104, 22);
            this.txtZeroSeqPhaseVolt.StyleController = this.layoutControlVoltage;
            this.txtZeroSeqPhaseVolt.TabIndex = 23;
            // 
            // layoutControlGroupVoltage
            // 
            this.layoutControlGroupVoltage.CustomizationFormText = "Root";
            this.layoutControlGroupVoltage.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupVoltage.GroupBordersVisible = false;
            this.layoutControlGroupVoltage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemVoltageV12,
            this.layoutControlItem14,
            this.layoutControlItem10,
            this.layCtrlItemVoltageV23,
            this.layoutControlItem16,
            this.layoutControlItem12,
            this.layCtrlItemVoltageV31,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.layCtrlItemVoltageV1,
            this.layoutControlItem13,
            this.layoutControlItem8,
            this.layCtrlItemVoltageV2,
            this.layoutControlItem15,
            this.layoutControlItem11,
            this.layCtrlItemVoltageV3,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.emptySpaceItem5,
            this.layCtrlItemVoltageTHDL1,
            this.layCtrlItemVoltageTHDL2,
            this.layCtrlItemVoltageTHDL3,
            this.emptySpaceItem7,
            this.layCtrlItemSeqPhaseVoltPlus,
            this.layCtrlItemSeqPhaseVoltMinus,
            this.layCtrlItemZeroSeqPhaseVolt,
            this.emptySpaceItem19});
            this.layoutControlGroupVoltage.Name = "Root";
            this.layoutControlGroupVoltage.Size = new System.Drawing.Size(853, 504);
            this.layoutControlGroupVoltage.TextVisible = false;
            // 
            // layCtrlItemVoltageV12
            // 
            this.layCtrlItemVoltageV12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV12.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV12.Control = this.txtVoltageV12;
            this.layCtrlItemVoltageV12.CustomizationFormText = "Voltage V12, V";
            this.layCtrlItemVoltageV12.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemVoltageV12.Name = "layCtrlItemVoltageV12";
            this.layCtrlItemVoltageV12.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemVoltageV12.Text = "Voltage V12, V";
            this.layCtrlItemVoltageV12.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.txtVoltV12Max;
            this.layoutControlItem14.CustomizationFormText = "Max Voltage V12, V";
            this.layoutControlItem14.Location = new System.Drawing.Point(277, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem14.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem14.Text = "Max Voltage V12, V";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.txtVoltV12Min;
            this.layoutControlItem10.CustomizationFormText = "Min Voltage V12, V";
            this.layoutControlItem10.Location = new System.Drawing.Point(555, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem10.Text = "Min Voltage V12, V";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemVoltageV23
            // 
            this.layCtrlItemVoltageV23.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV23.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV23.Control = this.txtVoltageV23;
            this.layCtrlItemVoltageV23.CustomizationFormText = "Voltage V23, V";
            this.layCtrlItemVoltageV23.Location = new System.Drawing.Point(0, 26);
            this.layCtrlItemVoltageV23.Name = "layCtrlItemVoltageV23";
            this.layCtrlItemVoltageV23.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemVoltageV23.Text = "Voltage V23, V";
            this.layCtrlItemVoltageV23.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.txtVoltV23Max;
            this.layoutControlItem16.CustomizationFormText = "Max Voltage V23, V";
            this.layoutControlItem16.Location = new System.Drawing.Point(277, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem16.Text = "Max Voltage V23, V";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtVoltV23Min;
            this.layoutControlItem12.CustomizationFormText = "Min Voltage V23, V";
            this.layoutControlItem12.Location = new System.Drawing.Point(555, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem12.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem12.Text = "Min Voltage V23, V";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemVoltageV31
            // 
            this.layCtrlItemVoltageV31.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV31.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV31.Control = this.txtVoltageV31;
            this.layCtrlItemVoltageV31.CustomizationFormText = "Voltage V31, V";
            this.layCtrlItemVoltageV31.Location = new System.Drawing.Point(0, 52);
            this.layCtrlItemVoltageV31.Name = "layCtrlItemVoltageV31";
            this.layCtrlItemVoltageV31.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemVoltageV31.Text = "Voltage V31, V";
            this.layCtrlItemVoltageV31.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.txtVoltV31Max;
            this.layoutControlItem7.CustomizationFormText = "Max Voltage V31, V";
            this.layoutControlItem7.Location = new System.Drawing.Point(277, 52);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem7.Text = "Max Voltage V31, V";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.txtVoltV31Min;
            this.layoutControlItem5.CustomizationFormText = "Min Voltage V31, V";
            this.layoutControlItem5.Location = new System.Drawing.Point(555, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem5.Text = "Min Voltage V31, V";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(833, 12);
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
            this.layCtrlItemVoltageV1.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemVoltageV1.Text = "Voltage V1, V";
            this.layCtrlItemVoltageV1.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.txtVoltV1Max;
            this.layoutControlItem13.CustomizationFormText = "Max Voltage V1, V";
            this.layoutControlItem13.Location = new System.Drawing.Point(277, 90);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem13.Text = "Max Voltage V1, V";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.txtVoltV1Min;
            this.layoutControlItem8.CustomizationFormText = "Min Voltage V1, V";
            this.layoutControlItem8.Location = new System.Drawing.Point(555, 90);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem8.Text = "Min Voltage V1, V";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemVoltageV2
            // 
            this.layCtrlItemVoltageV2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV2.Control = this.txtVoltageV2;
            this.layCtrlItemVoltageV2.CustomizationFormText = "Voltage V2, V";
            this.layCtrlItemVoltageV2.Location = new System.Drawing.Point(0, 116);
            this.layCtrlItemVoltageV2.Name = "layCtrlItemVoltageV2";
            this.layCtrlItemVoltageV2.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemVoltageV2.Text = "Voltage V2, V";
            this.layCtrlItemVoltageV2.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.txtVoltV2Max;
            this.layoutControlItem15.CustomizationFormText = "Max Voltage V2, V";
            this.layoutControlItem15.Location = new System.Drawing.Point(277, 116);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem15.Text = "Max Voltage V2, V";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.txtVoltV2Min;
            this.layoutControlItem11.CustomizationFormText = "Min Voltage V2, V";
            this.layoutControlItem11.Location = new System.Drawing.Point(555, 116);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem11.Text = "Min Voltage V2, V";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemVoltageV3
            // 
            this.layCtrlItemVoltageV3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageV3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageV3.Control = this.txtVoltageV3;
            this.layCtrlItemVoltageV3.CustomizationFormText = "Voltage V3, V";
            this.layCtrlItemVoltageV3.Location = new System.Drawing.Point(0, 142);
            this.layCtrlItemVoltageV3.Name = "layCtrlItemVoltageV3";
            this.layCtrlItemVoltageV3.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemVoltageV3.Text = "Voltage V3, V";
            this.layCtrlItemVoltageV3.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtVoltV3Max;
            this.layoutControlItem6.CustomizationFormText = "Max Voltage V3, V";
            this.layoutControlItem6.Location = new System.Drawing.Point(277, 142);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem6.Text = "Max Voltage V3, V";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.txtVoltV3Min;
            this.layoutControlItem4.CustomizationFormText = "Min Voltage V3, V";
            this.layoutControlItem4.Location = new System.Drawing.Point(555, 142);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem4.Text = "Min Voltage V3, V";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemVoltageTHDL1
            // 
            this.layCtrlItemVoltageTHDL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageTHDL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageTHDL1.Control = this.txtVoltageTHDL1;
            this.layCtrlItemVoltageTHDL1.CustomizationFormText = "Voltage THD L1, %";
            this.layCtrlItemVoltageTHDL1.Location = new System.Drawing.Point(0, 180);
            this.layCtrlItemVoltageTHDL1.Name = "layCtrlItemVoltageTHDL1";
            this.layCtrlItemVoltageTHDL1.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemVoltageTHDL1.Text = "Voltage THD L1, %";
            this.layCtrlItemVoltageTHDL1.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemVoltageTHDL2
            // 
            this.layCtrlItemVoltageTHDL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageTHDL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageTHDL2.Control = this.txtVoltageTHDL2;
            this.layCtrlItemVoltageTHDL2.CustomizationFormText = "Voltage THD L2, %";
            this.layCtrlItemVoltageTHDL2.Location = new System.Drawing.Point(277, 180);
            this.layCtrlItemVoltageTHDL2.Name = "layCtrlItemVoltageTHDL2";
            this.layCtrlItemVoltageTHDL2.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemVoltageTHDL2.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemVoltageTHDL2.Text = "Voltage THD L2, %";
            this.layCtrlItemVoltageTHDL2.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemVoltageTHDL3
            // 
            this.layCtrlItemVoltageTHDL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemVoltageTHDL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemVoltageTHDL3.Control = this.txtVoltageTHDL3;
            this.layCtrlItemVoltageTHDL3.CustomizationFormText = "Voltage THD L3, %";
            this.layCtrlItemVoltageTHDL3.Location = new System.Drawing.Point(555, 180);
            this.layCtrlItemVoltageTHDL3.Name = "layCtrlItemVoltageTHDL3";
            this.layCtrlItemVoltageTHDL3.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemVoltageTHDL3.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemVoltageTHDL3.Text = "Voltage THD L3, %";
            this.layCtrlItemVoltageTHDL3.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 206);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemSeqPhaseVoltPlus
            // 
            this.layCtrlItemSeqPhaseVoltPlus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqPhaseVoltPlus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqPhaseVoltPlus.Control = this.txtSeqPhaseVoltPlus;
            this.layCtrlItemSeqPhaseVoltPlus.CustomizationFormText = "Seq. Phase Volt (+)";
            this.layCtrlItemSeqPhaseVoltPlus.Location = new System.Drawing.Point(0, 218);
            this.layCtrlItemSeqPhaseVoltPlus.Name = "layCtrlItemSeqPhaseVoltPlus";
            this.layCtrlItemSeqPhaseVoltPlus.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemSeqPhaseVoltPlus.Text = "Seq. Phase Volt (+)";
            this.layCtrlItemSeqPhaseVoltPlus.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemSeqPhaseVoltMinus
            // 
            this.layCtrlItemSeqPhaseVoltMinus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqPhaseVoltMinus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqPhaseVoltMinus.Control = this.txtSeqPhaseVoltMinus;
            this.layCtrlItemSeqPhaseVoltMinus.CustomizationFormText = "Seq. Phase Volt (-)";
            this.layCtrlItemSeqPhaseVoltMinus.Location = new System.Drawing.Point(277, 218);
            this.layCtrlItemSeqPhaseVoltMinus.Name = "layCtrlItemSeqPhaseVoltMinus";
            this.layCtrlItemSeqPhaseVoltMinus.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemSeqPhaseVoltMinus.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemSeqPhaseVoltMinus.Text = "Seq. Phase Volt (-)";
            this.layCtrlItemSeqPhaseVoltMinus.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemZeroSeqPhaseVolt
            // 
            this.layCtrlItemZeroSeqPhaseVolt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemZeroSeqPhaseVolt.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemZeroSeqPhaseVolt.Control = this.txtZeroSeqPhaseVolt;
            this.layCtrlItemZeroSeqPhaseVolt.CustomizationFormText = "Zero Seq. Phase Volt";
            this.layCtrlItemZeroSeqPhaseVolt.Location = new System.Drawing.Point(555, 218);
            this.layCtrlItemZeroSeqPhaseVolt.Name = "layCtrlItemZeroSeqPhaseVolt";
            this.layCtrlItemZeroSeqPhaseVolt.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemZeroSeqPhaseVolt.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemZeroSeqPhaseVolt.Text = "Zero Seq. Phase Volt";
            this.layCtrlItemZeroSeqPhaseVolt.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.CustomizationFormText = "emptySpaceItem19";
            this.emptySpaceItem19.Location = new System.Drawing.Point(0, 244);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(833, 240);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tpCurrent
            // 
            this.tpCurrent.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpCurrent.Appearance.Header.Options.UseFont = true;
            this.tpCurrent.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpCurrent.Appearance.HeaderActive.Options.UseFont = true;
            this.tpCurrent.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpCurrent.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpCurrent.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpCurrent.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpCurrent.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpCurrent.Appearance.PageClient.Options.UseFont = true;
            this.tpCurrent.Controls.Add(this.grpCurrent);
            this.tpCurrent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpCurrent.Name = "tpCurrent";
            this.tpCurrent.Size = new System.Drawing.Size(857, 536);
            this.tpCurrent.Text = "Current";
            // 
            // grpCurrent
            // 
            this.grpCurrent.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grpCurrent.AppearanceCaption.Options.UseFont = true;
            this.grpCurrent.Controls.Add(this.layoutControlCurrent);
            this.grpCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCurrent.Location = new System.Drawing.Point(0, 0);
            this.grpCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCurrent.Name = "grpCurrent";
            this.grpCurrent.Size = new System.Drawing.Size(857, 536);
            this.grpCurrent.TabIndex = 0;
            this.grpCurrent.Text = "Current";
            // 
            // layoutControlCurrent
            // 
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL1);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL1Max);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL1Min);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL2);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL2Max);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL2Min);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL3);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL3Max);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentL3Min);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentLn);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentLnMax);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentLnMin);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentTHDL1);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentTHDL2);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentTHDL3);
            this.layoutControlCurrent.Controls.Add(this.txtSeqCurrentPlus);
            this.layoutControlCurrent.Controls.Add(this.txtSeqCurrentMinus);
            this.layoutControlCurrent.Controls.Add(this.txtZeroSeqCurrent);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandA);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandAMax);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandAMin);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandB);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandBMax);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandBMin);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandC);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandCMax);
            this.layoutControlCurrent.Controls.Add(this.txtCurrentDemandCMin);
            this.layoutControlCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCurrent.Location = new System.Drawing.Point(2, 30);
            this.layoutControlCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlCurrent.Name = "layoutControlCurrent";
            this.layoutControlCurrent.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(946, 311, 798, 542);
            this.layoutControlCurrent.Root = this.layoutControlGroupCurrent;
            this.layoutControlCurrent.Size = new System.Drawing.Size(853, 504);
            this.layoutControlCurrent.TabIndex = 0;
            this.layoutControlCurrent.Text = "layoutControl3";
            // 
            // txtCurrentL1
            // 
            this.txtCurrentL1.Location = new System.Drawing.Point(172, 12);
            this.txtCurrentL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL1.Name = "txtCurrentL1";
            this.txtCurrentL1.Properties.ReadOnly = true;
            this.txtCurrentL1.Size = new System.Drawing.Size(113, 22);
            this.txtCurrentL1.StyleController = this.layoutControlCurrent;
            this.txtCurrentL1.TabIndex = 0;
            // 
            // txtCurrentL1Max
            // 
            this.txtCurrentL1Max.Location = new System.Drawing.Point(459, 12);
            this.txtCurrentL1Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL1Max.Name = "txtCurrentL1Max";
            this.txtCurrentL1Max.Properties.ReadOnly = true;
            this.txtCurrentL1Max.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentL1Max.StyleController = this.layoutControlCurrent;
            this.txtCurrentL1Max.TabIndex = 1;
            // 
            // txtCurrentL1Min
            // 
            this.txtCurrentL1Min.Location = new System.Drawing.Point(737, 12);
            this.txtCurrentL1Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL1Min.Name = "txtCurrentL1Min";
            this.txtCurrentL1Min.Properties.ReadOnly = true;
            this.txtCurrentL1Min.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentL1Min.StyleController = this.layoutControlCurrent;
            this.txtCurrentL1Min.TabIndex = 2;
            // 
            // txtCurrentL2
            // 
            this.txtCurrentL2.Location = new System.Drawing.Point(172, 38);
            this.txtCurrentL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL2.Name = "txtCurrentL2";
            this.txtCurrentL2.Properties.ReadOnly = true;
            this.txtCurrentL2.Size = new System.Drawing.Size(113, 22);
            this.txtCurrentL2.StyleController = this.layoutControlCurrent;
            this.txtCurrentL2.TabIndex = 3;
            // 
            // txtCurrentL2Max
            // 
            this.txtCurrentL2Max.Location = new System.Drawing.Point(459, 38);
            this.txtCurrentL2Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL2Max.Name = "txtCurrentL2Max";
            this.txtCurrentL2Max.Properties.ReadOnly = true;
            this.txtCurrentL2Max.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentL2Max.StyleController = this.layoutControlCurrent;
            this.txtCurrentL2Max.TabIndex = 4;
            // 
            // txtCurrentL2Min
            // 
            this.txtCurrentL2Min.Location = new System.Drawing.Point(737, 38);
            this.txtCurrentL2Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL2Min.Name = "txtCurrentL2Min";
            this.txtCurrentL2Min.Properties.ReadOnly = true;
            this.txtCurrentL2Min.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentL2Min.StyleController = this.layoutControlCurrent;
            this.txtCurrentL2Min.TabIndex = 5;
            // 
            // txtCurrentL3
            // 
            this.txtCurrentL3.Location = new System.Drawing.Point(172, 64);
            this.txtCurrentL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL3.Name = "txtCurrentL3";
            this.txtCurrentL3.Properties.ReadOnly = true;
            this.txtCurrentL3.Size = new System.Drawing.Size(113, 22);
            this.txtCurrentL3.StyleController = this.layoutControlCurrent;
            this.txtCurrentL3.TabIndex = 6;
            // 
            // txtCurrentL3Max
            // 
            this.txtCurrentL3Max.Location = new System.Drawing.Point(459, 64);
            this.txtCurrentL3Max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL3Max.Name = "txtCurrentL3Max";
            this.txtCurrentL3Max.Properties.ReadOnly = true;
            this.txtCurrentL3Max.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentL3Max.StyleController = this.layoutControlCurrent;
            this.txtCurrentL3Max.TabIndex = 7;
            // 
            // txtCurrentL3Min
            // 
            this.txtCurrentL3Min.Location = new System.Drawing.Point(737, 64);
            this.txtCurrentL3Min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentL3Min.Name = "txtCurrentL3Min";
            this.txtCurrentL3Min.Properties.ReadOnly = true;
            this.txtCurrentL3Min.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentL3Min.StyleController = this.layoutControlCurrent;
            this.txtCurrentL3Min.TabIndex = 8;
            // 
            // txtCurrentLn
            // 
            this.txtCurrentLn.Location = new System.Drawing.Point(172, 102);
            this.txtCurrentLn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentLn.Name = "txtCurrentLn";
            this.txtCurrentLn.Properties.ReadOnly = true;
            this.txtCurrentLn.Size = new System.Drawing.Size(113, 22);
            this.txtCurrentLn.StyleController = this.layoutControlCurrent;
            this.txtCurrentLn.TabIndex = 9;
            // 
            // txtCurrentLnMax
            // 
            this.txtCurrentLnMax.Location = new System.Drawing.Point(459, 102);
            this.txtCurrentLnMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentLnMax.Name = "txtCurrentLnMax";
            this.txtCurrentLnMax.Properties.ReadOnly = true;
            this.txtCurrentLnMax.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentLnMax.StyleController = this.layoutControlCurrent;
            this.txtCurrentLnMax.TabIndex = 10;
            // 
            // txtCurrentLnMin
            // 
            this.txtCurrentLnMin.Location = new System.Drawing.Point(737, 102);
            this.txtCurrentLnMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentLnMin.Name = "txtCurrentLnMin";
            this.txtCurrentLnMin.Properties.ReadOnly = true;
            this.txtCurrentLnMin.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentLnMin.StyleController = this.layoutControlCurrent;
            this.txtCurrentLnMin.TabIndex = 11;
            // 
            // txtCurrentTHDL1
            // 
            this.txtCurrentTHDL1.Location = new System.Drawing.Point(172, 140);
            this.txtCurrentTHDL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentTHDL1.Name = "txtCurrentTHDL1";
            this.txtCurrentTHDL1.Properties.ReadOnly = true;
            this.txtCurrentTHDL1.Size = new System.Drawing.Size(113, 22);
            this.txtCurrentTHDL1.StyleController = this.layoutControlCurrent;
            this.txtCurrentTHDL1.TabIndex = 12;
            // 
            // txtCurrentTHDL2
            // 
            this.txtCurrentTHDL2.Location = new System.Drawing.Point(459, 140);
            this.txtCurrentTHDL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentTHDL2.Name = "txtCurrentTHDL2";
            this.txtCurrentTHDL2.Properties.ReadOnly = true;
            this.txtCurrentTHDL2.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentTHDL2.StyleController = this.layoutControlCurrent;
            this.txtCurrentTHDL2.TabIndex = 13;
            // 
            // txtCurrentTHDL3
            // 
            this.txtCurrentTHDL3.Location = new System.Drawing.Point(737, 140);
            this.txtCurrentTHDL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentTHDL3.Name = "txtCurrentTHDL3";
            this.txtCurrentTHDL3.Properties.ReadOnly = true;
            this.txtCurrentTHDL3.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentTHDL3.StyleController = this.layoutControlCurrent;
            this.txtCurrentTHDL3.TabIndex = 14;
            // 
            // txtSeqCurrentPlus
            // 
            this.txtSeqCurrentPlus.Location = new System.Drawing.Point(172, 178);
            this.txtSeqCurrentPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeqCurrentPlus.Name = "txtSeqCurrentPlus";
            this.txtSeqCurrentPlus.Properties.ReadOnly = true;
            this.txtSeqCurrentPlus.Size = new System.Drawing.Size(113, 22);
            this.txtSeqCurrentPlus.StyleController = this.layoutControlCurrent;
            this.txtSeqCurrentPlus.TabIndex = 15;
            // 
            // txtSeqCurrentMinus
            // 
            this.txtSeqCurrentMinus.Location = new System.Drawing.Point(459, 178);
            this.txtSeqCurrentMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeqCurrentMinus.Name = "txtSeqCurrentMinus";
            this.txtSeqCurrentMinus.Properties.ReadOnly = true;
            this.txtSeqCurrentMinus.Size = new System.Drawing.Size(104, 22);
            this.txtSeqCurrentMinus.StyleController = this.layoutControlCurrent;
            this.txtSeqCurrentMinus.TabIndex = 16;
            // 
            // txtZeroSeqCurrent
            // 
            this.txtZeroSeqCurrent.Location = new System.Drawing.Point(737, 178);
            this.txtZeroSeqCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtZeroSeqCurrent.Name = "txtZeroSeqCurrent";
            this.txtZeroSeqCurrent.Properties.ReadOnly = true;
            this.txtZeroSeqCurrent.Size = new System.Drawing.Size(104, 22);
            this.txtZeroSeqCurrent.StyleController = this.layoutControlCurrent;
            this.txtZeroSeqCurrent.TabIndex = 17;
            // 
            // txtCurrentDemandA
            // 
            this.txtCurrentDemandA.Location = new System.Drawing.Point(172, 216);
            this.txtCurrentDemandA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandA.Name = "txtCurrentDemandA";
            this.txtCurrentDemandA.Properties.ReadOnly = true;
            this.txtCurrentDemandA.Size = new System.Drawing.Size(113, 22);
            this.txtCurrentDemandA.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandA.TabIndex = 18;
            // 
            // txtCurrentDemandAMax
            // 
            this.txtCurrentDemandAMax.Location = new System.Drawing.Point(459, 216);
            this.txtCurrentDemandAMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandAMax.Name = "txtCurrentDemandAMax";
            this.txtCurrentDemandAMax.Properties.ReadOnly = true;
            this.txtCurrentDemandAMax.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentDemandAMax.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandAMax.TabIndex = 19;
            // 
            // txtCurrentDemandAMin
            // 
            this.txtCurrentDemandAMin.Location = new System.Drawing.Point(737, 216);
            this.txtCurrentDemandAMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandAMin.Name = "txtCurrentDemandAMin";
            this.txtCurrentDemandAMin.Properties.ReadOnly = true;
            this.txtCurrentDemandAMin.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentDemandAMin.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandAMin.TabIndex = 20;
            // 
            // txtCurrentDemandB
            // 
            this.txtCurrentDemandB.Location = new System.Drawing.Point(172, 242);
            this.txtCurrentDemandB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandB.Name = "txtCurrentDemandB";
            this.txtCurrentDemandB.Properties.ReadOnly = true;
            this.txtCurrentDemandB.Size = new System.Drawing.Size(113, 22);
            this.txtCurrentDemandB.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandB.TabIndex = 21;
            // 
            // txtCurrentDemandBMax
            // 
            this.txtCurrentDemandBMax.Location = new System.Drawing.Point(459, 242);
            this.txtCurrentDemandBMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandBMax.Name = "txtCurrentDemandBMax";
            this.txtCurrentDemandBMax.Properties.ReadOnly = true;
            this.txtCurrentDemandBMax.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentDemandBMax.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandBMax.TabIndex = 22;
            // 
            // txtCurrentDemandBMin
            // 
            this.txtCurrentDemandBMin.Location = new System.Drawing.Point(737, 242);
            this.txtCurrentDemandBMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandBMin.Name = "txtCurrentDemandBMin";
            this.txtCurrentDemandBMin.Properties.ReadOnly = true;
            this.txtCurrentDemandBMin.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentDemandBMin.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandBMin.TabIndex = 23;
            // 
            // txtCurrentDemandC
            // 
            this.txtCurrentDemandC.Location = new System.Drawing.Point(172, 268);
            this.txtCurrentDemandC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandC.Name = "txtCurrentDemandC";
            this.txtCurrentDemandC.Properties.ReadOnly = true;
            this.txtCurrentDemandC.Size = new System.Drawing.Size(113, 22);
            this.txtCurrentDemandC.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandC.TabIndex = 24;
            // 
            // txtCurrentDemandCMax
            // 
            this.txtCurrentDemandCMax.Location = new System.Drawing.Point(459, 268);
            this.txtCurrentDemandCMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandCMax.Name = "txtCurrentDemandCMax";
            this.txtCurrentDemandCMax.Properties.ReadOnly = true;
            this.txtCurrentDemandCMax.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentDemandCMax.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandCMax.TabIndex = 25;
            // 
            // txtCurrentDemandCMin
            // 
            this.txtCurrentDemandCMin.Location = new System.Drawing.Point(737, 268);
            this.txtCurrentDemandCMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentDemandCMin.Name = "txtCurrentDemandCMin";
            this.txtCurrentDemandCMin.Properties.ReadOnly = true;
            this.txtCurrentDemandCMin.Size = new System.Drawing.Size(104, 22);
            this.txtCurrentDemandCMin.StyleController = this.layoutControlCurrent;
            this.txtCurrentDemandCMin.TabIndex = 26;
            // 
            // layoutControlGroupCurrent
            // 
            this.layoutControlGroupCurrent.CustomizationFormText = "Root";
            this.layoutControlGroupCurrent.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCurrent.GroupBordersVisible = false;
            this.layoutControlGroupCurrent.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemCurrentL1,
            this.layoutControlItem30,
            this.layoutControlItem26,
            this.layCtrlItemCurrentL2,
            this.layoutControlItem29,
            this.layoutControlItem25,
            this.layCtrlItemCurrentL3,
            this.layoutControlItem28,
            this.layoutControlItem24,
            this.emptySpaceItem30,
            this.layCtrlItemCurrentLn,
            this.layoutControlItem27,
            this.layoutControlItem23,
            this.emptySpaceItem6,
            this.layCtrlItemCurrentTHDL1,
            this.layCtrlItemCurrentTHDL2,
            this.layCtrlItemCurrentTHDL3,
            this.emptySpaceItem8,
            this.layCtrlItemSeqCurrentPlus,
            this.layCtrlItemSeqCurrentMinus,
            this.layCtrlItemSeqCurrent,
            this.emptySpaceItem9,
            this.layCtrlItemCurrentDemandA,
            this.layoutControlItem22,
            this.layoutControlItem19,
            this.layCtrlItemCurrentDemandB,
            this.layoutControlItem21,
            this.layoutControlItem18,
            this.layCtrlItemCurrentDemandC,
            this.layoutControlItem20,
            this.layoutControlItem17,
            this.emptySpaceItem10});
            this.layoutControlGroupCurrent.Name = "Root";
            this.layoutControlGroupCurrent.Size = new System.Drawing.Size(853, 504);
            this.layoutControlGroupCurrent.TextVisible = false;
            // 
            // layCtrlItemCurrentL1
            // 
            this.layCtrlItemCurrentL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentL1.Control = this.txtCurrentL1;
            this.layCtrlItemCurrentL1.CustomizationFormText = "Current L1, A";
            this.layCtrlItemCurrentL1.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemCurrentL1.Name = "layCtrlItemCurrentL1";
            this.layCtrlItemCurrentL1.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemCurrentL1.Text = "Current L1, A";
            this.layCtrlItemCurrentL1.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem30.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem30.Control = this.txtCurrentL1Max;
            this.layoutControlItem30.CustomizationFormText = "Max Current L1, A";
            this.layoutControlItem30.Location = new System.Drawing.Point(277, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem30.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem30.Text = "Max Current L1, A";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem26.Control = this.txtCurrentL1Min;
            this.layoutControlItem26.CustomizationFormText = "Min Current L1, A";
            this.layoutControlItem26.Location = new System.Drawing.Point(555, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem26.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem26.Text = "Min Current L1, A";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemCurrentL2
            // 
            this.layCtrlItemCurrentL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentL2.Control = this.txtCurrentL2;
            this.layCtrlItemCurrentL2.CustomizationFormText = "Current L2, A";
            this.layCtrlItemCurrentL2.Location = new System.Drawing.Point(0, 26);
            this.layCtrlItemCurrentL2.Name = "layCtrlItemCurrentL2";
            this.layCtrlItemCurrentL2.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemCurrentL2.Text = "Current L2, A";
            this.layCtrlItemCurrentL2.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.Control = this.txtCurrentL2Max;
            this.layoutControlItem29.CustomizationFormText = "Max Current L2, A";
            this.layoutControlItem29.Location = new System.Drawing.Point(277, 26);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem29.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem29.Text = "Max Current L2, A";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem25.Control = this.txtCurrentL2Min;
            this.layoutControlItem25.CustomizationFormText = "Min Current L2, A";
            this.layoutControlItem25.Location = new System.Drawing.Point(555, 26);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem25.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem25.Text = "Min Current L2, A";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemCurrentL3
            // 
            this.layCtrlItemCurrentL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentL3.Control = this.txtCurrentL3;
            this.layCtrlItemCurrentL3.CustomizationFormText = "Current L3, A";
            this.layCtrlItemCurrentL3.Location = new System.Drawing.Point(0, 52);
            this.layCtrlItemCurrentL3.Name = "layCtrlItemCurrentL3";
            this.layCtrlItemCurrentL3.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemCurrentL3.Text = "Current L3, A";
            this.layCtrlItemCurrentL3.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem28.Control = this.txtCurrentL3Max;
            this.layoutControlItem28.CustomizationFormText = "Max Current L3, A";
            this.layoutControlItem28.Location = new System.Drawing.Point(277, 52);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem28.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem28.Text = "Max Current L3, A";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem24.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem24.Control = this.txtCurrentL3Min;
            this.layoutControlItem24.CustomizationFormText = "Min Current L3, A";
            this.layoutControlItem24.Location = new System.Drawing.Point(555, 52);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem24.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem24.Text = "Min Current L3, A";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem30
            // 
            this.emptySpaceItem30.AllowHotTrack = false;
            this.emptySpaceItem30.CustomizationFormText = "emptySpaceItem30";
            this.emptySpaceItem30.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem30.Name = "emptySpaceItem30";
            this.emptySpaceItem30.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemCurrentLn
            // 
            this.layCtrlItemCurrentLn.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentLn.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentLn.Control = this.txtCurrentLn;
            this.layCtrlItemCurrentLn.CustomizationFormText = "Current Ln, A";
            this.layCtrlItemCurrentLn.Location = new System.Drawing.Point(0, 90);
            this.layCtrlItemCurrentLn.Name = "layCtrlItemCurrentLn";
            this.layCtrlItemCurrentLn.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemCurrentLn.Text = "Current Ln, A";
            this.layCtrlItemCurrentLn.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem27.Control = this.txtCurrentLnMax;
            this.layoutControlItem27.CustomizationFormText = "Max Current Ln, A";
            this.layoutControlItem27.Location = new System.Drawing.Point(277, 90);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem27.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem27.Text = "Max Current Ln, A";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem23.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem23.Control = this.txtCurrentLnMin;
            this.layoutControlItem23.CustomizationFormText = "Min Current Ln, A";
            this.layoutControlItem23.Location = new System.Drawing.Point(555, 90);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem23.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem23.Text = "Min Current Ln, A";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 116);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemCurrentTHDL1
            // 
            this.layCtrlItemCurrentTHDL1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentTHDL1.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentTHDL1.Control = this.txtCurrentTHDL1;
            this.layCtrlItemCurrentTHDL1.CustomizationFormText = "Current THD L1, %";
            this.layCtrlItemCurrentTHDL1.Location = new System.Drawing.Point(0, 128);
            this.layCtrlItemCurrentTHDL1.Name = "layCtrlItemCurrentTHDL1";
            this.layCtrlItemCurrentTHDL1.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemCurrentTHDL1.Text = "Current THD L1, %";
            this.layCtrlItemCurrentTHDL1.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemCurrentTHDL2
            // 
            this.layCtrlItemCurrentTHDL2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentTHDL2.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentTHDL2.Control = this.txtCurrentTHDL2;
            this.layCtrlItemCurrentTHDL2.CustomizationFormText = "Current THD L2, %";
            this.layCtrlItemCurrentTHDL2.Location = new System.Drawing.Point(277, 128);
            this.layCtrlItemCurrentTHDL2.Name = "layCtrlItemCurrentTHDL2";
            this.layCtrlItemCurrentTHDL2.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemCurrentTHDL2.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemCurrentTHDL2.Text = "Current THD L2, %";
            this.layCtrlItemCurrentTHDL2.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemCurrentTHDL3
            // 
            this.layCtrlItemCurrentTHDL3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentTHDL3.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentTHDL3.Control = this.txtCurrentTHDL3;
            this.layCtrlItemCurrentTHDL3.CustomizationFormText = "Current THD L3, %";
            this.layCtrlItemCurrentTHDL3.Location = new System.Drawing.Point(555, 128);
            this.layCtrlItemCurrentTHDL3.Name = "layCtrlItemCurrentTHDL3";
            this.layCtrlItemCurrentTHDL3.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemCurrentTHDL3.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemCurrentTHDL3.Text = "Current THD L3, %";
            this.layCtrlItemCurrentTHDL3.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 154);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemSeqCurrentPlus
            // 
            this.layCtrlItemSeqCurrentPlus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqCurrentPlus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqCurrentPlus.Control = this.txtSeqCurrentPlus;
            this.layCtrlItemSeqCurrentPlus.CustomizationFormText = "Seq. Current (+)";
            this.layCtrlItemSeqCurrentPlus.Location = new System.Drawing.Point(0, 166);
            this.layCtrlItemSeqCurrentPlus.Name = "layCtrlItemSeqCurrentPlus";
            this.layCtrlItemSeqCurrentPlus.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemSeqCurrentPlus.Text = "Seq. Current (+)";
            this.layCtrlItemSeqCurrentPlus.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemSeqCurrentMinus
            // 
            this.layCtrlItemSeqCurrentMinus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqCurrentMinus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqCurrentMinus.Control = this.txtSeqCurrentMinus;
            this.layCtrlItemSeqCurrentMinus.CustomizationFormText = "Seq. Current (-)";
            this.layCtrlItemSeqCurrentMinus.Location = new System.Drawing.Point(277, 166);
            this.layCtrlItemSeqCurrentMinus.Name = "layCtrlItemSeqCurrentMinus";
            this.layCtrlItemSeqCurrentMinus.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemSeqCurrentMinus.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemSeqCurrentMinus.Text = "Seq. Current (-)";
            this.layCtrlItemSeqCurrentMinus.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemSeqCurrent
            // 
            this.layCtrlItemSeqCurrent.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemSeqCurrent.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemSeqCurrent.Control = this.txtZeroSeqCurrent;
            this.layCtrlItemSeqCurrent.CustomizationFormText = "Zero Seq. Current";
            this.layCtrlItemSeqCurrent.Location = new System.Drawing.Point(555, 166);
            this.layCtrlItemSeqCurrent.Name = "layCtrlItemSeqCurrent";
            this.layCtrlItemSeqCurrent.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemSeqCurrent.Size = new System.Drawing.Size(278, 26);
            this.layCtrlItemSeqCurrent.Text = "Zero Seq. Current";
            this.layCtrlItemSeqCurrent.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemCurrentDemandA
            // 
            this.layCtrlItemCurrentDemandA.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentDemandA.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentDemandA.Control = this.txtCurrentDemandA;
            this.layCtrlItemCurrentDemandA.CustomizationFormText = "Current Demand A";
            this.layCtrlItemCurrentDemandA.Location = new System.Drawing.Point(0, 204);
            this.layCtrlItemCurrentDemandA.Name = "layCtrlItemCurrentDemandA";
            this.layCtrlItemCurrentDemandA.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemCurrentDemandA.Text = "Current Demand A";
            this.layCtrlItemCurrentDemandA.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem22.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem22.Control = this.txtCurrentDemandAMax;
            this.layoutControlItem22.CustomizationFormText = "Max Current Demand A";
            this.layoutControlItem22.Location = new System.Drawing.Point(277, 204);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem22.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem22.Text = "Max Current Demand A";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.txtCurrentDemandAMin;
            this.layoutControlItem19.CustomizationFormText = "Min Current Demand A";
            this.layoutControlItem19.Location = new System.Drawing.Point(555, 204);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem19.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem19.Text = "Min Current Demand A";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemCurrentDemandB
            // 
            this.layCtrlItemCurrentDemandB.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentDemandB.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentDemandB.Control = this.txtCurrentDemandB;
            this.layCtrlItemCurrentDemandB.CustomizationFormText = "Current Demand B";
            this.layCtrlItemCurrentDemandB.Location = new System.Drawing.Point(0, 230);
            this.layCtrlItemCurrentDemandB.Name = "layCtrlItemCurrentDemandB";
            this.layCtrlItemCurrentDemandB.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemCurrentDemandB.Text = "Current Demand B";
            this.layCtrlItemCurrentDemandB.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem21.Control = this.txtCurrentDemandBMax;
            this.layoutControlItem21.CustomizationFormText = "Max Current Demand B";
            this.layoutControlItem21.Location = new System.Drawing.Point(277, 230);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem21.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem21.Text = "Max Current Demand B";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.txtCurrentDemandBMin;
            this.layoutControlItem18.CustomizationFormText = "Min Current Demand B";
            this.layoutControlItem18.Location = new System.Drawing.Point(555, 230);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem18.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem18.Text = "Min Current Demand B";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layCtrlItemCurrentDemandC
            // 
            this.layCtrlItemCurrentDemandC.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemCurrentDemandC.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemCurrentDemandC.Control = this.txtCurrentDemandC;
            this.layCtrlItemCurrentDemandC.CustomizationFormText = "Current Demand C";
            this.layCtrlItemCurrentDemandC.Location = new System.Drawing.Point(0, 256);
            this.layCtrlItemCurrentDemandC.Name = "layCtrlItemCurrentDemandC";
            this.layCtrlItemCurrentDemandC.Size = new System.Drawing.Size(277, 26);
            this.layCtrlItemCurrentDemandC.Text = "Current Demand C";
            this.layCtrlItemCurrentDemandC.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.txtCurrentDemandCMax;
            this.layoutControlItem20.CustomizationFormText = "Max Current Demand C";
            this.layoutControlItem20.Location = new System.Drawing.Point(277, 256);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem20.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem20.Text = "Max Current Demand C";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(157, 18);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.Control = this.txtCurrentDemandCMin;
            this.layoutControlItem17.CustomizationFormText = "Min Current Demand C";
            this.layoutControlItem17.Location = new System.Drawing.Point(555, 256);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(278, 26);
            this.layoutControlItem17.Text = "Min Current Demand C";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(157, 18);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 282);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(833, 202);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tpEnergy
            // 
            this.tpEnergy.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpEnergy.Appearance.Header.Options.UseFont = true;
            this.tpEnergy.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpEnergy.Appearance.HeaderActive.Options.UseFont = true;
            this.tpEnergy.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpEnergy.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpEnergy.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpEnergy.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpEnergy.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpEnergy.Appearance.PageClient.Options.UseFont = true;
            this.tpEnergy.Controls.Add(this.grpEnergy);
            this.tpEnergy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpEnergy.Name = "tpEnergy";
            this.tpEnergy.Size = new System.Drawing.Size(857, 536);
            this.tpEnergy.Text = "Energy";
            // 
            // grpEnergy
            // 
            this.grpEnergy.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grpEnergy.AppearanceCaption.Options.UseFont = true;
            this.grpEnergy.Controls.Add(this.layoutControlEnergy);
            this.grpEnergy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEnergy.Location = new System.Drawing.Point(0, 0);
            this.grpEnergy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpEnergy.Name = "grpEnergy";
            this.grpEnergy.Size = new System.Drawing.Size(857, 536);
            this.grpEnergy.TabIndex = 0;
            this.grpEnergy.Text = "Energy";
            // 
            // layoutControlEnergy
            // 
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyPlus);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyMinus);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyPlus);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyMinus);
            this.layoutControlEnergy.Controls.Add(this.txtAppEnergy);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyAImport);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyAExport);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyBImport);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyBExport);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyCImport);
            this.layoutControlEnergy.Controls.Add(this.txtRealEnergyCExport);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyAImport);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyAExport);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyBImport);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyBExport);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyCImport);
            this.layoutControlEnergy.Controls.Add(this.txtReactiveEnergyCExport);
            this.layoutControlEnergy.Controls.Add(this.txtApparentEnergyA);
            this.layoutControlEnergy.Controls.Add(this.txtApparentEnergyB);
            this.layoutControlEnergy.Controls.Add(this.txtApparentEnergyC);
            this.layoutControlEnergy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlEnergy.Location = new System.Drawing.Point(2, 30);
            this.layoutControlEnergy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlEnergy.Name = "layoutControlEnergy";
            this.layoutControlEnergy.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(946, 311, 798, 542);
            this.layoutControlEnergy.Root = this.layoutControlGroupEnergy;
            this.layoutControlEnergy.Size = new System.Drawing.Size(853, 504);
            this.layoutControlEnergy.TabIndex = 0;
            this.layoutControlEnergy.Text = "layoutControl5";
            // 
            // txtRealEnergyPlus
            // 
            this.txtRealEnergyPlus.Location = new System.Drawing.Point(258, 12);
            this.txtRealEnergyPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyPlus.Name = "txtRealEnergyPlus";
            this.txtRealEnergyPlus.Properties.ReadOnly = true;
            this.txtRealEnergyPlus.Size = new System.Drawing.Size(166, 22);
            this.txtRealEnergyPlus.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyPlus.TabIndex = 0;
            // 
            // txtRealEnergyMinus
            // 
            this.txtRealEnergyMinus.Location = new System.Drawing.Point(684, 12);
            this.txtRealEnergyMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyMinus.Name = "txtRealEnergyMinus";
            this.txtRealEnergyMinus.Properties.ReadOnly = true;
            this.txtRealEnergyMinus.Size = new System.Drawing.Size(157, 22);
            this.txtRealEnergyMinus.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyMinus.TabIndex = 1;
            // 
            // txtReactiveEnergyPlus
            // 
            this.txtReactiveEnergyPlus.Location = new System.Drawing.Point(258, 38);
            this.txtReactiveEnergyPlus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyPlus.Name = "txtReactiveEnergyPlus";
            this.txtReactiveEnergyPlus.Properties.ReadOnly = true;
            this.txtReactiveEnergyPlus.Size = new System.Drawing.Size(166, 22);
            this.txtReactiveEnergyPlus.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyPlus.TabIndex = 2;
            // 
            // txtReactiveEnergyMinus
            // 
            this.txtReactiveEnergyMinus.Location = new System.Drawing.Point(684, 38);
            this.txtReactiveEnergyMinus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyMinus.Name = "txtReactiveEnergyMinus";
            this.txtReactiveEnergyMinus.Properties.ReadOnly = true;
            this.txtReactiveEnergyMinus.Size = new System.Drawing.Size(157, 22);
            this.txtReactiveEnergyMinus.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyMinus.TabIndex = 3;
            // 
            // txtAppEnergy
            // 
            this.txtAppEnergy.Location = new System.Drawing.Point(258, 64);
            this.txtAppEnergy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAppEnergy.Name = "txtAppEnergy";
            this.txtAppEnergy.Properties.ReadOnly = true;
            this.txtAppEnergy.Size = new System.Drawing.Size(166, 22);
            this.txtAppEnergy.StyleController = this.layoutControlEnergy;
            this.txtAppEnergy.TabIndex = 4;
            // 
            // txtRealEnergyAImport
            // 
            this.txtRealEnergyAImport.Location = new System.Drawing.Point(258, 102);
            this.txtRealEnergyAImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyAImport.Name = "txtRealEnergyAImport";
            this.txtRealEnergyAImport.Properties.ReadOnly = true;
            this.txtRealEnergyAImport.Size = new System.Drawing.Size(166, 22);
            this.txtRealEnergyAImport.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyAImport.TabIndex = 5;
            // 
            // txtRealEnergyAExport
            // 
            this.txtRealEnergyAExport.Location = new System.Drawing.Point(684, 102);
            this.txtRealEnergyAExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyAExport.Name = "txtRealEnergyAExport";
            this.txtRealEnergyAExport.Properties.ReadOnly = true;
            this.txtRealEnergyAExport.Size = new System.Drawing.Size(157, 22);
            this.txtRealEnergyAExport.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyAExport.TabIndex = 6;
            // 
            // txtRealEnergyBImport
            // 
            this.txtRealEnergyBImport.Location = new System.Drawing.Point(258, 128);
            this.txtRealEnergyBImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyBImport.Name = "txtRealEnergyBImport";
            this.txtRealEnergyBImport.Properties.ReadOnly = true;
            this.txtRealEnergyBImport.Size = new System.Drawing.Size(166, 22);
            this.txtRealEnergyBImport.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyBImport.TabIndex = 7;
            // 
            // txtRealEnergyBExport
            // 
            this.txtRealEnergyBExport.Location = new System.Drawing.Point(684, 128);
            this.txtRealEnergyBExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyBExport.Name = "txtRealEnergyBExport";
            this.txtRealEnergyBExport.Properties.ReadOnly = true;
            this.txtRealEnergyBExport.Size = new System.Drawing.Size(157, 22);
            this.txtRealEnergyBExport.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyBExport.TabIndex = 8;
            // 
            // txtRealEnergyCImport
            // 
            this.txtRealEnergyCImport.Location = new System.Drawing.Point(258, 154);
            this.txtRealEnergyCImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyCImport.Name = "txtRealEnergyCImport";
            this.txtRealEnergyCImport.Properties.ReadOnly = true;
            this.txtRealEnergyCImport.Size = new System.Drawing.Size(166, 22);
            this.txtRealEnergyCImport.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyCImport.TabIndex = 9;
            // 
            // txtRealEnergyCExport
            // 
            this.txtRealEnergyCExport.Location = new System.Drawing.Point(684, 154);
            this.txtRealEnergyCExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRealEnergyCExport.Name = "txtRealEnergyCExport";
            this.txtRealEnergyCExport.Properties.ReadOnly = true;
            this.txtRealEnergyCExport.Size = new System.Drawing.Size(157, 22);
            this.txtRealEnergyCExport.StyleController = this.layoutControlEnergy;
            this.txtRealEnergyCExport.TabIndex = 10;
            // 
            // txtReactiveEnergyAImport
            // 
            this.txtReactiveEnergyAImport.Location = new System.Drawing.Point(258, 192);
            this.txtReactiveEnergyAImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyAImport.Name = "txtReactiveEnergyAImport";
            this.txtReactiveEnergyAImport.Properties.ReadOnly = true;
            this.txtReactiveEnergyAImport.Size = new System.Drawing.Size(166, 22);
            this.txtReactiveEnergyAImport.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyAImport.TabIndex = 11;
            // 
            // txtReactiveEnergyAExport
            // 
            this.txtReactiveEnergyAExport.Location = new System.Drawing.Point(684, 192);
            this.txtReactiveEnergyAExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyAExport.Name = "txtReactiveEnergyAExport";
            this.txtReactiveEnergyAExport.Properties.ReadOnly = true;
            this.txtReactiveEnergyAExport.Size = new System.Drawing.Size(157, 22);
            this.txtReactiveEnergyAExport.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyAExport.TabIndex = 12;
            // 
            // txtReactiveEnergyBImport
            // 
            this.txtReactiveEnergyBImport.Location = new System.Drawing.Point(258, 218);
            this.txtReactiveEnergyBImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyBImport.Name = "txtReactiveEnergyBImport";
            this.txtReactiveEnergyBImport.Properties.ReadOnly = true;
            this.txtReactiveEnergyBImport.Size = new System.Drawing.Size(166, 22);
            this.txtReactiveEnergyBImport.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyBImport.TabIndex = 13;
            // 
            // txtReactiveEnergyBExport
            // 
            this.txtReactiveEnergyBExport.Location = new System.Drawing.Point(684, 218);
            this.txtReactiveEnergyBExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyBExport.Name = "txtReactiveEnergyBExport";
            this.txtReactiveEnergyBExport.Properties.ReadOnly = true;
            this.txtReactiveEnergyBExport.Size = new System.Drawing.Size(157, 22);
            this.txtReactiveEnergyBExport.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyBExport.TabIndex = 14;
            // 
            // txtReactiveEnergyCImport
            // 
            this.txtReactiveEnergyCImport.Location = new System.Drawing.Point(258, 244);
            this.txtReactiveEnergyCImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyCImport.Name = "txtReactiveEnergyCImport";
            this.txtReactiveEnergyCImport.Properties.ReadOnly = true;
            this.txtReactiveEnergyCImport.Size = new System.Drawing.Size(166, 22);
            this.txtReactiveEnergyCImport.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyCImport.TabIndex = 15;
            // 
            // txtReactiveEnergyCExport
            // 
            this.txtReactiveEnergyCExport.Location = new System.Drawing.Point(684, 244);
            this.txtReactiveEnergyCExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReactiveEnergyCExport.Name = "txtReactiveEnergyCExport";
            this.txtReactiveEnergyCExport.Properties.ReadOnly = true;
            this.txtReactiveEnergyCExport.Size = new System.Drawing.Size(157, 22);
            this.txtReactiveEnergyCExport.StyleController = this.layoutControlEnergy;
            this.txtReactiveEnergyCExport.TabIndex = 16;
            // 
            // txtApparentEnergyA
            // 
            this.txtApparentEnergyA.Location = new System.Drawing.Point(258, 282);
            this.txtApparentEnergyA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtApparentEnergyA.Name = "txtApparentEnergyA";
            this.txtApparentEnergyA.Properties.ReadOnly = true;
            this.txtApparentEnergyA.Size = new System.Drawing.Size(166, 22);
            this.txtApparentEnergyA.StyleController = this.layoutControlEnergy;
            this.txtApparentEnergyA.TabIndex = 17;
            // 
            // txtApparentEnergyB
            // 
            this.txtApparentEnergyB.Location = new System.Drawing.Point(258, 308);
            this.txtApparentEnergyB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtApparentEnergyB.Name = "txtApparentEnergyB";
            this.txtApparentEnergyB.Properties.ReadOnly = true;
            this.txtApparentEnergyB.Size = new System.Drawing.Size(166, 22);
            this.txtApparentEnergyB.StyleController = this.layoutControlEnergy;
            this.txtApparentEnergyB.TabIndex = 18;
            // 
            // txtApparentEnergyC
            // 
            this.txtApparentEnergyC.Location = new System.Drawing.Point(258, 334);
            this.txtApparentEnergyC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtApparentEnergyC.Name = "txtApparentEnergyC";
            this.txtApparentEnergyC.Properties.ReadOnly = true;
            this.txtApparentEnergyC.Size = new System.Drawing.Size(166, 22);
            this.txtApparentEnergyC.StyleController = this.layoutControlEnergy;
            this.txtApparentEnergyC.TabIndex = 19;
            // 
            // layoutControlGroupEnergy
            // 
            this.layoutControlGroupEnergy.CustomizationFormText = "Root";
            this.layoutControlGroupEnergy.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupEnergy.GroupBordersVisible = false;
            this.layoutControlGroupEnergy.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemRealEnergyPlus,
            this.layCtrlItemRealEnergyMinus,
            this.layCtrlItemReactiveEnergyPlus,
            this.layCtrlItemReactiveEnergyMinus,
            this.layCtrlItemAppEnergy,
            this.emptySpaceItem3,
            this.emptySpaceItem11,
            this.layCtrlItemRealEnergyAImport,
            this.layCtrlItemRealEnergyAExport,
            this.layCtrlItemRealEnergyBImport,
            this.layCtrlItemRealEnergyBExport,
            this.layCtrlItemRealEnergyCImport,
            this.layCtrlItemRealEnergyCExport,
            this.emptySpaceItem12,
            this.layCtrlItemReactiveEnergyAImport,
            this.layCtrlItemReactiveEnergyAExport,
            this.layCtrlItemReactiveEnergyBImport,
            this.layCtrlItemReactiveEnergyBExport,
            this.layCtrlItemReactiveEnergyCImport,
            this.layCtrlItemReactiveEnergyCExport,
            this.emptySpaceItem20,
            this.layCtrlItemApparentEnergyA,
            this.emptySpaceItem22,
            this.layCtrlItemApparentEnergyB,
            this.emptySpaceItem23,
            this.layCtrlItemApparentEnergyC,
            this.emptySpaceItem24,
            this.emptySpaceItem25});
            this.layoutControlGroupEnergy.Name = "Root";
            this.layoutControlGroupEnergy.Size = new System.Drawing.Size(853, 504);
            this.layoutControlGroupEnergy.TextVisible = false;
            // 
            // layCtrlItemRealEnergyPlus
            // 
            this.layCtrlItemRealEnergyPlus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyPlus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyPlus.Control = this.txtRealEnergyPlus;
            this.layCtrlItemRealEnergyPlus.CustomizationFormText = "Real Energy, + kWh";
            this.layCtrlItemRealEnergyPlus.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemRealEnergyPlus.Name = "layCtrlItemRealEnergyPlus";
            this.layCtrlItemRealEnergyPlus.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemRealEnergyPlus.Text = "Real Energy, + kWh";
            this.layCtrlItemRealEnergyPlus.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemRealEnergyMinus
            // 
            this.layCtrlItemRealEnergyMinus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyMinus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyMinus.Control = this.txtRealEnergyMinus;
            this.layCtrlItemRealEnergyMinus.CustomizationFormText = "Real Energy, - kWh";
            this.layCtrlItemRealEnergyMinus.Location = new System.Drawing.Point(416, 0);
            this.layCtrlItemRealEnergyMinus.Name = "layCtrlItemRealEnergyMinus";
            this.layCtrlItemRealEnergyMinus.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemRealEnergyMinus.Size = new System.Drawing.Size(417, 26);
            this.layCtrlItemRealEnergyMinus.Text = "Real Energy, - kWh";
            this.layCtrlItemRealEnergyMinus.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemReactiveEnergyPlus
            // 
            this.layCtrlItemReactiveEnergyPlus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyPlus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyPlus.Control = this.txtReactiveEnergyPlus;
            this.layCtrlItemReactiveEnergyPlus.CustomizationFormText = "Reactive Energy, + kVArh";
            this.layCtrlItemReactiveEnergyPlus.Location = new System.Drawing.Point(0, 26);
            this.layCtrlItemReactiveEnergyPlus.Name = "layCtrlItemReactiveEnergyPlus";
            this.layCtrlItemReactiveEnergyPlus.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemReactiveEnergyPlus.Text = "Reactive Energy, + kVArh";
            this.layCtrlItemReactiveEnergyPlus.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemReactiveEnergyMinus
            // 
            this.layCtrlItemReactiveEnergyMinus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyMinus.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyMinus.Control = this.txtReactiveEnergyMinus;
            this.layCtrlItemReactiveEnergyMinus.CustomizationFormText = "Reactive Energy, - kVArh";
            this.layCtrlItemReactiveEnergyMinus.Location = new System.Drawing.Point(416, 26);
            this.layCtrlItemReactiveEnergyMinus.Name = "layCtrlItemReactiveEnergyMinus";
            this.layCtrlItemReactiveEnergyMinus.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactiveEnergyMinus.Size = new System.Drawing.Size(417, 26);
            this.layCtrlItemReactiveEnergyMinus.Text = "Reactive Energy, - kVArh";
            this.layCtrlItemReactiveEnergyMinus.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemAppEnergy
            // 
            this.layCtrlItemAppEnergy.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemAppEnergy.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemAppEnergy.Control = this.txtAppEnergy;
            this.layCtrlItemAppEnergy.CustomizationFormText = "Apparent Energy, kVAh";
            this.layCtrlItemAppEnergy.Location = new System.Drawing.Point(0, 52);
            this.layCtrlItemAppEnergy.Name = "layCtrlItemAppEnergy";
            this.layCtrlItemAppEnergy.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemAppEnergy.Text = "Apparent Energy, kVAh";
            this.layCtrlItemAppEnergy.TextSize = new System.Drawing.Size(243, 18);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(416, 52);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(417, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemRealEnergyAImport
            // 
            this.layCtrlItemRealEnergyAImport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyAImport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyAImport.Control = this.txtRealEnergyAImport;
            this.layCtrlItemRealEnergyAImport.CustomizationFormText = "Real Energy A Import, kWh";
            this.layCtrlItemRealEnergyAImport.Location = new System.Drawing.Point(0, 90);
            this.layCtrlItemRealEnergyAImport.Name = "layCtrlItemRealEnergyAImport";
            this.layCtrlItemRealEnergyAImport.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemRealEnergyAImport.Text = "Real Energy A Import, kWh";
            this.layCtrlItemRealEnergyAImport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemRealEnergyAExport
            // 
            this.layCtrlItemRealEnergyAExport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyAExport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyAExport.Control = this.txtRealEnergyAExport;
            this.layCtrlItemRealEnergyAExport.CustomizationFormText = "Real Energy A Export, kWh";
            this.layCtrlItemRealEnergyAExport.Location = new System.Drawing.Point(416, 90);
            this.layCtrlItemRealEnergyAExport.Name = "layCtrlItemRealEnergyAExport";
            this.layCtrlItemRealEnergyAExport.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemRealEnergyAExport.Size = new System.Drawing.Size(417, 26);
            this.layCtrlItemRealEnergyAExport.Text = "Real Energy A Export, kWh";
            this.layCtrlItemRealEnergyAExport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemRealEnergyBImport
            // 
            this.layCtrlItemRealEnergyBImport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyBImport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyBImport.Control = this.txtRealEnergyBImport;
            this.layCtrlItemRealEnergyBImport.CustomizationFormText = "Real Energy B Import, kWh";
            this.layCtrlItemRealEnergyBImport.Location = new System.Drawing.Point(0, 116);
            this.layCtrlItemRealEnergyBImport.Name = "layCtrlItemRealEnergyBImport";
            this.layCtrlItemRealEnergyBImport.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemRealEnergyBImport.Text = "Real Energy B Import, kWh";
            this.layCtrlItemRealEnergyBImport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemRealEnergyBExport
            // 
            this.layCtrlItemRealEnergyBExport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyBExport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyBExport.Control = this.txtRealEnergyBExport;
            this.layCtrlItemRealEnergyBExport.CustomizationFormText = "Real Energy B Export, kWh";
            this.layCtrlItemRealEnergyBExport.Location = new System.Drawing.Point(416, 116);
            this.layCtrlItemRealEnergyBExport.Name = "layCtrlItemRealEnergyBExport";
            this.layCtrlItemRealEnergyBExport.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemRealEnergyBExport.Size = new System.Drawing.Size(417, 26);
            this.layCtrlItemRealEnergyBExport.Text = "Real Energy B Export, kWh";
            this.layCtrlItemRealEnergyBExport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemRealEnergyCImport
            // 
            this.layCtrlItemRealEnergyCImport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyCImport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyCImport.Control = this.txtRealEnergyCImport;
            this.layCtrlItemRealEnergyCImport.CustomizationFormText = "Real Energy C Import, kWh";
            this.layCtrlItemRealEnergyCImport.Location = new System.Drawing.Point(0, 142);
            this.layCtrlItemRealEnergyCImport.Name = "layCtrlItemRealEnergyCImport";
            this.layCtrlItemRealEnergyCImport.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemRealEnergyCImport.Text = "Real Energy C Import, kWh";
            this.layCtrlItemRealEnergyCImport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemRealEnergyCExport
            // 
            this.layCtrlItemRealEnergyCExport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemRealEnergyCExport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemRealEnergyCExport.Control = this.txtRealEnergyCExport;
            this.layCtrlItemRealEnergyCExport.CustomizationFormText = "Real Energy C Export, kWh";
            this.layCtrlItemRealEnergyCExport.Location = new System.Drawing.Point(416, 142);
            this.layCtrlItemRealEnergyCExport.Name = "layCtrlItemRealEnergyCExport";
            this.layCtrlItemRealEnergyCExport.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemRealEnergyCExport.Size = new System.Drawing.Size(417, 26);
            this.layCtrlItemRealEnergyCExport.Text = "Real Energy C Export, kWh";
            this.layCtrlItemRealEnergyCExport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemReactiveEnergyAImport
            // 
            this.layCtrlItemReactiveEnergyAImport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyAImport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyAImport.Control = this.txtReactiveEnergyAImport;
            this.layCtrlItemReactiveEnergyAImport.CustomizationFormText = "Reactive Energy A Import, kVArh";
            this.layCtrlItemReactiveEnergyAImport.Location = new System.Drawing.Point(0, 180);
            this.layCtrlItemReactiveEnergyAImport.Name = "layCtrlItemReactiveEnergyAImport";
            this.layCtrlItemReactiveEnergyAImport.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemReactiveEnergyAImport.Text = "Reactive Energy A Import, kVArh";
            this.layCtrlItemReactiveEnergyAImport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemReactiveEnergyAExport
            // 
            this.layCtrlItemReactiveEnergyAExport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyAExport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyAExport.Control = this.txtReactiveEnergyAExport;
            this.layCtrlItemReactiveEnergyAExport.CustomizationFormText = "Reactive Energy A Export, kVArh";
            this.layCtrlItemReactiveEnergyAExport.Location = new System.Drawing.Point(416, 180);
            this.layCtrlItemReactiveEnergyAExport.Name = "layCtrlItemReactiveEnergyAExport";
            this.layCtrlItemReactiveEnergyAExport.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactiveEnergyAExport.Size = new System.Drawing.Size(417, 26);
            this.layCtrlItemReactiveEnergyAExport.Text = "Reactive Energy A Export, kVArh";
            this.layCtrlItemReactiveEnergyAExport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemReactiveEnergyBImport
            // 
            this.layCtrlItemReactiveEnergyBImport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyBImport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyBImport.Control = this.txtReactiveEnergyBImport;
            this.layCtrlItemReactiveEnergyBImport.CustomizationFormText = "Reactive Energy B Import, kVArh";
            this.layCtrlItemReactiveEnergyBImport.Location = new System.Drawing.Point(0, 206);
            this.layCtrlItemReactiveEnergyBImport.Name = "layCtrlItemReactiveEnergyBImport";
            this.layCtrlItemReactiveEnergyBImport.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemReactiveEnergyBImport.Text = "Reactive Energy B Import, kVArh";
            this.layCtrlItemReactiveEnergyBImport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemReactiveEnergyBExport
            // 
            this.layCtrlItemReactiveEnergyBExport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyBExport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyBExport.Control = this.txtReactiveEnergyBExport;
            this.layCtrlItemReactiveEnergyBExport.CustomizationFormText = "Reactive Energy B Export, kVArh";
            this.layCtrlItemReactiveEnergyBExport.Location = new System.Drawing.Point(416, 206);
            this.layCtrlItemReactiveEnergyBExport.Name = "layCtrlItemReactiveEnergyBExport";
            this.layCtrlItemReactiveEnergyBExport.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactiveEnergyBExport.Size = new System.Drawing.Size(417, 26);
            this.layCtrlItemReactiveEnergyBExport.Text = "Reactive Energy B Export, kVArh";
            this.layCtrlItemReactiveEnergyBExport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemReactiveEnergyCImport
            // 
            this.layCtrlItemReactiveEnergyCImport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyCImport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyCImport.Control = this.txtReactiveEnergyCImport;
            this.layCtrlItemReactiveEnergyCImport.CustomizationFormText = "Reactive Energy C Import, kVArh";
            this.layCtrlItemReactiveEnergyCImport.Location = new System.Drawing.Point(0, 232);
            this.layCtrlItemReactiveEnergyCImport.Name = "layCtrlItemReactiveEnergyCImport";
            this.layCtrlItemReactiveEnergyCImport.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemReactiveEnergyCImport.Text = "Reactive Energy C Import, kVArh";
            this.layCtrlItemReactiveEnergyCImport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // layCtrlItemReactiveEnergyCExport
            // 
            this.layCtrlItemReactiveEnergyCExport.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemReactiveEnergyCExport.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemReactiveEnergyCExport.Control = this.txtReactiveEnergyCExport;
            this.layCtrlItemReactiveEnergyCExport.CustomizationFormText = "Reactive Energy C Export, kVArh";
            this.layCtrlItemReactiveEnergyCExport.Location = new System.Drawing.Point(416, 232);
            this.layCtrlItemReactiveEnergyCExport.Name = "layCtrlItemReactiveEnergyCExport";
            this.layCtrlItemReactiveEnergyCExport.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layCtrlItemReactiveEnergyCExport.Size = new System.Drawing.Size(417, 26);
            this.layCtrlItemReactiveEnergyCExport.Text = "Reactive Energy C Export, kVArh";
            this.layCtrlItemReactiveEnergyCExport.TextSize = new System.Drawing.Size(243, 18);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.CustomizationFormText = "emptySpaceItem20";
            this.emptySpaceItem20.Location = new System.Drawing.Point(0, 258);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemApparentEnergyA
            // 
            this.layCtrlItemApparentEnergyA.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemApparentEnergyA.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemApparentEnergyA.Control = this.txtApparentEnergyA;
            this.layCtrlItemApparentEnergyA.CustomizationFormText = "Apparent Energy A, kVAh";
            this.layCtrlItemApparentEnergyA.Location = new System.Drawing.Point(0, 270);
            this.layCtrlItemApparentEnergyA.Name = "layCtrlItemApparentEnergyA";
            this.layCtrlItemApparentEnergyA.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemApparentEnergyA.Text = "Apparent Energy A, kVAh";
            this.layCtrlItemApparentEnergyA.TextSize = new System.Drawing.Size(243, 18);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.CustomizationFormText = "emptySpaceItem22";
            this.emptySpaceItem22.Location = new System.Drawing.Point(416, 270);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(417, 26);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemApparentEnergyB
            // 
            this.layCtrlItemApparentEnergyB.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemApparentEnergyB.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemApparentEnergyB.Control = this.txtApparentEnergyB;
            this.layCtrlItemApparentEnergyB.CustomizationFormText = "Apparent Energy B, kVAh";
            this.layCtrlItemApparentEnergyB.Location = new System.Drawing.Point(0, 296);
            this.layCtrlItemApparentEnergyB.Name = "layCtrlItemApparentEnergyB";
            this.layCtrlItemApparentEnergyB.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemApparentEnergyB.Text = "Apparent Energy B, kVAh";
            this.layCtrlItemApparentEnergyB.TextSize = new System.Drawing.Size(243, 18);
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.CustomizationFormText = "emptySpaceItem23";
            this.emptySpaceItem23.Location = new System.Drawing.Point(416, 296);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(417, 26);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemApparentEnergyC
            // 
            this.layCtrlItemApparentEnergyC.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layCtrlItemApparentEnergyC.AppearanceItemCaption.Options.UseFont = true;
            this.layCtrlItemApparentEnergyC.Control = this.txtApparentEnergyC;
            this.layCtrlItemApparentEnergyC.CustomizationFormText = "Apparent Energy C, kVAh";
            this.layCtrlItemApparentEnergyC.Location = new System.Drawing.Point(0, 322);
            this.layCtrlItemApparentEnergyC.Name = "layCtrlItemApparentEnergyC";
            this.layCtrlItemApparentEnergyC.Size = new System.Drawing.Size(416, 26);
            this.layCtrlItemApparentEnergyC.Text = "Apparent Energy C, kVAh";
            this.layCtrlItemApparentEnergyC.TextSize = new System.Drawing.Size(243, 18);
            // 
            // emptySpaceItem24
            // 
            this.emptySpaceItem24.AllowHotTrack = false;
            this.emptySpaceItem24.CustomizationFormText = "emptySpaceItem24";
            this.emptySpaceItem24.Location = new System.Drawing.Point(416, 322);
            this.emptySpaceItem24.Name = "emptySpaceItem24";
            this.emptySpaceItem24.Size = new System.Drawing.Size(417, 26);
            this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.CustomizationFormText = "emptySpaceItem25";
            this.emptySpaceItem25.Location = new System.Drawing.Point(0, 348);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(833, 136);
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tpPowerFactor
            // 
            this.tpPowerFactor.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPowerFactor.Appearance.Header.Options.UseFont = true;
            this.tpPowerFactor.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPowerFactor.Appearance.HeaderActive.Options.UseFont = true;
            this.tpPowerFactor.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPowerFactor.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpPowerFactor.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPowerFactor.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpPowerFactor.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpPowerFactor.Appearance.PageClient.Options.UseFont = true;
            this.tpPowerFactor.Controls.Add(this.groupControl2);
            this.tpPowerFactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpPowerFactor.Name = "tpPowerFactor";
            this.tpPowerFactor.Size = new System.Drawing.Size(857, 536);
            this.tpPowerFactor.Text = "Power Factor";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.layoutControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(857, 536);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Power Factor";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtPowerFactorL1);
            this.layoutControl1.Controls.Add(this.picIndSignPowerFactorL1);
            this.layoutControl1.Controls.Add(this.picCapSignPowerFactorL1);
            this.layoutControl1.Controls.Add(this.txtPowerFactorL2);
            this.layoutControl1.Controls.Add(this.picIndSignPowerFactorL2);
            this.layoutControl1.Controls.Add(this.picCapSignPowerFactorL2);
            this.layoutControl1.Controls.Add(this.txtPowerFactorL3);
            this.layoutControl1.Controls.Add(this.picIndSignPowerFactorL3);
            this.layoutControl1.Controls.Add(this.picCapSignPowerFactorL3);
            this.layoutControl1.Controls.Add(this.txtDispPowerFactorL1);
            this.layoutControl1.Controls.Add(this.picIndSignDispPowerFactorL1);
            this.layoutControl1.Controls.Add(this.picCapSignDispPowerFactorL1);
            this.layoutControl1.Controls.Add(this.txtDispPowerFactorL2);
            this.layoutControl1.Controls.Add(this.picIndSignDispPowerFactorL2);
            this.layoutControl1.Controls.Add(this.picCapSignDispPowerFactorL2);
            this.layoutControl1.Controls.Add(this.txtDispPowerFactorL3);
            this.layoutControl1.Controls.Add(this.picIndSignDispPowerFactorL3);
            this.layoutControl1.Controls.Add(this.picCapSignDispPowerFactorL3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 30);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(946, 311, 798, 542);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(853, 504);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtPowerFactorL1
            // 
            this.txtPowerFactorL1.Location = new System.Drawing.Point(235, 12);
            this.txtPowerFactorL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPowerFactorL1.Name = "txtPowerFactorL1";
            this.txtPowerFactorL1.Properties.ReadOnly = true;
            this.txtPowerFactorL1.Size = new System.Drawing.Size(83, 22);
            this.txtPowerFactorL1.StyleController = this.layoutControl1;
            this.txtPowerFactorL1.TabIndex = 0;
            // 
            // picIndSignPowerFactorL1
            // 
            this.picIndSignPowerFactorL1.Location = new System.Drawing.Point(322, 12);
            this.picIndSignPowerFactorL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picIndSignPowerFactorL1.Name = "picIndSignPowerFactorL1";
            this.picIndSignPowerFactorL1.Size = new System.Drawing.Size(40, 22);
            this.picIndSignPowerFactorL1.TabIndex = 1;
            // 
            // picCapSignPowerFactorL1
            // 
            this.picCapSignPowerFactorL1.Location = new System.Drawing.Point(366, 12);
            this.picCapSignPowerFactorL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCapSignPowerFactorL1.Name = "picCapSignPowerFactorL1";
            this.picCapSignPowerFactorL1.Size = new System.Drawing.Size(40, 22);
            this.picCapSignPowerFactorL1.TabIndex = 2;
            // 
            // txtPowerFactorL2
            // 
            this.txtPowerFactorL2.Location = new System.Drawing.Point(235, 38);
            this.txtPowerFactorL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPowerFactorL2.Name = "txtPowerFactorL2";
            this.txtPowerFactorL2.Properties.ReadOnly = true;
            this.txtPowerFactorL2.Size = new System.Drawing.Size(83, 22);
            this.txtPowerFactorL2.StyleController = this.layoutControl1;
            this.txtPowerFactorL2.TabIndex = 3;
            // 
            // picIndSignPowerFactorL2
            // 
            this.picIndSignPowerFactorL2.Location = new System.Drawing.Point(322, 38);
            this.picIndSignPowerFactorL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picIndSignPowerFactorL2.Name = "picIndSignPowerFactorL2";
            this.picIndSignPowerFactorL2.Size = new System.Drawing.Size(40, 22);
            this.picIndSignPowerFactorL2.TabIndex = 4;
            // 
            // picCapSignPowerFactorL2
            // 
            this.picCapSignPowerFactorL2.Location = new System.Drawing.Point(366, 38);
            this.picCapSignPowerFactorL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCapSignPowerFactorL2.Name = "picCapSignPowerFactorL2";
            this.picCapSignPowerFactorL2.Size = new System.Drawing.Size(40, 22);
            this.picCapSignPowerFactorL2.TabIndex = 5;
            // 
            // txtPowerFactorL3
            // 
            this.txtPowerFactorL3.Location = new System.Drawing.Point(235, 64);
            this.txtPowerFactorL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPowerFactorL3.Name = "txtPowerFactorL3";
            this.txtPowerFactorL3.Properties.ReadOnly = true;
            this.txtPowerFactorL3.Size = new System.Drawing.Size(83, 22);
            this.txtPowerFactorL3.StyleController = this.layoutControl1;
            this.txtPowerFactorL3.TabIndex = 6;
            // 
            // picIndSignPowerFactorL3
            // 
            this.picIndSignPowerFactorL3.Location = new System.Drawing.Point(322, 64);
            this.picIndSignPowerFactorL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picIndSignPowerFactorL3.Name = "picIndSignPowerFactorL3";
            this.picIndSignPowerFactorL3.Size = new System.Drawing.Size(40, 22);
            this.picIndSignPowerFactorL3.TabIndex = 7;
            // 
            // picCapSignPowerFactorL3
            // 
            this.picCapSignPowerFactorL3.Location = new System.Drawing.Point(366, 64);
            this.picCapSignPowerFactorL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCapSignPowerFactorL3.Name = "picCapSignPowerFactorL3";
            this.picCapSignPowerFactorL3.Size = new System.Drawing.Size(40, 22);
            this.picCapSignPowerFactorL3.TabIndex = 8;
            // 
            // txtDispPowerFactorL1
            // 
            this.txtDispPowerFactorL1.Location = new System.Drawing.Point(235, 102);
            this.txtDispPowerFactorL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDispPowerFactorL1.Name = "txtDispPowerFactorL1";
            this.txtDispPowerFactorL1.Properties.ReadOnly = true;
            this.txtDispPowerFactorL1.Size = new System.Drawing.Size(83, 22);
            this.txtDispPowerFactorL1.StyleController = this.layoutControl1;
            this.txtDispPowerFactorL1.TabIndex = 9;
            // 
            // picIndSignDispPowerFactorL1
            // 
            this.picIndSignDispPowerFactorL1.Location = new System.Drawing.Point(322, 102);
            this.picIndSignDispPowerFactorL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picIndSignDispPowerFactorL1.Name = "picIndSignDispPowerFactorL1";
            this.picIndSignDispPowerFactorL1.Size = new System.Drawing.Size(40, 22);
            this.picIndSignDispPowerFactorL1.TabIndex = 10;
            // 
            // picCapSignDispPowerFactorL1
            // 
            this.picCapSignDispPowerFactorL1.Location = new System.Drawing.Point(366, 102);
            this.picCapSignDispPowerFactorL1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCapSignDispPowerFactorL1.Name = "picCapSignDispPowerFactorL1";
            this.picCapSignDispPowerFactorL1.Size = new System.Drawing.Size(40, 22);
            this.picCapSignDispPowerFactorL1.TabIndex = 11;
            // 
            // txtDispPowerFactorL2
            // 
            this.txtDispPowerFactorL2.Location = new System.Drawing.Point(235, 128);
            this.txtDispPowerFactorL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDispPowerFactorL2.Name = "txtDispPowerFactorL2";
            this.txtDispPowerFactorL2.Properties.ReadOnly = true;
            this.txtDispPowerFactorL2.Size = new System.Drawing.Size(83, 22);
            this.txtDispPowerFactorL2.StyleController = this.layoutControl1;
            this.txtDispPowerFactorL2.TabIndex = 12;
            // 
            // picIndSignDispPowerFactorL2
            // 
            this.picIndSignDispPowerFactorL2.Location = new System.Drawing.Point(322, 128);
            this.picIndSignDispPowerFactorL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picIndSignDispPowerFactorL2.Name = "picIndSignDispPowerFactorL2";
            this.picIndSignDispPowerFactorL2.Size = new System.Drawing.Size(40, 22);
            this.picIndSignDispPowerFactorL2.TabIndex = 13;
            // 
            // picCapSignDispPowerFactorL2
            // 
            this.picCapSignDispPowerFactorL2.Location = new System.Drawing.Point(366, 128);
            this.picCapSignDispPowerFactorL2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCapSignDispPowerFactorL2.Name = "picCapSignDispPowerFactorL2";
            this.picCapSignDispPowerFactorL2.Size = new System.Drawing.Size(40, 22);
            this.picCapSignDispPowerFactorL2.TabIndex = 14;
            // 
            // txtDispPowerFactorL3
            // 
            this.txtDispPowerFactorL3.Location = new System.Drawing.Point(235, 154);
            this.txtDispPowerFactorL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDispPowerFactorL3.Name = "txtDispPowerFactorL3";
            this.txtDispPowerFactorL3.Properties.ReadOnly = true;
            this.txtDispPowerFactorL3.Size = new System.Drawing.Size(83, 22);
            this.txtDispPowerFactorL3.StyleController = this.layoutControl1;
            this.txtDispPowerFactorL3.TabIndex = 15;
            // 
            // picIndSignDispPowerFactorL3
            // 
            this.picIndSignDispPowerFactorL3.Location = new System.Drawing.Point(322, 154);
            this.picIndSignDispPowerFactorL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picIndSignDispPowerFactorL3.Name = "picIndSignDispPowerFactorL3";
            this.picIndSignDispPowerFactorL3.Size = new System.Drawing.Size(40, 22);
            this.picIndSignDispPowerFactorL3.TabIndex = 16;
            // 
            // picCapSignDispPowerFactorL3
            // 
            this.picCapSignDispPowerFactorL3.Location = new System.Drawing.Point(366, 154);
            this.picCapSignDispPowerFactorL3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCapSignDispPowerFactorL3.Name = "picCapSignDispPowerFactorL3";
            this.picCapSignDispPowerFactorL3.Size = new System.Drawing.Size(40, 22);
            this.picCapSignDispPowerFactorL3.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem65,
            this.layoutControlItem69,
            this.emptySpaceItem15,
            this.layoutControlItem32,
            this.layoutControlItem64,
            this.layoutControlItem68,
            this.emptySpaceItem16,
            this.layoutControlItem31,
            this.layoutControlItem34,
            this.layoutControlItem67,
            this.emptySpaceItem21,
            this.emptySpaceItem13,
            this.layoutControlItem75,
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.emptySpaceItem26,
            this.layoutControlItem74,
            this.layoutControlItem71,
            this.layoutControlItem36,
            this.emptySpaceItem27,
            this.layoutControlItem70,
            this.layoutControlItem66,
            this.layoutControlItem35,
            this.emptySpaceItem28,
            this.emptySpaceItem29});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(853, 504);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem33.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem33.Control = this.txtPowerFactorL1;
            this.layoutControlItem33.CustomizationFormText = "Power Factor L1";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem33.Text = "Power Factor L1";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(220, 18);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.picIndSignPowerFactorL1;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(310, 0);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.picCapSignPowerFactorL1;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(354, 0);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new System.Drawing.Point(398, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(435, 26);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem32.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem32.Control = this.txtPowerFactorL2;
            this.layoutControlItem32.CustomizationFormText = "Power Factor L2";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem32.Text = "Power Factor L2";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(220, 18);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.picIndSignPowerFactorL2;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(310, 26);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.picCapSignPowerFactorL2;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(354, 26);
            this.layoutControlItem68.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem68.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
            this.emptySpaceItem16.Location = new System.Drawing.Point(398, 26);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(435, 26);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem31.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem31.Control = this.txtPowerFactorL3;
            this.layoutControlItem31.CustomizationFormText = "Power Factor L3";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem31.Text = "Power Factor L3";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(220, 18);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.picIndSignPowerFactorL3;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(310, 52);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.picCapSignPowerFactorL3;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(354, 52);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.CustomizationFormText = "emptySpaceItem21";
            this.emptySpaceItem21.Location = new System.Drawing.Point(398, 52);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(435, 26);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 78);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(833, 12);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem75.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem75.Control = this.txtDispPowerFactorL1;
            this.layoutControlItem75.CustomizationFormText = "Displacement Power Factor L1";
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem75.Text = "Displacement Power Factor L1";
            this.layoutControlItem75.TextSize = new System.Drawing.Size(220, 18);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.picIndSignDispPowerFactorL1;
            this.layoutControlItem72.CustomizationFormText = "layoutControlItem72";
            this.layoutControlItem72.Location = new System.Drawing.Point(310, 90);
            this.layoutControlItem72.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem72.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextVisible = false;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.picCapSignDispPowerFactorL1;
            this.layoutControlItem73.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItem73.Location = new System.Drawing.Point(354, 90);
            this.layoutControlItem73.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.CustomizationFormText = "emptySpaceItem26";
            this.emptySpaceItem26.Location = new System.Drawing.Point(398, 90);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(435, 26);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem74.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem74.Control = this.txtDispPowerFactorL2;
            this.layoutControlItem74.CustomizationFormText = "Displacement Power Factor L2";
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem74.Text = "Displacement Power Factor L2";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(220, 18);
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.picIndSignDispPowerFactorL2;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItem71.Location = new System.Drawing.Point(310, 116);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.picCapSignDispPowerFactorL2;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(354, 116);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // emptySpaceItem27
            // 
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.CustomizationFormText = "emptySpaceItem27";
            this.emptySpaceItem27.Location = new System.Drawing.Point(398, 116);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(435, 26);
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem70.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem70.Control = this.txtDispPowerFactorL3;
            this.layoutControlItem70.CustomizationFormText = "Displacement Power Factor L3";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(310, 26);
            this.layoutControlItem70.Text = "Displacement Power Factor L3";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(220, 18);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.picIndSignDispPowerFactorL3;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItem66.Location = new System.Drawing.Point(310, 142);
            this.layoutControlItem66.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem66.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.picCapSignDispPowerFactorL3;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(354, 142);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // emptySpaceItem28
            // 
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.CustomizationFormText = "emptySpaceItem28";
            this.emptySpaceItem28.Location = new System.Drawing.Point(398, 142);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(435, 26);
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem29
            // 
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.CustomizationFormText = "emptySpaceItem29";
            this.emptySpaceItem29.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem29.Name = "emptySpaceItem29";
            this.emptySpaceItem29.Size = new System.Drawing.Size(833, 316);
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layItemGeneralLay,
            this.layoutControlItem3});
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(887, 700);
            this.layoutControlGroupMain.TextVisible = false;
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
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtraTabControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(867, 569);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ModuleStatusv2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ModuleStatusv2";
            this.Size = new System.Drawing.Size(887, 700);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPower)).EndInit();
            this.layoutControlPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL1Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL1Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL2Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL2Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL3Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerL3Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL1Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL1Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL2Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL2Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL3Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerL3Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL1Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL1Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL2Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL2Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL3Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerL3Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRealPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxTotalRealPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinTotalRealPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAppPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxTotalAppPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinTotalAppPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalReactivePower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxTotalReactivePower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinTotalReactivePower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerMaxDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealPowerMinDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerMaxDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppPowerMinDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerMaxDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactivePowerMinDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalRealPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTotalReactivePower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealPowerMaxDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemRealPowerDemandMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppPowerMaxDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemAppPowerDemandMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactivePowerMaxDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemReactivePowerDemandMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            this.tpVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVoltage)).EndInit();
            this.grpVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVoltage)).EndInit();
            this.layoutControlVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV12Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV12Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV23Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV23Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV31Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV31Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV1Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV1Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV2Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV2Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageV3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV3Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltV3Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageTHDL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqPhaseVoltPlus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqPhaseVoltMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSeqPhaseVolt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageV3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemVoltageTHDL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqPhaseVoltPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqPhaseVoltMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemZeroSeqPhaseVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            this.tpCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrent)).EndInit();
            this.grpCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCurrent)).EndInit();
            this.layoutControlCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL1Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL1Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL2Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL2Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL3Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentL3Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLnMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentLnMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentTHDL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqCurrentPlus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqCurrentMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSeqCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandAMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandAMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandBMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandBMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandCMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDemandCMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentLn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentTHDL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrentPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrentMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemSeqCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemCurrentDemandC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            this.tpEnergy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEnergy)).EndInit();
            this.grpEnergy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEnergy)).EndInit();
            this.layoutControlEnergy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyPlus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyPlus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppEnergy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyAImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyAExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyBImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyBExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyCImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealEnergyCExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyAImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyAExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyBImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyBExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyCImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReactiveEnergyCExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApparentEnergyA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApparentEnergyB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApparentEnergyC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemAppEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyAImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyAExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyBImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyBExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyCImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemRealEnergyCExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyAImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyAExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyBImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyBExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyCImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemReactiveEnergyCExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemApparentEnergyA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemApparentEnergyB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemApparentEnergyC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).EndInit();
            this.tpPowerFactor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactorL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactorL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerFactorL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispPowerFactorL1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispPowerFactorL2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDispPowerFactorL3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemGeneralLay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
