/*
 * A Panel whose children are placed by its own ColumnLayoutEngine, which the LayoutEngine override
 * returns, so every layout pass of the panel runs the engine's Layout over the client area.
 * ColumnWidth and StretchColumns only forward to the engine, and they lay the panel out again only
 * when the value differs. GetPreferredSize measures through the engine without moving any
 * children, and the panel lays itself out again whenever its visibility changes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DiagnosticPages
{
    partial class ColumnPanel : Panel
    {
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Field initialisers run before the base constructor, so the LayoutEngine override never
        /// returns null, even while Panel is still being constructed.
        /// </summary>
        readonly ColumnLayoutEngine layoutEngine = new ColumnLayoutEngine();

        public ColumnPanel()
        {
            InitializeComponent();
        }

        [System.ComponentModel.DefaultValue(320)]
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Layout")]
        public int ColumnWidth
        {
            get { return layoutEngine.ColumnWidth; }
            set
            {
                // Skipping an equal value avoids a needless layout pass, while a real change lays
                // the panel out at once so the new column count shows.
                if (layoutEngine.ColumnWidth != value)
                {
                    layoutEngine.ColumnWidth = value;
                    PerformLayout();
                }
            }
        }

        /// <summary>
        /// If true, the columns will be stretched to fit the panel's width if there aren't enough to fill it normally.
        /// </summary>
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("If true, the columns will be stretched to fit the panel's width if there " +
            "aren't enough to fill it normally.")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public bool StretchColumns
        {
            get { return layoutEngine.StretchColumns; }
            set
            {
                if (layoutEngine.StretchColumns != value)
                {
                    layoutEngine.StretchColumns = value;
                    PerformLayout();
                }
            }
        }

        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get { return layoutEngine; }
        }

        /// <summary>
        /// Measure only, with no children moved: a proposed width of zero or less falls back to the
        /// panel's current width, and the returned height is what the rows of children need at that
        /// width.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return layoutEngine.ComputeLayout(this, proposedSize);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Children hidden while the panel was hidden are laid out again once it shows.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
