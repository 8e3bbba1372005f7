using System;
using System.Collections.Generic;
using Common;
using Velvirel.WinExtras.CORE;
using Velvirel.WinExtras.SysinfoLite;
using Xunit;

public class ProfileTests
{
    [Fact]
    public void CaptureLocalisedProfile_WithoutWindowsWmi_ReturnsAnEmptyList()
    {
        IList<SysinfoLite_Asset> assets = SysinfoLite_Interface.CaptureLocalisedProfile();
        Assert.NotNull(assets);
        if (Type.GetType("Mono.Runtime") != null)
        {
            Assert.Empty(assets);
        }
    }

    [Fact]
    public void LoadStrings_RegistersTheTableInTheEngine()
    {
        Assert.True(SysinfoLite_Interface.LoadStrings(-1));
        // Registered under the default application id 15 and read back from the engine.
        Assert.Equal("#2222", CoreFunctions.CORE_Get_S((int)StringTable.StringIDs.SID_Processor, 15));
        Assert.Equal("#946", StringTable.GetString(StringTable.StringIDs.SID_SystemComponentsHeading));
    }
}
