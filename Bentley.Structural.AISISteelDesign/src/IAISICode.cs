namespace Bentley.Structural.AISISteelDesign
{
  using SteelDesign;

  /// <summary>
  /// Steel design code interface.
  /// </summary>
  public interface IAISICode<MD, DesignCriteria, F, FS, MDR>
    where MD : IMemberDesign<DesignCriteria, F, FS, MDR>
    where F : CForceBase, new()
    where FS : CForces<F>
    where MDR : IMemberDesignResults<F, FS>
  {
    #region Properties

    /// <summary>
    /// Returns the reference converter object for the design code.
    /// </summary>
    IReferenceConverter ReferenceConverter { get; }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Creates a new material.
    /// </summary>
    /// <param name="name">Material Name.</param>
    /// <returns>New material object.</returns>    
    Material CreateMaterial(string name);

    /// <summary>
    /// Creates a new forces object of the design code.
    /// </summary>
    /// <returns>New forces object.</returns>
    Forces CreateForces();

    /// <summary>
    /// Creates the design code specific member object.
    /// </summary>
    /// <param name="section">Member section.</param>
    /// <param name="material">Member material.</param>
    /// <param name="length">Member length.</param>
    /// <returns>Design code specific member object.</returns>
    MD CreateMember(
      SteelSectionsLibrary.ISection section, Material material, double length);

    /// <summary>
    /// Returns the manager that computes effective section properties for a section under a given
    /// axial force and moments. Implementers must declare this member with exactly this spelling,
    /// because interface members are matched by name.
    /// </summary>
    IEffectiveSectionManager CreateEffectiveSectionManger();
    #endregion Methods
  }
}
