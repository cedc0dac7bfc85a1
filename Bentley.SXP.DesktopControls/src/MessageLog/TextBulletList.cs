namespace Bentley.LorneRia.DesktopControls.MessageLog
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// A text bullet list user control
    /// </summary>
    public class TextBulletList : FrameworkElement
    {
        /// <summary>
        /// The Dependency Property for the collecxtion of strings
        /// </summary>
        public static readonly DependencyProperty TextCollectionProperty =
            DependencyProperty.Register(
                "TextCollection",
                typeof(IList<string>),
                typeof(TextBulletList),
                new FrameworkPropertyMetadata((IList<string>)null, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// The Dependency Property for the title
        /// </summary>
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(
                "Title",
                typeof(string),
                typeof(TextBulletList),
                new FrameworkPropertyMetadata((string)null, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// The Dependency Property for the text size
        /// </summary>
        public static readonly DependencyProperty TextSizeProperty =
            DependencyProperty.Register(
                "TextSize",
                typeof(double),
                typeof(TextBulletList),
                new PropertyMetadata(12.0));

        /// <summary>
        /// The Dependency Property for the text color
        /// </summary>
        public static readonly DependencyProperty TextColorProperty =
            DependencyProperty.Register(
                "TextColor",
                typeof(Brush),
                typeof(TextBulletList),
                new PropertyMetadata(Brushes.Black));

        /// <summary>
        /// The Dependency Property for the text action color
        /// </summary>
        public static readonly DependencyProperty TextActionColorProperty =
            DependencyProperty.Register(
                "TextActionColor",
                typeof(Brush),
                typeof(TextBulletList),
                new PropertyMetadata(Brushes.Red));

        /// <summary>
        /// The Dependency Property for the detail text color
        /// </summary>
        public static readonly DependencyProperty TextDetailColorProperty =
            DependencyProperty.Register(
                "TextDetailColor",
                typeof(Brush),
                typeof(TextBulletList),
                new PropertyMetadata(Brushes.Gray));

        /// <summary>
        /// The Dependency Property for the text maximum width
        /// </summary>
        public static readonly DependencyProperty TextMaxSizeProperty =
            DependencyProperty.Register(
                "TextMaxWidth",
                typeof(double),
                typeof(TextBulletList),
                new FrameworkPropertyMetadata(Double.PositiveInfinity, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// The Dependency Property for the icon
        /// </summary>
        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register(
                "Icon",
                typeof(DrawingGroup),
                typeof(TextBulletList));

        /// <summary>
        /// The Dependency Property for the is message area clickable
        /// </summary>
        public static readonly DependencyProperty IsActionEnabledProperty =
            DependencyProperty.Register(
                "IsActionEnabled",
                typeof(bool),
                typeof(TextBulletList),
                new PropertyMetadata(false, new PropertyChangedCallback(OnIsActionEnabledChanged)));

        /// <summary>
        /// The Dependency Property for the font family
        /// </summary>
        public static readonly DependencyProperty FontFamilyProperty =
            DependencyProperty.Register(
                "FontFamily",
                typeof(FontFamily),
                typeof(TextBulletList),
                new PropertyMetadata(GetDefaultFontFamily(),new PropertyChangedCallback(OnFontFamilyChanged)));

        /// <summary>
        /// The Dependency Property for the container size for the icon
        /// </summary>
        public static readonly DependencyProperty IconContainerSizeProperty =
            DependencyProperty.Register(
                "IconContainerSize",
                typeof(double),
                typeof(TextBulletList),
                new FrameworkPropertyMetadata(16.0, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// Holds all visual elements
        /// </summary>
        private readonly VisualCollection mVisualElements;

        /// <summary>
        /// The type face information to draw text with
        /// </summary>
        private Typeface mTypeFace;

        /// <summary>
        /// Determines whether the user can click on the a action enabled message area
        /// </summary>
        private bool m_isActionEnabled;

        /// <summary>
        /// Gets the default font family
        /// </summary>
        /// <returns>the default font family</returns>
        private static FontFamily GetDefaultFontFamily()
        {
            // This font is only the metadata default. Setting FontFamily at least once replaces
            // it.
            return new FontFamily("Microsoft Sans Serif");
        }

        /// <summary>
        /// Initializes a new instance of the TextBulletList class.
        /// </summary>
        public TextBulletList()
        {
            // The collection parents its visuals to this element. It holds at most one
            // DrawingVisual, rebuilt on every measure.
            this.mVisualElements = new VisualCollection(this);
        }

        /// <summary>
        /// Gets the bullet radio
        /// </summary>
        private double BulletRadio
        {
            get
            {
                // The bullet scales with the font. TextSize 12 gives a radius of 2.4.
                return this.TextSize / 5.0;
            }
        }

        /// <summary>
        /// Gets the bullet diameter
        /// </summary>
        private double BulletWidth
        {
            get
            {
                // The diameter plus a 5 pixel gap before the detail text. TextSize 12 gives 2.4 *
                // 2 + 5 = 9.8.
                return ((this.BulletRadio) * 2) + 5;
            }
        }

        /// <summary>
        /// Get the scrollbar width
        /// </summary>
        /// <returns>the scrollbar width</returns>
        private double ScrollBarWidth()
        {
            // This is a separate allowance from the 30 used in BulletListWidthConverter. Changing
            // one does not change the other.
            return 60;
        }

        /// <summary>
        /// Gets the maximum text maxium text width
        /// </summary>
        /// <returns>the maximum text maximum text width</returns>
        private double GetMaxTextWidth()
        {
            // TextMaxWidth 300, TextSize 12 and IconContainerSize 16 give 300 - 9.8 - 16 - 60 =
            // 214.2. The floor of 10 keeps wrapping width positive on narrow controls.
            return Math.Max(10, this.TextMaxWidth - this.BulletWidth - this.IconContainerSize - this.ScrollBarWidth());
        }

        /// <summary>
        /// Gets the text color for the title depending of the action enabled mode
        /// </summary>
        /// <returns>The text color</returns>
        private Brush GetTextColor()
        {
            // This reads the field set by OnIsActionEnabledChanged, not the dependency property,
            // so both must stay in step.
            if (this.m_isActionEnabled)
            {
                return this.TextActionColor;
            } 
            else
            {
                return this.TextColor;
            }
        }

        /// <summary>
        /// Create a formattedText for the text title
        /// </summary>
        /// <returns>the formatted text instance</returns>
        private FormattedText CreateFormattedTitle()
        {
            // The default FontFamily never raises OnFontFamilyChanged, so the typeface is built
            // lazily here. This must run before CreateFormattedText, which uses mTypeFace without
            // a check.
            if (this.mTypeFace == null)
            {
                this.CreateTypeFace();
            }

            // The title is one unit larger than the detail lines. FormattedText throws on a null
            // Title, which MeasureOverride rules out.
            var formattedText = new FormattedText(this.Title, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, this.mTypeFace, this.TextSize + 1, this.GetTextColor(), this.GetPixelsPerDip());
            if (this.m_isActionEnabled)
            {
                formattedText.SetTextDecorations(System.Windows.TextDecorations.Underline);
            }

            formattedText.SetFontWeight(FontWeights.Regular);
            // With the default infinite TextMaxWidth, no wrapping width is set and the title stays
            // on one line.
            if (this.TextMaxWidth != Double.PositiveInfinity)
            {
                formattedText.MaxTextWidth = this.GetMaxTextWidth();
            }

            return formattedText;
        }

        /// <summary>
        /// Get the pixels per device independent pixel
        /// </summary>
        /// <returns>The pixels per device independent pixel</returns>
        private double GetPixelsPerDip()
        {
            // A fixed scale of 1 is passed to FormattedText. Text metrics therefore do not follow
            // the monitor's DPI setting.
            return 1.0;
        }

        /// <summary>
        /// Create a formattedText for the text title
        /// </summary>
        /// <param name="Value">The formattedTtext to create</param>
        /// <returns>the formatted text instance</returns>
        private FormattedText CreateFormattedText(string Value)
        {
            // This relies on CreateFormattedTitle having created mTypeFace earlier in the same
            // drawing pass.
            var formattedText = new FormattedText(Value, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, this.mTypeFace, this.TextSize, this.TextDetailColor, this.GetPixelsPerDip());
            formattedText.SetFontWeight(FontWeights.Regular);
            if (this.TextMaxWidth != Double.PositiveInfinity)
            {
                formattedText.MaxTextWidth = this.GetMaxTextWidth();
            }

            return formattedText;
        }

        /// <summary>
        /// Create a formattedText for the text title from a collection
        /// </summary>
        /// <param name="Values">The list of text to create</param>
        /// <returns>the formatted text instances</returns>
        private FormattedText[] CreateFormattedTextList(IList<string> Values)
        {
            // Blank or whitespace-only entries are skipped, so the array can be shorter than
            // Values. An empty list yields an empty array.
            var formattedTexts = new List<FormattedText>(Values.Count);
            foreach (var value in Values)
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    continue;
                }

                formattedTexts.Add(this.CreateFormattedText(value));
            }

            return formattedTexts.ToArray();
        }

        /// <summary>
        /// Creates all rendering objects
        /// </summary>
        /// <param name="AvailableWidth">the available width for rendering</param>
        /// <returns>the height of the drawing</returns>
        private double CreateDrawingVisual(double AvailableWidth)
        {
            // Height stays NaN only if CreateDrawing throws. In that case the exception propagates
            // and the old visual is kept.
            var drawingVisual = new DrawingVisual();
            var height = double.NaN;

            using (var context = drawingVisual.RenderOpen())
            {
                height = this.CreateDrawing(context);
            }

            // The visual is swapped only after drawing succeeds, so the collection always holds a
            // complete drawing.
            this.mVisualElements.Clear();
            this.mVisualElements.Add(drawingVisual);
            return height;
        }

        /// <summary>
        /// Creates the drawing objects on the drawing context
        /// </summary>
        /// <param name="Context">The context to create the drawings</param>
        /// <returns>the current height</returns>
        private double CreateDrawing(DrawingContext Context)
        {
            // With an icon, all text is shifted right by three icon sizes to leave room for it.
            // IconContainerSize 16 gives 48 pixels.
            if (this.Icon != null)
            {
                Context.PushTransform(new TranslateTransform(this.IconContainerSize * 3, 0));
            }

            // Each line advances by its own height plus 6 pixels of spacing. The final value is
            // the control's desired height.
            double currentHeight;
            try
            {
                var formattedTitle = this.CreateFormattedTitle();
                Context.DrawText(formattedTitle, new Point());
                currentHeight = formattedTitle.Height + 6;

                // A null TextCollection draws the title alone. The list is read once per measure,
                // so in-place edits appear only after another measure.
                if (this.TextCollection != null)
                {
                    var formattedTexts = this.CreateFormattedTextList(this.TextCollection);
                    var localBulletRadio = this.BulletRadio;
                    var locBulletWidth = this.BulletWidth;
                    // Detail lines are indented by half an icon size, 8 for the default 16,
                    // relative to the title. This push is matched by the Pop after the loop.
                    Context.PushTransform(new TranslateTransform(this.IconContainerSize / 2, 0));

                    foreach (var formattedText in formattedTexts)
                    {
                        Context.DrawText(formattedText, new Point(locBulletWidth, currentHeight));
                        // The bullet centre sits half a text size plus one radius below the line
                        // top. At TextSize 12 and line top 20, it is at y = 20 + 6 + 2.4 = 28.4.
                        Context.DrawEllipse(this.TextDetailColor, null, new Point(localBulletRadio, currentHeight + this.TextSize / 2 + localBulletRadio), localBulletRadio, localBulletRadio);
                        currentHeight += formattedText.Height + 6;
                    }

                    Context.Pop();
                }
            }
            finally
            {
                // This pops the icon offset pushed above, even if text creation throws. It keeps
                // the push and pop counts balanced on the context.
                if (this.Icon != null)
                {
                    Context.Pop();
                }
            }

            // The icon is drawn after the offset is removed, at x = IconContainerSize and y = 0.
            if (this.Icon != null)
            {
                Context.PushTransform(new TranslateTransform(this.IconContainerSize, 0));
                Context.DrawDrawing(this.Icon);
                Context.Pop();
            }

            return currentHeight;
        }

        /// <summary>
        /// Measure WPF element.
        /// </summary>
        /// <param name="availableSize">Available size provided by WPF system.</param>
        /// <returns>Pixel scaling size of the control.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Only TextCollection, TextMaxWidth, IconContainerSize, Title and IsActionEnabled
            // request a new measure when changed. Changes to colours, TextSize or Icon are drawn on
            // the next measure.
            if (availableSize.Width == double.PositiveInfinity)
            {
                // Under an unbounded width, such as a horizontal StackPanel or ScrollViewer,
                // nothing is measured and the control takes no space.
                return Size.Empty;
            }

            // An empty or whitespace Title gives no size and removes any previous drawing. Detail
            // lines are therefore never shown without a title.
            if (string.IsNullOrWhiteSpace(this.Title))
            {
                this.mVisualElements.Clear();
                return Size.Empty;
            }

            var height = this.CreateDrawingVisual(availableSize.Width);
            Size finalSize = default(Size);
            // The control claims the full offered width, regardless of how wide the text actually
            // is.
            finalSize.Width = availableSize.Width;
            finalSize.Height = height;
            return finalSize;
        }

        /// <summary>
        /// Gets the number of visual children
        /// </summary>
        protected override int VisualChildrenCount
        {
            get { return this.mVisualElements.Count; }
        }

        /// <summary>
        /// Get a drawing visual on be behalf of an index
        /// </summary>
        /// <param name="index">the index</param>
        /// <returns>The rendering visual</returns>
        protected override Visual GetVisualChild(int index)
        {
            // The index is ignored. This is valid because VisualChildrenCount is at most 1 and WPF
            // only asks for index 0.
            return this.mVisualElements[0];
        }

        /// <summary>
        /// Gets a value indicating whether the user can click on the a action enabled message area
        /// </summary>
        public bool IsClickable
        {
            get
            {
                return this.m_isActionEnabled;
            }
        }

        /// <summary>
        /// Gets or sets the text List
        /// </summary>
        public IList<string> TextCollection
        {
            get { return (IList<string>)this.GetValue(TextCollectionProperty); }
            set { this.SetValue(TextCollectionProperty, value); }
        }

        /// <summary>
        /// Gets or sets the title of the TextBulletList
        /// </summary>
        public string Title
        {
            get { return (string)this.GetValue(TitleProperty); }
            set { this.SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the size of the text
        /// </summary>
        public double TextSize
        {
            get
            {
                return (double)this.GetValue(TextSizeProperty);
            }

            set
            {
                this.SetValue(TextSizeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the color of the text
        /// </summary>
        public Brush TextColor
        {
            get { return (Brush)this.GetValue(TextColorProperty); }
            set { this.SetValue(TextColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the text when its action is active
        /// </summary>
        public Brush TextActionColor
        {
            get { return (Brush)this.GetValue(TextActionColorProperty); }
            set { this.SetValue(TextActionColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the detail text
        /// </summary>
        public Brush TextDetailColor
        {
            get { return (Brush)this.GetValue(TextDetailColorProperty); }
            set { this.SetValue(TextDetailColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the maximum width for the the text which the control is eligable to paint
        /// </summary>
        public double TextMaxWidth
        {
            get { return (double)this.GetValue(TextMaxSizeProperty); }
            set { this.SetValue(TextMaxSizeProperty, value); }
        }
        
        /// <summary>
        /// Gets or sets the text bullet drawing resource
        /// </summary>
        public DrawingGroup Icon
        {
            get { return (DrawingGroup)this.GetValue(IconProperty); }
            set { this.SetValue(IconProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the message area is enabled for a sender action
        /// </summary>
        public bool IsActionEnabled
        {
            get { return (bool)this.GetValue(IsActionEnabledProperty); }
            set { this.SetValue(IsActionEnabledProperty, value); }
        }

        /// <summary>
        /// Called when the message item IsEnable changes to set the IsActionEnabled property of the the UI element
        /// </summary>
        /// <param name="d">the parnet</param>
        /// <param name="e">the event args containing the new value and other meta infomration</param>
        private static void OnIsActionEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as TextBulletList;
            if (element == null)
            {
                return;
            }

            // The value is mirrored into m_isActionEnabled, which drawing and IsClickable read.
            element.EnableAction((bool)e.NewValue);
        }

        /// <summary>
        /// Enables an action in the UI for the control
        /// </summary>
        /// <param name="isEnabled">Determine whether the action should be enable</param>
        private void EnableAction(bool isEnabled)
        {
            this.m_isActionEnabled = isEnabled;
            this.InvalidateMeasure();
        }

        /// <summary>
        /// Gets or sets the font family
        /// </summary>
        public FontFamily FontFamily
        {
            get { return (FontFamily)this.GetValue(FontFamilyProperty); }
            set { this.SetValue(FontFamilyProperty, value); }
        }

        /// <summary>
        /// Called when the font family changes to recreate the type face of the UI element
        /// </summary>
        /// <param name="d">the parnet</param>
        /// <param name="e">the event args containing the new value and other meta infomration</param>
        private static void OnFontFamilyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as TextBulletList;
            if (element == null)
            {
                return;
            }

            // Replacing the typeface does not trigger a new measure, so the new font shows on the
            // next measure.
            element.CreateTypeFace();
        }

        /// <summary>
        /// Create a type face for the WPF renderer
        /// </summary>
        private void CreateTypeFace()
        {
            // Style, weight and stretch are fixed. Only the family comes from the property.
            this.mTypeFace = new Typeface(this.FontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
        }

        /// <summary>
        /// Gets or sets the size of the container for the icon in pixels
        /// </summary>
        public double IconContainerSize
        {
            get { return (double)this.GetValue(IconContainerSizeProperty); }
            set { this.SetValue(IconContainerSizeProperty, value); }
        }
    }
}
