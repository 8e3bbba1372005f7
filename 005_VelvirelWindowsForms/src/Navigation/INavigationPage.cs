using System.Windows.Forms;

namespace Velvirel.Windows.Forms.Navigation
{
    /// <summary>
    /// This interface declares the NavigationManager as a member of a Control/Component. This object, or any object
    /// that inherits this interface, is meant for use with the NavigationManager class.
    /// </summary>
    public interface INavigationPage
    {
        /// <summary>
        /// The navigation manager that owns this page.
        /// This member is set from the NavigationManager.Navigate(Control page) method
        /// </summary>
        NavigationManager NavigationManager { get; set; }
    }
}
