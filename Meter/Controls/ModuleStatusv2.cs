/*
 * Defines a status panel as a DevExpress user control that shows meter readings such as frequency,
 * power factor, power, voltage, current and energy in text editors and picture editors, arranged
 * by layout items and tab pages. The constructor calls InitializeComponent and does nothing else,
 * so every field holds whatever that call assigns before outside code touches the panel.
 * Twenty-seven read-only properties hand out direct references to one button and twenty-six text
 * editors. Outside code reads or writes those editors' contents, or hooks the button's events,
 * through these properties. The properties have no setters and do no work beyond returning the
 * current field.
 */
namespace FenneLix.Meter.Controls
{
    public partial class ModuleStatusv2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Declared as the designer-style component container. It stays null unless something
        /// assigns it, so any code that enumerates it must handle null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Outer DevExpress LayoutControl. A LayoutControl positions its hosted controls through
        /// LayoutControlItem entries inside a LayoutControlGroup, not through each control's own
        /// Location, so moving a control means moving its item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        /// <summary>
        /// Nested LayoutControl paired with the grpGeneral group box. Nesting gives the general
        /// readings their own item tree, separate from the outer layoutControlMain.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
        private DevExpress.XtraEditors.GroupControl grpGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUpper;
        private DevExpress.XtraLayout.LayoutControlItem layItemGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layItemGeneralLay;
        /// <summary>
        /// Button returned by _ButtonUpdate. Outside code reaches it only through that property,
        /// which is how it can subscribe to the button's events.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// An EmptySpaceItem occupies a cell in the layout without hosting a control, and it
        /// absorbs leftover width or height so neighbouring items keep their size.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// Backing editor for TotalPowerFactor. Text written through that property lands directly
        /// in this control.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTotalPowerFactor;
        private DevExpress.XtraEditors.TextEdit txtFrequency;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemFrequency;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemTotalPowerFactor;
        /// <summary>
        /// A plain WinForms Label, unlike lblIndCap below, which is a DevExpress LabelControl. No
        /// property exposes either label, so only code inside the class can change their text.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblIndCap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Tab control declared alongside five XtraTabPage fields: tpPower, tpVoltage, tpCurrent,
        /// tpEnergy and tpPowerFactor.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpPower;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControlPower;
        /// <summary>
        /// Power editors. The per-phase totals for real, apparent and reactive power are exposed
        /// through properties. The demand and max-demand editors have none, so only code inside the
        /// class can reach them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtRealPowerMaxDemand;
        private DevExpress.XtraEditors.TextEdit txtAppPowerMaxDemand;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerMaxDemand;
        private DevExpress.XtraEditors.TextEdit txtTotalRealPower;
        private DevExpress.XtraEditors.TextEdit txtTotalAppPower;
        private DevExpress.XtraEditors.TextEdit txtTotalReactivePower;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerDemand;
        private DevExpress.XtraEditors.TextEdit txtAppPowerDemand;
        private DevExpress.XtraEditors.TextEdit txtRealPowerDemand;
        /// <summary>
        /// Per-phase power editors for L1 to L3. Each of the nine is returned by a matching
        /// RealPowerLn, AppPowerLn or ReactivePowerLn property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL3;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL3;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL3;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL2;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL2;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL2;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL1;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL1;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL1;
        /// <summary>
        /// Root group of layoutControlPower. Every layCtrlItem listed after it is a
        /// LayoutControlItem, and each one hosts exactly one control, which the item's Control
        /// property determines rather than its name.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPower;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealPowerL1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPowerL1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactivePowerL1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPowerL2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealPowerL2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactivePowerL2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealPowerL3;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPowerL3;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactivePowerL3;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealPowerDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactivePowerDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemTotalReactivePower;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPower;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemTotalRealPower;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPowerDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPowerMaxDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactivePowerMaxDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealPowerMaxDemand;
        /// <summary>
        /// Filler item in the power layout. Removing an EmptySpaceItem lets the remaining items
        /// stretch into the freed space.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabPage tpVoltage;
        private DevExpress.XtraTab.XtraTabPage tpCurrent;
        private DevExpress.XtraTab.XtraTabPage tpEnergy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GroupControl grpVoltage;
        private DevExpress.XtraLayout.LayoutControl layoutControlVoltage;
        /// <summary>
        /// Voltage editors. The line-to-line (V12, V23, V31) and phase (V1 to V3) editors each have
        /// a property. Among the THD editors only L1 is exposed, and the sequence editors have no
        /// property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtZeroSeqPhaseVolt;
        private DevExpress.XtraEditors.TextEdit txtSeqPhaseVoltMinus;
        private DevExpress.XtraEditors.TextEdit txtSeqPhaseVoltPlus;
        private DevExpress.XtraEditors.TextEdit txtVoltageTHDL3;
        private DevExpress.XtraEditors.TextEdit txtVoltageTHDL2;
        private DevExpress.XtraEditors.TextEdit txtVoltageTHDL1;
        private DevExpress.XtraEditors.TextEdit txtVoltageV3;
        private DevExpress.XtraEditors.TextEdit txtVoltageV2;
        private DevExpress.XtraEditors.TextEdit txtVoltageV1;
        private DevExpress.XtraEditors.TextEdit txtVoltageV23;
        private DevExpress.XtraEditors.TextEdit txtVoltageV12;
        private DevExpress.XtraEditors.TextEdit txtVoltageV31;
        /// <summary>
        /// Root group for layoutControlVoltage. The layCtrlItemVoltage items that follow are its
        /// candidate children, each wrapping one of the voltage editors above.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVoltage;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV31;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV12;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV23;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageTHDL1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageTHDL2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageTHDL3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemSeqPhaseVoltPlus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemSeqPhaseVoltMinus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemZeroSeqPhaseVolt;
        /// <summary>
        /// Current section: a group box, its own LayoutControl and thirteen editors, none of which
        /// is exposed through a property. Outside code cannot fill these editors without a new
        /// accessor.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpCurrent;
        private DevExpress.XtraLayout.LayoutControl layoutControlCurrent;
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandC;
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandB;
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandA;
        private DevExpress.XtraEditors.TextEdit txtZeroSeqCurrent;
        private DevExpress.XtraEditors.TextEdit txtSeqCurrentMinus;
        private DevExpress.XtraEditors.TextEdit txtSeqCurrentPlus;
        private DevExpress.XtraEditors.TextEdit txtCurrentTHDL3;
        private DevExpress.XtraEditors.TextEdit txtCurrentTHDL2;
        private DevExpress.XtraEditors.TextEdit txtCurrentTHDL1;
        private DevExpress.XtraEditors.TextEdit txtCurrentLn;
        private DevExpress.XtraEditors.TextEdit txtCurrentL2;
        private DevExpress.XtraEditors.TextEdit txtCurrentL1;
        private DevExpress.XtraEditors.TextEdit txtCurrentL3;
        /// <summary>
        /// Root group of layoutControlCurrent. Note that layCtrlItemSeqCurrent is the item whose
        /// name lacks a Plus/Minus/Zero suffix, so match items to editors by their Control property
        /// rather than by name.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentL3;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentL1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentL2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentLn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemSeqCurrentPlus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemSeqCurrentMinus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemSeqCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentTHDL1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentTHDL2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentTHDL3;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentDemandA;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentDemandB;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentDemandC;
        /// <summary>
        /// Energy section. Its text editors come in two sets: the aggregate Plus/Minus/App editors,
        /// which have properties, and the per-phase A/B/C import/export editors declared further
        /// down, which have none.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpEnergy;
        private DevExpress.XtraLayout.LayoutControl layoutControlEnergy;
        /// <summary>
        /// Backing field of the ApparentEnergy property. The three per-phase txtApparentEnergyA/B/C
        /// editors declared later are separate controls that this property does not reach.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAppEnergy;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyMinus;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyMinus;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyPlus;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyPlus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEnergy;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyPlus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyMinus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppEnergy;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyPlus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyMinus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Page declared for power-factor content, with its own group box, LayoutControl and root
        /// group on the next lines.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpPowerFactor;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Minimum and maximum voltage editors, six line-to-line and six phase. None is exposed
        /// through a property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtVoltV3Min;
        private DevExpress.XtraEditors.TextEdit txtVoltV31Min;
        private DevExpress.XtraEditors.TextEdit txtVoltV3Max;
        private DevExpress.XtraEditors.TextEdit txtVoltV31Max;
        private DevExpress.XtraEditors.TextEdit txtVoltV2Min;
        private DevExpress.XtraEditors.TextEdit txtVoltV23Min;
        private DevExpress.XtraEditors.TextEdit txtVoltV2Max;
        private DevExpress.XtraEditors.TextEdit txtVoltV23Max;
        private DevExpress.XtraEditors.TextEdit txtVoltV1Min;
        private DevExpress.XtraEditors.TextEdit txtVoltV12Min;
        private DevExpress.XtraEditors.TextEdit txtVoltV1Max;
        private DevExpress.XtraEditors.TextEdit txtVoltV12Max;
        /// <summary>
        /// Generically numbered layout items. Their names give no hint which editor they host, so
        /// look up each item's Control property before editing or removing one.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Min/max current editors for the demand values A to C and for L1 to L3 and Ln. Like the
        /// live current editors, they are private with no accessor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandCMin;
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandBMin;
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandAMin;
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandCMax;
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandBMax;
        private DevExpress.XtraEditors.TextEdit txtCurrentDemandAMax;
        private DevExpress.XtraEditors.TextEdit txtCurrentLnMin;
        private DevExpress.XtraEditors.TextEdit txtCurrentL3Min;
        private DevExpress.XtraEditors.TextEdit txtCurrentL2Min;
        private DevExpress.XtraEditors.TextEdit txtCurrentL1Min;
        private DevExpress.XtraEditors.TextEdit txtCurrentLnMax;
        private DevExpress.XtraEditors.TextEdit txtCurrentL3Max;
        private DevExpress.XtraEditors.TextEdit txtCurrentL2Max;
        private DevExpress.XtraEditors.TextEdit txtCurrentL1Max;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        /// <summary>
        /// Per-phase power-factor editors. Only the total has a property (TotalPowerFactor), so
        /// these three are written from inside the class only.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPowerFactorL3;
        private DevExpress.XtraEditors.TextEdit txtPowerFactorL2;
        private DevExpress.XtraEditors.TextEdit txtPowerFactorL1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        /// <summary>
        /// Min/max editors for per-phase apparent, reactive and real power. Declaration order is
        /// not grouped by phase, but each name pairs with one quantity, one phase and Min or Max.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL3Min;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL3Min;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL2Min;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL2Min;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL1Min;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL1Min;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL3Max;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL3Max;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL2Max;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL1Max;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL2Max;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL1Max;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL2Min;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL1Min;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL3Max;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL2Max;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL1Max;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL3Min;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        /// <summary>
        /// Minimum demand editors and the min/max total power editors. None is returned by a
        /// property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtReactivePowerMinDemand;
        private DevExpress.XtraEditors.TextEdit txtAppPowerMinDemand;
        private DevExpress.XtraEditors.TextEdit txtRealPowerMinDemand;
        private DevExpress.XtraEditors.TextEdit txtMinTotalReactivePower;
        private DevExpress.XtraEditors.TextEdit txtMinTotalAppPower;
        private DevExpress.XtraEditors.TextEdit txtMinTotalRealPower;
        private DevExpress.XtraEditors.TextEdit txtMaxTotalReactivePower;
        private DevExpress.XtraEditors.TextEdit txtMaxTotalAppPower;
        private DevExpress.XtraEditors.TextEdit txtMaxTotalRealPower;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        /// <summary>
        /// PictureEdit controls display an image rather than text. This inductive-sign set and the
        /// capacitive set below come in one pair per phase.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit picIndSignPowerFactorL2;
        private DevExpress.XtraEditors.PictureEdit picIndSignPowerFactorL1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.PictureEdit picIndSignPowerFactorL3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        /// <summary>
        /// Capacitive-sign pictures per phase, the counterpart of the picIndSign set above.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit picCapSignPowerFactorL3;
        private DevExpress.XtraEditors.PictureEdit picCapSignPowerFactorL2;
        private DevExpress.XtraEditors.PictureEdit picCapSignPowerFactorL1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        /// <summary>
        /// A second inductive/capacitive picture pair per phase, declared alongside the
        /// txtDispPowerFactor editors that follow.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit picCapSignDispPowerFactorL3;
        private DevExpress.XtraEditors.PictureEdit picCapSignDispPowerFactorL2;
        private DevExpress.XtraEditors.PictureEdit picIndSignDispPowerFactorL3;
        private DevExpress.XtraEditors.PictureEdit picIndSignDispPowerFactorL2;
        private DevExpress.XtraEditors.PictureEdit picIndSignDispPowerFactorL1;
        private DevExpress.XtraEditors.PictureEdit picCapSignDispPowerFactorL1;
        /// <summary>
        /// A second set of per-phase power-factor text editors, distinct from txtPowerFactorL1 to
        /// L3. Neither set has a property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDispPowerFactorL3;
        private DevExpress.XtraEditors.TextEdit txtDispPowerFactorL2;
        private DevExpress.XtraEditors.TextEdit txtDispPowerFactorL1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        /// <summary>
        /// These three layout items are public fields, not read-only properties. Outside code can
        /// therefore change their settings (for example visibility) and can also replace the
        /// reference itself, which would detach the field from the item actually held by the
        /// layout.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem lcItemRealPowerDemandMin;
        public DevExpress.XtraLayout.LayoutControlItem lcItemAppPowerDemandMin;
        public DevExpress.XtraLayout.LayoutControlItem lcItemReactivePowerDemandMin;
        /// <summary>
        /// Nine consecutive filler items. Each reserves layout space without a control.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        /// <summary>
        /// Per-phase energy editors for phases A, B and C, split into real/reactive and
        /// import/export. They are separate from the aggregate RealEnergyPlus/Minus and
        /// ReactiveEnergyPlus/Minus editors, and no property exposes them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyBImport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyBImport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyAExport;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyBExport;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyCExport;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyAImport;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyCExport;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyBExport;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyBImport;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyAImport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyAExport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyBExport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyCExport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyAImport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyCExport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyBExport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyBImport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyAImport;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyCImport;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyCImport;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyAExport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyCImport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyCImport;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyAExport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        /// <summary>
        /// Per-phase apparent energy editors. The ApparentEnergy property returns txtAppEnergy, not
        /// any of these.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtApparentEnergyA;
        private DevExpress.XtraEditors.TextEdit txtApparentEnergyB;
        private DevExpress.XtraEditors.TextEdit txtApparentEnergyC;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemApparentEnergyA;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemApparentEnergyB;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemApparentEnergyC;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;

