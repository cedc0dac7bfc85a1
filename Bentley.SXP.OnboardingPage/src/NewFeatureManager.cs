using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;
using Point = System.Windows.Point;
using SWM = System.Windows.Media;
using Brushes = System.Windows.Media.Brushes;
using Button = System.Windows.Controls.Button;
using Color = System.Drawing.Color;
using Image = System.Windows.Controls.Image;
using Path = System.Windows.Shapes.Path;
using Rectangle = System.Windows.Shapes.Rectangle;

namespace Bentley.LorneRia.OnboardingPage
    {
    /// <summary>
    /// New feature manager is what will control the onboarding page or slideshow
    /// It controls setting up the slide images, handling next, back, gotit, and help link things
    /// </summary>
    public class NewFeatureManager : Telerik.Windows.Controls.ViewModelBase
        {
        /// <summary>
        /// A slide holds either fixed controls with Action, or control functions with ActionFunc.
        /// Each constructor sets one pair and leaves the other null.
        /// </summary>
        private struct Feature
            {
            public Feature(IEnumerable<FrameworkElement> controls, string description, Action<IEnumerable<FrameworkElement>> action, string helpLink)
                {
                Controls = controls;
                ControlsFunc = null;
                Action = action;
                ActionFunc = null;
                Description = description;
                HelpLink = helpLink;
                }

            public Feature(IEnumerable<Func<FrameworkElement>> controlsFunc, string description, Action<IEnumerable<Func<FrameworkElement>>> actionFunc, string helpLink)
                {
                Controls = null;
                ControlsFunc = controlsFunc;
                Action = null;
                ActionFunc = actionFunc;
                Description = description;
                HelpLink = helpLink;
                }

            public IEnumerable<FrameworkElement> Controls { get; }
            public IEnumerable<Func<FrameworkElement>> ControlsFunc { get; }
            public string Description { get; }
            public Action<IEnumerable<FrameworkElement>> Action { get; }
            public Action<IEnumerable<Func<FrameworkElement>>> ActionFunc { get; }
            public string HelpLink { get; }
            }

        private readonly List<Feature> m_features = new List<Feature>();

        private Panel m_panel;
        private Grid m_onboardingPage;
        private string m_gotItText = null;
        private string m_goToOnlineHelpText = null;

        /// <summary>
        /// Keys are compared by reference, so a colour applies only to the exact object registered.
        /// </summary>
        private Dictionary<object, Color> m_backgroundColors = new Dictionary<object, Color>();

        private const string CounterString = "{0} of {1}";

        private int m_index;
        private OnboardingPageInfo m_activeSlide;
        private PointF m_helpPosition;

        /// <summary>
        /// Creates a new instance of NewFeatureManager
        /// </summary>
        /// <param name="panel">Which panel class housed item will be overlayed with the overlay</param>
        public NewFeatureManager(Panel panel)
            {
            // The overlay is added as the last child of this panel, and the panel's size and key
            // events drive it.
            this.m_panel = panel;
            }

        /// <summary>
        /// Adds the background color needed for the given element
        /// Used to add a black background to mimic picture-in-picture view of elements from the Ui
        /// WPF is different than Winforms, so some elements do not have a background color set when the ui element is used the first time
        /// </summary>
        /// <param name="frameworkElement">The element from the ui</param>
        /// <param name="color">The background color needed for that ui element</param>
        public void AddBackground(object frameworkElement, Color color)
            {
            // Dictionary.Add throws on a duplicate or null key, so each element can be registered
            // once.
            m_backgroundColors.Add(frameworkElement, color);
            }

        /// <summary>
        /// Add a feature slide with a action to do and a description of what the feature does
        /// </summary>
        /// <param name="controls">The controls to take a picture of</param>
        /// <param name="description">The description of the feature</param>
        /// <param name="action">The action to do, usually a click or any interaction needed to view more</param>
        /// <param name="helpLink">The help link for the control. Direct the user to the onlinehelp. Null if non-existent</param>
        public void AddFeature(IEnumerable<FrameworkElement> controls, string description, Action<IEnumerable<FrameworkElement>> action, string helpLink)
            {
            if (controls == null)
                {
                throw new OnboardingPageException("The parameter 'controls' cannot be null");
                }

            // The sequence is enumerated twice, once for this check and once for the copy below.
            // The copy means later changes to the caller's collection do not affect the slide.
            if (controls.Any(x => x == null))
                {
                throw new OnboardingPageException("A null value exists in 'controls' parameter");
                }

            List<FrameworkElement> list = controls.ToList();
            m_features.Add(new Feature(list, description, action, helpLink));
            }

        /// <summary>
        /// Add a feature slide with a action to do and a description of what the feature does
        /// </summary>
        /// <param name="controlFunc">The list of control functions to take a picture of</param>
        /// <param name="description">The description of the feature</param>
        /// <param name="actionFunc">The action to do, usually a click or any interaction needed to view more</param>
        /// <param name="helpLink">The help link for the control. Direct the user to the onlinehelp. Null if non-existent</param>
        public void AddFeature(IEnumerable<Func<FrameworkElement>> controlFunc, string description, Action<IEnumerable<Func<FrameworkElement>>> actionFunc, string helpLink)
            {
            if (controlFunc == null)
                {
                throw new OnboardingPageException("The parameter 'controlFunc' cannot be null");
                }

            // The functions are not called here. A null element is only detected when the slide is
            // drawn.
            m_features.Add(new Feature(controlFunc, description, actionFunc, helpLink));
            }

        /// <summary>
        /// Initializes this instance of the new feature manager
        /// </summary>
        public void Run()
            {
            // With no features nothing is drawn, no handlers are attached, and the commands stay
            // null.
            if (m_features.Any() == false)
                {
                return;
                }

            Initialize();
            }

        /// <summary>
        /// Initializes this instance of the new feature manager
        /// </summary>
        private void Initialize()
            {
            // Commands are created before the overlay binds to them. The command properties raise
            // no change notification, so a later assignment would not reach the buttons.
            NextCommand = new Telerik.Windows.Controls.DelegateCommand(NextCommandExecute);
            PreviousCommand = new Telerik.Windows.Controls.DelegateCommand(PreviousCommandExecute);
            GotItCommand = new Telerik.Windows.Controls.DelegateCommand(GotItCommandExecute);
            HelpLinkCommand = new Telerik.Windows.Controls.DelegateCommand(HelpLinkCommandExecute);

            DrawOverlayScreen();
            UpdateImageAsync();
            }

        #region Event handlers

        /// <summary>
        /// Adds handling for when the window is resized
        /// </summary>
        /// <param name="sender">The item that controls the event. I.E.Main window overlaying the onboarding page</param>
        /// <param name="e">The size changed event handler</param>
        private void OnWindow_SizeChanged(object sender, SizeChangedEventArgs e)
            {
            UpdateImage();
            }

        /// <summary>
        /// Adds handling for when the user presses escape to close the page, or when the user presses right-left arrow key to browse
        /// </summary>
        /// <param name="sender">The item that controls the event. I.E.the onboarding page</param>
        /// <param name="e">Key event</param>
        private void OnPreviewKeyDownEventHandler(object sender, KeyEventArgs e)
            {
            if (e.Key == Key.Right)
                {
                NextCommandExecute(null);
                }

            if (e.Key == Key.Left)
                {
                PreviousCommandExecute(null);
                }

            if (e.Key == Key.Escape)
                {
                GotItCommandExecute(null);
                }

            // Every key is marked handled, not just the three used. While the overlay is open, no
            // key press reaches the panel's children.
            e.Handled = true;
            }
        #endregion

        private Path DrawRightAngle()
            {
            Path pathStyle = new Path();
            pathStyle.Stroke = Brushes.White;
            pathStyle.StrokeThickness = 4;
            pathStyle.HorizontalAlignment = HorizontalAlignment.Left;
            pathStyle.VerticalAlignment = VerticalAlignment.Center;

            LineGeometry l1 = new LineGeometry();
            l1.StartPoint = new Point(0, 0);
            // The first stroke ends at (32,31), past the second stroke's start at (30,30). The two
            // 4-wide strokes overlap at the tip instead of leaving a notch.
            l1.EndPoint = new Point(32, 31);

            LineGeometry l2 = new LineGeometry();
            l2.StartPoint = new Point(30, 30);
            l2.EndPoint = new Point(0, 60);

            GeometryGroup grp = new GeometryGroup();
            grp.Children.Add(l1);
            grp.Children.Add(l2);
            pathStyle.Data = grp;

            return pathStyle;
            }

        private Path DrawLeftAngle()
            {
            Path pathStyle = DrawRightAngle();

            RotateTransform rotation = new RotateTransform();
            // Rotation centre is (Width/2, Width) of the geometry bounds. For the 32 x 60 chevron
            // that is (16,32), close to its middle at (16,30), so the rotation turns it into a
            // left-pointing chevron in about the same place.
            rotation.CenterX = pathStyle.Data.Bounds.Width / 2;
            rotation.CenterY = pathStyle.Data.Bounds.Width;
            rotation.Angle = 180;
            pathStyle.RenderTransform = rotation;

            return pathStyle;
            }

        /// <summary>
        /// Draws the overlay screen
        /// </summary>
        private FrameworkElement DrawOverlayScreen()
            {
            m_panel.SizeChanged += OnWindow_SizeChanged;
            m_panel.PreviewKeyDown += OnPreviewKeyDownEventHandler;

            m_onboardingPage = new Grid();

            // Row heights are 3:1, so the counter and Got it button sit in the bottom quarter.
            // Full-screen layers span both rows.
            m_onboardingPage.RowDefinitions.Add(new RowDefinition
                {
                Height = new GridLength(3, GridUnitType.Star)
                });

            m_onboardingPage.RowDefinitions.Add(new RowDefinition
                {
                Height = new GridLength(1, GridUnitType.Star)
                });
            SolidColorBrush fadebrush = new SolidColorBrush(Colors.Black);
            SolidColorBrush whiteBrush = new SolidColorBrush(Colors.White);
            SolidColorBrush noColor = new SolidColorBrush(Colors.Transparent);
            SolidColorBrush gotItBrush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(74, 113, 181));

            Rectangle parentRect = new Rectangle();
            parentRect.Opacity = 0.7;
            parentRect.Fill = fadebrush;
            parentRect.SetBinding(FrameworkElement.WidthProperty, new Binding("m_panel.ActualWidth")
                {
                Source = this
                });
            parentRect.SetBinding(FrameworkElement.HeightProperty, new Binding("m_panel.ActualHeight")
                {
                Source = this
                });

            Image controlImage = new Image();
            controlImage.HorizontalAlignment = HorizontalAlignment.Left;
            controlImage.VerticalAlignment = VerticalAlignment.Top;
            controlImage.SetBinding(System.Windows.Controls.Image.SourceProperty, new Binding("ActiveSlide.Slide")
                {
                Source = this
                });
            controlImage.SetBinding(FrameworkElement.WidthProperty, new Binding("ActiveSlide.Width")
                {
                Source = this
                });
            controlImage.SetBinding(FrameworkElement.HeightProperty, new Binding("ActiveSlide.Height")
                {
                Source = this
                });

            Binding translateXBinding = new Binding("ActiveSlide.StartX") { Source = this };
            Binding translateYBinding = new Binding("ActiveSlide.StartY") { Source = this };
            TranslateTransform translateTransform = new TranslateTransform();
            BindingOperations.SetBinding(translateTransform, TranslateTransform.XProperty, translateXBinding);
            BindingOperations.SetBinding(translateTransform, TranslateTransform.YProperty, translateYBinding);
            controlImage.RenderTransform = translateTransform;

            double arrowButtonSize = 100;
            double textSize = 30;

            Button prevButton = new Button();
            prevButton.Width = arrowButtonSize;
            prevButton.Height = arrowButtonSize;
            prevButton.Margin = new Thickness(20, 0, 0, 0);
            prevButton.Content = DrawLeftAngle();
            prevButton.HorizontalAlignment = HorizontalAlignment.Left;
            prevButton.VerticalAlignment = VerticalAlignment.Center;
            prevButton.Background = noColor;
            prevButton.BorderThickness = new Thickness(0);
            prevButton.SetBinding(Button.CommandProperty, new Binding("PreviousCommand")
                {
                Source = this
                });

            // The inverted converter collapses Previous on the first slide; Next gets the same
            // treatment on the last slide.
            prevButton.SetBinding(UIElement.VisibilityProperty, new Binding("IsFirstSlide")
                {
                Source = this,
                Converter = new Telerik.Windows.Controls.InvertedBooleanToVisibilityConverter()
                });

            Button nextButton = new Button();
            nextButton.Width = arrowButtonSize;
            nextButton.Height = arrowButtonSize;
            nextButton.Margin = new Thickness(0, 0, 20, 0);
            nextButton.Content = DrawRightAngle();
            nextButton.HorizontalAlignment = HorizontalAlignment.Right;
            nextButton.VerticalAlignment = VerticalAlignment.Center;
            nextButton.Background = noColor;
            nextButton.BorderThickness = new Thickness(0);
            nextButton.SetBinding(Button.CommandProperty, new Binding("NextCommand")
                {
                Source = this
                });

            nextButton.SetBinding(UIElement.VisibilityProperty, new Binding("IsLastSlide")
                {
                Source = this,
                Converter = new Telerik.Windows.Controls.InvertedBooleanToVisibilityConverter()
                });

            StackPanel bottomPanel = new StackPanel();
            bottomPanel.Orientation = System.Windows.Controls.Orientation.Vertical;
            bottomPanel.HorizontalAlignment = HorizontalAlignment.Center;
            bottomPanel.VerticalAlignment = VerticalAlignment.Top;

            TextBlock slideCount = new TextBlock();
            slideCount.HorizontalAlignment = HorizontalAlignment.Center;
            slideCount.Foreground = whiteBrush;
            slideCount.FontWeight = FontWeights.SemiBold;
            slideCount.FontSize = textSize;
            slideCount.SetBinding(TextBlock.TextProperty, new Binding("SlideCounter")
                {
                Source = this
                });

            Button gotItButton = new Button();
            gotItButton.Width = 150;
            gotItButton.Height = 40;
            gotItButton.Margin = new Thickness(10);
            gotItButton.HorizontalAlignment = HorizontalAlignment.Center;
            gotItButton.VerticalAlignment = VerticalAlignment.Bottom;
            gotItButton.Foreground = whiteBrush;
            gotItButton.FontSize = 18;
            gotItButton.Background = gotItBrush;
            gotItButton.BorderThickness = new Thickness(0);
            gotItButton.SetBinding(ContentControl.ContentProperty, new Binding("GotItText")
                {
                Source = this
                });
            gotItButton.SetBinding(Button.CommandProperty, new Binding("GotItCommand")
                {
                Source = this
                });

            bottomPanel.Children.Add(slideCount);
            bottomPanel.Children.Add(gotItButton);

            Button helpLinkButton = new Button();
            Image img = new Image();
            img.Source = new BitmapImage(new Uri("/Bentley.SXP.OnboardingPage;component/Resources/Help.ico", UriKind.Relative));
            helpLinkButton.Content = img;
            helpLinkButton.Width = 25;
            helpLinkButton.Height = 25;
            helpLinkButton.HorizontalAlignment = HorizontalAlignment.Left;
            helpLinkButton.VerticalAlignment = VerticalAlignment.Top;
            helpLinkButton.Foreground = whiteBrush;
            helpLinkButton.Background = noColor;
            helpLinkButton.BorderThickness = new Thickness(0);
            helpLinkButton.SetBinding(FrameworkElement.ToolTipProperty, new Binding("GoToOnlineHelpText")
                {
                Source = this
                });
            helpLinkButton.SetBinding(Button.CommandProperty, new Binding("HelpLinkCommand")
                {
                Source = this
                });
            helpLinkButton.SetBinding(UIElement.VisibilityProperty, new Binding("IsLinkAvailable")
                {
                Source = this,
                Converter = new BooleanToVisibilityConverter()
                });

            Binding helpPositionXBinding = new Binding("HelpPosition.X") { Source = this };
            Binding helpPositionYBinding = new Binding("HelpPosition.Y") { Source = this };
            TranslateTransform helpPositionTransform = new TranslateTransform();
            BindingOperations.SetBinding(helpPositionTransform, TranslateTransform.XProperty, helpPositionXBinding);
            BindingOperations.SetBinding(helpPositionTransform, TranslateTransform.YProperty, helpPositionYBinding);
            // The help button sits at the grid's top-left corner, so this offset is in the same
            // coordinates as the slide image drawn at (0,0).
            helpLinkButton.RenderTransform = helpPositionTransform;

            Grid.SetRowSpan(parentRect, 2);
            Grid.SetRowSpan(controlImage, 2);
            Grid.SetRowSpan(helpLinkButton, 2);
            Grid.SetRowSpan(prevButton, 2);
            Grid.SetRowSpan(nextButton, 2);
            Grid.SetRow(bottomPanel, 1);

            // Children added later draw on top. The dimming rectangle comes first, then the slide
            // image, then the help button over the image, then the text panel and arrow buttons.
            m_onboardingPage.Children.Add(parentRect);
            m_onboardingPage.Children.Add(controlImage);
            m_onboardingPage.Children.Add(helpLinkButton);
            m_onboardingPage.Children.Add(bottomPanel);
            m_onboardingPage.Children.Add(prevButton);
            m_onboardingPage.Children.Add(nextButton);

            m_panel.Children.Add(m_onboardingPage);

            return m_onboardingPage;
            }

        #region Binding Properties
        /// <summary>
        /// Gets or sets the text for the Got it button on the bottom of the overlay
        /// default text is "Got it"
        /// </summary>
        public string GotItText
            {
            get
                {
                // A null or empty value falls back to the default, so assigning "" restores "Got
                // it".
                if (string.IsNullOrEmpty(m_gotItText) == false)
                    {
                    return m_gotItText;
                    }

                return "Got it";
                }
            set
                {
                m_gotItText = value;
                this.OnPropertyChanged("GotItText");
                }
            }

        /// <summary>
        /// Gets or sets the text for the Go To Online Help tooltip on the help button
        /// Text is "Go to online help" by default
        /// </summary>
        public string GoToOnlineHelpText
            {
            get
                {
                // A null or empty value falls back to "Go to online help".
                if (string.IsNullOrEmpty(m_goToOnlineHelpText) == false)
                    {
                    return m_goToOnlineHelpText;
                    }

                return "Go to online help";
                }
            set
                {
                m_goToOnlineHelpText = value;
                this.OnPropertyChanged("GoToOnlineHelpText");
                }
            }

        /// <summary>
        /// Gets or sets the active slide of the overlay
        /// </summary>
        public OnboardingPageInfo ActiveSlide
            {
            get
                {
                return m_activeSlide;
                }
            set
                {
                // SlideCounter, IsLastSlide and IsFirstSlide come from m_index, which changes
                // before the new slide is captured. They are announced here, so the counter and
                // arrows update together with the picture.
                m_activeSlide = value;
                this.OnPropertyChanged("ActiveSlide");
                this.OnPropertyChanged("SlideCounter");
                this.OnPropertyChanged("IsLastSlide");
                this.OnPropertyChanged("IsFirstSlide");
                this.OnPropertyChanged("IsLinkAvailable");
                }
            }

        /// <summary>
        /// Gets the slide counter for the text at the bottom
        /// </summary>
        public string SlideCounter
            {
            get
                {
                // m_index is zero-based, e.g. index 0 with 5 features gives "1 of 5".
                return string.Format(CounterString, m_index + 1, m_features.Count);
                }
            }

        /// <summary>
        /// Gets the value referring to whether this slide is the last slide
        /// </summary>
        public bool IsLastSlide
            {
            get
                {
                return (m_index + 1) == m_features.Count;
                }
            }

        /// <summary>
        /// Gets the value referring to whether this slide is the firt slide
        /// </summary>
        public bool IsFirstSlide
            {
            get
                {
                return m_index == 0;
                }
            }

        /// <summary>
        /// Returns true when a link is available
        /// </summary>
        public bool IsLinkAvailable
            {
            get
                {
                // Only null hides the help button; an empty string counts as a link. m_index is
                // always valid because Run draws nothing without features.
                if (m_features[m_index].HelpLink != null)
                    {
                    return true;
                    }
                else
                    {
                    return false;
                    }
                }
            }

        /// <summary> 
        /// Gets or sets an action to invoke when the dynamic OnBoarding Page closes.
        /// </summary>
        public Action OnClose { get; set; }

        /// <summary>
        /// Gets or sets the help link position
        /// </summary>
        public PointF HelpPosition
            {
            get
                {
                return m_helpPosition;
                }
            set
                {
                m_helpPosition = value;
                this.OnPropertyChanged("HelpPosition");
                }
            }
        #endregion

        #region Command Properties
        /// <summary>
        /// Gets the next slide command
        /// </summary>
        public System.Windows.Input.ICommand NextCommand { get; private set; }

        /// <summary>
        /// Gets the previous slide command
        /// </summary>
        public System.Windows.Input.ICommand PreviousCommand { get; private set; }

        /// <summary>
        /// Gets the primary close command
        /// </summary>
        public System.Windows.Input.ICommand GotItCommand { get; private set; }

        /// <summary>
        /// Gets the helping link command. Evokes the online help
        /// </summary>
        public System.Windows.Input.ICommand HelpLinkCommand { get; private set; }
        #endregion

        #region Command functions
        /// <summary>
        /// Next command butotn
        /// </summary>
        private void NextCommandExecute(object parameter)
            {
            // Index changes are clamped, so Next on the last slide and Previous on the first do
            // nothing. With a single feature, both arrow buttons are collapsed.
            if (m_index < (m_features.Count - 1))
                {
                m_index++;
                UpdateImageAsync();
                }
            }

        /// <summary>
        /// Prev command button
        /// </summary>
        private void PreviousCommandExecute(object parameter)
            {
            if (m_index > 0)
                {
                m_index--;
                UpdateImageAsync();
                }
            }

        /// <summary>
        /// GotIt command button
        /// </summary>
        private void GotItCommandExecute(object parameter)
            {
            // OnClose runs before the overlay is torn down. Closing twice (Escape, then the
            // button) is harmless: the second unsubscribe has no effect and removal is guarded.
            this.OnClose?.Invoke();
            m_panel.SizeChanged -= OnWindow_SizeChanged;
            m_panel.PreviewKeyDown -= OnPreviewKeyDownEventHandler;

            if (m_panel.Children.Contains(m_onboardingPage))
                {
                m_panel.Children.Remove(m_onboardingPage);
                }
            }

        /// <summary>
        /// Go to online help
        /// </summary>
        private void HelpLinkCommandExecute(object parameter)
            {
            if (m_features[m_index].HelpLink != null)
                {
                // On .NET Framework, Process.Start with a string uses the shell, so a URL opens in
                // the default browser.
                Process.Start(m_features[m_index].HelpLink);
                }
            }
        #endregion

        #region Image Sizes and drawings
        /// <summary>
        /// Determines if element has a given background color for imagery processing
        /// The reasoning is because WPF models some elements like TabItem is not given a default background color when the application starts-up
        /// In those cases the image would have a 'Red X' over the TabItem. Specifying background colors ahead of time simply fixed it
        /// </summary>
        /// <param name="element">Element to test from the UI</param>
        private Color GetColor(object element)
            {
            Color bgColor;

            if (m_backgroundColors.TryGetValue(element, out bgColor))
                {
                return bgColor;
                }

            // Elements without a registered colour are composited over WhiteSmoke.
            return Color.WhiteSmoke;
            }

        /// <summary>
        /// Performing the feature this slide is modelling
        /// I.E On a toolbar button, this will perform the action of a click to display that button being clicked in the onboarding page
        /// </summary>
        private Feature PerformFeatureAction()
            {
            // Exactly one of Action or ActionFunc is set, depending on which AddFeature overload
            // built the feature. Either may be null, meaning no interaction before the capture.
            var feature = m_features[m_index];
            feature.Action?.Invoke(feature.Controls);
            feature.ActionFunc?.Invoke(feature.ControlsFunc);

            return feature;
            }

        /// <summary>
        /// Updates the draggable overlay
        /// </summary>
        private void UpdateImage()
            {
            // Resizing recaptures synchronously and runs the feature action again each time.
            // Nothing is captured while the main window is minimized.
            if (Application.Current.MainWindow.WindowState == WindowState.Minimized)
                {
                return;
                }

            var feature = PerformFeatureAction();

            ActiveSlide = CreateDynamicImage(feature);
            }

        /// <summary>
        /// Updates the draggable overlay
        /// </summary>
        private async void UpdateImageAsync()
            {
            // This method is async void, so an exception thrown while building the slide surfaces
            // on the dispatcher, not to the command that started it.
            var feature = PerformFeatureAction();

            // The feature action runs first. The capture is then queued at ApplicationIdle so
            // layout and rendering caused by the action finish before the controls are
            // photographed. Invoke returns the inner Task, which is awaited here.
            ActiveSlide = await Application.Current.Dispatcher.Invoke(() => GetImageFromVisualAsync(feature), DispatcherPriority.ApplicationIdle);
            }

        /// <summary>
        /// Gets the Image source from the current screen of the application
        /// </summary>
        private async Task<OnboardingPageInfo> GetImageFromVisualAsync(Feature feature)
            {
            // Yielding returns control to the dispatcher once more before capturing, so pending
            // idle work can run first.
            await Task.Yield();

            return CreateDynamicImage(feature);
            }

        /// <summary>
        /// Takes picture of a control. Uses the control's drawing visual and render RRenderTargetBitMaps
        /// Converts render target bitmap to bitmap
        /// Adds the given background to the image because there is no way to specify the background is transparent
        /// </summary>
        /// <param name="element">The FrameWorld element from the UI</param>
        /// <param name="background">The background to apply for rendering</param>
        /// <returns>
        /// A GDI+ bitmap of the element from the UI
        /// </returns>
        private Bitmap CaptureControl(FrameworkElement element, Color background)
            {
            DrawingVisual visual = new DrawingVisual();

            using (DrawingContext context = visual.RenderOpen())
                {
                // Painting the element through a VisualBrush at the origin captures it without its
                // offset inside its parent. Rendering the element directly would include that
                // offset.
                context.DrawRectangle(new VisualBrush(element), null, new Rect(element.RenderSize));
                }

            // sizes need to be ints or else the RenderTargetBitmap will throw an exception
            RenderTargetBitmap source = new RenderTargetBitmap(
                (int)element.ActualWidth,
                (int)element.ActualHeight,
                96,
                96,
                System.Windows.Media.PixelFormats.Pbgra32);
            source.Render(visual);

            return GetBitmap(source, background);
            }

        /// <summary>
        /// Converts a bitmap souce into a GDI+ drawable bitmap
        /// Adds a background to change transparency to a background to override background used when rendering
        /// By default, rendering changes the transparent areas or a image bitmap to white, making it an unusable image for dark mode apps where the background color would be black and lack contrast
        /// 
        /// This method converts transparent areas to the current background color being specified
        /// </summary>
        /// <param name="source">The bitmap souce (Current render of a ui element)</param>
        /// <param name="background">The background color to apply</param>
        private Bitmap GetBitmap(BitmapSource source, Color background)
            {
            Bitmap bmp = new Bitmap(source.PixelWidth, source.PixelHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            BitmapData data = bmp.LockBits(new System.Drawing.Rectangle(System.Drawing.Point.Empty, bmp.Size), ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // WPF Pbgra32 and GDI+ Format32bppPArgb share the same premultiplied byte layout, so
            // rows copy unchanged. Int32Rect.Empty copies the whole source, and the buffer is
            // Height * Stride bytes using the GDI+ stride.
            source.CopyPixels(Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
            bmp.UnlockBits(data);

            // Add the background color to the image because there is no way to specify the background is transparent
            Bitmap bgBitmap = new Bitmap(source.PixelWidth, source.PixelHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // Every pixel is set one by one, e.g. a 200x40 control takes 8000 SetPixel calls.
            for (int y = 0; y < bgBitmap.Height; y++)
                {
                for (int x = 0; x < bgBitmap.Width; x++)
                    {
                    bgBitmap.SetPixel(x, y, background);
                    }
                }

            Bitmap merged = new Bitmap(Math.Max(bmp.Width, bgBitmap.Width), Math.Max(bmp.Height, bgBitmap.Height));
            using (Graphics gfx = Graphics.FromImage(merged))
                {
                // The solid background is drawn first and the capture over it, so transparent
                // areas of the control take the background colour. Both bitmaps are the same size,
                // so merged matches the capture.
                gfx.DrawImage(bgBitmap, System.Drawing.Point.Empty);
                gfx.DrawImage(bmp, System.Drawing.Point.Empty);
                }

            bmp.Dispose();
            bgBitmap.Dispose();

            return merged;
            }

        /// <summary>
        /// Draws 2 lists accordingly
        /// One list containing the element's screen locations to draw. 
        /// The other lists' cotnaining the bitmaps, taken from the UI, to draw
        /// </summary>
        private void EvaluateElementPositionAndBitmap(FrameworkElement control, Color background, ref List<System.Windows.Rect> controlPosition, ref List<Bitmap> controlBitmap)
            {
            // Layout is forced first so ActualWidth, ActualHeight and the position reflect any
            // change made by the feature action. Position and bitmap are appended together so
            // index i in both lists describes the same control. DrawControls relies on this.
            control.UpdateLayout();
            controlPosition.Add(GetAbsolutePlacement(control, false));
            controlBitmap.Add(CaptureControl(control, background));
            }

        /// <summary>
        /// Creates the dynamic image that will be displayed in the overlay
        /// Also takes in the feature, and the possiblities of what controls can be passed in for that particular feature
        /// 
        /// The functions here parse what which controls will be drawn, allocation strings, and evaluating control sizes
        /// It also draws the arrow lines, and the help link bitmap that gets overlayed on the WPF itself
        /// 
        /// It uses the positions list and the controls bitmap list so when the large image gets rendered, the controls appear in the right position and given bitmap
        /// </summary>
        private OnboardingPageInfo CreateDynamicImage(Feature feature)
            {
            // controPosition are the locations of the control on the WPF
            List<System.Windows.Rect> controlPosition = new List<System.Windows.Rect>();

            // controlsBitmaps are the bitmaps of the controls to draw
            List<Bitmap> controlBitmap = new List<Bitmap>();
            Bitmap arrow = null;
            Bitmap description = null;

            RectangleF helpPosition = new RectangleF();
            ControlAlignment overAllAlignment = ControlAlignment.TopLeft;

            // If the functions passed in are not null
            // The method will evaluate the controls position first
            // Then take a bitmap rendering on the user interface, then evaluate to GDI+ bitmap
            if (feature.ControlsFunc != null)
                {
                foreach (var control in feature.ControlsFunc)
                    {
                    FrameworkElement element = control();
                    if (element == null)
                        {
                        throw new OnboardingPageException("FrameworkElement should not be null.");
                        }

                    EvaluateElementPositionAndBitmap(element, GetColor(control), ref controlPosition, ref controlBitmap);
                    }
                }
            else if (feature.Controls != null)
                {
                foreach (var control in feature.Controls)
                    {
                    EvaluateElementPositionAndBitmap(control, GetColor(control), ref controlPosition, ref controlBitmap);
                    }
                }

            // This is optional when the no description is given
            // It will then just draw the controls for this feature, rather than the arrow lines, and help link description
            if (string.IsNullOrEmpty(feature.Description) == false)
                {
                // Arrow is an image 100 wider and 120 taller than the control, drawn next to it
                // It is determined last control in the control locations, because controls of one feature are near each other
                arrow = CreateArrowImage(controlPosition.Last(), out overAllAlignment);

                // The description text starts at the arrow bitmap's width and height
                // helpPOsition is the helpLink text on the description image
                description = CreateDescriptionBitmap(arrow.Width, arrow.Height, feature.Description, out helpPosition);
                }

            // Method will merge the control bitmaps, with the arrow bitmap, then the desc/help bitmap
            Bitmap mergedBitmap = MergeBitmaps(overAllAlignment, controlBitmap, controlPosition, arrow, description, helpPosition);
            BitmapSource source = Bitmap2BitmapImage(mergedBitmap);

            // Save some memory and dispose the bitmaps used to merge the info
            foreach (var map in controlBitmap)
                {
                map?.Dispose();
                }
            arrow?.Dispose();
            description?.Dispose();
            mergedBitmap.Dispose();

            // Return the page info which will draw the entire source bitmap in the overlay screen
            return new OnboardingPageInfo(source, 0, 0, source.Width, source.Height);
            }

        /// <summary>
        /// Creates the arrow image pointing to the control
        /// </summary>
        /// <param name="control">The position of the control</param>
        /// <param name="alignment">The alignment the arrow is drawn in</param>
        private Bitmap CreateArrowImage(System.Windows.Rect control, out ControlAlignment alignment)
            {
            int posit_x = Convert.ToInt32(control.Width);
            int posit_y = Convert.ToInt32(control.Height);

            int offset_X = posit_x;
            int offset_Y = posit_y;

            // The arrow bitmap is the control's size plus a 100 x 120 margin, with the control
            // assumed to sit at the bitmap's origin. Example: control 80x30 gives 180x150, start
            // (85,30), control points (150,35) and (175,90), end (175,145).
            int width = posit_x + 100;
            int height = posit_y + 120;

            Bitmap arrow = new Bitmap(width, height);
            PointF start = new PointF(offset_X + 5, offset_Y);
            PointF mid1 = new PointF(offset_X + 70, offset_Y + 5);
            PointF mid2 = new PointF(offset_X + 95, offset_Y + 60);
            PointF end = new PointF(width - 5, height - 5);

            Graphics arrowGraphic = Graphics.FromImage(arrow);
            AdjustableArrowCap capper = new AdjustableArrowCap(5, 5);
            System.Drawing.Pen pen = new System.Drawing.Pen(Color.White, 2);
            // The arrow head is on the start cap, so it sits just past the control's bottom-right
            // corner and the tail runs away from it.
            pen.CustomStartCap = capper;

            arrowGraphic.DrawBezier(pen, start, mid1, mid2, end);
            alignment = ControlAlignment.TopLeft;

            // Determines which direction of the pointer arrow will be drawn
            if ((m_panel.ActualWidth - (m_panel.ActualWidth / 2)) + 20 < control.X && (m_panel.ActualHeight - (m_panel.ActualHeight / 2)) > control.Y)
                {
                alignment = ControlAlignment.TopRight;
                arrow.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
            else if ((m_panel.ActualWidth - (m_panel.ActualWidth / 2)) > control.X && (m_panel.ActualHeight - (m_panel.ActualHeight / 2)) < control.Y)
                {
                alignment = ControlAlignment.BottomLeft;
                // Rotate270 swaps the bitmap's width and height, e.g. 180x150 becomes 150x180.
                arrow.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
            else if ((m_panel.ActualWidth - (m_panel.ActualWidth / 2)) < control.X && (m_panel.ActualHeight - (m_panel.ActualHeight / 2)) < control.Y)
                {
                alignment = ControlAlignment.BottomRight;
                arrow.RotateFlip(RotateFlipType.Rotate270FlipX);
                }

            return arrow;
            }

        /// <summary>
        /// Creates a description bitmap based on what is being passed in
        /// </summary>
        /// <param name="arrowX"></param>
        /// <param name="arrowY"></param>
        /// <param name="description"></param>
        /// <param name="helpLinkLocation"></param>
        private Bitmap CreateDescriptionBitmap(int arrowX, int arrowY, string description, out RectangleF helpLinkLocation)
            {
            System.Windows.Size screenSize = m_panel.RenderSize;
            // The description bitmap covers the whole panel and starts transparent, so only the
            // text shows when it is drawn over the merged image.
            Bitmap desc = new Bitmap(Convert.ToInt32(screenSize.Width), Convert.ToInt32(screenSize.Height));

            Font uiFont = new Font("Arial", 12);
            // Text wraps in a 350-wide column. The height is set below from the measured height of
            // the wrapped, centred text. That rectangle becomes helpLinkLocation, in this bitmap's
            // coordinates.
            RectangleF rectf = new RectangleF(arrowX, arrowY, 350, 0);
            SolidBrush myBrush = new SolidBrush(Color.White);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            Graphics descGraphics = Graphics.FromImage(desc);
            rectf.Height = descGraphics.MeasureString(description, uiFont, rectf.Size, stringFormat).Height;
            helpLinkLocation = rectf;

            descGraphics.DrawString(description, uiFont, myBrush, rectf, stringFormat);

            uiFont.Dispose();
            return desc;
            }

        private static void DrawControls(List<Bitmap> bitmaps, List<System.Windows.Rect> controlsPos, Graphics g)
            {
            for (int i = 0; i < bitmaps.Count; i++)
                {
                Bitmap map = bitmaps[i];
                System.Windows.Rect position = controlsPos[i];
                // Positions are rounded to whole pixels before drawing.
                g.DrawImage(map, new PointF(Convert.ToInt32(position.X), Convert.ToInt32(position.Y)));
                }
            }

        /// <summary>
        /// Merges the entire list of bitmaps, and control positions, into an image from the WPF control
        /// </summary>
        /// <param name="alignment"></param>
        /// <param name="ControlsBitmap"></param>
        /// <param name="controlsPos"></param>
        /// <param name="arrowBitmap"></param>
        /// <param name="descriptionBitmap"></param>
        /// <param name="helpLinkPos"></param>
        private Bitmap MergeBitmaps(ControlAlignment alignment, List<Bitmap> ControlsBitmap, List<System.Windows.Rect> controlsPos, Bitmap arrowBitmap, Bitmap descriptionBitmap, RectangleF helpLinkPos)
            {
            System.Windows.Size screenSize = m_panel.RenderSize;
            // The canvas is panel-sized, and controls are drawn at their panel positions. Shown at
            // (0,0), each captured control covers its live counterpart.
            Bitmap merged = new Bitmap(Convert.ToInt32(screenSize.Width), Convert.ToInt32(screenSize.Height));

            PointF finalOffset = new PointF();

            int lastControlX = Convert.ToInt32(controlsPos.Last().X);
            int lastControlY = Convert.ToInt32(controlsPos.Last().Y);

            using (Graphics merger = Graphics.FromImage(merged))
                {
                switch (alignment)
                    {
                    case ControlAlignment.TopLeft:
                        DrawControls(ControlsBitmap, controlsPos, merger);

                        // Draws the arrow and description bitmap lays above the control slightly to the right
                        if (arrowBitmap != null)
                            {
                            merger.DrawImage(arrowBitmap, new PointF(lastControlX, lastControlY));
                            finalOffset = new PointF(lastControlX - 50, lastControlY);
                            merger.DrawImage(descriptionBitmap, finalOffset.X, finalOffset.Y);
                            }

                        break;
                    case ControlAlignment.TopRight:
                        DrawControls(ControlsBitmap, controlsPos, merger);

                        // Draws the arrow and description bitmap lays above the control slightly to the right
                        if (arrowBitmap != null)
                            {
                            // The flipped arrow's right edge is aligned with the control's right
                            // edge, and the text is placed 350 to the left of the control.
                            merger.DrawImage(arrowBitmap, new PointF(Convert.ToInt32(controlsPos.Last().X - arrowBitmap.Width + controlsPos.Last().Width), lastControlY));
                            finalOffset = new PointF(lastControlX - 350, lastControlY);
                            merger.DrawImage(descriptionBitmap, finalOffset.X, finalOffset.Y);
                            }

                        break;
                    case ControlAlignment.BottomLeft:
                        DrawControls(ControlsBitmap, controlsPos, merger);

                        // Draws the arrow and description bitmap lays above the control slightly to the right
                        if (arrowBitmap != null)
                            {
                            // For bottom placements, the arrow is lifted by four control heights
                            // and the text by 300, so both sit above the control.
                            merger.DrawImage(arrowBitmap, new PointF(Convert.ToInt32(controlsPos.Last().X), Convert.ToInt32(controlsPos.Last().Y - controlsPos.Last().Height * 4)));
                            finalOffset = new PointF(Convert.ToInt32(controlsPos.Last().X), Convert.ToInt32(controlsPos.Last().Y) - 300);
                            merger.DrawImage(descriptionBitmap, finalOffset.X, finalOffset.Y);
                            }

                        break;
                    case ControlAlignment.BottomRight:
                        DrawControls(ControlsBitmap, controlsPos, merger);

                        // Draws the arrow and description bitmap lays above the control slightly to the right
                        if (arrowBitmap != null)
                            {
                            merger.DrawImage(arrowBitmap, new PointF(Convert.ToInt32(controlsPos.Last().X - controlsPos.Last().Width), Convert.ToInt32(controlsPos.Last().Y - controlsPos.Last().Height * 4)));
                            finalOffset = new PointF(Convert.ToInt32(controlsPos.Last().X) - 400, Convert.ToInt32(controlsPos.Last().Y) - 300);
                            merger.DrawImage(descriptionBitmap, finalOffset.X, finalOffset.Y);
                            }
                        break;
                    }

                // HelpPosition is in slide-bitmap coordinates, which match the panel because the
                // slide is drawn at (0,0). It centres the 25-wide help button under the text, with
                // -10 as roughly half the button. Example: TopLeft, control at (100,200) sized
                // 80x30. The arrow is 180x150, so finalOffset is (50,200) and the text rect is
                // (180,150,350,40). That gives (50+180+175-10, 200+150+40) = (395,390). With no
                // description, both offsets stay zero and the result is (-10,0).
                HelpPosition = new PointF((finalOffset.X + helpLinkPos.X + helpLinkPos.Width / 2 - 10), (finalOffset.Y + helpLinkPos.Y + helpLinkPos.Height));
                }

            return merged;
            }

        /// <summary>
        /// There was an issue with the help link position, so I calculated the WPF translation to drawing translation
        /// This got me the relative position of the control, so the onboarding page knows where to map the help link
        /// rather than it just being random and useless
        /// </summary>
        /// <param name="element"></param>
        /// <param name="relativeToScreen"></param>
        private System.Windows.Rect GetAbsolutePlacement(FrameworkElement element, bool relativeToScreen = false)
            {
            // The position is taken relative to the overlay panel, the same space as the slide
            // bitmap. TranslatePoint throws if the element and the panel share no visual ancestor.
            var absolutePos = element.TranslatePoint(new Point(0, 0), m_panel);

            if (relativeToScreen)
                {
                return new System.Windows.Rect(absolutePos.X, absolutePos.Y, element.ActualWidth, element.ActualHeight);
                }

            absolutePos = new Point((absolutePos.X), (absolutePos.Y));

            return new System.Windows.Rect(absolutePos.X, absolutePos.Y, element.ActualWidth, element.ActualHeight);
            }

        /// <summary>
        /// Converts a GPI+ drawing bitmap to a WPF drawing bitmap
        /// </summary>
        /// <param name="bitmap"></param>
        private BitmapSource Bitmap2BitmapImage(Bitmap bitmap)
            {
            // GetHbitmap creates a GDI object that the caller must release.
            // CreateBitmapSourceFromHBitmap copies the pixels, so deleting the handle in finally
            // is safe and avoids leaking GDI handles.
            IntPtr hBitmap = bitmap.GetHbitmap();
            try
                {
                return Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
            finally
                {
                DeleteObject(hBitmap);
                }
            }

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        #endregion
        }
    }
