/*
 * Typed list of HTTPA_Log items built on CollectionBase, giving add, remove, lookup and indexed
 * access that return HTTPA_Log without casts.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace HTTPAReader
{
    public class HTTPA_Logs: CollectionBase
    {
        public int Add(HTTPA_Log item)
        {
            return List.Add(item);
        }
        public void Remove(HTTPA_Log item)
        {
            // Throws ArgumentException through CollectionBase when the item is not present.
            List.Remove(item);
        }
        public bool Contains(HTTPA_Log item)
        {
            return List.Contains(item);
        }
        public int IndexOf(HTTPA_Log item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(HTTPA_Log[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public HTTPA_Log this[int index]
        {
            get { return (HTTPA_Log)List[index]; }
            set { List[index] = value; }
        }
    }
}
