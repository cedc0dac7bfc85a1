using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// One capacity list per interaction check. Compression with bending is checked at
    /// cross-section, member and lateral-torsional levels, and tension with bending at
    /// cross-section and member levels. Biaxial bending, bending with shear, and bending with
    /// torsion normal stress follow.
    /// </summary>
    public interface ICombinedForcesCapacities19:ICapacities
    {
        ///<summary>
	    /// Axial Compression And Bending Cross-sectional.
	    ///</summary>
	    Bentley.Structural.SteelDesign.CCapacityList AxialCompressionAndBendingCrossSectional { get; }

        ///<summary>
	    /// AxialCompression And Bending Member Stability.
	    ///</summary>
	    Bentley.Structural.SteelDesign.CCapacityList AxialCompressionAndBendingMember { get; }

        ///<summary>
	    /// AxialCompression And Bending Laterally Unsupported.
	    ///</summary>
	    Bentley.Structural.SteelDesign.CCapacityList AxialCompressionAndBendingLTB { get; }

        ///<summary>
	    /// Biaxial Bending  Capacity.
	    ///</summary>
	    Bentley.Structural.SteelDesign.CCapacityList BiaxialBending { get; }

        ///<summary>
	    /// Bending And Shear Interaction.
	    ///</summary>
	    Bentley.Structural.SteelDesign.CCapacityList BendingAndShearInteraction { get; }

        ///<summary>
	    /// Axial Tension And Bending Cross Section.
	    ///</summary>
	    Bentley.Structural.SteelDesign.CCapacityList AxialTensionAndBendingCrossSection { get; }

        ///<summary>
	    /// Axial Tension And Bending Member.
	    ///</summary>
	    Bentley.Structural.SteelDesign.CCapacityList AxialTensionAndBendingMember { get; }

        ///<summary>
	    /// Bending and Torsion Normal Stress Strength CSA S16.
	    ///</summary>
	    Bentley.Structural.SteelDesign.CCapacityList BendingAndTorsionNormalStressStrength { get; }
    }
}
