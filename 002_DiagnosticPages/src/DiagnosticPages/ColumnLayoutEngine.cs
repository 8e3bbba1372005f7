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
        /// Lays out the container's children over its whole client area. The computed footprint is
        /// not used here, and returning true asks the parent to lay itself out again.
        /// </summary>
        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            System.Windows.Forms.Control p = ((Control)container);
            Size footprint = ComputeLayout(p, p.ClientRectangle, false);
            return true;
        }
    }
}
