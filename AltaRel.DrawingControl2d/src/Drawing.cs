using System;
using System.Collections.Generic;
using System.Drawing;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// The content of a DrawingControl2d: its layers, the pens, brushes and fonts the items name by
  /// id, the presentation settings, and the active mouse mode. The control shows the drawing
  /// assigned to it and hands it the mouse.
  /// </summary>
  public class Drawing
  {
    private LayerCollection m_layers;
    private Layer m_tempLayer;
    private PenSet m_pens;
    private BrushSet m_brushes;
    private FontSet m_fonts;
    private StringFormat m_defaultStringFormat;
    private StringFormat m_rotatedStringFormat;
    private DrawingPresentation m_presentation;
    private MouseMode m_mouseMode;

    private DrawingAxes m_drawingAxes;
    private AutoScale m_autoScale;
    private NavigationFlags m_navigation;
    private bool m_allowPanWhenZoomedOut;
    private int m_additionalZoomOutIncrements;
    private float m_marginPercent;
    private Size m_pixelMargin;

    public Drawing()
    {
      m_layers = new LayerCollection(this);
      m_tempLayer = new Layer(this, "Feedback", null);
      m_pens = new PenSet();
      m_brushes = new BrushSet();
      m_fonts = new FontSet();
      m_defaultStringFormat = new StringFormat();
      // Rotated text and dimension text are placed by their centre.
      m_rotatedStringFormat = new StringFormat();
      m_rotatedStringFormat.Alignment = StringAlignment.Center;
      m_rotatedStringFormat.LineAlignment = StringAlignment.Center;
      m_drawingAxes = DrawingAxes.YDown;
      m_autoScale = AutoScale.Simple;
      m_navigation = NavigationFlags.AllowAll;
      m_allowPanWhenZoomedOut = false;
      m_additionalZoomOutIncrements = 0;
      m_marginPercent = 0;
      m_pixelMargin = new Size(10, 10);
    }

    #region content
    public LayerCollection Layers { get { return m_layers; } }

    public PenSet Pens { get { return m_pens; } }

    public BrushSet Brushes { get { return m_brushes; } }

    public FontSet Fonts { get { return m_fonts; } }

    internal Pen GetPen(int id) { return m_pens.GetObject(id); }

    internal Pen GetSelectPen(int id) { return m_pens.GetSelectObject(id); }

    internal Brush GetBrush(int id) { return m_brushes.GetObject(id); }

    internal Brush GetSelectBrush(int id) { return m_brushes.GetSelectObject(id); }

    internal Font GetFont(int id) { return m_fonts.GetObject(id); }

    internal Brush BackgroundBrush { get { return m_brushes.GetObject(BrushSet.Background); } }

    internal StringFormat DefaultStringFormat { get { return m_defaultStringFormat; } }

    internal StringFormat RotatedStringFormat { get { return m_rotatedStringFormat; } }
    #endregion

    #region presentation settings
    public DrawingAxes DrawingAxes
    {
      get { return m_drawingAxes; }
      set
      {
        m_drawingAxes = value;
        if (m_presentation != null) { m_presentation.OnNewDrawingAxes(); }
      }
    }

    public AutoScale AutoScale
    {
      get { return m_autoScale; }
      set
      {
        m_autoScale = value;
        if (m_presentation != null) { m_presentation.OnNewAutoScale(); }
      }
    }

    public NavigationFlags Navigation
    {
      get { return m_navigation; }
      set { m_navigation = value; }
    }

    public bool AllowPanWhenZoomedOut
    {
      get { return m_allowPanWhenZoomedOut; }
      set
      {
        m_allowPanWhenZoomedOut = value;
        if (!value && m_presentation != null) { m_presentation.OnPanWhenZoomedOutDisallowed(); }
      }
    }

    /// <summary>
    /// Zoom steps allowed below the fitted view (four steps halve the scale).
    /// </summary>
    public int AdditionalZoomOutIncrements
    {
      get { return m_additionalZoomOutIncrements; }
      set
      {
        m_additionalZoomOutIncrements = Math.Max(0, value);
        if (m_presentation != null) { m_presentation.OnAdditionalAllowableZoomIncrementsChanged(); }
      }
    }

    /// <summary>
    /// Room left around the drawing in the fitted view, in percent of its size.
    /// </summary>
    public float MarginPercent
    {
      get { return m_marginPercent; }
      set
      {
        m_marginPercent = value;
        if (m_presentation != null) { m_presentation.OnNewMargin(); }
      }
    }

    /// <summary>
    /// Room left at each side of the window in the fitted view, in pixels.
    /// </summary>
    public Size PixelMargin
    {
      get { return m_pixelMargin; }
      set
      {
        m_pixelMargin = value;
        if (m_presentation != null) { m_presentation.OnNewPixelMargin(); }
      }
    }

    internal DrawingPresentation Presentation
    {
      get { return m_presentation; }
      set { m_presentation = value; }
    }
    #endregion

    #region mouse mode
    /// <summary>
    /// The mode that handles the mouse; Inert when none is set.
    /// </summary>
    public MouseMode MouseMode
    {
      get { return m_mouseMode ?? MouseMode.Inert; }
      set
      {
        if (m_mouseMode == value)
        {
          return;
        }
        if (m_mouseMode != null)
        {
          m_mouseMode.Deactivate(this);
        }
        m_mouseMode = value;
        if (m_mouseMode != null)
        {
          m_mouseMode.Activate(this);
        }
        InvalidateTempItems();
      }
    }
    #endregion

    #region rendering
    /// <summary>
    /// Called when a layer's content, visibility or selection changed.
    /// </summary>
    internal void OnLayerChanged()
    {
      if (m_presentation != null)
      {
        m_presentation.InvalidateBackBuffer(false);
      }
    }

    /// <summary>
    /// Rebuilds the invalidated layers before a paint and lets the presentation know a new size.
    /// </summary>
    internal void BuildLayers()
    {
      bool changed = m_layers.Build();
      bool resourcesChanged = m_pens.PreRenderCheck() | m_brushes.PreRenderCheck() | m_fonts.PreRenderCheck();
      if (m_presentation != null)
      {
        if (changed)
        {
          m_presentation.SetDrawingSize(m_layers.Bound);
        }
        if (resourcesChanged)
        {
          m_presentation.InvalidateBackBuffer(false);
        }
      }
    }

    internal void Render(Graphics graphics)
    {
      DrawParameters drawParam = new DrawParameters(this, graphics);
      foreach (Layer layer in m_layers)
      {
        if (layer.Visible)
        {
          layer.Render(drawParam);
        }
      }
      drawParam.EndRender();
    }

    internal bool HasTempItems
    {
      get { return m_mouseMode != null && m_mouseMode.IsFeedbackActive && m_mouseMode.HasFeedbackToDraw; }
    }

    /// <summary>
    /// Draws the mouse mode's feedback over the drawing.
    /// </summary>
    internal void RenderTempItems(Graphics graphics)
    {
      m_tempLayer.Clear();
      m_mouseMode.DrawFeedback(m_tempLayer);
      DrawParameters drawParam = new DrawParameters(this, graphics);
      m_tempLayer.Render(drawParam);
      drawParam.EndRender();
    }

    internal void InvalidateTempItems()
    {
      if (m_presentation != null)
      {
        m_presentation.Control.Invalidate();
      }
    }

    internal void OnControlDisposed()
    {
      m_pens.OnControlDisposed();
      m_brushes.OnControlDisposed();
      m_fonts.OnControlDisposed();
    }
    #endregion

    #region hit testing
    /// <summary>
    /// The topmost item under a point of the control's window, searched in the given layers (all
    /// visible layers when null).
    /// </summary>
    public ItemFoundAtPoint FindItemAtPoint(Point windowPoint, Layer[] layers)
    {
      ItemFoundAtPoint found = new ItemFoundAtPoint();
      float tolerance;
      PointF point = m_presentation.GetDrawingPickPoint(windowPoint, out tolerance);
      FindItemParameters param = new FindItemParameters(this, point, tolerance);
      IList<Layer> searched = layers ?? new List<Layer>(m_layers).ToArray();
      // The layers drawn last lie on top, so they are searched first.
      for (int i = searched.Count - 1; i >= 0; i--)
      {
        Layer layer = searched[i];
        if (layer == null || !layer.Visible)
        {
          continue;
        }
        if (layer.FindItemAtPoint(param, found))
        {
          return found;
        }
        found.SetNoItemFound(layer);
      }
      return found;
    }

    /// <summary>
    /// The items lying wholly inside a box of the control's window, one subset per layer.
    /// </summary>
    public List<ItemInLayerSubSet> FindItemsInBox(Rectangle windowBox, Layer[] layers)
    {
      float tolerance;
      PointF[] corners = m_presentation.GetDrawingPickPoints(new PointF[] {
        new PointF(windowBox.Left, windowBox.Top), new PointF(windowBox.Right, windowBox.Top),
        new PointF(windowBox.Right, windowBox.Bottom), new PointF(windowBox.Left, windowBox.Bottom) }, out tolerance);
      FindItemsInPolyParameters param = new FindItemsInPolyParameters(this, corners);
      foreach (Layer layer in layers ?? new List<Layer>(m_layers).ToArray())
      {
        if (layer != null && layer.Visible)
        {
          layer.FindItemsInPoly(param);
        }
      }
      return param.Results;
    }
    #endregion
  }
}
