namespace Bentley.Structural.AISISteelDesign
{
  /// <summary>
  /// Enum for the section symmetry
  /// </summary>
  public enum SectionSymmetry
  {
    /// <summary>
    /// DoublySymmetric is value 0, so an unset symmetry reads as doubly symmetric.
    /// </summary>
    DoublySymmetric,
    SinglySymmetric,
    UnSymmetric
  }
}
