namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Where an element meets an intersection: outside it, inside it, on its border, or at its end.
    /// </summary>
    public enum IntersectionType
    {
        Outside,
        Inside,
        Border,
        EndSide,
        None
    }
}
