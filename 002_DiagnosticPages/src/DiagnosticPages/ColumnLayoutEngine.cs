using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace DiagnosticPages
{
    partial class ColumnLayoutEngine : LayoutEngine
    {
        bool stretchColumns = false;

        public bool StretchColumns
        {
            get { return stretchColumns; }
            set { stretchColumns = value; }
        }

        /// <summary>
        /// Column width in pixels; 320 matches the DefaultValue declared on
        /// ColumnPanel.ColumnWidth.
        /// </summary>
        int columnWidth = 320;

        public int ColumnWidth
        {
            get { return columnWidth; }
            set { columnWidth = value; }
        }

        /// <summary>
        /// The size the container needs to lay out its children within the proposed width.
        /// </summary>
        public Size ComputeLayout(Control container, Size proposedSize)
        {
            int width = proposedSize.Width > 0 ? proposedSize.Width : container.Width;
            return ComputeLayout(container, new Rectangle(0, 0, width, 0), true);
        }

        /// <summary>
        /// Flows the visible children left to right into columns of ColumnWidth, as many as fit
        /// the width (at least one), starting a new row when a row is full; each row is as tall
        /// as its tallest child. With StretchColumns, fewer children than columns share the whole
        /// width. With measureOnly the children stay where they are; either way the size taken is
        /// returned.
        /// </summary>
        public Size ComputeLayout(Control container, Rectangle bounds, bool measureOnly)
        {
            int columns = System.Math.Max(1, bounds.Width / System.Math.Max(1, columnWidth));
            int visible = 0;
            foreach (Control child in container.Controls)
                if (child.Visible) visible++;
            int width = columnWidth;
            if (stretchColumns && visible > 0 && visible < columns)
                columns = visible;
            if (stretchColumns)
                width = System.Math.Max(columnWidth, bounds.Width / columns);

            int column = 0, top = bounds.Y, rowHeight = 0, right = 0;
            foreach (Control child in container.Controls)
            {
                if (!child.Visible) continue;
                int childWidth = width - child.Margin.Horizontal;
                int childHeight = child.AutoSize ? child.GetPreferredSize(new Size(childWidth, 0)).Height : child.Height;
                int x = bounds.X + column * width + child.Margin.Left;
                if (!measureOnly)
                    child.SetBounds(x, top + child.Margin.Top, childWidth, childHeight);
                rowHeight = System.Math.Max(rowHeight, childHeight + child.Margin.Vertical);
                right = System.Math.Max(right, x + childWidth + child.Margin.Right);
                if (++column == columns)
                {
                    column = 0;
                    top += rowHeight;
                    rowHeight = 0;
                }
            }
            return new Size(System.Math.Max(right - bounds.X, bounds.Width), top + rowHeight - bounds.Y);
        }

        /// <summary>
        /// Lays out the container's children over its whole client area. The footprint ComputeLayout
        /// returns is not used here, and returning true asks the parent to lay itself out again.
        /// </summary>
        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            System.Windows.Forms.Control p = ((Control)container);
            ComputeLayout(p, p.ClientRectangle, false);
            return true;
        }
    }
}
