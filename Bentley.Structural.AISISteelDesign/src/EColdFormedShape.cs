namespace Bentley.Structural.AISISteelDesign
{
  /// <summary>
  /// Enums for the cold formed shapes available in the design codes.
  /// </summary>
  public enum EColdFormedShape
  {
    /// <summary>
    /// Values follow declaration order from 0, so C is the default; inserting or reordering members
    /// shifts the stored integer of every later shape.
    /// </summary>
    C,
    Z,
    Hat,
    BuiltUpI,
    Tubular,
    Box,
    BuiltUpBox,
    L,
    Custom
  }
}
