/*
 * Holds name/value header pairs and a typed list of them on CollectionBase; duplicate names are
 * kept as separate items in insertion order.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace HTTPAReader
{
    public class HTTPA_Header
    {
        public string name = "";
        public string value = "";
    }

    public class HTTPA_Headers : CollectionBase
    {
        public int Add(HTTPA_Header item)
        {
            return List.Add(item);
        }
        public void Remove(HTTPA_Header item)
        {
            // CollectionBase throws ArgumentException when the header is absent.
            List.Remove(item);
        }
        public bool Contains(HTTPA_Header item)
        {
            // Matching is by instance, since HTTPA_Header does not override Equals.
            return List.Contains(item);
        }
        public int IndexOf(HTTPA_Header item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(HTTPA_Header[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public HTTPA_Header this[int index]
        {
            get { return (HTTPA_Header)List[index]; }
            set { List[index] = value; }
        }
    }
}
