namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// What a mouse mode draws over the drawing while it works (added points, a dragged item, the
  /// zoom box). The drawing asks it to draw into a temporary layer at each paint while it is
  /// active.
  /// </summary>
  public abstract class MouseModeFeedback
  {
    private bool m_isActive;

    public bool IsActive
    {
      get { return m_isActive; }
    }

    internal void Activate()
    {
      m_isActive = true;
    }

    internal void DeActivate()
    {
      m_isActive = false;
    }

    protected internal virtual bool HasFeedbackToDraw
    {
      get { return m_isActive; }
    }

    protected internal abstract void Draw(Layer layer);
  }
}
