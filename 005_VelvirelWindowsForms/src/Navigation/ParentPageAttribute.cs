using System;

namespace Velvirel.Windows.Forms.Navigation
{
    ///<summary>
    ///Marks the page type that is the parent of the decorated page.
    ///</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ParentPageAttribute : Attribute
    {
        private Type pageType;

        public ParentPageAttribute(Type pageType)
        {
            this.pageType = pageType;
        }

        public Type PageType
        {
            get { return pageType; }
        }
    }
}
