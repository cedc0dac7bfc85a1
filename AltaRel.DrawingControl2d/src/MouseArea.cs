namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// An area of the window the user marks with the mouse, drawn as feedback while it is marked.
  /// </summary>
  internal abstract class MouseArea
  {
    internal abstract void Draw(Layer layer);
  }
}
