/*
 * Classifies a response body by its MIME type into a numeric document type, alongside the body's
 * size, compression and text.
 */
using System;

namespace HTTPAReader
{
    public class HTTPA_Content
    {
        public double size;
        public double compression;
        public string mimeType = "";
        public string text = "";

        public int GetDocType()
        {
            // The type is lowercased and trimmed, so "Text/HTML " matches like "text/html"; an
            // empty type falls through to 0.
            string lookFor = mimeType.ToLower().Trim();
            // Matching is by substring and the first hit wins, so specific types come before their
            // families: "application/pdf" gives 11 and not the generic 8, and "text/css;
            // charset=utf-8" gives 4 and not the generic 10.
            if (lookFor.IndexOf("text/html") > -1 ||
                lookFor.IndexOf("text/asp") > -1) return 1;
            else if (lookFor.IndexOf("application/x-javascript") > -1) return 2;
            else if (lookFor.IndexOf("application/xml") > -1) return 3;
            else if (lookFor.IndexOf("text/css") > -1) return 4;
            else if (lookFor.IndexOf("application/x-shockwave") > -1 ||
                    lookFor.IndexOf("application/x-authorware") > -1) return 5;
            else if (lookFor.IndexOf("application/pdf") > -1) return 11;
            else if (lookFor.IndexOf("video/") > -1) return 6;
            else if (lookFor.IndexOf("image/") > -1) return 7;
            else if (lookFor.IndexOf("application/") > -1) return 8;
            else if (lookFor.IndexOf("audio/") > -1) return 9;
            else if (lookFor.IndexOf("text/") > -1) return 10;
            return 0;
        }
    }
}
