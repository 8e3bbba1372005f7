/*
 * Declares one call that returns wireless information as a string.
 */
namespace Velvirel.WinExtras.CORE.Native.Wireless
{
    public interface ICoreWirelessAdapterInterface
    {
        string GetWirelessInfo(bool Refresh, WirelessInfoTranslatedStrings StrInfo);
    }
}
