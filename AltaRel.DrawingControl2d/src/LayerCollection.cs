using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// The layers of a drawing, drawn in the order they were added and found by name.
  /// </summary>
  public class LayerCollection : IEnumerable<Layer>
  {
    private Drawing m_drawing;
    private List<Layer> m_layers;

    internal LayerCollection(Drawing drawing)
    {
      m_drawing = drawing;
      m_layers = new List<Layer>();
    }

    /// <summary>
    /// The layer of that name, or null.
    /// </summary>
    public Layer this[string name]
    {
      get { return m_layers.Find(layer => layer.Name == name); }
    }

    public int Count { get { return m_layers.Count; } }

    /// <summary>
    /// Adds a layer; a builder, if given, fills it each time it is invalidated.
    /// </summary>
    public Layer Add(string name, LayerBuilder builder)
    {
      Layer layer = new Layer(m_drawing, name, builder);
      m_layers.Add(layer);
      m_drawing.OnLayerChanged();
      return layer;
    }

    internal bool Build()
    {
      bool changed = false;
      foreach (Layer layer in m_layers)
      {
        changed |= layer.Build();
      }
      return changed;
    }

    internal RectangleF Bound
    {
      get
      {
        RectangleF bound = new RectangleF();
        Geom.SetRectNull(ref bound);
        foreach (Layer layer in m_layers)
        {
          bound = Geom.Union(bound, layer.Bound);
        }
        return bound;
      }
    }

    internal RectangleF GetRotatedBoundSimple(Matrix mat)
    {
      RectangleF bound = new RectangleF();
      Geom.SetRectNull(ref bound);
      foreach (Layer layer in m_layers)
      {
        bound = Geom.Union(bound, layer.GetRotatedBoundSimple(mat));
      }
      return bound;
    }

    internal RectangleF GetRotatedBound(Matrix mat)
    {
      RectangleF bound = new RectangleF();
      Geom.SetRectNull(ref bound);
      foreach (Layer layer in m_layers)
      {
        bound = Geom.Union(bound, layer.GetRotatedBound(mat));
      }
      return bound;
    }

    public IEnumerator<Layer> GetEnumerator()
    {
      return m_layers.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
