using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// The CrossSection, Member and LTB suffixes match the capacity lists in
    /// ICombinedForcesCapacities19, and r and t mark the axis. Mfr and Mft here are flange moments,
    /// not the amplified moments of the same names in IStabilityIntermediateResults19, so values
    /// must not be carried between the two. Tf is documented for the r axis and Vft for the t axis.
    /// a, u, uL and TorsionCorrectionFactorBeta are documented as HSS factors.
    /// </summary>
    public interface ICombinedForcesIntermediateResults19
    {
        ///<summary>
	    /// Beta parameter.
	    ///</summary>
	    CIntermediateResultList Beta { get; }

        ///<summary>
	    /// Beta cross section parameter.
	    ///</summary>
	    CIntermediateResultList BetaCrossSection { get; }

        ///<summary>
	    /// Critical buckling stress r-axis cross section.
	    ///</summary>
	    CIntermediateResultList CrCrossSection { get; }

        ///<summary>
	    /// Moment strenght around r axis - cross section.
	    ///</summary>
	    CIntermediateResultList MrrCrossSection { get; }

        ///<summary>
	    /// Moment strenght around t axis - cross section.
	    ///</summary>
	    CIntermediateResultList MrtCrossSection { get; }

        ///<summary>
	    /// Omega 1 r-axis parameter.
	    ///</summary>
	    CIntermediateResultList Omega1r { get; }

        ///<summary>
	    /// Omega 1 t-axis parameter.
	    ///</summary>
	    CIntermediateResultList Omega1t { get; }

        ///<summary>
	    /// Factor used to determine the magnitude of the neutral axis shift.
	    ///</summary>
	    CIntermediateResultList kr { get; }

        ///<summary>
	    /// Factor used to determine the magnitude of the neutral axis shift in t.
	    ///</summary>
	    CIntermediateResultList kt { get; }

        ///<summary>
	    /// Concentric buckling mode r-axis.
	    ///</summary>
	    CIntermediateResultList Cer { get; }

        ///<summary>
	    /// Concentric buckling mode t-axis.
	    ///</summary>
	    CIntermediateResultList Cet { get; }

        ///<summary>
	    /// B1 r-axis - cross section.
	    ///</summary>
	    CIntermediateResultList U1rCrossSection { get; }

        ///<summary>
	    /// B1 t-axis - cross section.
	    ///</summary>
	    CIntermediateResultList U1tCrossSection { get; }

        ///<summary>
	    /// U1rMember parameter.
	    ///</summary>
	    CIntermediateResultList U1rMember { get; }

        ///<summary>
	    /// U1tMember parameter.
	    ///</summary>
	    CIntermediateResultList U1tMember { get; }

        ///<summary>
	   /// U1rLTB parameter.
	   ///</summary>
	    CIntermediateResultList U1rLTB { get; }

        ///<summary>
	    /// U1tLTB parameter.
	    ///</summary>
	    CIntermediateResultList U1tLTB { get; }

        ///<summary>
	    /// CrMember parameter.
	    ///</summary>
	    CIntermediateResultList CrMember { get; }

        ///<summary>
	    /// CrLTB parameter.
	    ///</summary>
	    CIntermediateResultList CrLTB { get; }

        ///<summary>
	    /// MrrLTB parameter.
	    ///</summary>
	    CIntermediateResultList MrrLTB { get; }

        ///<summary>
	    /// MrrBiaxial parameter.
	    ///</summary>
	    CIntermediateResultList MrrBiaxial { get; }

        ///<summary>
	    /// Maximum shear strength in r axis.
	    ///</summary>
	    CIntermediateResultList Tr { get; }

        /// <summary>
        /// Named like IShearCapacities19.Vrt, but exposed here as an intermediate result list.
        /// </summary>
        CIntermediateResultList Vrt { get; }

        ///<summary>
	    /// Compressive flange force due to factored axial load.
	    ///</summary>
	    CIntermediateResultList Cf { get; }

        ///<summary>
	    /// Maximum factored bending moment acting on the critical flange about its own centroidal axis (parallel to r axis).
	    ///</summary>
	    CIntermediateResultList Mfr { get; }

        ///<summary>
	    /// Maximum factored bending moment acting on the critical flange about its own centroidal axis (parallel to t axis).
	    ///</summary>
	    CIntermediateResultList Mft { get; }

        ///<summary>
	    /// Force in the flange due to external torsion in the r axis.
	    ///</summary>
	    CIntermediateResultList Tf { get; }

        ///<summary>
	    /// Force in the flange due to external torsion in the t axis.
	    ///</summary>
	    CIntermediateResultList Vft { get; }

        ///<summary>
	    /// Maximum combined normal stress due to bending and torsion.
	    ///</summary>
	    CIntermediateResultList BendingAndTorsionNormalStress { get; }

        ///<summary>
	    /// a factor of HSS section.
	    ///</summary>
	    CIntermediateResultList a { get; }

        ///<summary>
	    /// u factor of HSS section.
	    ///</summary>
	    CIntermediateResultList u { get; }

        ///<summary>
	    /// uL factor of HSS section.
	    ///</summary>
	    CIntermediateResultList uL { get; }

        ///<summary>
	    /// Beta factor of HSS section.
	    ///</summary>
	    CIntermediateResultList TorsionCorrectionFactorBeta { get; }

        ///<summary>
	    /// The lighter of the two flanges.
	    ///</summary>
	    CIntermediateResultList Mfl { get; }

        ///<summary>
	    /// The minimum of the SyTop or SyBot.
	    ///</summary>
	    CIntermediateResultList SyFlange { get; }
    }
}
