namespace Velvirel.Rennoria.Controls
{
    /// <summary>
    /// The choice of summary report behind the home pages' report buttons.
    /// </summary>
    internal class ReportSelection
    {
    }
}
