namespace Velvirel.Common {
  /// <summary>
  /// Plain texts the navigation window shows or builds with; they are not translated.
  /// </summary>
  internal static class Strings {
    internal enum Keys {
      BracketOpening,
      BracketClosing,
      PoweredBy,
      Arial,
      LicenseCompanyNamePrefix,
      LicenseCompanyNameSuffix,
      LicenseExpiryFormat,
      ExclamationMark,
      ToolPackageSecuritiesDll,
      StringSeperator,
      EuroPlayerVersion,
      NavWindow_NoPageTitle,
      NavWindow_AddControlFail,
      NavWindow_BringToFrontControlFail,
      NavWindow_ShowControlFail
    }

    internal static string GetString(Keys key) {
      switch (key) {
        case Keys.BracketOpening: return " (";
        case Keys.BracketClosing: return ")";
        case Keys.PoweredBy: return "Powered by ";
        case Keys.Arial: return "Arial";
        case Keys.LicenseCompanyNamePrefix: return ", ";
        case Keys.LicenseCompanyNameSuffix: return "";
        // {0} day, {1} month, {2} year
        case Keys.LicenseExpiryFormat: return " {0:00}/{1:00}/{2}";
        case Keys.ExclamationMark: return "!";
        case Keys.ToolPackageSecuritiesDll: return @"\ToolPackageSecurities.dll";
        case Keys.StringSeperator: return ".";
        case Keys.EuroPlayerVersion: return "Euro Player version ";
        case Keys.NavWindow_NoPageTitle: return "No page";
        case Keys.NavWindow_AddControlFail: return "The page could not be added to the window.";
        case Keys.NavWindow_BringToFrontControlFail: return "The page could not be brought to the front.";
        case Keys.NavWindow_ShowControlFail: return "The page could not be shown.";
      }
      return "";
    }
  }
}
