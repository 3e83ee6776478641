/*
 * Holds one finding from a lint or tidy run: the entry and line it concerns, its severity, its
 * message, a source name and detail text.
 */
using System;

namespace HTTPAReader.Analyse
{
    public class AnaliseResult
    {
        public AnaliseResultType Type;
        public int ObjectIndex;
        public int LineNo;
        public bool ShowLinesNumbers;
        public string Source = "";
        public string Message = "";
        public string ObjectType = "";
        public string Details = "";
        public string Hyperlink = "";
        public bool HasSourceInDetail = true;
    }
}
