using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO.MemoryMappedFiles;
using System.Management;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using Velvirel.WinExtras.SysinfoLite.Properties;


namespace Velvirel.WinExtras.SysinfoLite
{
    /// <summary>
    /// IComparable lets assets be sorted; Features is get-only so callers add to the list rather
    /// than replace it.
    /// </summary>
    public interface ISysinfoLite_Asset : IComparable
    {
        SysinfoLite_DeviceCategory Category { get; set; }

        string Description { get; set; }

        IList<SysinfoLite_DeviceFeature> Features { get; }

        Image Image { get; set; }

        string Type { get; set; }
    }
}

namespace Common
{
    internal class AssetHelper
    {
        public AssetHelper()
        {
        }

        /// <summary>
        /// Makers' names read from devices pass through this map.
        /// </summary>
        private static readonly LabelMap makers = new LabelMap();

        /// <summary>
        /// A new asset with its category, type heading, description and icon.
        /// </summary>
        public static Velvirel.WinExtras.SysinfoLite.SysinfoLite_Asset Create(Velvirel.WinExtras.SysinfoLite.SysinfoLite_DeviceCategory category, string type, string description, Image image)
        {
            Velvirel.WinExtras.SysinfoLite.SysinfoLite_Asset asset = new Velvirel.WinExtras.SysinfoLite.SysinfoLite_Asset();
            asset.Category = category;
            asset.Type = type;
            asset.Description = description;
            asset.Image = image;
            return asset;
        }

        /// <summary>
        /// A property's value as trimmed text; a null value gives "".
        /// </summary>
        public static string Text(ManagementObject managementObject, string property)
        {
            object value = managementObject[property];
            return (value == null) ? string.Empty : value.ToString().Trim();
        }

        /// <summary>
        /// A maker's name, through the label map.
        /// </summary>
        public static string Maker(ManagementObject managementObject, string property)
        {
            return makers.Map(Text(managementObject, property));
        }

        /// <summary>
        /// Adds the feature under its StringTable label; an empty value adds nothing.
        /// </summary>
        public static void Add(Velvirel.WinExtras.SysinfoLite.SysinfoLite_Asset asset, StringTable.StringIDs label, string value)
        {
            if (value.Length > 0)
            {
                asset.AddFeature(StringTable.GetString(label), value);
            }
        }

        /// <summary>
        /// Adds a numeric property, scaled and filled into a StringTable pattern through NumberFormatter;
        /// a null value adds nothing.
        /// </summary>
        public static void Add(Velvirel.WinExtras.SysinfoLite.SysinfoLite_Asset asset, StringTable.StringIDs label, StringTable.StringIDs pattern, ManagementObject managementObject, string property, decimal scale = 1)
        {
            object value = managementObject[property];
            if (value != null)
            {
                Add(asset, label, Format(pattern, Convert.ToDecimal(value) * scale));
            }
        }

        /// <summary>
        /// A StringTable pattern filled through NumberFormatter, so "b" and "d" formats take prefixes.
        /// </summary>
        public static string Format(StringTable.StringIDs pattern, params object[] args)
        {
            return string.Format(new Velvirel.WinExtras.SysinfoLite.NumberFormatter(), StringTable.GetString(pattern), args);
        }

        /// <summary>
        /// The Yes or No text for a boolean property.
        /// </summary>
        public static string YesNo(ManagementObject managementObject, string property)
        {
            return StringTable.GetString(true.Equals(managementObject[property]) ? StringTable.StringIDs.SID_Yes : StringTable.StringIDs.SID_No);
        }
    }

    /// <summary>
    /// Numeric values are significant: a raw WMI package code is cast straight to this enum, so
    /// reordering or renumbering members changes which name a code maps to; gaps have no member.
    /// </summary>
    internal enum MemoryPackage
    {
        [LocalizedDescription("Unknown")] Unknown = 0,
        [LocalizedDescription("Other")] Other = 1,
        [LocalizedDescription("Sip")] Sip = 2,
        [LocalizedDescription("Dip")] Dip = 3,
        [LocalizedDescription("Zip")] Zip = 4,
        [LocalizedDescription("Soj")] Soj = 5,
        [LocalizedDescription("Proprietary")] Proprietary = 6,
        [LocalizedDescription("Simm")] Simm = 7,
        [LocalizedDescription("Dimm")] Dimm = 8,
        [LocalizedDescription("Tsop")] Tsop = 9,
        [LocalizedDescription("Pga")] Pga = 10,
        [LocalizedDescription("Rimm")] Rimm = 11,
        [LocalizedDescription("Sodimm")] Sodimm = 12,
        [LocalizedDescription("Srimm")] Srimm = 13,
        [LocalizedDescription("Smd")] Smd = 14,
        [LocalizedDescription("Ssmp")] Ssmp = 15,
        [LocalizedDescription("Qfp")] Qfp = 16,
        [LocalizedDescription("Tqfp")] Tqfp = 17,
        [LocalizedDescription("Soic")] Soic = 18,
        [LocalizedDescription("Lcc")] Lcc = 19,
        [LocalizedDescription("Plcc")] Plcc = 20,
        [LocalizedDescription("Bga")] Bga = 21,
        [LocalizedDescription("Fpbga")] Fpbga = 22,
        [LocalizedDescription("Lga")] Lga = 23
    }

    // ReSharper disable InconsistentNaming
    internal enum ComponentKind : ushort
    {
        Unknown=0,
        Other=1,
        Dram=2,
        SynchronousDram=3,
        CacheDram=4,
        EdoDram=5,
        Edram=6,
        Vram=7,
        Sram=8,
        Ram=9,
        Rom=10,
        Flash=11,
        Eeprom=12,
        Feprom=13,
        Eprom=14,
        Cdram=15,
        ThreeDram=16,
        Sdram=17,
        Sgram=18,
        Rdram=19,
        DdrDram=20
    }
    // ReSharper restore InconsistentNaming

    
    internal enum DeviceState
    {
        X86=0,
        Mips=1,
        Alpha=2,
        PowerPC=3,
        Itanium=6,
        X64=9
    }

    /// <summary>
    /// Implementations turn one WMI object into an asset; the factory owns the mapping from raw
    /// properties to category, description and features.
    /// </summary>
    internal interface IAssetFactory
    {
        Velvirel.WinExtras.SysinfoLite.SysinfoLite_Asset CreateAsset(ManagementObject managementObject);
    }
}
