/*
 * Defines BetterListView helper types: a plain list view subclass, a subitem that owns a button,
 * and a button that carries a column index. The subitem's constructor creates the button hidden
 * and adds it to the given list view's child controls. Disposing the subitem disposes that button
 * too.
 */
using ComponentOwl.BetterListView;
using System.Windows.Forms;

namespace DiagnosticPages
{
    internal sealed class PlainListView : BetterListView
    {
        public PlainListView()
            : base()
        {
        }
    }

    internal sealed class ButtonSubItem : BetterListViewSubItem
    {
        private IndexedButton myButton;
        private bool buttonEnabled;
		private bool isButtonValue;

        /// <summary>
        /// listView must be non-null. columnIndex is stored on the button without checking.
        /// </summary>
        public ButtonSubItem(BetterListView listView, int columnIndex)
            : base()
        {
			isButton = true;
            this.myButton = new IndexedButton();
            this.myButton.ParentIndex = columnIndex;
            listView.Controls.Add(this.myButton);
            this.myButton.Visible = false;
        }

        /// <summary>
        /// The owned button is disposed before the base subitem.
        /// </summary>
        public override void Dispose()
        {
            this.myButton.Dispose();
            base.Dispose();
        }

		public bool isButton
		{
			get
			{
				return isButtonValue;
			}
			set
			{
				isButtonValue = value;
			}
		}
    }

    internal sealed class IndexedButton : Button
    {
        private int parentIndex;

        public IndexedButton()
            : base()
        { }

        /// <summary>
        /// Holds the column index passed to ButtonSubItem's constructor.
        /// </summary>
        public int ParentIndex
        {
            get
            {
                return this.parentIndex;
            }
            set
            {
                this.parentIndex = value;
            }
        }
    }
}
