using System;
using System.Collections.Generic;
using System.Collections;

namespace HTTPAReader
{
    /// <summary>
    /// One posted field; filename and contentType stay empty for fields that are not files.
    /// </summary>
    public class HTTPA_PostDataItem
    {
        public string name = "";
        public string value = "";
        public string filename = "";
        public string contentType = "";
    }

    /// <summary>
    /// Holds the body of a posted request: the raw mimeType and text sit on the collection itself,
    /// while parsed parameters are the list items. The two are independent, so filling one does not
    /// fill the other.
    /// </summary>
    public class HTTPA_PostData : CollectionBase
    {
        public string mimeType = "";
        public string text = "";

        public int Add(HTTPA_PostDataItem item)
        {
            return List.Add(item);
        }
        public void Remove(HTTPA_PostDataItem item)
        {
            // CollectionBase throws ArgumentException if the item is not in the list.
            List.Remove(item);
        }
        public bool Contains(HTTPA_PostDataItem item)
        {
            // Items are matched by instance, as HTTPA_PostDataItem does not override Equals.
            return List.Contains(item);
        }
        public int IndexOf(HTTPA_PostDataItem item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(HTTPA_PostDataItem[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public HTTPA_PostDataItem this[int index]
        {
            get { return (HTTPA_PostDataItem)List[index]; }
            set { List[index] = value; }
        }
    }

}
