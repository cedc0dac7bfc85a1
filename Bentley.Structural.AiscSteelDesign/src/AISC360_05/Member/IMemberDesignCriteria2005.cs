using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
    /// <summary>
    /// Free is the zero value, so an unset field of this type reads as Free.
    /// </summary>
    public enum BoundaryCondition
    {
        Free,
        Pin,
        Fixed
    }

    public enum CombinedForcesMethod
    {
        CriticalInteraction,
        CriticalConservativeInteraction,
        BiaxialInteraction,
        SingleAxisInteraction
    }

    /// <summary>
    /// FirstOrderElastic is the zero value, so default(EAnalysisType) and unset fields mean
    /// first-order.
    /// </summary>
    public enum EAnalysisType
    {
        FirstOrderElastic,
        SecondOrderElastic
    }

    public enum EBuiltUpMembersIntermediateConnectors
    {
        SnugTightBolted,
        PretensionedBolted,
        Welded
    }

    public enum ECompressionEndConditions
    {
        Fixed_Fixed,
        Fixed_Pin,
        Pin_Pin,
        Fixed_Free
    }

    /// <summary>
    /// None is the zero value and therefore the default when nothing is chosen.
    /// </summary>
    public enum EEffectiveLengthFactorValueType
    {
        None,
        Theoretical,
        Recommended
    }

    /// <summary>
    /// MomentFrame is the zero value, so an unset frame type reads as a moment frame rather than a
    /// braced one.
    /// </summary>
    public enum EFrameType
    {
        MomentFrame,
        BracedFrame
    }

    public enum ELoadPointOfApplication
    {
        CenterOfGravity,
        ShearCenter
    }

    /// <summary>
    /// None is the zero value, so the default is neither TensionOnly nor CompressionOnly.
    /// </summary>
    public enum EMemberAxialCondition
    {
        None,
        TensionOnly,
        CompressionOnly
    }

    public enum EMemberBracingType
    {
        Relative,
        Nodal
    }

    public enum EMemberType
    {
        Beam,
        Column,
        Brace
    }

    public enum EMomentFrameType
    {
        OMF,
        IMF,
        SMF
    }

    /// <summary>
    /// The base layer of per-member design criteria (lateral unbracing, K-factors, L-factors, etc).
    /// </summary>
    public interface IMemberDesignCriteria2005 : IMemberDesignCriteria
    {
        BoundaryCondition StartBoundaryCondtion { get; set; }
        BoundaryCondition EndBoundaryCondtion { get; set; }

        /// <summary>
        /// Each r and t suffixed setting is a separate property and must be set on its own.
        /// </summary>
        ECompressionEndConditions CompressionEndConditionsr { set; get; }

        ECompressionEndConditions CompressionEndConditionst { set; get; }

        EEffectiveLengthFactorValueType EffectiveLengthFactorValueType { get; set; }

        /// <summary>
        /// Nullable, so an unset length stays distinguishable from an explicit zero.
        /// </summary>
        double? UnbracedLengthCompressionr { get; set; }

        double? UnbracedLengthCompressiont { get; set; }

        double? UnbracedLengthTorsions { get; set; }

        /// <summary>
        /// Kr, Kt and Ks are nullable for the same reason: null is not the same as zero.
        /// </summary>
        double? Kr { get; set; }

        double? Kt { get; set; }

        double? Ks { get; set; }

        /// <summary>
        /// The clear distance between transverse stiffeners used for shear capacity computation
        /// </summary>
        /// <creationdate>14/12/2009</creationdate>
        double? ClearDistanceBetweenStiffeners { get; set;} 
                
        bool ConsiderTensionFieldAction { get; set; }

        /// <summary>
        /// Get-only, so the angle criteria object cannot be swapped through this interface; only
        /// its own properties can be set.
        /// </summary>
        ISingleAngleMemberDesignCriteria2005 SingleAngleMemberDesignCriteria { get; }

#region Code Checking v8i - Properties

        /// <summary>
        /// The first-order analysis type tag
        /// </summary>
        EAnalysisType AnalysisType { get; set; }

        bool AmplifiedFirstOrderAnalysisMethod { get; set; }

        /// <summary>
        /// The member's story height required by the amplified 1st order analysis
        /// </summary>
        double StoryHeight { get; set; }

        EFrameType FrameTyper { get; set; }

        EFrameType FrameTypet { get; set; }

        /// <summary>
        /// The previous and NEXT member lengths used
        /// in the sidesway check in 2nd order analysis.
        /// </summary>
        double LbPos { get; set; }
        /// <summary>
        /// Unlike the nullable lengths above, LbPos and LbNeg have no null state.
        /// </summary>
        double LbNeg { get; set; }

        //:I57014: Changing this property to Read/Write access level
        bool ContinuousLateralTorsionalRestraint { get; set; }

        //:I56240 : Add flag for continuous restraint for flexural torsional buckling

        bool ContinuousFlexuralTorsionalRestraint { get; set; }

        /// <summary>
        /// The tension or compression axial condition
        /// of the member, used in the 2nd order analysis
        /// </summary>
        EMemberAxialCondition MemberAxialCondition{get; set;}

        /// <summary>
        /// The AE to A factor used if not null
        /// </summary>
        double? factorForAe { get; set; }

        /// <summary>
        /// Ae is nullable and separate from factorForAe, so both can be null at once.
        /// </summary>
        double? Ae { get; set; }

        EMemberBracingType MemberBracingType{get; set;}

        EMomentFrameType MomentFrameType { get; set; }

        EMemberType MemberType { get; set; }

        bool IncludeSlendernessRecommendations { get; set; }

        bool IncludeSeismicRecommendation { get; set; }

        bool PerformDG9Check { get; set; }

        /// <summary>
        /// CriticalInteraction is the zero value of CombinedForcesMethod, so it is the default
        /// choice.
        /// </summary>
        CombinedForcesMethod CombinedForceMethod { get; set; }


        #endregion

    }
}
