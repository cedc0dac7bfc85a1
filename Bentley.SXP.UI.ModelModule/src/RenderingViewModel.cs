/*
 * Drives a WPF model view: it owns a GraphicsCoreWPF drawing, asks the model image service to draw
 * into it, rasterizes the result into the bound Image, and then refines that image through a
 * background DrawingImageThreading pass that calls ActionComplete. Rendering is lazy and has two
 * levels: InvalidateImage drops only the bitmap, for view, zoom, size or perspective changes,
 * while InvalidateModel also forces DrawModel on the next UpdateImageSource. That render runs when
 * the Image getter is read or an update method calls it. Mouse input either selects elements or,
 * while the events service has pushed an edit status, snaps clicks to the service's snap points,
 * collects them as freehand points and publishes them back through events. The overlay properties
 * for the snap marker, rubber-band line and polygon preview are recomputed together by
 * UpdateDrawings.
 */
using Bentley.GeometryNET;
using Bentley.Staad.GraphicsCore;
using General.Core.Drawing;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using Bentley.LorneRia.Services.UI.Infrastructure;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bentley.LorneRia.DesktopControls.ModelImage;
using Bentley.LorneRia.Services.UI.ViewModel;
using Bentley.LorneRia.Services.UI.Properties;
using Bentley.LorneRia.Constructs.ContextMenu;

namespace Bentley.LorneRia.Services.UI
{

    /// <summary>
    /// Setters that change the view re-render through UpdateImage, while the overlay setters only
    /// raise change notification for bindings.
    /// </summary>
    public class RenderingViewModel : BindableBase, IRenderingViewModel
    {
        /// <summary>
        /// Distance limit handed to SnapPoints.NearestTo for both clicks and hover; a point farther
        /// than this from every snap point finds nothing.
        /// </summary>
        private const double SnapPointTolerance = 50;
        /// <summary>
        /// Identity matrix for the view matrix.
        /// </summary>
        private static readonly DMatrix3d DefaultViewMatrix = DMatrix3d.Identity;

        /// <summary>
        /// Used instead of the identity whenever the model service reports a Y-up model.
        /// </summary>
        private static readonly DMatrix3d DefaultViewMatrixYUp = DMatrix3d.Rotation(0, Angle.FromDegrees(90));

        private readonly IModelImageService m_modelService;
        private readonly IEvents m_events;

        /// <summary>
        /// True while m_drawing holds the current model; UpdateModel skips DrawModel while it is
        /// set, and InvalidateModel clears it.
        /// </summary>
        private bool m_modelImageValid;
        /// <summary>
        /// Currently bound image; null means it must be rasterized again on the next
        /// UpdateImageSource.
        /// </summary>
        private ImageSource m_imageSource;
        /// <summary>
        /// Lazily built snap point index, dropped whenever the model is redrawn so that it is
        /// rebuilt from fresh service data.
        /// </summary>
        private SnapPoints m_snapPointsClass;
        /// <summary>
        /// Current edit status pushed by the events service; None means plain selection mode.
        /// </summary>
        private ModelImageStatus m_modelImageStatus;
        private Cursor m_cursor;
        /// <summary>
        /// Cursor to restore when an edit status ends.
        /// </summary>
        private Cursor m_previousCursor;
        private Point m_mousePoint;
        private double m_snapPointX;
        private double m_snapPointY;
        private double m_freehandLineX1;
        private double m_freehandLineY1;
        private double m_freehandLineX2;
        private double m_freehandLineY2;
        private PointCollection m_freehandPolygonPoints;
        /// <summary>
        /// Points picked in the current edit operation, unique by their converted point;
        /// MouseLeftButtomDown trims the list according to the status.
        /// </summary>
        private List<FreehandPoint> m_freehandPoints = new List<FreehandPoint>();
        private bool m_isZoomWindowActive;
        private readonly ICommand m_reset;
        private readonly GraphicsCoreWPF m_drawing;
        /// <summary>
        /// Last rasterized bitmap, kept so ActionComplete can combine it with the drawing group
        /// produced in the background.
        /// </summary>
        private BitmapSource m_bmpSource;
        private Bentley.Staad.GraphicsCore.DrawingImageThreading m_drawingImageThreading;
        /// <summary>
        /// Mirrors the service's axis flag; GetDefaultMatrix reads the service directly rather than
        /// this field.
        /// </summary>
        private bool m_axisYUp;
        private bool m_isPerspectiveActive = true;
        /// <summary>
        /// Perspective value chosen by the user; m_drawing only receives it while
        /// IsPerspectiveActive is true.
        /// </summary>
        private double m_perspective = 0.5;
        private bool m_messageModelVisibility;
        private string m_modelMessage;
        private string m_modelMessageHint;
        private Visibility m_freehandLineVisibility = Visibility.Hidden;
        private Visibility m_freehandPolygonVisibility = Visibility.Hidden;
        private Visibility m_snapPointCircleVisibility = Visibility.Hidden;
        private Visibility m_snapPointRectangleVisibility = Visibility.Hidden;
        private Visibility m_snapPointCrossVisibility = Visibility.Hidden;
        private Visibility m_snapPointCross_1_2_Visibility = Visibility.Hidden;
        private Visibility m_snapPointCross_1_4_Visibility = Visibility.Hidden;
        private Visibility m_snapPointTriangleVisibility = Visibility.Hidden;
        private bool m_selectionEnabled = true;
        private SnapPointShape m_currentsnapPointShape;
        /// <summary>
        /// Active messages keyed by name, each holding its hint.
        /// </summary>
        private Dictionary<string, string> m_messagesList = new Dictionary<string, string>();
        /// <summary>
        /// One bitmap per deformed factor; InvalidateImage clears it, so any view or model change
        /// drops every cached frame.
        /// </summary>
        private Dictionary<double, BitmapSource> m_bmpFrames;

