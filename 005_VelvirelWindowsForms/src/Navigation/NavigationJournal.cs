using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Velvirel.Windows.Forms.Navigation
{
    /// <summary>
    /// Forward pages are kept as page types in order; index 0 is the next page to go forward to.
    /// </summary>
    public sealed class NavigationJournal : IDisposable, IEnumerable
    {
        private List<Type> m_ForwardPages = new List<Type>();

        public bool CanGoForward
        {
            get { return m_ForwardPages.Count > 0; }
        }

        /// <summary>
        /// Throws when the list is empty. With RemoveForward false it only peeks and leaves the
        /// list unchanged.
        /// </summary>
        public Type GetForwardPage(bool RemoveForward)
        {
            if (CanGoForward == false)
            {
                throw new InvalidOperationException(AssemblyLoading.StringResourceLoader.bw(19));
            }

            Type t = m_ForwardPages[0];
            if (RemoveForward)
            {
                m_ForwardPages.RemoveAt(0);
            }
            return t;
        }

        /// <summary>
        /// Null is rejected. Duplicates are allowed; the page left last is the next one forward.
        /// </summary>
        public void AddForwardPage(Type PageType)
        {
            if (PageType == null)
            {
                throw new ArgumentNullException(AssemblyLoading.StringResourceLoader.bw(134));
            }

            m_ForwardPages.Insert(0, PageType);
        }

        public void ClearForwardPages()
        {
            m_ForwardPages.Clear();
        }

        public void Dispose()
        {
            // Forward pages are kept as types, not controls, so there is nothing to dispose; the
            // journal is emptied.
            ClearForwardPages();
        }

        public IEnumerator GetEnumerator()
        {
            return m_ForwardPages.GetEnumerator();
        }

        public NavigationJournal()
        {
        }
    }
}
