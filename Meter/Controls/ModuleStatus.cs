/*
 * A status panel built from DevExpress layout controls, grouped text editors, an update button and
 * two labels. The editors are arranged in power, energy, voltage, current and general sections.
 * The class holds no measurement values of its own. Each public property hands back the live
 * editor, button or label, so outside code fills in and reads the display by going through those
 * references. Every accessor simply returns a field, and C# reference fields stay null until
 * assigned, so the accessors are only usable once the constructor's InitializeComponent call has
 * completed. Dispose releases the components container first and then lets the base control finish
 * its own cleanup.
 */
using System.Windows.Forms;

namespace FenneLix.Meter.Controls
{
    public partial class ModuleStatus : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Container for non-visual components that belong to this control. It may be null, which
        /// is why Dispose checks it before releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Outermost layout container. The control groups and layout items declared after it nest
        /// inside this one and decide how the group boxes share space when the control is resized.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        /// <summary>
        /// Group boxes that frame the panel's sections. Each has a matching layout item that places
        /// it inside the outer layout.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpPower;
        private DevExpress.XtraLayout.LayoutControl layoutGeneral;
        private DevExpress.XtraEditors.GroupControl grpEnergy;
        private DevExpress.XtraEditors.GroupControl grpVoltage;
        private DevExpress.XtraEditors.GroupControl grpCurrent;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layItemVoltage;
        private DevExpress.XtraLayout.LayoutControlItem layItemGroupCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layItemGroupEnergy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBottom;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMiddle;
        private DevExpress.XtraLayout.LayoutControlItem layItemGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
        private DevExpress.XtraEditors.GroupControl grpGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUpper;
        private DevExpress.XtraLayout.LayoutControlItem layItemGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layItemGeneralLay;
        private DevExpress.XtraLayout.LayoutControlItem layItemPowerLayout;
        /// <summary>
        /// The update button has no Click handler in this class. Whoever hosts the control reaches
        /// it through _ButtonUpdate and attaches its own behaviour there.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControlPower;
        /// <summary>
        /// Power editors: per-phase, total and demand values for the real, apparent and reactive
        /// names. Each editor is paired with a layCtrlItem field further down, which positions it
        /// in layoutControlPower and carries its caption.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTotalRealPower;
        private DevExpress.XtraEditors.TextEdit txtTotalAppPower;
        private DevExpress.XtraEditors.TextEdit txtTotalReactivePower;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerDemand;
        private DevExpress.XtraEditors.TextEdit txtAppPowerDemand;
        private DevExpress.XtraEditors.TextEdit txtRealPowerDemand;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL3;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL3;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL3;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL2;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL2;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL2;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerL1;
        private DevExpress.XtraEditors.TextEdit txtAppPowerL1;
        private DevExpress.XtraEditors.TextEdit txtRealPowerL1;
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
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPowerDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactivePowerDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemTotalReactivePower;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPower;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemTotalRealPower;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// Editors for the general section, positioned by layCtrlItemFrequency and
        /// layCtrlItemTotalPowerFactor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTotalPowerFactor;
        private DevExpress.XtraEditors.TextEdit txtFrequency;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemFrequency;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemTotalPowerFactor;
        private DevExpress.XtraLayout.LayoutControl layoutControlEnergy;
        /// <summary>
        /// Energy editors, each placed by its layCtrlItem counterpart in layoutControlGroupEnergy.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAppEnergy;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyMinus;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyMinus;
        private DevExpress.XtraEditors.TextEdit txtRealEnergyPlus;
        private DevExpress.XtraEditors.TextEdit txtReactiveEnergyPlus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEnergy;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyPlus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyPlus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealEnergyMinus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactiveEnergyMinus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppEnergy;
        private DevExpress.XtraLayout.LayoutControl layoutControlVoltage;
        /// <summary>
        /// Voltage editors. The sequence and THD fields share the same layout group as the phase
        /// voltages.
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVoltage;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV31;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV12;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemVoltageV23;
        /// <summary>
        /// Empty space items pad the rows of a section so its editors line up in columns instead of
        /// stretching across the whole width.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControlCurrent;
        /// <summary>
        /// Current editors. The demand fields use the suffixes A, B and C, while the other current
        /// fields use L1, L2, L3 and Ln.
        /// </summary>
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentL3;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentL1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentL2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentLn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentTHDL1;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentTHDL2;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentTHDL3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemSeqCurrentPlus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemSeqCurrentMinus;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemSeqCurrent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentDemandA;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentDemandB;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemCurrentDemandC;
        /// <summary>
        /// lblStatus is a plain WinForms Label, while lblIndCap is a DevExpress LabelControl.
        /// Callers read and write both only as strings, through Status and IndCapStatus.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblIndCap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Max-demand editors for the real, apparent and reactive power demand values. Each is
        /// exposed next to its plain demand counterpart further down.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtRealPowerMaxDemand;
        private DevExpress.XtraEditors.TextEdit txtAppPowerMaxDemand;
        private DevExpress.XtraEditors.TextEdit txtReactivePowerMaxDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemAppPowerMaxDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemReactivePowerMaxDemand;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemRealPowerMaxDemand;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// Builds the control.
        /// </summary>
        public ModuleStatus()
        {
            // Has to run first: every accessor below returns one of the fields declared above, and
            // those fields are null until they are assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Returns the button instance itself rather than a wrapper. A caller can therefore
        /// subscribe to Click, change Enabled or change the caption directly. The leading
        /// underscore is part of the public member name, so renaming it changes what callers
        /// compile against.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton _ButtonUpdate
        {
            get { return btnUpdate; }
        }

        /// <summary>
        /// Like every TextEdit accessor below, this returns the editor object, not its current
        /// text. Setting Text or Properties on the result changes what the panel shows immediately.
        /// Under WinForms' threading rule, a caller on a background thread must marshal through
        /// Invoke before touching it.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Frequency
        {
            get { return txtFrequency; }
        }

        /// <summary>
        /// The energy accessors follow the same pattern: plus and minus variants for real and
        /// reactive energy, and a single apparent energy editor.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealEnergyPlus
        {
            get { return txtRealEnergyPlus; }
        }

        public DevExpress.XtraEditors.TextEdit RealEnergyMinus
        {
            get { return txtRealEnergyMinus; }
        }

        public DevExpress.XtraEditors.TextEdit ReactiveEnergyPlus
        {
            get { return txtReactiveEnergyPlus; }
        }

        public DevExpress.XtraEditors.TextEdit ReactiveEnergyMinus
        {
            get { return txtReactiveEnergyMinus; }
        }

        public DevExpress.XtraEditors.TextEdit ApparentEnergy
        {
            get { return txtAppEnergy; }
        }

        /// <summary>
        /// The total power factor editor sits in the general section next to Frequency, not in the
        /// power section.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit TotalPowerFactor
        {
            get { return txtTotalPowerFactor; }
        }

        /// <summary>
        /// The power accessors come in blocks of four: L1, L2 and L3, then the total. The blocks
        /// are real, then apparent, then reactive. The App prefix in the field names corresponds to
        /// the Apparent-free property names such as AppPowerL1.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealPowerL1
        {
            get { return txtRealPowerL1; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL2
        {
            get { return txtRealPowerL2; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL3
        {
            get { return txtRealPowerL3; }
        }

        public DevExpress.XtraEditors.TextEdit TotalRealPower
        {
            get { return txtTotalRealPower; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL1
        {
            get { return txtAppPowerL1; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL2
        {
            get { return txtAppPowerL2; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL3
        {
            get { return txtAppPowerL3; }
        }

        public DevExpress.XtraEditors.TextEdit TotalAppPower
        {
            get { return txtTotalAppPower; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL1
        {
            get { return txtReactivePowerL1; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL2
        {
            get { return txtReactivePowerL2; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL3
        {
            get { return txtReactivePowerL3; }
        }

        public DevExpress.XtraEditors.TextEdit TotalReactivePower
        {
            get { return txtTotalReactivePower; }
        }

        /// <summary>
        /// The voltage accessors with two-digit suffixes (V12, V23, V31) come first, then the
        /// single-digit V1, V2 and V3. They map one to one onto txtVoltage fields with the same
        /// suffix.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltageV12
        {
            get { return txtVoltageV12; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV23
        {
            get { return txtVoltageV23; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV31
        {
            get { return txtVoltageV31; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV1
        {
            get { return txtVoltageV1; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV2
        {
            get { return txtVoltageV2; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageV3
        {
            get { return txtVoltageV3; }
        }

        /// <summary>
        /// The THD accessors for voltage use the L1 to L3 suffixes, like the power fields, rather
        /// than the V1 to V3 suffixes of the voltage editors above.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltageTHDL1
        {
            get { return txtVoltageTHDL1; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageTHDL2
        {
            get { return txtVoltageTHDL2; }
        }

        public DevExpress.XtraEditors.TextEdit VoltageTHDL3
        {
            get { return txtVoltageTHDL3; }
        }

        /// <summary>
        /// The current accessors include a fourth editor, CurrentLn, next to the three phase
        /// editors. Each returns the field with the same suffix.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentL1
        {
            get { return txtCurrentL1; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL2
        {
            get { return txtCurrentL2; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL3
        {
            get { return txtCurrentL3; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentLn
        {
            get { return txtCurrentLn; }
        }

        /// <summary>
        /// The current THD accessors mirror the voltage THD ones, giving one editor per L1, L2 and
        /// L3.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentTHDL1
        {
            get { return txtCurrentTHDL1; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentTHDL2
        {
            get { return txtCurrentTHDL2; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentTHDL3
        {
            get { return txtCurrentTHDL3; }
        }

        /// <summary>
        /// The sequence accessors return plus, minus and zero editors, first for voltage and then
        /// for current. ZeroSeqPhaseVolt and ZeroSeqCurrent map to txtZeroSeqPhaseVolt and
        /// txtZeroSeqCurrent.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit SeqPhaseVoltPlus
        {
            get { return txtSeqPhaseVoltPlus; }
        }

        public DevExpress.XtraEditors.TextEdit SeqPhaseVoltMinus
        {
            get { return txtSeqPhaseVoltMinus; }
        }

        public DevExpress.XtraEditors.TextEdit ZeroSeqPhaseVolt
        {
            get { return txtZeroSeqPhaseVolt; }
        }

        public DevExpress.XtraEditors.TextEdit SeqCurrentPlus
        {
            get { return txtSeqCurrentPlus; }
        }

        public DevExpress.XtraEditors.TextEdit SeqCurrentMinus
        {
            get { return txtSeqCurrentMinus; }
        }

        public DevExpress.XtraEditors.TextEdit ZeroSeqCurrent
        {
            get { return txtZeroSeqCurrent; }
        }

        /// <summary>
        /// The demand accessors keep the A, B and C suffixes of their fields. There is no direct
        /// naming link between them and CurrentL1 to CurrentL3.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentDemandA
        {
            get { return txtCurrentDemandA; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentDemandB
        {
            get { return txtCurrentDemandB; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentDemandC
        {
            get { return txtCurrentDemandC; }
        }

        /// <summary>
        /// The demand accessors alternate with their max-demand partners, real then apparent then
        /// reactive. Each pair sits in the same row of the power section through its layout items.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealPowerDemand
        {
            get { return txtRealPowerDemand; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerMaxDemand
        {
            get { return txtRealPowerMaxDemand; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerDemand
        {
            get { return txtAppPowerDemand; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerMaxDemand
        {
            get { return txtAppPowerMaxDemand; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerDemand
        {
            get { return txtReactivePowerDemand; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerMaxDemand
        {
            get { return txtReactivePowerMaxDemand; }
        }

        /// <summary>
        /// A pass-through to the label's Text, with no cached copy. Reading it returns whatever the
        /// label currently shows, and writing it updates the display at once. The same thread rule
        /// as the editors applies, because this touches a WinForms control directly.
        /// </summary>
        public string Status
        {
            get
            {
                return lblStatus.Text;
            }
            set
            {
                lblStatus.Text = value;
            }
        }

        /// <summary>
        /// Passes through to the DevExpress label in the same way Status does for the WinForms one.
        /// Callers see only the string, so the choice of label type stays internal to this class.
        /// </summary>
        public string IndCapStatus
        {
            get
            {
                return lblIndCap.Text;
            }
            set
            {
                lblIndCap.Text = value;
            }
        }

        /// <summary>
        /// Standard dispose pattern. disposing is true when Dispose() is called explicitly and
        /// false when called from a finalizer. Managed objects such as the components container may
        /// only be released in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no components were ever registered, leaving the
            // container unassigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called last and unconditionally, so the base control still releases its child
            // controls and window handle even when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
