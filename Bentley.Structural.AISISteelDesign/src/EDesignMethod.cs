namespace Bentley.Structural.AISISteelDesign
{
  /// <summary>
  /// Enum for the design methods available in the design codes.
  /// </summary>
  public enum EDesignMethod
  {
    /// <summary>
    /// LRFD is value 0, so an unset design method defaults to LRFD.
    /// </summary>
    LRFD,
    ASD
  }
}
