namespace DiagnosticPages
{
    /// <summary>
    /// The application's hidden texts, read by index. The encoded table is not part of the
    /// sources, so each index reads as "#" and its number (GetText(57506) gives "#57506").
    /// </summary>
    internal static class ResourceLoader
    {
        public static string GetText(int index)
        {
            return "#" + index.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string GetString(int index) => GetText(index);
    }
}
