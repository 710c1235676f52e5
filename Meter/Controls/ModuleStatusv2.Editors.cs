/*
 * Gives outside code direct access to the meter status panel's display controls through read-only
 * properties that return the live editor instances. Most properties are TextEdit value boxes for
 * voltage, current, harmonic distortion, sequence, demand, power, power factor and energy
 * readings; others are PictureEdit indicators for inductive or capacitive power factor sign. Some
 * property pairs return the same editor under two names, so writing through either changes one
 * box. Two string properties read and write label text directly, and Dispose releases the
 * component container before the base control tears down.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace FenneLix.Meter.Controls
{
    public partial class ModuleStatusv2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each getter hands back the editor object itself, a reference and not a copy, so a caller
        /// that sets its Text or EditValue changes what the panel shows at once. With no setter,
        /// outside code can change an editor's contents but cannot replace the editor. As with any
        /// Windows Forms control, callers should touch the returned editor only on the thread that
        /// created the panel.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltageTHDL2
        {
            get { return this.txtVoltageTHDL2; }
        }

        /// <summary>
        /// Pairs with VoltageTHDL2 to give the remaining phase box of the voltage distortion set.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltageTHDL3
        {
            get { return this.txtVoltageTHDL3; }
        }

        /// <summary>
        /// Phase currents L1 to L3 plus the neutral box Ln form a set of four; callers filling the
        /// panel from one reading set usually write all four together.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentL1
        {
            get { return this.txtCurrentL1; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL2
        {
            get { return this.txtCurrentL2; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL3
        {
            get { return this.txtCurrentL3; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentLn
        {
            get { return this.txtCurrentLn; }
        }

        /// <summary>
        /// Current distortion boxes for the three phases; unlike the current set above, there is no
        /// neutral distortion box here.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentTHDL1
        {
            get { return this.txtCurrentTHDL1; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentTHDL2
        {
            get { return this.txtCurrentTHDL2; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentTHDL3
        {
            get { return this.txtCurrentTHDL3; }
        }

        /// <summary>
        /// Sequence voltages come as plus, minus and zero boxes; the zero box breaks the naming
        /// pattern by putting Zero first rather than a suffix.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit SeqPhaseVoltPlus
        {
            get { return this.txtSeqPhaseVoltPlus; }
        }

        public DevExpress.XtraEditors.TextEdit SeqPhaseVoltMinus
        {
            get { return this.txtSeqPhaseVoltMinus; }
        }

        public DevExpress.XtraEditors.TextEdit ZeroSeqPhaseVolt
        {
            get { return this.txtZeroSeqPhaseVolt; }
        }

        /// <summary>
        /// Same plus, minus, zero layout as the voltage sequence boxes, for currents.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit SeqCurrentPlus
        {
            get { return this.txtSeqCurrentPlus; }
        }

        public DevExpress.XtraEditors.TextEdit SeqCurrentMinus
        {
            get { return this.txtSeqCurrentMinus; }
        }

        public DevExpress.XtraEditors.TextEdit ZeroSeqCurrent
        {
            get { return this.txtZeroSeqCurrent; }
        }

        /// <summary>
        /// Demand boxes are lettered A, B, C rather than L1 to L3, while the max and min demand
        /// sets below keep the same lettering.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentDemandA
        {
            get { return this.txtCurrentDemandA; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentDemandB
        {
            get { return this.txtCurrentDemandB; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentDemandC
        {
            get { return this.txtCurrentDemandC; }
        }

        /// <summary>
        /// Each power kind (real, apparent, reactive) has a present demand box followed by its max
        /// and min demand boxes, three boxes per kind.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealPowerDemand
        {
            get { return this.txtRealPowerDemand; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerMaxDemand
        {
            get { return this.txtRealPowerMaxDemand; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerMinDemand
        {
            get { return this.txtRealPowerMinDemand; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerDemand
        {
            get { return this.txtAppPowerDemand; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerMaxDemand
        {
            get { return this.txtAppPowerMaxDemand; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerMinDemand
        {
            get { return this.txtAppPowerMinDemand; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerDemand
        {
            get { return this.txtReactivePowerDemand; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerMaxDemand
        {
            get { return this.txtReactivePowerMaxDemand; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerMinDemand
        {
            get { return this.txtReactivePowerMinDemand; }
        }

        /// <summary>
        /// Line-to-line voltage extremes for the pairs 12, 23 and 31. These same three max editors
        /// are also returned by MaxVoltageL12, MaxVoltageL23 and MaxVoltageL31, so a value written
        /// through either name lands in one box.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltV12Max
        {
            get { return this.txtVoltV12Max; }
        }

        public DevExpress.XtraEditors.TextEdit VoltV23Max
        {
            get { return this.txtVoltV23Max; }
        }

        public DevExpress.XtraEditors.TextEdit VoltV31Max
        {
            get { return this.txtVoltV31Max; }
        }

        /// <summary>
        /// Line-to-line minimums, shared in the same way with MinVoltageL12, MinVoltageL23 and
        /// MinVoltageL31.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltV12Min
        {
            get { return this.txtVoltV12Min; }
        }

        public DevExpress.XtraEditors.TextEdit VoltV23Min
        {
            get { return this.txtVoltV23Min; }
        }

        public DevExpress.XtraEditors.TextEdit VoltV31Min
        {
            get { return this.txtVoltV31Min; }
        }

        /// <summary>
        /// Phase voltage maximums; MaxVoltageL1 to MaxVoltageL3 return these exact editors as well.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltV1Max
        {
            get { return this.txtVoltV1Max; }
        }

        public DevExpress.XtraEditors.TextEdit VoltV2Max
        {
            get { return this.txtVoltV2Max; }
        }

        public DevExpress.XtraEditors.TextEdit VoltV3Max
        {
            get { return this.txtVoltV3Max; }
        }

        /// <summary>
        /// Phase voltage minimums; MinVoltageL1 to MinVoltageL3 return these exact editors as well.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit VoltV1Min
        {
            get { return this.txtVoltV1Min; }
        }

        public DevExpress.XtraEditors.TextEdit VoltV2Min
        {
            get { return this.txtVoltV2Min; }
        }

        public DevExpress.XtraEditors.TextEdit VoltV3Min
        {
            get { return this.txtVoltV3Min; }
        }

        /// <summary>
        /// Current extremes follow the L1, L2, L3, Ln order of the present current set, max first,
        /// then min.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentL1Max
        {
            get { return this.txtCurrentL1Max; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL2Max
        {
            get { return this.txtCurrentL2Max; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL3Max
        {
            get { return this.txtCurrentL3Max; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentLnMax
        {
            get { return this.txtCurrentLnMax; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL1Min
        {
            get { return this.txtCurrentL1Min; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL2Min
        {
            get { return this.txtCurrentL2Min; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentL3Min
        {
            get { return this.txtCurrentL3Min; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentLnMin
        {
            get { return this.txtCurrentLnMin; }
        }

        /// <summary>
        /// Demand maximums reuse the A, B, C lettering of the present demand boxes.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentDemandAMax
        {
            get { return this.txtCurrentDemandAMax; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentDemandBMax
        {
            get { return this.txtCurrentDemandBMax; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentDemandCMax
        {
            get { return this.txtCurrentDemandCMax; }
        }


        /// <summary>
        /// Demand minimums complete the A, B, C demand set; each letter has present, max and min
        /// boxes.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit CurrentDemandAMin
        {
            get { return this.txtCurrentDemandAMin; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentDemandBMin
        {
            get { return this.txtCurrentDemandBMin; }
        }

        public DevExpress.XtraEditors.TextEdit CurrentDemandCMin
        {
            get { return this.txtCurrentDemandCMin; }
        }

        /// <summary>
        /// Power factor values per phase; each phase also has an inductive and a capacitive sign
        /// picture below, so one phase shows a number plus two indicators.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit PowerFactorL1
        {
            get { return this.txtPowerFactorL1; }
        }

        public DevExpress.XtraEditors.TextEdit PowerFactorL2
        {
            get { return this.txtPowerFactorL2; }
        }

        public DevExpress.XtraEditors.TextEdit PowerFactorL3
        {
            get { return this.txtPowerFactorL3; }
        }

        /// <summary>
        /// PictureEdit indicators rather than text boxes; the caller decides how to show or hide
        /// them to mark the sign of the matching phase's power factor.
        /// </summary>
        public DevExpress.XtraEditors.PictureEdit IndSignPowerFactorL1
        {
            get { return this.picIndSignPowerFactorL1; }
        }

        public DevExpress.XtraEditors.PictureEdit IndSignPowerFactorL2
        {
            get { return this.picIndSignPowerFactorL2; }
        }

        public DevExpress.XtraEditors.PictureEdit IndSignPowerFactorL3
        {
            get { return this.picIndSignPowerFactorL3; }
        }

        /// <summary>
        /// Capacitive counterparts of the inductive pictures above, one per phase.
        /// </summary>
        public DevExpress.XtraEditors.PictureEdit CapSignPowerFactorL1
        {
            get { return this.picCapSignPowerFactorL1; }
        }

        public DevExpress.XtraEditors.PictureEdit CapSignPowerFactorL2
        {
            get { return this.picCapSignPowerFactorL2; }
        }

        public DevExpress.XtraEditors.PictureEdit CapSignPowerFactorL3
        {
            get { return this.picCapSignPowerFactorL3; }
        }

        /// <summary>
        /// The property name spells out Displacement while the editor it returns uses the shorter
        /// Disp form; search for both when tracing uses.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit DisplacementPowerFactorL1
        {
            get { return this.txtDispPowerFactorL1; }
        }

        public DevExpress.XtraEditors.TextEdit DisplacementPowerFactorL2
        {
            get { return this.txtDispPowerFactorL2; }
        }

        public DevExpress.XtraEditors.TextEdit DisplacementPowerFactorL3
        {
            get { return this.txtDispPowerFactorL3; }
        }

        /// <summary>
        /// Inductive sign pictures for the displacement power factor, kept apart from the plain
        /// power factor pictures so the two readings can show different signs.
        /// </summary>
        public DevExpress.XtraEditors.PictureEdit IndSignDispPowerFactorL1
        {
            get { return this.picIndSignDispPowerFactorL1; }
        }

        public DevExpress.XtraEditors.PictureEdit IndSignDispPowerFactorL2
        {
            get { return this.picIndSignDispPowerFactorL2; }
        }

        public DevExpress.XtraEditors.PictureEdit IndSignDispPowerFactorL3
        {
            get { return this.picIndSignDispPowerFactorL3; }
        }

        /// <summary>
        /// Capacitive sign pictures for the displacement power factor.
        /// </summary>
        public DevExpress.XtraEditors.PictureEdit CapSignDispPowerFactorL1
        {
            get { return this.picCapSignDispPowerFactorL1; }
        }

        public DevExpress.XtraEditors.PictureEdit CapSignDispPowerFactorL2
        {
            get { return this.picCapSignDispPowerFactorL2; }
        }

        public DevExpress.XtraEditors.PictureEdit CapSignDispPowerFactorL3
        {
            get { return this.picCapSignDispPowerFactorL3; }
        }

        /// <summary>
        /// Per-phase real power extremes; the total real power extremes have separate boxes further
        /// down.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealPowerL1Max
        {
            get { return this.txtRealPowerL1Max; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL2Max
        {
            get { return this.txtRealPowerL2Max; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL3Max
        {
            get { return this.txtRealPowerL3Max; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL1Min
        {
            get { return this.txtRealPowerL1Min; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL2Min
        {
            get { return this.txtRealPowerL2Min; }
        }

        public DevExpress.XtraEditors.TextEdit RealPowerL3Min
        {
            get { return this.txtRealPowerL3Min; }
        }

        /// <summary>
        /// Per-phase apparent power extremes, same max then min layout as real power.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit AppPowerL1Max
        {
            get { return this.txtAppPowerL1Max; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL2Max
        {
            get { return this.txtAppPowerL2Max; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL3Max
        {
            get { return this.txtAppPowerL3Max; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL1Min
        {
            get { return this.txtAppPowerL1Min; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL2Min
        {
            get { return this.txtAppPowerL2Min; }
        }

        public DevExpress.XtraEditors.TextEdit AppPowerL3Min
        {
            get { return this.txtAppPowerL3Min; }
        }

        /// <summary>
        /// Per-phase reactive power extremes, same layout again.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ReactivePowerL1Max
        {
            get { return this.txtReactivePowerL1Max; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL2Max
        {
            get { return this.txtReactivePowerL2Max; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL3Max
        {
            get { return this.txtReactivePowerL3Max; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL1Min
        {
            get { return this.txtReactivePowerL1Min; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL2Min
        {
            get { return this.txtReactivePowerL2Min; }
        }

        public DevExpress.XtraEditors.TextEdit ReactivePowerL3Min
        {
            get { return this.txtReactivePowerL3Min; }
        }

        /// <summary>
        /// Alias of VoltV1Max: both getters return the same editor, so writes through one show up
        /// through the other. Replacing or renaming that editor means both properties must keep
        /// pointing at it.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit MaxVoltageL1
        {
            get { return this.txtVoltV1Max; }
        }

        public DevExpress.XtraEditors.TextEdit MaxVoltageL2
        {
            get { return this.txtVoltV2Max; }
        }

        public DevExpress.XtraEditors.TextEdit MaxVoltageL3
        {
            get { return this.txtVoltV3Max; }
        }

        /// <summary>
        /// Alias of VoltV1Min, sharing one editor in the same way.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit MinVoltageL1
        {
            get { return this.txtVoltV1Min; }
        }

        public DevExpress.XtraEditors.TextEdit MinVoltageL2
        {
            get { return this.txtVoltV2Min; }
        }

        public DevExpress.XtraEditors.TextEdit MinVoltageL3
        {
            get { return this.txtVoltV3Min; }
        }

        /// <summary>
        /// Alias of VoltV12Max; this set and the one below mirror the line-to-line properties
        /// declared earlier.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit MaxVoltageL12
        {
            get { return this.txtVoltV12Max; }
        }

        public DevExpress.XtraEditors.TextEdit MaxVoltageL23
        {
            get { return this.txtVoltV23Max; }
        }

        public DevExpress.XtraEditors.TextEdit MaxVoltageL31
        {
            get { return this.txtVoltV31Max; }
        }

        /// <summary>
        /// Alias of VoltV12Min, sharing one editor.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit MinVoltageL12
        {
            get { return this.txtVoltV12Min; }
        }

        public DevExpress.XtraEditors.TextEdit MinVoltageL23
        {
            get { return this.txtVoltV23Min; }
        }

        public DevExpress.XtraEditors.TextEdit MinVoltageL31
        {
            get { return this.txtVoltV31Min; }
        }

        /// <summary>
        /// Totals across phases, each kind with one max and one min box; the apparent pair's
        /// editors use the shorter App form in their names.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit MaxTotalRealPower
        {
            get { return this.txtMaxTotalRealPower; }
        }

        public DevExpress.XtraEditors.TextEdit MinTotalRealPower
        {
            get { return this.txtMinTotalRealPower; }
        }

        public DevExpress.XtraEditors.TextEdit MaxTotalApparentPower
        {
            get { return this.txtMaxTotalAppPower; }
        }

        public DevExpress.XtraEditors.TextEdit MinTotalApparentPower
        {
            get { return this.txtMinTotalAppPower; }
        }

        public DevExpress.XtraEditors.TextEdit MaxTotalReactivePower
        {
            get { return this.txtMaxTotalReactivePower; }
        }

        public DevExpress.XtraEditors.TextEdit MinTotalReactivePower
        {
            get { return this.txtMinTotalReactivePower; }
        }

        /// <summary>
        /// Real energy import boxes lettered A, B, C, matching the demand lettering rather than L1
        /// to L3.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealEnergyAImport
        {
            get { return this.txtRealEnergyAImport; }
        }
        public DevExpress.XtraEditors.TextEdit RealEnergyBImport
        {
            get { return this.txtRealEnergyBImport; }
        }
        public DevExpress.XtraEditors.TextEdit RealEnergyCImport
        {
            get { return this.txtRealEnergyCImport; }
        }
        /// <summary>
        /// Real energy export boxes, one per letter, separate from the import boxes.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit RealEnergyAExport
        {
            get { return this.txtRealEnergyAExport; }
        }
        public DevExpress.XtraEditors.TextEdit RealEnergyBExport
        {
            get { return this.txtRealEnergyBExport; }
        }
        public DevExpress.XtraEditors.TextEdit RealEnergyCExport
        {
            get { return this.txtRealEnergyCExport; }
        }
        /// <summary>
        /// Reactive energy keeps the same import and export split as real energy.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ReactiveEnergyAImport
        {
            get { return this.txtReactiveEnergyAImport; }
        }
        public DevExpress.XtraEditors.TextEdit ReactiveEnergyBImport
        {
            get { return this.txtReactiveEnergyBImport; }
        }
        public DevExpress.XtraEditors.TextEdit ReactiveEnergyCImport
        {
            get { return this.txtReactiveEnergyCImport; }
        }
        /// <summary>
        /// Reactive energy export boxes, one per letter.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ReactiveEnergyAExport
        {
            get { return this.txtReactiveEnergyAExport; }
        }
        public DevExpress.XtraEditors.TextEdit ReactiveEnergyBExport
        {
            get { return this.txtReactiveEnergyBExport; }
        }
        public DevExpress.XtraEditors.TextEdit ReactiveEnergyCExport
        {
            get { return this.txtReactiveEnergyCExport; }
        }
        /// <summary>
        /// Apparent energy has one box per letter with no import or export split, so there are
        /// three boxes here against six for each of the other energy kinds.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ApparentEnergyA
        {
            get { return this.txtApparentEnergyA; }
        }
        public DevExpress.XtraEditors.TextEdit ApparentEnergyB
        {
            get { return this.txtApparentEnergyB; }
        }
        public DevExpress.XtraEditors.TextEdit ApparentEnergyC
        {
            get { return this.txtApparentEnergyC; }
        }
        /// <summary>
        /// Unlike the editor properties, this reads and writes the label's Text directly with no
        /// stored copy, so the getter returns whatever the label currently shows, including text
        /// set through the label itself.
        /// </summary>
        public string Status
        {
            get { return this.lblStatus.Text; }
            set { this.lblStatus.Text = value; }
        }

        /// <summary>
        /// Same pass-through as Status, bound to a separate label, so the two texts are set
        /// independently.
        /// </summary>
        public string IndCapStatus
        {
            get { return this.lblIndCap.Text; }
            set { this.lblIndCap.Text = value; }
        }

        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false from
        /// a finalizer, and only in the true case are owned components released, since other
        /// managed objects may already be gone during finalization.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container can be null when no components were created, so the check avoids a
            // null reference during teardown.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            // Called on both paths so the base control always releases its own resources, after
            // the owned components are gone.
            base.Dispose( disposing );
        }
    }
}
