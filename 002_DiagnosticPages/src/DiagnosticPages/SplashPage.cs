using System.Windows.Forms;

namespace DiagnosticPages
{
    /// <summary>
    /// The blank last page the main window moves to as it closes, so the open page cleans up.
    /// </summary>
    internal class SplashPage : UserControl
    {
        public SplashPage()
        {
        }
    }
}
