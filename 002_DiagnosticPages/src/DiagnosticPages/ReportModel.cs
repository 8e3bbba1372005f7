namespace DiagnosticPages
{
    /// <summary>
    /// The report data behind the summary-report buttons of the home and health pages.
    /// </summary>
    internal class ReportModel
    {
    }
}
