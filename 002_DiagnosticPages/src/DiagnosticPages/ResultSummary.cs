using System.Windows.Forms;

namespace DiagnosticPages
{
    /// <summary>
    /// The results summary area of the test status page.
    /// </summary>
    internal class ResultSummary : UserControl
    {
    }
}
