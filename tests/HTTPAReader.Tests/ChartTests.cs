/*
 * Opens the fixture archives and reads the ZedGraph panes behind the archive window's four charts
 * by field name, checking series labels and point values. Expected values start as raw
 * milliseconds or bytes. Where the chart holds fractions of a total, they are divided by that
 * total and rounded to six places.
 */
using System;
using System.Linq;
using Xunit;
using ZedGraph;
using static HTTPAReader.Tests.FormHelper;

namespace HTTPAReader.Tests
{
    public class ChartTests
    {
        static GraphPane Pane(frmArchive frm, string chart)
        {
            return Get<ZedGraphControl>(frm, chart).GraphPane;
        }

        /// <summary>
        /// Rounds to six places so small floating-point differences from the chart's divisions do
        /// not break equality.
        /// </summary>
        static double[] Ys(CurveItem curve)
        {
            return Enumerable.Range(0, curve.Points.Count).Select(i => Math.Round(curve.Points[i].Y, 6)).ToArray();
        }

        /// <summary>
        /// For example, Fractions(4750, 300) gives 300 / 4750 rounded, 0.063158.
        /// </summary>
        static double[] Fractions(double whole, params double[] parts)
        {
            return parts.Select(p => Math.Round(p / whole, 6)).ToArray();
        }

        [Fact]
        public void DataThroughputRunsInTheOrderTheEntriesEnd()
        {
            using (var main = new frmMain())
            {
                GraphPane pane = Pane(Open(main, "two-pages.har"), "zgDOT");

                // Ends: index 300, logo 500, app 1700, form 4400, result 4750 ms of 4750.
                Assert.Equal(new[] { "Data In", "Data Out", "Cached" }, pane.CurveList.Select(c => c.Label.Text));
                // X is each entry's end time over the 4750 ms log, taken in order of end time
                // rather than list order.
                Assert.Equal(Fractions(4750, 300, 500, 1700, 4400, 4750),
                    Enumerable.Range(0, 5).Select(i => Math.Round(pane.CurveList[0].Points[i].X, 6)));
                // Data In accumulates response bytes by end order: 359, +720 = 1079, +194 = 1273,
                // +102 = 1375, +187 = 1562. Each is divided by the 1562 total.
                Assert.Equal(Fractions(1562, 359, 1079, 1273, 1375, 1562), Ys(pane.CurveList[0]));
                // Data Out accumulates request bytes the same way (200, +190, +180, +312, +210)
                // over a 1092 total. The third step is app.js, whose request header size is 180.
                Assert.Equal(Fractions(1092, 200, 390, 570, 882, 1092), Ys(pane.CurveList[1]));
                // Cached jumps by logo.png's 720 bytes at its end and stays flat after it. It is
                // scaled by the Data In total, not its own.
                Assert.Equal(Fractions(1562, 0, 720, 720, 720, 720), Ys(pane.CurveList[2]));
            }
        }

        [Fact]
        public void SizeChartHasASlicePerMimeTypeSizedByItsResponseBytes()
        {
            using (var main = new frmMain())
            {
                GraphPane pane = Pane(Open(main, "two-pages.har"), "zgSize");

                // Slices follow the order each MIME type first appears. text/html adds
                // index.html's 359 and result.html's 187 to give 546.
                Assert.Equal(new[] { "text/html=546", "application/x-javascript=194", "image/png=720", "text/plain=102" },
                    pane.CurveList.Cast<PieItem>().Select(p => p.Label.Text + "=" + p.Value));
            }
        }

        [Fact]
        public void LongestChartTotalsEachTimingPhase()
        {
            using (var main = new frmMain())
            {
                GraphPane pane = Pane(Open(main, "two-pages.har"), "zgLongest");

                Assert.Equal(HTTPA_Calc_Data.Timing_Labels, pane.XAxis.Scale.TextLabels);
                // One bar per timing phase, each summing that phase over all entries, in the order
                // of Timing_Labels.
                Assert.Equal(new double[] { 20, 30, 10, 75, 830, 285 }, Ys(Assert.Single(pane.CurveList)));
            }
        }

        [Fact]
        public void SlowestChartShowsTheSlowestEntriesFirst()
        {
            using (var main = new frmMain())
            {
                GraphPane pane = Pane(Open(main, "two-pages.har"), "zgSlowest");

                // Entries are sorted by total time, slowest first. The 300 and 200 match the
                // index.html and app.js times seen in the list.
                Assert.Equal(new[] { "form.php", "index.html", "result.html", "app.js", "logo.png" }, pane.XAxis.Scale.TextLabels);
                Assert.Equal(new double[] { 400, 300, 250, 200, 100 }, Ys(Assert.Single(pane.CurveList)));
            }
        }

        [Fact]
        public void EntriesWithoutTimingsOrSizesChartAsZero()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "bare.har");
                HTTPA_Calc_Data data = frm.Log.entries.CalculatedData;

                // Two entries give X values of 70/120 and 1.0.
                Assert.Equal(new[] { 70 / 120.0, 1.0 }, data.DataOverTime_X);
                // Entries without sizes leave both cumulative series at zero and the size pie with
                // no slices.
                Assert.Equal(new[] { 0.0, 0.0 }, data.DataOverTime_YIn);
                Assert.Equal(new[] { 0.0, 0.0 }, data.DataOverTime_YOut);
                Assert.Empty(Pane(frm, "zgSize").CurveList);
                // Phases the archive leaves out total zero, while the last three phases still sum
                // their values.
                Assert.Equal(new double[] { 0, 0, 0, 10, 30, 10 }, Ys(Pane(frm, "zgLongest").CurveList[0]));
                Assert.Equal(new double[] { 120, 50 }, Ys(Pane(frm, "zgSlowest").CurveList[0]));
            }
        }
    }
}
