/*
 * Loads an HTTP archive JSON file (log, pages, entries with request, response and cache) into an
 * object model, and does all of it inside the constructor. The constructor opens the file, reads
 * it and parses it with LitJson, then walks the tree. Each field read goes through a Get*Field
 * helper. The helper catches any failure, logs an HTTPA_Error tagged with the shared DebugLocation
 * text, and returns a default, so one bad field never stops the import. Problems are collected in
 * errors and are not thrown. CalcTimeData must be called after construction to fill StartedAt and
 * Time.
 */
using System;
using System.IO;
using LitJson;

namespace HTTPAReader
{
    /// <summary>
    /// An instance is usable even when loading fails; the reason is in errors and the unread fields
    /// keep their defaults.
    /// </summary>
    public class HTTPA_Log
    {
        //Public variable for loaded data as tthis can be vuriable structures
        public JsonData JSONData;

        //Similary used public variables
        public string fileName = "";
        /// <summary>
        /// Empty when log.version is missing or isn't a string.
        /// </summary>
        public string version = "";
        /// <summary>
        /// Filled from log.creator; if that node is missing, the whole import aborts with code 100.
        /// </summary>
        public HTTPA_Creator creator = new HTTPA_Creator();
        public HTTPA_Browser browser = new HTTPA_Browser();
        /// <summary>
        /// Gets one page per readable element of log.pages, in file order.
        /// </summary>
        public HTTPA_Pages pages = new HTTPA_Pages();
        /// <summary>
        /// Gets one entry per element of log.entries, even when that entry's request or response
        /// failed to load.
        /// </summary>
        public HTTPA_Entries entries = new HTTPA_Entries();
        /// <summary>
        /// Cleared at the start of construction and sorted by type only on the success path; the
        /// early returns leave it unsorted.
        /// </summary>
        public HTTPA_Errors errors = new HTTPA_Errors();
        /// <summary>
        /// Stays at the DateTime default until CalcTimeData sets it to the earliest page start.
        /// </summary>
        public DateTime StartedAt;
        /// <summary>
        /// Set by CalcTimeData to the largest of the page totals and the entry finish offsets.
        /// </summary>
        public double Time;
        /// <summary>
        /// Prefix placed in braces in every helper message, such as "{Page 2} String : Field :
        /// title.". Each section overwrites it before reading, so a message names the last section
        /// entered.
        /// </summary>
        private string DebugLocation = "";

