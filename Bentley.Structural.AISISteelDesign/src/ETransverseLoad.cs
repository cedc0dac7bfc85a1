namespace Bentley.Structural.AISISteelDesign
{
  /// <summary>
  /// Enum indicating whether a member carries transverse load.
  /// </summary>
  public enum ETransverseLoad
  {
    /// <summary>
    /// WithTransverseLoad is value 0 and is therefore the default of an unset field.
    /// </summary>
    WithTransverseLoad,
    WithoutTransverseLoad
  }
}
