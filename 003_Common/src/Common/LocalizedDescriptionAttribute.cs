/*
 * A description attribute holding a resource key; each read of Description looks it up in the
 * resources, giving null for an unknown key.
 */
using Common;
using System;
using System.ComponentModel;

namespace Common
{
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute(string description)
			: base(description)
		{
		}

		public override string Description
		{
			get
			{
				return global::Velvirel.WinExtras.SysinfoLite.Properties.Resources.ResourceManager.GetString(this.DescriptionValue);
			}
		}
	}
}
