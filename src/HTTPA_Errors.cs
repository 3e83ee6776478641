/*
 * Keeps an ordered, typed list of HTTPA_Error records, each holding a level, a numeric code, a
 * message and an exception. The list builds on CollectionBase. It adds two things on top: counting
 * the records at one level, and sorting them in place with HTTPA_ErrorSort.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace HTTPAReader
{
    public class HTTPA_Errors : CollectionBase
    {
        #region Base Classes mods
        /// <summary>
        /// Sorts the underlying ArrayList in place, skipping CollectionBase's change hooks.
        /// </summary>
        public void SortByType()
        {
            HTTPA_ErrorSort comparer = new HTTPA_ErrorSort();
            InnerList.Sort(comparer);
        }

        /// <summary>
        /// Scans every record and compares its level by equality, so an empty list gives 0.
        /// </summary>
        public Int32 GetTypeCount(HTTPA_ErrorLevel level)
        {
            int count = 0;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].level == level)
                {
                    count++;
                }
            }
            return count;
        }
        #endregion
        #region Base Funcitons
        public int Add(HTTPA_Error item)
        {
            return List.Add(item);
        }

        public void Remove(HTTPA_Error item)
        {
            List.Remove(item);
        }

        public bool Contains(HTTPA_Error item)
        {
            return List.Contains(item);
        }

        public int IndexOf(HTTPA_Error item)
        {
            return List.IndexOf(item);
        }

        public void CopyTo(HTTPA_Error[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public HTTPA_Error this[int index]
        {
            get { return (HTTPA_Error)List[index]; }
            set { List[index] = value; }
        }
        #endregion
    }
    public class HTTPA_Error
    {
        public HTTPA_ErrorLevel level;
        public double code;
        public string message = "";
        public Exception excepion = new Exception("");

        public HTTPA_Error (HTTPA_ErrorLevel Level, double Code, string Message, Exception Exc)
        {
            level = Level;
            code = Code;
            message = Message;
            excepion = Exc;
        }
    }
    /// <summary>
    /// Summary is the level of the closing record the log loader adds after a successful import.
    /// </summary>
    public enum HTTPA_ErrorLevel
    {
        Info,
        Warning,
        Critical,
        Summary
    }
}
