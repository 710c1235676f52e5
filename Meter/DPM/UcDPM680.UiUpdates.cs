/*
 * Pushes meter readings and settings, already parsed into JSON-shaped objects, into the DevExpress
 * controls of the meter user control. Harmonic data becomes three colored bar series that replace
 * whatever the chart showed before. A flag byte is mapped onto the background colors of five
 * indicators. Configuration values are copied into spin editors and lookup editors in one of two
 * ways, depending on which update method the caller picks. Both configuration paths and
 * ShowStatusMessage write the same status label, so whichever runs last decides its text, and the
 * only field written besides the controls is DPM_MasterUsed, set by the master configuration path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using FenneLix.Common.Controls;
using FenneLix.Common.ExceptionMgmt;
using FenneLix.Common.Framework;
using FenneLix.Common.Resources;
using FenneLix.Common.Util;
using FenneLix.Database.DraraTor;


namespace FenneLix.Meter.DPM680.Win
{

    public partial class UcDPM680 : XtraUserControl
    {
        /// <summary>
        /// Rebuilds the voltage harmonic chart from scratch on each call. The old series are
        /// cleared first, then phases A, B and C are each built as a bar series of 32 points
        /// labelled "1" to "32", and all three are added to the chart only at the end. Point "1" of
        /// each phase takes the F-prefixed field (FAN, FBN or FCN), and points "2" to "32" take the
        /// numbered fields, so the legend lists A, B, C in that order.
        /// </summary>
        internal void UpdateVoltageHarmonic(JsonObjMeterVoltageHarmonic jsonharmonic )
        {
            // The empty catch swallows every exception, for example a Convert.ToInt32 failure on a
            // value that is not a number. Because the series are cleared before anything is built
            // and added only after all three are built, a failure anywhere leaves the chart with
            // no series rather than a partial set.
            try
            {
                 chartVoltageHarmonic.Series.Clear();


                Series DPM_series_v_phaseA = new Series("Voltage Harmonic A", ViewType.Bar);
                // Convert.ToInt32 turns each reading into a whole number for the bar height. If
                // the field is a string it must parse as an integer or a FormatException is
                // thrown. If it is a double it is rounded to the nearest integer with halves going
                // to even, so 2.5 becomes 2.
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("1", Convert.ToInt32(jsonharmonic.FAN)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("2", Convert.ToInt32(jsonharmonic.AN2)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("3", Convert.ToInt32(jsonharmonic.AN3)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("4", Convert.ToInt32(jsonharmonic.AN4)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("5", Convert.ToInt32(jsonharmonic.AN5)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("6", Convert.ToInt32(jsonharmonic.AN6)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("7", Convert.ToInt32(jsonharmonic.AN7)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("8", Convert.ToInt32(jsonharmonic.AN8)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("9", Convert.ToInt32(jsonharmonic.AN9)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("10", Convert.ToInt32(jsonharmonic.AN10)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("11", Convert.ToInt32(jsonharmonic.AN11)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("12", Convert.ToInt32(jsonharmonic.AN12)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("13", Convert.ToInt32(jsonharmonic.AN13)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("14", Convert.ToInt32(jsonharmonic.AN14)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("15", Convert.ToInt32(jsonharmonic.AN15)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("16", Convert.ToInt32(jsonharmonic.AN16)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("17", Convert.ToInt32(jsonharmonic.AN17)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("18", Convert.ToInt32(jsonharmonic.AN18)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("19", Convert.ToInt32(jsonharmonic.AN19)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("20", Convert.ToInt32(jsonharmonic.AN20)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("21", Convert.ToInt32(jsonharmonic.AN21)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("22", Convert.ToInt32(jsonharmonic.AN22)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("23", Convert.ToInt32(jsonharmonic.AN23)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("24", Convert.ToInt32(jsonharmonic.AN24)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("25", Convert.ToInt32(jsonharmonic.AN25)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("26", Convert.ToInt32(jsonharmonic.AN26)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("27", Convert.ToInt32(jsonharmonic.AN27)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("28", Convert.ToInt32(jsonharmonic.AN28)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("29", Convert.ToInt32(jsonharmonic.AN29)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("30", Convert.ToInt32(jsonharmonic.AN30)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("31", Convert.ToInt32(jsonharmonic.AN31)));
                DPM_series_v_phaseA.Points.Add(new SeriesPoint("32", Convert.ToInt32(jsonharmonic.AN32)));

                // Each phase gets its own color, A red, B yellow and C blue. The next line forces
                // a solid fill through the bar view's FillStyle cast to FillStyle2D.
                DPM_series_v_phaseA.View.Color = System.Drawing.Color.Red;
                (((BarSeriesView)DPM_series_v_phaseA.View).FillStyle as FillStyle2D).FillMode = FillMode.Solid;

                //--- Phase B  -------
                Series DPM_series_v_phaseB = new Series("Voltage Harmonic B", ViewType.Bar);
                // Phase B repeats the phase A layout with FBN and BN2 to BN32, so the argument
                // labels match and bars of the same order are grouped together across phases.
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("1", Convert.ToInt32(jsonharmonic.FBN)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("2", Convert.ToInt32(jsonharmonic.BN2)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("3", Convert.ToInt32(jsonharmonic.BN3)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("4", Convert.ToInt32(jsonharmonic.BN4)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("5", Convert.ToInt32(jsonharmonic.BN5)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("6", Convert.ToInt32(jsonharmonic.BN6)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("7", Convert.ToInt32(jsonharmonic.BN7)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("8", Convert.ToInt32(jsonharmonic.BN8)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("9", Convert.ToInt32(jsonharmonic.BN9)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("10", Convert.ToInt32(jsonharmonic.BN10)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("11", Convert.ToInt32(jsonharmonic.BN11)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("12", Convert.ToInt32(jsonharmonic.BN12)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("13", Convert.ToInt32(jsonharmonic.BN13)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("14", Convert.ToInt32(jsonharmonic.BN14)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("15", Convert.ToInt32(jsonharmonic.BN15)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("16", Convert.ToInt32(jsonharmonic.BN16)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("17", Convert.ToInt32(jsonharmonic.BN17)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("18", Convert.ToInt32(jsonharmonic.BN18)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("19", Convert.ToInt32(jsonharmonic.BN19)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("20", Convert.ToInt32(jsonharmonic.BN20)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("21", Convert.ToInt32(jsonharmonic.BN21)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("22", Convert.ToInt32(jsonharmonic.BN22)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("23", Convert.ToInt32(jsonharmonic.BN23)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("24", Convert.ToInt32(jsonharmonic.BN24)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("25", Convert.ToInt32(jsonharmonic.BN25)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("26", Convert.ToInt32(jsonharmonic.BN26)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("27", Convert.ToInt32(jsonharmonic.BN27)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("28", Convert.ToInt32(jsonharmonic.BN28)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("29", Convert.ToInt32(jsonharmonic.BN29)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("30", Convert.ToInt32(jsonharmonic.BN30)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("31", Convert.ToInt32(jsonharmonic.BN31)));
                DPM_series_v_phaseB.Points.Add(new SeriesPoint("32", Convert.ToInt32(jsonharmonic.BN32)));
                DPM_series_v_phaseB.View.Color = System.Drawing.Color.Yellow;
                (((BarSeriesView)DPM_series_v_phaseB.View).FillStyle as FillStyle2D).FillMode = FillMode.Solid;

                //--- Phase C  -------
                Series DPM_series_v_phaseC = new Series("Voltage Harmonic C", ViewType.Bar);
                // Phase C follows the same pattern with FCN and CN2 to CN32.
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("1", Convert.ToInt32(jsonharmonic.FCN)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("2", Convert.ToInt32(jsonharmonic.CN2)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("3", Convert.ToInt32(jsonharmonic.CN3)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("4", Convert.ToInt32(jsonharmonic.CN4)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("5", Convert.ToInt32(jsonharmonic.CN5)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("6", Convert.ToInt32(jsonharmonic.CN6)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("7", Convert.ToInt32(jsonharmonic.CN7)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("8", Convert.ToInt32(jsonharmonic.CN8)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("9", Convert.ToInt32(jsonharmonic.CN9)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("10", Convert.ToInt32(jsonharmonic.CN10)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("11", Convert.ToInt32(jsonharmonic.CN11)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("12", Convert.ToInt32(jsonharmonic.CN12)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("13", Convert.ToInt32(jsonharmonic.CN13)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("14", Convert.ToInt32(jsonharmonic.CN14)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("15", Convert.ToInt32(jsonharmonic.CN15)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("16", Convert.ToInt32(jsonharmonic.CN16)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("17", Convert.ToInt32(jsonharmonic.CN17)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("18", Convert.ToInt32(jsonharmonic.CN18)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("19", Convert.ToInt32(jsonharmonic.CN19)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("20", Convert.ToInt32(jsonharmonic.CN20)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("21", Convert.ToInt32(jsonharmonic.CN21)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("22", Convert.ToInt32(jsonharmonic.CN22)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("23", Convert.ToInt32(jsonharmonic.CN23)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("24", Convert.ToInt32(jsonharmonic.CN24)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("25", Convert.ToInt32(jsonharmonic.CN25)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("26", Convert.ToInt32(jsonharmonic.CN26)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("27", Convert.ToInt32(jsonharmonic.CN27)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("28", Convert.ToInt32(jsonharmonic.CN28)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("29", Convert.ToInt32(jsonharmonic.CN29)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("30", Convert.ToInt32(jsonharmonic.CN30)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("31", Convert.ToInt32(jsonharmonic.CN31)));
                DPM_series_v_phaseC.Points.Add(new SeriesPoint("32", Convert.ToInt32(jsonharmonic.CN32)));

                DPM_series_v_phaseC.View.Color = System.Drawing.Color.Blue;
                (((BarSeriesView)DPM_series_v_phaseC.View).FillStyle as FillStyle2D).FillMode = FillMode.Solid;

                // Add the series to the chart.
                chartVoltageHarmonic.Series.Add(DPM_series_v_phaseA);
                chartVoltageHarmonic.Series.Add(DPM_series_v_phaseB);
                chartVoltageHarmonic.Series.Add(DPM_series_v_phaseC);
                // The legend is switched on after the series are added, so it lists the three
                // names given when the series were constructed.
                chartVoltageHarmonic.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Maps five bits of the flag byte, numbered 1 to 5 as ByteDataHelper.ExamineBit numbers
        /// them, onto five energy indicators: a set bit paints its indicator yellow and a clear bit
        /// paints it white. Every indicator is written on every call, so a bit that clears after
        /// being set returns its box to white. For example, a byte with only bits 1 and 4 set turns
        /// RealEnergyMinus and RealEnergyPlus yellow and the other three white. Other bit positions
        /// are not examined.
        /// </summary>
        internal void displayEnergyFullFlag(byte energyFullFlag)
        {

            // The bit order is 1 RealEnergyMinus, 2 ReactiveEnergyMinus, 3 ApparentEnergy, 4
            // RealEnergyPlus, 5 ReactiveEnergyPlus.
            if (ByteDataHelper.ExamineBit(energyFullFlag,1))
            {
                moduleStatusMain.RealEnergyMinus.BackColor = System.Drawing.Color.Yellow;
            }
            else
                moduleStatusMain.RealEnergyMinus.BackColor = System.Drawing.Color.White;
            if (ByteDataHelper.ExamineBit(energyFullFlag, 2))
            {
                moduleStatusMain.ReactiveEnergyMinus.BackColor = System.Drawing.Color.Yellow;
            }
            else
                moduleStatusMain.ReactiveEnergyMinus.BackColor = System.Drawing.Color.White;

            if (ByteDataHelper.ExamineBit(energyFullFlag, 3))
            {
                moduleStatusMain.ApparentEnergy.BackColor = System.Drawing.Color.Yellow;
            }
            else
                moduleStatusMain.ApparentEnergy.BackColor = System.Drawing.Color.White;


            if (ByteDataHelper.ExamineBit(energyFullFlag, 4))
            {
                moduleStatusMain.RealEnergyPlus.BackColor = System.Drawing.Color.Yellow;
            }
            else
                moduleStatusMain.RealEnergyPlus.BackColor = System.Drawing.Color.White;

            if (ByteDataHelper.ExamineBit(energyFullFlag, 5))
            {
                moduleStatusMain.ReactiveEnergyPlus.BackColor = System.Drawing.Color.Yellow;
            }
            else
                moduleStatusMain.ReactiveEnergyPlus.BackColor = System.Drawing.Color.White;

        }






        /// <summary>
        /// Loads a configuration into the editors for the master path. Here the lookups are given
        /// raw string values, whereas UpdateConfigUi gives them list items. Minutes, hours and days
        /// pass through SplitIntToBCD before they are shown. There is no exception handling, so a
        /// non-numeric field makes Convert throw to the caller after the editors before it have
        /// already been updated.
        /// </summary>
        internal void UpdateConfigUi_DPM_MASTER(JsonObjMeterConfig jsonObjConfig, bool isDPM_MasterUsed)
        {
            // The flag is stored before any conversion runs, so it is set even if a later Convert
            // throws.
            DPM_MasterUsed = isDPM_MasterUsed;
            sePTRatioPrimary.EditValue = Convert.ToInt32(jsonObjConfig.PtPrimary);
            sePTRatioSecondary.EditValue = Convert.ToInt32(jsonObjConfig.PtSecondary);
            seCTRatioPrimary.EditValue = Convert.ToInt32(jsonObjConfig.CtRatioPrimary);
            // CT secondary is always shown as "5", whatever the configuration holds.
            lookUpCTSecondary.EditValue = "5";

            // An interval of "0" skips both the interval and its sub-interval, so those two
            // lookups keep whatever they showed before this call.
            if (jsonObjConfig.PowerDemandInterval != "0")
            {
                lookUpPowerDemandInterval.EditValue = jsonObjConfig.PowerDemandInterval;
                lookUpPowerDemandSubInterval.EditValue = jsonObjConfig.PowerDemandSubInterval;
            }
            if (jsonObjConfig.CurrentDemandInterval != "0")
            {
                lookUpCurrentDemandInterval.EditValue = jsonObjConfig.CurrentDemandInterval;
                lookUpCurrentDemandSubInterval.EditValue = jsonObjConfig.CurrentDemandSubInterval;
            }
            // part1 and part2 are reused as ref outputs for all three SplitIntToBCD calls, and
            // stringTobeBCD is rebuilt each time, so no value carries over from one field to the
            // next.
            byte part1 = 0;
            byte part2 = 0;
            string stringTobeBCD = string.Empty;

            // The value is split into two parts, and the parts are written out as decimal digits
            // one after the other. For example, parts 3 and 0 give "30" and the editor shows 30,
            // while parts 0 and 7 give "7" and it shows 7. A part1 of zero is left out instead of
            // being written as a leading "0".
            ByteDataHelper.SplitIntToBCD(Convert.ToUInt32(jsonObjConfig.Minutes), ref part1, ref part2);
            //Set Minute
            if (part1.ToString() != "0")
            {
                stringTobeBCD = part1.ToString() + part2.ToString();
            }
            else
                stringTobeBCD = part2.ToString();
            seMinutes.EditValue = Convert.ToInt32(stringTobeBCD);
            //set Hours
            ByteDataHelper.SplitIntToBCD(Convert.ToUInt32(jsonObjConfig.Hours), ref part1, ref part2);
            // Hours go through the same split and join as minutes.
            if (part1.ToString() != "0")
            {
                stringTobeBCD = part1.ToString() + part2.ToString();
            }
            else
                stringTobeBCD = part2.ToString();
            seHours.EditValue = Convert.ToInt32(stringTobeBCD);
            //Set Day
            ByteDataHelper.SplitIntToBCD(Convert.ToUInt32(jsonObjConfig.Days), ref part1, ref part2);
            // Days go through the same split and join. Comparing the text of the byte part1 with
            // "0" is the same as comparing part1 with zero.
            if (part1.ToString() != "0")


            {
                stringTobeBCD = part1.ToString() + part2.ToString();
            }
            else
                stringTobeBCD = part2.ToString();
             seDays.EditValue = Convert.ToInt32(stringTobeBCD);
            // The status text and timestamp are set last, only after every editor has been filled.
            // "G" is the current culture's general date and long time pattern.
            lblStatus1.Caption = "Configuration updated.";
            lblUpdatedDateTime.Caption = "Last Updated: " + DateTime.Now.ToString("G");
        }

        /// <summary>
        /// Loads a configuration into the editors for the non-master path. Each lookup is given the
        /// SysDropDownParam item from its own DataSource whose CompoundKey1.DropDownValue equals
        /// the configured text, so each lookup's data source must already be bound. Minutes, hours
        /// and days are copied as plain integers with no split, and DPM_MasterUsed is left as it
        /// was.
        /// </summary>
        internal void UpdateConfigUi(JsonObjMeterConfig jsonObjConfig)
        {
            sePTRatioPrimary.EditValue = Convert.ToInt32(jsonObjConfig.PtPrimary);
            sePTRatioSecondary.EditValue = Convert.ToInt32(jsonObjConfig.PtSecondary);
            seCTRatioPrimary.EditValue = Convert.ToInt32(jsonObjConfig.CtRatioPrimary);
            // The "as" cast yields null if DataSource is not an IList<SysDropDownParam>, and First
            // throws InvalidOperationException if no item has DropDownValue "5". Either failure
            // reaches the caller, because this method has no try/catch.
            IList<SysDropDownParam> listSource =
               lookUpCTSecondary.Properties.DataSource as IList<SysDropDownParam>;
            lookUpCTSecondary.EditValue = listSource.First(a => a.CompoundKey1.DropDownValue == "5");

            // listSource is reassigned to each lookup's own list before it is searched, so each
            // value is matched against that lookup's items.
            listSource =
                lookUpPowerDemandInterval.Properties.DataSource as IList<SysDropDownParam>;
            // When the interval is "0", the lookup keeps its previous selection instead of
            // searching for a "0" item.
            if (jsonObjConfig.PowerDemandInterval != "0")
               lookUpPowerDemandInterval.EditValue = listSource.First(a => a.CompoundKey1.DropDownValue == jsonObjConfig.PowerDemandInterval);
            // The sub-interval is assigned even when the interval is "0", unlike
            // UpdateConfigUi_DPM_MASTER, which skips both together. The sub-interval lists hold int
            // values (GenSubIntervalTable), so the text is matched as a number.
            lookUpPowerDemandSubInterval.EditValue = Convert.ToInt32(jsonObjConfig.PowerDemandSubInterval);
            listSource =
                lookUpCurrentDemandInterval.Properties.DataSource as IList<SysDropDownParam>;
            if (jsonObjConfig.CurrentDemandInterval != "0")
              lookUpCurrentDemandInterval.EditValue = listSource.First(a => a.CompoundKey1.DropDownValue == jsonObjConfig.CurrentDemandInterval);
            lookUpCurrentDemandSubInterval.EditValue = Convert.ToInt32(jsonObjConfig.CurrentDemandSubInterval);
            // The time fields go straight through Convert.ToInt32, so a stored 30 shows as 30,
            // with no split into parts as in the master path.
            seMinutes.EditValue = Convert.ToInt32(jsonObjConfig.Minutes);
            seDays.EditValue = Convert.ToInt32(jsonObjConfig.Days);
            seHours.EditValue = Convert.ToInt32(jsonObjConfig.Hours);
            // The status text matches the master path, so the status bar does not show which path
            // ran.
            lblStatus1.Caption = "Configuration updated.";
            lblUpdatedDateTime.Caption = "Last Updated: " + DateTime.Now.ToString("G");
        }



        /// <summary>
        /// Binds the gateway editor inside UiModConnection to the given XPO collection. The
        /// collection object itself is assigned as the data source, not a copy of it.
        /// </summary>
        internal void FillCommMethodCombo(DevExpress.Xpo.XPCollection<CommMethod> collection)
        {
            UiModConnection._GatewayEdit.Properties.DataSource = collection;
        }


        /// <summary>
        /// Writes the same label that both configuration methods write, so a later configuration
        /// update replaces this message with "Configuration updated."
        /// </summary>
        public void ShowStatusMessage(string message)
        {
            lblStatus1.Caption = message;
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit Dispose, when disposing
        /// is true, and leaves managed objects alone on the finalizer path. base.Dispose runs in
        /// both cases so the control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
