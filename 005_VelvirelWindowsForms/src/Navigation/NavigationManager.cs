using System;
using System.Windows.Forms;
using System.Reflection;
using Velvirel.WinExtras.CORE;

namespace Velvirel.Windows.Forms.Navigation
{
    /// <summary>
    /// Tracks one current page plus the previous two and a single saved slot; only pages that fall
    /// out of these slots can be disposed, and forward history is kept as page types that are
    /// recreated on demand.
    /// </summary>
    public class NavigationManager
    {
        ///<summary>
        ///Provide this class with a function that can retrieve strings by their numeric id, and a structure containing the IDs for strings needed by the class.
        ///See the StringIdList structure for information on the strings required
        ///</summary>
        public static void ConfigureTranslations(GetNavStringDelegate GetStringCallback, StringIdList IdList)
        {
            StringCallback = GetStringCallback;
            // A copy is stored, so changes to the caller's structure later have no effect here.
            StringIds = new StringIdList(IdList);
        }

        ///<summary>
        ///This is the callback definition for a function that can retrieve strings by their numeric id.
        ///</summary>
        ///<param name="StringID">
        ///The numeric id of the string that is requested.
        ///</param>
        ///<return>
        ///The requested string. If the numeric id is unknown, this function can return either null, or it can throw an assertion.
        ///</return>
        public delegate string GetNavStringDelegate(int StringID);

        ///<summary>
        ///This is the callback definition for a function that determines of a navigation event (either going forward, or back) can take place
        ///</summary>
        ///<param name="Destination">
        ///The page that has been requested. 
        ///</param>
        ///<param name="UpdateValid">
        ///If true, then the prompt can end with the navigation happening. Otherwise the navigation should not take place.
        ///</param>
        ///<return>
        ///False, if the navigation event should not happen.
        ///</return>
        public delegate bool NavigationConfirmationDelegate(Type Destination, bool UpdateValid = true);




        public Type homePage = null;
#pragma warning disable 169
        public Type uefiPage;
#pragma warning restore 169

        private NavigationJournal j_NavigationJournal = new NavigationJournal();

        private Control page_Current = null;
        private Control page_BeforeLast = null;
        private Control page_LastSub = null;
        private Control page_Stored = null;
        private bool homePageActive = false;

        private NavigationConfirmationDelegate PermitNavigation = null;
        private static GetNavStringDelegate m_GetString = null;
        internal static StringIdList StringIds;

        ///<summary>
        ///If true, then the current page is the home page as specificed in the NavigationManager structure
        ///</summary>
        ///<seealso cref = "NavigationManager">The NavigationManager structure, contains the homePage member</seealso>
        public bool IsHomePage { get { return homePageActive; } }
        public NavigationConfirmationDelegate LimitNavigation { get { return PermitNavigation; } set { PermitNavigation = value; } }

        internal static GetNavStringDelegate StringCallback { get { return m_GetString; } set { m_GetString = value; } }

