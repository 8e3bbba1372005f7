namespace App
{
    /// <summary>
    /// Hidden-string accessor. The encrypted blob it would decode is not in the sources, so every
    /// index answers "#" followed by the index in decimal (GetString(42826) gives "#42826").
    /// </summary>
    internal static class ResourceLoader
    {
        internal static string GetString(int index)
        {
            return "#" + index.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
