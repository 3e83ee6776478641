/*
 * Writes small HAR JSON documents to temporary files, loads them with HTTPA_Log and checks its
 * parsing rules. These cover number types, recovery from a missing field, critical failure, date
 * format, MIME document types, URL names and Timeline layout. Header supplies the log fields up to
 * pages and leaves the log object open. LoadEntry appends one page and one entry and closes the
 * braces.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace HTTPAReader.Tests
{
    public class LogRulesTests
    {
        /// <summary>
        /// Ends with ", " inside the still-open log object, so callers must append pages and
        /// entries and then two closing braces.
        /// </summary>
        const string Header = "{\"log\": {\"version\": \"1.2\", \"creator\": {\"name\": \"c\", \"version\": \"1\"}, \"browser\": {\"name\": \"b\", \"version\": \"1\"}, ";

        static HTTPA_Log Load(string json)
        {
            // HTTPA_Log has to finish reading the file inside its constructor, because the finally
            // block deletes the file right after, even when loading throws.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, json);
            try
            {
                return new HTTPA_Log(file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        static HTTPA_Log LoadEntry(string page, string entry)
        {
            // page and entry are inserted as the only element of each array.
            return Load(Header + "\"pages\": [" + page + "], \"entries\": [" + entry + "]}}");
        }

        /// <summary>
        /// The page time is a real number (12.5), unlike the integer times used elsewhere.
        /// </summary>
        const string Page = "{\"startedDateTime\": \"2026-01-10T10:00:00.000Z\", \"id\": \"p\", \"title\": \"P\", \"time\": 12.5}";

        [Fact]
        public void NumbersAreReadWhetherIntLongOrReal()
        {
            // 5000000000 is beyond Int32, so the entry time comes in as a long, the page time as a
            // real and the status as an int.
            HTTPA_Log log = LoadEntry(Page, "{\"pageref\": \"p\", \"startedDateTime\": \"2026-01-10T10:00:00.000Z\", \"time\": 5000000000,"
                + " \"response\": {\"status\": 200, \"headersSize\": 7}}");

            Assert.Equal(12.5, log.pages[0].time);
            Assert.Equal(5000000000.0, log.entries[0].time);
            Assert.Equal(200, log.entries[0].response.status);
        }

        [Fact]
        public void RequestWithoutHttpVersionKeepsWhatWasReadAndTheResponse()
        {
            // The request has no httpVersion. The url and headers read before that field must
            // survive, the response must still load, and warning 200 must be recorded.
            HTTPA_Log log = LoadEntry(Page, "{\"pageref\": \"p\", \"startedDateTime\": \"2026-01-10T10:00:00.000Z\", \"time\": 1,"
                + " \"request\": {\"method\": \"GET\", \"url\": \"http://x.test/a\", \"headers\": [{\"name\": \"H\", \"value\": \"v\"}]},"
                + " \"response\": {\"status\": 404}}");

            HTTPA_Entry entry = Assert.Single(log.entries.Cast<HTTPA_Entry>());
            Assert.Equal("http://x.test/a", entry.request.url);
            Assert.Equal("v", Assert.Single(entry.request.headers.Cast<HTTPA_Header>()).value);
            Assert.Equal(404, entry.response.status);
            Assert.Contains(log.errors.Cast<HTTPA_Error>(), e => e.level == HTTPA_ErrorLevel.Warning && e.code == 200 && e.message.Contains("String : Field : httpVersion"));
        }

        [Fact]
        public void ArchiveWithoutCreatorFailsAsCritical()
        {
            // Without a creator, the load stops with exactly one error, code 100 at the critical
            // level.
            HTTPA_Log log = Load("{\"log\": {\"version\": \"1.2\", \"pages\": []}}");

            Assert.Equal(100, Assert.Single(log.errors.Cast<HTTPA_Error>()).code);
            Assert.Equal(HTTPA_ErrorLevel.Critical, log.errors[0].level);
        }

        [Fact]
        public void DatesNeedThreeFractionDigitsAndOffsetsBecomeLocalTime()
        {
            // The page date carries a +02:00 offset and is expected back as local time. The entry
            // date has only two fraction digits, so it is rejected with a warning.
            HTTPA_Log log = LoadEntry(Page.Replace("00.000Z", "00.000+02:00"),
                "{\"pageref\": \"p\", \"startedDateTime\": \"2026-01-10T10:00:00.12Z\", \"time\": 1}");

            Assert.Equal(new DateTimeOffset(2026, 1, 10, 10, 0, 0, TimeSpan.FromHours(2)).LocalDateTime, log.pages[0].startTime);
            // The entry's start keeps the value the loader leaves for an unparsed date, pinned
            // here as new DateTime(1901L).
            Assert.Equal(new DateTime(1901L), log.entries[0].started);
            Assert.Contains(log.errors.Cast<HTTPA_Error>(), e => e.level == HTTPA_ErrorLevel.Warning && e.message.Contains("DateTime : Field : startedDateTime"));
        }

        [Fact]
        public void DocTypesMatchSpecificTypesBeforeCatchAlls()
        {
            Func<string, int> type = mime => new HTTPA_Content { mimeType = mime }.GetDocType();

            // Case and any parameters after ";" are ignored ("Text/HTML; charset=utf-8" gives 1),
            // and an empty MIME type gives 0.
            Assert.Equal(new[] { 1, 2, 11, 8, 7, 10, 0 },
                new[] { "Text/HTML; charset=utf-8", "application/x-javascript", "application/pdf", "application/json", "image/gif", "text/plain", "" }.Select(type));
        }

        [Fact]
        public void UrlNamesMarkParametersAndUnknownPages()
        {
            // A file name with a query gets " (Parameters)". A query with no file name gives
            // "(Unknown)". A path ending in "/" with no query gives an empty string.
            Assert.Equal("form.php (Parameters)", HTTPA_Utils.GetURLName("http://x.test/a/form.php?id=1"));
            Assert.Equal("(Unknown)", HTTPA_Utils.GetURLName("http://x.test/a/?id=1"));
            Assert.Equal("", HTTPA_Utils.GetURLName("http://x.test/a/"));
        }

        [Fact]
        public void TimelineLaysItemsEndToEndWithAGap()
        {
            using (var timeline = new Timeline { Width = 405 })
            {
                timeline.Items.Add(new TimeLineItem("a", 2));
                timeline.Items.Add(new TimeLineItem("b", 8));
                timeline.RecalcTimeLine();

                // Of the 405-pixel width, the items fill 3 to 403. Durations 2 and 8 split that
                // span about 80 to 320 pixels, and b starts one pixel after a ends.
                Assert.Equal(new[] { 3, 82, 83, 403 }, new[] { timeline.Items[0].x1, timeline.Items[0].x2, timeline.Items[1].x1, timeline.Items[1].x2 });
            }
        }
    }
}