        private bool m_NavigationPermitted = true;
        public bool CanGoBack
        {
            get
            {
                if (m_NavigationPermitted)
                {
                    if (page_Current != null)
                    {
                        // Back is possible only when the current page declares a parent, through
                        // an AboutDialogParent method or ParentPageAttribute.
                        return GetPageParentType(page_Current.GetType()) != null;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
        }
        public bool CanGoForward
        {
            get
            {
                if (m_NavigationPermitted)
                    return j_NavigationJournal.CanGoForward;
                else
                    return false;
            }
        }

        ///<summary>
        ///If false, then navigation events will be ignored. Useful when performing operations that will take an extensive period of time to complete, and prevent the user
        ///from disrupting these operations.
        ///</summary>
        public bool CanNavigate
        {
            get { return m_NavigationPermitted; }
            // The update event is raised only on an actual change, so bound buttons can refresh
            // their enabled state.
            set { if (m_NavigationPermitted != value) { m_NavigationPermitted = value; OnUpdateNavigationBar(); } }
        }

        ///<summary>
        ///The control that is currently navigated to.
        ///</summary>
        public Control CurrentPage
        {
            get { return page_Current; }
        }

        ///<summary>
        ///The control that was the last page to be active before the current page.
        ///</summary>
        public Control LastPage
        {
            get { return page_LastSub; }
        }


        private bool navigationIsPermitted()
        {
            return m_NavigationPermitted;
        }

        ///<summary>
        ///Navigates to the parent page of the current page.
        ///</summary>
        public void GoBack()
        {
            // Throws if nothing has been navigated to yet, because the current page is read
            // without a null check.
            Type prevPageType = GetPageParentType(page_Current.GetType());

            if (prevPageType != null)
            {
                if (navigationIsPermitted())
                {
                    if (PermitNavigation != null)
                    {
                        if (PermitNavigation(prevPageType, true))
                        {
                            // The page being left is recorded as a type before the back move so
                            // GoForward can recreate it.
                            j_NavigationJournal.AddForwardPage(page_Current.GetType());
                            // Passing true keeps the forward journal that was just extended from
                            // being cleared by the back move.
                            Navigate(prevPageType, true);
                        }
                    }
                    else
                    {
                        j_NavigationJournal.AddForwardPage(page_Current.GetType());
                        Navigate(prevPageType, true);
                    }
                }
            }
        }

        ///<summary>
        ///Navigates to the next page recorded in the forward journal.
        ///</summary>
        public void GoForward()
        {
            if (navigationIsPermitted())
            {
                if (PermitNavigation != null)
                {
                    // The confirmation sees the forward page without removing it; only the
                    // navigation that follows passes true to take it off the journal.
                    if (PermitNavigation(j_NavigationJournal.GetForwardPage(false), true))
                    {
                        // A forward move keeps the rest of the forward journal so repeated forward
                        // moves can walk through it.
                        Navigate(j_NavigationJournal.GetForwardPage(true), true);
                    }
                }
                else
                {
                    Navigate(j_NavigationJournal.GetForwardPage(true), true);
                }
            }
        }

        ///<summary>
        ///Navigate to the previous page, and forget the page that was visited before it.
        ///</summary>
        public void GoBackAndForgetLast()
        {
            if (navigationIsPermitted())
            {
                if (page_LastSub != null)
                {
                    Control newLast = page_BeforeLast;
                    // Navigate shifts the slots, so the page that was before-last must be captured
                    // first; afterwards last is restored to it, so the page just left is not
                    // remembered as last.
                    Navigate(page_LastSub, false);
                    page_LastSub = newLast;
                    // Clearing before-last keeps the next navigation from disposing a page that is
                    // now held as last.
                    page_BeforeLast = null;
                }
            }
        }

        ///<summary>
        ///Stores the last page visited to a slot for later use. To return to the last page, use the GotoSavedPage function.
        ///</summary>
        public void SavePageForLater()
        {
            if (page_LastSub != null)
            {
                page_Stored = page_LastSub;
            }
        }

        ///<summary>
        ///Goes to the last page saved using the SavePageForLater function.
        ///</summary>
        public void GotoSavedPage()
        {
            if (navigationIsPermitted())
            {
                if (page_Stored != null)
                {
                    // The saved slot is cleared only after navigating, so the dispose check inside
                    // Navigate still sees a saved page and disposes nothing.
                    Navigate(page_Stored, false);
                    page_Stored = null;
                    // Restores last to the page before the one just left, as GoBackAndForgetLast
                    // does.
                    page_LastSub = page_BeforeLast;
                    page_BeforeLast = null;
                }
            }
        }

        ///<summary>
        ///Forgets all of the pages that followed the last page visited. Call this function when you make a significant change in the application's focus.
        ///</summary>
        public void ForgetForwardPages()
        {
            j_NavigationJournal.ClearForwardPages();
        }

        ///<summary>
        ///This is the navigation function to use when displaying application screens in a user control, instead of a separate window.
        ///You pass in an instance of the control to display. 
        /// </summary>
        ///<param name="page">
        ///The instance of the page that reflects the navigation event
        ///</param>
        public void Navigate(Control page, bool DoNotClearForward = false)
        {
            if (page == null)
            {
                throw new ArgumentNullException("page");
            }
            // When navigation is disabled the request is ignored without an error.
            if (navigationIsPermitted())
            {
                // Navigating to the page already shown changes no slot and raises no update.
                if (page != CurrentPage)
                {
                    // A new navigation, as opposed to a back or forward move, drops the forward
                    // history.
                    if (!DoNotClearForward)
                    {
                        j_NavigationJournal.ClearForwardPages();
                    }

                    // The page about to drop out of the before-last slot is disposed only when it
                    // is not coming back as the new page, is not still held as the last page, and
                    // nothing is saved; while a page is saved, no dropped page is disposed.
                    if (page != page_LastSub && page != page_BeforeLast && page_BeforeLast != null && page_BeforeLast != page_Current && page_Stored == null)
                    {
                        page_BeforeLast.Dispose();
                    }

                    // The slots shift by one: before-last takes last, last takes current, and
                    // current takes the new page.
                    page_BeforeLast = page_LastSub;
                    page_LastSub = page_Current;
                    page_Current = page;

                    bool b1 = CanGoBack, b2 = CanGoForward;

                    INavigationPage p = page as INavigationPage;
                    if (p != null)
                    {
                        // Pages that implement INavigationPage get a reference to this manager, so
                        // they can navigate on their own.
                        p.NavigationManager = this;
                    }

                    // With no home page set this is false for every page, since the page type is
                    // never null.
                    if (page_Current.GetType() == homePage)
                    {
                        homePageActive = true;
                    }
                    else
                    {
                        homePageActive = false;
                    }
                    OnUpdateNavigationBar();

                }
            }
        }

        /// <summary>
        /// Creates the page through its public parameterless constructor; every failure is reported
        /// through CORE_FaultReport instead of being thrown to the caller.
        /// </summary>
        public void Navigate(Type pageType, bool DoNotClearForward = false)
        {
            try
            {
                if (pageType == null)
                {
                    CoreFunctions.CORE_FaultReport(CoreFunctions.CORE_FAULT_SEVERITY.CORE_FAULT_SEV_FATAL, "NULL page");
                }
                else if (navigationIsPermitted())
                {
                    ConstructorInfo construct = pageType.GetConstructor(Type.EmptyTypes);
                    if (construct != null)
                    {
                        Control page = (Control)construct.Invoke(new object[] { });
                        if (page != null)
                        {
                            Navigate(page, DoNotClearForward);
                        }
                        else
                        {
                            CoreFunctions.CORE_FaultReport(CoreFunctions.CORE_FAULT_SEVERITY.CORE_FAULT_SEV_FATAL, "Window - Navigation instantiation exception (" + pageType.ToString() + ")");
                        }
                    }
                    else
                    {
                        CoreFunctions.CORE_FaultReport(CoreFunctions.CORE_FAULT_SEVERITY.CORE_FAULT_SEV_FATAL, "Window - Window needs a constructor! (" + pageType.ToString() + ")");
                    }
                }
            }
            catch (Exception ex)
            {
                // If the type is null and the report call itself throws, building this message
                // throws again, because pageType.ToString is called on null.
                CoreFunctions.CORE_FaultReport(CoreFunctions.CORE_FAULT_SEVERITY.CORE_FAULT_SEV_FATAL, "Window - Navigation generated an exception! (" + pageType.ToString() + ")\nException thrown: " + ex.ToString());
            }
        }

        ///<summary>
        ///CLient code, or SubSystem code can register to this event to determine when the navigation event has changed.
        ///The NavigationManager structure contains elements that can be used to control the state of the user interface, system elements such as
        ///the Back and Forward buttons, can be bound to this event to remove the overhead of testing the back and forward state before displaying.
        ///When called, the NavigationManager should not be modified
        /// </summary>
        /// <seealso cref = "NavigationManager">The NavigationManager structure</seealso>
        public event EventHandler UpdateNavigationBar;
        ///<summary>
        ///This function invokes the UpdateNavigationBar event.
        ///</summary>
        protected void OnUpdateNavigationBar()
        {
            // The handler is called with this manager as sender and empty arguments; state must be
            // read from the manager.
            if (UpdateNavigationBar != null)
            {
                UpdateNavigationBar(this, EventArgs.Empty);
            }
        }

        public class HotkeyEventArgs : EventArgs
        {
            public Keys ModifierKeys;
            public Keys KeyData;
            public bool KeyHandled;
        }

        ///<summary>
        ///Thi structure defines the numeric ids of the common strings that this class needs for operation.
        ///You specify string functions and the structure for the numeric IDs using the ConfigureTranslations class function.
        ///See the ConfigureTranslations section for instructions on how to construct a GetString function
        ///See the StringIdList section for a description of the elements of this structure
        ///</summary>
        public struct StringIdList
        {
#pragma warning disable 169
            public int YouAreHere;
            public int Home;
            public int Forward;
            public int Back;
            public int About;

            public int KillDateWarning;
            public int KillDateWarningPost;
            public int PreRelease;
            public int LicensedTo;
            public int PoweredBy;
            public int Expires;
            public int DaysLeft;
            public int SupportExpires;
            public int OutOfDate;
#pragma warning restore 169
            /// <summary>
            /// Copies every field one by one; a new field added to the structure must be added here
            /// too or it stays zero.
            /// </summary>
            public StringIdList(StringIdList NewList)
            {
                YouAreHere = NewList.YouAreHere;
                Home = NewList.Home;
                Forward = NewList.Forward;
                Back = NewList.Back;
                About = NewList.About;

                KillDateWarning = NewList.KillDateWarning;
                KillDateWarningPost = NewList.KillDateWarningPost;
                PreRelease = NewList.PreRelease;
                LicensedTo = NewList.LicensedTo;
                Expires = NewList.Expires;
                DaysLeft = NewList.DaysLeft;
                SupportExpires = NewList.SupportExpires;
                PoweredBy = NewList.PoweredBy;
                OutOfDate = NewList.OutOfDate;
            }
        }

        ///<summary>
        ///This function returns the condensed title attribute from a page.
        ///</summary>
        ///<param name="pageType">
        ///The type of the page
        ///</param>
        /// <seealso cref = "PageTitleAttribute">PageTitleAttribute</seealso>
        public static string GetPageCondensedTitle(Type pageType)
        {
            // A public method named AboutDialogCondensedTitle takes precedence over the attribute;
            // it is invoked with no target and no arguments, so it must be static and
            // parameterless.
            foreach (MethodInfo method in pageType.GetMethods())
            {
                if (method.Name == "AboutDialogCondensedTitle")
                {
                    return (string)method.Invoke(null, null);
                }
            }
            PageTitleAttribute[] myTitles = (PageTitleAttribute[])pageType.GetCustomAttributes(typeof(PageTitleAttribute), false);
            if (myTitles.Length > 0)
            {
                return myTitles[0].CondensedTitle;
            }
            // Pages with neither a title method nor an attribute get an empty string, not null.
            return "";
        }

        public static string GetPageFullTitle(Type pageType)
        {
            foreach (MethodInfo method in pageType.GetMethods())
            {
                if (method.Name == "AboutDialogFullTitle")
                {
                    return (string)method.Invoke(null, null);
                }
            }
            PageTitleAttribute[] myTitles = (PageTitleAttribute[])pageType.GetCustomAttributes(typeof(PageTitleAttribute), false);
            if (myTitles.Length > 0)
            {
                return myTitles[0].FullTitle;
            }
            return "";
        }

        ///<summary>
        ///This function gets the parent page from another page. This should be a page type from the same subsystem as the calling page.
        ///</summary>
        ///<param name="pageType">
        ///The page to get the parent page type from
        ///</param>
        public static Type GetPageParentType(Type pageType)
        {
            // A public method named AboutDialogParent takes precedence over the attribute and must
            // be static and parameterless.
            foreach (MethodInfo method in pageType.GetMethods())
            {
                if (method.Name == "AboutDialogParent")
                {
                    return (Type)method.Invoke(null, null);
                }
            }
            ParentPageAttribute[] parents = (ParentPageAttribute[])pageType.GetCustomAttributes(typeof(ParentPageAttribute), false);
            // Only the first attribute is used even though several are allowed; the order
            // GetCustomAttributes returns them in is not guaranteed.
            for (int i = 0; i < parents.Length; i++)
                return parents[i].PageType;
            // A null result means the page has no parent, so back navigation is disabled.
            return null;
        }
    }
}
