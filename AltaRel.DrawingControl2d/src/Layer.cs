using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// A named list of items drawn in order. A layer with a builder is filled by it whenever the
  /// layer is invalidated; items can also be added directly. Call Invalidate after a change so
  /// that the drawing redraws.
  /// </summary>
  public class Layer
  {
    private Drawing m_drawing;
    private string m_name;
    private LayerBuilder m_builder;
    private List<Item> m_items;
    private bool m_visible;
    private LayerDataState m_dataState;
    private LayerPresentationState m_presentationState;

    internal Layer(Drawing drawing, string name, LayerBuilder builder)
    {
      m_drawing = drawing;
      m_name = name;
      m_builder = builder;
      m_items = new List<Item>();
      m_visible = true;
      m_dataState = LayerDataState.NeedBuild;
      m_presentationState = LayerPresentationState.Changed;
    }

    public string Name { get { return m_name; } }

    internal Drawing Drawing { get { return m_drawing; } }

    public bool Visible
    {
      get { return m_visible; }
      set
      {
        if (m_visible != value)
        {
          m_visible = value;
          Invalidate();
        }
      }
    }

    /// <summary>
    /// The ids of the selected items, each once per run of items that share it.
    /// </summary>
    public List<Object> SelectedItemIds
    {
      get
      {
        ItemInLayerSubSet selected = new ItemInLayerSubSet();
        selected.Init(this, 0);
        foreach (Item item in m_items)
        {
          if (item.Selected)
          {
            selected.AddItem(item.Id);
          }
        }
        return selected.Items;
      }
    }

    /// <summary>
    /// Marks the layer for rebuilding (if it has a builder) and redrawing.
    /// </summary>
    public void Invalidate()
    {
      m_dataState = LayerDataState.NeedBuild;
      if (m_drawing != null)
      {
        m_drawing.OnLayerChanged();
      }
    }

    public void Clear()
    {
      m_items.Clear();
    }

    public void AddLine(Object id, int penId, PointF start, PointF end)
    {
      m_items.Add(new DrawLines(id, penId, new PointF[] { start, end }));
    }

    /// <summary>
    /// Adds line segments given as start/end point pairs.
    /// </summary>
    public void AddLines(Object id, int penId, PointF[] points)
    {
      m_items.Add(new DrawLines(id, penId, points));
    }

    public void AddDot(Object id, int brushId, DotStyle style, PointF point)
    {
      m_items.Add(new DrawDots(id, brushId, style, new PointF[] { point }));
    }

    public void AddDots(Object id, int brushId, DotStyle style, PointF[] points)
    {
      m_items.Add(new DrawDots(id, brushId, style, points));
    }

    /// <summary>
    /// Adds text that keeps its size and stays upright whatever the zoom and rotation; a null
    /// format takes the drawing's default format.
    /// </summary>
    public void AddText(Object id, int fontId, int brushId, int backgroundBrushId, PointF point, string text, StringFormat format)
    {
      m_items.Add(new DrawText(id, fontId, brushId, backgroundBrushId, point, text, format));
    }

    /// <summary>
    /// Adds text at an angle (degrees) that turns with the drawing.
    /// </summary>
    public void AddRotatedText(Object id, int fontId, int brushId, int backgroundBrushId, PointF point, float angle, string text, RotateTextAlign align, float standoff)
    {
      m_items.Add(new DrawRotatedText(id, fontId, brushId, backgroundBrushId, point, angle, text, align, standoff));
    }

    public void AddDimensionLine(Object id, int penId, int fontId, int brushId, PointF start, PointF end, string text,
      float standoff, DimLineEndStyle endStyle, DimLineTextPoint textPoint, DimLineTextDirection textDirection, int extensionLinePenId)
    {
      m_items.Add(new DrawDimensionLine(id, penId, fontId, brushId, start, end, text, standoff, endStyle, textPoint, textDirection, extensionLinePenId));
    }

    /// <summary>
    /// Selects or deselects every item with the id; returns whether any item changed.
    /// </summary>
    public bool SelectItem(Object id, bool select)
    {
      bool changed = false;
      foreach (Item item in m_items)
      {
        if (Object.Equals(item.Id, id) && item.Selected != select)
        {
          item.Selected = select;
          changed = true;
        }
      }
      if (changed)
      {
        m_presentationState = LayerPresentationState.Changed;
        if (m_drawing != null)
        {
          m_drawing.OnLayerChanged();
        }
      }
      return changed;
    }

    public bool IsSelected(Object id)
    {
      foreach (Item item in m_items)
      {
        if (Object.Equals(item.Id, id))
        {
          return item.Selected;
        }
      }
      return false;
    }

    public void ClearSelection()
    {
      foreach (Object id in SelectedItemIds)
      {
        SelectItem(id, false);
      }
    }

    /// <summary>
    /// Runs the builder if the layer was invalidated; returns whether the layer changed since the
    /// last call.
    /// </summary>
    internal bool Build()
    {
      bool changed = m_dataState == LayerDataState.NeedBuild || m_presentationState == LayerPresentationState.Changed;
      if (m_dataState == LayerDataState.NeedBuild && m_builder != null)
      {
        m_items.Clear();
        m_builder(this);
      }
      m_dataState = LayerDataState.Built;
      m_presentationState = LayerPresentationState.Unchanged;
      return changed;
    }

    internal RectangleF Bound
    {
      get
      {
        RectangleF bound = new RectangleF();
        Geom.SetRectNull(ref bound);
        foreach (Item item in m_items)
        {
          bound = Geom.Union(bound, item.Bound);
        }
        return bound;
      }
    }

    /// <summary>
    /// Bound after the matrix, from each item's bound rectangle.
    /// </summary>
    internal RectangleF GetRotatedBoundSimple(Matrix mat)
    {
      RectangleF bound = new RectangleF();
      Geom.SetRectNull(ref bound);
      foreach (Item item in m_items)
      {
        bound = Geom.Union(bound, Geom.MakeRotatedBoundRect(item.Bound, mat));
      }
      return bound;
    }

    /// <summary>
    /// Bound after the matrix, from each item's own shape.
    /// </summary>
    internal RectangleF GetRotatedBound(Matrix mat)
    {
      RectangleF bound = new RectangleF();
      Geom.SetRectNull(ref bound);
      foreach (Item item in m_items)
      {
        bound = Geom.Union(bound, item.GetRotatedBoundRect(mat));
      }
      return bound;
    }

    internal void Render(DrawParameters drawParam)
    {
      foreach (Item item in m_items)
      {
        item.Draw(drawParam);
      }
    }

    /// <summary>
    /// Tests the items from the last drawn (topmost) down; the first hit is recorded.
    /// </summary>
    internal bool FindItemAtPoint(FindItemParameters param, ItemFoundAtPoint found)
    {
      for (int i = m_items.Count - 1; i >= 0; i--)
      {
        Item item = m_items[i];
        if (item.IsPointOnShape(param))
        {
          found.SetItemFound(item.Id, item.Selected ? FoundItemDrawingState.Selected : FoundItemDrawingState.UnSelected, this, param.Point);
          return true;
        }
      }
      return false;
    }

    internal void FindItemsInPoly(FindItemsInPolyParameters param)
    {
      param.BeginLayer(this);
      foreach (Item item in m_items)
      {
        item.DoInPolyTest(param);
      }
      param.EndLayer();
    }
  }
}
