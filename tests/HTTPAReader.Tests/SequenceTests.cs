/*
 * Checks where sequence bars sit in the list items' tags, that an arc caption paints with no text,
 * how post data is parsed and shown on the request tab, and that copying the timeline puts its
 * picture on the clipboard. The clipboard check reads the picture back by running xclip as a
 * separate process and deserializing its output with BinaryFormatter, so it needs xclip and an X
 * display.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static HTTPAReader.Tests.FormHelper;

namespace HTTPAReader.Tests
{
    public class SequenceTests
    {
        [Fact]
        public void BarsSitAtTheirWholeOffsetsFromTheLogAndPageStart()
        {
            using (var main = new frmMain())
            {
                ListView lv = Get<ListView>(Open(main, "two-pages.har"), "lvContent");
                // List row 4 is the Result page and row 2 is app.js. Each item's Tag holds its
                // LVItemData.
                var result = (LVItemData)lv.Items[4].Tag;
                var script = (LVItemData)lv.Items[2].Tag;

                // The log runs 4750 ms; Result starts 4 s in, app.js 1.5 s after Home.
                Assert.Equal(4000 / 4750.0, result.x, 6);
                // An entry row's own x stays 0. Its offset from the log start sits in its first
                // element, 1500/4750 ≈ 0.315789.
                Assert.Equal(0.0, script.x);
                Assert.Equal(1500 / 4750.0, script[0].x, 6);
                Assert.Contains("Start Lag: 1500ms", lv.Items[2].ToolTipText);
            }
        }

        [Fact]
        public void CaptionPaintsAlongAnArcBeforeAnyTextIsSet()
        {
            using (var label = new OrientedTextLabel { TextOrientation = Orientation.Arc })
            using (var bitmap = new Bitmap(label.Width, label.Height))
            {
                // Passes if drawing finishes without throwing while the label still has no text.
                label.DrawToBitmap(bitmap, label.ClientRectangle);
            }
        }

        [Fact]
        public void PostDataIsReadAsOneObjectAndShownOnTheRequestTab()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");
                // Entry 3 in log order is form.php.
                HTTPA_PostData post = frm.Log.entries[3].request.postData;

                Assert.Equal("application/x-www-form-urlencoded", post.mimeType);
                Assert.Equal("name=Ann&age=3", post.text);
                Assert.Equal(new[] { "name=Ann", "age=3" }, post.Cast<HTTPA_PostDataItem>().Select(p => p.name + "=" + p.value));
                // Error 401 must not be raised for this post data.
                Assert.DoesNotContain(frm.Log.errors.Cast<HTTPA_Error>(), e => e.code == 401);

                // List row 5 is form.php, since page rows count in the list's indexes.
                Get<ListView>(frm, "lvContent").Items[5].Selected = true;
                Application.DoEvents();
                ListView request = Get<ListView>(frm, "lvRequest");
                // Group 4 holds the post data: its MIME type and text first, then one "[Param]"
                // row per parameter.
                Assert.Equal(new[] { "MIME Type=application/x-www-form-urlencoded", "Text=name=Ann&age=3", "[Param] name=Ann", "[Param] age=3" },
                    request.Items.Cast<ListViewItem>().Where(i => i.Group == request.Groups[4]).Select(i => i.Text + "=" + i.SubItems[1].Text));
            }
        }

        /// <summary>
        /// Mono hands its own clipboard image only to other X clients, so xclip reads it while
        /// this thread keeps answering; the first request after a copy may find no data yet.
        /// </summary>
        static Bitmap ClipboardBitmap()
        {
            var data = new MemoryStream();
            // Tries up to five times and stops as soon as any bytes have been read.
            for (int attempt = 0; attempt < 5 && data.Length == 0; attempt++)
            {
                var xclip = Process.Start(new ProcessStartInfo("xclip", "-selection clipboard -t BITMAP -o") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
                // The copy runs asynchronously so this thread can keep pumping messages with
                // DoEvents. Otherwise the clipboard request to this process would go unanswered
                // while xclip waits.
                var copy = xclip.StandardOutput.BaseStream.CopyToAsync(data);
                // Each attempt waits at most ten seconds for xclip to exit.
                DateTime until = DateTime.Now.AddSeconds(10);
                while (!xclip.HasExited && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // Gives the output copy up to one more second to finish after xclip exits.
                copy.Wait(1000);
            }
            // Rewinds so deserialization reads from the first byte written.
            data.Position = 0;
            return (Bitmap)new BinaryFormatter().Deserialize(data);
        }

        [Fact]
        public void TimelineCopyPutsItsPictureOnTheClipboard()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");
                Timeline timeline = Get<Timeline>(frm, "timeline");
                // The timeline's context menu must be mnuCopy2, the menu the copy-image handler
                // belongs to.
                Assert.Same(Get<ContextMenuStrip>(frm, "mnuCopy2"), timeline.ContextMenuStrip);

                Call(frm, "mnuCopyImage_Click", null, EventArgs.Empty);
                Bitmap copied = ClipboardBitmap();

                // Home's first phase is onLoad (type 1): its border over the Azure background.
                Assert.Equal(timeline.Size, copied.Size);
                // The copied picture matches the control's size. The top-middle pixel shows the
                // Azure background.
                Assert.Equal(Color.Azure.ToArgb(), copied.GetPixel(timeline.Width / 2, 0).ToArgb());
                // The sample sits 10 pixels right of the first item's start and 2 pixels down.
                Assert.Equal(HTTPA_Utils.BorderColors[1].ToArgb(), copied.GetPixel(timeline.Items[0].x1 + 10, 2).ToArgb());
            }
        }
    }
}
