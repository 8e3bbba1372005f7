/*
 * A named value shown for a device, serializable, with null rejected for both name and value at
 * construction and in the setters. Features compare by name alone, ignoring case.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Common;

namespace Velvirel.WinExtras.SysinfoLite
{
	[Serializable]
	public class SysinfoLite_DeviceFeature : IComparable, IComparable<SysinfoLite_DeviceFeature>
	{
		private string featureName;

		private string featureValue;

		public SysinfoLite_DeviceFeature(string name, string value)
		{
			if (name == null)
			{
				throw new ArgumentNullException(StringDecoder.dh(3219));
			}
			if (value == null)
			{
				throw new ArgumentNullException(StringDecoder.dh(3228));
			}
			featureName = name;
			featureValue = value;
		}

		/// <summary>
		/// These attributes make the property visible to designers and property grids under
		/// Appearance.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DescriptionAttribute("The display name of the feature, e.g. \"Manufacturer name\".")]
		[CategoryAttribute("Appearance")]
		public string Name
		{
			get { return featureName; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(StringDecoder.dh(3228));
				}
				featureName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DescriptionAttribute("The display value of the feature, e.g. \"Maxtor\".")]
		[CategoryAttribute("Appearance")]
		public string Value
		{
			get { return featureValue; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(StringDecoder.dh(3228));
				}
				featureValue = value;
			}
		}

		public int CompareTo(object obj)
		{
			// Anything that is not a feature becomes null here, and a null other makes this
			// feature rank after it.
			return CompareTo(obj as SysinfoLite_DeviceFeature);
		}

		public int CompareTo(SysinfoLite_DeviceFeature other)
		{
			if (other == null)
			{
				return 1;
			}
			// Values are ignored: "Speed" and "SPEED" compare equal whatever their values.
			return string.Compare(featureName, other.featureName, true);
		}

		public override string ToString()
		{
			// Name and value fill a two-place pattern taken from StringDecoder.dh.
			return string.Format(StringDecoder.dh(3239), featureName, featureValue);
		}
	}
}
