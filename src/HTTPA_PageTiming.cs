/*
 * Holds one named duration and maps its name to a fixed rank, which HTTPA_TimingSort uses to order
 * timings. Keys are stored exactly as given; only the ranking step normalises them.
 */
using System;

namespace HTTPAReader
{
    public class HTTPA_PageTiming
    {
        public string Key = "";
        public double Time;

        /// <summary>
        /// Takes the key and its time; neither is checked, so an empty key is stored and ranks 0.
        /// </summary>
        public HTTPA_PageTiming(string pKey, double pValue)
        {
            this.Key = pKey;
            this.Time = pValue;
        }

        public int GetTypeIndex()
        {
            // Uppercasing and trimming make the match case- and space-insensitive: " onLoad"
            // becomes "ONLOAD" and ranks 1.
            string key = this.Key.ToUpper().Trim();
            switch (key)
            {
                case "ONLOAD":
                    {
                        return 1;
                    }
                case "ONCONTENTLOAD":
                    {
                        return 2;
                    }
                case "DNS":
                    {
                        return 3;
                    }
                case "BLOCKED":
                    {
                        return 4;
                    }
                case "CONNECT":
                    {
                        return 5;
                    }
                case "WAIT":
                    {
                        return 6;
                    }
                case "SEND":
                    {
                        return 7;
                    }
                case "RECEIVE":
                    {
                        return 8;
                    }
                // Any unlisted key ranks 0, which places it ahead of every known timing when
                // sorted.
                default:
                    {
                        return 0;
                    }
            }
        }
    }
}
