/*
 * Models one captured request/response exchange and a typed list of them that can total their
 * timings. Each entry is created with empty request, response, cache and timing objects, so
 * callers fill fields in place and never meet a null member. CalculateSummaryData walks every
 * entry's timings and adds them into the list's shared CalculatedData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace HTTPAReader
{
    public class HTTPA_Entry
    {
        public string pageref = "";
        public DateTime started;
        public double time;
        public HTTPA_Request request = new HTTPA_Request();
        public HTTPA_Response response = new HTTPA_Response();
        public HTTPA_Cache cache = new HTTPA_Cache();
        public HTTPA_PageTimings timings = new HTTPA_PageTimings();
    }

    public class HTTPA_Entries : CollectionBase
    {
        public HTTPA_Calc_Data CalculatedData = new HTTPA_Calc_Data();

        /// <summary>
        /// Adds each timing to the overall total and to the slot whose label matches its key.
        /// Totals are never reset here, so a second call doubles them.
        /// </summary>
        public void CalculateSummaryData()
        {
            for (int i = 0; i < Count; i++)
            {
                //Calculate the totals
                for (int j = 0; j < this[i].timings.Count; j++)
                {
                    this.CalculatedData.Timing_Total += this[i].timings[j].Time;
                    for (int k = 0; k < HTTPA_Calc_Data.Timing_Labels.Count(); k++)
                    {
                        // The label comparison is exact and case-sensitive; a key with no matching
                        // label still counts toward Timing_Total but no per-label slot. For
                        // timings dns=5 and wait=20, Timing_Total grows by 25.
                        if (HTTPA_Calc_Data.Timing_Labels[k] == this[i].timings[j].Key)
                        {
                            CalculatedData.Timing_Totals[k] += this[i].timings[j].Time;
                            // Stops at the first matching label, so a timing is added to only one
                            // slot.
                            break;
                        }
                    }
                }

            }

        }


        public int Add(HTTPA_Entry item)
        {
            return List.Add(item);
        }
        public void Remove(HTTPA_Entry item)
        {
            List.Remove(item);
        }
        public bool Contains(HTTPA_Entry item)
        {
            return List.Contains(item);
        }
        public int IndexOf(HTTPA_Entry item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(HTTPA_Entry[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public HTTPA_Entry this[int index]
        {
            get { return (HTTPA_Entry)List[index]; }
            set { List[index] = value; }
        }
    }
}
