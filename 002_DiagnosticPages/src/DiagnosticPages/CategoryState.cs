using System.Windows.Forms;

namespace DiagnosticPages
{
    /// <summary>
    /// The panel of a device page that stands for the state of its device category.
    /// </summary>
    internal class CategoryState : UserControl
    {
        /// <summary>
        /// The device category this panel belongs to.
        /// </summary>
        public TestHelpers.DeviceCategory Category { get; set; }
    }
}
