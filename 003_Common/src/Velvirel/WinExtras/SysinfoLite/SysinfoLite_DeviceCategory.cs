/*
 * An immutable category: index, heading text and image, fixed at construction.
 */
using Common;
using System;
using System.Windows.Forms.Design;

namespace Velvirel.WinExtras.SysinfoLite
{
	public class SysinfoLite_DeviceCategory
	{
		private readonly System.Drawing.Image image;

		private readonly int index;

		private readonly string text;

		public SysinfoLite_DeviceCategory(SysinfoLite_DeviceCategory.DeviceCategoryIndexes DevIndex, string text, System.Drawing.Image image)
		{
			// The enum is stored as its int value, which SysinfoLite_Asset.CompareTo compares.
			this.index = (int)DevIndex;
			this.text = text;
			this.image = image;
		}

		/// <summary>
		/// False only for an index of -1, the Invalid member.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return this.index != (int)DeviceCategoryIndexes.Invalid;
			}
		}

		public System.Drawing.Image Image
		{
			get
			{
				return this.image;
			}
		}

		public int Index
		{
			get
			{
				return this.index;
			}
		}

		public string Text
		{
			get
			{
				return this.text;
			}
		}

		/// <summary>
		/// Values 0 to 5 set the sort order of assets; Invalid sits apart at -1.
		/// </summary>
		public enum DeviceCategoryIndexes
		{
			System,
			Storage,
			Communication,
			Display,
			Audio,
			Other,
			Invalid = -1
		}
	}
}
