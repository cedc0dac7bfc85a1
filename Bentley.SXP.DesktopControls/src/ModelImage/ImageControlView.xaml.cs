using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using Bentley.GeometryNET;
using System.Diagnostics;
//Remove polling and incorporate timestamping to disable mouse move select.
namespace Bentley.LorneRia.DesktopControls.ModelImage
{    
    public partial class ImageControlView : UserControl
    {
        #region fields for move timer
        /// <summary>
        /// Restarted on each accepted press and on each handled drag step, and reset on release or
        /// on a failed press. Drag handling waits until more than MOUSE_MOVE_MAX_ELAPSED_TIME has
        /// passed on it.
        /// </summary>
        private readonly Stopwatch m_mouseMoveTimer = new Stopwatch();
        /// <summary>
        /// Compared against the stopwatch's ElapsedMilliseconds, so the unit is milliseconds.
        /// </summary>
        private const double MOUSE_MOVE_MAX_ELAPSED_TIME = 60; // Attempting to ignore mouse move events that occur too rapidly, after the initial mouse click event has occurred.
        #endregion

        #region Properties

        /// <summary>
        /// Setting Image converts the System.Drawing image into a WPF bitmap through OnImageChange,
        /// and setting it to null clears the displayed picture.
        /// </summary>
        public static readonly DependencyProperty ImageProperty =
            DependencyProperty.Register("Image", typeof(System.Drawing.Image), typeof(ImageControlView),
                                        new FrameworkPropertyMetadata(new PropertyChangedCallback(OnImageChange)));        

        /// <summary>
        /// The bytes are copied into a new stream, which is rewound to position 0 so that
        /// BitmapFrame.Create decodes from the first byte.
        /// </summary>
        private static ImageSource CreateImageSourceFrom(byte[] Bytes)
        {
            MemoryStream lMemStream = new MemoryStream();
            lMemStream.SetLength(0);
            lMemStream.Write(Bytes, 0, Bytes.Length);
            lMemStream.Position = 0;
            return BitmapFrame.Create(lMemStream);
        }

        /// <summary>
        /// Re-encodes the image as BMP in memory, which gives CreateImageSourceFrom a format that
        /// WPF can decode.
        /// </summary>
        private static byte[] BytesFromImage(System.Drawing.Image Image)
        {
            MemoryStream lMemStream = new MemoryStream();
            Image.Save(lMemStream, System.Drawing.Imaging.ImageFormat.Bmp);
            return lMemStream.ToArray();
        }

        /// <summary>
        /// Image and ImageSource both write to the same mImage.Source, so whichever property
        /// changed last decides what is shown.
        /// </summary>
        private static void OnImageChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var newImage = e.NewValue as System.Drawing.Image;
            if (newImage == null)
            {
                (d as ImageControlView).mImage.Source = null;
                return;
            }
            (d as ImageControlView).mImage.Source = CreateImageSourceFrom(BytesFromImage(newImage));
        }

        public System.Drawing.Image Image
        {
            get { return (System.Drawing.Image)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        public static readonly DependencyProperty ImageSourceProperty =
                DependencyProperty.Register("ImageSource", typeof(System.Windows.Media.ImageSource), typeof(ImageControlView), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnImageSourceChange)));

