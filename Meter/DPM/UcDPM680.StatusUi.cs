/*
 * Refreshes the DPM680 status screen from one meter status snapshot. UpdateStatusUi copies each
 * string reading of a JsonObjMeterStatus into its matching control on moduleStatusMain and works
 * out an inductive or capacitive label from the total reactive power. It also turns per-phase sign
 * codes into paired capacitive and inductive indicator images, and then stamps the status bar. The
 * method keeps no state of its own. The controls hold what is shown, so any value this pass does
 * not reassign stays on screen from the previous call.
 */
using System;
using System.Globalization;
using DevExpress.XtraEditors;
using FenneLix.Common.Resources;
using FenneLix.Common.Framework;

namespace FenneLix.Meter.DPM680.Win {

	/// <summary>
	/// Class for DPM680.
	/// </summary>
	public partial class UcDPM680 : XtraUserControl {

		/// <summary>
		/// Pushes one status snapshot onto the screen in a fixed order: plain text values first,
		/// then the Ind/Cap label, then the sign indicator images, then the status captions.
		/// Readings arrive as display-ready strings and are assigned as they are, with no parsing
		/// or reformatting, so whatever text the snapshot carries is what the user sees. A null
		/// jsonObjStatus fails on the first property read, before any control has changed.
		/// </summary>
		internal void UpdateStatusUi(JsonObjMeterStatus jsonObjStatus) {
			try {
				// The Text of each control is replaced on every call. A null or empty reading
				// leaves that control blank and does not keep the value it showed before.
				moduleStatusMain.RealEnergyPlus.Text = jsonObjStatus.RealEnergyPlus;
				moduleStatusMain.RealEnergyMinus.Text = jsonObjStatus.RealEnergyMinus;
				moduleStatusMain.ApparentEnergy.Text = jsonObjStatus.ApparentEnergy;

				// The per-phase import and export energies are kept in A, B, C order. Each control
				// name mirrors its source property, so a new phase field needs one matching line
				// here.
				moduleStatusMain.RealEnergyAImport.Text = jsonObjStatus.RealEnergyAImport;
				moduleStatusMain.RealEnergyBImport.Text = jsonObjStatus.RealEnergyBImport;
				moduleStatusMain.RealEnergyCImport.Text = jsonObjStatus.RealEnergyCImport;
				moduleStatusMain.RealEnergyAExport.Text = jsonObjStatus.RealEnergyAExport;
				moduleStatusMain.RealEnergyBExport.Text = jsonObjStatus.RealEnergyBExport;
				moduleStatusMain.RealEnergyCExport.Text = jsonObjStatus.RealEnergyCExport;

				moduleStatusMain.ReactiveEnergyAImport.Text = jsonObjStatus.ReactiveEnergyAImport;
				moduleStatusMain.ReactiveEnergyBImport.Text = jsonObjStatus.ReactiveEnergyBImport;
				moduleStatusMain.ReactiveEnergyCImport.Text = jsonObjStatus.ReactiveEnergyCImport;
				moduleStatusMain.ReactiveEnergyAExport.Text = jsonObjStatus.ReactiveEnergyAExport;
				moduleStatusMain.ReactiveEnergyBExport.Text = jsonObjStatus.ReactiveEnergyBExport;
				moduleStatusMain.ReactiveEnergyCExport.Text = jsonObjStatus.ReactiveEnergyCExport;

				moduleStatusMain.ApparentEnergyA.Text = jsonObjStatus.ApparentEnergyA;
				moduleStatusMain.ApparentEnergyB.Text = jsonObjStatus.ApparentEnergyB;
				moduleStatusMain.ApparentEnergyC.Text = jsonObjStatus.ApparentEnergyC;

				moduleStatusMain.ReactiveEnergyPlus.Text = jsonObjStatus.ReactiveEnergyPlus;
				moduleStatusMain.ReactiveEnergyMinus.Text = jsonObjStatus.ReactiveEnergyMinus;
				moduleStatusMain.TotalRealPower.Text = jsonObjStatus.TotalRealPower;
				moduleStatusMain.TotalAppPower.Text = jsonObjStatus.TotalAppPower;
				moduleStatusMain.TotalReactivePower.Text = jsonObjStatus.TotalReactivePower;
				// Only TotalReactivePower is read as a number. Every other reading is only
				// displayed, so its format does not matter to this method.
				int totalReactivePower;
				// The text was formatted "N0" in the current culture, so it is parsed with that
				// culture's group separator and a leading sign: "-1,250" gives -1250. On failure
				// IndCapStatus is left alone and keeps whatever the previous update set.
				if (int.TryParse(jsonObjStatus.TotalReactivePower, NumberStyles.AllowThousands | NumberStyles.AllowLeadingSign, CultureInfo.CurrentCulture, out totalReactivePower)) {
					// The sign alone picks the label. For example, "1,250" gives 1250 and "Ind",
					// "-1,250" gives -1250 and "Cap", and "0" gives an empty label.
					if (totalReactivePower > 0) moduleStatusMain.IndCapStatus = "Ind";
					else if (totalReactivePower < 0) moduleStatusMain.IndCapStatus = "Cap";
					else moduleStatusMain.IndCapStatus = string.Empty;
				}
				moduleStatusMain.TotalPowerFactor.Text = jsonObjStatus.TotalPowerFactor;
				moduleStatusMain.Frequency.Text = jsonObjStatus.Frequency;
				moduleStatusMain.CurrentL1.Text = jsonObjStatus.CurrentL1;
				moduleStatusMain.CurrentL2.Text = jsonObjStatus.CurrentL2;
				moduleStatusMain.CurrentL3.Text = jsonObjStatus.CurrentL3;
				moduleStatusMain.CurrentLn.Text = jsonObjStatus.CurrentLn;
				moduleStatusMain.VoltageV12.Text = jsonObjStatus.VoltageV12;
				moduleStatusMain.VoltageV23.Text = jsonObjStatus.VoltageV23;
				moduleStatusMain.VoltageV31.Text = jsonObjStatus.VoltageV31;
				moduleStatusMain.VoltageV1.Text = jsonObjStatus.VoltageV1;
				moduleStatusMain.VoltageV2.Text = jsonObjStatus.VoltageV2;
				moduleStatusMain.VoltageV3.Text = jsonObjStatus.VoltageV3;
				moduleStatusMain.RealPowerL1.Text = jsonObjStatus.RealPowerL1;
				moduleStatusMain.RealPowerL2.Text = jsonObjStatus.RealPowerL2;
				moduleStatusMain.RealPowerL3.Text = jsonObjStatus.RealPowerL3;
				moduleStatusMain.AppPowerL1.Text = jsonObjStatus.AppPowerL1;
				moduleStatusMain.AppPowerL2.Text = jsonObjStatus.AppPowerL2;
				moduleStatusMain.AppPowerL3.Text = jsonObjStatus.AppPowerL3;
				moduleStatusMain.ReactivePowerL1.Text = jsonObjStatus.ReactivePowerL1;
				moduleStatusMain.ReactivePowerL2.Text = jsonObjStatus.ReactivePowerL2;
				moduleStatusMain.ReactivePowerL3.Text = jsonObjStatus.ReactivePowerL3;
				moduleStatusMain.CurrentTHDL1.Text = jsonObjStatus.CurrentTHDL1;
				moduleStatusMain.CurrentTHDL2.Text = jsonObjStatus.CurrentTHDL2;
				moduleStatusMain.CurrentTHDL3.Text = jsonObjStatus.CurrentTHDL3;
				moduleStatusMain.VoltageTHDL1.Text = jsonObjStatus.VoltageTHDL1;
				moduleStatusMain.VoltageTHDL2.Text = jsonObjStatus.VoltageTHDL2;
				moduleStatusMain.VoltageTHDL3.Text = jsonObjStatus.VoltageTHDL3;
				moduleStatusMain.ReactivePowerDemand.Text = jsonObjStatus.ReactivePowerDemand;
				// The names reverse between the two sides here. A control named ...MaxDemand or
				// ...MinDemand takes the source property that starts with Max or Min. Keep that
				// pairing when adding fields.
				moduleStatusMain.ReactivePowerMaxDemand.Text = jsonObjStatus.MaxReactivePowerDemand;
				moduleStatusMain.ReactivePowerMinDemand.Text = jsonObjStatus.MinReactivePowerDemand;
				moduleStatusMain.RealPowerDemand.Text = jsonObjStatus.RealPowerDemand;
				moduleStatusMain.RealPowerMaxDemand.Text = jsonObjStatus.MaxRealPowerDemand;
				moduleStatusMain.RealPowerMinDemand.Text = jsonObjStatus.MinRealPowerDemand;
				moduleStatusMain.AppPowerDemand.Text = jsonObjStatus.AppPowerDemand;
				moduleStatusMain.AppPowerMaxDemand.Text = jsonObjStatus.MaxAppPowerDemand;
				moduleStatusMain.AppPowerMinDemand.Text = jsonObjStatus.MinAppPowerDemand;
				// The first three pairs are line-to-line voltages, taken as 12, 23 and 31. The
				// lines from MaxVoltageL1 onward are per-phase values. Control names use L where
				// the source uses V.
				moduleStatusMain.MaxVoltageL12.Text = jsonObjStatus.MaxVoltV12;
				moduleStatusMain.MaxVoltageL23.Text = jsonObjStatus.MaxVoltV23;
				moduleStatusMain.MaxVoltageL31.Text = jsonObjStatus.MaxVoltV31;
				moduleStatusMain.MinVoltageL12.Text = jsonObjStatus.MinVoltV12;
				moduleStatusMain.MinVoltageL23.Text = jsonObjStatus.MinVoltV23;
				moduleStatusMain.MinVoltageL31.Text = jsonObjStatus.MinVoltV31;
				moduleStatusMain.MaxVoltageL1.Text = jsonObjStatus.MaxVoltV1;
				moduleStatusMain.MaxVoltageL2.Text = jsonObjStatus.MaxVoltV2;
				moduleStatusMain.MaxVoltageL3.Text = jsonObjStatus.MaxVoltV3;
				moduleStatusMain.MinVoltageL1.Text = jsonObjStatus.MinVoltV1;
				moduleStatusMain.MinVoltageL2.Text = jsonObjStatus.MinVoltV2;
				moduleStatusMain.MinVoltageL3.Text = jsonObjStatus.MinVoltV3;
				// The current extremes include the neutral (Ln) alongside the three phases. The
				// demand extremes that follow cover only phases A to C.
				moduleStatusMain.CurrentL1Max.Text = jsonObjStatus.MaxCurrentL1;
				moduleStatusMain.CurrentL2Max.Text = jsonObjStatus.MaxCurrentL2;
				moduleStatusMain.CurrentL3Max.Text = jsonObjStatus.MaxCurrentL3;
				moduleStatusMain.CurrentLnMax.Text = jsonObjStatus.MaxCurrentLn;
				moduleStatusMain.CurrentL1Min.Text = jsonObjStatus.MinCurrentL1;
				moduleStatusMain.CurrentL2Min.Text = jsonObjStatus.MinCurrentL2;
				moduleStatusMain.CurrentL3Min.Text = jsonObjStatus.MinCurrentL3;
				moduleStatusMain.CurrentLnMin.Text = jsonObjStatus.MinCurrentLn;
				moduleStatusMain.CurrentDemandAMax.Text = jsonObjStatus.MaxCurrentDemandA;
				moduleStatusMain.CurrentDemandBMax.Text = jsonObjStatus.MaxCurrentDemandB;
				moduleStatusMain.CurrentDemandCMax.Text = jsonObjStatus.MaxCurrentDemandC;

				moduleStatusMain.CurrentDemandAMin.Text = jsonObjStatus.MinCurrentDemandA;
				moduleStatusMain.CurrentDemandBMin.Text = jsonObjStatus.MinCurrentDemandB;
				moduleStatusMain.CurrentDemandCMin.Text = jsonObjStatus.MinCurrentDemandC;

				moduleStatusMain.PowerFactorL1.Text = jsonObjStatus.PowerFactorL1;
				moduleStatusMain.PowerFactorL2.Text = jsonObjStatus.PowerFactorL2;
				moduleStatusMain.PowerFactorL3.Text = jsonObjStatus.PowerFactorL3;
				moduleStatusMain.RealPowerL1Max.Text = jsonObjStatus.MaxRealPowerL1;
				moduleStatusMain.RealPowerL2Max.Text = jsonObjStatus.MaxRealPowerL2;
				moduleStatusMain.RealPowerL3Max.Text = jsonObjStatus.MaxRealPowerL3;
				moduleStatusMain.RealPowerL1Min.Text = jsonObjStatus.MinRealPowerL1;
				moduleStatusMain.RealPowerL2Min.Text = jsonObjStatus.MinRealPowerL2;
				moduleStatusMain.RealPowerL3Min.Text = jsonObjStatus.MinRealPowerL3;
				moduleStatusMain.MaxTotalRealPower.Text = jsonObjStatus.MaxTotalRealPower;
				moduleStatusMain.MinTotalRealPower.Text = jsonObjStatus.MinTotalRealPower;
				moduleStatusMain.AppPowerL1Max.Text = jsonObjStatus.MaxAppPowerL1;
				moduleStatusMain.AppPowerL2Max.Text = jsonObjStatus.MaxAppPowerL2;
				moduleStatusMain.AppPowerL3Max.Text = jsonObjStatus.MaxAppPowerL3;
				moduleStatusMain.AppPowerL1Min.Text = jsonObjStatus.MinAppPowerL1;
				moduleStatusMain.AppPowerL2Min.Text = jsonObjStatus.MinAppPowerL2;
				moduleStatusMain.AppPowerL3Min.Text = jsonObjStatus.MinAppPowerL3;
				moduleStatusMain.MaxTotalApparentPower.Text = jsonObjStatus.MaxTotalAppPower;
				moduleStatusMain.MinTotalApparentPower.Text = jsonObjStatus.MinTotalAppPower;
				moduleStatusMain.ReactivePowerL1Max.Text = jsonObjStatus.MaxReactivePowerL1;
				moduleStatusMain.ReactivePowerL2Max.Text = jsonObjStatus.MaxReactivePowerL2;
				moduleStatusMain.ReactivePowerL3Max.Text = jsonObjStatus.MaxReactivePowerL3;
				moduleStatusMain.ReactivePowerL1Min.Text = jsonObjStatus.MinReactivePowerL1;
				moduleStatusMain.ReactivePowerL2Min.Text = jsonObjStatus.MinReactivePowerL2;
				moduleStatusMain.ReactivePowerL3Min.Text = jsonObjStatus.MinReactivePowerL3;
				moduleStatusMain.MaxTotalReactivePower.Text = jsonObjStatus.MaxTotalReactivePower;
				moduleStatusMain.MinTotalReactivePower.Text = jsonObjStatus.MinTotalReactivePower;
				// The positive-sequence, negative-sequence and zero-sequence components are shown
				// for voltage and then for current, taken as they are from the snapshot.
				moduleStatusMain.SeqPhaseVoltPlus.Text = jsonObjStatus.SeqPhaseVoltPlus;
				moduleStatusMain.SeqPhaseVoltMinus.Text = jsonObjStatus.SeqPhaseVoltMinus;
				moduleStatusMain.ZeroSeqPhaseVolt.Text = jsonObjStatus.ZeroSeqPhaseVolt;
				moduleStatusMain.SeqCurrentPlus.Text = jsonObjStatus.SeqCurrentPlus;
				moduleStatusMain.SeqCurrentMinus.Text = jsonObjStatus.SeqCurrentMinus;
				moduleStatusMain.ZeroSeqCurrent.Text = jsonObjStatus.ZeroSeqCurrent;
				moduleStatusMain.CurrentDemandA.Text = jsonObjStatus.CurrentDemandA;
				moduleStatusMain.CurrentDemandB.Text = jsonObjStatus.CurrentDemandB;
				moduleStatusMain.CurrentDemandC.Text = jsonObjStatus.CurrentDemandC;

				moduleStatusMain.PowerFactorL1.Text = jsonObjStatus.PowerFactorL1;
				moduleStatusMain.PowerFactorL2.Text = jsonObjStatus.PowerFactorL2;
				moduleStatusMain.PowerFactorL3.Text = jsonObjStatus.PowerFactorL3;

				// Sign code "2" lights the capacitive image and "1" lights the inductive one. Any
				// other value, including null, empty or an unexpected code, turns both off. So at
				// most one of the pair is lit and never both. The check is an exact ordinal string
				// match, so "02" or " 2" falls into the off case.
				if (jsonObjStatus.SignPowerFactorL1 == "2") {
					moduleStatusMain.CapSignPowerFactorL1.Image = ImageIcon.cap_on;
					moduleStatusMain.IndSignPowerFactorL1.Image = ImageIcon.ind_off;
				} else if (jsonObjStatus.SignPowerFactorL1 == "1") {
					moduleStatusMain.CapSignPowerFactorL1.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignPowerFactorL1.Image = ImageIcon.ind_on;
				} else {
					moduleStatusMain.CapSignPowerFactorL1.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignPowerFactorL1.Image = ImageIcon.ind_off;
				}

				// This uses the same code-to-image mapping as L1, applied to the L2 image pair.
				if (jsonObjStatus.SignPowerFactorL2 == "2") {
					moduleStatusMain.CapSignPowerFactorL2.Image = ImageIcon.cap_on;
					moduleStatusMain.IndSignPowerFactorL2.Image = ImageIcon.ind_off;
				} else if (jsonObjStatus.SignPowerFactorL2 == "1") {
					moduleStatusMain.CapSignPowerFactorL2.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignPowerFactorL2.Image = ImageIcon.ind_on;
				} else {
					moduleStatusMain.CapSignPowerFactorL2.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignPowerFactorL2.Image = ImageIcon.ind_off;
				}

				// This uses the same code-to-image mapping as L1, applied to the L3 image pair.
				if (jsonObjStatus.SignPowerFactorL3 == "2") {
					moduleStatusMain.CapSignPowerFactorL3.Image = ImageIcon.cap_on;
					moduleStatusMain.IndSignPowerFactorL3.Image = ImageIcon.ind_off;
				} else if (jsonObjStatus.SignPowerFactorL3 == "1") {
					moduleStatusMain.CapSignPowerFactorL3.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignPowerFactorL3.Image = ImageIcon.ind_on;
				} else {
					moduleStatusMain.CapSignPowerFactorL3.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignPowerFactorL3.Image = ImageIcon.ind_off;
				}

				moduleStatusMain.DisplacementPowerFactorL1.Text = jsonObjStatus.DisplacementPowerFactorL1;
				moduleStatusMain.DisplacementPowerFactorL2.Text = jsonObjStatus.DisplacementPowerFactorL2;
				moduleStatusMain.DisplacementPowerFactorL3.Text = jsonObjStatus.DisplacementPowerFactorL3;


				// Displacement power factor signs use the same codes, "2" for capacitive and "1"
				// for inductive. They drive a separate image pair, so the two indicator sets for a
				// phase can differ within one update.
				if (jsonObjStatus.SignDisplacementPowerFactorL1 == "2") {
					moduleStatusMain.CapSignDispPowerFactorL1.Image = ImageIcon.cap_on;
					moduleStatusMain.IndSignDispPowerFactorL1.Image = ImageIcon.ind_off;
				} else if (jsonObjStatus.SignDisplacementPowerFactorL1 == "1") {
					moduleStatusMain.CapSignDispPowerFactorL1.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignDispPowerFactorL1.Image = ImageIcon.ind_on;
				} else {
					moduleStatusMain.CapSignDispPowerFactorL1.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignDispPowerFactorL1.Image = ImageIcon.ind_off;
				}

				// This uses the same mapping as the L1 displacement signs, applied to the L2 image
				// pair.
				if (jsonObjStatus.SignDisplacementPowerFactorL2 == "2") {
					moduleStatusMain.CapSignDispPowerFactorL2.Image = ImageIcon.cap_on;
					moduleStatusMain.IndSignDispPowerFactorL2.Image = ImageIcon.ind_off;
				} else if (jsonObjStatus.SignDisplacementPowerFactorL2 == "1") {
					moduleStatusMain.CapSignDispPowerFactorL2.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignDispPowerFactorL2.Image = ImageIcon.ind_on;
				} else {
					moduleStatusMain.CapSignDispPowerFactorL2.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignDispPowerFactorL2.Image = ImageIcon.ind_off;
				}

				// This uses the same mapping as the L1 displacement signs, applied to the L3 image
				// pair.
				if (jsonObjStatus.SignDisplacementPowerFactorL3 == "2") {
					moduleStatusMain.CapSignDispPowerFactorL3.Image = ImageIcon.cap_on;
					moduleStatusMain.IndSignDispPowerFactorL3.Image = ImageIcon.ind_off;
				} else if (jsonObjStatus.SignDisplacementPowerFactorL3 == "1") {
					moduleStatusMain.CapSignDispPowerFactorL3.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignDispPowerFactorL3.Image = ImageIcon.ind_on;
				} else {
					moduleStatusMain.CapSignDispPowerFactorL3.Image = ImageIcon.cap_off;
					moduleStatusMain.IndSignDispPowerFactorL3.Image = ImageIcon.ind_off;
				}

				// These two captions are set last, so they change only when every earlier
				// assignment has succeeded. A failure part-way through leaves the previous
				// timestamp showing over partly refreshed values.
				lblStatus1.Caption = "Status updated.";
				// The "G" format gives the short date and long time in the current culture, read
				// from the local clock at the moment the update finishes.
				lblUpdatedDateTime.Caption = "Last Updated: " + System.DateTime.Now.ToString("G");
			} catch (Exception ex) {
				// Any exception goes back to the caller. Nothing is rolled back, so the controls
				// assigned before the failure keep their new values.
				throw ex;
			}
		}
	}
}
