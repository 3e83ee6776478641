namespace HTTPAReader
{
    /// <summary>
    /// A data structure containing several different ways of storing and measuring the data.
    /// </summary>
    public class HTTPA_Calc_Data
    {
        /// <summary>
        /// The names of the time categories for each entry, as used in ZedGraph
        /// </summary>
        public static string[] Timing_Labels = {
                                   "dns",
                                   "connect",
                                   "blocked",
                                   "send",
                                   "wait",
                                   "receive" };

        /// <summary>
        /// The total time, sorted by Timing_Labels tag
        /// </summary>
        public double[] Timing_Totals = new double[Timing_Labels.Length];

        /// <summary>
        /// The total time, for all tags, applicable for the given frame
        /// </summary>
        public double Timing_Total = 0.0;

        /// <summary>
        /// Represents the X position of a spot on the ZedGraph, as a proportion of total load time
        /// </summary>
        public double[] DataOverTime_X;

        /// <summary>
        /// Represents the Y position of an input line on the ZedGraph, as a proportion of total file size
        /// </summary>
        public double[] DataOverTime_YIn;

        /// <summary>
        /// Represents the Y position of an output line on the ZedGraph, as a proportion of total file size
        /// </summary>
        public double[] DataOverTime_YOut;

        /// <summary>
        /// Represents the Y position of a cached-response line on the ZedGraph
        /// </summary>
        public double[] DataOverTime_YCache;
    }
}
