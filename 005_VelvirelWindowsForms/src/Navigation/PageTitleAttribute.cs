using System;
using System.Windows.Forms;

namespace Velvirel.Windows.Forms.Navigation
{
    /// <summary>
    /// The parameterless constructor leaves both IDs at 0, and that 0 is still passed to
    /// StringCallback.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Class)]
    public class PageTitleAttribute : Attribute
    {
        private int fullTitleID;
        private int condensedTitleID;
        private bool AppendApplicationName;

        public PageTitleAttribute()
        {
            this.fullTitleID = 0;
            this.condensedTitleID = 0;
            this.AppendApplicationName = false;
        }

        [CLSCompliant(false)]
        public PageTitleAttribute(int fullTitleString, int condensedTitleString, bool AppendApplication = false)
        {
            this.fullTitleID = (fullTitleString);
            this.condensedTitleID = (condensedTitleString);
            this.AppendApplicationName = AppendApplication;
        }

        /// <summary>
        /// Takes string ids given as enum values (such as an application's string id enum); int ids
        /// still bind to the constructor above.
        /// </summary>
        public PageTitleAttribute(object fullTitleString, object condensedTitleString, bool AppendApplication = false)
            : this(Convert.ToInt32(fullTitleString), Convert.ToInt32(condensedTitleString), AppendApplication)
        {
        }

        public string CondensedTitle
        {
            get { return NavigationManager.StringCallback.Invoke(this.condensedTitleID); }
        }

        public string FullTitle
        {
            get
            {
                string title = NavigationManager.StringCallback.Invoke(this.fullTitleID);

                // A separator is added only when the title does not already end in a space. The
                // title must be non-empty here, since its last character is read.
                if (AppendApplicationName)
                {
                    if (title[title.Length - 1] != ' ')
                    {
                        title += AssemblyLoading.StringResourceLoader.bw(143);
                    }
                    title += NavigationWindow.GetApplicationName();
                }
                return title;
            }
        }
    }
}
