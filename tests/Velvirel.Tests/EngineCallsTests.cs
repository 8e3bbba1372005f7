using System;
using System.Collections.Generic;
using Velvirel.WinExtras.CORE;
using Velvirel.WinExtras.CORE.Native.Wireless;
using Xunit;
using static Velvirel.WinExtras.CORE.CoreFunctions;

namespace Velvirel.Tests
{
    /// <summary>CoreFunctions as the program calls it, answered by the engine stand-in.</summary>
    public class EngineCallsTests
    {
        [Fact]
        public void InitialiseIsRefusedWithTheLicenceError()
        {
            CORE_INIT_PARAMS initParams = new CORE_INIT_PARAMS { KeyNumber = 4, pKeyString = "key", pDefaultLicense = "licence.lic", ApplicationID = 2, DefaultTitle = "title" };

            CORE_RETURN ret = CoreFunctions.CORE_Initialise(ref initParams, out IntPtr error);

            Assert.Equal(CORE_RETURN.CORE_LICENSE_ERROR, ret);
            Assert.Equal(IntPtr.Zero, error);
        }

        [Fact]
        public void LicenceInfoAndFeaturesAreRefused()
        {
            CORE_LICENSE_ENTRY licence = new CORE_LICENSE_ENTRY();

            Assert.False(CoreFunctions.CORE_GetLicenseInfo(ref licence));
            Assert.Null(licence.CompanyName);
            Assert.False(CoreFunctions.CORE_CheckLicenseFeature(CORE_LICENSED_FEATURES.CORE_LIC_FEATURE_UEFI));
            Assert.False(CoreFunctions.CORE_CheckQRCode());
        }

        [Fact]
        public void AppReturnCodeRoundTrips()
        {
            CORE_APP_RETURN code = CORE_APP_RETURN.CORE_RET_OK;

            Assert.Equal(CORE_RETURN.CORE_NO_ERROR, CoreFunctions.CORE_SetAppReturnCode(CORE_APP_RETURN.CORE_RET_LICENSE_FAILURE));
            Assert.Equal(CORE_RETURN.CORE_NO_ERROR, CoreFunctions.CORE_GetAppReturnCode(ref code));

            Assert.Equal(CORE_APP_RETURN.CORE_RET_LICENSE_FAILURE, code);
        }

        [Fact]
        public void SettingsComeWithTheirDefaults()
        {
            CORE_CFG_SETTINGS cfg = new CORE_CFG_SETTINGS { OutDir = "before" };
            CORE_REPORT_SETTINGS report = new CORE_REPORT_SETTINGS { ReportFilename = "before" };

            Assert.Equal(CORE_RETURN.CORE_NO_ERROR, CoreFunctions.CORE_GetCfgSettings(ref cfg));
            Assert.Equal(CORE_RETURN.CORE_NO_ERROR, CoreFunctions.CORE_GetReportSettings(ref report));

            Assert.Equal(string.Empty, cfg.OutDir);
            Assert.Empty(cfg.PredefinedTestList);
            Assert.Equal(CORE_STOPSCRIPT_TYPE.STOPSCRIPT_DISABLED, cfg.StopScript);
            Assert.Equal(string.Empty, report.ReportFilename);
        }

        [Fact]
        public void LoadedGroupsComeAsAnEmptyList()
        {
            List<CORE_NODE> groups = null;

            Assert.Equal(CORE_RETURN.CORE_NO_ERROR, CoreFunctions.CORE_GetLoadedGroups(ref groups));

            Assert.Empty(groups);
        }

        [Fact]
        public void WirelessInfoIsTheEmptyModel()
        {
            string xml = new CoreWirelessAdapter().GetWirelessInfo(true, new WirelessInfoTranslatedStrings(true));

            CORE_WirelessInfoModel model = (CORE_WirelessInfoModel)new System.Xml.Serialization.XmlSerializer(typeof(CORE_WirelessInfoModel)).Deserialize(new System.IO.StringReader(xml));
            Assert.Null(model.WirelessAdapters);
        }

        [Fact]
        public void NoSmartDrivesAndNoAttributes()
        {
            Assert.Empty(CoreUtilities.GetSMARTDrives());
            Assert.Equal(string.Empty, CoreUtilities.GetSMARTAttributes(@"\\.\PhysicalDrive0"));
        }

        [Fact]
        public void StructsWithDifferentFieldsAreNotEqual()
        {
            CORE_NODE_NEEDS none = new CORE_NODE_NEEDS();
            CORE_NODE_NEEDS two = new CORE_NODE_NEEDS { Advanced = true, Interactive = true };

            Assert.NotEqual(none, two);
            Assert.True(none != two);
            Assert.True(two == new CORE_NODE_NEEDS { Advanced = true, Interactive = true });
        }
    }
}
