/*
 * Shows EventRecord items in an owner-drawn DisabledListBox with variable item heights.
 * MeasureItem and DrawItem follow the same rule: an item whose EventDate is DateTime.MinValue is a
 * header that shows only its message across the full width. Any other item shows its message and
 * EventData on the left and its time in a 35-pixel column on the right. StartsNewDate decides
 * whether an item also gets a centred date heading, which adds height in MeasureItem and pushes
 * the text down in DrawItem. AddItems replaces the whole list while keeping the scroll position.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
	public class EventRecordsListBox : UserControl
	{
		private DisabledListBox listBox;
		/// <summary>
		/// Width in pixels reserved at the right of each dated row for the time text.
		/// </summary>
		private const int timeZoneWidth = 35;
		private Font messageFont = new Font("Trebuchet MS", 11, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
		private Font dateFont = new Font("Trebuchet MS", 11, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
		private Font otherFont = new Font("Trebuchet MS", 11, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
		private Color messageColor = Color.FromArgb(48, 48, 48);
		private Color dateColor = Color.FromArgb(96, 96, 96);
		private Color otherColor = Color.FromArgb(48, 48, 48);
		private Color disabledColor = Color.FromArgb(235, 235, 235);
		private Color disabledFontColor = Color.FromArgb(78, 78, 78);
		
		public EventRecordsListBox()
		{
			listBox = new DisabledListBox();
			listBox.Dock = DockStyle.Fill;
			listBox.ScrollAlwaysVisible = false;
			listBox.BorderStyle = BorderStyle.None;
			// OwnerDrawVariable makes the list box call MeasureItem once per item to get its own
			// height, then DrawItem to paint it.
			listBox.DrawMode = DrawMode.OwnerDrawVariable;
			listBox.MeasureItem += new MeasureItemEventHandler(listBox_MeasureItem);
			listBox.DrawItem += new DrawItemEventHandler(listBox_DrawItem);
			this.Controls.Add(listBox);
			this.DoubleBuffered = true;
		}
		
		/// <summary>
		/// Items are expected to be EventRecord instances, because the result of the as-cast is
		/// used without a check.
		/// </summary>
		private void listBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (this.Enabled) e.DrawBackground();
			else e.Graphics.FillRectangle(new SolidBrush(disabledColor), e.Bounds);
			
			int topPadding = 0;
			StringFormat f = new StringFormat();
			EventRecord eventRecord = listBox.Items[e.Index] as EventRecord;
			// Header rows draw only the message over the whole item bounds and skip the date
			// heading, data and time.
			if (eventRecord.EventDate == DateTime.MinValue) //box header
			{
				f.Alignment = StringAlignment.Near;
				f.Trimming = StringTrimming.Word;
				e.Graphics.DrawString(eventRecord.EventMessage, messageFont, new SolidBrush(this.Enabled ? messageColor : disabledFontColor), (RectangleF)e.Bounds, f);
				return;
			}
			// The date heading takes the top of the item, and topPadding moves the message, data
			// and time 20 pixels down below it.
			if (StartsNewDate(listBox, e.Index))
			{
				f.Alignment = StringAlignment.Center;
				f.LineAlignment = StringAlignment.Near;
				e.Graphics.DrawString(eventRecord.EventDate.ToString("d MMM yyyy"), dateFont, new SolidBrush(this.Enabled ? dateColor : disabledFontColor), (RectangleF)e.Bounds, f);
				topPadding = 20;
			}
			int measuredCharNum;
			int linesNum;
			// The message and data share a column that is timeZoneWidth narrower than the item;
			// the data rectangle starts right under the measured message height, and the time
			// rectangle sits beside the message at the same top.
			SizeF bounds = new SizeF(e.Bounds.Width - timeZoneWidth, e.Bounds.Height);
			SizeF messageSize = e.Graphics.MeasureString(eventRecord.EventMessage, messageFont, bounds, f, out measuredCharNum, out linesNum);
			SizeF otherSize = e.Graphics.MeasureString(eventRecord.EventData.ToString(), otherFont, bounds, f);
			RectangleF messageRectangle = new RectangleF(e.Bounds.X, e.Bounds.Y + topPadding, e.Bounds.Width - timeZoneWidth, messageSize.Height);
			RectangleF timeRectangle = new RectangleF(e.Bounds.X + e.Bounds.Width - timeZoneWidth, e.Bounds.Y + topPadding, timeZoneWidth, messageSize.Height);
			RectangleF eventDataRectangle = new RectangleF(messageRectangle.X, messageRectangle.Y + messageSize.Height, messageRectangle.Width, otherSize.Height);
			f.Alignment = StringAlignment.Near;
			f.Trimming = StringTrimming.Word;
			// Messages that wrap to more than one line are nudged 2 pixels down; the data
			// rectangle was placed before this shift and stays where it is.
			messageRectangle.Y = linesNum > 1 ? messageRectangle.Y + 2 : messageRectangle.Y;
			e.Graphics.DrawString(eventRecord.EventMessage, messageFont, new SolidBrush(this.Enabled ? messageColor : disabledFontColor), messageRectangle, f);
			e.Graphics.DrawString(eventRecord.EventData.ToString(), otherFont, new SolidBrush(this.Enabled ? otherColor : disabledFontColor), eventDataRectangle, f);
			f.Alignment = StringAlignment.Far;
			f.Trimming = StringTrimming.None;
			e.Graphics.DrawString(eventRecord.EventDate.ToShortTimeString(), otherFont, new SolidBrush(this.Enabled ? otherColor : disabledFontColor), timeRectangle, f);
		}

		/// <summary>
		/// Headers measure against the full client width and leave out the data height; dated rows
		/// subtract timeZoneWidth and add the data height. For example, a 14-pixel message with
		/// 13.6 pixels of data rounds to 28, giving 58 for a row that starts a new date or 38
		/// otherwise.
		/// </summary>
		private void listBox_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			DisabledListBox lb = (DisabledListBox)sender;
			EventRecord eventRecord = lb.Items[e.Index] as EventRecord;
			StringFormat f = new StringFormat();
			f.Alignment = StringAlignment.Near;
			f.LineAlignment = StringAlignment.Center;
			f.Trimming = StringTrimming.Word;
			SizeF bounds = new SizeF(lb.ClientSize.Width - (eventRecord.EventDate != DateTime.MinValue ? timeZoneWidth : 0), lb.ClientSize.Height);
			SizeF messageSize = e.Graphics.MeasureString(eventRecord.EventMessage, messageFont, bounds, f);
			SizeF otherSize = e.Graphics.MeasureString(eventRecord.EventData.ToString(), otherFont, bounds, f);
			
			if (StartsNewDate(lb, e.Index))
			{
				e.ItemHeight = (int)(messageSize.Height + (eventRecord.EventDate != DateTime.MinValue ? otherSize.Height : 0) + 0.5) + 30;
			}
			else
			{
				e.ItemHeight = (int)(messageSize.Height + (eventRecord.EventDate != DateTime.MinValue ? otherSize.Height : 0) + 0.5) + 10;
			}
		}

		/// <summary>
		/// Compares calendar dates with the previous item, so the first item counts as a new date
		/// unless its date is MinValue, and the first dated item after a header always gets a
		/// heading.
		/// </summary>
		private bool StartsNewDate(DisabledListBox lb, int index)
		{
			EventRecord eventRecord = lb.Items[index] as EventRecord;
			DateTime previousDate = index > 0 ? (lb.Items[index - 1] as EventRecord).EventDate.Date : DateTime.MinValue;
			return eventRecord.EventDate.Date != previousDate;
		}

		/// <summary>
		/// Clearing resets the scroll position, so TopIndex is saved before and restored after the
		/// items are replaced.
		/// </summary>
		public void AddItems(object[] items)
		{
			int topIndex = listBox.TopIndex;
			listBox.Items.Clear();
			listBox.Items.AddRange(items);
			listBox.TopIndex = topIndex;
		}
	}
}
