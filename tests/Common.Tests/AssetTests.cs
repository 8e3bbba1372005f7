using System;
using System.Collections.Generic;
using Velvirel.WinExtras.SysinfoLite;
using Xunit;

public class AssetTests
{
    private static SysinfoLite_Asset Asset(SysinfoLite_DeviceCategory.DeviceCategoryIndexes index, string type, string description)
    {
        SysinfoLite_Asset asset = new SysinfoLite_Asset();
        asset.Category = new SysinfoLite_DeviceCategory(index, index.ToString(), null);
        asset.Type = type;
        asset.Description = description;
        return asset;
    }

    [Fact]
    public void Sort_OrdersByCategoryThenTypeThenDescription()
    {
        List<SysinfoLite_Asset> assets = new List<SysinfoLite_Asset>
        {
            Asset(SysinfoLite_DeviceCategory.DeviceCategoryIndexes.Storage, "#994", "Disk"),
            Asset(SysinfoLite_DeviceCategory.DeviceCategoryIndexes.System, "#2222", "CPU"),
            Asset(SysinfoLite_DeviceCategory.DeviceCategoryIndexes.System, "#1551", "DIMM 1"),
            Asset(SysinfoLite_DeviceCategory.DeviceCategoryIndexes.System, "#1551", "DIMM 0"),
        };
        assets.Sort();
        Assert.Equal(new[] { "DIMM 0", "DIMM 1", "CPU", "Disk" }, assets.ConvertAll(a => a.Description));
    }

    [Fact]
    public void CompareTo_AnotherKindOfObject_Throws()
    {
        ArgumentException error = Assert.Throws<ArgumentException>(() => Asset(SysinfoLite_DeviceCategory.DeviceCategoryIndexes.Other, "#1", "x").CompareTo("x"));
        Assert.Equal("#3212", error.ParamName);
    }
}
