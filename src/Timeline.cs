/*
 * Draws a horizontal bar of back-to-back segments, one per item, each as wide as its share of
 * MaxTime, and shows the caption of the segment under the mouse as a tooltip. RecalcTimeLine turns
 * the items' Seconds into cached x1/x2 pixel spans and repaints. PaintTimeLine and the mouse
 * hit-test both read those spans, so callers must recalculate after changing Items; resizing does
 * this itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace HTTPAReader
{
    public partial class Timeline : UserControl
    {
        /// <summary>
        /// Replaced by the items' total seconds when AutoScale is on or while it is zero.
        /// </summary>
        public double MaxTime = 0;
        public TimeLineItems Items = new TimeLineItems();
        public bool AutoScale = true;
        private double PixelsPerSecond = 1;
        /// <summary>
        /// Index of the item whose tooltip was last shown, -1 before any, so moving within that
        /// same item does not show it again.
        /// </summary>
        public int TTIndex = -1;

        public Timeline()
        {
            InitializeComponent();
        }
        public void RecalcTimeLine()
        {
            double Tot = 0.0;
            for (int i = 0; i < Items.Count; i++)
                Tot += Items[i].Seconds;
            // An empty list or a zero total becomes 1 second, which keeps the division below
            // finite.
            if (Tot <= 0.0) Tot = 1.0;

            if (AutoScale || MaxTime == 0)
                MaxTime = Tot;
            // Leaves a 2-pixel margin on each side; for example, a width of 404 and a MaxTime of
            // 10 give 40 pixels per second.
            PixelsPerSecond = (this.Width - 4) / MaxTime;
            double pos = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                // Starts one pixel past the previous x2 so borders do not overlap; at 40 px/s,
                // items of 2 s and 3 s span 3–82 and 83–202.
                Items[i].x1 = 2 + System.Convert.ToInt32(Math.Floor(PixelsPerSecond * pos)) + 1;
                pos += Items[i].Seconds;
                Items[i].x2 = 2 + System.Convert.ToInt32(Math.Floor(PixelsPerSecond * pos));
            }
            this.Refresh();
        }
        public void SetTooltipTitle(string title)
        {
            toolTip.ToolTipTitle = title;
        }
        private void Timeline_Load(object sender, EventArgs e)
        {

        }

        public void PaintTimeLine(Graphics g)
        {
            g.Clear(this.BackColor);
            for (int i = 0; i < Items.Count; i++)
            {
                // Draw background
                Rectangle rItem = new Rectangle(Items[i].x1, 2, Items[i].x2 - Items[i].x1, this.Height - 4);
                LinearGradientBrush b = new LinearGradientBrush(new Point(rItem.X, rItem.Y), new Point(rItem.Left, rItem.Bottom + 4), Items[i].FillStart, Items[i].FillEnd);
                StringFormat Format = new StringFormat();
                Format.FormatFlags = StringFormatFlags.NoWrap;
                Format.Trimming = StringTrimming.EllipsisCharacter;

                g.FillRectangle(b, rItem);
                g.DrawRectangle(Items[i].Border, rItem);
                Font CaptionFont = new Font("Arial", 8, FontStyle.Regular);
                SolidBrush CaptionBrush = new SolidBrush(Items[i].FontColor);
                g.DrawString(Items[i].Caption,
                    CaptionFont,
                    CaptionBrush,
                    new RectangleF(new PointF(Items[i].x1 + 2, this.Height / 2 - 8), new SizeF(Items[i].x2 - Items[i].x1 - 4, 16)),
                    Format);
                CaptionBrush.Dispose();
                CaptionFont.Dispose();
                Format.Dispose();
                b.Dispose();
            }
        }

        private void Timeline_Paint(object sender, PaintEventArgs e)
        {
            PaintTimeLine(e.Graphics);
        }

        private void Timeline_MouseHover(object sender, EventArgs e)
        {
        }

        private void Timeline_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-testing stops at the first matching item.
            for (int i = 0; i < Items.Count; i++)
                if (Items[i].x1 <= e.X && Items[i].x2 >= e.X && TTIndex != i)
                {
                    TTIndex = i;
                    toolTip.Hide(this);
                    toolTip.Show(Items[i].Caption, this);
                    break;
                }
        }

        private void Timeline_Resize(object sender, EventArgs e)
        {
            RecalcTimeLine();
        }

    }
}
