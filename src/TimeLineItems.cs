using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using ZedGraph;

namespace HTTPAReader
{
	/// <summary>
	/// One timeline chart entry. x1 and x2 hold its drawn start and end positions; no constructor
	/// sets them, so they stay 0 until something assigns them.
	/// </summary>
	public class TimeLineItem
	{
		public string Caption = "Timeline Entry";
		public double Seconds;
		public Color FillStart = Color.Red;
		public Color FillEnd = Color.LightSalmon;
		public Color FontColor = Color.Black;
		/// <summary>
		/// Each instance gets its own default Pen, which holds a GDI+ handle; the full constructors
		/// dispose it before taking the caller's pen.
		/// </summary>
		public Pen Border = new Pen(Color.Blue);
		public int x1;
		public int x2;
		public TimeLineItem(string pCaption,double pSeconds)
		{
			this.Seconds = pSeconds;
			this.Caption = pCaption;
		}
		/// <summary>
		/// Fractional seconds are kept, so a span of 1.5 s stores 1.5.
		/// </summary>
		public TimeLineItem(string pCaption, TimeSpan ts)
		{
			this.Seconds = ts.TotalSeconds;
			this.Caption = pCaption;
		}
		public TimeLineItem(string pCaption,double pSeconds, Color pFillStart , Color pFillEnd ,Pen pBorder , Color pfontColor)
		{
			this.Seconds = pSeconds;
			this.FillStart = pFillStart;
			this.FillEnd = pFillEnd;
			this.Border.Dispose();
			this.Border = pBorder;
			this.Caption = pCaption;
			this.FontColor = pfontColor;
		}
		public TimeLineItem(string pCaption, TimeSpan ts, Color pFillStart, Color pFillEnd, Pen pBorder, Color pfontColor)
		{
			this.Seconds = ts.TotalSeconds;
			this.FillStart = pFillStart;
			this.FillEnd = pFillEnd;
			this.Border.Dispose();
			this.Border = pBorder;
			this.Caption = pCaption;
			this.FontColor = pfontColor;
		}
	}
	public class TimeLineItems : System.Collections.CollectionBase
	{
		// Add an Item to the collection
		public int Add(TimeLineItem item)
		{
			return List.Add(item);
		}

		// Remove an item from the collection
		public void Remove(TimeLineItem item)
		{
			// Only the first match is removed; a missing item is ignored rather than raising an
			// error.
			List.Remove(item);
		}

		// Check to see if item is in the collection.
		public bool Contains(TimeLineItem item)
		{
			return List.Contains(item);
		}

		// Get the index of the item
		public int IndexOf(TimeLineItem item)
		{
			return List.IndexOf(item);
		}

		// Copy the collection
		public void CopyTo(TimeLineItem[] array,
			int index)
		{
			List.CopyTo(array,index);
		}

		// Get or Set via this[enumeration]
		public TimeLineItem this[int index]
		{
			get
			{
				// The cast throws if a non-TimeLineItem was placed in the list through the untyped
				// IList view.
				return (TimeLineItem)List[index];
			}

			set
			{
				List[index] = value;
			}
		}
	}
}	
