/*
 * Shows one loaded capture log in a window: a sequence list of pages and their requests drawn with
 * timeline bars, a detail pane for the selected row, four charts, and an on-demand analysis list.
 * The public Log field must be set before the form loads, because frmArchive_Load builds
 * everything from it. PopulateSequence tags each row with an LVItemData holding its bar segments,
 * its kind and its index into Log.pages or Log.entries. Selecting a row runs LoadSelected, which
 * rebuilds the timeline strip and the detail lists from that tag. The analysis tab keeps hidden
 * results in lCheckFiltered so the filter check boxes can move rows out and back.
 */
using System;
using System.Text;
using ZedGraph;
using System.Linq;
using HTTPAReader.Analyse;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HTTPAReader
{
    public partial class frmArchive : Form
    {
        /// <summary>
        /// The capture being shown; nothing in this class assigns it, so whoever creates the form
        /// must set it before Load fires, or every handler that reads it fails.
        /// </summary>
        public HTTPA_Log Log;
        /// <summary>
        /// True while a page row is selected; tcDetail_SelectedIndexChanged then allows only the
        /// General and Timings tabs, since LoadTabs fills no request, response or cache data for a
        /// page.
        /// </summary>
        private bool TimingTabOnly;
        /// <summary>
        /// Tracks which layout cmdToggleContent_Click last applied: false means the sequence list
        /// is visible, true means it is hidden and the detail panel fills the tab.
        /// </summary>
        private bool HideContent;

        /// <summary>
        /// Analysis result rows taken out of lvChecks by an unchecked filter; each keeps its Group
        /// so FilterCheckGroup can find and restore the right ones when the box is checked again.
        /// </summary>
        private List<ListViewItem> lCheckFiltered = new List<ListViewItem>();

        /// <summary>
        /// Marker positions, as fractions of the whole log time, passed to every timeline bar drawn
        /// in lvContent; PopulateSequence replaces these defaults with the cumulative timing
        /// fractions of the first page when that page has timings.
        /// </summary>
        private Double[] Lines = new double[] { 0.5, 0.75, 0.9 };

        /// <summary>
        /// Rotated caption beside the detail tabs that shows the selected row's text; it is built
        /// in code rather than in InitializeComponent and added to pnlSelected by the constructor.
        /// </summary>
        OrientedTextLabel lblSelected = new OrientedTextLabel();

        public frmArchive()
        {
            // Must run first, since the steps below place lblSelected inside pnlSelected and copy
            // lblStatus's font, both created here.
            InitializeComponent();
            pnlSelected.Controls.Add(lblSelected);
            lblSelected.Dock = DockStyle.Fill;
            // A 270 degree clockwise rotation makes the caption read vertically up the narrow 46
            // pixel strip of pnlSelected.
            lblSelected.RotationAngle = 270;
            lblSelected.TextOrientation = Orientation.Rotate;
            lblSelected.Text = "";
            // Bold copy of the status label's font; a new Font is built so lblStatus itself is not
            // altered.
            lblSelected.Font = new Font(lblStatus.Font, FontStyle.Bold);
            lblSelected.ForeColor = Color.DarkBlue;
            lblSelected.TextDirection = Direction.Clockwise;
            // pbIcon is docked Top and lblSelected Fill; sending the picture box to the back makes
            // it dock first, so the icon sits at the top and the caption fills the space beneath
            // it.
            pbIcon.SendToBack();          
        }

        private void frmArchive_Load(object sender, EventArgs e)
        {
            // The analysis toolbar is shown explicitly here before the tab is filled.
            tsCheck.Visible = true;
            // Builds the sequence rows before anything tries to select one.
            PopulateSequence();
            // The status-strip drop-down shows only the count of warning-level read errors;
            // choosing its menu item opens the full error list through
            // cmdErrors_DropDownItemClicked.
            cmdErrors.Text = Log.errors.GetTypeCount(HTTPA_ErrorLevel.Warning) + " warnings";
            // An empty log has no pages and no entries, so nothing is selected and the later
            // LoadSelected shows the "None Selected" timeline and empty detail lists.
            if (lvContent.Items.Count > 0)
            {
                lvContent.Items[0].Selected = true;
            }
            // Called directly as well as through the selection event so the timeline and detail
            // pane are filled even when the list is empty.
            LoadSelected();
            // Summarises which browser and which creator tool produced the capture, and when it
            // started, using the current culture's long date and short time formats.
            lblStatus.Text = "Captured in " + Log.browser.name + " (" + Log.browser.version + ") using " + Log.creator.name + " (" + Log.creator.version + ") - " + Log.StartedAt.ToLongDateString() + " at " + Log.StartedAt.ToShortTimeString() + ".";

            // The throughput chart is drawn against the log's start time and total time, so its
            // time axis lines up with the sequence bars.
            ZedChartExt.UpdateDOTChart(zgDOT.GraphPane, Log.entries, Log.Time, Log.StartedAt);
            // ZedGraph recalculates axis ranges only on AxisChange, so the new DOT curves are
            // scaled to fit before the chart is shown.
            zgDOT.AxisChange();
            // The size, longest and slowest charts receive the controls themselves and handle
            // their own refresh.
            ZedChartExt.UpdateSizeChart(zgSize, Log.entries);
            ZedChartExt.UpdateLongestChart(zgLongest, Log.entries);
            ZedChartExt.UpdateSlowestChart(zgSlowest, Log.entries);
        }

        /// <summary>
        /// Fills lvContent with one row per page followed by the rows of the entries whose pageref
        /// matches that page's id. Every bar position and length is a fraction of Log.Time, so 1.0
        /// is the full log width. Example: with Log.Time 2000 ms, a page starting 500 ms after
        /// StartedAt gets x = 0.25, and a 300 ms timing adds a segment 0.15 long. Entries that
        /// match no page id are never listed.
        /// </summary>
        private void PopulateSequence()
        {
            // Clearing first lets the method rebuild the list from scratch without duplicating
            // rows.
            lvContent.Items.Clear();
            double LogTime, XOrigin;

            // Log.Time is read right after this call, so the timing data must be computed before
            // any fraction is taken.
            Log.CalcTimeData();
            LogTime = Log.Time;
            XOrigin = 0.0;
            for (int i = 0; i < Log.pages.Count; i++)
            {
                LVItemData ItemTag = new LVItemData();
                // XOrigin keeps the page's start fraction so every entry row below it shares the
                // same x.
                ItemTag.x = XOrigin = Log.pages[i].startTime.Subtract(Log.StartedAt).TotalMilliseconds / LogTime;
                // The tooltip starts with the title and total, and the timing lines are appended
                // as they are added to the bar.
                string Tip = Log.pages[i].title + "\r\nTotal Time: " + Log.pages[i].GetTotalTime().ToString() + "ms\r\n";


                if (Log.pages[i].pageTimings.Count > 0)
                {
                    if (i == 0)
                    {
                        // Only the first page resizes the marker array, giving one marker per
                        // timing of that page.
                        Lines = new double[Log.pages[i].pageTimings.Count];
                    }

                    double offset = 0.0;
                    for (int j = 0; j < Log.pages[i].pageTimings.Count; j++)
                    {
                        int Ind = Log.pages[i].pageTimings[j].GetTypeIndex();
                        // Segments are laid end to end: each starts where the previous ended.
                        // Example: timings of 400 ms and 600 ms in a 2000 ms log give segments (0,
                        // 0.2) and (0.2, 0.3), and for the first page Lines becomes {0.2, 0.5}.
                        ItemTag.Add(offset, Log.pages[i].pageTimings[j].Time / LogTime, Ind);
                        offset += Log.pages[i].pageTimings[j].Time / LogTime;
                        if (i == 0)
                        {
                            // Stores the running end of each segment, so the markers fall at the
                            // boundaries between the first page's timings.
                            Lines[j] = offset;
                        }
                        Tip = Tip + "\r\n" + Log.pages[i].pageTimings[j].Key + ": " + Log.pages[i].pageTimings[j].Time + "ms";
                    }
                }
                else
                {
                    // A page without timing breakdowns is drawn as one segment of colour index 0
                    // spanning its total time.
                    ItemTag.Add(0.0, Log.pages[i].GetTotalTime() / LogTime, 0);
                }

                // "P" marks a page row; CreateTimeline, LoadTabs and the draw handler branch on
                // this type and read ParentIndex as an index into Log.pages.
                ItemTag.Type = "P";
                ItemTag.ParentIndex = i;
                ItemTag.Indent = false;

                ListViewItem Lvi = new ListViewItem(Log.pages[i].title);
                // Image 0 is the page image in imgListSeq; entry rows use the slots after it.
                Lvi.ImageIndex = 0;
                // Status and size do not apply to a page, so those cells and the chart cell hold
                // "-"; the chart column is painted by the owner-draw handler instead of showing
                // text.
                Lvi.SubItems.Add("-");
                Lvi.SubItems.Add("-");
                Lvi.SubItems.Add(Log.pages[i].GetTotalTime() + "ms");
                Lvi.SubItems.Add("-");

                Lvi.ToolTipText = Tip;
                Lvi.Tag = ItemTag;
                lvContent.Items.Add(Lvi);

                // Scans every entry for each page, so entries appear under their page in log
                // order, and the whole pass costs pages times entries comparisons.
                for (int j = 0; j < Log.entries.Count; j++)
                {
                    if (Log.entries[j].pageref == Log.pages[i].id)
                    {
                        ItemTag = new LVItemData();
                        // Entries share their page's x, and their own segment offsets below are
                        // measured from the page start rather than from the log start.
                        ItemTag.x = XOrigin;
                        // An entry counts as cached when either cache snapshot exists; such rows
                        // get blue text below.
                        ItemTag.IsCached = (Log.entries[j].cache.afterRequest != null) || (Log.entries[j].cache.beforeRequest != null);
                        Tip = Log.entries[j].request.url + "\r\nTotal Time: " + Log.entries[j].time.ToString() + "ms\r\n";

                        TimeSpan diff = Log.entries[j].started.Subtract(Log.pages[i].startTime);
                        double StartLag = diff.TotalMilliseconds;
                        Tip = Tip + "\r\nStart Lag: " + StartLag + "ms";
                        // Example: an entry starting 250 ms after its page in a 2000 ms log begins
                        // its first segment at 0.125.
                        double offset = StartLag / LogTime;
                        ItemTag.Type = "E";
                        // For an "E" row ParentIndex indexes Log.entries, not Log.pages.
                        ItemTag.ParentIndex = j;
                        ItemTag.Indent = true;

                        if (Log.entries[j].timings.Count < 1)
                        {
                            // With no timing breakdown the entry bar is one colour-0 segment from
                            // offset 0, sized by the parent page's total time rather than the
                            // entry's own time.
                            ItemTag.Add(0.0, Log.pages[i].GetTotalTime() / LogTime, 0);
                        }
                        else
                        {
                            for (int k = 0; k < Log.entries[j].timings.Count; k++)
                            {
                                Double len = Log.entries[j].timings[k].Time / LogTime;
                                ItemTag.Add(offset, len, Log.entries[j].timings[k].GetTypeIndex());
                                offset += len;
                                Tip = Tip + "\r\n" + Log.entries[j].timings[k].Key + ": " + Log.entries[j].timings[k].Time + "ms";
                            }
                        }

                        // The row shows a short name taken from the URL, while the full URL goes
                        // in the tooltip.
                        ListViewItem ListItem = new ListViewItem(HTTPA_Utils.GetURLName(Log.entries[j].request.url));
                        if (ItemTag.IsCached) ListItem.SubItems[0].ForeColor = Color.Blue;
                        // Document type indexes are shifted by one because slot 0 of imgListSeq is
                        // used by page rows.
                        ListItem.ImageIndex = Log.entries[j].response.content.GetDocType() + 1;
                        ListItem.SubItems.Add(Log.entries[j].response.status.ToString());
                        // Downloaded size is response body plus response headers; a sum of zero or
                        // less is shown as "-".
                        double dl = (Log.entries[j].response.bodySize + Log.entries[j].response.headerSize);
                        if (dl <= 0)
                        {
                            ListItem.SubItems.Add("-");
                        }
                        else
                        {
                            ListItem.SubItems.Add(dl.ToString());
                        }
                        ListItem.SubItems.Add(Log.entries[j].time.ToString() + "ms");
                        ListItem.SubItems.Add("-");

                        ListItem.ToolTipText = Tip;
                        ListItem.Tag = ItemTag;
                        lvContent.Items.Add(ListItem);
                    }
                }
            }

        }

        /// <summary>
        /// Fills the timeline strip under the list with one item per timing of the selected row,
        /// each sized by its milliseconds and coloured by its timing type. Colours come from
        /// HTTPA_Utils tables indexed by type: a type index of 2 uses ColorPairs[4] and [5],
        /// BorderColors[2] and fontColors[2]. Without exactly one selection a single 100-unit "None
        /// Selected" item is shown.
        /// </summary>
        private void CreateTimeline()
        {
            // Old items are cleared so a new selection never adds to the previous bar.
            timeline.Items.Clear();

            if (lvContent.SelectedItems.Count != 1)
            {
                timeline.Items.Add(new TimeLineItem("None Selected", 100, HTTPA_Utils.ColorPairs[0], HTTPA_Utils.ColorPairs[1], new Pen(HTTPA_Utils.BorderColors[0], 2.0F), HTTPA_Utils.fontColors[0]));
                // RecalcTimeLine must run after the items change, including on this early return,
                // or the strip keeps its old layout.
                timeline.RecalcTimeLine();
                return;
            }
            LVItemData ItemTag = (LVItemData)lvContent.SelectedItems[0].Tag;
            if (ItemTag.Type == "P")
            {
                if (Log.pages[ItemTag.ParentIndex].pageTimings.Count < 1)
                {
                    // A page without breakdowns becomes one "All Events" block with the page's
                    // total time.
                    timeline.Items.Add(new TimeLineItem("All Events", Log.pages[ItemTag.ParentIndex].GetTotalTime(), HTTPA_Utils.ColorPairs[0], HTTPA_Utils.ColorPairs[1], new Pen(HTTPA_Utils.BorderColors[0], 2.0F), HTTPA_Utils.fontColors[0]));
                }
                else
                {
                    for (int i = 0; i < Log.pages[ItemTag.ParentIndex].pageTimings.Count; i++)
                    {
                        int Ind = Log.pages[ItemTag.ParentIndex].pageTimings[i].GetTypeIndex();
                        timeline.Items.Add(new TimeLineItem(Log.pages[ItemTag.ParentIndex].pageTimings[i].Key + " (" + Log.pages[ItemTag.ParentIndex].pageTimings[i].Time + "ms)", Log.pages[ItemTag.ParentIndex].pageTimings[i].Time, HTTPA_Utils.ColorPairs[Ind * 2], HTTPA_Utils.ColorPairs[Ind * 2 + 1], new Pen(HTTPA_Utils.BorderColors[Ind], 2.0F), HTTPA_Utils.fontColors[Ind]));
                    }
                }
            }
            else if (ItemTag.Type == "E")
            {
                if (Log.entries[ItemTag.ParentIndex].timings.Count < 1)
                {
                    // An entry without breakdowns becomes one "All Events" block of its own total
                    // time.
                    timeline.Items.Add(new TimeLineItem("All Events", Log.entries[ItemTag.ParentIndex].time, HTTPA_Utils.ColorPairs[0], HTTPA_Utils.ColorPairs[1], new Pen(HTTPA_Utils.BorderColors[0], 2.0F), HTTPA_Utils.fontColors[0]));
                }
                else
                {
                    for (int i = 0; i < Log.entries[ItemTag.ParentIndex].timings.Count; i++)
                    {
                        int Ind = Log.entries[ItemTag.ParentIndex].timings[i].GetTypeIndex();
                        timeline.Items.Add(new TimeLineItem(Log.entries[ItemTag.ParentIndex].timings[i].Key + " (" + Log.entries[ItemTag.ParentIndex].timings[i].Time + "ms)", Log.entries[ItemTag.ParentIndex].timings[i].Time, HTTPA_Utils.ColorPairs[Ind * 2], HTTPA_Utils.ColorPairs[Ind * 2 + 1], new Pen(HTTPA_Utils.BorderColors[Ind], 2.0F), HTTPA_Utils.fontColors[Ind]));
                    }
                }
            }
            else
            {
                // Reached only if a tag's Type is neither "P" nor "E".
                timeline.Items.Add(new TimeLineItem("None Selected", 100, HTTPA_Utils.ColorPairs[0], HTTPA_Utils.ColorPairs[1], new Pen(HTTPA_Utils.BorderColors[0], 2.0F), HTTPA_Utils.fontColors[0]));
            }
            timeline.RecalcTimeLine();
        }

        private void cmdErrors_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Shows the errors gathered while reading the log in a modal window owned by this
            // form.
            frmAnaliseIt frm = new frmAnaliseIt("The following errors were detected when reading this log.", Log.errors, false);
            frm.ShowDialog(this);
        }


        /// <summary>
        /// lvContent is owner-drawn, so the header must be drawn here or it stays blank; the
        /// default background and text are enough.
        /// </summary>
        private void lvContent_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            e.DrawText();
        }

        /// <summary>
        /// Paints every cell of lvContent. The "TimeLine" column is handed to the row's LVItemData,
        /// which draws its segments, the shared Lines markers and their colours. The other columns
        /// draw text by hand, and the column shown first also gets the row icon, indented 10 pixels
        /// for entry rows so they sit under their page.
        /// </summary>
        private void lvContent_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawBackground();
            // A selected row is filled with PowderBlue after the default background, so the
            // selection stays visible beneath the custom drawing.
            if (e.Item.Selected)
            {
                e.Graphics.FillRectangle(Brushes.PowderBlue, e.Bounds);
            }
            // The chart column is found by its header caption, so renaming that column's Text
            // would stop the bars being drawn.
            if (e.Header.Text == "TimeLine")
            {
                ((LVItemData)e.Item.Tag).DrawListItemChart(e.Graphics, e.Bounds, HTTPA_Utils.ColorPairs, Lines, HTTPA_Utils.LineColors, HTTPA_Utils.BorderColors);
            }
            else
            {
                int OffsetX = 0;
                // Uses DisplayIndex rather than ColumnIndex, so the icon follows whichever column
                // is shown first.
                if (e.Header.DisplayIndex == 0)
                {
                    if (((LVItemData)e.Item.Tag).Indent)
                    {
                        OffsetX = 10;
                    }
                    e.Graphics.DrawImage(e.Item.ImageList.Images[e.Item.ImageIndex], new Point(e.SubItem.Bounds.Location.X + OffsetX, e.SubItem.Bounds.Location.Y));
                    // Text starts after the icon: an indented entry row with a 16 pixel icon
                    // starts its text 26 pixels in.
                    OffsetX = OffsetX + imgListSeq.Images[e.Item.ImageIndex].Width;
                }

                // NoWrap with an ellipsis keeps long URLs on one line and shows "..." where they
                // are cut.
                StringFormat sf = new StringFormat();
                sf.FormatFlags = StringFormatFlags.NoWrap;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                SolidBrush TextBrush = new SolidBrush(e.SubItem.ForeColor);
                // The text rectangle is the column width less the icon offset, so the text never
                // overlaps the icon.
                e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, TextBrush, new Rectangle(e.SubItem.Bounds.Location.X + OffsetX, e.SubItem.Bounds.Location.Y, lvContent.Columns[e.ColumnIndex].Width - OffsetX, e.SubItem.Bounds.Size.Height), sf);
                // The brush and format are made for each cell and disposed straight after drawing.
                TextBrush.Dispose();
                sf.Dispose();
            }
        }

        private void lvContent_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSelected();
        }

        /// <summary>
        /// Refreshes everything that depends on the selected row: the timeline strip, the icon and
        /// rotated caption, and the detail lists. When nothing is selected the icon and caption
        /// keep their previous values, while the timeline and lists are reset.
        /// </summary>
        private void LoadSelected()
        {
            CreateTimeline();

            if (lvContent.SelectedItems.Count > 0)
            {
                // The icon is taken from the list's own image list by the row's ImageIndex, so
                // pages and entries show the same picture here as in the list.
                pbIcon.Image = lvContent.SmallImageList.Images[lvContent.SelectedItems[0].ImageIndex];
                lblSelected.Text = lvContent.SelectedItems[0].Text;
            }

            LoadTabs();
        }

        /// <summary>
        /// Rebuilds the five detail lists from the selected row's tag. A page fills only General
        /// and Timings; an entry fills all five. Items are put into groups by position, which
        /// follows the order the groups were added to each list: for lvRequest 0 Global, 1 Headers,
        /// 2 Cookies, 3 Query Strings, 4 Post Data; for lvResponse 0 Global, 1 Headers, 2 Cookies,
        /// 3 Content; for lvCache 0 Pre-Request, 1 Post-Response.
        /// </summary>
        private void LoadTabs()
        {
            ListViewItem Lvi;

            // Every list is emptied first, so on no selection or a page selection the other tabs
            // show nothing.
            lvCache.Items.Clear();
            lvGeneral.Items.Clear();
            lvTimings.Items.Clear();
            lvRequest.Items.Clear();
            lvResponse.Items.Clear();

            if (lvContent.SelectedItems.Count != 1)
            {
                return;
            }

            LVItemData ItemTag = (LVItemData)lvContent.SelectedItems[0].Tag;
            if (ItemTag.Type == "P")
            {
                // Moves the view off a tab that would be empty for a page, keeping Timings if it
                // was already chosen.
                if ((tcDetail.SelectedTab != tpTimings) && (tcDetail.SelectedTab != tpGeneral))
                {
                    tcDetail.SelectedTab = tpGeneral;
                }
                TimingTabOnly = true;
                HTTPA_Page somePage = Log.pages[ItemTag.ParentIndex];

                Lvi = new ListViewItem("Title");
                Lvi.SubItems.Add(somePage.title);
                lvGeneral.Items.Add(Lvi);

                Lvi = new ListViewItem("Started At");
                Lvi.SubItems.Add(somePage.startTime.ToShortDateString() + " " + somePage.startTime.ToShortTimeString());
                lvGeneral.Items.Add(Lvi);

                // Total time goes first in the Timings list, followed by each breakdown labelled
                // with its key and "(ms)".
                Lvi = new ListViewItem("Total Time(ms)");
                Lvi.SubItems.Add(somePage.GetTotalTime().ToString());
                lvTimings.Items.Add(Lvi);
                                                
                for (int i= 0;i<somePage.pageTimings.Count;i++)
                {
                    Lvi = new ListViewItem(somePage.pageTimings[i].Key + "(ms)");
                    Lvi.SubItems.Add(somePage.pageTimings[i].Time.ToString());
                    lvTimings.Items.Add(Lvi);
                }
            }
            else
            {
                // Entries reopen every tab, so the tab change handler no longer forces General.
                TimingTabOnly = false;
                HTTPA_Entry someEntry = Log.entries[ItemTag.ParentIndex];

                Lvi = new ListViewItem("Started At");
                Lvi.SubItems.Add(someEntry.started.ToShortDateString() + " " + someEntry.started.ToShortTimeString());
                lvGeneral.Items.Add(Lvi);

                Lvi = new ListViewItem("Total Time(ms)");
                Lvi.SubItems.Add(someEntry.time.ToString());
                lvTimings.Items.Add(Lvi);

                for (int i = 0; i < someEntry.timings.Count; i++)
                {
                    Lvi = new ListViewItem(someEntry.timings[i].Key + "(ms)");
                    Lvi.SubItems.Add(someEntry.timings[i].Time.ToString());
                    lvTimings.Items.Add(Lvi);
                }

                Lvi = new ListViewItem("URL");
                Lvi.SubItems.Add(someEntry.request.url);
                Lvi.Group = lvRequest.Groups[0];
                lvRequest.Items.Add(Lvi);

                Lvi = new ListViewItem("HTTP Version");
                Lvi.SubItems.Add(someEntry.request.httpVersion);
                Lvi.Group = lvRequest.Groups[0];
                lvRequest.Items.Add(Lvi);

                Lvi = new ListViewItem("Header Size");
                Lvi.SubItems.Add(someEntry.request.headerSize.ToString());
                Lvi.Group = lvRequest.Groups[0];
                lvRequest.Items.Add(Lvi);

                Lvi = new ListViewItem("Body Size");
                Lvi.SubItems.Add(someEntry.request.bodySize.ToString());
                Lvi.Group = lvRequest.Groups[0];
                lvRequest.Items.Add(Lvi);

                for (int i = 0; i < someEntry.request.headers.Count; i++)
                {
                    Lvi = new ListViewItem(someEntry.request.headers[i].name);
                    Lvi.SubItems.Add(someEntry.request.headers[i].value);
                    Lvi.Group = lvRequest.Groups[1];
                    lvRequest.Items.Add(Lvi);
                }

                for (int i = 0; i < someEntry.request.cookies.Count; i++)
                {
                    Lvi = new ListViewItem(someEntry.request.cookies[i].name);
                    // Cookie attributes are appended to the value as "; "-separated parts.
                    // Example: value "abc" with no expiry and domain "x.com" shows "abc; No
                    // Expiry; Domain: x.com".
                    string Value = "";
                    // Any expiry before 2 January of year 1, which includes an unset DateTime, is
                    // treated as no expiry.
                    if (someEntry.request.cookies[i].expires < new DateTime(1, 1, 2))
                    {
                        Value = Value + "; No Expiry";
                    }
                    else
                    {
                        Value = Value + "; " + someEntry.request.cookies[i].expires.ToShortDateString() + " " + someEntry.request.cookies[i].expires.ToShortTimeString();
                    }
                    // Empty domain and path strings are left out of the summary.
                    if (someEntry.request.cookies[i].domain != "")
                    {
                        Value = Value + "; Domain: " + someEntry.request.cookies[i].domain;
                    }
                    if (someEntry.request.cookies[i].path != "")
                    {
                        Value = Value + "; Path: " + someEntry.request.cookies[i].path;
                    }
                    if (someEntry.request.cookies[i].httpOnly)
                    {
                        Value = Value + "; HTTP Only";
                    }
                    Lvi.SubItems.Add(someEntry.request.cookies[i].value + Value);
                    Lvi.Group = lvRequest.Groups[2];
                    lvRequest.Items.Add(Lvi);
                }

                for (int i = 0; i < someEntry.request.querystrings.Count; i++)
                {
                    Lvi = new ListViewItem(someEntry.request.querystrings[i].name);
                    Lvi.SubItems.Add(someEntry.request.querystrings[i].value);
                    Lvi.Group = lvRequest.Groups[3];
                    lvRequest.Items.Add(Lvi);
                }

                // The post data MIME type and raw text are always listed, even for requests with
                // no body.
                Lvi = new ListViewItem("MIME Type");
                Lvi.SubItems.Add(someEntry.request.postData.mimeType);
                Lvi.Group = lvRequest.Groups[4];
                lvRequest.Items.Add(Lvi);
                Lvi = new ListViewItem("Text");
                Lvi.SubItems.Add(someEntry.request.postData.text);
                Lvi.Group = lvRequest.Groups[4];
                lvRequest.Items.Add(Lvi);

                for (int i = 0; i < someEntry.request.postData.Count; i++)
                {
                    // Each posted parameter is prefixed "[Param]" to tell it apart from the MIME
                    // Type and Text rows in the same group.
                    Lvi = new ListViewItem("[Param] " + someEntry.request.postData[i].name);
                    string Value = "";
                    if (someEntry.request.postData[i].contentType != "")
                    {
                        Value = Value + "; Type: " + someEntry.request.postData[i].contentType;
                    }
                    if (someEntry.request.postData[i].filename != "")
                    {
                        Value = Value + "; File: " + someEntry.request.postData[i].filename;
                    }
                    Lvi.SubItems.Add(someEntry.request.postData[i].value + Value);
                    Lvi.Group = lvRequest.Groups[4];
                    lvRequest.Items.Add(Lvi);
                }

                Lvi = new ListViewItem("Status");
                // Shows the reason text with the numeric code after it, as in "OK (200)".
                Lvi.SubItems.Add(someEntry.response.statusText + " (" + someEntry.response.status + ")");
                Lvi.Group = lvResponse.Groups[0];
                lvResponse.Items.Add(Lvi);

                Lvi = new ListViewItem("HTTP Version");
                Lvi.SubItems.Add(someEntry.response.httpVersion);
                Lvi.Group = lvResponse.Groups[0];
                lvResponse.Items.Add(Lvi);

                Lvi = new ListViewItem("Redirect URL");
                Lvi.SubItems.Add(someEntry.response.redirectURL);
                Lvi.Group = lvResponse.Groups[0];
                lvResponse.Items.Add(Lvi);

                Lvi = new ListViewItem("Header Size");
                Lvi.SubItems.Add(someEntry.response.headerSize.ToString());
                Lvi.Group = lvResponse.Groups[0];
                lvResponse.Items.Add(Lvi);

                Lvi = new ListViewItem("Body Size");
                Lvi.SubItems.Add(someEntry.response.bodySize.ToString());
                Lvi.Group = lvResponse.Groups[0];
                lvResponse.Items.Add(Lvi);

                for (int i = 0; i < someEntry.response.headers.Count; i++)
                {
                    Lvi = new ListViewItem(someEntry.response.headers[i].name);
                    Lvi.SubItems.Add(someEntry.response.headers[i].value);
                    Lvi.Group = lvResponse.Groups[1];
                    lvResponse.Items.Add(Lvi);
                }

                for (int i = 0; i < someEntry.response.cookies.Count; i++)
                {
                    Lvi = new ListViewItem(someEntry.response.cookies[i].name);
                    string Value = "";
                    if (someEntry.response.cookies[i].expires < new DateTime(1, 1, 2))
                    {
                        Value = Value + "; No Expiry";
                    }
                    else
                    {
                        Value = Value + "; " + someEntry.response.cookies[i].expires.ToShortDateString() + " " + someEntry.response.cookies[i].expires.ToShortTimeString();
                    }
                    if (someEntry.response.cookies[i].domain != "")
                    {
                        Value = Value + "; Domain: " + someEntry.response.cookies[i].domain;
                    }
                    if (someEntry.response.cookies[i].path != "")
                    {
                        Value = Value + "; Path: " + someEntry.response.cookies[i].path;
                    }
                    if (someEntry.response.cookies[i].httpOnly)
                    {
                        Value = Value + "; HTTP Only";
                    }
                    Lvi.SubItems.Add(someEntry.response.cookies[i].value + Value);
                    Lvi.Group = lvResponse.Groups[2];
                    lvResponse.Items.Add(Lvi);
                }

                Lvi = new ListViewItem("MIME Type");
                Lvi.SubItems.Add(someEntry.response.content.mimeType);
                Lvi.Group = lvResponse.Groups[3];
                lvResponse.Items.Add(Lvi);

                // Only a positive compression count is reported; the label always names GZIP and
                // gives the saved amount as held in the log.
                string Compress = "None";
                if (someEntry.response.content.compression > 0)
                {
                    Compress = "GZIP; " + someEntry.response.content.compression.ToString() + " saved.";
                }
                Lvi = new ListViewItem("Compression");
                Lvi.SubItems.Add(Compress);
                Lvi.Group = lvResponse.Groups[3];
                lvResponse.Items.Add(Lvi);

                Lvi = new ListViewItem("Size");
                Lvi.SubItems.Add(someEntry.response.content.size.ToString());
                Lvi.Group = lvResponse.Groups[3];
                lvResponse.Items.Add(Lvi);

                Lvi = new ListViewItem("Content");
                Lvi.SubItems.Add(someEntry.response.content.text);
                Lvi.Group = lvResponse.Groups[3];
                lvResponse.Items.Add(Lvi);

                // Each cache snapshot present adds four rows to its own group; a missing snapshot
                // adds nothing.
                if (someEntry.cache.beforeRequest != null)
                {
                    Lvi = new ListViewItem("e-tag");
                    Lvi.SubItems.Add(someEntry.cache.beforeRequest.eTag);
                    Lvi.Group = lvCache.Groups[0];
                    lvCache.Items.Add(Lvi);

                    Lvi = new ListViewItem("Hit Count");
                    Lvi.SubItems.Add(someEntry.cache.beforeRequest.hitCount.ToString());
                    Lvi.Group = lvCache.Groups[0];
                    lvCache.Items.Add(Lvi);

                    Lvi = new ListViewItem("Expires");
                    Lvi.SubItems.Add(someEntry.cache.beforeRequest.expires.ToShortDateString() + " " + someEntry.cache.beforeRequest.expires.ToShortTimeString());
                    Lvi.Group = lvCache.Groups[0];
                    lvCache.Items.Add(Lvi);

                    Lvi = new ListViewItem("Last Accessed");
                    Lvi.SubItems.Add(someEntry.cache.beforeRequest.lastAccess.ToShortDateString() + " " + someEntry.cache.beforeRequest.lastAccess.ToShortTimeString());
                    Lvi.Group = lvCache.Groups[0];
                    lvCache.Items.Add(Lvi);
                }

                if (someEntry.cache.afterRequest != null)
                {
                    Lvi = new ListViewItem("e-tag");
                    Lvi.SubItems.Add(someEntry.cache.afterRequest.eTag);
                    Lvi.Group = lvCache.Groups[1];
                    lvCache.Items.Add(Lvi);

                    Lvi = new ListViewItem("Hit Count");
                    Lvi.SubItems.Add(someEntry.cache.afterRequest.hitCount.ToString());
                    Lvi.Group = lvCache.Groups[1];
                    lvCache.Items.Add(Lvi);

                    Lvi = new ListViewItem("Expires");
                    Lvi.SubItems.Add(someEntry.cache.afterRequest.expires.ToShortDateString() + " " + someEntry.cache.afterRequest.expires.ToShortTimeString());
                    Lvi.Group = lvCache.Groups[1];
                    lvCache.Items.Add(Lvi);

                    Lvi = new ListViewItem("Last Accessed");
                    Lvi.SubItems.Add(someEntry.cache.afterRequest.lastAccess.ToShortDateString() + " " + someEntry.cache.afterRequest.lastAccess.ToShortTimeString());
                    Lvi.Group = lvCache.Groups[1];
                    lvCache.Items.Add(Lvi);
                }
                // When neither snapshot exists a single ungrouped "No Data" row is shown, so the
                // tab is not blank.
                if ((someEntry.cache.afterRequest == null) && (someEntry.cache.beforeRequest == null))
                {
                    Lvi = new ListViewItem("Cache");
                    Lvi.SubItems.Add("No Data");
                    Lvi.Group = null;
                    lvCache.Items.Add(Lvi);
                }
            }
        }

        /// <summary>
        /// Sends the user back to General if they pick Request, Response or Cache while a page is
        /// selected, because those tabs are empty for pages.
        /// </summary>
        private void tcDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((tcDetail.SelectedTab != tpTimings) && (tcDetail.SelectedTab != tpGeneral) && TimingTabOnly)
            {
                tcDetail.SelectedTab = tpGeneral;
            }
        }

        /// <summary>
        /// Copies the focused list's selected row as text. For lvContent the row becomes a title
        /// line plus Status, Size and Time lines taken from sub-items 1 to 3, which follow the
        /// column order Content, Status, Size, Time. Any other active control is treated as a
        /// two-column detail list and copied as "Item = Value".
        /// </summary>
        private void mnuCopy_Click(object sender, EventArgs e)
        {
            if (this.ActiveControl.Name == "lvContent")
            {
                if (lvContent.SelectedItems.Count == 1)
                {
                    ListViewItem item = lvContent.SelectedItems[0];
                    Clipboard.SetText(item.Text + "\r\nStatus = " + item.SubItems[1].Text + "\r\nSize = " + item.SubItems[2].Text + "\r\nTime = " + item.SubItems[3].Text, TextDataFormat.Text);
                }
            }
            else
            {
                if (((ListView)this.ActiveControl).SelectedItems.Count == 1)
                {
                    Clipboard.SetText(((ListView)this.ActiveControl).SelectedItems[0].Text + " = " + ((ListView)this.ActiveControl).SelectedItems[0].SubItems[1].Text);
                }
            }
        }

        private void mnuCopyAll_Click(object sender, EventArgs e)
        {
        }

        private void cmdToggleContent_Click(object sender, EventArgs e)
        {
            // The same button switches between the two layouts; its arrow text shows which way the
            // next click will go.
            if (HideContent == true)
            {
                cmdToggleContent.Dock = DockStyle.Bottom;
                timeline.Dock = DockStyle.Bottom;
                pnlDetail.Dock = DockStyle.Bottom;
                // The list is shown again before the z-order is set, so it takes part in docking.
                lvContent.Show();
                HideContent = false;
                cmdToggleContent.Text = "ˆ";
                // The final order docks pnlDetail at the very bottom, then timeline and
                // cmdToggleContent above it, and lvContent fills what remains.
                lvContent.SendToBack();
                cmdToggleContent.SendToBack();
                timeline.SendToBack();
                pnlDetail.SendToBack();
            }
            else
            {
                // Hiding the list removes it from docking, so the remaining controls can be
                // restacked without it.
                lvContent.Hide();
                cmdToggleContent.Dock = DockStyle.Top;
                timeline.Dock = DockStyle.Top;
                pnlDetail.Dock = DockStyle.Fill;
                // Here cmdToggleContent ends furthest back, so it docks first at the top, the
                // timeline sits below it, and pnlDetail fills the rest.
                pnlDetail.SendToBack();
                timeline.SendToBack();
                cmdToggleContent.SendToBack();
                HideContent = true;
                cmdToggleContent.Text = "ˇ";
            }
        }

        /// <summary>
        /// Shared by the four detail lists: opens the selected row's value in a text viewer titled
        /// with its item name, which helps with long values such as headers or content.
        /// </summary>
        private void lvGeneric_DoubleClick(object sender, EventArgs e)
        {
            if (((ListView)sender).SelectedItems.Count == 1)
            {
                frmTextView frm = new frmTextView();
                frm.ShowText(((ListView)sender).SelectedItems[0].Text, ((ListView)sender).SelectedItems[0].SubItems[1].Text, this);
            }
        }

        /// <summary>
        /// Shows the same four-line summary that mnuCopy_Click copies, in a text viewer instead of
        /// the clipboard.
        /// </summary>
        private void lvContent_DoubleClick(object sender, EventArgs e)
        {
            if (lvContent.SelectedItems.Count == 1)
            {
                ListViewItem item = lvContent.SelectedItems[0];
                string Res = item.Text + "\r\nStatus = " + item.SubItems[1].Text + "\r\nSize = " + item.SubItems[2].Text + "\r\nTime = " + item.SubItems[3].Text;
                frmTextView frm = new frmTextView();
                frm.ShowText(item.Text, Res, this);
            }
        }

        private void mnuCopyAllCSV_Click(object sender, EventArgs e)
        {
            CopyAll(1);
        }

        /// <summary>
        /// Copies every row of the focused list to the clipboard. Format 1 is CSV, 2 plain text, 3
        /// HTML table and 4 tab-separated, matching the four menu handlers. Rows are written in
        /// Items order, and a group header is written each time the group differs from the previous
        /// row's, so groups filled one after another, as LoadTabs does, each get one header. The
        /// active control must be a ListView, since it is cast directly.
        /// </summary>
        private void CopyAll(int Format)
        {
            StringBuilder sb = new StringBuilder();

            ListView lv = (ListView)this.ActiveControl;
            // Starts as null so the first grouped row always writes a header, while leading
            // ungrouped rows write none.
            ListViewGroup lvGroup = null;

            if (Format == 1)
            {
                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    if (i > 0)
                        sb.Append(",");
                    // CSV cells are always quoted and inner quotes doubled: He said "hi" becomes
                    // "He said ""hi""".
                    sb.Append("\"" + lv.Columns[i].Text.Replace("\"", "\"\"") + "\"");
                }
                // CSV and tab output end lines with "\n", while the text and HTML formats use
                // "\r\n".
                sb.Append("\n");
            }

            if (Format == 4)
            {
                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    if (i > 0)
                        sb.Append("\t");
                    sb.Append(lv.Columns[i].Text);
                }
                sb.Append("\n");
            }

            if (Format == 3)
            {
                // The HTML form is a full document with a bordered table whose first row holds the
                // column headers.
                sb.Append("<HTML><Body>\r\n");
                sb.Append("<Table border=1>\r\n");
                sb.Append("<TR>");
                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    sb.Append("<TH>" + SafeHTML(lv.Columns[i].Text) + "</TH>\r\n");
                }
                sb.Append("</TR>\r\n");
            }

            for (int i = 0; i < lv.Items.Count; i++)
            {
                if (lv.Items[i].Group != lvGroup)
                {
                    // In plain text a blank line separates groups, but not before the first.
                    if ((lvGroup != null) && (Format == 2))
                        sb.Append("\r\n");
                    lvGroup = lv.Items[i].Group;

                    if (Format == 4)
                        sb.Append(lv.Items[i].Group.Header+"\n");

                    if (Format == 2)
                        sb.Append("==" + lv.Items[i].Group.Header+"==\r\n");

                    // In HTML a group header takes its own one-cell row.
                    if (Format == 3)
                        sb.Append("<TR><TD>" + SafeHTML(lv.Items[i].Group.Header) + "</TD></TR>\r\n");                    
                }
                if (Format == 3)
                    sb.Append("<TR>\r\n");

                for (int j = 0; j < lv.Items[i].SubItems.Count; j++)
                {
                    if (Format == 1)
                    {
                        if (j > 0)
                            sb.Append(",");
                        sb.Append("\"" + lv.Items[i].SubItems[j].Text.Replace("\"", "\"\"") + "\"");
                    }

                    if (Format == 4)
                    {
                        if (j > 0)
                            sb.Append("\t");
                        sb.Append(lv.Items[i].SubItems[j].Text);
                    }

                    if (Format == 3)
                        sb.Append("<TD>" + SafeHTML(lv.Items[i].SubItems[j].Text) + "</TD>\r\n");

                    if (Format == 2)
                    {
                        if (j == 0)
                        {
                            // In plain text the first cell becomes a "--name--" title and every
                            // later cell a "Column = value" line using its column caption.
                            sb.Append("--" + lv.Items[i].SubItems[j].Text + "--\r\n");
                        }
                        else
                        {
                            sb.Append(lv.Columns[j].Text + " = " + lv.Items[i].SubItems[j].Text + "\r\n");
                        }
                    }

                }
                if ((Format == 1) || (Format == 4))
                    sb.Append("\n");
                if (Format == 3)
                    sb.Append("</TR>\r\n");
            }
            if (Format == 3)
                sb.Append("</Table></Body></HTML>\r\n");
            Clipboard.SetText(sb.ToString(), TextDataFormat.Text);
        }

        /// <summary>
        /// Escapes the five characters HTML treats as markup. The ampersand is replaced first so
        /// the entities added afterwards are not escaped again: "a&lt;b &amp; c" becomes
        /// "a&amp;lt;b &amp;amp; c".
        /// </summary>
        private string SafeHTML(string Source)
        {
            return Source.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        private void mnuCopyAllText_Click(object sender, EventArgs e)
        {
            CopyAll(2);
        }

        private void mnuCopyAllTable_Click(object sender, EventArgs e)
        {
            CopyAll(4);
        }

        private void mnuCopyAllHTML_Click(object sender, EventArgs e)
        {
            CopyAll(3);
        }

        /// <summary>
        /// Renders the timeline strip into a bitmap the size of the control and puts that image on
        /// the clipboard. The Graphics object is disposed once drawing ends; the bitmap itself is
        /// handed to the clipboard.
        /// </summary>
        private void mnuCopyImage_Click(object sender, EventArgs e)
        {
            var bitmap = new Bitmap(timeline.Width, timeline.Height);
            using (var g = Graphics.FromImage(bitmap))
            {
                timeline.PaintTimeLine(g);
            }

            Clipboard.SetImage(bitmap);
        }

        /// <summary>
        /// Runs the JavaScript analysis and then the W3C and accessibility validation over all
        /// entries on the UI thread. Each result becomes a row whose Tag holds the result object
        /// for the double-click view. Rows whose filter box is unchecked go straight into
        /// lCheckFiltered, so turning the filter on later restores them.
        /// </summary>
        private void cmdCheck_Click(object sender, EventArgs e)
        {
            // Earlier results, shown or hidden, are dropped so each run starts clean.
            lvChecks.Items.Clear();
            lCheckFiltered.Clear();
            // The button is disabled for the run so a second analysis cannot start while events
            // are pumped.
            cmdCheck.Enabled = false;
            pbCheck.Visible = true;
            lblCheck.Text = "Analysing JavaScript...";
            // DoEvents lets the new label and the marquee bar repaint before the long analysis
            // blocks the thread; it is called again between the two phases.
            Application.DoEvents();
            AnalyseJavaScript JS = new AnalyseJavaScript();
            JS.Analyse(Log.entries);
            for (int i = 0; i < JS.Count; i++)
            {
                var item = new ListViewItem();
                item.Text = JS[i].Source;
                item.SubItems.Add(JS[i].Message);
                item.Tag = JS[i];
                if (JS[i].Type == AnaliseResultType.Warning)
                {
                    // Images come from imlChecks: 9 marks a warning, 12 any other JavaScript
                    // result.
                    item.ImageIndex = 9;
                }
                else
                {
                    item.ImageIndex = 12;
                }
                // The group is looked up by its Name, which stays fixed while its Header text is
                // rewritten with counts below.
                item.Group = lvChecks.Groups["JavaScript"];
                if (cbJavaScript.Checked)
                {
                    lvChecks.Items.Add(item);
                }
                else
                {
                    lCheckFiltered.Add(item);
                }
            }
            // Headers and the check box caption gain counts. The check box total includes rows
            // currently hidden by the filter.
            lvChecks.Groups["JavaScript"].Header = "JavaScript (" + JS.Warnings + " Warnings, " + JS.Errors + " Errors)";
            cbJavaScript.Text = "Show JavaScript (" + JS.Count + ")";
            lblCheck.Text = "Validating with W3C and Accessibility..";
            Application.DoEvents();
            AnalyseW3C W3C = new AnalyseW3C();
            W3C.Analyse(Log.entries);
            for (int i = 0; i < W3C.Count; i++)
            {
                var item = new ListViewItem();
                item.Text = W3C[i].Source;
                // W3C messages carry the source line number in the message cell.
                item.SubItems.Add(W3C[i].Message + " @ line " + W3C[i].LineNo);
                item.Tag = W3C[i];
                if (W3C[i].Type == AnaliseResultType.Warning)
                {
                    item.ImageIndex = 9;
                }
                else if (W3C[i].Type  == AnaliseResultType.Info)
                {
                    // W3C results use 10 for information, 4 for accessibility, 9 for warnings and
                    // 12 otherwise.
                    item.ImageIndex = 10;
                }
                else if (W3C[i].Type == AnaliseResultType.Accessibility)
                {
                    item.ImageIndex = 4;
                }
                else
                {
                    item.ImageIndex = 12;
                }
                // Accessibility results come from the W3C pass but go to their own group and are
                // governed by the Accessibility check box instead of the W3C one.
                if (W3C[i].Type == AnaliseResultType.Accessibility)
                {
                    item.Group = lvChecks.Groups["Accessibility"];
                }
                else
                {
                    item.Group = lvChecks.Groups["W3C"];
                }

                if (W3C[i].Type != AnaliseResultType.Accessibility)
                {
                    if (cbW3C.Checked)
                    {
                        lvChecks.Items.Add(item);
                    }
                    else
                    {
                        lCheckFiltered.Add(item);
                    }
                }
                else
                {
                    if (cbAccess.Checked)
                    {
                        lvChecks.Items.Add(item);
                    }
                    else
                    {
                        lCheckFiltered.Add(item);
                    }
                }

            }
            lvChecks.Groups["W3C"].Header = "W3C (" + W3C.Warnings + " Warnings, " + W3C.Errors + " Errors)";
            lvChecks.Groups["Accessibility"].Header = "Accessibility (" + W3C.Accessibility + ")";

            // Restores the idle state of the toolbar once both phases finish.
            cmdCheck.Enabled = true;
            pbCheck.Value = 0;
            lblCheck.Text = "Press Start to analyse...";
            pbCheck.Visible = false;
        }

        private void cbJavaScript_CheckedChanged(object sender, EventArgs e)
        {
            FilterCheckGroup(lvChecks.Groups["JavaScript"], cbJavaScript.Checked);
        }

        /// <summary>
        /// Moves every row of one analysis group between lvChecks and lCheckFiltered. Hiding scans
        /// the list from the end so removing a row never shifts rows not yet visited; showing scans
        /// lCheckFiltered from the end for the same reason with RemoveAt. Restored rows are
        /// appended, so their position may change after a hide and show.
        /// </summary>
        private void FilterCheckGroup(ListViewGroup grp, bool Show)
        {
            lvChecks.SuspendLayout();
            lblCheck.Text = "Applying Filter...";
            Application.DoEvents();
            if (Show == false)
            {
                for (int i = lvChecks.Items.Count - 1; i >= 0; i--)
                {
                    if (lvChecks.Items[i].Group == grp)
                    {
                        lCheckFiltered.Add(lvChecks.Items[i]);
                        lvChecks.Items[i].Remove();
                        // The row's group is set again after removal, so the later comparison with
                        // grp in the show branch still matches.
                        lCheckFiltered[lCheckFiltered.Count() - 1].Group = grp;
                    }
                }
            }
            else
            {
                for (int i = lCheckFiltered.Count() - 1; i >= 0; i--)
                {
                    if (lCheckFiltered[i].Group == grp)
                    {
                        lvChecks.Items.Add(lCheckFiltered[i]);
                        // The group is reapplied on the newly added row so it shows under its
                        // heading.
                        lvChecks.Items[lvChecks.Items.Count - 1].Group = grp;
                        lCheckFiltered.RemoveAt(i);
                    }
                }
            }
            // Resets the toolbar label once filtering ends.
            lblCheck.Text = "Press Start to analyse...";
            lvChecks.ResumeLayout();

        }

        /// <summary>
        /// Opens the detail window for one analysis result, passing the whole log and the row's
        /// icon from imlChecks.
        /// </summary>
        private void lvChecks_DoubleClick(object sender, EventArgs e)
        {
            if (lvChecks.SelectedItems.Count == 1)
            {
                var r = (AnaliseResult)lvChecks.SelectedItems[0].Tag;
                frmAnal frm = new frmAnal(r, Log, imlChecks.Images[lvChecks.SelectedItems[0].ImageIndex]);
                frm.ShowDialog(this);
            }
        }

        private void cbW3C_CheckedChanged(object sender, EventArgs e)
        {
            FilterCheckGroup(lvChecks.Groups["W3C"], cbW3C.Checked);
        }

        private void cbAccess_CheckedChanged(object sender, EventArgs e)
        {
            FilterCheckGroup(lvChecks.Groups["Accessibility"], cbAccess.Checked);
        }

        /// <summary>
        /// Reports the closing to the main window, which is taken as this form's parent's parent
        /// and cast to frmMain; the form therefore has to be hosted two levels below a frmMain when
        /// it closes.
        /// </summary>
        private void frmArchive_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain themdi = (frmMain)this.Parent.Parent;
            themdi.ClosingChildMDI(this);
        }
    }
}