        #region CheckingJsonFields
        /// <summary>
        /// Probes by indexing and returns false for any exception, whatever the cause, so a missing
        /// key and an unusable Data both read as absent.
        /// </summary>
        private Boolean IsValidJson(JsonData Data, String Key)
        {
            try
            {
                JsonData index = Data[Key];
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Required-field overload: a failed read is logged as a Warning.
        /// </summary>
        private String GetStringField(JsonData Data, String Key)
        {
            return GetStringField( Data,  Key, false);
        }

        /// <summary>
        /// On any failure it logs code 200 and returns an empty string. An optional field is logged
        /// at Info and a required one at Warning.
        /// </summary>
        private String GetStringField(JsonData Data, String Key, Boolean Optional)
        {
            try
            {
                // The explicit cast is where both a missing key and a non-string node fail.
                return (string)Data[Key];
            }
            catch (Exception ex)
            {
                //Potential Error
                if (Optional)
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Info,
                            200,
                            "{" + DebugLocation + "} Optional String : Field : " + Key + ".",
                            ex));
                }
                else
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Warning,
                            200,
                            "{" + DebugLocation + "} String : Field : " + Key + ".",
                            ex));
                }
                
                // A real empty value and a failed read both end up as "", and only errors tells
                // them apart.
                return "";
            }
        }

        /// <summary>
        /// Required-field overload: a failed read is logged as a Warning.
        /// </summary>
        private Double GetDblField(JsonData Data, String Key)
        {
            return GetDblField(Data,  Key, false);
        }

        /// <summary>
        /// Integer and long values are widened to double first, because casting an integer node
        /// straight to double fails.
        /// </summary>
        private Double GetDblField(JsonData Data, String Key, Boolean Optional)
        {
            try
            {
                // A missing key throws on this first lookup and goes straight to the catch.
                if (Data[Key].IsInt)
                {
                    return Convert.ToDouble((Int32)Data[Key]);
                }
                else if (Data[Key].IsLong)
                {
                    return Convert.ToDouble((Int64)Data[Key]);
                }
                else
                {
                    // A string or boolean node fails this cast; for example, "12.5" written as a
                    // string is logged and read as 0.0.
                    return (Double)Data[Key];
                }
            }
            catch (Exception ex)
            {
                //Potential Error
                if (Optional)
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Info,
                            200,
                            "{" + DebugLocation + "} Optional Number : Field : " + Key + ".",
                            ex));
                }
                else
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Warning,
                            200,
                            "{" + DebugLocation + "} Number : Field : " + Key + ".",
                            ex));
                }
                // Callers store this 0.0 as if it were read, so sums over timings count a failed
                // field as zero.
                return 0.0;
            }
        }

        /// <summary>
        /// Required-field overload: a failed read is logged as a Warning.
        /// </summary>
        private Boolean GetBoolField(JsonData Data, String Key)
        {
            return GetBoolField(Data,  Key, false);
        }

        private Boolean GetBoolField(JsonData Data, String Key, Boolean Optional)
        {
            try
            {
                // A node of any type other than boolean fails the cast and gives false through the
                // catch.
                return (Boolean)Data[Key];
            }
            catch (Exception ex)
            {
                //Potential Error
                if (Optional)
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Info,
                            200,
                            "{" + DebugLocation + "} Optional boolean : Field : " + Key + ".",
                            ex));
                }
                else
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Warning,
                            200,
                            "{" + DebugLocation + "} Bollean : Field : " + Key + ".",
                            ex));
                }
                return false;
            }
        }

        /// <summary>
        /// Required-field overload: a failed read is logged as a Warning.
        /// </summary>
        private DateTime GetDateField(JsonData Data, String Key)
        {
            return GetDateField(Data,  Key, false);
        }

        private DateTime GetDateField(JsonData Data, String Key, Boolean Optional)
        {
            try
            {
                // Any exception from HTTPA_Utils.ParseDateString is caught and logged in the same
                // way as a missing key.
                return HTTPA_Utils.ParseDateString((String)Data[Key]);
            }
            catch (Exception ex)
            {
                //Potential Error
                if (Optional)
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Info,
                            200,
                            "{" + DebugLocation + "} Optional DateTime : Field : " + Key + ".",
                            ex));
                }
                else
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Warning,
                            200,
                            "{" + DebugLocation + "} DateTime : Field : " + Key + ".",
                            ex));
                }
                // This is 1901 ticks after 0001-01-01, about 190 microseconds, not the year 1901.
                // Because it is earlier than any real date, a page whose start failed to read
                // becomes the earliest start in CalcTimeData.
                return new DateTime(1901L);
            }
        }
        #endregion

        /// <summary>
        /// Runs in stages: open, read, parse, map. If one of the first three fails, it adds a
        /// Critical error with code 1 and returns. Mapping failures get finer codes and mostly let
        /// the loading go on.
        /// </summary>
        public HTTPA_Log(String Filename)
        {
            StreamReader _SR;
            DateTime StartTime;

            // Taken before any I/O, so the Summary duration covers opening, reading, parsing and
            // mapping.
            StartTime = DateTime.Now;

            //Open Log File
            errors.Clear();
            try
            {
                // A missing file, a bad path or denied access ends construction here with only
                // this Critical error recorded.
                _SR = new StreamReader(Filename);
            }
            catch (Exception ex)
            {
                errors.Add(
                    new HTTPA_Error(HTTPA_ErrorLevel.Critical,
                        1,
                        "File '" + Filename + "' could not be opened!",
                        ex));
                // No reader was created, so there is nothing to close.
                return;
            }

            //Read Log to string
            String _JSonString = "";
            try
            {
                // Reads the whole file into memory before parsing.
                _JSonString = _SR.ReadToEnd();
            }
            catch (Exception ex)
            {
                errors.Add(
                    new HTTPA_Error(HTTPA_ErrorLevel.Critical,
                        1,
                        "File '" + Filename + "' could not be read!",
                        ex));
                // Closed here because this return skips the close further down.
                _SR.Close();
                return;
            }

            //Load JSON to objects
            try
            {
                // Builds a generic JsonData tree without checking its shape; missing parts show up
                // later as lookup failures.
                JSONData = JsonMapper.ToObject(_JSonString);
            }
            catch (Exception ex)
            {
                errors.Add(
                    new HTTPA_Error(HTTPA_ErrorLevel.Critical,
                        1,
                        "File '" + Filename + "'.  Error parsing file! " + ex.Message,
                        ex));
                _SR.Close();
                return;
            }
            // Drops the reference to the raw text before the tree is walked.
            _JSonString = "";
            _SR.Close();

            //Parse Data
            fileName = System.IO.Path.GetFullPath(Filename);
            // These locals are reused across all loops. Each one gets a new object before use, so
            // stored items never share an instance.
            HTTPA_Page Page;
            HTTPA_Entry Entry;
            HTTPA_Cookie Cookie;
            HTTPA_Header Header;
            HTTPA_Querystring QueryString;
            JsonData JSON_PostData;
            HTTPA_PostData PostData;
            HTTPA_PostDataItem PostDataItem;

            JsonData JSON_Response;
            JsonData JSON_Content;
            JsonData JSON_Cache;
            JsonData JSON_CacheBefore;
            JsonData JSON_CacheAfter;
            // Outer guard for the header reads. If log, log.creator or log.browser is missing, the
            // indexing throws outside the helpers and lands here, ending the import with Critical
            // code 100 and no Summary.
            try
            {
                #region LoadHeaderData
                DebugLocation = "Document Header";
                // JSONData["log"] is indexed outside the helper, so a missing log node throws to
                // the outer catch rather than being logged as a field.
                version = GetStringField(JSONData["log"], "version");

                creator.name = GetStringField(JSONData["log"]["creator"], "name");
                creator.version = GetStringField(JSONData["log"]["creator"], "version");

                browser.name = GetStringField(JSONData["log"]["browser"], "name");
                browser.version = GetStringField(JSONData["log"]["browser"], "version");
                #endregion

                #region LoadPageData
                try
                {
                    // If pages is absent, the loop is skipped and only the empty-pages check below
                    // reports it.
                    if (IsValidJson(JSONData["log"], "pages"))
                    {
                        foreach (JsonData JSON_Page in JSONData["log"]["pages"])
                        {
                            // The number comes from pages.Count + 1 before the page is added, so
                            // the first page is "Page 1".
                            DebugLocation = "Page " + (pages.Count + 1).ToString();
                            Page = new HTTPA_Page();
                            // id, time, title and startedDateTime are all required, so each
                            // missing one adds a Warning and leaves a default.
                            Page.id = GetStringField(JSON_Page, "id");
                            Page.time = GetDblField(JSON_Page, "time");
                            Page.title = GetStringField(JSON_Page, "title");
                            Page.startTime = GetDateField(JSON_Page, "startedDateTime");

                            // pageTimings is optional; without it the page's timing collection
                            // stays empty.
                            if (IsValidJson(JSON_Page, "pageTimings"))
                            {
                                DebugLocation = "Page " + (this.pages.Count + 1) + ";pageTimings";
                                // Both timings are read as optional, so when pageTimings exists
                                // both keys are always added, with 0.0 and an Info record for any
                                // that is missing.
                                Page.pageTimings.Add("onContentLoad", GetDblField(JSON_Page["pageTimings"], "onContentLoad", true));
                                Page.pageTimings.Add("onLoad", GetDblField(JSON_Page["pageTimings"], "onLoad", true));
                            }

                            // Sorted before the page is stored, even when it is empty.
                            Page.pageTimings.SortByType();
                            this.pages.Add(Page);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The catch sits outside the foreach, so one failing page stops the loop;
                    // pages already added are kept.
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Critical,
                            301,
                            "{" + DebugLocation + "} Invalid page entry found.",
                            ex));
                }
                // An archive with no readable pages gets Critical 302, but loading goes on to the
                // entries.
                if (this.pages.Count < 1)
                {
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Critical,
                            302,
                            "No Pages imported from log archive.",
                            new Exception("Archive must have one or more pages!")));
                }
                #endregion

                #region LoadEntryData
                try
                {
                    // The no-entries check further down runs only inside this branch, so an
                    // archive without an entries key gets no 405 record.
                    if (IsValidJson(JSONData["log"], "entries"))
                    {
                        //Cycle through entries
                        foreach (JsonData JSON_Entry in JSONData["log"]["entries"])
                        {
                            // Numbered from entries.Count + 1 before the entry is added, so the
                            // first entry is "Entry 1".
                            DebugLocation = "Entry " +  (entries.Count + 1).ToString();
                            Entry = new HTTPA_Entry();
                            Entry.pageref = GetStringField(JSON_Entry, "pageref");
                            Entry.time = GetDblField(JSON_Entry, "time");
                            Entry.started = GetDateField(JSON_Entry, "startedDateTime");
                            // Without a timings node the collection stays empty, and CalcTimeData
                            // then uses the entry's time instead.
                            if (IsValidJson(JSON_Entry, "timings"))
                            {
                                DebugLocation = "Entry " + (this.entries.Count + 1) + "; Timings ";
                                // dns, connect and blocked are optional and send, wait and receive
                                // are required. When timings exists all six keys are added, with
                                // 0.0 for any that failed.
                                Entry.timings.Add("dns", GetDblField(JSON_Entry["timings"], "dns", true));
                                Entry.timings.Add("connect", GetDblField(JSON_Entry["timings"], "connect", true));
                                Entry.timings.Add("blocked", GetDblField(JSON_Entry["timings"], "blocked", true));
                                Entry.timings.Add("send", GetDblField(JSON_Entry["timings"], "send"));
                                Entry.timings.Add("wait", GetDblField(JSON_Entry["timings"], "wait"));
                                Entry.timings.Add("receive", GetDblField(JSON_Entry["timings"], "receive"));
                            }

                            #region LoadRequestData
                            // A failure here skips the rest of the request with Warning 401, but
                            // the entry still goes on to its response and is stored.
                            try
                            {
                                if (IsValidJson(JSON_Entry, "request"))
                                {
                                    DebugLocation = "Request for Entry " + (this.entries.Count + 1);
                                    Entry.request.method = GetStringField(JSON_Entry["request"], "method");
                                    Entry.request.url = GetStringField(JSON_Entry["request"], "url");
                                    Entry.request.httpVersion = GetStringField(JSON_Entry["request"], "httpVersion");
                                    // The JSON key is headersSize; it is stored in headerSize.
                                    Entry.request.headerSize = GetDblField(JSON_Entry["request"], "headersSize");
                                    Entry.request.bodySize = GetDblField(JSON_Entry["request"], "bodySize");

                                    #region LoadRequestCookies
                                    // name and value are required. path, domain, expires and
                                    // httpOnly are optional, so missing ones only add Info
                                    // records.
                                    if (IsValidJson(JSON_Entry["request"], "cookies"))
                                    {
                                        foreach (JsonData JSON_RequestCookie in JSON_Entry["request"]["cookies"])
                                        {
                                            // The location carries both the entry number and the
                                            // cookie number, taken before the cookie is added.
                                            DebugLocation = "Request for Entry " + (this.entries.Count + 1) + "; Request Cookie " + (Entry.request.cookies.Count + 1);
                                            Cookie = new HTTPA_Cookie();
                                            Cookie.name = GetStringField(JSON_RequestCookie, "name");
                                            Cookie.value = GetStringField(JSON_RequestCookie, "value");
                                            Cookie.path = GetStringField(JSON_RequestCookie, "path", true);
                                            Cookie.domain = GetStringField(JSON_RequestCookie, "domain", true);
                                            // A missing expires gives the 1901-tick default rather
                                            // than a real date.
                                            Cookie.expires = GetDateField(JSON_RequestCookie, "expires", true);
                                            Cookie.httpOnly = GetBoolField(JSON_RequestCookie, "httpOnly", true);
                                            Entry.request.cookies.Add(Cookie);
                                        }
                                    }
                                    #endregion

                                    #region LoadRequestHeaders
                                    // Each header keeps its name and value as strings; repeated
                                    // names are all kept in order.
                                    if (IsValidJson(JSON_Entry["request"], "headers"))
                                    {
                                        foreach (JsonData JSON_RequestHeader in JSON_Entry["request"]["headers"])
                                        {
                                            DebugLocation = "Request for Entry " + (this.entries.Count + 1) + "; Header " + (Entry.request.headers.Count + 1);
                                            Header = new HTTPA_Header();
                                            Header.name = GetStringField(JSON_RequestHeader,"name");
                                            Header.value = GetStringField(JSON_RequestHeader, "value");
                                            Entry.request.headers.Add(Header);
                                        }
                                    }
                                    #endregion

                                    #region LoadRequestQueryString
                                    // Query parameters are read from the archive's list; the url
                                    // is not parsed.
                                    if (IsValidJson(JSON_Entry["request"], "queryString"))
                                    {
                                        foreach (JsonData JSON_QueryString in JSON_Entry["request"]["queryString"])
                                        {
                                            DebugLocation = "Request for Entry " + (this.entries.Count + 1) + "; QueryString " + (Entry.request.querystrings.Count + 1);
                                            QueryString = new HTTPA_Querystring();
                                            QueryString.name = GetStringField(JSON_QueryString, "name");
                                            QueryString.value = GetStringField(JSON_QueryString, "value");
                                            Entry.request.querystrings.Add(QueryString);
                                        }
                                    }
                                    #endregion

                                    #region LoadRequestPostData
                                    if (IsValidJson(JSON_Entry["request"], "postData"))
                                    {
                                        // postData is a single object holding the MIME type, the
                                        // text and the params list.
                                        JSON_PostData = JSON_Entry["request"]["postData"];
                                        DebugLocation = "Request for Entry " + (this.entries.Count + 1) + "; Post Data " + (Entry.request.postData.Count + 1);
                                        // Built aside and attached only at the end.
                                        PostData = new HTTPA_PostData();
                                        PostData.mimeType = GetStringField(JSON_PostData, "mimeType");
                                        PostData.text = GetStringField(JSON_PostData, "text");

                                        #region LoadRequestPostDataPArams
                                        // name is required. value, fileName and contentType are
                                        // optional, matching params that hold either a value or an
                                        // uploaded file.
                                        if (IsValidJson(JSON_PostData, "params"))
                                        {
                                            foreach (JsonData JSON_PostDataItem in JSON_PostData["params"])
                                            {
                                                DebugLocation = "Request for Entry " + (this.entries.Count + 1) + "; Post Data " + (Entry.request.postData.Count + 1) + "; Param " + (PostData.Count + 1);
                                                PostDataItem = new HTTPA_PostDataItem();
                                                PostDataItem.name = GetStringField(JSON_PostDataItem, "name");
                                                PostDataItem.value = GetStringField(JSON_PostDataItem, "value", true);
                                                // The JSON key fileName is stored in filename.
                                                PostDataItem.filename = GetStringField(JSON_PostDataItem, "fileName", true);
                                                PostDataItem.contentType = GetStringField(JSON_PostDataItem, "contentType", true);
                                                PostData.Add(PostDataItem);
                                            }
                                        }
                                        #endregion
                                        // Assigned only after the params loop ends, so an
                                        // exception while reading params leaves the entry's
                                        // earlier postData in place.
                                        Entry.request.postData = PostData;
                                    }
                                    #endregion
                                }
                            }
                            catch (Exception ex)
                            {
                                // Warning 401, tagged with the last DebugLocation reached inside
                                // the request.
                                errors.Add(
                                    new HTTPA_Error(HTTPA_ErrorLevel.Warning,
                                        401,
                                        "{" + DebugLocation + "} Invalid request entry found.",
                                        ex));
                            }
                            #endregion

                            #region LoadResponseData
                            // A failure here skips the rest of the response, including the cache,
                            // with Warning 400; the entry is still stored.
                            try
                            {
                                if (IsValidJson(JSON_Entry, "response"))
                                {
                                    DebugLocation = "Response for Entry " + (this.entries.Count + 1);
                                    // Alias for the response node; the cookie and header loops
                                    // below index the same node through JSON_Entry again.
                                    JSON_Response = JSON_Entry["response"];
                                    // Status is read as a number, so 200 is stored as 200.0; a
                                    // status written as a string becomes 0.0 with a Warning.
                                    Entry.response.status = GetDblField(JSON_Response, "status");
                                    Entry.response.statusText = GetStringField(JSON_Response, "statusText");
                                    Entry.response.httpVersion = GetStringField(JSON_Response, "httpVersion");
                                    Entry.response.redirectURL = GetStringField(JSON_Response, "redirectURL");
                                    Entry.response.headerSize = GetDblField(JSON_Response, "headersSize");
                                    Entry.response.bodySize = GetDblField(JSON_Response, "bodySize");

                                    #region LoadResponseCookies
                                    // Uses the same field rules as request cookies: name and value
                                    // required, the rest optional.
                                    if (IsValidJson(JSON_Response, "cookies"))
                                    {
                                        foreach (JsonData JSON_Node in JSON_Entry["response"]["cookies"])
                                        {
                                            DebugLocation = "Response for Entry " + (this.entries.Count + 1) + "; Response Cookie " + (Entry.response.cookies.Count + 1);
                                            Cookie = new HTTPA_Cookie();
                                            Cookie.name = GetStringField(JSON_Node, "name");
                                            Cookie.value = GetStringField(JSON_Node, "value");
                                            Cookie.path = GetStringField(JSON_Node, "path", true);
                                            Cookie.domain = GetStringField(JSON_Node, "domain", true);
                                            Cookie.expires = GetDateField(JSON_Node, "expires", true);
                                            Cookie.httpOnly = GetBoolField(JSON_Node, "httpOnly", true);
                                            Entry.response.cookies.Add(Cookie);
                                        }
                                    }
                                    #endregion

                                    #region LoadResponseHeaders
                                    if (IsValidJson(JSON_Response, "headers"))
                                    {

                                        foreach (JsonData JSON_Node in JSON_Entry["response"]["headers"])
                                        {
                                            DebugLocation = "Response for Entry " + (this.entries.Count + 1) + "; Header " + (Entry.response.headers.Count + 1);
                                            Header = new HTTPA_Header();
                                            Header.name = GetStringField(JSON_Node, "name");
                                            Header.value = GetStringField(JSON_Node, "value");
                                            Entry.response.headers.Add(Header);
                                        }
                                    }
                                    #endregion

                                    #region LoadResponseContent
                                    // size and mimeType are required. compression and text are
                                    // optional, and compression falls back to 0.0.
                                    if (IsValidJson(JSON_Response, "content"))
                                    {
                                        JSON_Content = JSON_Entry["response"]["content"];
                                        DebugLocation = "Response for Entry " + (this.entries.Count + 1) + "; Content ";
                                        Entry.response.content.size = GetDblField(JSON_Content, "size");
                                        Entry.response.content.mimeType = GetStringField(JSON_Content, "mimeType");
                                        Entry.response.content.compression = GetDblField(JSON_Content, "compression", true);
                                        Entry.response.content.text = GetStringField(JSON_Content, "text", true);
                                    }
                                    #endregion

                                    #region LoadCache
                                    // cache belongs to the entry but is read inside the response
                                    // block. An entry whose response is absent, or fails before
                                    // this point, never loads its cache.
                                    try
                                    {
                                        if (IsValidJson(JSON_Entry, "cache"))
                                        {
                                            DebugLocation = "Cache for Entry " + (this.entries.Count + 1);
                                            JSON_Cache = JSON_Entry["cache"];
                                            // An empty cache object has Count 0 and is skipped,
                                            // leaving Entry.cache as it was.
                                            if (JSON_Cache.Count > 0)
                                            {
                                                #region LoadCacheBefore
                                                if(IsValidJson(JSON_Cache, "beforeRequest"))
                                                {
                                                    JSON_CacheBefore = JSON_Cache["beforeRequest"];
                                                    // A new HTTPA_CacheData is created only when
                                                    // beforeRequest exists; otherwise the field keeps
                                                    // whatever default it had.
                                                    Entry.cache.beforeRequest = new HTTPA_CacheData();
                                                    DebugLocation = "Cache for Entry " + (this.entries.Count + 1) + "; Before ";
                                                    // lastAccess, eTag and hitCount are required;
                                                    // expires is optional.
                                                    Entry.cache.beforeRequest.lastAccess = GetDateField(JSON_CacheBefore, "lastAccess");
                                                    Entry.cache.beforeRequest.eTag = GetStringField(JSON_CacheBefore, "eTag");
                                                    Entry.cache.beforeRequest.hitCount = GetDblField(JSON_CacheBefore, "hitCount");
                                                    Entry.cache.beforeRequest.expires = GetDateField(JSON_CacheBefore, "expires", true);
                                                }
                                                #endregion

                                                #region LoadCacheAfter
                                                if (IsValidJson(JSON_Cache, "afterRequest"))
                                                {
                                                    JSON_CacheAfter = JSON_Cache["afterRequest"];
                                                    DebugLocation = "Cache for Entry " + (this.entries.Count + 1) + "; After ";
                                                    // Same rules as beforeRequest; an afterRequest that
                                                    // is present replaces the default object.
                                                    Entry.cache.afterRequest = new HTTPA_CacheData();
                                                    Entry.cache.afterRequest.lastAccess = GetDateField(JSON_CacheAfter, "lastAccess");
                                                    Entry.cache.afterRequest.eTag = GetStringField(JSON_CacheAfter, "eTag");
                                                    Entry.cache.afterRequest.hitCount = GetDblField(JSON_CacheAfter, "hitCount");
                                                    Entry.cache.afterRequest.expires = GetDateField(JSON_CacheAfter, "expires", true);
                                                }
                                                #endregion
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Warning 402. The response fields were already read by
                                        // this point and are kept.
                                        errors.Add(
                                            new HTTPA_Error(HTTPA_ErrorLevel.Warning,
                                                402,
                                                "{" + DebugLocation + "} Invalid Cache entry found.",
                                                ex));
                                    }
                                    #endregion
                                }
                            }
                            catch (Exception ex)
                            {
                                // Warning 400. Fields read before the failure stay on the entry.
                                errors.Add(
                                    new HTTPA_Error(HTTPA_ErrorLevel.Warning,
                                        400,
                                        "{" + DebugLocation + "} Invalid response entry found.",
                                        ex));
                            }
                            #endregion

                            // Sorted before the entry is stored, whether the timings collection is
                            // filled or empty.
                            Entry.timings.SortByType();
                            // Added even when the request or response failed to load, so the
                            // number of entries matches the elements iterated.
                            this.entries.Add(Entry);
                        }
                        if (this.entries.Count < 1)
                        {
                            // Critical 405, tagged with the DebugLocation left over from the
                            // header reads, since no entry ran.
                            errors.Add(
                                new HTTPA_Error(HTTPA_ErrorLevel.Critical,
                                    405,
                                    "{" + DebugLocation + "} No entried imported.",
                                    new Exception("Must have one or more entries")));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches any exception that escapes the request and response guards, such as
                    // an entries node that can't be iterated. The loop stops, and entries already
                    // added are kept.
                    errors.Add(
                        new HTTPA_Error(HTTPA_ErrorLevel.Warning,
                            305,
                            "{" + DebugLocation + "} Invalid page entry found.",
                            ex));
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Critical 100. Returns before the Summary record is added and before the sort.
                errors.Add(
                    new HTTPA_Error(HTTPA_ErrorLevel.Critical,
                        100,
                        "File '" + Filename + "'.  Import Failed. Key Header Info missing! ",
                        ex));
                return;
            }

            //Finished
            TimeSpan ImportTime = DateTime.Now - StartTime;
            // Whole seconds of the total, so a 75 second import reports 75.
            int Seconds = (int)ImportTime.TotalSeconds;
            // The Summary record has code 0 and an empty exception; the sort below decides where
            // it ends up.
            errors.Add(
                new HTTPA_Error(HTTPA_ErrorLevel.Summary,
                    0,
                    "Import of '" + this.fileName + "' completed in " + Seconds.ToString() + " seconds.",
                    new Exception("")));
            // Runs only when mapping reached the end; every earlier exit leaves errors in
            // insertion order.
            errors.SortByType();
        }

        /// <summary>
        /// Call after construction. It sets StartedAt to the earliest page start and Time to the
        /// largest page total or entry finish offset. For example, if the first page starts at
        /// 10:00:00.000 and an entry starts at 10:00:01.500 with timings summing to 300, that entry
        /// gives 1800. If no page total is larger, Time becomes 1800.
        /// </summary>
        public void CalcTimeData ()
        {
            //Calculate maximums from seperate entry and page times and set the object variables.
            double tTime = 0;
            // A sentinel later than any real start. With no pages it stays this value, StartedAt
            // becomes 9999-12-31 and every entry offset goes negative.
            DateTime sTime = new DateTime (9999, 12, 31);
            for(int i = 0; i < this.pages.Count; i++)
            {
                if (this.pages[i].startTime < sTime)
                {
                    sTime = this.pages[i].startTime;
                }
                // Page totals are compared on the same scale as the entry millisecond offsets
                // below.
                if(this.pages[i].GetTotalTime() > tTime)
                {
                    tTime = this.pages[i].GetTotalTime();
                }
            }
            for (int i = 0; i < this.entries.Count; i++)
            {
                // The entry's start measured from the earliest page start, in milliseconds.
                TimeSpan t = this.entries[i].started - sTime;
                Double tmpTime = t.TotalMilliseconds;
                // An entry with no timings falls back to its overall time.
                if (this.entries[i].timings.Count == 0)
                {
                    tmpTime = tmpTime + this.entries[i].time;
                }
                else
                {
                    for (int j = 0; j < this.entries[i].timings.Count; j++)
                    {
                        // Values are summed as stored, including 0.0 fallbacks and any negative
                        // numbers.
                        tmpTime = tmpTime + this.entries[i].timings[j].Time;
                    }
                }
                if (tmpTime > tTime)
                {
                    tTime = tmpTime;
                }
            }
            // Both fields are assigned only here, after every page and entry has been checked.
            StartedAt = sTime;
            Time = tTime;
        }
    }
}
