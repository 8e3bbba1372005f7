// Stand-in for the ComponentOwl BetterListView list control (not available): the list, its column
// header and its sub-item, over WinForms' ListView, ColumnHeader and ListViewSubItem.
using System.Windows.Forms;

namespace ComponentOwl.BetterListView
{
    public class BetterListView : ListView
    {
        public BetterListView()
        {
            View = View.Details;
        }
    }

    public class BetterListViewColumnHeader : ColumnHeader
    {
    }

    public class BetterListViewSubItem : ListViewItem.ListViewSubItem
    {
        public virtual void Dispose()
        {
        }
    }
}
