/*
 * Redraws the current harmonic bar chart from one meter reading: the chart is emptied, then three
 * bar series are built, one per phase A, B and C, and all three are added to the chart together.
 * Each series holds 32 points for harmonic orders 1 to 32. Order 1 comes from the FA, FB or FC
 * field, and orders 2 to 32 come from the numbered fields such as A2 to A32. Each phase has a
 * fixed colour and the legend is hidden, so colour is the only on-screen cue to the phase. Any
 * failure during the rebuild is caught and discarded inside the method.
 */
using System;
using System.CodeDom;
using System.Drawing;
using System.Windows.Forms;
using DataGridView = System.Windows.Forms.DataGridView;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FenneLix.Common;
using FenneLix.Common.Controls;
using FenneLix.Common.Framework;

namespace FenneLix.Meter.DPM680.Win
{
    public partial class UcDPM680 : XtraUserControl
    {

        /// <summary>
        /// Builds every series from scratch on each call instead of changing existing points, so
        /// the chart shows only the reading passed in last. It works directly on chart controls, so
        /// it has to run on the thread that owns the control.
        /// </summary>
        internal void UpdateCurrentHarmonic(JsonObjMeterCurrentHarmonic jsonharmonic)
        {
            // Exceptions are caught and discarded, for example from a null argument, a value
            // Convert.ToInt32 cannot convert or that falls outside the Int32 range, or a failed
            // view cast further down. Because the chart is cleared first, a failure before the
            // series are added leaves the chart empty rather than showing the previous reading.
            try
            {
                // Clearing first stops series from piling up across calls; without it each update
                // would add three more series with the same names and the bars for each harmonic
                // order would multiply.
                this.chartCurrentHarmonic.Series.Clear();

                // The Nth point of each series uses the same argument text as the Nth point of the
                // other two series, which is what lets the chart group the A, B and C bars of one
                // harmonic order side by side.
                Series seriesRed = new Series("Current Harmonic A", ViewType.Bar); /**注意：ViewType.Bar，表示按条状图形建，如果ViewType.Point,则表示按点状建，Line表示按线形建*/

                // Order 1 reads FA, not an A1 field; the remaining points read A2 through A32 in
                // sequence. If these fields hold fractional numbers, Convert.ToInt32 rounds to the
                // nearest integer with ties going to the even neighbour, e.g. 12.5 becomes 12 and
                // 13.5 becomes 14, so fractions never reach the bars.
                seriesRed.Points.Add(new SeriesPoint("1", Convert.ToInt32(jsonharmonic.FA)));

                // Each following line adds one order, and the argument text must match the field
                // suffix, e.g. "17" with A17, or the bar lands under the wrong label.
                seriesRed.Points.Add(new SeriesPoint("2", Convert.ToInt32(jsonharmonic.A2)));

                seriesRed.Points.Add(new SeriesPoint("3", Convert.ToInt32(jsonharmonic.A3)));

                seriesRed.Points.Add(new SeriesPoint("4", Convert.ToInt32(jsonharmonic.A4)));

                seriesRed.Points.Add(new SeriesPoint("5", Convert.ToInt32(jsonharmonic.A5)));

                seriesRed.Points.Add(new SeriesPoint("6", Convert.ToInt32(jsonharmonic.A6)));

                seriesRed.Points.Add(new SeriesPoint("7", Convert.ToInt32(jsonharmonic.A7)));

                seriesRed.Points.Add(new SeriesPoint("8", Convert.ToInt32(jsonharmonic.A8)));

                seriesRed.Points.Add(new SeriesPoint("9", Convert.ToInt32(jsonharmonic.A9)));

                seriesRed.Points.Add(new SeriesPoint("10", Convert.ToInt32(jsonharmonic.A10)));

                seriesRed.Points.Add(new SeriesPoint("11", Convert.ToInt32(jsonharmonic.A11)));

                seriesRed.Points.Add(new SeriesPoint("12", Convert.ToInt32(jsonharmonic.A12)));

                seriesRed.Points.Add(new SeriesPoint("13", Convert.ToInt32(jsonharmonic.A13)));

                seriesRed.Points.Add(new SeriesPoint("14", Convert.ToInt32(jsonharmonic.A14)));

                seriesRed.Points.Add(new SeriesPoint("15", Convert.ToInt32(jsonharmonic.A15)));

                seriesRed.Points.Add(new SeriesPoint("16", Convert.ToInt32(jsonharmonic.A16)));

                seriesRed.Points.Add(new SeriesPoint("17", Convert.ToInt32(jsonharmonic.A17)));

                seriesRed.Points.Add(new SeriesPoint("18", Convert.ToInt32(jsonharmonic.A18)));

                seriesRed.Points.Add(new SeriesPoint("19", Convert.ToInt32(jsonharmonic.A19)));

                seriesRed.Points.Add(new SeriesPoint("20", Convert.ToInt32(jsonharmonic.A20)));

                seriesRed.Points.Add(new SeriesPoint("21", Convert.ToInt32(jsonharmonic.A21)));

                seriesRed.Points.Add(new SeriesPoint("22", Convert.ToInt32(jsonharmonic.A22)));

                seriesRed.Points.Add(new SeriesPoint("23", Convert.ToInt32(jsonharmonic.A23)));

                seriesRed.Points.Add(new SeriesPoint("24", Convert.ToInt32(jsonharmonic.A24)));

                seriesRed.Points.Add(new SeriesPoint("25", Convert.ToInt32(jsonharmonic.A25)));

                seriesRed.Points.Add(new SeriesPoint("26", Convert.ToInt32(jsonharmonic.A26)));

                seriesRed.Points.Add(new SeriesPoint("27", Convert.ToInt32(jsonharmonic.A27)));

                seriesRed.Points.Add(new SeriesPoint("28", Convert.ToInt32(jsonharmonic.A28)));

                seriesRed.Points.Add(new SeriesPoint("29", Convert.ToInt32(jsonharmonic.A29)));

                seriesRed.Points.Add(new SeriesPoint("30", Convert.ToInt32(jsonharmonic.A30)));

                seriesRed.Points.Add(new SeriesPoint("31", Convert.ToInt32(jsonharmonic.A31)));

                seriesRed.Points.Add(new SeriesPoint("32", Convert.ToInt32(jsonharmonic.A32)));

                // The cast relies on the series having been created with ViewType.Bar; if that
                // view type is changed, the cast throws, the catch swallows it and the chart stays
                // empty. Solid fill draws flat bars in the phase colour.
                seriesRed.View.Color = Color.Red;
                ((BarSeriesView)seriesRed.View).FillStyle.FillMode = FillMode.Solid;

                // Phase B mirrors phase A point for point and differs only in its source fields
                // and colour; keeping the same 32 argument texts is what places its bars next to
                // those of phase A.
                Series seriesYellow = new Series("Current Harmonic B", ViewType.Bar);

                // As with phase A, order 1 comes from FB while orders 2 to 32 come from B2 to B32.
                seriesYellow.Points.Add(new SeriesPoint("1", Convert.ToInt32(jsonharmonic.FB)));

                seriesYellow.Points.Add(new SeriesPoint("2", Convert.ToInt32(jsonharmonic.B2)));

                seriesYellow.Points.Add(new SeriesPoint("3", Convert.ToInt32(jsonharmonic.B3)));

                seriesYellow.Points.Add(new SeriesPoint("4", Convert.ToInt32(jsonharmonic.B4)));

                seriesYellow.Points.Add(new SeriesPoint("5", Convert.ToInt32(jsonharmonic.B5)));

                seriesYellow.Points.Add(new SeriesPoint("6", Convert.ToInt32(jsonharmonic.B6)));

                seriesYellow.Points.Add(new SeriesPoint("7", Convert.ToInt32(jsonharmonic.B7)));

                seriesYellow.Points.Add(new SeriesPoint("8", Convert.ToInt32(jsonharmonic.B8)));

                seriesYellow.Points.Add(new SeriesPoint("9", Convert.ToInt32(jsonharmonic.B9)));

                seriesYellow.Points.Add(new SeriesPoint("10", Convert.ToInt32(jsonharmonic.B10)));

                seriesYellow.Points.Add(new SeriesPoint("11", Convert.ToInt32(jsonharmonic.B11)));

                seriesYellow.Points.Add(new SeriesPoint("12", Convert.ToInt32(jsonharmonic.B12)));

                seriesYellow.Points.Add(new SeriesPoint("13", Convert.ToInt32(jsonharmonic.B13)));

                seriesYellow.Points.Add(new SeriesPoint("14", Convert.ToInt32(jsonharmonic.B14)));

                seriesYellow.Points.Add(new SeriesPoint("15", Convert.ToInt32(jsonharmonic.B15)));

                seriesYellow.Points.Add(new SeriesPoint("16", Convert.ToInt32(jsonharmonic.B16)));

                seriesYellow.Points.Add(new SeriesPoint("17", Convert.ToInt32(jsonharmonic.B17)));

                seriesYellow.Points.Add(new SeriesPoint("18", Convert.ToInt32(jsonharmonic.B18)));

                seriesYellow.Points.Add(new SeriesPoint("19", Convert.ToInt32(jsonharmonic.B19)));

                seriesYellow.Points.Add(new SeriesPoint("20", Convert.ToInt32(jsonharmonic.B20)));

                seriesYellow.Points.Add(new SeriesPoint("21", Convert.ToInt32(jsonharmonic.B21)));

                seriesYellow.Points.Add(new SeriesPoint("22", Convert.ToInt32(jsonharmonic.B22)));

                seriesYellow.Points.Add(new SeriesPoint("23", Convert.ToInt32(jsonharmonic.B23)));

                seriesYellow.Points.Add(new SeriesPoint("24", Convert.ToInt32(jsonharmonic.B24)));

                seriesYellow.Points.Add(new SeriesPoint("25", Convert.ToInt32(jsonharmonic.B25)));

                seriesYellow.Points.Add(new SeriesPoint("26", Convert.ToInt32(jsonharmonic.B26)));

                seriesYellow.Points.Add(new SeriesPoint("27", Convert.ToInt32(jsonharmonic.B27)));

                seriesYellow.Points.Add(new SeriesPoint("28", Convert.ToInt32(jsonharmonic.B28)));

                seriesYellow.Points.Add(new SeriesPoint("29", Convert.ToInt32(jsonharmonic.B29)));

                seriesYellow.Points.Add(new SeriesPoint("30", Convert.ToInt32(jsonharmonic.B30)));

                seriesYellow.Points.Add(new SeriesPoint("31", Convert.ToInt32(jsonharmonic.B31)));

                seriesYellow.Points.Add(new SeriesPoint("32", Convert.ToInt32(jsonharmonic.B32)));

                // Yellow marks phase B; the same view cast rule as for phase A applies.
                seriesYellow.View.Color = Color.Yellow;
                ((BarSeriesView)seriesYellow.View).FillStyle.FillMode = FillMode.Solid;

                // Phase C follows the same pattern and is the last series built.
                Series seriesBlue = new Series("Current Harmonic C", ViewType.Bar);

                // FC supplies order 1 and C2 to C32 supply the rest.
                seriesBlue.Points.Add(new SeriesPoint("1", Convert.ToInt32(jsonharmonic.FC)));

                seriesBlue.Points.Add(new SeriesPoint("2", Convert.ToInt32(jsonharmonic.C2)));

                seriesBlue.Points.Add(new SeriesPoint("3", Convert.ToInt32(jsonharmonic.C3)));

                seriesBlue.Points.Add(new SeriesPoint("4", Convert.ToInt32(jsonharmonic.C4)));

                seriesBlue.Points.Add(new SeriesPoint("5", Convert.ToInt32(jsonharmonic.C5)));

                seriesBlue.Points.Add(new SeriesPoint("6", Convert.ToInt32(jsonharmonic.C6)));

                seriesBlue.Points.Add(new SeriesPoint("7", Convert.ToInt32(jsonharmonic.C7)));

                seriesBlue.Points.Add(new SeriesPoint("8", Convert.ToInt32(jsonharmonic.C8)));

                seriesBlue.Points.Add(new SeriesPoint("9", Convert.ToInt32(jsonharmonic.C9)));

                seriesBlue.Points.Add(new SeriesPoint("10", Convert.ToInt32(jsonharmonic.C10)));

                seriesBlue.Points.Add(new SeriesPoint("11", Convert.ToInt32(jsonharmonic.C11)));

                seriesBlue.Points.Add(new SeriesPoint("12", Convert.ToInt32(jsonharmonic.C12)));

                seriesBlue.Points.Add(new SeriesPoint("13", Convert.ToInt32(jsonharmonic.C13)));

                seriesBlue.Points.Add(new SeriesPoint("14", Convert.ToInt32(jsonharmonic.C14)));

                seriesBlue.Points.Add(new SeriesPoint("15", Convert.ToInt32(jsonharmonic.C15)));

                seriesBlue.Points.Add(new SeriesPoint("16", Convert.ToInt32(jsonharmonic.C16)));

                seriesBlue.Points.Add(new SeriesPoint("17", Convert.ToInt32(jsonharmonic.C17)));

                seriesBlue.Points.Add(new SeriesPoint("18", Convert.ToInt32(jsonharmonic.C18)));

                seriesBlue.Points.Add(new SeriesPoint("19", Convert.ToInt32(jsonharmonic.C19)));

                seriesBlue.Points.Add(new SeriesPoint("20", Convert.ToInt32(jsonharmonic.C20)));

                seriesBlue.Points.Add(new SeriesPoint("21", Convert.ToInt32(jsonharmonic.C21)));

                seriesBlue.Points.Add(new SeriesPoint("22", Convert.ToInt32(jsonharmonic.C22)));

                seriesBlue.Points.Add(new SeriesPoint("23", Convert.ToInt32(jsonharmonic.C23)));

                seriesBlue.Points.Add(new SeriesPoint("24", Convert.ToInt32(jsonharmonic.C24)));

                seriesBlue.Points.Add(new SeriesPoint("25", Convert.ToInt32(jsonharmonic.C25)));

                seriesBlue.Points.Add(new SeriesPoint("26", Convert.ToInt32(jsonharmonic.C26)));

                seriesBlue.Points.Add(new SeriesPoint("27", Convert.ToInt32(jsonharmonic.C27)));

                seriesBlue.Points.Add(new SeriesPoint("28", Convert.ToInt32(jsonharmonic.C28)));

                seriesBlue.Points.Add(new SeriesPoint("29", Convert.ToInt32(jsonharmonic.C29)));

                seriesBlue.Points.Add(new SeriesPoint("30", Convert.ToInt32(jsonharmonic.C30)));

                seriesBlue.Points.Add(new SeriesPoint("31", Convert.ToInt32(jsonharmonic.C31)));

                seriesBlue.Points.Add(new SeriesPoint("32", Convert.ToInt32(jsonharmonic.C32)));

                // Blue marks phase C, completing the fixed red, yellow and blue colours for phases
                // A, B and C.
                seriesBlue.View.Color = Color.Blue;
                ((BarSeriesView)seriesBlue.View).FillStyle.FillMode = FillMode.Solid;

                // The series are attached only after all three are fully built, so a failure while
                // building any of them puts none of them on the chart. The order of these three
                // calls also sets the order of the A, B and C bars within each harmonic group.
                this.chartCurrentHarmonic.Series.Add(seriesRed);

                this.chartCurrentHarmonic.Series.Add(seriesYellow);

                this.chartCurrentHarmonic.Series.Add(seriesBlue);

                // With the legend hidden, the series names given above never appear on screen, so
                // renaming them does not change what the user sees.
                chartCurrentHarmonic.Legend.Visibility = DefaultBoolean.False;
            }
            catch (Exception)
            {

            }
        }
    }
}
