/*
 * Declares the public contracts of N-004 tubular member design: the factory, the design criteria,
 * the member design and its results, and a capacities and intermediate results pair for each
 * check. A caller gets a member design from CreateMember and reads INORSOKMemberDesignResults.
 * That interface pairs each check's intermediate results with its capacities. The capacity
 * interfaces extend ICapacities and expose ICapacityList properties. The intermediate result
 * interfaces extend nothing and expose one IIntermediateResultList per kept value.
 */
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace NORSOK_N_004
{
    public interface INORSOK_N_004Code
    {
        INORSOKForceList CreateForces();
        INORSOKMaterial CreateMaterial(string Name);
        INORSOKMemberDesign CreateMember(ISectionCH Section, INORSOKMaterial Material, double Length);
    }

    /// <summary>
    /// Design criteria of a tubular member. Hyd is null when the member is not under hydrostatic
    /// pressure.
    /// </summary>
    public interface INORSOKMemberDesignCriteria : Bentley.Structural.SteelDesign.IMemberDesignCriteria
    {
        double? Hyd { get; set; }
        /// <summary>
        /// A value of 0 or less makes the hoop buckling parameter mu use the member length instead.
        /// </summary>
        double Lstiff { get; set; }
        /// <summary>
        /// Design hydrostatic pressure; the hoop stress is PSD D / (2 t). For example, 1 with D 500
        /// and t 20 gives 12.5.
        /// </summary>
        double PSD { get; set; }
        /// <summary>
        /// Multiplies the moment about the t axis (Mt) in Eq. 6.27; the member default is 0.85.
        /// </summary>
        double CMy { get; set; }
        /// <summary>
        /// Multiplies the moment about the r axis (Mr) in Eq. 6.27; the member default is 0.85.
        /// </summary>
        double CMz { get; set; }
        /// <summary>
        /// Effective length factor about z, giving k l / i as Ker times length over the r-axis
        /// radius of gyration. For example, 1.0, 10000 and 170 give about 58.8.
        /// </summary>
        double Ker { get; set; }
        double Ket { get; set; }
        /// <summary>
        /// The member default of 1.0 falls in the Method A range.
        /// </summary>
        double Mth { get; set; }
    }

    public interface INORSOKMemberDesign : IMemberDesign<INORSOKMemberDesignCriteria, INORSOKForce, INORSOKForceList, INORSOKMemberDesignResults>
    {
    }

    public interface INORSOKMemberDesignResults : IMemberDesignResults<INORSOKForce, INORSOKForceList>
    {
        INORSOKAxialTensionIntermediateResults TensionIntermediateResults { get; }
        INORSOKAxialTensionCapacities TensileCapacities { get; }
        INORSOKAxialCompressionIntermediateResults CompressionIntermediateResults { get; }
        INORSOKAxialCompressionCapacities CompressionCapacities { get; }
        INORSOKBendingIntermediateResults BendingIntermediateResults { get; }
        INORSOKBendingCapacities BendingCapacities { get; }
        INORSOKShearIntermediateResults ShearIntermediateResults { get; }
        INORSOKShearCapacities ShearCapacities { get; }
        INORSOKHydrostaticPressureIntermediateResults HydrostaticIntermediateResults { get; }
        INORSOKHydrostaticPressureCapacities HydrostaticCapacities { get; }
        /// <summary>
        /// WOHydro is the without-hydrostatic-pressure check and WHydro below is the with-pressure
        /// one.
        /// </summary>
        INORSOKCombinedWithoutHydroIntermediateResults CombinedWOHydroIntermediateResults { get; }
        INORSOKCombinedWithoutHydroCapacities CombinedWOHydroCapacities { get; }
        INORSOKCombinedWithHydroIntermediateResults CombinedWHydroIntermediateResults { get; }
        INORSOKCombinedWithHydroCapacities CombinedWHydroCapacities { get; }
        INORSOKCombinedShearMomentIntermediateResults CombinedShearBendingIntermediateResults { get; }
        INORSOKCombinedShearMomentCapacities CombinedShearBendingCapacities { get; }
    }

    public interface INORSOKAxialTensionCapacities : ICapacities
    {
        ICapacityList AxialTensileCapacity { get; }
    }

    public interface INORSOKAxialCompressionCapacities : ICapacities
    {
        ICapacityList AxialCompressionCapacity { get; }
    }

    public interface INORSOKBendingCapacities : ICapacities
    {
        ICapacityList BendingCapacity { get; }
    }

    public interface INORSOKHydrostaticPressureCapacities : ICapacities
    {
        ICapacityList HydrostaticCapacity { get; }
    }

    public interface INORSOKCombinedWithoutHydroCapacities : ICapacities
    {
        ICapacityList CombinedAxialAndBending { get; }
    }

    public interface INORSOKCombinedWithHydroCapacities : ICapacities
    {
        ICapacityList CombinedAxialBendingWithHydro { get; }
    }

    public interface INORSOKCombinedShearMomentCapacities : ICapacities
    {
        /// <summary>
        /// The capacity list of the check that uses the shear-reduced moment capacity MRed.
        /// </summary>
        ICapacityList CombinedShearAndBending { get; }
    }

    public interface INORSOKAxialTensionIntermediateResults
    {
        IIntermediateResultList Tension_Gamma_m { get; }
    }

    public interface INORSOKAxialCompressionIntermediateResults
    {
        IIntermediateResultList Compression_Klr_z { get; }
        IIntermediateResultList Compression_Klr_y { get; }
        /// <summary>
        /// Selects the local buckling branch. For example, fy 355, E 210000, t 20 and D 500 give
        /// fcle 5040 and a ratio of about 0.070. That is at most 0.170, so fcl equals fy.
        /// </summary>
        IIntermediateResultList Fy_byFcle { get; }
        IIntermediateResultList Compression_Gamma_m { get; }
    }

    public interface INORSOKBendingIntermediateResults
    {
        IIntermediateResultList Bending_Gamma_m { get; }
    }

    public interface INORSOKHydrostaticPressureIntermediateResults
    {
        IIntermediateResultList Hydrostatic_Gamma_m { get; }
        IIntermediateResultList Hydrostatic_HoopStress { get; }
    }

    /// <summary>
    /// The check without hydrostatic pressure keeps no intermediate values, so this has no members.
    /// </summary>
    public interface INORSOKCombinedWithoutHydroIntermediateResults
    {
    }

    public interface INORSOKCombinedWithHydroIntermediateResults
    {
        /// <summary>
        /// MatreialFactor is the member name as declared; implementers must keep that spelling.
        /// </summary>
        IIntermediateResultList MatreialFactor { get; }
        IIntermediateResultList Sigma_aSd { get; }
        /// <summary>
        /// The capped-end axial stress, half the hoop stress.
        /// </summary>
        IIntermediateResultList Sigma_qSd { get; }
        IIntermediateResultList Sigma_mySd { get; }
        IIntermediateResultList Sigma_mzSd { get; }
        IIntermediateResultList Sigma_mSd { get; }
        IIntermediateResultList FthRd { get; }
        IIntermediateResultList FmhRd { get; }
        IIntermediateResultList FchRd { get; }
        IIntermediateResultList FclRd { get; }
    }

    public interface INORSOKCombinedShearMomentIntermediateResults
    {
        /// <summary>
        /// Below 0.4, MRed equals M_Rd; a ratio of 0.9 gives sqrt(0.5), about 0.71 M_Rd; above 1.4
        /// it gives zero.
        /// </summary>
        IIntermediateResultList VSd_byVRd { get; }
        IIntermediateResultList MRed { get; }
    }

    public interface INORSOKShearCapacities : ICapacities
    {
        ICapacityList ShearCapacity { get; }
        /// <summary>
        /// Eq. 6.13 capacity from the polar moment Ip, computed next to the plain shear capacity.
        /// </summary>
        ICapacityList TorsionShearCapacity { get; }
    }

    public interface INORSOKShearIntermediateResults
    {
        IIntermediateResultList Shear_Gamma_m { get; }
    }
}