        /// <summary>
        /// Parameterless constructor. It is the only constructor in the class, so every instance
        /// goes through InitializeComponent.
        /// </summary>
        public ModuleStatusv2()
        {
            // Must run before any property is read. The properties just return their fields, so a
            // read before this call sees null.
            InitializeComponent();
        }

        /// <summary>
        /// Returns the button reference itself, so handlers attached to its events stay attached
        /// for as long as that button instance lives.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton _ButtonUpdate
        {
            get { return this.btnUpdate; }
        }

        /// <summary>
        /// Returns the live editor on each call. Setting its Text, for example to "50.00", updates
        /// the displayed field immediately, on the thread that owns the control.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Frequency
        {
            get { return this.txtFrequency; }
        }

        /// <summary>
        /// Exposes the aggregate positive real-energy editor. The per-phase
        /// txtRealEnergyAImport/AExport editors and their B and C counterparts are not reachable
        /// through this property.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealEnergyPlus
        {
            get { return this.txtRealEnergyPlus; }
        }

        /// <summary>
        /// Same pattern as RealEnergyPlus, for the negative real-energy editor.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealEnergyMinus
        {
            get { return this.txtRealEnergyMinus; }
        }

        /// <summary>
        /// Returns the aggregate positive reactive-energy editor, not any of the per-phase reactive
        /// import/export editors.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ReactiveEnergyPlus
        {
            get { return this.txtReactiveEnergyPlus; }
        }

