namespace General.Core.Drawing
{
    /// <summary>
    /// Marker drawn at a snap point; None hides it.
    /// </summary>
    public enum SnapPointShape
    {
        None,
        Circle,
        Rectangle,
        Cross,
        Triangle,
        Cross1_2,
        Cross1_4
    }
}
