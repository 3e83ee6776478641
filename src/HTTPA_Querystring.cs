/*
 * Holds query string name/value pairs and a typed list of them on CollectionBase; repeated names
 * are kept as separate items in insertion order.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace HTTPAReader
{
    public class HTTPA_Querystring
    {
        public string name = "";
        public string value = "";
    }

    public class HTTPA_Querystrings : CollectionBase
    {
        public int Add(HTTPA_Querystring item)
        {
            return List.Add(item);
        }
        public void Remove(HTTPA_Querystring item)
        {
            // CollectionBase throws ArgumentException when the item is missing.
            List.Remove(item);
        }
        public bool Contains(HTTPA_Querystring item)
        {
            // HTTPA_Querystring does not override Equals, so only the same instance is found.
            return List.Contains(item);
        }
        public int IndexOf(HTTPA_Querystring item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(HTTPA_Querystring[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public HTTPA_Querystring this[int index]
        {
            get { return (HTTPA_Querystring)List[index]; }
            set { List[index] = value; }
        }
    }
}