        private static void OnImageSourceChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ImageControlView).mImage.Source = e.NewValue as ImageSource;
        }

        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public static readonly DependencyProperty SelectionEnabledProperty =
            DependencyProperty.Register("SelectionEnabled", typeof(bool), typeof(ImageControlView));

        public bool SelectionEnabled
        {
            get { return (bool)GetValue(SelectionEnabledProperty); }
            set { SetValue(SelectionEnabledProperty, value); }
        }
       
        /// <summary>
        /// Read as the starting point for pan, zoom and rotate. The handlers raise
        /// Configuration3DChange with the result and do not write it back here.
        /// </summary>
        public static readonly DependencyProperty Configuration3DProperty =
            DependencyProperty.Register("Configuration3D", typeof(Configuration3D), typeof(ImageControlView));

        public Configuration3D Configuration3D
        {
            get { return (Configuration3D)GetValue(Configuration3DProperty); }
            set { SetValue(Configuration3DProperty, value); }
        }

        public static readonly DependencyProperty IsZoomWindowActiveProperty =
            DependencyProperty.Register("IsZoomWindowActive", typeof(bool), typeof(ImageControlView));

        public bool IsZoomWindowActive
        {
            get { return (bool)GetValue(IsZoomWindowActiveProperty); }
            set { SetValue(IsZoomWindowActiveProperty, value); }
        }

        public static readonly DependencyProperty AllowRotationProperty =
            DependencyProperty.Register("AllowRotation", typeof(bool), typeof(ImageControlView));

        /// <summary>
        /// Controls if interactive rotation is allowed on the image.
        /// </summary>
        public bool AllowRotation
        {
            get { return (bool)GetValue(AllowRotationProperty); }
            set { SetValue(AllowRotationProperty, value); }
        }

        /// <summary>
        /// Also chooses the turning axis in Rotate: world Y when this is true, world Z otherwise.
        /// </summary>
        public static readonly DependencyProperty AxisYUpProperty =
            DependencyProperty.Register("AxisYUp", typeof(bool), typeof(ImageControlView));
        /// <summary>
        /// Defines if the model given follows the Y up/z up convention.
        /// </summary>
        public bool AxisYUp
        {
            get { return (bool)GetValue(AxisYUpProperty); }
            set { SetValue(AxisYUpProperty, value); }
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Raised on right-button release only when the pointer did not move at least
        /// MouseMoveTolerance between the press and the release.
        /// </summary>
        public static readonly RoutedEvent ContextRightClickEvent = EventManager.RegisterRoutedEvent("ContextRightClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ImageControlView));

        private void OnContextRightClick(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedEventHandler ContextRightClick
        {
            add { AddHandler(ContextRightClickEvent, value); }
            remove { RemoveHandler(ContextRightClickEvent, value); }
        }

        public static readonly RoutedEvent SelectEvent = EventManager.RegisterRoutedEvent("Select", RoutingStrategy.Bubble, typeof(RoutedPropertySelectEventHandler), typeof(ImageControlView));

        private void OnSelect(SelectEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedPropertySelectEventHandler Select
        {
            add { AddHandler(SelectEvent, value); }
            remove { RemoveHandler(SelectEvent, value); }
        }

        /// <summary>
        /// Carries each proposed configuration from wheel zoom, middle-drag pan and right-drag
        /// rotation.
        /// </summary>
        public static readonly RoutedEvent Configuration3DChangeEvent = EventManager.RegisterRoutedEvent("Configuration3DChange", RoutingStrategy.Bubble, typeof(RoutedPropertyConfiguration3DChangeEventHandler), typeof(ImageControlView));

        private void OnConfiguration3DChange(Configuration3DEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedPropertyConfiguration3DChangeEventHandler Configuration3DChange
        {
            add {this.AddHandler(Configuration3DChangeEvent, value);}
            remove{this.RemoveHandler(Configuration3DChangeEvent, value);}
        }

        /// <summary>
        /// Raised by a middle-button double click.
        /// </summary>
        public static readonly RoutedEvent ResetEvent = EventManager.RegisterRoutedEvent("Reset", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ImageControlView));
        
        private void OnReset(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedEventHandler Reset
        {
            add { AddHandler(ResetEvent,value); }
            remove { RemoveHandler(ResetEvent, value); }
        }

        /// <summary>
        /// Direct routing, raised for every move beyond the tolerance whether or not a button is
        /// held. Handlers may set IsMouseOverAnyElement to request the hand cursor.
        /// </summary>
        public static readonly RoutedEvent ImageMouseMouveRoutedEvent = EventManager.RegisterRoutedEvent("ImageMouseMove", RoutingStrategy.Direct, typeof(RoutedPropertyMouseMoveEventHandler), typeof(ImageControlView));

        private void OnImageMouseMove(MouseMoveEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedPropertyMouseMoveEventHandler ImageMouseMove
        {
            add { base.AddHandler(ImageMouseMouveRoutedEvent, value); }
            remove { base.RemoveHandler(ImageMouseMouveRoutedEvent, value); }
        }

        /// <summary>
        /// Raised on each accepted left press, before any drag or release is handled.
        /// </summary>
        public static readonly RoutedEvent ImageMouseClickRoutedEvent = EventManager.RegisterRoutedEvent("ImageMouseClick", RoutingStrategy.Direct, typeof(RoutedMouseClickEventHandler), typeof(ImageControlView));

        private void OnImageMouseClick(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedMouseClickEventHandler ImageMouseClick
        {
            add { base.AddHandler(ImageMouseClickRoutedEvent, value); }
            remove { base.RemoveHandler(ImageMouseClickRoutedEvent, value); }
        }

        #endregion

        public ImageControlView()
        {
            InitializeComponent();
        }

        //Cursor for rotate action was updated as per external feedback.
        private static readonly Cursor m_panCursor = new Cursor(System.Windows.Application.GetResourceStream(new Uri("/Bentley.SXP.DesktopControls;component/ModelImage/ImageControl/Resources/Pan.cur", System.UriKind.RelativeOrAbsolute)).Stream);
        
        private static readonly Cursor m_rotateCursor = new Cursor(System.Windows.Application.GetResourceStream(new Uri("/Bentley.SXP.DesktopControls;component/ModelImage/ImageControl/Resources/Rotate.cur", System.UriKind.RelativeOrAbsolute)).Stream);
        
        /// <summary>
        /// Moves shorter than 3 pixels from the last handled point are ignored completely, so
        /// neither drag steps nor ImageMouseMove happen for them.
        /// </summary>
        private const double MouseMoveTolerance = 3.0;
        /// <summary>
        /// Degrees per pixel of drag: a 20-pixel horizontal drag turns the view 10 degrees about
        /// the up axis.
        /// </summary>
        private const double RotationStep = 0.5;
        /// <summary>
        /// Each wheel step multiplies or divides the zoom by 1.15, depending on the sign of Delta.
        /// </summary>
        private const double ZoomStep = 1.15;

        /// <summary>
        /// Applies the vertical drag as a turn about the current matrix's X row, then the
        /// horizontal drag as a turn about the fixed world up axis. The order matters because the
        /// second turn is multiplied onto the first; pan and zoom carry over unchanged.
        /// </summary>
        private Configuration3D Rotate(DVector2d delta)
        {
            var viewMatrix = Configuration3D.ViewMatrix;
            viewMatrix *= DMatrix3d.Rotation(viewMatrix.RowX, Angle.FromDegrees(delta.Y * RotationStep));
            viewMatrix *= DMatrix3d.Rotation(AxisYUp ? DVector3d.UnitY : DVector3d.UnitZ, Angle.FromDegrees(delta.X * RotationStep));

            return new Configuration3D(Configuration3D.PanDelta, viewMatrix, Configuration3D.ZoomFactor);
        }

        private Configuration3D Zoom(double factor, DVector2d delta)
        {
            // Delta -120 gives 1.15, and Delta 120 gives 1/1.15, about 0.87.
            var zoomFactor = factor < 0 ? ZoomStep : 1.0/ZoomStep;

            // The pan moves by (1 - 1/z) of the cursor's offset from it. With a pan of (0,0), a
            // cursor offset of (100,0) and z = 1.15, the pan becomes about (13,0); with z = 1/1.15
            // it becomes (-15,0).
            return new Configuration3D(Configuration3D.PanDelta + (1.0 - 1.0 / zoomFactor) * (delta - Configuration3D.PanDelta), Configuration3D.ViewMatrix, Configuration3D.ZoomFactor * zoomFactor);
        }

        /// <summary>
        /// Adds the raw screen-pixel delta to the pan, with no scaling by zoom.
        /// </summary>
        private Configuration3D Pan(DVector2d delta)
        {
            return new Configuration3D(Configuration3D.PanDelta + delta, Configuration3D.ViewMatrix, Configuration3D.ZoomFactor);
        }

        /// <summary>
        /// Right button wins only when AllowRotation is true, then middle, then left. A right drag
        /// with rotation off falls through to the other checks. Setting the cursor or showing the
        /// rectangle is a side effect of this call.
        /// </summary>
        private ImageControlStatus SelectStatus(MouseEventArgs e)
        {
            if (e.RightButton == MouseButtonState.Pressed && AllowRotation)
            {
                AssignCursor(m_rotateCursor);
                return ImageControlStatus.Rotate;
            }
            else if (e.MiddleButton == MouseButtonState.Pressed)
            {
                AssignCursor(m_panCursor);
                return ImageControlStatus.Pan;
            }
            else if (e.LeftButton == MouseButtonState.Pressed && m_selecting && SelectionEnabled)
            {
                mRectangle.Visibility = Visibility.Visible;
                return ImageControlStatus.Select;
            }
            return ImageControlStatus.None;
        }

        /// <summary>
        /// Anchor of the selection box, set on each accepted press.
        /// </summary>
        private System.Windows.Point m_clickedPoint;

        /// <summary>
        /// Point from which the next drag delta is measured; it moves only when a drag step is
        /// handled.
        /// </summary>
        private System.Windows.Point m_currentPoint;

        /// <summary>
        /// Set by a left press and cleared on left release; the Select drag status needs it.
        /// </summary>
        private bool m_selecting;

        /// <summary>
        /// Set by a right press. Any move beyond the tolerance clears it, and so does every
        /// accepted release.
        /// </summary>
        private bool m_contextRightClick;

        /// <summary>
        /// True only between an accepted press, where both capture and focus succeeded, and the
        /// next release.
        /// </summary>
        private bool m_mouseDownPressed;
        //Cursor for rotate action was updated as per external feedback.
        private void AssignCursor(Cursor cursor)
        {
            // Only the first assignment saves the previous cursor. Later calls are ignored until
            // RestoreCursor runs, so a hand cursor cannot replace a pan or rotate cursor in the
            // middle of a drag, and the saved cursor is never overwritten.
            if (m_cursorAssigned)
                return;
            m_previousCursor = this.Cursor;
            this.Cursor = cursor;
            m_cursorAssigned = true;
        }

        private Cursor m_previousCursor;

        private bool m_cursorAssigned;
        //Cursor for rotate action was updated as per external feedback.
        private void RestoreCursor()
        {
            if (!m_cursorAssigned)
                return;
            this.Cursor = m_previousCursor;
            m_previousCursor = null;
            m_cursorAssigned = false;
        }

        private void DrawRectangle(System.Windows.Point Point)
        {
            // For a click at (50,80) and a current point of (20,100), the margin becomes (20,80)
            // with width 30 and height 20, so dragging in any direction gives a positive size.
            mRectangle.Margin = new Thickness(Math.Min(m_clickedPoint.X, Point.X), Math.Min(m_clickedPoint.Y, Point.Y), 0, 0);
            mRectangle.Height = Math.Abs(Point.Y - m_clickedPoint.Y);
            mRectangle.Width = Math.Abs(Point.X - m_clickedPoint.X);
        }

        private void mImage_MouseWheel_1(object sender, MouseWheelEventArgs e)
        {
            // The cursor's offset from the control's center becomes the delta passed to Zoom.
            Vector vector = e.GetPosition(this) - new System.Windows.Point(ActualWidth / 2, ActualHeight / 2);
            OnConfiguration3DChange(new Configuration3DEventArgs(Zoom(e.Delta, vector.ToDVector2d()), Configuration3DChangeEvent));
        }

        private void mImage_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            // If capture or focus fails, the press is dropped. Clearing the flag makes the release
            // return early and stops any drag handling, while ImageMouseMove still fires.
            if (!mImage.CaptureMouse())
            {
                m_mouseDownPressed = false;
                m_mouseMoveTimer.Reset();
                return;
            }

            if (!mImage.Focus())
            {
                m_mouseDownPressed = false;
                m_mouseMoveTimer.Reset();
                return;
            }

            // Both points restart here, so the first drag delta is measured from the press
            // position.
            m_clickedPoint = e.GetPosition(this);
            m_currentPoint = m_clickedPoint;

            switch (e.ChangedButton)
            {
                case MouseButton.Middle:
                    if (e.ClickCount == 2)
                    {
                        OnReset(new RoutedEventArgs(ResetEvent));
                    }
                    break;
                case MouseButton.Left:
                    m_selecting = true;
                    OnImageMouseClick(new RoutedEventArgs(ImageMouseClickRoutedEvent));
                    break;
                case MouseButton.Right:
                    m_contextRightClick = true;
                    break;
            }
            // Set for any button, including ones the switch ignores, so any release of the pressed
            // button resets the state.
            m_mouseDownPressed = true;
            m_mouseMoveTimer.Restart();
        }

        private void mImage_MouseUp_1(object sender, MouseButtonEventArgs e)
        {
            // The rectangle is hidden and capture released before the early return, so this
            // happens even after a dropped press.
            mRectangle.Visibility = Visibility.Hidden;
            mImage.ReleaseMouseCapture();

            if (!m_mouseDownPressed)
            {
                return;
            }
            switch (e.ChangedButton)
            {
                case MouseButton.Left:
                    System.Windows.Point newPoint = e.GetPosition(this);
                    Vector unitVector = newPoint - m_clickedPoint;
                    // The rectangle is normalised to a positive size. A press at (100,50) released
                    // at (40,90) gives the rectangle (40,50,60,40), and because X went down,
                    // Inclusive is true.
                    Rect rectangle = new Rect(Math.Min(m_clickedPoint.X, newPoint.X), Math.Min(m_clickedPoint.Y, newPoint.Y), Math.Abs(unitVector.X), Math.Abs(unitVector.Y));
                    SelectionMode selectionMode;
                    if (System.Windows.Input.Keyboard.IsKeyDown(Key.LeftCtrl) || System.Windows.Input.Keyboard.IsKeyDown(Key.RightCtrl))
                    {
                        selectionMode = SelectionMode.InvertBox;
                    }
                    else
                    {
                        selectionMode = SelectionMode.Box;
                    }
                    // A click without a drag still raises Select, with a rectangle of zero or
                    // nearly zero size.
                    OnSelect(new SelectEventArgs(rectangle, unitVector.X < 0.0, selectionMode, SelectEvent));
                    m_selecting = false;
                    break;
                case MouseButton.Right:
                    if (m_contextRightClick)
                    {
                        OnContextRightClick(new RoutedEventArgs(ContextRightClickEvent));
                    }
                    break;
            }
            // Cleared for whichever button was released, so a stale right-click flag cannot fire
            // later.
            m_contextRightClick = false;
            m_mouseDownPressed = false;
            m_mouseMoveTimer.Reset();
            RestoreCursor();

        }

        private void mImage_MouseMove_1(object sender, MouseEventArgs e)
        {
            System.Windows.Point newPoint = e.GetPosition(this);
            // The delta is taken from the last handled point, not from the previous event, so
            // small moves add up until the tolerance is passed.
            DVector2d delta = (newPoint - m_currentPoint).ToDVector2d();
            if (delta.Magnitude < MouseMoveTolerance)
            {
                return;
            }
            // Any real move cancels the pending context click, which keeps a right drag that
            // rotates from also opening the context action.
            m_contextRightClick = false;

            //Remove polling and incorporate timestamping to disable mouse move select.
            if (m_mouseDownPressed 
                && m_mouseMoveTimer.ElapsedMilliseconds > MOUSE_MOVE_MAX_ELAPSED_TIME)
            {
                // Restarting here limits pan and rotate to about one step every 60 ms. The
                // movement in between is not lost, because m_currentPoint stays put and the next
                // delta includes it.
                m_mouseMoveTimer.Restart();
                switch (SelectStatus(e))
                {
                    case ImageControlStatus.Pan:
                        OnConfiguration3DChange(new Configuration3DEventArgs(Pan(delta), Configuration3DChangeEvent));
                        break;
                    case ImageControlStatus.Rotate:
                        OnConfiguration3DChange(new Configuration3DEventArgs(Rotate(delta), Configuration3DChangeEvent));
                        break;
                    case ImageControlStatus.Select:
                        DrawRectangle(newPoint);
                        break;
                }
                // Advanced only when a step was handled, which keeps the delta measuring
                // everything since the last applied step.
                m_currentPoint = newPoint;
            }
            var mouseMoveArgs = new MouseMoveEventArgs(newPoint, ImageMouseMouveRoutedEvent);
            OnImageMouseMove(mouseMoveArgs);
            // The hand cursor is restored only if it is still the current cursor, so a pan or
            // rotate cursor set during a drag stays until mouse up.
            if (mouseMoveArgs.IsMouseOverAnyElement)
            {
                AssignCursor(System.Windows.Input.Cursors.Hand);
            }
            else if (Cursor == System.Windows.Input.Cursors.Hand)
            {
                RestoreCursor();
            }
        }

        private void KeyDownForSelection(Key K)
        {
            SelectionMode selectionMode = SelectionMode.Replace;

            switch (K)
            {
                case Key.A:
                    selectionMode = SelectionMode.All;
                    break;
                case Key.I:
                    selectionMode = SelectionMode.Invert;
                    break;
                default:
                    return;
            }
            // Keyboard selections send an empty, non-inclusive rectangle, so only the mode carries
            // meaning.
            OnSelect(new Bentley.LorneRia.DesktopControls.ModelImage.SelectEventArgs(new System.Windows.Rect(), false, selectionMode, SelectEvent));
        }

        private void mImage_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control)
            {
                KeyDownForSelection(e.Key);
            }
        }
    }
}
