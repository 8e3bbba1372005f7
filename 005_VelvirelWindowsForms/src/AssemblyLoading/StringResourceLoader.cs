namespace AssemblyLoading
{
    /// <summary>
    /// Hidden-string accessor. The encrypted blob it would decode is not in the sources, so it
    /// returns "#" followed by the index (bw(16) gives "#16"), as every part's accessor does.
    /// </summary>
    internal static class StringResourceLoader
    {
        internal static string bw(int index)
        {
            return "#" + index;
        }
    }
}
