namespace DiagnosticPages
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Windows.Forms.VisualStyles;
    using ContentAlignment = System.Drawing.ContentAlignment;

    using Velvirel.Rennoria;
    using static Velvirel.Rennoria.CoreStrings;

    /// <summary>
    /// A control that attempts to emulate the Vista Task "Checkup Item".
    /// </summary>
    [Designer(typeof(TaskItemDesigner))]
    [DefaultEvent("Activate")]
    [DesignTimeVisible(true)]
    internal partial class ActionButton : UserControl
    {
        #region Private fields

        #region Constants, padding and brushes
        /// <summary>
        /// This is applied as Padding in the constructor. GetPreferredSize and OnPaint both lay out
        /// from Padding, so a 6 px inset on every side.
        /// </summary>
        private static readonly Padding TaskItemPadding = new Padding(6, 6, 6, 6);
        private readonly System.Drawing.SolidBrush tagBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.ControlText);
        private readonly System.Drawing.SolidBrush descriptionBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.ControlText);
        /// <summary>
        /// This brush is static and shared by every instance. While hovered, title, tag and
        /// description all use it, ignoring TitleColor, TagColor and DescriptionColor.
        /// </summary>
        private static readonly System.Drawing.SolidBrush overTagBrush    = new System.Drawing.SolidBrush(System.Drawing.SystemColors.ControlText);
        private readonly System.Drawing.SolidBrush titleBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.ControlText);
        #endregion

        #region Visual style renderers
        /// <summary>
        /// Each renderer stays null when visual styles are unavailable or the element is not
        /// defined. OnPaintBackground then falls back to classic drawing.
        /// </summary>
        private readonly VisualStyleRenderer buttonPressed;
        private readonly VisualStyleRenderer buttonHot;
        private readonly VisualStyleRenderer buttonNormal;
        #endregion

        private AutoSizeMode autoSizeMode = AutoSizeMode.GrowOnly;
        private StringIDs m_Description_ID = StringIDs.SID_Invalid;
        private string m_Description="";
        private Font descriptionFont;
        private bool m_UseCustomStrings=false;
        private string m_CustomDescription;

        private ContentAlignment imageOverlayAlignment = ContentAlignment.BottomRight;
        private Image imageOverlay;

        private Image m_Image;

        private Font tagFont;
        private string m_Tag;

        private Font headingFont;
        private string m_Heading;
        private StringIDs m_Heading_ID = StringIDs.SID_Invalid;

        /// <summary>
        /// This is the backing delegate for the TaskClicked event.
        /// </summary>
        private EventHandler TaskItemClick;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These two flags choose the background state in OnPaintBackground.
        /// </summary>
        private bool buttonPressedMouse = false;
        private bool mouseOver = false;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialises a new instance of the <see cref="ActionButton"/> class.
        /// </summary>
        public ActionButton()
        {
            InitializeComponent();//  This sorts out the native windows control settings
                                  //  Common Take item stuff
            this.Cursor = Cursors.Hand;
            // Double buffering avoids flicker. ResizeRedraw is needed because the tag is
            // right-aligned and the text wraps to the width.
            this.DoubleBuffered = true;
            this.Padding = TaskItemPadding;
            this.ResizeRedraw = true;

            //  Set the default fonts.
            descriptionFont = new Font(ResourceLoader.GetString(1), AppFeatures.ScaleFontSize(8.25f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tagFont = new Font(ResourceLoader.GetString(1), AppFeatures.ScaleFontSize(8.25f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingFont = new Font(ResourceLoader.GetString(1), AppFeatures.ScaleFontSize(8.25f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // Each state is checked on its own, so some renderers can exist while others stay
            // null.
            if (VisualStyleRenderer.IsSupported)
            {
                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.ToolBar.Button.Pressed))
                    buttonPressed = new VisualStyleRenderer(VisualStyleElement.ToolBar.Button.Pressed);

                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.ToolBar.Button.Hot))
                    buttonHot = new VisualStyleRenderer(VisualStyleElement.ToolBar.Button.Hot);

                if (VisualStyleRenderer.IsElementDefined(VisualStyleElement.ToolBar.Button.Normal))
                    buttonNormal = new VisualStyleRenderer(VisualStyleElement.ToolBar.Button.Normal);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the control resizes to fit its contents.
        /// </summary>
        /// <returns>true if the control automatically resizes to fit its contents; otherwise, false. The default is false.</returns>
        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public override bool  AutoSize
        {
          get
          {
              return base.AutoSize;
          }
          set
          {
              base.AutoSize = value;
          }
        }
        /// <summary>
        /// Gets or sets how the user interface element is automatically resized.
        /// </summary>
        /// <returns>One of the <see cref="AutoSizeMode"/> values. By default, this value is <see cref="AutoSizeMode.GrowOnly"/>.</returns>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the mode by which the user interface element automatically resizes itself.")]
        [Browsable(true)]
        [Category("Layout"),]
        public AutoSizeMode AutoSizeBehavior
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; }
        }

        /// <summary>
        /// Gets or sets the cursor that is displayed when the mouse pointer is over this control.
        /// </summary>
        [DefaultValue(typeof(Cursor), "Hand")]
        [Category("Appearance")]
        [Description("The cursor that is displayed when the mouse pointer is over the control.")]
        public override Cursor Cursor
        {
          get
          {
            return base.Cursor;
          }
          set
          {
            base.Cursor = value;
          }
        }
        /// <summary>
        /// The colour the description text is displayed in.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "ControlText")]
        [Description("The colour of the description text.")]
        public Color DescriptionColor
        {
            get
            {
                // This colour is used only when the pointer is not over the control.
                return descriptionBrush.Color;
            }
            set
            {
                descriptionBrush.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        /// <returns>The <see cref="T:System.Drawing.Font"/> to apply to the text displayed by the control. The default is the value of the <see cref="P:System.Windows.Forms.Control.DefaultFont"/> property.</returns>
        public Font DescriptionFont
        {
            // The setter ignores its value, so fonts change through DescriptionFontOverride.
            // Setting the override to null brings back the parent or default font.
            get
            {
              if(descriptionFont != null)
                return descriptionFont;
                if (Parent != null)
                {
                    if (Parent.Font != null)
                    {
                        return Parent.Font;
                    }
                }
                return Control.DefaultFont;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// The font of the description text.
        /// </summary>
        [Category("Appearance")]
        [Description("The font of the description text.")]
        public Font DescriptionFontOverride { 
            set{ 
                descriptionFont =value;
                // The font changes the measured height, so layout runs before the repaint.
                PerformLayout();
                Invalidate();} 
        }

        /// <summary>
        /// Get/ Set the string resource ID of the description
        /// </summary>
        [DefaultValue(StringIDs.SID_Invalid)]
        [Category("Appearance")]
        [Description("The translated string displayed in the description area of the control.")]
        public StringIDs DescriptionId
        {
  	        get { return m_Description_ID; }
	        set
            { 
 		        m_Description_ID = value;
                // The stored description is recomputed from the current custom text and the new
                // ID.
                m_CustomDescription = GetCustomDescript(m_CustomDescription,m_Description_ID);
                PerformLayout();
		        Invalidate();
	        }
        }

        /// <summary>
        /// Gets or sets the text associated with the description of this control.
        /// </summary>
        [Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("CustomStrings")]
        [Description("The text displayed in the description area of the control.")]
        public string DescriptionText
        {
            get
            {
                return m_CustomDescription;
            }
            set
            {
                // The getter returns the GetCustomDescript result, which need not equal the value
                // assigned.
                m_CustomDescription = GetCustomDescript(value,m_Description_ID);
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the image displayed to the left of the title text.
        /// </summary>
        [DefaultValue(null)]
        [Category("Appearance")]
        [Description("The image displayed to the left of the title text.")]
        public Image MainImage
        {
            get
            {
                return m_Image;
            }
            set
            {
                // Reassigning the same image skips layout and repaint.
                if (m_Image!=value)
                {
                    m_Image=value;
                    PerformLayout();
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Gets or sets an image that is overlayed atop the task item's image.
        /// </summary>
        /// <returns>An image that is the overlay.</returns>
        [DefaultValue(null)]
        [Category("Appearance")]
        [Description("An overlay image that is superimposed over the task item's image.")]
        public Image OverlayImage
        {
            get
            {
                return imageOverlay;
            }
            set
            {
                // Only a repaint is needed, because the overlay is drawn within the main image's
                // box and never measured. It is drawn only when MainImage is set.
                if (imageOverlay != value)
                {
                    imageOverlay = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets where the overlay image is placed over the task item's image.
        /// </summary>
        /// <returns>A ContentAlignment value. By default, this value is BottomRight.</returns>
        [Category("Appearance")]
        [Description("The alignment of the overlay image within the bounds of the task item's image.")]
        [DefaultValue(ContentAlignment.BottomRight)]
        public ContentAlignment OverlayAlignment
        {
            get
            {
                return imageOverlayAlignment;
            }
            set
            {
                imageOverlayAlignment = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the colour the tag text is displayed in.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Color TagColor
        {
            get
            {
                return tagBrush.Color;
            }
            set
            {
                tagBrush.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        /// <returns>The <see cref="T:System.Drawing.Font"/> to apply to the text displayed by the control. The default is the value of the <see cref="P:System.Windows.Forms.Control.DefaultFont"/> property.</returns>
        public Font TagFont
        {
            get
            {
                // The fallback order is the same as DescriptionFont: set font, then parent font,
                // then default font.
                if (tagFont != null)
                {
                    return tagFont;
                }
                if (Parent != null)
                {
                    if (Parent.Font != null)
                    {
                        return Parent.Font;
                    }
                }
                return Control.DefaultFont;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// The font of the tag text.
        /// </summary>
        [Category("Appearance")]
        public Font TagFontOverride
        {
            set
            {
                tagFont=value;
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the text associated with the tag of this control.
        /// </summary>
        [Category("Appearance")]
        [Description("The text displayed in the tag area of the control (right of the title text).")]
        public string TagText
        {
            get
            {
                return m_Tag;
            }
            set
            {
                m_Tag=value;
                PerformLayout();
                Invalidate();
            }
        }


        /// <summary>
        /// The colour the title text is displayed in.
        /// </summary>
        [Description("The colour of the title text.")]
        [Category("Appearance")]
        public Color TitleColor
        {
            get
            {
                return titleBrush.Color;
            }
            set
            {
                titleBrush.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        /// <returns>The <see cref="T:System.Drawing.Font"/> to apply to the text displayed by the control. The default is the value of the <see cref="P:System.Windows.Forms.Control.DefaultFont"/> property.</returns>
        public Font TitleFont
        {
            get
            {
                if (headingFont != null)
                {
                    return headingFont;
                }
                if (Parent != null)
                {
                    if (Parent.Font != null)
                    {
                        // Unlike the tag and description fallbacks, the title falls back to a bold
                        // copy of the parent font.
                        return new Font(Parent.Font, System.Drawing.FontStyle.Bold);
                    }
                }
                return new Font(Control.DefaultFont, System.Drawing.FontStyle.Bold);
            }
            set
            {
                
            }
        }

        /// <summary>
        /// The font of the title text.
        /// </summary>
        [Category("Appearance")]
        [Description("The font of the title text.")]
        public Font TitleFontOverride
        {
            set
            {
                headingFont=value;
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the string resource ID of the heading of this control.
        /// </summary>
        [Description("The translated string displayed in the title area of the control.")]
        [Category("Appearance")]
        [DefaultValue(StringIDs.SID_Invalid)]
        public StringIDs TitleId
        {
  	        get { return m_Heading_ID; }
	        set
            { 
 		        m_Heading_ID = value;
                // The heading text is recomputed from the current heading and the new ID.
                m_Heading = GetCustomDescript(m_Heading,m_Heading_ID);
                PerformLayout();
		        Invalidate();
	        }
        }

        [Description("If custom strings are to be used. These strings MUST be manually checked for translation.")]
        [DefaultValue(false)]
        [Category("CustomStrings")]
        public bool UseCustomStrings
        {
  	        get { return m_UseCustomStrings; }
	        set { m_UseCustomStrings = value; }
        }


        /// <summary>
        /// Gets or sets the text associated with the heading of this control.
        /// </summary>
        [Category("CustomStrings")]
        [Description("The text displayed in the title area of the control.")]
        public string TitleText
        {
                get
                {
                    return m_Heading;
                }
                set
                {
                    // As with DescriptionText, the stored heading is the GetCustomDescript result,
                    // not the raw value.
                    m_Heading = GetCustomDescript(value,m_Heading_ID);
                    PerformLayout();
                    Invalidate();
                }
        }

        /// <summary>
        /// An additional text value held by the control.
        /// </summary>
        public string ExtraText
        {
            // This value is neither measured nor drawn by this control.
            get { return m_Description; }
            set { m_Description = value; }
        }

        // The pages name the same properties in other ways; each name forwards to one member.
        public StringIDs ButtonTextId { get => DescriptionId; set => DescriptionId = value; }
        public Image Icon { get => MainImage; set => MainImage = value; }
        public string FooterText { get => ExtraText; set => ExtraText = value; }
        public Color TextColor { get => TitleColor; set => TitleColor = value; }
        public bool UseCustomTitle { get => UseCustomStrings; set => UseCustomStrings = value; }
        public string ButtonText { get => TagText; set => TagText = value; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets the height that would be needed to display the complete text using the font
        /// of the title in the taskitem.
        /// </summary>
        /// <param name="proposedSize"></param>
        /// <returns></returns>
        public override Size GetPreferredSize(Size proposedSize)
        {
            //  If we were given a width, we're going to use it to lay out our content.
            int width;
            // This layout must match OnPaint, or the reported height will not fit what is drawn.
            // Only the height is computed; the width is returned as given, or the current width
            // when the proposed width is 0 or less.
            if (proposedSize.Width > 0) width = proposedSize.Width;
            else width = this.Width;

            Graphics g = CreateGraphics();
            using (g)
            {
                //  We'll draw out labels into an area made up of the padding and the 
                //  text sizes.
                int imageX = Padding.Left;
                int imageY = Padding.Top;

                //  Tag - will be drawn right aligned
                Size tagTextSize = g.MeasureString(m_Tag, this.TagFont).ToSize();
                // The tag is right-aligned. A 40 px tag in a 300 px control with 6 px padding
                // starts at 300 - 6 - 40 = 254.
                int tagX = width - Padding.Right - tagTextSize.Width;
                int tagY = Padding.Top;

                //  Heading - will be drawn left aligned to the right of the image
                int headingX;
                // The text starts 8 px right of the image. With a 32 px image it starts at 6 + 32
                // + 8 = 46.
                if (m_Image != null)
                    headingX = imageX + m_Image.Width + 8;      //  8 pixel gap between the image and the text
                else
                    headingX = Padding.Left;
                int headingY = Padding.Top;
                // The heading wraps at 3 px left of the tag.
                int headingMaxX = (tagX - 3);
                Size headingTextSize = g.MeasureString(m_Heading, this.TitleFont, headingMaxX - headingX).ToSize();

                //  Description - will be drawn below the heading in parallel left alignment
                int descriptX = headingX;
                // The description starts directly below the wrapped heading and can run to the
                // right padding, under the tag.
                int descriptY = headingY + headingTextSize.Height;
                int descriptMaxX = width - Padding.Right;
                Size descriptSize = g.MeasureString(this.m_CustomDescription, this.DescriptionFont, descriptMaxX - descriptX).ToSize();

                // Example: heading 15 px and description 26 px give 6 + 15 + 26 + 6 = 53. A 32 px
                // image needs 6 + 32 + 6 = 44, so 53 is returned.
                int height = descriptY + descriptSize.Height + Padding.Bottom;
                if (m_Image != null)
                    height = Math.Max(height, imageY + m_Image.Height + Padding.Bottom);
                //  Return the height we signify we need to display
                return new Size(width, height);
            }
        }
    #endregion

        #region Event Handlers

        /// <summary>
        /// Occurs when the task item is clicked.
        /// </summary>
        [Category("Action")]
        [Description("Occurs when the task item is clicked.")]
        [Browsable(true)]
        public event EventHandler TaskClicked
        {
            add { TaskItemClick = (EventHandler)System.Delegate.Combine(TaskItemClick, value); }
            remove { TaskItemClick = (EventHandler)System.Delegate.Remove(TaskItemClick, value); }
        }

        public event EventHandler ButtonClick { add => TaskClicked += value; remove => TaskClicked -= value; }

        /// <summary>
        /// Raises TaskClicked.
        /// </summary>
        protected virtual void OnTaskItemClick(EventArgs e)
        {
            TaskItemClick?.Invoke(this, e);
        }

        /// <summary>
        /// The text shown for a caption: the custom text when custom strings are on or no string
        /// ID is set, else the translated string of the ID.
        /// </summary>
        private string GetCustomDescript(string custom, StringIDs id)
        {
            if (m_UseCustomStrings || id == StringIDs.SID_Invalid)
                return custom;
            return CoreStrings.GetString(id);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "ActionButton";
            this.Size = new System.Drawing.Size(300, 48);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.Control.Click"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Click handlers run before OnTaskItemClick.
            OnTaskItemClick(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.EnabledChanged"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // The enabled state switches between normal and disabled drawing of every element.
            Invalidate();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any mouse button sets the pressed state.
            buttonPressedMouse = true;
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseEnter"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseLeave"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseMove"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Keeps the hover state in step with the pointer position
            bool inside;
            Rectangle client = ClientRectangle;
            // While a button is held, moves outside the bounds still arrive. The hover flag
            // clears, so the background shows hot instead of pressed while the pointer is outside.
            inside = client.Contains(e.Location);
            if (mouseOver != inside)
            {
                mouseOver = inside;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseUp"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            buttonPressedMouse = false;
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Paint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            System.Drawing.SolidBrush descBrush, tagbrush, titleBrush;
            // During hover, all three texts share the static brush.
            if (mouseOver)
            {
                descBrush = overTagBrush;
                tagbrush = overTagBrush;
                titleBrush = overTagBrush;
            }
            else
            {
                descBrush = this.descriptionBrush;
                tagbrush = this.tagBrush;
                titleBrush = this.titleBrush;
            }

            

            // tagLeft and tagTop hold the image's top-left corner. tagRight and tagBottom, below,
            // hold the tag's x and y.
            int tagLeft=Padding.Left,tagTop=Padding.Top;
            Size strSize = e.Graphics.MeasureString(m_Tag, this.TagFont).ToSize();
            int tagRight = this.Width - Padding.Right - strSize.Width;
            int tagBottom = Padding.Top;
            // Draw Tag on Right
            if (Enabled)
            {
                e.Graphics.DrawString(this.m_Tag,
                   TagFont,
                   tagbrush,
                   tagRight,
                   tagBottom);
            }
            else
            {
                // The disabled tag is drawn in a 1000 x 1000 box from its origin rather than a
                // measured one.
                ControlPaint.DrawStringDisabled(
                    e.Graphics,
                    this.m_Tag,
                    TagFont,
                    BackColor,
                    new Rectangle(tagRight, tagBottom, 1000, 1000),
                    StringFormat.GenericDefault);
            }

            //  Draw Image on Left
            int headingX;
            if (m_Image != null)
            {
                if (Enabled)
                {
                    e.Graphics.DrawImage(m_Image, tagLeft, tagTop, m_Image.Width, m_Image.Height);
                }
                else
                    ControlPaint.DrawImageDisabled(e.Graphics, m_Image, tagLeft,
                        tagTop, SystemColors.Control);

                if (imageOverlay != null)
                {
                    int overlayX = 0;
                    // Example: a 16 px overlay at BottomRight on a 32 px image at padding 6 lands
                    // at (6 + 16, 6 + 16) = (22, 22).
                    switch (imageOverlayAlignment)
                    {
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.BottomCenter:
                            overlayX = tagLeft + (m_Image.Width - imageOverlay.Width) / 2;
                            break;
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.BottomLeft:
                            overlayX = tagLeft;
                            break;
                        case ContentAlignment.TopRight:
                        case ContentAlignment.MiddleRight:
                        case ContentAlignment.BottomRight:
                            overlayX = tagLeft + m_Image.Width - imageOverlay.Width;
                            break;
                    }
                    int overlayY = 0;
                    switch (imageOverlayAlignment)
                    {
                        case ContentAlignment.BottomLeft:
                        case ContentAlignment.BottomCenter:
                        case ContentAlignment.BottomRight:
                            overlayY = tagTop + m_Image.Height - imageOverlay.Height;
                            break;
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.MiddleRight:
                            overlayY = tagTop + (m_Image.Height - imageOverlay.Height) / 2;
                            break;
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.TopRight:
                            overlayY = tagTop;
                            break;
                    }
                    if (Enabled)
                    {                        
                        // The matrix zeroes the source colour, adds 1 to each of red, green and
                        // blue, and halves alpha. Each overlay pixel becomes half-transparent
                        // white.
                        System.Drawing.Imaging.ColorMatrix calcWhite = new System.Drawing.Imaging.ColorMatrix();

        				calcWhite.Matrix00 = 0.0f;
		        		calcWhite.Matrix40 = 1.0f;
				        calcWhite.Matrix11 = 0.0f;
				        calcWhite.Matrix41 = 1.0f;
				        calcWhite.Matrix22 = 0.0f;
				        calcWhite.Matrix42 = 1.0f;
				        calcWhite.Matrix33 = 0.5f;
				        System.Drawing.Imaging.ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes();
				        ia.SetColorMatrix(calcWhite);
            
                        // The white copies are drawn 1 px up, left, right and down to form a halo.
                        // They must come before the overlay itself.
                        e.Graphics.DrawImage(imageOverlay, new Rectangle(overlayX, overlayY-1, imageOverlay.Width, imageOverlay.Height), 0, 0, imageOverlay.Width, imageOverlay.Height, System.Drawing.GraphicsUnit.Pixel, ia);
				        e.Graphics.DrawImage(imageOverlay, new Rectangle(overlayX-1, overlayY, imageOverlay.Width, imageOverlay.Height), 0, 0, imageOverlay.Width, imageOverlay.Height, System.Drawing.GraphicsUnit.Pixel, ia);
				        e.Graphics.DrawImage(imageOverlay, new Rectangle(overlayX+1, overlayY, imageOverlay.Width, imageOverlay.Height), 0, 0, imageOverlay.Width, imageOverlay.Height, System.Drawing.GraphicsUnit.Pixel, ia);
				        e.Graphics.DrawImage(imageOverlay, new Rectangle(overlayX, overlayY+1, imageOverlay.Width, imageOverlay.Height), 0, 0, imageOverlay.Width, imageOverlay.Height, System.Drawing.GraphicsUnit.Pixel, ia);

                        // The overlay is drawn last, on top of its halo.
                        e.Graphics.DrawImage(imageOverlay, overlayX, overlayY, imageOverlay.Width, imageOverlay.Height);
        				
                    }
                    else
                        ControlPaint.DrawImageDisabled(e.Graphics, imageOverlay, overlayX,
                            overlayY, SystemColors.Control);
                }
                // This uses the same 8 px gap as GetPreferredSize.
                headingX = tagLeft + m_Image.Width + 8;      //  8 pixel gap between the image and the text
            }
            else
            {
                headingX = Padding.Left;
            }

            //  Draw Heading on Left
            int headingY = Padding.Top;
            int headingMaxX = (tagRight - 3);
            // The 2000 px height is only a layout bound for the heading. Its measured height
            // places the description.
            int maxHeight = 2000;
            Size headingSize = e.Graphics.MeasureString(m_Heading, this.TitleFont, new SizeF(headingMaxX - headingX, maxHeight - headingY)).ToSize();
            if (Enabled)
            {
                
                e.Graphics.DrawString(this.m_Heading,
                    TitleFont,
                    titleBrush,
                    new RectangleF(headingX, headingY, headingMaxX - headingX, maxHeight - headingY));
            }
            else
            {
                ControlPaint.DrawStringDisabled(
                    e.Graphics,
                    this.m_Heading,
                    TitleFont,
                    BackColor,
                    new Rectangle(headingX, headingY, headingMaxX - headingX, maxHeight - headingY),
                    StringFormat.GenericDefault);
            }

            //  Draw Description (below) on Left
            int descriptX = headingX;
            // The description is clipped at the bottom padding when the control is shorter than
            // its preferred height.
            int descriptY = headingY + headingSize.Height;
            int descriptMaxX = this.Width - Padding.Right;
            int descriptMaxY = this.Height - Padding.Bottom;


            if (Enabled)
            {
                e.Graphics.DrawString(this.m_CustomDescription,
                    DescriptionFont,
                    descBrush,
                    new RectangleF(descriptX, descriptY, descriptMaxX - descriptX, descriptMaxY - descriptY));
            }
            else
            {
                ControlPaint.DrawStringDisabled(
                    e.Graphics,
                    this.m_CustomDescription,
                    DescriptionFont,
                    BackColor,
                    new Rectangle(descriptX, descriptY, descriptMaxX - descriptX, descriptMaxY - descriptY),
                    StringFormat.GenericDefault);
            }
        }

        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.Control.PaintBackground"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>    
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            VisualStyleRenderer currentState = null;

            // Pressed and over gives pressed. Over, or pressed with the pointer outside, gives
            // hot. Anything else gives normal.
            if ((buttonPressedMouse) && (mouseOver))
                currentState = buttonPressed;
            else if ((mouseOver) || ((buttonPressedMouse) && !(mouseOver)))
                currentState = buttonHot;
            else
                currentState = buttonNormal;

            // With no renderer for the state, only hover or press gets drawn: a fill inset 1 px,
            // plus an outline. The normal state keeps the base background.
            if (currentState != null)
                currentState.DrawBackground(e.Graphics, ClientRectangle);
            else
            {
                //  Draw our classic button up/down.
                if ((buttonPressedMouse) || (mouseOver))
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    e.Graphics.FillRectangle(
                        System.Drawing.SystemBrushes.GradientActiveCaption,
                        ClientRectangle.X + 1,
                        ClientRectangle.Y + 1,
                        ClientRectangle.Width - 2,
                        ClientRectangle.Height - 2);

                    // DrawRectangle covers width + 1 pixels, so subtracting 1 keeps the outline
                    // inside the client area.
                    e.Graphics.DrawRectangle(
                        System.Drawing.SystemPens.ActiveCaption,
                        ClientRectangle.X,
                        ClientRectangle.Y,
                        ClientRectangle.Width - 1,
                        ClientRectangle.Height - 1);
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Resize"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        #endregion

        #region Disposal
        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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

        #endregion
    }
        #region TaskItemDesigner
    /// <summary>
    /// Designer for the task item control.
    /// </summary>
    internal class TaskItemDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        #region Constructors
        /// <summary>
        /// Initialises this instance of the class.
        /// </summary>
        public TaskItemDesigner()
            : base()
        {
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Draw border around control.
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);
            // The dashed dark grey border shows the control's bounds on the design surface, where
            // the normal state may draw nothing.
            Pen border = new Pen(Color.FromArgb(85, 85, 85));
            border.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            pe.Graphics.DrawRectangle(border, 0, 0, Control.Width - 1, Control.Height - 1);
        }
        #endregion
    }
#endregion
}
