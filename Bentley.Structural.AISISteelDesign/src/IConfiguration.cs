namespace Bentley.Structural.AISISteelDesign
{
  using UnitConversions;

  /// <summary>
  /// Code version & calculation config interface.
  /// </summary>
  public interface IConfiguration
  {
    /// <summary>
    /// Returns the code's version.
    /// </summary>
    double Version { get; }

    /// <summary>
    /// Get/Set the current units.
    /// </summary>
    EUnits CurrentUnits { get; set; }
  }
}
