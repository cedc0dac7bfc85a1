using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Member
{
    public enum ECompressionEndConditions
    {
        Fixed_Fixed,
        Fixed_Pin,
        Pin_Pin,
        Fixed_Free
    }

    /// <summary>
    /// Where K is not given: None takes K = 1.0, Theoretical and Recommended the values of
    /// table E.1 for the end conditions.
    /// </summary>
    public enum EEffectiveLengthFactorValueType
    {
        None,
        Theoretical,
        Recommended
    }

    /// <summary>
    /// Unbraced: the lateral stability comes from the members' bending (a moment frame), so the
    /// storey sways (B2, Rs = 0.85 in annex D). Braced: its ends do not translate.
    /// </summary>
    public enum EFrameType
    {
        Unbraced,
        Braced
    }

    /// <summary>
    /// Design criteria of a member. r is the major axis, t the minor axis and s the
    /// longitudinal (torsion) axis. Lengths left null are the member's length, factors K left
    /// null come from the end conditions. LbPos and LbNeg are the unbraced lengths of the flange
    /// compressed by a positive and by a negative Mr (0: the member's length).
    /// </summary>
    public interface IMemberDesignCriteria08 : Bentley.Structural.SteelDesign.IMemberDesignCriteria
    {
        double? Ae { get; set; }
        bool AmplifiedFirstOrderAnalysisMethod { get; set; }
        double? ClearDistanceBetweenStiffeners { get; set; }
        ECompressionEndConditions CompressionEndConditionsr { get; set; }
        ECompressionEndConditions CompressionEndConditionst { get; set; }
        bool ConsiderSlendernessWarnings { get; set; }
        bool ContinuousFlexuralTorsionalRestraint { get; set; }
        bool ContinuousLateralTorsionalRestraint { get; set; }
        EEffectiveLengthFactorValueType EffectiveLengthFactorValueType { get; set; }
        EFrameType FrameTyper { get; set; }
        EFrameType FrameTypet { get; set; }
        bool IsCantilever { get; set; }
        double? Kr { get; set; }
        double? Kt { get; set; }
        double? Ks { get; set; }
        double LbNeg { get; set; }
        double LbPos { get; set; }
        double? StoryHeight { get; set; }
        double? UnbracedLengthCompressionr { get; set; }
        double? UnbracedLengthCompressiont { get; set; }
        double? UnbracedLengthTorsions { get; set; }
        /// <summary>
        /// Null: the member is not a single angle.
        /// </summary>
        ISingleAngleMemberDesignCriteria08 SingleAngleMemberDesignCriteria { get; }
        /// <summary>
        /// Null: the member is not tapered.
        /// </summary>
        ITaperedMemberDesignCriteria08 TaperedMemberDesignCriteria { get; }
    }

    /// <summary>
    /// Criteria of single angle members. The member designer sets none.
    /// </summary>
    public interface ISingleAngleMemberDesignCriteria08
    {
    }

    /// <summary>
    /// Criteria of tapered members. The member designer sets none.
    /// </summary>
    public interface ITaperedMemberDesignCriteria08
    {
    }

    public interface IMemberDesign08 : IMemberDesign<IMemberDesignCriteria08, IForce, IForces, IMemberDesignResults08>
    {
    }
}
