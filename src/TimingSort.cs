/*
 * Comparers for ArrayList sorting: timings ascend by rank from GetTypeIndex, and errors descend by
 * level.
 */
using System;
using System.Collections.Generic;

namespace HTTPAReader
{
    public class HTTPA_TimingSort: System.Collections.IComparer
    {
        public int Compare(Object Timing1, Object Timing2)
        {
            // The difference of the two ranks gives the sign: "dns" (3) against "wait" (6) yields
            // -3, so dns sorts first.
            return ((HTTPA_PageTiming)Timing1).GetTypeIndex() - ((HTTPA_PageTiming)Timing2).GetTypeIndex();
        }
    }

    public class HTTPA_ErrorSort : System.Collections.IComparer
    {
        public int Compare(Object Error1, Object Error2)
        {
            // Operands are reversed, so higher levels sort first.
            return (int)((HTTPA_Error)Error2).level - (int)((HTTPA_Error)Error1).level;
        }
    }
}
