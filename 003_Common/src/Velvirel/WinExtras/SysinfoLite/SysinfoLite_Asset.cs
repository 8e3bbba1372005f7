/*
 * A device entry with category, type heading, description, image and a list of named features.
 * CompareTo sorts by category index, then type, then description, and AddFeature keeps one feature
 * per name, preferring the longer value.
 */
using Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms.Design;

namespace Velvirel.WinExtras.SysinfoLite
{
	public class SysinfoLite_Asset : ISysinfoLite_Asset, IComparable
	{
		private SysinfoLite_DeviceCategory category;

		private string description;

		private System.Drawing.Image image;

		private string type;

		/// <summary>
		/// Exposed directly through Features, so additions made there skip AddFeature's name check.
		/// </summary>
		private readonly List<SysinfoLite_DeviceFeature> features = new List<SysinfoLite_DeviceFeature>();

		public SysinfoLite_Asset()
		{
		}

		public SysinfoLite_DeviceCategory Category
		{
			get
			{
				return this.category;
			}
			set
			{
				this.category = value;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public System.Drawing.Image Image
		{
			get
			{
				return this.image;
			}
			set
			{
				this.image = value;
			}
		}

		public IList<SysinfoLite_DeviceFeature> Features
		{
			get
			{
				return this.features;
			}
		}

		public string Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}

		public int CompareTo(object obj)
		{
			SysinfoLite_Asset sysinfoLite_Asset = obj as SysinfoLite_Asset;
			if (sysinfoLite_Asset == null)
			{
				throw new ArgumentException(StringDecoder.dh(3111), StringDecoder.dh(3212));
			}
			int num;
			// Category order comes from DeviceCategoryIndexes, so system assets sort before
			// storage, and so on.
			num = this.Category.Index.CompareTo(sysinfoLite_Asset.Category.Index);
			if (num == 0)
			{
				// Type uses string.CompareTo, which compares by the current culture, while the
				// description uses the invariant culture.
				num = this.type.CompareTo(sysinfoLite_Asset.Type);
				if (num == 0)
				{
					num = StringComparer.InvariantCulture.Compare(this.description, sysinfoLite_Asset.description);
				}
			}
			return num;
		}

		public void AddFeature(string name, string value)
		{
			SysinfoLite_DeviceFeature existingFeature = null;
			if (name == null)
			{
				throw new ArgumentNullException(StringDecoder.dh(3219));
			}
			if (value == null)
			{
				throw new ArgumentNullException(StringDecoder.dh(3219));
			}
			foreach (SysinfoLite_DeviceFeature sysinfoLite_DeviceFeature in this.features)
			{
				// Names match without regard to case, so "Speed" and "speed" are one feature.
				if (string.Compare(sysinfoLite_DeviceFeature.Name, name, true) == 0)
				{
					existingFeature = sysinfoLite_DeviceFeature;
					break;
				}
			}
			if (existingFeature != null)
			{
				// An existing value is replaced only by a longer one: "Maxtor" gives way to
				// "Maxtor Corp", but "Max" is dropped.
				if (value.Length > existingFeature.Value.Length)
				{
					existingFeature.Value = value;
					return;
				}
			}
			else
			{
				this.features.Add(new SysinfoLite_DeviceFeature(name, value));
			}
		}
	}
}
