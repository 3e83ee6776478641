/*
 * Holds one list row's chart data as a collection of bars and paints them into a cell rectangle.
 * Each bar stores a start and width as fractions of the cell width, plus a fill index that picks
 * its colours. DrawListItemChart draws every bar, then a dotted vertical marker for each entry of
 * the given line positions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace HTTPAReader
{
    public class LVItemData : CollectionBase
    {
        public string Type = "";
        public double x = 0;
        public bool Indent = false;
        public int ParentIndex = 0;
        public bool IsCached = false;

        /// <summary>
        /// pColPairs must hold two colours per fill index and pBorders one, or indexing throws. The
        /// row's own x shifts every bar by that fraction of the full width.
        /// </summary>
        public void DrawListItemChart(Graphics g, Rectangle bounds, Color[] pColPairs, double[] lines, Color[] pLineColors, Color[] pBorders)
        {
            double xOffset = bounds.Width * x;
            for (int i = 0; i < this.Count; i++)
            {
                // With X=0, Width=102, row x=0, bar x=0.5 and width=0.25, left is 51 and width is
                // floor(0.25*100)=25.
                int left = Convert.ToInt32(bounds.X + (Math.Floor(xOffset + (this[i].x * bounds.Width))));
                int width =
                    Convert.ToInt32(
                        Math.Floor((this[i].width * (bounds.Width - 2))));
                // Bars narrower than two pixels are skipped entirely, border included.
                if (width > 1) {
                    // The gradient runs top to bottom. It uses the colours at FillIndex*2 and
                    // FillIndex*2+1. The bar is inset two pixels at top and bottom.
                    LinearGradientBrush b = new LinearGradientBrush(new Point(10, bounds.Y), new Point(10, bounds.Y + bounds.Height + 4), pColPairs[this[i].FillIndex * 2], pColPairs[this[i].FillIndex * 2 + 1]);
                    Pen border = new Pen(pBorders[this[i].FillIndex], 1);
                    g.FillRectangle(b, left, bounds.Y + 2, width, bounds.Height - 4);
                    g.DrawRectangle(
                        border,
                        left, bounds.Y + 2, width,
                        bounds.Height - 4
                        );
                    border.Dispose();
                    b.Dispose();
                }
            }
            for (int i = 0; i < lines.Length; i++)
            {
                Pen p = new Pen(Color.Black);
                // A marker stays black if its position is zero or below, or has no matching
                // colour.
                if (lines[i] > 0 && i < pLineColors.Length)
                {
                    p.Dispose();
                    p = new Pen(pLineColors[i]);
                }
                p.DashStyle = DashStyle.Dot;
                g.DrawLine(
                    p, 
                    Convert.ToInt32(bounds.X + lines[i] * (bounds.Width - 2)),
                    bounds.Y,
                    Convert.ToInt32(bounds.X + lines[i] * (bounds.Width - 2)),
                    bounds.Y + bounds.Height
                    );
                p.Dispose();
            }
        }

        #region IDictionary
        public int Add(LVSubItemData item)
        {
            // Returns the new bar's position in the list.
            return List.Add(item);
        }
        public int Add(double pX, double pWidth, int pFillIndex)
        {
            return List.Add(new LVSubItemData(pX, pWidth, pFillIndex));
        }
        public void Remove(LVSubItemData item)
        {
            List.Remove(item);
        }
        public bool Contains(LVSubItemData item)
        {
            return List.Contains(item);
        }
        public int IndexOf(LVSubItemData item)
        {
            return List.IndexOf(item);
        }
        public void CopyTo(LVSubItemData[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public LVSubItemData this[int index]
        {
            get { return (LVSubItemData)List[index]; }
            set { List[index] = value; }
        }
        #endregion
    }
    public class LVSubItemData
    {
        public double x = 0;
        public double width = 0;
        public int FillIndex = 1;
        public LVSubItemData(double pX, double pWidth, int pFillIndex)
        {
            x = pX;
            width = pWidth;
            FillIndex = pFillIndex;
        }
    }
}
