using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;


namespace AltaRel.DrawingControl2d
{




	#region MouseMode base class
  
  //------------------------------------------------------------------------
  // SECTION: STOCK MODE DEFINITIONS
    /// <summary>
    /// Base class for the modes that process mouse input in a drawing.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public class MouseMode : IDisposable
    {
    #region member data
    MouseModeFeedback   m_usurpedFeedback;
    bool                m_usurpedWasActive;
    MouseArea           m_mouseArea;
    bool                m_disposed;            // TRUE once disposed
    MouseModeType       m_type;
    Drawing             m_drawingActiveIn;
    MouseModeCursorInfo[]     m_cursorInfo;

    //for picking
    MouseModeFeedback   m_feedback;
    //for select mode
    string[]            m_layerNames;
    Layer[]             m_layers;

    // Stock modes
    private static bool  m_bInitStandardModes = false;
    public static MouseMode      Inert;
    public static MouseMode      Pan;
    public static MouseMode      ZoomPt;
    public static MouseMode      ZoomBox;
    #endregion

    #region construction

    //------------------------------------------------------------------------
    internal MouseMode(MouseModeType type, MouseModeCursorInfo[] cursorInfo)
    {
      this.m_type = type;
      this.m_cursorInfo = cursorInfo;
      m_feedback = null;
      this.m_drawingActiveIn = null;
      this.m_layerNames = null;
      this.m_layers = null;
    }

    //------------------------------------------------------------------------
    internal MouseMode(MouseModeType type, string[] layerNames, MouseModeCursorInfo[] cursorInfo)
    {
      this.m_type = type;
      this.m_cursorInfo = cursorInfo;
      m_feedback = null;
      this.m_drawingActiveIn = null;
      this.m_layerNames = layerNames;
      this.m_layers = null;
    }
    #endregion


    //------------------------------------------------------------------------
    /// <summary>
    /// The type of this mouse mode
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public MouseModeType Type 
    { 
      get{ return m_type; } 
      protected set{ m_type = value; }
    }

    #region public properties

    //------------------------------------------------------------------------
    /// <summary>
    /// If 'Select' mouse mode has been activated then this member identifies which layers should be displayed in the selection list.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public Layer[] Layers 
    { 
      get{ return m_layers; } 
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// If this mode needs to be inform when the mouse moves over an item, then it can request this by changed the property.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public virtual MousePickFlags PickFlags
    { 
      get 
      { 
        return MousePickFlags.None;
      } 
    }
    #endregion

    #region drawing functions

    //------------------------------------------------------------------------
    /// <summary>
    /// Returns a specified cursor for the mouse mode.  NULL if there there is no such cursor defined.
    /// </summary>
    internal Cursor GetCursor( int i )
    {
      Cursor pCursor = null;
      // Falls back to the arrow when there is no cursor array, the index is past its end, or the
      // entry holds no cursor. Inert has no array, so it always shows the arrow.
      if (m_cursorInfo != null && i < m_cursorInfo.Length)
      { 
        pCursor = m_cursorInfo[i].m_cursor; 
      }
      if (pCursor == null)
      {
        pCursor = Cursors.Arrow;
      }
      return pCursor;
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Allows arbitrarily change of current mouse cursors
    /// </summary>
    /// <remarks>Call this, for example, during debugging to change current cursors</remarks>
    public void ResetCursors( MouseModeCursorInfo[] cursorInfo )
    {
      // Owned cursors in the replaced array are not disposed here. Dispose releases only those in
      // the array held at that time.
      this.m_cursorInfo = cursorInfo;
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Allows arbitrarily change of current mouse cursor
    /// </summary>
    /// <remarks>Call this, for example, during debugging to change current cursors</remarks>
    public void ResetCursor( int iCursor, MouseModeCursorInfo CursorInfo )
    {
      // Out-of-range indices are ignored.
      if (iCursor >= 0 && m_cursorInfo != null && iCursor < m_cursorInfo.Length)
      {
        m_cursorInfo[iCursor] = CursorInfo;
      }
    }
    #endregion

    #region drawing overrides

    //------------------------------------------------------------------------
    /// <summary>
    /// Activates the mouse mode.
    /// </summary>
    /// <param name="d">Specifies the drawing to which the mouse mode is being made active.</param>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected internal virtual void Activate( Drawing d )
    {
      this.m_drawingActiveIn = d;
      if (m_layerNames != null)
      {
        // Layers are looked up by name in each drawing the mode is activated in, in the same order
        // as the names. With no names, Layers stays null.
        int count = m_layerNames.Length;
        m_layers = new Layer[count];
        for (int ix = 0; ix < count; ++ix)
        {
          m_layers[ix] = d.Layers[m_layerNames[ix]];
        }
      }
    }

    //------------------------------------------------------------------------
    /// <summary>
    /// Deactivates the mouse mode.
    /// </summary>
    /// <param name="d">Specifies the drawing from which it is being deactivated.</param>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected internal virtual void Deactivate( Drawing d )
    {
      // Must run before the drawing is cleared, since DeactivateFeedback invalidates that
      // drawing's temporary items.
      DeactivateFeedback();
      m_drawingActiveIn = null;
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// The drawing from which the mode is active or null is it is not active
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected internal Drawing ActiveInDrawing
    {
      get { return m_drawingActiveIn; }
    }
    #endregion

    #region event processing

    //------------------------------------------------------------------------
    /// <summary>
    /// Take action if the mouse has moved over an item.  Only called if the item is picked.. and if this mode has requested it.
    /// </summary>
    /// <remarks>
    /// Requesting means setting the property mouseMode.PickFlags to something other than "none", which it is by default.
    /// </remarks>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal virtual int OnMouseMoveOverItem( MouseEventArgs e, ItemFoundAtPoint itemFound )
    {
      return 0;
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Get the tool tip text for a given item.  Returns null to suppress tool tip text.
    /// </summary>
    /// <remarks>
    /// Only called for modes whose "pickFlags" isn't "none". If a tool-tip for the item is not required, 
    /// then return null.
    /// </remarks>
    /// <remarks>NOTE: MANAGED</remarks>
    public virtual string GetToolTipText( object itemId )
    {
      return null;
    }
    #endregion

    #region feedback management

    //------------------------------------------------------------------------
    /// <summary>
    /// Activates any feedback owned by the mode
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public void ActivateFeedback()
    {
      if (m_feedback!=null)
        m_feedback.Activate();
    }

    //------------------------------------------------------------------------
    /// <summary>
    /// Deactivates any feedback owned by the mode
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public void DeactivateFeedback()
    {
      if (m_feedback != null)
      {
        m_feedback.DeActivate();
        // The drawing's temporary items are invalidated only while the mode is active in a drawing.
        if (m_drawingActiveIn != null)
        {
          m_drawingActiveIn.InvalidateTempItems();
        }
      }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Returns true if the feedback is active
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public bool IsFeedbackActive
    {
      get { return (m_feedback != null && m_feedback.IsActive); }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Returns true if there is any feedback to draw
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public bool HasFeedbackToDraw
    {
      get { return (m_feedback != null && m_feedback.HasFeedbackToDraw); }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Draws the mode's feedback to the specified layer.
    /// </summary>
    /// <remarks>Called by Drawing.Presentation when it wants the mode's feedback to be rendered.</remarks>
    /// <remarks>NOTE: MANAGED</remarks>
    public void DrawFeedback( Layer layer )
    {
      if (m_feedback!=null)
      {
        m_feedback.Draw( layer );
      }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Draws the mode's feedback to the specified layer.
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected internal void RedrawFeedback()
    {
      // Repaints only when the mode is in a drawing and its feedback is showing.
      if (m_drawingActiveIn != null && m_feedback != null && m_feedback.IsActive)
      {
        m_drawingActiveIn.InvalidateTempItems();
      }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Allows a Set mode to take temporary ownership over the existing feedback of the mouseMode
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    private void UsurpFeedback( MouseModeFeedback Feedback )
    {
      // Saves the current feedback and whether it was showing, then hides it so only the new
      // feedback draws. The new feedback is not activated here.
      m_usurpedFeedback = m_feedback;
      if (m_usurpedFeedback != null)      
      {
        m_usurpedWasActive = m_usurpedFeedback.IsActive;
        DeactivateFeedback();
      }
      m_feedback = Feedback;
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Restores original feedback
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    private void RestoreUsurpedFeedback()
    {
      // Hides the temporary feedback before putting back the saved one. The saved feedback is
      // shown again only if it was active when saved.
      if (m_feedback != null)
      {
        DeactivateFeedback();
      }
      m_feedback = m_usurpedFeedback;
      if (m_usurpedWasActive)
      {
        m_feedback.Activate();
      }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Mouse mode can use this to set it's feedback
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal MouseModeFeedback Feedback
    {
      get { return m_feedback; }
      set { m_feedback = value; }
    }
    #endregion
    //------------------------------------------------------------------------
    /// <summary>
    /// Return the mouse box for feedback drawing if it is in operation
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal MouseBox MouseBox
    {
      get { return m_mouseArea as MouseBox; }
    }

    #region mouse area

    //------------------------------------------------------------------------
    /// <summary>
    /// Starts a mouse area and sets the mode feedback to a mouse area feedback.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public void StartMouseBox( Point point, Size limit )
    {
      // Ends any existing area unprocessed first. Otherwise the second usurp would save the box
      // feedback as the one to restore, and the mode's own feedback would be lost.
      if (m_mouseArea != null)
        EndMouseArea( false, Control.ModifierKeys );

      m_mouseArea = new MouseBox( point, limit );

      UsurpFeedback( new MouseAreaFeedback( m_mouseArea ) );
      // Without a drawing, the box feedback stays inactive.
      if (m_drawingActiveIn != null)
      {
        ActivateFeedback();
      }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Updates the mouse box and redraws it if it has changed
    /// </summary>
    /// <returns>1 => mouse box inactive or point not within bounds   2 => point within bounds</returns>
    /// <remarks>NOTE: MANAGED</remarks>
    public int UpdateMouseBox( Point mousePoint )
    {
      bool withinBounds = false;
      MouseBox box = m_mouseArea as MouseBox;
      if (box == null)
      {
        return 1;  // not doing mouse box at the moment
      }
      // SetBox reports whether the box changed, and the feedback is redrawn only then. SetBox also
      // sets withinBounds.
      if (box.SetBox(mousePoint, ref withinBounds))
        RedrawFeedback();

      return withinBounds ? 2 : 1;
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Ends the mouse area.
    /// If process is true, asks the mouse mode to process the mouse area first.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public void EndMouseArea( bool process, Keys keys )
    {
      // Feedback is restored first. ProcessMouseArea then runs while m_mouseArea is still set,
      // since it reads the box through MouseBox.
      if (m_mouseArea != null)
      {
        this.RestoreUsurpedFeedback();
        if (process)
        {
          this.ProcessMouseArea( keys );
        }
        // Cleared last, so from here on UpdateMouseBox returns 1 and MouseBox returns null.
        m_mouseArea = null;
      }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Called only if there was a mouse area and it has not been cancelled.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    protected virtual void ProcessMouseArea( Keys keys )
    {
    }
    #endregion

    #region IDisposable implementation

    //------------------------------------------------------------------------
    /// <summary>
    /// IDisposable.dispose
    /// </summary>
    /// <remarks>
    /// NOTE: MANAGED
    /// </remarks>
    ~MouseMode()
    {
      Dispose( /*bDisposing*/false );
    }

    public void Dispose()
    {
      Dispose ( true );   // Tell the object to dispose itself

      GC.SuppressFinalize ( this );   // And tell the GC not to bother (it has been done, after all).
    }

    protected virtual void Dispose( bool bDisposing )
    {
      // Owned cursors are disposed at most once. Stock cursors registered with bOwned false are
      // shared and left alone.
      if (!m_disposed)
      {
        DisposeCursors();

        m_disposed = true;
      }
    }
    private void DisposeCursors()
    {
      if (m_cursorInfo != null)
      {
        foreach( MouseModeCursorInfo ci in m_cursorInfo )
        {
          if (ci.m_ownsCursor)
          {
            ci.m_cursor.Dispose();
          }
        }
      }
    }
    #endregion

    #region initialisation
    //------------------------------------------------------------------------
    /// <summary>
    /// Set up all standard mouse modes
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal static void InitStatics( Type type )
    {
      // Runs once, and later calls return at once whatever type they pass. The type only supplies
      // the assembly that holds the embedded cursor resources.
      if (m_bInitStandardModes)
      {
        return;
      }

		  System.Reflection.Assembly	assembly = type.Assembly;

      MouseModeCursorInfo[] pan_cur = 
      { 
        new MouseModeCursorInfo( assembly, @"AltaRel.DrawingControl2d.Cursors.PanUp.cur" ),
        new MouseModeCursorInfo( assembly, @"AltaRel.DrawingControl2d.Cursors.PanDown.cur" ),
        new MouseModeCursorInfo( Cursors.NoMove2D, /*bOwned*/false ),
      };
      MouseModeCursorInfo[] zoomp_cur = 
      { 
        new MouseModeCursorInfo( assembly, @"AltaRel.DrawingControl2d.ZoomPoint.cur" ),
      };
      MouseModeCursorInfo[] zoomb_cur = 
      { 
        new MouseModeCursorInfo( Cursors.Cross, /*bOwned*/false ),  // this will show only when we want it to
        new MouseModeCursorInfo( Cursors.Cross, /*bOwned*/false ),  // this will show only when we want it to
        new MouseModeCursorInfo( Cursors.NoMove2D, /*bOwned*/false ),   // error
      };

      Inert = new MouseMode( 
        MouseModeType.Inert, null);

      Pan = new MouseMode( 
        MouseModeType.Pan,   pan_cur);

      ZoomPt = new MouseMode( 
        MouseModeType.ZoomPt,  zoomp_cur);

      ZoomBox = new ZoomBoxMouseModeDefinition( zoomb_cur );

      // Set last, so an exception while loading cursors leaves the flag false and a later call
      // tries again.
      m_bInitStandardModes = true;
    }
    #endregion
  }
	#endregion

	#region ZoomBoxMouseModeDefinition class
  
  //------------------------------------------------------------------------
  // SECTION: MouseMode derivative classes defined in dll
  public class ZoomBoxMouseModeDefinition : MouseMode
  {
    #region construction

    //------------------------------------------------------------------------
    /// <summary>
    /// Constructor
    /// </summary>
    /// <remarks>MANAGED</remarks>
    public ZoomBoxMouseModeDefinition( MouseModeCursorInfo[] zoomb_cur ) : base( MouseModeType.ZoomBox, zoomb_cur )
		{
		}
    #endregion

    //------------------------------------------------------------------------
    /// <summary>
    /// Called only if there was a mouse area and it has not been cancelled.
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected override void ProcessMouseArea( Keys keys )
    {
      MouseBox pBox = MouseBox as MouseBox;
      if (pBox != null)
      {
        Rectangle rect = pBox.Box;
        // Boxes of 2 pixels or less in either direction are ignored, so a click without a drag
        // does not zoom. Example: a 2 x 50 box is ignored and a 3 x 3 box zooms. Nothing happens
        // once the mode is no longer active.
        if (rect.Height > 2 && rect.Width > 2 && ActiveInDrawing != null)
          ActiveInDrawing.Presentation.ZoomBox( rect );
      }
    }
  }
	#endregion

	#region IdentifiedPoint class
  //=================================================================
  // An IdentifiedPoint object holds an id (object), a number (to identify a subpoint) and a point.
  //   It is used to retrieve the point corresponding to a DrawItem (and sub-point), if there is a 
  //   point to retrieve.
  // e.g. to return the centre point of a circle, or at a line junction point.
  //   An Identified point can be referred to by its Id and PointNo or via an associated actual point.
  //   The point member is used in situations where we have the actual point, and want to return
  //   the corresponding id and point number, e.g. in PickPoints( PickedBy["TakeDimension"] )
  //  OR, it might be created by the calling program, e.g. within OnPointListChanged etc. where
  //   the calling program  wants to retrieve the identifier and point number of a selected point.
  public class IdentifiedPoint
	{
		#region data
    	private readonly object		m_itemId;
      private readonly int        m_subPointNo;
      private readonly PointF		m_point;
		#endregion
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public IdentifiedPoint( object id)
		{
			// The point is left at (0, 0).
			m_itemId      = id;
			m_subPointNo = 0;
    }
    /// <summary>Copy constructor</summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public IdentifiedPoint( IdentifiedPoint pt)
		{
			m_itemId      = pt.m_itemId;
			m_subPointNo = pt.m_subPointNo;
			m_point			  = pt.m_point;
    }
    /// <remarks>NOTE: MANAGED</remarks>
    public IdentifiedPoint( object id, PointF point)
		{
			m_itemId      = id;
			m_subPointNo = 0;
			m_point			  = point;
    }
    /// <remarks>NOTE: MANAGED</remarks>
    public IdentifiedPoint( object id, int pointNo, PointF point)
		{
			m_itemId      = id;
			m_subPointNo = pointNo;
			m_point			  = point;
    }
    /// <summary>
    /// Returns the identifier of the item
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public object Id
    {
      get {return m_itemId;}
    }
    /// <summary>
    /// Returns the sub point number ( key to which point is required ).
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public int SubPointNo
    {
      get {return m_subPointNo;}
    }
    /// <summary>
    /// Returns the system coordinates of the point.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public PointF Point
    {
      get {return m_point;}
    }
    /// <summary>
    /// True if the identifier and the sub point number of the identified point are the same.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public bool Equals( IdentifiedPoint p )
    {
      if (p == null)
      {
        return false;
      }
      // Id is compared by reference (object ==), so two boxed copies of the same value differ, and
      // Point is not compared. This overload is not Equals(object), so collections do not use it.
      return this.Id == p.Id && this.SubPointNo == p.SubPointNo;
    }
  }

  //=================================================================
  //NOTE: generally speaking guide points should not be used to assign subpoints..
  // since this will prevent those items to which they were assigned from being
  // dynamically updated e.g. when a guide is moved.
  // But we allow it so they can be used e.g. each corner of a box for an exit doorway.

  // We put the m_point field inside the GuidedPoint object (rather than directly inside AddItemPoint) so
  //  that when the points are re-assigned back into the pointlists the adjustment to the Point field is
  //  preserved!
  internal struct AddItemPoint
	{
		private List<Guide>		m_guides;
		private GuidedPoint		m_point;

    public GuidedPoint Point
    {
      get{ return m_point;}
      set{ m_point = value;}
    }
    public List<Guide> Guides
    {
      get
      {
        return m_guides;
      }
      set
      {
        // An empty list is stored as null, so readers must treat null as no guides. A non-empty
        // list is copied.
        if (value == null || value.Count == 0)
        {
          m_guides = null;
        }
        else
        {
          m_guides = new List<Guide>( value );  // copy
        }
      }
    }
  }
  //=================================================================
  //
  
  //AddItemState
  // This class holds the current actual and tracking points for an add in progress, plus any temporary
  // active guides e.g. those selected as part of chord add.
  // 
  // When an add is complete it can return a list of IDItemPoints upon which the drawing program can base the subsequent command.
	public class AddItemState
	{
    #region data
    private int						          m_actualPoints;					// number of actual points. Could be 0
    /// <summary>
    /// AddItemPoint is a struct, so its setters must run on the array element itself. Copying an
    /// element into a local first would lose the assignment.
    /// </summary>
    private AddItemPoint[]            m_addItemPoint;          // array of constituting points for the current add in progress
    private List<Guide> m_activeGuides;             // list of active guides (during add for chord temporarily active)
    private int						          m_maxPoints;            // max points needed for this add operation
    private Drawing					          m_drawing;
    #endregion

    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public AddItemState(AddItemMouseMode mouseMode, Drawing drawing)
    {
		    this.m_actualPoints		    = 0;
		    // There is one slot per point up to MaxAddPoints, and slot m_actualPoints holds the
		    // tracking point while the count is below the maximum. The size is fixed here, so a
		    // later change to MaxAddPoints applies only from the next activation.
		    this.m_addItemPoint		    = new AddItemPoint[mouseMode.ModeData.MaxAddPoints];
        this.m_maxPoints          = mouseMode.ModeData.MaxAddPoints;
        this.m_activeGuides       = new List<Guide>();
		    this.m_drawing			    = drawing;
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Returns number of points so far
    /// </summary>
    /// <remarks>This is the number that has been fixed so far. (There will always be the tracking point)</remarks>
    public int PointCount
    {
      get {return this.m_actualPoints;}
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// The point currently being tracked.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public GuidedPoint TrackingPoint
    {
      get
      {
        // Once all points are placed, no tracking slot remains.
        if (m_actualPoints >= m_maxPoints)  
        {
          return null;
        }
        return m_addItemPoint[m_actualPoints].Point;
      }
      internal set
      {
        if (m_actualPoints < m_maxPoints)
        {
          m_addItemPoint[m_actualPoints].Point = value;
        }
      }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Adds a guide to the 'active' list.  Returns true if it was successfully added.
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public bool AddGuide( Guide guide )
    {
      if (guide == null)
      {
        return false;
      }
      // Duplicates are rejected through List.Contains, which uses Guide's Equals.
      if (!this.m_activeGuides.Contains( guide ))
      {
        m_activeGuides.Add( guide );
        return true;
      }
      return false;
    }
    /// <remarks>NOTE: MANAGED</remarks>
    public void InsertGuide( int index, Guide guide )
    {
      if (guide == null)
      {
        return;
      }
      // Unlike AddGuide, this accepts duplicates. List.Insert throws for an index outside
      // 0..Count.
      m_activeGuides.Insert( index, guide );
    }
    /// <remarks>NOTE: MANAGED</remarks>
    public void SwitchGuides( int a, int b )
    {
      // Invalid or equal indices are ignored without error.
      if (a >= 0 && a < m_activeGuides.Count && b >= 0 && b < m_activeGuides.Count && a != b)
      {
        Guide guide = m_activeGuides[a];
        m_activeGuides[a] = m_activeGuides[b];
        m_activeGuides[b] = guide;
      }
    }
    /// <summary>
    /// Removes specified guide from list of active guides
    /// </summary>
    /// <returns> true if the guide exists in the active list and has been removed.</returns>
    /// <remarks>Useful e.g. when changing chord points </remarks>
    /// <remarks>NOTE: MANAGED</remarks>
    public bool RemoveGuide( Guide guide )
    {
      return m_activeGuides.Remove( guide );
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Replaces existing guide with a new guide
    /// </summary>
    /// <remarks>NOTE: MANAGED</remarks>
    public bool ReplaceGuide( Guide oldGuide, Guide newGuide )
    {
      // Only the first match is replaced.
      int N = m_activeGuides.Count;
      for (int ix = 0; ix < N; ++ix)
      {
        if (m_activeGuides[ix] == oldGuide)
        {
          m_activeGuides[ix] = newGuide;
          return true;
        }
      }
      return false;
    }
    //------------------------------------------------------------------------
    internal List<Guide> Guides
    {
      // Returns the live list, not a copy, and the feedback reads it while drawing.
      get {return m_activeGuides;}
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public GuidedPoint GetPoint( int i )
    {
      // There is no bounds check. i may also name the tracking slot, and cleared slots return
      // null.
      return m_addItemPoint[i].Point;
    }
    //------------------------------------------------------------------------
    /// <returns>'true' if the tracking point changed</returns>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal bool SetTrackingPoint( GuidedPoint pt )
    {
      if (m_actualPoints == m_maxPoints)
      {
        return false;
      }
      // A change is reported only when the slot was empty or holds a point that GuidedPoint.Equals
      // rejects. Repeated moves onto the same point raise no event.
      bool  bChanged = m_addItemPoint[m_actualPoints].Point == null || !m_addItemPoint[m_actualPoints].Point.Equals( pt );
      if (bChanged)
      {
        m_addItemPoint[m_actualPoints].Point = pt;
      }
      return bChanged;
    }
    //------------------------------------------------------------------------
    internal bool EmptyPointList()
    {
      // Returns false when nothing is placed, so Cancel raises no event for an empty list.
      if (m_actualPoints == 0)
      {
        return false;
      }
      // Slot 0 is cleared too, so TrackingPoint is null until the next SetTrackingPoint. The
      // active guide list is left as it is.
      for( int ix = 0; ix < m_actualPoints; ++ix)
      {
        m_addItemPoint[ix].Point = null;
        m_addItemPoint[ix].Guides = null;
      }
      m_actualPoints = 0;

      return true;
    }
    //------------------------------------------------------------------------
    /// <returns>'true' if the new tracking point point list has changed.</returns>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal bool RewindToPoint( int iPtNewTop )
    {
      // There is nothing to rewind when no point is placed or the index is at or past the count.
      if (m_actualPoints == 0 || iPtNewTop >= m_actualPoints)
      {
        return false;
      }
      // Rewinding to the last point leaves the list as it is, yet still returns true.
      if (iPtNewTop == m_actualPoints - 1)
      {
        return true;          //not changed
      }
    
      // Read before any slot is cleared, because the kept top point becomes the new tracking
      // point. Example: with 4 actual points, rewinding to 1 keeps points 0 and 1, clears slots 2
      // and 3, sets the count to 2 and puts point 1 into tracking slot 2.
      GuidedPoint pTackingPoint = m_addItemPoint[iPtNewTop].Point;
      if (iPtNewTop < m_actualPoints - 2)
      {
        // Restores the guides that were active when the point after the new top was placed. This
        // must run before the loop below clears that slot's Guides. It is skipped when only the
        // last point is dropped (iPtNewTop == m_actualPoints - 2), so the current active guides
        // stay.
        this.m_activeGuides = new List<Guide>( m_addItemPoint[iPtNewTop + 1].Guides ?? new List<Guide>() );
      }
      for( int ix = iPtNewTop + 1; ix < m_actualPoints; ++ix)
      {
        m_addItemPoint[ix].Point = null;
        m_addItemPoint[ix].Guides = null;
      }
      m_actualPoints = iPtNewTop + 1;
      // m_actualPoints is now at most the old count minus 1, so this tracking slot index is always
      // inside the array.
      m_addItemPoint[m_actualPoints].Point = pTackingPoint;

      return true;
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Looks for a point among the actual points.
    /// </summary>
    /// <returns>The index of the last point that matched, or -1 if none matched</returns>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal int FindPoint( GuidedPoint pt )
    {
      int iReturn = -1;
      // Searching from the end returns the highest matching index, which matters once Revisit has
      // added a duplicate of an earlier point. Example: for points A, B, A, this returns 2 for A.
      for( int ix = m_actualPoints - 1; ix >= 0; --ix)
      {
        if (m_addItemPoint[ix].Point.Equals( pt))
        {
          iReturn = ix;
          break;
        }
      }
      return iReturn;
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    internal void AddPoint( GuidedPoint pt )
    {
      // When full, the point is dropped silently.
      if (m_actualPoints == m_maxPoints)
      {
        return;
      }
		  m_addItemPoint[m_actualPoints].Point = pt;
      // The Guides setter snapshots the active guide list, or stores null if it is empty. Later
      // changes to the active guides therefore do not alter what was recorded with this point.
      m_addItemPoint[m_actualPoints].Guides = m_activeGuides;
		  m_actualPoints++;
		  // Seeds the next slot with the same point so that a tracking point exists straight away.
		  // Once the count reaches the maximum there is no tracking slot, and TrackingPoint
		  // returns null.
		  if (m_actualPoints < m_maxPoints)
		  {
			  m_addItemPoint[m_actualPoints].Point = pt;
		  }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Return a point based on activeGuides and a given pointer location
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    private GuidedPoint FindPoint( MouseEventArgs e )
    {
      GuidedPointFinder pFinder = new GuidedPointFinder( m_drawing, e.Location );

      foreach( Guide g in this.m_activeGuides )
      {
        g.FindPoint( pFinder );
      }
      return pFinder.Result;
    }
    //------------------------------------------------------------------------
    internal bool OnMouseMoveForAdd( MouseEventArgs e )
    {
      GuidedPoint pt = FindPoint( e );
      return pt != null && this.SetTrackingPoint( pt );
    }
    internal AddPointResult OnMouseDownForAdd( MouseEventArgs e, AddItemModeData modeData )
    {
      GuidedPoint pt = FindPoint( e );
      if (pt == null)
      {
        return AddPointResult.NoChange;
      }
      AddPointResult  changed = AddPointResult.NoChange;
      // A new point is appended. A click on a point already placed is handled by the revisit rules
      // below.
      int             iExisting = this.FindPoint( pt );
		  if (iExisting == -1)
		  {
			  this.AddPoint( pt );
			  if (this.PointCount == m_maxPoints)
			  {
				  changed = AddPointResult.Complete;
			  }
			  else
			  {				//add was OK so can complete an add that is interim
				  changed = AddPointResult.PointListChanged;
			  }
		  }
		  else
		  {
        AddItemRevisitPoint  revisitAction;

        // Classifies the revisited point. Index 0 always counts as first, even when it is also the
        // last. Example: with 3 points, 0 is first, 1 is mid and 2 is last. With 2 points there is
        // no mid point.
        if (iExisting == 0)
          revisitAction = modeData.RevisitFirstPointAction;
        else if (iExisting < (PointCount - 1))    
          revisitAction = modeData.RevisitMidPointAction;
        else
          revisitAction = modeData.RevisitLastPointAction;

			  // Once MinAddPoints are placed, the CompleteIfValid actions complete at once without
			  // adding the revisited point. The completed list then holds between MinAddPoints and
			  // MaxAddPoints points.
			  if (m_actualPoints >= modeData.MinAddPoints)
			  {
				  switch (revisitAction)
				  {
				    case AddItemRevisitPoint.CompleteIfValidElseCancel:
				    case AddItemRevisitPoint.CompleteIfValidElseRevisit:
				    case AddItemRevisitPoint.CompleteIfValidElseRewind:
					    return AddPointResult.Complete;
				  }
			  }
			  // Below the minimum, each CompleteIfValidElseX action behaves as X.
			  switch (revisitAction)
			  {
				case AddItemRevisitPoint.Ignore:
          break;
				case AddItemRevisitPoint.Revisit:
				case AddItemRevisitPoint.CompleteIfValidElseRevisit:
            // Revisit places the same point again as a further entry, and that entry can itself
            // complete the add.
            AddPoint( pt );
            if (m_actualPoints == modeData.MaxAddPoints)
            {
              changed = AddPointResult.Complete;
            }
            else
            {
              changed = AddPointResult.PointListChanged;
            }
					break;
				case AddItemRevisitPoint.Rewind:
				case AddItemRevisitPoint.CompleteIfValidElseRewind:
					// Keeps the points up to and including the revisited one and makes it the
					// tracking point.
					this.RewindToPoint( iExisting );
					changed = AddPointResult.PointListChanged;
					break;
				case AddItemRevisitPoint.Cancel:
				case AddItemRevisitPoint.CompleteIfValidElseCancel:
					// Discards all placed points. The mode raises the cancelled event on this
					// result.
					this.EmptyPointList();
					changed = AddPointResult.Cancel;
					break;
        }
      }
      return changed;
    }
  }
  //=================================================================
  //AddItemModeData
  // This class defines the structure of the add required.  It is contained within the AddItemMouseMode definition as a
  //  property.  The mode, and its data, are derived from a base class that can be used to identify subpoints, but differs from a
  //  dmensioning point by having its own update functions, designed to maintain moving guidelines for add-in-progress
  //  mouse clicks, provide for alternate rule processing of clicks on existing points,
  //  interaction with drawing reference planes (with cursor feedback) etc.
  public class AddItemModeData
  {
    #region data
    private int							        m_minAddPoints;
    private int							        m_maxAddPoints;
    private AddItemRevisitPoint		  m_rpaFirst;
    private AddItemRevisitPoint		  m_rpaMid;
    private AddItemRevisitPoint		  m_rpaLast;
    #endregion
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemModeData( int minAddPoints, int maxAddPoints)
		{
			// Both counts are clamped so that at least 1 point is needed and the maximum never
			// falls below the minimum. Example: (0, 0) gives 1 and 1, (3, 2) gives 3 and 3, and
			// (2, 5) stays 2 and 5.
			m_minAddPoints  = Math.Max( minAddPoints, 1);
			m_maxAddPoints  = Math.Max( m_minAddPoints, maxAddPoints);
			// By default, revisiting the first point completes or cancels, a mid point rewinds to
			// it, and the last point completes or rewinds.
			m_rpaFirst		  = AddItemRevisitPoint.CompleteIfValidElseCancel;
			m_rpaMid		    = AddItemRevisitPoint.Rewind;
			m_rpaLast		    = AddItemRevisitPoint.CompleteIfValidElseRewind;
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemModeData(int minAddPoints, int	maxAddPoints,
			       AddItemRevisitPoint revisitFirstPointAction,
			       AddItemRevisitPoint revisitMidPointAction,
			       AddItemRevisitPoint revisitLastPointAction)
		{
			m_minAddPoints = Math.Max( minAddPoints, 1);
			m_maxAddPoints = Math.Max( m_minAddPoints, maxAddPoints);
			m_rpaFirst     = revisitFirstPointAction;
			m_rpaMid       = revisitMidPointAction;
			m_rpaLast      = revisitLastPointAction;
    }

    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public int MaxAddPoints
    {
      get {return m_maxAddPoints;}
      // Clamped only to the current minimum. MinAddPoints does not re-check this value, so set the
      // minimum first. Example: with max 2, setting min to 4 leaves max at 2.
      protected set {m_maxAddPoints = Math.Max( value, m_minAddPoints);}
    }

    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public int MinAddPoints
    {
      get {return m_minAddPoints;}
      protected set {m_minAddPoints = Math.Max( 1, value);}
    }

    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemRevisitPoint RevisitFirstPointAction
    {
      get {return m_rpaFirst;}
    }

    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemRevisitPoint RevisitMidPointAction
    {
      get {return m_rpaMid;}
    }

    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemRevisitPoint RevisitLastPointAction
    {
      get {return m_rpaLast;}
    }
  }
  //=================================================================
  // AddItemEventArgs
  // This class contains properties whenever TrackingPointChanged or AddPointListChanged events are invoked.
  public class AddItemEventArgs
  {
    /// <summary>
    /// The properties read the mode's live state rather than a snapshot. Values read after the
    /// handler returns can differ, and after OnComplete the list is empty.
    /// </summary>
    private readonly AddItemMouseMode	m_data;

    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemEventArgs( AddItemMouseMode data)
		{
			m_data = data;
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public int PointCount
    {
      get {return m_data.State.PointCount;}
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public GuidedPoint TrackingPoint
    {
      get {return m_data.State.TrackingPoint;}
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public GuidedPoint GetPoint( int i)
    {
      return m_data.State.GetPoint(i);
    }
  }
  //=================================================================
  // AddItemMoveOverEventArgs
  // This class containts properties when an item has been moved over
  public class AddItemMoveOverEventArgs : AddItemEventArgs
  {
    private ItemFoundAtPoint m_item;

    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemMoveOverEventArgs( AddItemMouseMode data, ItemFoundAtPoint item)
        : base(data)
		{
			m_item = item;
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public ItemFoundAtPoint ItemOver
    {
      get {return m_item;}
    }
  }
  //=================================================================
  // AddItemMouseMode
  // This specialises the Mousemode definition class to define rules for the 
  //    processing of input from the mouse in an 'add' mode... e.g. line, chord, circle etc.
  public abstract class AddItemMouseMode : MouseMode
  {
	  #region member data
    private AddItemModeData   m_modeData;

    // during add
    private AddItemState      m_state;
    #endregion

    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected AddItemMouseMode( MouseModeCursorInfo[] CursorInfo, AddItemModeData ModeData)
        : base(MouseModeType.AddItem, CursorInfo)
    {
		  this.m_modeData = ModeData;
		  this.m_state    = null;
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemModeData ModeData
    {
      get {return m_modeData;}
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public AddItemState State
    {
      get { return m_state; }
      protected set { m_state = value; }
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal override int OnMouseMoveOverItem( MouseEventArgs e, ItemFoundAtPoint itemFound )
    {
      if (eventMoveOverItem != null)
      {
        AddItemMoveOverEventArgs args = new AddItemMoveOverEventArgs( this, itemFound );
        eventMoveOverItem( args );
      }
      return -1;
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public void TestForChangedTrackPoint()
    {
      // State is non-null only between Activate and Deactivate, so ActiveInDrawing is set below.
      if (m_state == null)
      {
        return;
      }
      // Control.MousePosition is in screen coordinates. It is converted to the presentation
      // control's client coordinates to match normal mouse events, and the synthesised event
      // carries no buttons or clicks.
      Point pt = ActiveInDrawing.Presentation.Control.PointToClient( Control.MousePosition );
      MouseEventArgs e = new MouseEventArgs( MouseButtons.None, 0, pt.X, pt.Y, 0 );
      this.OnMouseMoveForAdd( e );
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public void OnMouseMoveForAdd( MouseEventArgs e )
    {
      if (m_state == null)
      {
        return;
      }
      // Only a changed tracking point raises the event and redraws.
      if (this.m_state.OnMouseMoveForAdd( e ))
      {
        this.OnTrackingItemChanged();
        this.RedrawFeedback();
      }
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public void OnMouseDownForAdd( MouseEventArgs e )
    {
      if (m_state == null)
      {
        return;
      }
      switch (m_state.OnMouseDownForAdd( e, m_modeData))
      {
        case AddPointResult.Cancel:
          this.OnCancelled();
          break;
        case AddPointResult.Complete:
          this.OnComplete();
          break;
        case AddPointResult.PointListChanged:
          this.OnPointListChanged();
          break;
      }
    }
    public bool Cancel()
    {
      // The cancelled event is raised only if points were actually discarded. The mode must be
      // active, since m_state is null otherwise.
      bool	bReturn = m_state.EmptyPointList();
      if (bReturn)
      {
        this.OnCancelled();
      }
      return bReturn;
    }
    #region event invoker functions
    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected virtual void OnTrackingItemChanged()
    {
      if (eventTrackingItemChanged != null)
      {
        AddItemEventArgs args = new AddItemEventArgs( this );
        eventTrackingItemChanged( args );
      }
      this.RedrawFeedback();
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected virtual void OnPointListChanged()
    {
      if (eventPointListChanged != null)
      {
        AddItemEventArgs args = new AddItemEventArgs( this );
        eventPointListChanged( args );
      }
      this.RedrawFeedback();
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected virtual void OnComplete()
    {
      // Handlers run before the list is emptied, so they can still read the placed points through
      // the args.
      if (eventComplete != null)
      {
        AddItemEventArgs args = new AddItemEventArgs( this );
        eventComplete( args );
      }
      this.m_state.EmptyPointList();
      this.RedrawFeedback();
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected virtual void OnCancelled()
    {
      if (eventCancelled != null)
      {
        AddItemEventArgs args = new AddItemEventArgs( this );
        eventCancelled( args );
      }
      this.RedrawFeedback();
    }
    #endregion
    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public event AddItemEventHandler eventTrackingItemChanged;

    /// <remarks>NOTE: NOT MANAGED</remarks>
    public event AddItemEventHandler eventPointListChanged;

    /// <remarks>NOTE: NOT MANAGED</remarks>
    public event AddItemEventHandler eventComplete;

    /// <remarks>NOTE: NOT MANAGED</remarks>
    public event AddItemEventHandler eventCancelled;

    /// <remarks>NOTE: NOT MANAGED</remarks>
    public event AddItemMoveOverEventHandler eventMoveOverItem;

    #region drawing and stock overrides

    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected internal override void Activate( Drawing d )
    {
      // A fresh state per activation discards any add in progress. The feedback receives the state
      // before base.Activate sets the drawing and ActivateFeedback runs. Feedback set after this
      // call gets no state until the next activation.
      this.State = new AddItemState( this,	d );
      AddItemFeedback pModeFeedback = this.FeedbackDrawItem;
      if (pModeFeedback != null )
      {
        pModeFeedback.State = State;
      }
      base.Activate( d );
      
      this.ActivateFeedback();
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected internal override void Deactivate( Drawing d )
    {
      // Runs the base first, because it deactivates the feedback while the drawing is still set,
      // and DeactivateFeedback needs the drawing to invalidate. The state is detached afterwards.
      base.Deactivate( d );
      AddItemFeedback pModeFeedback = this.FeedbackDrawItem;
      if (pModeFeedback != null )
      {
        pModeFeedback.State = null;
      }
      this.State = null;
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected internal AddItemFeedback FeedbackDrawItem
    {
      get { return Feedback as AddItemFeedback;}
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected void SetFeedback( AddItemFeedback feedback )
    {
      // A null argument is ignored, so this cannot clear the feedback.
      if (feedback != null)
      {
        this.Feedback = feedback;
      }
    }
    #endregion
  }
  #endregion

  #region feedback definitions
  //=================================================================
  // PointItemFeedbackStyle
  public class PointItemFeedbackStyle
  {
    #region data
    DotStyle      m_pointStyle;
    int           m_brushId;
    bool          m_isEnabled;
    #endregion

    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public PointItemFeedbackStyle( DotStyle pointStyle, int brushId, bool isEnabled)
		{
      m_pointStyle = pointStyle;
      m_brushId = brushId;
      m_isEnabled = isEnabled;
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public DotStyle Style
    {
      get { return m_pointStyle;}
      set {m_pointStyle = value;}
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public int BrushId
    {
      get { return m_brushId;}
      set { m_brushId = value;}
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public bool Enabled
    {
      get { return m_isEnabled;}
      set 
      {
        m_isEnabled = value;
      }
    }
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public PointItemFeedbackStyle CreateClone()
    {
      return new PointItemFeedbackStyle( m_pointStyle, m_brushId, m_isEnabled);
    }
  }
  //=================================================================
  // LinearItemFeedbackStyle
  // This defines the pen to use for the current mode feedback
  public class LinearItemFeedbackStyle
  {
    #region data
    int           m_penId;
    bool          m_isEnabled;
    #endregion

    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public LinearItemFeedbackStyle( int penId, bool isEnabled)
		{
      m_penId = penId;
      m_isEnabled = isEnabled;
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public int Pen
    {
      get { return m_penId;}
      set {m_penId = value;}
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public bool Enabled
    {
      get { return m_isEnabled;}
      set 
      {
        m_isEnabled = value;
      }
    }
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public LinearItemFeedbackStyle CreateClone()
    {
      return new LinearItemFeedbackStyle( m_penId, m_isEnabled);
    }
  }
  //=================================================================
  //AreaItemFeedbackStyle
  // This defines the brush to use for the current mode feedback
  public class AreaItemFeedbackStyle
  {
    #region data
    int           m_brushId;
    bool          m_isEnabled;
    #endregion

    //----------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public AreaItemFeedbackStyle( int brushId, bool isEnabled)
		{
      m_brushId = brushId;
      m_isEnabled = isEnabled;
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public int Brush
    {
      get { return m_brushId;}
      set { m_brushId = value;}
    }
    //----------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public bool Enabled
    {
      get { return m_isEnabled;}
      set 
      {
        m_isEnabled = value;
      }
    }
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public AreaItemFeedbackStyle CreateClone()
    {
      return new AreaItemFeedbackStyle( m_brushId, m_isEnabled);
    }
  }
	#endregion

	#region MouseModeFeedback concrete defintions

  //-----------------------------------------------------------------
  /// <summary>
  /// A feedback class suitable for 'add' operations.
  /// </summary>
  /// <remarks>NOTE: MANAGED</remarks>
  public class AddItemFeedback : MouseModeFeedback
  {
    #region data
    private AddItemState		      m_state;
    AddItemFeedbackDrawer		      m_drawOverride;
    //This is basically used to draw temporary modifications to the points already added (e.g. open arc dimension does this)
    AddItemFeedbackDrawer		      m_additionalDraw;
    PointItemFeedbackStyle        m_trackPointStyle;
    PointItemFeedbackStyle        m_addedPointStyle;
    int                           m_penId;
    #endregion

    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public AddItemFeedback( )
    {
			m_state				              = null;
      m_trackPointStyle           = new PointItemFeedbackStyle( DotStyle.LargeCircle, BrushSet.TrackPoint, /*isEnabled*/true);
      m_addedPointStyle           = new PointItemFeedbackStyle( DotStyle.MediumRect, BrushSet.AddedPoint, /*isEnabled*/true);
      // Pen 0 draws the connecting lines, and a negative MainPen turns them off.
      m_penId                     = 0;
      m_drawOverride              = new AddItemFeedbackDrawer( BasicDraw );
      m_additionalDraw            = new AddItemFeedbackDrawer( BasicAdditionalDraw );
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// This is used by the owning mode to provide guidance info for drawing/hiliting etc.
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public AddItemState State
    {
      get { return m_state; }
      //mode sets this when it chanages state
      internal set { m_state = value;}
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public PointItemFeedbackStyle TrackPointStyle
    {
      // Returns the live style, so changes to it apply on the next draw. CreateClone gives an
      // independent copy.
      get { return m_trackPointStyle;}
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public PointItemFeedbackStyle AddPointStyle
    {
      get { return m_addedPointStyle;}
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public int MainPen
    {
      get { return m_penId;}
      set { m_penId = value;}
    }
    //------------------------------------------------------------------------
    /// <remarks>Delegates are managed</remarks>
    public AddItemFeedbackDrawer DrawOverride
    {
      get { return m_drawOverride;}
      set 
      {
        if (value == null)
        {
          //want to keep it non null so we don't have to keep checking!
          m_drawOverride = this.BasicDraw;
        }
        else
        {
          m_drawOverride = value;
        }
      }
    }
    //------------------------------------------------------------------------
    /// <remarks>Delegates are managed.</remarks>
    public AddItemFeedbackDrawer AdditionalDraw
    {
      get { return m_additionalDraw;}
      set 
      {
        // Setting null restores the default drawing of placed points and lines rather than drawing
        // nothing. Pass an empty delegate to draw nothing extra.
        if (value == null)
        {
          //want to keep it non null so we don't have to keep checking!
          m_additionalDraw = this.BasicAdditionalDraw;
        }
        else
        {
          m_additionalDraw = value;
        }
      }
    }
    #region drawing overrides

    //------------------------------------------------------------------------
    /// <remarks>Drawing must check that feedback is active before drawing.</remarks>
    protected internal override bool HasFeedbackToDraw
    {
      // No state is attached while the mode is inactive, so nothing draws then.
      get { return (IsActive && State != null); }
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected internal override void Draw( Layer layer )
    {
      if (State == null)
      {
        return;
      }
      m_drawOverride( layer );
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected void BasicDraw( Layer layer )
    {
      // Guides are added first, then placed points and lines, then the tracking point last.
      DrawGuides( layer );
      if (m_additionalDraw != null)
      {
        m_additionalDraw( layer );
      }
      DrawTrackingPoint( layer );
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Draws the active guides held in the state
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected void DrawGuides( Layer layer )
    {
      List<Guide> guides = State.Guides;
      GuidedPoint pTrack = State.TrackingPoint;
      foreach( Guide g in guides)
      {
        // The guide that carries the tracking point is drawn as tracking.
        bool isTracking = ( pTrack != null && pTrack.Guide == g);
        g.Draw( layer, isTracking);
      }
    }
    //------------------------------------------------------------------------
    /// <summary>
    /// Draws the tracker point held in the state
    /// </summary>
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected void DrawTrackingPoint( Layer layer )
    {
      if (m_trackPointStyle.Enabled && State.TrackingPoint != null)
      {
        layer.AddDot( /*id*/null, m_trackPointStyle.BrushId, m_trackPointStyle.Style, State.TrackingPoint.Point);
      }
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    protected void BasicAdditionalDraw( Layer layer )
    {
      if (m_addedPointStyle.Enabled)
      {
        for( int ix = 0; ix < State.PointCount; ++ix)
        {
          layer.AddDot( /*id*/null, m_addedPointStyle.BrushId, m_addedPointStyle.Style, State.GetPoint(ix).Point);
        }
      }
      // Lines join the placed points in order and then run to the tracking point. Example: 3
      // placed points and a tracking point give 3 segments. Nothing is drawn while no point is
      // placed.
      if (m_penId >= 0 && State.PointCount > 0)
      {
        PointF ptPrev;
        PointF ptCurr = State.GetPoint(0).Point;
        for( int ix = 1; ix < State.PointCount; ++ix)
        {
          ptPrev = ptCurr;
          ptCurr = State.GetPoint(ix).Point;
          layer.AddLine( /*id*/null, m_penId, ptPrev, ptCurr );
        }
        if (State.TrackingPoint != null)
        {
          ptPrev = ptCurr;
          ptCurr = State.TrackingPoint.Point;
          layer.AddLine( /*id*/null, m_penId, ptPrev, ptCurr );
        }
      }
    }
    #endregion
  }

  #endregion

  #region DragItemMouseMode
  //---------------------------------------------------------------------
  // ModelItemPoint
  // This class holds the routine, model and point associated with a point on a model joint curve.... used by dragging modes...
  public class ModelItemPoint
	{
		#region data
    private readonly Object	m_item;
    private readonly int		m_subPointNo;
    private readonly PointF		m_point;
		#endregion

    //------------------------------------------------------------------------
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public ModelItemPoint()
		{
			// The point is left at (0, 0).
			m_item         = null;
			m_subPointNo   = 0;
    }
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public ModelItemPoint( ModelItemPoint pt)
		{
			m_item			  = pt.m_item;
			m_subPointNo   = pt.m_subPointNo;
			m_point			  = pt.m_point;
    }
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public ModelItemPoint( Object id, int pointNo, PointF pt)
		{
			m_item			  = id;
			m_subPointNo   = pointNo;
			m_point			  = pt;
    }
    /// <remarks>NOTE: NOT MANAGED</remarks>
	  public ModelItemPoint( ItemFoundAtPoint foundItem, int pointNo, PointF pt)
		{
			m_item			= foundItem.Item;
			m_subPointNo   = pointNo;
			m_point			  = pt;
    }
    //------------------------------------------------------------------------
    /// <remarks>NOTE: MANAGED</remarks>
    public object Item
    {
      get {return m_item;}
    }
    /// <remarks>NOTE: MANAGED</remarks>
    public int SubPointNo
    {
      get {return m_subPointNo;}
    }
    /// <remarks>NOTE: MANAGED</remarks>
    public PointF Point
    {
      get {return m_point;}
    }
    /// <remarks>NOTE: NOT MANAGED</remarks>
    public bool Equals( ModelItemPoint p )
    {
      if (p == null)
      {
        return false;
      }
      // Item is compared by reference and Point is ignored. This overload is not Equals(object),
      // so collections do not use it.
      return this.Item == p.Item && this.SubPointNo == p.SubPointNo;
    }
  }
  //----------------------------------------------------------------------------
  internal class IndirectDragObject
	{
    #region data
		//This holds the original derived model's id until the drag is committed.
		private object m_originalDrawItem;

		//It holds all the points referencing the raw underlying items so that all model points can be drawn
		//  whether they were originally picked or not.
		//This is re-assigned in the PostDrag call just before the drawing object is re-created.
		private ModelItemPoint[] m_modelItemPoints;

		//State of the new model object
		private IndirectDragState m_state;
		#endregion

    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal IndirectDragObject(object itemId, DragItemMouseMode mode)
		{
			m_originalDrawItem = itemId;
			m_modelItemPoints = mode.GetIndirectDragPoints(itemId);
			// Starts as Browsing, and only a successful PostDrag sets Committed.
			m_state = IndirectDragState.Browsing;
    }
    /// <remarks>NOTE: NOT MANAGED</remarks>
    internal bool PostDrag(DragItemMouseMode mode)
    {
        // Overwritten before the check, so on failure Points becomes null and the state is left
        // unchanged.
        m_modelItemPoints = mode.GetIndirectDragPoints(m_originalDrawItem);
        if (m_modelItemPoints == null)
        {
          return false;
        }
        m_state = IndirectDragState.Committed;
        return true;
    }
    internal IndirectDragState State
    {
      get {return m_state;}
      set {m_state = value;}
    }
    internal object ItemId
    {
      get {return m_originalDrawItem;}
    }
    internal ModelItemPoint[] Points
    {
      get {return m_modelItemPoints;}
    }
  }
  #endregion
}