        /// <summary>
        /// Returns the aggregate negative reactive-energy editor, matching ReactiveEnergyPlus.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ReactiveEnergyMinus
        {
            get { return this.txtReactiveEnergyMinus; }
        }

        /// <summary>
        /// The property name differs from its field: it returns txtAppEnergy. A caller looking for
        /// per-phase apparent energy gets the aggregate editor instead.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ApparentEnergy
        {
            get { return this.txtAppEnergy; }
        }

        /// <summary>
        /// Returns the total power-factor editor only. The per-phase txtPowerFactorL1 to L3 and
        /// txtDispPowerFactorL1 to L3 editors have no accessor.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit TotalPowerFactor
        {
            get { return this.txtTotalPowerFactor; }
        }

        /// <summary>
        /// First of three per-phase real-power accessors. RealPowerL1, L2 and L3 each return the
        /// editor whose field name ends in that phase.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealPowerL1
        {
            get { return this.txtRealPowerL1; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL2
        {
            get { return this.txtRealPowerL2; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL3
        {
            get { return this.txtRealPowerL3; }
        }

        /// <summary>
        /// Returns the total real-power editor. Its max and min variants (txtMaxTotalRealPower,
        /// txtMinTotalRealPower) are separate private controls.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit TotalRealPower
        {
            get { return this.txtTotalRealPower; }
        }

        /// <summary>
        /// Per-phase apparent-power accessors, one per phase, same pattern as RealPowerL1 to L3.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit AppPowerL1
        {
            get { return this.txtAppPowerL1; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL2
        {
            get { return this.txtAppPowerL2; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL3
        {
            get { return this.txtAppPowerL3; }
        }

        /// <summary>
        /// Returns the total apparent-power editor, which is distinct from txtMaxTotalAppPower and
        /// txtMinTotalAppPower.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit TotalAppPower
        {
            get { return this.txtTotalAppPower; }
        }

        /// <summary>
        /// Per-phase reactive-power accessors. Their min/max editors, such as
        /// txtReactivePowerL1Max, are separate controls with no property.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ReactivePowerL1
        {
            get { return this.txtReactivePowerL1; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL2
        {
            get { return this.txtReactivePowerL2; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL3
        {
            get { return this.txtReactivePowerL3; }
        }

        /// <summary>
        /// Returns the total reactive-power editor, distinct from its max and min variants.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit TotalReactivePower
        {
            get { return this.txtTotalReactivePower; }
        }

        /// <summary>
        /// Line-to-line voltage accessors. VoltageV12, V23 and V31 each return the editor with the
        /// matching suffix, not the min/max variants such as txtVoltV12Max.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltageV12
        {
            get { return this.txtVoltageV12; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV23
        {
            get { return this.txtVoltageV23; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV31
        {
            get { return this.txtVoltageV31; }
        }

        /// <summary>
        /// Phase voltage accessors. VoltageV1 to V3 return txtVoltageV1 to V3, while the
        /// txtVoltV1Min/Max style editors stay private.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltageV1
        {
            get { return this.txtVoltageV1; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV2
        {
            get { return this.txtVoltageV2; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV3
        {
            get { return this.txtVoltageV3; }
        }

        /// <summary>
        /// The only THD accessor. txtVoltageTHDL2, txtVoltageTHDL3 and every current THD editor are
        /// reachable only from inside the class.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltageTHDL1
        {
            get { return this.txtVoltageTHDL1; }
        }
    }
}
