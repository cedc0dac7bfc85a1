namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Feedback that draws the mouse area being marked.
  /// </summary>
  internal class MouseAreaFeedback : MouseModeFeedback
  {
    private MouseArea m_area;

    internal MouseAreaFeedback(MouseArea area)
    {
      m_area = area;
    }

    protected internal override void Draw(Layer layer)
    {
      m_area.Draw(layer);
    }
  }
}
