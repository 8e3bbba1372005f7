using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velvirel.Rennoria;
using static Velvirel.Rennoria.CoreStrings;

namespace DiagnosticPages
{
    /// <summary>
    /// Provides a control that displays a caption in a panel, styled as the title of a taskitem group
    /// </summary>
    internal partial class CaptionLabel : Panel
    {
        /// <summary>
        /// The painted tab is always 24 px tall and sits at the bottom of the client area. Any
        /// extra control height is left empty above it.
        /// </summary>
        private const int PanelHeight = 24;
        /// <summary>
        /// OnPaint turns this into an arc size of 2 * 80 / 10 = 16 px, so each top corner is a
        /// quarter circle of radius 8.
        /// </summary>
        private const float CornerRadius = 80;
        private System.Drawing.Font m_font;
        private System.ComponentModel.IContainer components;
        private int m_leftMargin = 8;
        private StringIDs m_ID = StringIDs.SID_Invalid;

        /// <summary>
        /// Initializes a new instance of CaptionLabel.
        /// </summary>
        public CaptionLabel()
        {
            InitializeComponent();
            DoubleBuffered = true;
            ForeColor = System.Drawing.SystemColors.ControlText;
            // The height is the tab plus the vertical margin. With a 3 px margin top and bottom,
            // that gives 24 + 6 = 30 px.
            Height = PanelHeight + Margin.Vertical;
            // The tab spans the full width and is anchored to the bottom edge, so any resize must
            // repaint the whole control.
            ResizeRedraw = true;
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by this control.
        /// </summary>
        /// <returns>
        /// The font of the text displayed by this control.
        /// </returns>
        public override Font Font
        {
            get
            {
                // An explicitly set font wins. Without one, the result is a bold copy of the
                // parent's font, or of the default font when there is no parent.
                if (m_font != null) { return m_font; }
                if (Parent != null)
                {
                    if (Parent.Font != null)
                    {
                        return new Font(Parent.Font, System.Drawing.FontStyle.Bold);
                    }
                }
                return new Font(Control.DefaultFont, System.Drawing.FontStyle.Bold);
            }
            set
            {
                m_font = value;
            }
        }

        /// <summary>
        /// Gets or sets the string resource ID of the text of this control.
        /// </summary>
        [DefaultValue(StringIDs.SID_Invalid)]
        [Description("The translated string of the control.")]
        [Category("Appearance")]
        public StringIDs TranslationId
        {
            get { return m_ID; }
            set
            {
                m_ID = value;
                if (DesignMode)
                {
                    // In the designer the caption shows the numeric ID instead of a looked-up
                    // string.
                    Text=((int)value).ToString();
                }
                else
                {
                    Text=CoreStrings.GetString(value);
                }
                // The text is only drawn in OnPaint, so changing it needs a repaint.
                Invalidate();
            }
        }

        /// <summary>
        /// Gets the text associated with this control.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string HiddenText
        {
            // The getter returns base.Text. The setter discards its value, and the property is
            // neither serialized nor shown in the designer.
            get
            {
                return base.Text;
            }
            set
            {

            }
        }

        /// <summary>
        /// OnPaint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The value must stay above 0: it is the width and height passed to AddArc.
            float radius = 2 * CornerRadius / 10f; // This should be > 0.0f
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The strip is the bottom PanelHeight pixels of the client area at full width.
            Rectangle rect = new Rectangle(ClientRectangle.X, ClientRectangle.Bottom - PanelHeight, ClientRectangle.Width, PanelHeight);

            System.Drawing.Drawing2D.GraphicsPath roundedPath = new System.Drawing.Drawing2D.GraphicsPath();
            // The path goes up the left edge, over both top corners and down the right edge. It
            // stays open along the bottom, so the outline has no bottom line. Straight edges begin
            // radius / 2 below the top, where the arcs end.
            roundedPath.AddLine(rect.X, rect.Bottom - 1, rect.X, rect.Y + radius / 2f);
            roundedPath.AddArc(rect.X, rect.Y, radius, radius, 180f, 90f);
            // The right-hand arc and edge are offset by 1 so the outline stays inside the last
            // pixel column.
            roundedPath.AddArc(rect.Right - radius - 1f, rect.Y, radius, radius, 270f, 90f);
            roundedPath.AddLine(rect.Right - 1, rect.Y + radius / 2f, rect.Right - 1, rect.Bottom - 1);

            // The clip is set inside a saved state, so it is undone before the outline and text
            // are drawn.
            System.Drawing.Drawing2D.GraphicsState previousState = e.Graphics.Save();
            try
            {
                e.Graphics.SetClip(roundedPath, System.Drawing.Drawing2D.CombineMode.Intersect);
                // The fill starts as gray at alpha 64 of 255 (about a quarter opaque) at the top
                // and fades to transparent at the bottom.
                System.Drawing.Drawing2D.LinearGradientBrush linearBrush = new System.Drawing.Drawing2D.LinearGradientBrush(roundedPath.GetBounds(),
                                                                                        System.Drawing.Color.FromArgb(64, System.Drawing.Color.Gray),
                                                                                        System.Drawing.Color.Transparent,
                                                                                        System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                e.Graphics.FillPath(linearBrush, roundedPath);
            }
            finally
            {
                e.Graphics.Restore(previousState);
            }

            //  Draw the Outline
            e.Graphics.DrawPath(System.Drawing.Pens.Gray, roundedPath);


            // Anti-aliasing is turned off for the overlay rectangle, which fades from transparent
            // at the top to BackColor at the bottom.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.Transparent, BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);


            //  Draw The text
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // A width of 0 measures without wrapping. The measured height centres the text
            // vertically: a 14 px line sits (24 - 14) / 2 = 5 px below the top of the tab.
            SizeF stringSize = e.Graphics.MeasureString(Text, Font, 0);
            e.Graphics.DrawString(Text, Font, new System.Drawing.SolidBrush(ForeColor), m_leftMargin, rect.Y + (((rect.Height) - stringSize.Height) / 2));

            // The base call runs after the custom drawing, so Paint event handlers draw on top of
            // the tab.
            base.OnPaint(e);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>
        /// Resets the <see cref="System.Windows.Forms.Control.Font" /> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResetFont()
        {
            // Clearing the field returns Font to the bold parent or default font.
            m_font = null;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control" /> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true" /> to release both managed and unmanaged resources; <see langword="false" /> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
