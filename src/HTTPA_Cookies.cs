/*
 * Holds cookie records and a typed list of them built on CollectionBase, so callers add, find and
 * index cookies without casting.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace HTTPAReader
{
    public class HTTPA_Cookie
    {
        public string name = "";
        public string path = "";
        public string value = "";
        public string domain = "";
        public DateTime expires;
        public Boolean httpOnly;
    }

    public class HTTPA_Cookies : CollectionBase
    {
        public int Add(HTTPA_Cookie item)
        {
            // Returns the zero-based position the cookie was stored at.
            return List.Add(item);
        }
        public void Remove(HTTPA_Cookie item)
        {
            // CollectionBase throws ArgumentException if the cookie is not in the list.
            List.Remove(item);
        }
        public bool Contains(HTTPA_Cookie item)
        {
            // HTTPA_Cookie does not override Equals, so this and IndexOf match the same instance,
            // not an equal-valued cookie.
            return List.Contains(item);
        }
        public int IndexOf(HTTPA_Cookie item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(HTTPA_Cookie[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public HTTPA_Cookie this[int index]
        {
            get { return (HTTPA_Cookie)List[index]; }
            set { List[index] = value; }
        }
    }
}