        /// <summary>
        /// Wires the service and the events. The service gets GetBitmapSource as its callback for
        /// off-screen images and shares the drawing's mesh colors, while the drawing takes the
        /// service's background. Both the update image event and the selected records event go to
        /// UpdateImageHandler, which redraws the whole model.
        /// </summary>
        public RenderingViewModel(IEvents events, IModelImageService modelService)
        {
            m_drawing = new GraphicsCoreWPF(true);
            m_events = events;
            m_modelService = modelService;
            modelService.OnGetBitmapSource = GetBitmapSource;

            events.SubscribeModelImageStatusEvent(ModelImageStatusEventHandler);
            events.SubscribeUpdateImageEvent(UpdateImageHandler);
            events.SubscribeUpdateSelectedRecords(UpdateImageHandler);
            events.SubscribeDeformedFactorChangeEvent(DeformedFactorChangeEventHandler);

            m_reset = new DelegateCommand(ResetEventHandler);
            m_drawing.PanDelta = DVector2d.Zero;
            // The initial view matches ResetEventHandler: no pan, default matrix and zoom 1. The
            // perspective of 0.5 equals m_perspective, so UpdatePerspective would give the same
            // value.
            m_drawing.ViewMatrix = GetDefaultMatrix();
            m_drawing.Zoom = 1;
            m_drawing.Perspective = 0.5;
            m_drawing.Outlined = true;
            modelService.MeshColors = m_drawing.MeshColors;
            m_drawing.Background = modelService.Background;
            // Background pass that later calls ActionComplete with a drawing group;
            // UpdateImageSource starts it after each successful rasterization.
            m_drawingImageThreading = new Bentley.Staad.GraphicsCore.DrawingImageThreading(m_drawing , this.ActionComplete); ;
        }
        private void DoOnAssignSelectionEnabled(bool value)
        {
            SelectionEnabled = value;
        }
        /// <summary>
        /// Picks the Y-up rotation from the service flag at call time, so a reset made after the
        /// service changes its axis uses the new orientation.
        /// </summary>
        private DMatrix3d GetDefaultMatrix()
        {
            if (m_modelService.AxisYUp)
            {
                return DefaultViewMatrixYUp;
            }
            return DefaultViewMatrix;
        }

        /// <summary>
        /// Built on first use from the drawing's model to screen projection and the service's snap
        /// points; UpdateModel and UpdateImageFrames null the cache after they redraw.
        /// </summary>
        private SnapPoints GetSnapPoints()
        {
            if (m_snapPointsClass == null)
                m_snapPointsClass = new SnapPoints(m_drawing.ModelToScreen, m_modelService.GetSnapPoints());
            return m_snapPointsClass;
        }

        /// <summary>
        /// Adds the snap point nearest to the click, not the click itself. Returns false when no
        /// edit is active, when no snap point lies within SnapPointTolerance, or when the same
        /// point is already collected. The caller ignores the result, so a rejected click still
        /// runs the status logic on the unchanged list.
        /// </summary>
        private bool AddFreehandPoint(Point imagePoint)
        {
            if (m_modelImageStatus == ModelImageStatus.None)
                return false;
            var snapPoint = GetSnapPoints().NearestTo(DPoint2d.FromXY(imagePoint.X, imagePoint.Y), SnapPointTolerance);
            if (!snapPoint.HasValue)
                return false;

            // The point is captured with the global length unit in force at click time.
            var point = new FreehandPoint(snapPoint.Value.ModelPoint, GlobalUnitSystem.Length.Unit);
            if (FreehandPointsContains(point))
                return false;
            m_freehandPoints.Add(point);
            return true;
        }

