/*
 * Static helpers for the reader. GetURLName turns a request URL into a short display name,
 * ParseDateString reads ISO 8601 timestamps, and several public color arrays are kept for drawing.
 * The methods hold no state and do not call each other; the arrays are static and mutable, so they
 * are shared by every caller.
 */
using System;
using System.IO;
using System.Globalization;
using System.Drawing;

namespace HTTPAReader
{
    public static class HTTPA_Utils
    {
        public static string GetURLName(string URL)
        {
            URL = Path.GetFileName(URL); //Finds the actual page, not the whole path   
            if (URL.StartsWith("?"))
                URL = "(Unknown)"; //If no page is found, gives a name   
            if (URL.IndexOf("?") > 0) //Finds, and indicates the presence of, query parameters   
                URL = URL.Substring(0, URL.IndexOf("?")) + " (Parameters)";

            return URL;
        }

        /// <summary>
        /// Both formats need exactly three fractional-second digits, or ParseExact throws
        /// FormatException. With "Z" the UTC clock reading is kept without conversion; with an
        /// offset such as "+01:00", ParseExact converts the time to the machine's local time.
        /// </summary>
        public static System.DateTime ParseDateString(string sDateTime)
        {
            if (sDateTime.IndexOf("Z") != -1) //Z indicates UTC Zulu Time, which is equal to GMT time (without timezone)
            {
                sDateTime = sDateTime.Replace("Z", "");
                return System.DateTime.ParseExact(sDateTime, "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff", CultureInfo.InvariantCulture);
            }
            else //Since Z is not present, this indicates local time with Timezone
                return System.DateTime.ParseExact(sDateTime, "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffzzz", CultureInfo.InvariantCulture);
        }

        #region Variables

        /// <summary>
        /// Eighteen colors, read as nine dark and light pairs. BorderColors holds the LineColors
        /// entries shifted by one place, and each of the three later arrays has nine entries.
        /// </summary>
        public static Color[] ColorPairs = {    Color.BurlyWood, Color.AntiqueWhite,
                                                Color.RoyalBlue, Color.LightBlue,
                                                Color.DarkOrchid, Color.Plum,
                                                Color.Yellow, Color.LightGoldenrodYellow,
                                                Color.Crimson, Color.MistyRose,
                                                Color.Tan, Color.Cornsilk,
                                                Color.HotPink, Color.LightPink,
                                                Color.Olive, Color.PaleGreen,
                                                Color.Green, Color.Honeydew };

        public static Color[] LineColors = {    Color.DarkBlue, Color.Purple,
                                                Color.Goldenrod, Color.Red,
                                                Color.SaddleBrown, Color.DeepPink,
                                                Color.OliveDrab, Color.DarkGreen,
                                                Color.Peru };

        public static Color[] BorderColors = {  Color.Peru, Color.DarkBlue,
                                                Color.Purple, Color.Goldenrod,
                                                Color.Red, Color.SaddleBrown,
                                                Color.DeepPink, Color.OliveDrab,
                                                Color.DarkGreen };

        public static Color[] fontColors = {    Color.Black, Color.Black,
                                        Color.White, Color.Black,
                                        Color.White, Color.Black,
                                        Color.White, Color.Black,
                                        Color.Black };

        #endregion
    }
}
