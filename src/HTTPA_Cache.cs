/*
 * Keeps an entry's cache state as two snapshots of the same shape, one from before the request and
 * one from after it.
 */
using System;

namespace HTTPAReader
{
    public class HTTPA_CacheData
    {
        public DateTime expires;
        public DateTime lastAccess;
        public string eTag = "";
        public double hitCount;
    }

    public class HTTPA_Cache
    {
        public HTTPA_CacheData beforeRequest;
        public HTTPA_CacheData afterRequest;
    }
}
