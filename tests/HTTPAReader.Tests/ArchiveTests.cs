/*
 * Loads the two-page fixture archive and two broken ones, both straight through HTTPA_Log and
 * through frmMain.OpenArchive, and checks the result. The checks cover the parsed model, the
 * archive window's lists, status line and error button, and the modal dialogs the window raises.
 * FormHelper reaches private controls and handlers by field or method name through reflection, so
 * renaming one in the forms breaks these tests only at run time. Modal dialogs are read with
 * WhileModal, which polls for the visible form while the call that opened it is still blocked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static HTTPAReader.Tests.FormHelper;

namespace HTTPAReader.Tests
{
    public class ArchiveTests
    {
        /// <summary>
        /// Flattens each item into one string of its column texts joined by "|". In WinForms,
        /// SubItems[0] is the item's own text, so a row reads like "app.js|200|194|200ms|-".
        /// </summary>
        static List<string> Rows(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
        }

        /// <summary>
        /// Returns the second column of the first item whose text equals item. First throws if no
        /// item matches, which fails the test.
        /// </summary>
        static string Row(ListView lv, string item)
        {
            return lv.Items.Cast<ListViewItem>().First(i => i.Text == item).SubItems[1].Text;
        }

        [Fact]
        public void ArchiveLoadsItsPagesEntriesAndFields()
        {
            var log = new HTTPA_Log(Har("two-pages.har"));

            // A good import may still carry warnings (the window test below expects 2), so only
            // the critical count must be zero.
            Assert.Equal(0, log.errors.GetTypeCount(HTTPA_ErrorLevel.Critical));
            Assert.Equal("Firefox", log.browser.name);
            Assert.Equal("1.6", log.creator.version);
            Assert.Equal(new[] { "Home", "Result" }, log.pages.Cast<HTTPA_Page>().Select(p => p.title));
            Assert.Equal(new DateTime(2026, 1, 10, 10, 0, 4), log.pages[1].startTime);
            Assert.Equal(2700, log.pages[0].GetTotalTime());
            Assert.Equal(5, log.entries.Count);
            HTTPA_Entry js = log.entries[1];
            Assert.Equal("page_1", js.pageref);
            Assert.Equal("http://example.test/app.js", js.request.url);
            Assert.Equal(180, js.request.headerSize);
            Assert.Equal(200, js.response.status);
            Assert.Equal("application/x-javascript", js.response.content.mimeType);
            // Single fails if the wait phase is missing or listed twice.
            Assert.Equal(120, js.timings.Cast<HTTPA_PageTiming>().Single(t => t.Key == "wait").Time);
            Assert.Equal("abc", log.entries[2].cache.beforeRequest.eTag);
            // beforeRequest is filled for this entry, but afterRequest is expected to stay null.
            Assert.Null(log.entries[2].cache.afterRequest);
        }

        /// <summary>
        /// Each case pairs a broken fixture with the level and code expected at the start of one
        /// error row: 1 for text that is not JSON, 302 for an archive without pages.
        /// </summary>
        [Theory]
        [InlineData("not-json.har", "Critical|1")]
        [InlineData("no-pages.har", "Critical|302")]
        public void ArchiveThatFailsToImportShowsItsErrorsAndOpensNoWindow(string har, string error)
        {
            using (var main = new frmMain())
            {
                main.Show();
                // A failed import shows frmAnaliseIt modally, so OpenArchive blocks until
                // WhileModal has read the dialog and closed it.
                var shown = WhileModal<frmAnaliseIt, Tuple<string, List<string>>>(
                    () => main.OpenArchive(Har(har)),
                    f => Tuple.Create(f.Text, Rows(Get<ListView>(f, "lvErrors"))));

                Assert.Equal("Import Failed", shown.Item1);
                // The trailing "|" keeps "Critical|1" from matching rows whose codes only start
                // with 1, such as 100.
                Assert.Contains(shown.Item2, r => r.StartsWith(error + "|"));
                Assert.Empty(main.MdiChildren);
            }
        }

        [Fact]
        public void OpeningAnOpenFileActivatesItsWindowAndAClosedOneOpensAgain()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");
                Assert.Equal("two-pages.har", frm.Text);

                // Opening the same path again must activate the existing window, not add a second
                // child. Assert.Single also returns that child for the Same check.
                main.OpenArchive(Har("two-pages.har"));
                Assert.Same(frm, Assert.Single(main.MdiChildren));

                frm.Close();
                // DoEvents lets the close be processed before MdiChildren is read.
                Application.DoEvents();
                Assert.Empty(main.MdiChildren);
                Assert.NotSame(frm, Open(main, "two-pages.har"));
                Assert.Single(main.MdiChildren);
            }
        }

        [Fact]
        public void ArchiveWindowFillsSequenceDetailTabsAndStatusLine()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");
                var lv = Get<ListView>(frm, "lvContent");

                // Each page row comes just before its own entries, so the list mixes page and
                // entry rows in sequence.
                Assert.Equal(new[] { "Home", "index.html", "app.js", "logo.png", "Result", "form.php", "result.html" },
                    lv.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("app.js|200|194|200ms|-", Rows(lv)[2]);
                // Page rows show "-" for status and size, and their time column is the page total
                // (2700 ms, as GetTotalTime gave above).
                Assert.Equal("Home|-|-|2700ms|-", Rows(lv)[0]);
                DateTime started = new DateTime(2026, 1, 10, 10, 0, 0);
                // The date and time parts depend on the current culture, so the expectation is
                // built with the same formatters instead of a literal.
                Assert.Equal("Captured in Firefox (3.6) using Firebug (1.6) - " + started.ToLongDateString() + " at " + started.ToShortTimeString() + ".",
                    Get<ToolStripStatusLabel>(frm, "lblStatus").Text);
                Assert.Equal("2 warnings", Get<ToolStripDropDownButton>(frm, "cmdErrors").Text);

                // Row 3 is logo.png. DoEvents lets the selection handler fill the timeline and
                // detail tabs before they are read.
                lv.Items[3].Selected = true;
                Application.DoEvents();

                // Phases with zero length are filtered out. The rest add up as 60 + 5 + 35 = 100,
                // the Total Time(ms) checked below.
                Assert.Equal(new[] { "wait (60ms)", "send (5ms)", "receive (35ms)" },
                    Get<Timeline>(frm, "timeline").Items.Cast<TimeLineItem>().Where(t => t.Seconds > 0).Select(t => t.Caption));
                // logo.png starts 400 ms after the log. Only the date part is culture-formatted;
                // the time is expected literally as 10:00.
                Assert.Equal(started.AddMilliseconds(400).ToShortDateString() + " 10:00", Row(Get<ListView>(frm, "lvGeneral"), "Started At"));
                Assert.Equal("100", Row(Get<ListView>(frm, "lvTimings"), "Total Time(ms)"));
                Assert.Equal("http://example.test/logo.png", Row(Get<ListView>(frm, "lvRequest"), "URL"));
                Assert.Equal("OK (200)", Row(Get<ListView>(frm, "lvResponse"), "Status"));
                Assert.Equal("image/png", Row(Get<ListView>(frm, "lvResponse"), "MIME Type"));
                Assert.Equal("3", Row(Get<ListView>(frm, "lvCache"), "Hit Count"));
            }
        }

        [Fact]
        public void CopyAllAsCsvDoublesTheQuotesInsideACell()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");
                Get<ListView>(frm, "lvContent").Items[3].Selected = true;
                Get<TabControl>(frm, "tcDetail").SelectedTab = Get<TabPage>(frm, "tpResp");
                Application.DoEvents();
                // The copy handler is invoked with the response list as the form's active control.
                // The test relies on that to choose which list gets copied.
                frm.ActiveControl = Get<ListView>(frm, "lvResponse");

                Call(frm, "mnuCopyAllCSV_Click", null, EventArgs.Empty);

                // An ETag cell holding "abc" with its quotes has each quote doubled and the whole
                // cell wrapped in quotes, giving """abc""". Rows are separated by "\n".
                Assert.Contains("\n\"ETag\",\"\"\"abc\"\"\"\n", Clipboard.GetText());
            }
        }

        [Fact]
        public void DoubleClickingARowShowsItsText()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");
                // Row 1 is index.html.
                Get<ListView>(frm, "lvContent").Items[1].Selected = true;

                string shown = WhileModal<frmTextView, string>(
                    () => Call(frm, "lvContent_DoubleClick", null, EventArgs.Empty),
                    f => f.Text + "|" + Get<TextBox>(f, "txtText").Text);

                // The dialog is titled with the row's text. Its body holds the name, status, size
                // and time on CRLF-separated lines.
                Assert.Equal("index.html|index.html\r\nStatus = 200\r\nSize = 359\r\nTime = 300ms", shown);
            }
        }

        [Fact]
        public void ViewErrorsListsTheImportErrors()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");

                var shown = WhileModal<frmAnaliseIt, Tuple<string, List<string>>>(
                    () => Call(frm, "cmdErrors_DropDownItemClicked", null, null),
                    f => Tuple.Create(f.Text, Rows(Get<ListView>(f, "lvErrors"))));

                Assert.Equal("Import Errors", shown.Item1);
                // Each dialog row is level|code|message|exception message, in the same order as
                // log.errors.
                Assert.Equal(frm.Log.errors.Cast<HTTPA_Error>().Select(e => e.level + "|" + e.code + "|" + e.message + "|" + e.excepion.Message),
                    shown.Item2);
                // Page 1 of the fixture lacks a time field, which gives warning 200 with the
                // dictionary lookup's exception text.
                Assert.Contains("Warning|200|{Page 1} Number : Field : time.|The given key 'time' was not present in the dictionary.", shown.Item2);
            }
        }
    }
}
