using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d
{
   /// <summary>
   /// Mouse mode types
   /// </summary>
   public enum MouseModeType
   {
      Inert,
      Select,
      Pan,
      ZoomPt,
      ZoomBox,
      ZoomItem,
      AddItem,
      DragItem,
   }

  /// <summary>
  /// What type of mouse
  /// </summary>
  public enum CapturedMouseType
  {   
    /// <summary>
    /// Nothing
    /// </summary>
    Nothing,

    /// <summary>
    /// Box Drag
    /// </summary>
    Box,
    
    /// <summary>
    /// Pan drag
    /// </summary>
    PanLButton,
    
    /// <summary>
    /// Pan drag
    /// </summary>
    PanMButton,
    
    /// <summary>
    /// Zoom
    /// </summary>
    ZoomBox,

    /// <summary>
    /// Drag Item
    /// </summary>
    DragItem,

    /// <summary>
    /// Drag Selected Item
    /// </summary>
    DragSelected
  }

   /// <summary>
   /// The axes
   /// </summary>
   public enum DrawingAxes
   {
      /// <summary>
      /// Y down to the bottom
      /// </summary>
      YDown,
      /// <summary>
      /// Y Up to the top
      /// </summary>
      YUp
   }
  
  /// <summary>
  /// The possibly drag settings of an item.
  /// </summary>
  public enum Draggable
  {
    /// <summary>
    /// Don't drag
    /// </summary>
    No,
    
    /// <summary>
    /// Direct - it alters item.
    /// </summary>
    Yes,

    /// <summary>
    /// Indirect - it replaces the original with a new item.
    /// </summary>
    Indirect
  }

   /// <summary>
   /// Indicates what to do with a MOUSEMOVE_ADD_GUIDE or MOUSEMOVE_CLICK_GUIDE on an item..
   /// </summary>
   public enum MouseAddFlags
   {
      /// <summary>
      /// No behaviour
      /// </summary>
      None = 0,
      
      /// <summary>
      /// Look for guides (vertices) on layers
      /// </summary>
      ItemGuides = 1,
      
      /// <summary>
      /// Capture a MODEL_TOOLTIP_TIMEOUT but only when the pick has been identified.
      /// A QueryItemEventHandler callback will be made after the set amount of time 
      /// if the mouse if idle. This callback is required to show the mouse tool tip.
      /// </summary>
      ToolTip = 64,        
      
      /// <summary>
      /// Pick the item for feedback drawn, does callbacks if the mouse stops for a
      /// while and the ToolTip flag is given.
      /// </summary>
      MoveForFeedback = 128,
   }

   /// <summary>
   /// Indicates what to do with a MOUSEMOVE_DRAG or MOUSEMOVE_DRAG_XY on an item.
   /// </summary>
   public enum MouseDragFlags
   {
      /// <summary>
      /// Ignore instance
      /// </summary>
      None = 0,

      /// <summary>
      /// restrict results to MOUSE_ITEM_SINGLE or MOUSE_ITEM_MULTI
      /// </summary>
      DragItem = 1,

      /// <summary>
      /// Capture a MODEL_TOOLTIP_TIMEOUT but only when the pick has been identified.
      /// A QueryItemEventHandler callback will be made after the set amount of time 
      /// if the mouse if idle. This callback is required to show the mouse tool tip.
      /// </summary>
      ToolTip = 64,

      /// <summary>
      /// Pick the item for feedback drawn, does callbacks if the mouse stops for a
      /// while and the ToolTip flag is given.
      /// </summary>
      MoveForFeedback = 128,
   }

   /// <summary>
   /// Flags for item pick results.
   /// </summary>
   public enum MouseItemResult
   {
      /// <summary>
      /// No items found
      /// </summary>
      None,
      
      /// <summary>
      /// 1 items found
      /// </summary>
      Single,

      /// <summary>
      /// More than 1 items found
      /// </summary>
      Multi
   }

   /// <summary>
   /// What changed in the list of selected items.
   /// </summary>
   public enum SelectionChange
   {
     Cleared,      // There are no selected items after this change
     Added,        // This change item added to list
     Toggled,      // This change item was removed from or added to the list (ctrl lift on item)
     Set,          // All selected but all items were deselected first (lift picking an item)
   }

   /// <summary>
   /// Which mouse down events to capture (i.e. stop going to the client area's mouse handler)
   /// </summary>
   public enum MousePickFlags
   {
      /// <summary>
      /// Nothing, none of the flags are set. The drawing control does not captrue any mouse events.
      /// </summary>
      None = 0,

      /// <summary>
      /// The drawing inercepts the left button down event.
      /// </summary>
      LClick = 1,

      /// <summary>
      /// The drawing inercepts the left button event, 
      /// but only when the <see cref="System.Windows.Forms.Control.DoubleClick"/> is raised.
      /// </summary>
      LDClick = 2,

      /// <summary>
      /// The drawing inercepts the right button down event.
      /// </summary>
      RClick = 4,

      /// <summary>
      /// The drawing inercepts the right button event, 
      /// but only when the <see cref="System.Windows.Forms.Control.DoubleClick"/> is raised.
      /// </summary>
      RDClick = 8,

      /// <summary>
      /// The drawing handles, but does not consume, the mouse move event when this flag is set.
      /// This is processed by the <see cref="System.Windows.Forms.Control.MouseMove"/> when the mouse is up or down.
      /// </summary>
      MoveOver = 32,

      /// <summary>
      /// Capture a MODEL_TOOLTIP_TIMEOUT event, but only when the pick has been 
      /// identified. A process it event is ignored until the mouse if idle. This processing is required to show the mouse tool tip.
      /// </summary>
      ToolTip = 64,

      /// <summary>
      /// Pick the item for feedback drawn, does callbacks if the mouse stops for a
      /// while and the ToolTip flag is given.
      /// </summary>
      MoveForFeedback = 128,

      /// <summary>
      /// A combination of <see cref="MoveOver"/> | <see cref="ToolTip"/> | <see cref="MoveForFeedback"/>.
      /// </summary>
      _MoveEvent = 224,
      
      /// <summary>
      /// <see cref="LClick"/> combined with the auto select flag.
      /// </summary>
      AutoSelectOnLButton = 257,
      
      /// <summary>
      /// <see cref="RClick"/> combined with the auto select flag.
      /// </summary>
      AutoSelectOnRButton = 516,

      /// <summary>
      /// Auto select can select multiple items only in this combination.
      /// </summary>
      AutoSelectAllowMulti = 1024,
   }


   /// <summary>
   /// Flags that control picking behaviour when in the Add mode.
   /// </summary>
   public enum AddItemRevisitPoint
   {
      /// <summary>
      /// A point has been revisited. If the ssequence is valid, calls the complete
      /// event and end the add. Otherwise cancels the add.
      /// </summary>
      CompleteIfValidElseCancel,

      /// <summary>
      /// A point has been revisited. If the ssequence is valid, calls the complete
      /// event and end the add. Otherwise deletes up to & including, the 
      /// revisit point and continues.
      /// </summary>
      CompleteIfValidElseRewind,

      /// <summary>
      /// A point has been revisited. If the ssequence is valid, calls the complete
      /// event and end the add. Otherwise leaves the given revisited point in place.
      /// </summary>
      CompleteIfValidElseRevisit,

      /// <summary>
      /// A point has been revisited. If the ssequence is valid, calls the complete
      /// event and end the add. Otherwise ignores the click.
      /// </summary>
      CompleteIfValidElseIgnore,

      /// <summary>
      /// A point has been revisited. Cancels the add without calling the revisit event.
      /// </summary>
      Cancel,

      /// <summary>
      /// A point has been revisited.
      /// Cancels the add without calling the revisit event.
      /// </summary>
      Rewind,

      /// <summary>
      /// A point has been revisited.
      /// Keeps the current points and allow the mouse to continue as normal
      /// </summary>
      Revisit,


      /// <summary>
      /// A point has been revisited.
      /// The mouse click is ingored (the point is not duplicated), the mouse continues to work normally.
      /// Use when points can be visited many times, as the point will not be duplicated.
      /// </summary>
      Ignore,
   }

   /// <summary>
   /// Result of adding a point in the Add mode.
   /// </summary>
   internal enum AddPointResult
   {
      NoChange,
      Complete,
      Cancel,
      PointListChanged,
   }

   /// <summary>
   /// Preset styles to draw dots.
   /// </summary>
   public enum DotStyle
   {
      Point,
      SmallRect,
      MediumRect,
      LargeRect,
      SmallCircle,
      MediumCircle,
      LargeCircle,
   }

   /// <summary>
   /// Results of the IndirectRedraw
   /// </summary>
   enum IndirectDragState
   {
      /// <summary>
      /// Find closest vertex connected to outside points
      /// </summary>
      Browsing,

      /// <summary>
      /// Set when an INDIRECT plus if found
      /// </summary>
      Committed,

      /// <summary>
      /// Only when it's time to actually drag, all others are browsing
      /// </summary>
      Dragging
   }

   /// <summary>
   /// Results for MousePointFind - simple to serve PointsInItem and AddPointInLayer.
   /// </summary>
   enum MousePointFind
   {
      /// <summary>
      /// Leave this item alone, nothing found
      /// </summary>
      NotFound,

      /// <summary>
      /// Item found, no work done
      /// </summary>
      Found,

      /// <summary>
      /// Item found with a point found at the candidate location.
      /// </summary>
      FoundWithPoint
   }
   
   /// <summary>
   /// Quadrant flags for a direction.
   /// </summary>
   [Flags]
   enum Quadrant
   {
      /// <summary>
      /// Each axis uses three bits: X in bits 0 to 2 and Y in bits 3 to 5. Callers test one flag
      /// with a mask, as in (q &amp; X_Neg) == X_Neg.
      /// </summary>
      None = 0,     // Both zero

      X_Pos = 1,
      X_Neg = 2,
      X_Zero = 4,
      /// <summary>
      /// Mask of all X bits, 1 | 2 | 4.
      /// </summary>
      X_Flags = 7,

      /// <summary>
      /// The Y flags are the X flags shifted left by three bits: 8, 16 and 32, with mask 56.
      /// </summary>
      Y_Pos = 8,
      Y_Neg = 16,
      Y_Zero = 32,
      Y_Flags = 56
   }

   /// <summary>
   /// How to align the text when drawing rotated text.
   /// </summary>
   public enum RotateTextAlign
   {
      /// <summary>
      /// Directly rotated the text.
      /// </summary>
      Away,
      /// <summary>
      /// Rotate the start of the text at the point.
      /// </summary>
      Centre,
      /// <summary>
      /// Rotate the end of the text at the point.
      /// </summary>
      Towards
   }

   /// <summary>
   /// Used to draw dimension lines. The end style.
   /// </summary>
   public enum DimLineEndStyle
   {
     /// <summary>
     /// No end strokes are drawn.
     /// </summary>
     Simple,
     /// <summary>
     /// Each end gets a short stroke at 60 degrees to the line.
     /// </summary>
     Stroke,
     BackStroke,
     /// <summary>
     /// Each end gets a short bar at right angles to the line.
     /// </summary>
     Bar
   }
   
   /// <summary>
   /// The text direction.
   /// </summary>
   public enum DimLineTextDirection
   {
     /// <summary>
     /// Text runs along the line at its centre, and is lifted off the line only when the line is
     /// shorter than the text.
     /// </summary>
     Inline,
     /// <summary>
     /// Text runs along the line and, at the centre, is always lifted 0.6 text heights off it.
     /// </summary>
     AlongLine,
     /// <summary>
     /// Text is rotated 90 degrees to the line and moved towards the measured points by half its
     /// height plus half its width.
     /// </summary>
     PerpendicularInside,
     PerpendicularOutside,
     /// <summary>
     /// Text is rotated 90 degrees to the line and keeps the plain standoff.
     /// </summary>
     PerpendicularCentre
   }

   /// <summary>
   /// Where to attach the text for the dim line.
   /// </summary>
   public enum DimLineTextPoint
   { 
     /// <summary>
     /// Start and End place the text beyond that end of the line rather than over it.
     /// </summary>
     Centre,
     Start,
     End
   }

   /// <summary>
   /// For the various states of a found layer.
   /// </summary>
   public enum FoundItemDrawingState
   {
     Unknown,
     /// <summary>
     /// SelectToDragMouseMode starts a drag, and shows its hover cursor, only for items in this
     /// state.
     /// </summary>
     Selected,
     UnSelected
   }

   /// <summary>
   /// State of the layer selection
   /// </summary>
   internal enum LayerPresentationState
   {
      Unchanged,
      Changed
   }

   /// <summary>
   /// State of a layer's data
   /// </summary>
   internal enum LayerDataState
   {
      NeedBuild,
      Built
   }

   /// <summary>
   /// Auto scaling expansion
   /// </summary>
   public enum AutoScale
   {
      None,
      Simple,
      ByItemSimple,
      ByItem,
   }

  /// <summary>
  /// Navigation flags that can be enabled/disabled.  Rotation requires zoom and pan.
  /// </summary>
  public enum NavigationFlags
  {
    /// <summary>
    /// No rotation (<see cref="AllowRotation"/>), zoom (<see cref="AllowZoom"/> and pan (<see cref="AllowPan"/>)
    /// allowed.
    /// </summary>
    None = 0,

    /// <summary>
    /// Rotation allowed.
    /// </summary>
    AllowRotation = 0x1,

    /// <summary>
    /// Pan allowed
    /// </summary>
    AllowPan = 0x2,

    /// <summary>
    /// Zoom allowed
    /// </summary>
    AllowZoom = 0x4,

    /// <summary>
    /// Everything - A combination <see cref="AllowRotation"/> | <see cref="AllowPan"/> | <see cref="AllowZoom"/>
    /// </summary>
    AllowAll = AllowRotation | AllowPan | AllowZoom
  }
}
