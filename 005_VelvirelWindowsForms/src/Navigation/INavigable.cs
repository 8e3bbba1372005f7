using System.Windows.Forms;

namespace Velvirel.Windows.Forms.Navigation
{
    /// <summary>
    /// This interface marks a UI page as capable of providing titles for navigation.
    /// </summary>
    public interface INavigable
    {
        /// <summary>
        /// Returns the title of this page that is to be displayed in the navigation parts of the shell.
        /// </summary>
        string NavigationTitle { get; }

        /// <summary>
        /// Title that describes the page.
        /// </summary>
        string PageTitle { get; }

    }
}
