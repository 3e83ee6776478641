/*
 * Models page records and a list of them that can report load time. A page's time is the larger of
 * its declared time and the sum of its timings, and the list adds those per-page figures together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace HTTPAReader
{
    public class HTTPA_Page
    {
        public string id = "";
        public DateTime startTime;
        public string title = "";
        public double time;
        public HTTPA_PageTimings pageTimings = new HTTPA_PageTimings();

        /// <summary>
        /// Uses whichever is larger, the summed timings or the declared time. Timings 100 and 250
        /// with a declared 400 give 400; with a declared 300 they give 350. No timings and no
        /// declared time give 0.
        /// </summary>
        public double GetTotalTime()
        {
            double t = 0;
            for (int i = 0; i < pageTimings.Count; i++)
            {
                t += pageTimings[i].Time;
            }

            if (time > t) t = time;
            return t;
        }
    }

    public class HTTPA_Pages : CollectionBase
    {
        /// <summary>
        /// Sums each page's GetTotalTime; an empty list yields 0.
        /// </summary>
        public double TotalTime()
        {
            double val = 0;
            for (int i = 0; i < Count; i++)
            {
                val += this[i].GetTotalTime();
            }
            return val;
        }

        /// <summary>
        /// Returns the zero-based index of the added page.
        /// </summary>
        public int Add(HTTPA_Page item)
        {
            return List.Add(item);
        }
        public void Remove(HTTPA_Page item)
        {
            List.Remove(item);
        }
        public bool Contains(HTTPA_Page item)
        {
            return List.Contains(item);
        }
        public int IndexOf(HTTPA_Page item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(HTTPA_Page[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public HTTPA_Page this[int index]
        {
            get { return (HTTPA_Page)List[index]; }
            set { List[index] = value; }
        }
    }

}
