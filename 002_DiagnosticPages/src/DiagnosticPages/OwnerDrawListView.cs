/*
 * A list view that paints its own items: the background, the state and small images from left to
 * right, a selection highlight behind the text, and text that can be shortened. Items whose
 * ImageKey matches a resource text get an extra icon before the text and widen the first column to
 * fit. Resizing grows a single column to its widest item so whole rows stay visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DiagnosticPages
{
	internal class OwnerDrawListView : ListView
	{
		/// <summary>
		/// Double buffering avoids flicker during owner drawing, and with OwnerDraw set the items
		/// are painted by OnDrawItem.
		/// </summary>
		public OwnerDrawListView()
		{
			SetStyle(ControlStyles.DoubleBuffer, true);
			OwnerDraw = true;
		}

		/// <summary>
		/// Raises the event only while some item is selected, so handlers never see the change to
		/// an empty selection.
		/// </summary>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			if (SelectedItems.Count > 0)
			{
				base.OnSelectedIndexChanged(e);
			}
		}

		public bool TruncateText
		{
			set
			{
				truncateText = value;
			}
			get
			{
				return truncateText;
			}
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			bool selected = e.Item.Selected;
			Rectangle itemRect = GetItemRect(e.ItemIndex);
			// Disabled lists get a light grey background instead of BackColor.
			if (Enabled)
			{
				SolidBrush brush = new SolidBrush(BackColor);
				e.Graphics.FillRectangle(brush, itemRect);
			}
			else
			{
				SolidBrush disabledBrush = new SolidBrush(Color.FromArgb(240, 240, 240));
				e.Graphics.FillRectangle(disabledBrush, itemRect);
			}
			// Images are drawn left to right from the item's corner, each pushing the start of the
			// text right by its width. An index out of range skips that image.
			Point point = new Point(itemRect.Left, itemRect.Top);
			if (StateImageList != null && e.Item.StateImageIndex >= 0 && e.Item.StateImageIndex < StateImageList.Images.Count)
			{
				Image stateImage = StateImageList.Images[e.Item.StateImageIndex];
				e.Graphics.DrawImage(stateImage, point);
				point.X += stateImage.Width;
			}
			if (SmallImageList != null && e.Item.ImageIndex >= 0 && e.Item.ImageIndex < SmallImageList.Images.Count)
			{
				Image smallImage = SmallImageList.Images[e.Item.ImageIndex];
				e.Graphics.DrawImage(smallImage, point);
				point.X += smallImage.Width;
			}
			Rectangle layoutRectangle;
			// Keyed items leave an 18-pixel gap before the text for the icon drawn after it.
			if (e.Item.ImageKey == ResourceLoader.GetText(68204))
			{
				layoutRectangle = new Rectangle(point.X + 18, itemRect.Top, itemRect.Right - point.X, itemRect.Height);
			}
			else
			{
				layoutRectangle = new Rectangle(point.X, itemRect.Top, itemRect.Right - point.X, itemRect.Height);
			}
			// The highlight covers only the text area, not the images.
			if (selected)
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.LightSkyBlue), layoutRectangle);
			}
			StringFormat stringFormat = new StringFormat();
			stringFormat.LineAlignment = StringAlignment.Center;
			// Text over 55 characters is cut to its first 50 plus a resource suffix, e.g. 60
			// characters become 50 plus the suffix. The item's own Text is changed, not only the
			// drawn copy.
			if (truncateText && e.Item.Text.Length > 55)
			{
				e.Item.Text = e.Item.Text.Substring(0, 50) + ResourceLoader.GetText(81072);
			}
			e.Graphics.DrawString(e.Item.Text, Font, new SolidBrush(ForeColor), layoutRectangle, stringFormat);
			if (e.Item.ImageKey == ResourceLoader.GetText(68204))
			{
				SizeF textSize = e.Graphics.MeasureString(e.Item.Text, Font);
				// The icon sits 2 pixels into the gap and 8 below the top. The first column widens
				// if the icon and text overrun it.
				e.Graphics.DrawImage(Velvirel.Rennoria.Properties.Resources.AdvancedTests_Wrench_16_Icon, (float)point.X + 2f, (float)layoutRectangle.Top + 8f, 16f, 16f);
				if ((float)layoutRectangle.Left + textSize.Width + 16f > (float)Columns[0].Width)
				{
					Columns[0].Width = (int)((float)layoutRectangle.Left + textSize.Width + 16f);
				}
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			int width = Columns[0].Width;
			int newWidth = Columns[0].Width;
			// Only with a single column, the width becomes the larger of the visible width and the
			// widest item. Each item counts both images, the rounded text width and 16 pixels for
			// keyed items.
			if (Columns.Count == 1)
			{
				newWidth = DisplayRectangle.Width;
				Graphics graphics = CreateGraphics();
				foreach (object obj in Items)
				{
					ListViewItem listViewItem = (ListViewItem)obj;
					if (listViewItem != null)
					{
						int itemWidth = 0;
						if (SmallImageList != null && listViewItem.ImageIndex >= 0 && listViewItem.ImageIndex < SmallImageList.Images.Count)
						{
							Image smallImage = SmallImageList.Images[listViewItem.ImageIndex];
							itemWidth += smallImage.Width;
						}
						if (StateImageList != null && listViewItem.StateImageIndex >= 0 && listViewItem.StateImageIndex < StateImageList.Images.Count)
						{
							Image stateImage = StateImageList.Images[listViewItem.StateImageIndex];
							itemWidth += stateImage.Width;
						}
						StringFormat stringFormat = new StringFormat();
						stringFormat.LineAlignment = StringAlignment.Center;
						itemWidth += (int)(graphics.MeasureString(listViewItem.Text, Font).Width + 0.5f);
						if (listViewItem.ImageKey == ResourceLoader.GetText(68204))
						{
							itemWidth += 16;
						}
						if (itemWidth > newWidth)
						{
							newWidth = itemWidth;
						}
					}
				}
			}
			if (newWidth != width)
			{
				Columns[0].Width = newWidth;
			}
			base.OnSizeChanged(e);
		}

		/// <summary>
		/// On by default, so long texts are shortened unless this is turned off.
		/// </summary>
		private bool truncateText = true;
	}
}
