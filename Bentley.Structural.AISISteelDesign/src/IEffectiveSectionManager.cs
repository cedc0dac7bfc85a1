namespace Bentley.Structural.AISISteelDesign
{
  using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;
  using SteelSectionsLibrary;

  /// <summary>
  /// Defines the Effective Section Manager Interface for AISI design codes
  /// </summary>
  public interface IEffectiveSectionManager
  {
    /// <summary>
    /// Calculates and returns the Effective Section Properties of the given section
    /// </summary>
    /// <param name="designCode">Design Code</param>
    /// <param name="section">ISection object</param>
    /// <param name="material">Material object</param>
    /// <param name="axial">Axial force</param>
    /// <param name="mxx">Bending moment about the Major Axis</param>
    /// <param name="myy">Bending moment about the Minor Axis</param>
    /// <param name="isLocalAxis">Indicates if the Bending moments are about the Local Axes</param>
    IEffectiveSectionProperties GetEffectiveSectionProperties(
      IDesignCodeEffectiveSection designCode, ISectionCustom section,
      Material material, double axial, double mxx, double myy, bool isLocalAxis);
  }
}
