namespace DiagnosticPages
{
    /// <summary>
    /// The section heading of a page's button panel: a caption label whose text the page sets.
    /// </summary>
    internal class TextLabel : CaptionLabel
    {
    }
}
