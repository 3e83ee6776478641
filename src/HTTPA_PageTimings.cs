/*
 * Typed list of named timings that builds each item from a key and a time and can reorder itself
 * by each item's rank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace HTTPAReader
{
    public class HTTPA_PageTimings : CollectionBase
    {
        /// <summary>
        /// Sorts in place by rank ascending, so unknown keys (rank 0) come first and "receive" (8)
        /// last. The underlying sort is not stable, so items of equal rank may change relative
        /// order.
        /// </summary>
        public void SortByType()
        {
            HTTPA_TimingSort Sorter = new HTTPA_TimingSort();
            this.InnerList.Sort(Sorter);
        }

        public int Add(string pKey, double pValue)
        {
            // Returns the index where the new timing was stored.
            return List.Add(new HTTPA_PageTiming(pKey, pValue));
        }
        public void Remove(HTTPA_PageTiming item)
        {
            List.Remove(item);
        }
        public bool Contains(HTTPA_PageTiming item)
        {
            return List.Contains(item);
        }
        public int IndexOf(HTTPA_PageTiming item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(HTTPA_PageTiming[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public HTTPA_PageTiming this[int index]
        {
            get { return (HTTPA_PageTiming)List[index]; }
            set { List[index] = value; }
        }
    }
}
