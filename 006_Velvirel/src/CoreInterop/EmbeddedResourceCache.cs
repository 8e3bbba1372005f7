namespace CoreInterop
{
    /// <summary>
    /// Hidden-string accessor of this assembly. The encoded table is not part of the sources, so
    /// each text answers as "#" followed by its index in decimal (GetString(585) gives "#585").
    /// </summary>
    internal static class EmbeddedResourceCache
    {
        internal static string GetString(int index)
        {
            return "#" + index.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