        /// <summary>
        /// Compares the converted Point values, so no two entries ever share a converted position;
        /// this is what lets DeleteSelectedElements remove the last entry by value.
        /// </summary>
        private bool FreehandPointsContains(FreehandPoint fhPoint)
        {
            var point = fhPoint.Point;

            foreach (var fhP in m_freehandPoints)
            {
                if (fhP.Point == point)
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Reading the image triggers a lazy render: the getter calls UpdateImageSource, which does
        /// nothing while the image is still valid or the device context has zero size.
        /// </summary>
        public ImageSource Image
        {
            get
            {
                UpdateImageSource();
                return m_imageSource;
            }

            set
            {
                if (m_imageSource == value)
                {
                    return;
                }
                m_imageSource = value;
                OnPropertyChanged(nameof(Image));
            }
        }

        /// <summary>
        /// The getter builds a fresh snapshot of pan, view matrix and zoom. The setter applies a
        /// value only when at least one of the three differs, and then re-rasterizes the existing
        /// model drawing.
        /// </summary>
        public Configuration3D Configuration3D
        {
            get
            {
                return new Configuration3D(m_drawing.PanDelta, m_drawing.ViewMatrix, m_drawing.Zoom);
            }
            set
            {
                if (m_drawing.PanDelta == value.PanDelta && m_drawing.ViewMatrix == value.ViewMatrix && m_drawing.Zoom == value.ZoomFactor)
                    return;
                m_drawing.PanDelta = value.PanDelta;
                m_drawing.ViewMatrix = value.ViewMatrix;
                m_drawing.Zoom = value.ZoomFactor;
                OnPropertyChanged(nameof(Configuration3D));
                // nameof yields just ViewMatrix here, so this notifies the ViewMatrix property.
                OnPropertyChanged(nameof(m_drawing.ViewMatrix));
                UpdateImage();
            }
        }

        /// <summary>
        /// Changing the matrix alone also raises Configuration3D, because that snapshot includes
        /// the matrix.
        /// </summary>
        public DMatrix3d ViewMatrix
        {
            get => m_drawing.ViewMatrix;

            set
            {
                if (m_drawing.ViewMatrix == value)
                {
                    return;
                }
                m_drawing.ViewMatrix = value;
                OnPropertyChanged(nameof(ViewMatrix));
                OnPropertyChanged(nameof(Configuration3D));
                UpdateImage();
            }
        }

        /// <summary>
        /// The stored value survives while perspective is off; UpdatePerspective decides what the
        /// drawing gets before the re-render.
        /// </summary>
        public double Perspective
        {
            get => m_perspective;

            set
            {
                if (m_perspective == value)
                {
                    return;
                }
                m_perspective = value;
                OnPropertyChanged(nameof(Perspective));
                UpdatePerspective();
                UpdateImage();
            }
        }

        public double FontSizeFactor
        {
            get => m_drawing.FontSizeFactor;
            set
            {
                // Clamped to the range 1 to 4, so 0.5 becomes 1 and 6 becomes 4. There is no
                // equality check, so every assignment re-renders.
                m_drawing.FontSizeFactor = Math.Min(4, Math.Max(1, value));
                UpdateImage();
            }
        }

        /// <summary>
        /// Setting a new value resets pan, zoom and view matrix to the defaults, which re-renders
        /// only if the view was not already at the default.
        /// </summary>
        public bool AxisYUp
        {
            get
            {
                return m_axisYUp;
            }
            set
            {
                if (m_axisYUp == value)
                {
                    return;
                }
                m_axisYUp = value;
                OnPropertyChanged(nameof(AxisYUp));

                ResetEventHandler();
            }
        }

        /// <summary>
        /// A zero size stops UpdateImageSource from rendering at all, so the image stays empty
        /// until the view reports its size.
        /// </summary>
        public DPoint2d DeviceContextSize
        {
            get => m_drawing.DCSize;
            set
            {
                if (m_drawing.DCSize == value)
                {
                    return;
                }
                m_drawing.DCSize = value;
                OnPropertyChanged(nameof(DeviceContextSize));
                UpdateImage();
            }
        }

        /// <summary>
        /// When true, the next Select zooms to the dragged rectangle instead of selecting, and then
        /// clears this flag.
        /// </summary>
        public bool IsZoomWindowActive
        {
            get
            {
                return m_isZoomWindowActive;
            }
            set
            {
                m_isZoomWindowActive = value;
                OnPropertyChanged(nameof(IsZoomWindowActive));
            }
        }

        /// <summary>
        /// Turned off while an edit status is active and back on when the status returns to None;
        /// UpdateModel also copies the service's value on every model redraw.
        /// </summary>
        public bool SelectionEnabled
        {
            get
            {
                return m_selectionEnabled;
            }
            set
            {
                m_selectionEnabled = value;
                OnPropertyChanged(nameof(SelectionEnabled));
            }
        }
        public bool IsPerspectiveActive
        {
            get
            {
                return m_isPerspectiveActive;
            }
            set
            {
                if (m_isPerspectiveActive == value)
                    return;
                m_isPerspectiveActive = value;
                OnPropertyChanged(nameof(IsPerspectiveActive));
                UpdatePerspective();
                UpdateImage();
            }
        }

        /// <summary>
        /// Snap marker position relative to the centre of the device context, set by
        /// UpdateSnapPoint; the freehand overlays add half the size back to get absolute screen
        /// coordinates.
        /// </summary>
        public double SnapPointX
        {
            get
            {
                return m_snapPointX;
            }
            set
            {
                m_snapPointX = value;
                OnPropertyChanged(nameof(SnapPointX));
            }
        }

        public double SnapPointY
        {
            get
            {
                return m_snapPointY;
            }
            set
            {
                m_snapPointY = value;
                OnPropertyChanged(nameof(SnapPointY));
            }
        }

        /// <summary>
        /// Endpoints of the rubber-band line: X1 and Y1 are the first collected point on screen,
        /// and X2 and Y2 follow the current snap position.
        /// </summary>
        public double FreehandLineX1
        {
            get
            {
                return m_freehandLineX1;
            }
            set
            {
                m_freehandLineX1 = value;
                OnPropertyChanged(nameof(FreehandLineX1));
            }
        }

        public double FreehandLineY1
        {
            get
            {
                return m_freehandLineY1;
            }
            set
            {
                m_freehandLineY1 = value;
                OnPropertyChanged(nameof(FreehandLineY1));
            }
        }

        public double FreehandLineX2
        {
            get
            {
                return m_freehandLineX2;
            }
            set
            {
                m_freehandLineX2 = value;
                OnPropertyChanged(nameof(FreehandLineX2));
            }
        }

        public double FreehandLineY2
        {
            get
            {
                return m_freehandLineY2;
            }
            set
            {
                m_freehandLineY2 = value;
                OnPropertyChanged(nameof(FreehandLineY2));
            }
        }

        /// <summary>
        /// SetSnapPointsVisibility keeps at most one of the six snap marker visibilities set to
        /// Visible.
        /// </summary>
        public Visibility SnapPointCircleVisibility
        {
            get
            {
                return m_snapPointCircleVisibility;
            }
            set
            {
                m_snapPointCircleVisibility = value;
                OnPropertyChanged(nameof(SnapPointCircleVisibility));
            }
        }

        public Visibility SnapPointRectangleVisibility
        {
            get
            {
                return m_snapPointRectangleVisibility;
            }
            set
            {
                m_snapPointRectangleVisibility = value;
                OnPropertyChanged(nameof(SnapPointRectangleVisibility));
            }
        }

        public Visibility SnapPointCrossVisibility
        {
            get
            {
                return m_snapPointCrossVisibility;
            }
            set
            {
                m_snapPointCrossVisibility = value;
                OnPropertyChanged(nameof(SnapPointCrossVisibility));
            }
        }

        public Visibility SnapPointCross_1_2_Visibility
        {
            get
            {
                return m_snapPointCross_1_2_Visibility;
            }
            set
            {
                m_snapPointCross_1_2_Visibility = value;
                OnPropertyChanged(nameof(SnapPointCross_1_2_Visibility));
            }
        }

        public Visibility SnapPointCross_1_4_Visibility
        {
            get
            {
                return m_snapPointCross_1_4_Visibility;
            }
            set
            {
                m_snapPointCross_1_4_Visibility = value;
                OnPropertyChanged(nameof(SnapPointCross_1_4_Visibility));
            }
        }

        public Visibility SnapPointTriangleVisibility
        {
            get
            {
                return m_snapPointTriangleVisibility;
            }
            set
            {
                m_snapPointTriangleVisibility = value;
                OnPropertyChanged(nameof(SnapPointTriangleVisibility));
            }
        }

        public Visibility FreehandLineVisibility
        {
            get
            {
                return m_freehandLineVisibility;
            }
            set
            {
                m_freehandLineVisibility = value;
                OnPropertyChanged(nameof(FreehandLineVisibility));
            }
        }

        public Visibility FreehandPolygonVisibility
        {
            get
            {
                return m_freehandPolygonVisibility;
            }
            set
            {
                m_freehandPolygonVisibility = value;
                OnPropertyChanged(nameof(FreehandPolygonVisibility));
            }
        }

        /// <summary>
        /// Screen vertices of the polygon preview, replaced with a new collection on each update.
        /// </summary>
        public PointCollection FreehandPolygonPoints
        {
            get
            {
                return m_freehandPolygonPoints;
            }
            set
            {
                m_freehandPolygonPoints = value;
                OnPropertyChanged(nameof(FreehandPolygonPoints));
            }
        }

        /// <summary>
        /// Replaced with an embedded resource cursor while an edit status is active.
        /// </summary>
        public Cursor Cursor
        {
            get
            {
                return m_cursor;
            }
            set
            {
                m_cursor = value;
                OnPropertyChanged(nameof(Cursor));
            }
        }

        /// <summary>
        /// Called when an edit status starts, so the view can take keyboard focus.
        /// </summary>
        public Action OnSetFocus { get; set; }

        /// <summary>
        /// Does nothing while an edit status is active, and zooms instead of selecting when a zoom
        /// window is pending. Otherwise, a rectangle under 5 in both width and height counts as a
        /// click at its top-left corner and keeps only the first element located there. A larger
        /// rectangle asks the service to draw pickable geometry into a RectangularLocator and
        /// collects what the rectangle covers, passing inclusive through.
        /// </summary>
        public void Select(Rect rectangle, bool inclusive)
        {
            if (m_modelImageStatus != ModelImageStatus.None)
                return;
            if (IsZoomWindowActive)
            {
                var config = Configuration3D;
                // ZoomWindows maps the rectangle using the device context width and height;
                // assigning Configuration3D re-renders.
                Configuration3D = config.ZoomWindows(DeviceContextSize.X, DeviceContextSize.Y, rectangle);
                IsZoomWindowActive = false;
                m_events.PublishUpdateRibbonEvent();
                return;
            }
            var sPoint = new DPoint2d(rectangle.X, rectangle.Y);
            // Stays null when a click locates nothing, and is passed to the service as null.
            IReadOnlyList<object> selectables = null;
            // For example, a 3 by 4 drag is treated as a click, while a 3 by 40 drag is a
            // rectangle because only one side is under 5.
            if (rectangle.Width < 5 && rectangle.Height < 5)
            {
                var locatables = m_drawing.LocateElements(sPoint);
                if (locatables.Count > 0)
                    selectables = new List<object>() { locatables[0] };
            }
            else
            {
                var locator = new RectangularLocator(m_drawing.ModelToScreen);
                m_modelService.DrawSelection(locator);
                selectables = locator.LocateElements(sPoint, new DVector2d(rectangle.Width, rectangle.Height), inclusive);
            }
            // After the service updates its selection, listeners refresh, and UpdateModelImage
            // redraws the whole model so that the new selection appears.
            m_modelService.Select(selectables);
            m_events.PublishHighlightItemsWorksheetEvent();
            m_events.PublishDisplayPropertyEvent();
            m_events.PublishUpdateRibbonEvent();
            m_events.PublishUpdateRangeLegendEvent();
            m_events.PublishUpdateXYGraphEvent();
            UpdateModelImage();
        }

        /// <summary>
        /// Each move refreshes the overlays only; the bitmap is not re-rendered.
        /// </summary>
        public void MouseMove(Point point)
        {
            m_mousePoint = point;
            UpdateDrawings();
        }

        /// <summary>
        /// Adds a snapped point, then applies the rule for the current status. Line publishes the
        /// points and starts over after the second, so every two clicks make one line. Polyline
        /// publishes, then drops the older of two points so the newest starts the next segment;
        /// clicks A, B, C publish [A], [A,B], [B,C]. Polygon publishes only on a double-click.
        /// SelectPoint and SelectNode publish the single point and clear the list. Any other
        /// non-None status throws.
        /// </summary>
        public void MouseLeftButtomDown(Point point, int clickCount)
        {
            if (m_modelImageStatus == ModelImageStatus.None)
                return;
            AddFreehandPoint(point);
            switch (m_modelImageStatus)
            {
                case ModelImageStatus.DrawingLine:
                    m_events.PublishElementPointsEvent(GetFreehandPoints());
                    if (m_freehandPoints.Count == 2)
                    {
                        m_freehandPoints.Clear();
                    }
                    break;
                case ModelImageStatus.DrawingPolyline:
                    m_events.PublishElementPointsEvent(GetFreehandPoints());
                    if (m_freehandPoints.Count == 2)   
                    {
                        m_freehandPoints.RemoveAt(0);
                    }
                    break;
                case ModelImageStatus.DrawingPolygon:
                    if (clickCount == 2)
                    {
                        m_events.PublishElementPointsEvent(GetFreehandPoints());
                    }
                    break;
                case ModelImageStatus.SelectPoint:
                case ModelImageStatus.SelectNode:
                    m_events.PublishElementPointsEvent(GetFreehandPoints());
                    m_freehandPoints.Clear();
                    break;                
                default:
                    throw new ArgumentException();
            }
            // A double-click ends the current sequence in every status, after the polygon has been
            // published.
            if (clickCount == 2)
                m_freehandPoints.Clear();
        }

        /// <summary>
        /// With no edit active, this deletes the service's selected elements; while drawing, it
        /// removes the last picked point instead. Only the line status republishes the shortened
        /// list, while polyline and polygon just refresh the overlays. SelectPoint, SelectNode and
        /// any other status do nothing.
        /// </summary>
        public void DeleteSelectedElements()
        {
            switch (m_modelImageStatus)
            {
                case ModelImageStatus.None:
                    m_modelService.DeleteSelectedElements();
                    break;

                case ModelImageStatus.DrawingLine:
                    if (m_freehandPoints.Count > 0)
                    {
                        // Remove compares by value; because entries are unique, this drops the
                        // last one.
                        m_freehandPoints.Remove(m_freehandPoints[m_freehandPoints.Count - 1]);
                        m_events.PublishElementPointsEvent(GetFreehandPoints());
                        UpdateDrawings();
                    }
                    break;

                case ModelImageStatus.DrawingPolyline:
                case ModelImageStatus.DrawingPolygon:
                    if (m_freehandPoints.Count > 0)
                    {
                        m_freehandPoints.Remove(m_freehandPoints[m_freehandPoints.Count - 1]);
                        UpdateDrawings();
                    }
                    break;
            }
        }

        /// <summary>
        /// Unwraps the converted points into a new list, so listeners get a copy that later clicks
        /// do not change.
        /// </summary>
        private IReadOnlyList<DPoint3d> GetFreehandPoints()
        {
            var freehandPoints = new List<DPoint3d>(m_freehandPoints.Count);
            foreach (var freehandPoint in m_freehandPoints)
            {
                freehandPoints.Add(freehandPoint.Point);
            } 
            return freehandPoints;
        }

        /// <summary>
        /// Returns to selection mode locally, restores the saved cursor, tells listeners that the
        /// edit has ended and hides the overlays through UpdateDrawings.
        /// </summary>
        public void EndEdition()
        {
            m_modelImageStatus = ModelImageStatus.None;
            m_freehandPoints.Clear();
            SelectionEnabled = true;
            Cursor = m_previousCursor;
            m_previousCursor = null;
            m_events.PublishEndEdition();
            UpdateDrawings();
        }
        public ICommand Reset
        {
            get
            {
                return m_reset;
            }
        }

        public ContextMenuStructure ImageContextMenuStructure
        {
            get
            {
                return m_modelService.GetContextMenuStructure();
            }
        }

        public bool IsButtonExpanded
        {
            get
            {
                return m_modelService.IsButtonsExpanded;
            }
        }

        #region MessageModel
        public string ModelMessage
        {
            get => m_modelMessage;
            set
            {
                m_modelMessage = value;
                OnPropertyChanged(nameof(ModelMessage));
            }
        }

        public string ModelMessageHint
        {
            get => m_modelMessageHint;
            set
            {
                m_modelMessageHint = value;
                OnPropertyChanged(nameof(ModelMessageHint));
            }
        }

        public bool ModelMessageVisibility
        {
            get => m_messageModelVisibility;
            set
            {
                m_messageModelVisibility = value;
                OnPropertyChanged(nameof(ModelMessageVisibility));
            }
        }

        /// <summary>
        /// Shows the named message with this hint. A name that is already listed keeps the hint
        /// stored when it was first added, even though the new hint is the one shown now.
        /// </summary>
        public void ShowMessageModel(string name, string hint)
        {
            if (this.m_messagesList.ContainsKey(name))
            {
                ModelMessage = name;
                ModelMessageHint = hint;
            }
            else
            {
                this.m_messagesList.Add(name, hint);
                ModelMessage = name;
                ModelMessageHint = hint;
            }
            ModelMessageVisibility = true;
        }

        /// <summary>
        /// After removing the name, shows whichever entry the dictionary enumerates first, with its
        /// stored hint; the panel hides only when no entries remain. Removing an unknown name still
        /// re-shows a remaining message. For example, after showing A then B, removing B shows A
        /// again, and then removing A hides the panel.
        /// </summary>
        public void RemoveMessageModel(string name)
        {
            if (this.m_messagesList.ContainsKey(name))
            {
                this.m_messagesList.Remove(name);
            }
            if (m_messagesList.Count > 0)
            {
                ModelMessage = m_messagesList.First().Key;
                ModelMessageHint = m_messagesList.First().Value;
                ModelMessageVisibility = true;
            }
            else
            {
                ModelMessageVisibility = false;
            }
        }

        #endregion
        /// <summary>
        /// Renders only when the device context has a size and no valid image exists. It first
        /// brings the drawing up to date and then rasterizes. A failed rasterization leaves the
        /// image null, so the next read tries again. On success, the background pass starts and
        /// later replaces the image through ActionComplete.
        /// </summary>
        private void UpdateImageSource()
        {
            if (m_drawing.DCSize == DPoint2d.Zero)
                return;

            UpdateModel();

            if (m_imageSource == null)
            {
                try
                {
                    m_bmpSource = m_drawing.CreateImageSource();
                }
                catch
                {
                    m_bmpSource = null;
                }
                // Assigning through the property stores the bitmap as m_imageSource, which stops
                // repeated rendering until the next invalidation.
                Image = m_bmpSource;
                if(m_bmpSource!= null)
                    m_drawingImageThreading.Run();
                // The overlays depend on the projection, so they are refreshed after each render.
                UpdateDrawings();
            }
        }

        /// <summary>
        /// Callback the model service uses to get a bitmap at another size and background. The
        /// current size and background are restored in finally, so the screen view keeps its
        /// settings even if rendering throws.
        /// </summary>
        private BitmapSource GetBitmapSource(DPoint2d dcSize, RGBAColor background)
        {
            var save = m_drawing.DCSize;
            var back = m_drawing.Background;
            try
            {
                m_drawing.DCSize = dcSize;
                m_drawing.Background = background;
                UpdateModel();
                return m_drawing.CreateImageSource();
            }
            finally
            {
                m_drawing.DCSize = save;
                m_drawing.Background = back;
            }
        }

        /// <summary>
        /// Redraws the model into m_drawing only when it is marked invalid. It first pulls the axis
        /// and selection flags from the service, and a changed axis flag resets the view through
        /// the AxisYUp setter. Drawing uses factor 1, while UpdateImageFrames passes the deformed
        /// factor. The snap cache is dropped because its points came from the previous drawing.
        /// </summary>
        private void UpdateModel()
        {
            if (m_modelImageValid)
                return;
            AxisYUp = m_modelService.AxisYUp;
            SelectionEnabled = m_modelService.SelectionEnabled;
            m_drawing.ResetView();
            try
            {
                m_modelService.DrawModel(m_drawing, 1);
            }
            finally
            { }
            m_snapPointsClass = null;
            m_modelImageValid = true;
        }

        /// <summary>
        /// Shows the model drawn with the given deformed factor, caching one bitmap per exact
        /// factor value. A miss redraws the model with that factor and rasterizes it synchronously,
        /// while a hit reuses the bitmap without touching the drawing. For example, the factors
        /// 0.5, 1.0 and 0.5 draw twice and reuse the first frame. The image is set directly,
        /// without the background pass.
        /// </summary>
        private void UpdateImageFrames(double factor)
        {
            if (m_bmpFrames == null)
            {
                m_bmpFrames = new Dictionary<double, BitmapSource>();
            }
            BitmapSource bitmapSource;
            if (!m_bmpFrames.TryGetValue(factor, out bitmapSource))
            {
                m_drawing.ResetView();
                m_modelService.DrawModel(m_drawing, factor);
                m_snapPointsClass = null;
                bitmapSource = m_drawing.CreateImageSource();
                m_bmpFrames.Add(factor, bitmapSource);
            }
            Image = bitmapSource;
        }
        /// <summary>
        /// Forces both a full model redraw and a new bitmap on the next UpdateImageSource.
        /// </summary>
        private void InvalidateModel()
        {
            InvalidateImage();
            m_modelImageValid = false;
        }

        /// <summary>
        /// Drops the bitmap and all deformed frames but keeps the drawing, so the next render only
        /// rasterizes.
        /// </summary>
        private void InvalidateImage()
        {
            m_bmpFrames = null;
            m_imageSource = null;
        }

        /// <summary>
        /// For example, active with 0.5 gives 0.5, and inactive gives 1 whatever the stored value.
        /// </summary>
        private void UpdatePerspective()
        {
            m_drawing.Perspective = m_isPerspectiveActive ? m_perspective : 1;
        }

        /// <summary>
        /// Used after view changes: re-rasterizes the existing drawing.
        /// </summary>
        private void UpdateImage()
        {
            InvalidateImage();
            UpdateImageSource();
        }

        /// <summary>
        /// Used after model or selection changes: redraws and then re-rasterizes.
        /// </summary>
        private void UpdateModelImage()
        {
            InvalidateModel();
            UpdateImageSource();
        }

        /// <summary>
        /// Handles both the update image event and the selected records event; the parameter is not
        /// used.
        /// </summary>
        private void UpdateImageHandler(object parameter)
        {
            try
            {
                UpdateModelImage();
            }
            finally
            {
            }
        }

        private void OnSetFocusExecute()
        {
            if (OnSetFocus != null)
            {
                OnSetFocus();
            }
        }

        private void EndEdition(object Parameter)
        {
            EndEdition();
        }

        /// <summary>
        /// Cached on the current shape, so repeated calls with the same shape raise no
        /// notifications. Each listed shape shows its own marker and hides the other five; any
        /// other value only updates the cache.
        /// </summary>
        private void SetSnapPointsVisibility(SnapPointShape snapPointShape)
        {
            if (m_currentsnapPointShape == snapPointShape)
                return;
            m_currentsnapPointShape = snapPointShape;
            switch (snapPointShape)
            {
                default:
                    break;
                case SnapPointShape.None:
                    SnapPointCircleVisibility = Visibility.Hidden;
                    SnapPointRectangleVisibility = Visibility.Hidden;
                    SnapPointCrossVisibility = Visibility.Hidden;
                    SnapPointCross_1_2_Visibility = Visibility.Hidden;
                    SnapPointCross_1_4_Visibility = Visibility.Hidden;
                    SnapPointTriangleVisibility = Visibility.Hidden;
                    break;
                case
                    SnapPointShape.Circle:
                    SnapPointCircleVisibility = Visibility.Visible;
                    SnapPointRectangleVisibility = Visibility.Hidden;
                    SnapPointCrossVisibility = Visibility.Hidden;
                    SnapPointCross_1_2_Visibility = Visibility.Hidden;
                    SnapPointCross_1_4_Visibility = Visibility.Hidden;
                    SnapPointTriangleVisibility = Visibility.Hidden;
                    break;
                case SnapPointShape.Rectangle:
                    SnapPointRectangleVisibility = Visibility.Visible;
                    SnapPointCircleVisibility = Visibility.Hidden;
                    SnapPointCrossVisibility = Visibility.Hidden;
                    SnapPointCross_1_2_Visibility = Visibility.Hidden;
                    SnapPointCross_1_4_Visibility = Visibility.Hidden;
                    SnapPointTriangleVisibility = Visibility.Hidden;
                    break;
                case SnapPointShape.Cross:
                    SnapPointCrossVisibility = Visibility.Visible;
                    SnapPointCircleVisibility = Visibility.Hidden;
                    SnapPointRectangleVisibility = Visibility.Hidden;
                    SnapPointCross_1_2_Visibility = Visibility.Hidden;
                    SnapPointCross_1_4_Visibility = Visibility.Hidden;
                    SnapPointTriangleVisibility = Visibility.Hidden;
                    break;
                case SnapPointShape.Triangle:
                    SnapPointTriangleVisibility = Visibility.Visible;
                    SnapPointCircleVisibility = Visibility.Hidden;
                    SnapPointRectangleVisibility = Visibility.Hidden;
                    SnapPointCross_1_2_Visibility = Visibility.Hidden;
                    SnapPointCross_1_4_Visibility = Visibility.Hidden;
                    SnapPointCrossVisibility = Visibility.Hidden;
                    break;
                case SnapPointShape.Cross1_2:
                    SnapPointCrossVisibility = Visibility.Hidden;
                    SnapPointCircleVisibility = Visibility.Hidden;
                    SnapPointRectangleVisibility = Visibility.Hidden;
                    SnapPointCross_1_2_Visibility = Visibility.Visible;
                    SnapPointCross_1_4_Visibility = Visibility.Hidden;
                    SnapPointTriangleVisibility = Visibility.Hidden;
                    break;
                case SnapPointShape.Cross1_4:
                    SnapPointCrossVisibility = Visibility.Hidden;
                    SnapPointCircleVisibility = Visibility.Hidden;
                    SnapPointRectangleVisibility = Visibility.Hidden;
                    SnapPointCross_1_2_Visibility = Visibility.Hidden;
                    SnapPointCross_1_4_Visibility = Visibility.Visible;
                    SnapPointTriangleVisibility = Visibility.Hidden;
                    break;
            }
        }

        /// <summary>
        /// Without an edit status, it publishes null and leaves the markers to UpdateVisibility.
        /// With no snap point in range, it publishes a placeholder at the origin with shape None,
        /// hides the markers and leaves SnapPointX and SnapPointY at their last values. Otherwise,
        /// it publishes the snap point, shows its marker and stores its screen position relative to
        /// the device context centre, plus one.
        /// </summary>
        private void UpdateSnapPoint()
        {
            if (m_modelImageStatus == ModelImageStatus.None)
            {
                m_events.PublishSnapPoint(null);
                return;
            }
            var snapPoint = GetSnapPoints().NearestTo(DPoint2d.FromXY(m_mousePoint.X, m_mousePoint.Y), SnapPointTolerance);
            if (!snapPoint.HasValue)
            {
                m_events.PublishSnapPoint(new SnapPoint(DPoint3d.Zero, SnapPointShape.None));
                SetSnapPointsVisibility(SnapPointShape.None);
                return;
            }
            m_events.PublishSnapPoint(snapPoint);
            SetSnapPointsVisibility(snapPoint.Value.Shape);
            var point = m_drawing.ModelToScreen(snapPoint.Value.ModelPoint);
            // For example, a device context of 800 by 600 and a snap point at screen (500, 200)
            // give SnapPointX 101 and SnapPointY -99.
            SnapPointX = point.X - m_drawing.DCSize.X / 2 + 1;
            SnapPointY = point.Y - m_drawing.DCSize.Y / 2 + 1;
        }

        /// <summary>
        /// Runs only while the line overlay is visible. The end follows the snap marker; in the
        /// example above, 101 plus 400 gives 501. With no collected point, the line collapses onto
        /// that end; otherwise it starts at the first point's screen position.
        /// </summary>
        private void UpdateFreehandLine()
        {
            if (FreehandLineVisibility != System.Windows.Visibility.Visible)
                return;

            FreehandLineX2 = SnapPointX + m_drawing.DCSize.X / 2;
            FreehandLineY2 = SnapPointY + m_drawing.DCSize.Y / 2;

            if (m_freehandPoints.Count() == 0)
            {
                FreehandLineX1 = FreehandLineX2;
                FreehandLineY1 = FreehandLineY2;
            }
            else
            {
                var point = m_drawing.ModelToScreen(m_freehandPoints[0].Point);
                FreehandLineX1 = point.X;
                FreehandLineY1 = point.Y;
            }
        }

        /// <summary>
        /// Builds the preview from every collected point projected to screen, plus the current snap
        /// position as the trailing vertex, so a polygon with two picked points shows three
        /// vertices.
        /// </summary>
        private void UpdateFreehandPolygon()
        {
            if (FreehandPolygonVisibility != System.Windows.Visibility.Visible)
                return;

            var points = new PointCollection(m_freehandPoints.Count + 1);
            foreach (var freehandPoint in m_freehandPoints)
            {
                var p = m_drawing.ModelToScreen(freehandPoint.Point);
                points.Add(new Point(p.X, p.Y));
            }
            points.Add(new Point(SnapPointX + m_drawing.DCSize.X / 2, SnapPointY + m_drawing.DCSize.Y / 2));
            FreehandPolygonPoints = points;
        }

        /// <summary>
        /// Order matters: visibility comes first because the line and polygon updates check it, and
        /// the snap point comes before them because both read SnapPointX and SnapPointY.
        /// </summary>
        private void UpdateDrawings()
        {
            UpdateVisibility();
            UpdateSnapPoint();
            UpdateFreehandLine();
            UpdateFreehandPolygon();
        }

        /// <summary>
        /// Goes through the Configuration3D setter, so nothing is re-rendered when the view is
        /// already at zero pan, the default matrix and zoom 1.
        /// </summary>
        private void ResetEventHandler()
        {
            Configuration3D = new Configuration3D(DVector2d.Zero, GetDefaultMatrix(), 1.0);
        }

        /// <summary>
        /// None and the select statuses hide every overlay, including the snap markers. Line and
        /// polyline use the rubber-band line, and polygon uses the polygon preview. Statuses not
        /// listed leave visibility as it was.
        /// </summary>
        private void UpdateVisibility()
        {
            switch (m_modelImageStatus)
            {
                default:
                    break;

                case ModelImageStatus.None:
                case ModelImageStatus.SelectPoint:
                case ModelImageStatus.SelectNode:
                    FreehandLineVisibility = Visibility.Hidden;
                    FreehandPolygonVisibility = Visibility.Hidden;
                    SetSnapPointsVisibility(SnapPointShape.None);
                    break;

                case ModelImageStatus.DrawingLine:
                case ModelImageStatus.DrawingPolyline:
                    FreehandLineVisibility = System.Windows.Visibility.Visible;
                    FreehandPolygonVisibility = Visibility.Hidden;
                    break;

                case ModelImageStatus.DrawingPolygon:
                    FreehandLineVisibility = Visibility.Hidden;
                    FreehandPolygonVisibility = System.Windows.Visibility.Visible;
                    break;
            }
        }


        /// <summary>
        /// Entering None clears the picked points, restores the saved cursor and re-enables
        /// selection. Any other status saves the current cursor, loads one of two embedded cursors,
        /// disables rectangle selection and asks the view for focus.
        /// </summary>
        private void ModelImageStatusEventHandler(ModelImageStatus parameter)
        {
            m_modelImageStatus = parameter;
            if (parameter == ModelImageStatus.None)
            {
                m_freehandPoints.Clear();
                Cursor = m_previousCursor;
                m_previousCursor = null;
                SelectionEnabled = true;
            }
            else
            {
                m_previousCursor = Cursor;
                if (parameter == ModelImageStatus.SelectPoint || parameter == ModelImageStatus.SelectNode)
                    Cursor = new Cursor(new MemoryStream(Properties.Resources.ElementCursor));
                else
                    Cursor = new Cursor(new MemoryStream(Properties.Resources.AddElementCursor));
                SelectionEnabled = false;
                OnSetFocus?.Invoke();
            }
        }
        /// <summary>
        /// Completion callback of the background pass: merges the rasterized bitmap with the
        /// returned drawing group into a new image. It is ignored when the last rasterization
        /// failed.
        /// </summary>
        private void ActionComplete(DrawingGroup drawingGroup)
        {
            if (m_bmpSource == null) 
                return;
            var image  = new ImageConvert();
            Image = image.ToImageDrawing(m_bmpSource, drawingGroup);
        }

        /// <summary>
        /// Routes deformed factor changes to the per-factor frame cache.
        /// </summary>
        private void DeformedFactorChangeEventHandler(double factor)
        {
            UpdateImageFrames(factor);
        }

        /// <summary>
        /// A picked point stored together with the length unit that was in force when it was
        /// picked.
        /// </summary>
        private struct FreehandPoint
        {
            
            private readonly DPoint3d m_point;
            private readonly LengthUnit m_unit;
            public FreehandPoint(DPoint3d point, LengthUnit unit)
            {
                m_point = point;
                m_unit = unit;
            }
            /// <summary>
            /// Each read converts the three coordinates through Quantity.FromL with the captured
            /// unit, so the value is recomputed rather than stored.
            /// </summary>
            public DPoint3d Point { get => DPoint3d.FromXYZ(Quantity.FromL(m_point.X, m_unit).ToDouble(), Quantity.FromL(m_point.Y, m_unit).ToDouble(), Quantity.FromL(m_point.Z, m_unit).ToDouble()); }
        }
    }
}
