using System;
using System.Collections.Generic;
using System.Linq;
using ZedGraph;

namespace HTTPAReader
{
    /// <summary>
    /// Draws the archive window's four charts from a log's entries. Sizes of -1 (HAR's "not
    /// known") count as 0 bytes.
    /// </summary>
    public static class ZedChartExt
    {
        private static double Bytes(double headerSize, double bodySize)
        {
            return Math.Max(0.0, headerSize) + Math.Max(0.0, bodySize);
        }

        private static double Fraction(double part, double whole)
        {
            return whole > 0 ? part / whole : 0.0;
        }

        /// <summary>
        /// One point per entry in the order the entries end (start offset from StartedAt plus
        /// time): X is that end as a fraction of the log time, the Y values running totals as a
        /// fraction of all response (YIn, YCache) or request (YOut) bytes.
        /// </summary>
        public static void UpdateDOTChart(GraphPane pane, HTTPA_Entries entries, double time, DateTime startedAt)
        {
            HTTPA_Calc_Data data = entries.CalculatedData;
            var ordered = entries.Cast<HTTPA_Entry>()
                .Select(e => new { Entry = e, End = e.started.Subtract(startedAt).TotalMilliseconds + e.time })
                .OrderBy(p => p.End).ToList();
            double totalIn = ordered.Sum(p => Bytes(p.Entry.response.headerSize, p.Entry.response.bodySize));
            double totalOut = ordered.Sum(p => Bytes(p.Entry.request.headerSize, p.Entry.request.bodySize));
            double runIn = 0, runOut = 0, runCache = 0;

            data.DataOverTime_X = new double[ordered.Count];
            data.DataOverTime_YIn = new double[ordered.Count];
            data.DataOverTime_YOut = new double[ordered.Count];
            data.DataOverTime_YCache = new double[ordered.Count];
            for (int i = 0; i < ordered.Count; i++)
            {
                HTTPA_Entry e = ordered[i].Entry;
                double bytesIn = Bytes(e.response.headerSize, e.response.bodySize);
                runIn += bytesIn;
                runOut += Bytes(e.request.headerSize, e.request.bodySize);
                // Cached as PopulateSequence decides: either cache snapshot present.
                if ((e.cache.afterRequest != null) || (e.cache.beforeRequest != null))
                {
                    runCache += bytesIn;
                }
                data.DataOverTime_X[i] = Fraction(ordered[i].End, time);
                data.DataOverTime_YIn[i] = Fraction(runIn, totalIn);
                data.DataOverTime_YOut[i] = Fraction(runOut, totalOut);
                data.DataOverTime_YCache[i] = Fraction(runCache, totalIn);
            }

            pane.CurveList.Clear();
            pane.Title.Text = "Data Throughput";
            pane.XAxis.Title.Text = "Load Time (fraction of total)";
            pane.YAxis.Title.Text = "Data (fraction of total)";
            pane.AddCurve("Data In", data.DataOverTime_X, data.DataOverTime_YIn, HTTPA_Utils.LineColors[0], SymbolType.Circle);
            pane.AddCurve("Data Out", data.DataOverTime_X, data.DataOverTime_YOut, HTTPA_Utils.LineColors[1], SymbolType.Diamond);
            pane.AddCurve("Cached", data.DataOverTime_X, data.DataOverTime_YCache, HTTPA_Utils.LineColors[2], SymbolType.Square);
        }

        /// <summary>
        /// A slice per response MIME type (the part before any ';'), sized by its response bytes.
        /// </summary>
        public static void UpdateSizeChart(ZedGraphControl zg, HTTPA_Entries entries)
        {
            GraphPane pane = zg.GraphPane;
            pane.CurveList.Clear();
            pane.Title.Text = "Size by MIME Type";
            var types = entries.Cast<HTTPA_Entry>()
                .GroupBy(e => e.response.content.mimeType.Split(';')[0].Trim())
                .Select(g => new { Type = g.Key, Size = g.Sum(e => Bytes(e.response.headerSize, e.response.bodySize)) })
                .Where(t => t.Size > 0).ToList();
            for (int i = 0; i < types.Count; i++)
            {
                pane.AddPieSlice(types[i].Size, HTTPA_Utils.LineColors[i % HTTPA_Utils.LineColors.Length], 0.0, types[i].Type);
            }
            zg.AxisChange();
            zg.Refresh();
        }

        private static GraphPane TimeBarPane(ZedGraphControl zg, string title, string xTitle, string[] labels)
        {
            GraphPane pane = zg.GraphPane;
            pane.CurveList.Clear();
            pane.Title.Text = title;
            pane.XAxis.Title.Text = xTitle;
            pane.YAxis.Title.Text = "Time (ms)";
            pane.XAxis.Type = AxisType.Text;
            pane.XAxis.Scale.TextLabels = labels;
            return pane;
        }

        /// <summary>
        /// A bar per timing phase with its total over all entries: where the load time went.
        /// </summary>
        public static void UpdateLongestChart(ZedGraphControl zg, HTTPA_Entries entries)
        {
            entries.CalculateSummaryData();
            GraphPane pane = TimeBarPane(zg, "Time by Phase", "Phase", HTTPA_Calc_Data.Timing_Labels);
            pane.AddBar("Total Time", null, entries.CalculatedData.Timing_Totals, HTTPA_Utils.ColorPairs[2]);
            zg.AxisChange();
            zg.Refresh();
        }

        /// <summary>
        /// The ten slowest entries by time, slowest first, one bar each.
        /// </summary>
        public static void UpdateSlowestChart(ZedGraphControl zg, HTTPA_Entries entries)
        {
            List<HTTPA_Entry> slowest = entries.Cast<HTTPA_Entry>().OrderByDescending(e => e.time).Take(10).ToList();
            GraphPane pane = TimeBarPane(zg, "Slowest Requests", "Request", slowest.Select(e => HTTPA_Utils.GetURLName(e.request.url)).ToArray());
            pane.XAxis.Scale.FontSpec.Angle = 90;
            pane.AddBar("Time", null, slowest.Select(e => e.time).ToArray(), HTTPA_Utils.ColorPairs[8]);
            zg.AxisChange();
            zg.Refresh();
        }
    }
}
