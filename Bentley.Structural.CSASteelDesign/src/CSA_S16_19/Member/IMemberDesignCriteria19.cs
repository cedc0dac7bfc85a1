using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    public enum EComponentType
    {
        /// <summary>
        /// Primary element.
        /// </summary>
        PrimaryElement,
        /// <summary>
        /// Secondary element.
        /// </summary>
        SecondaryElement
    }

    /// <summary>
    /// Implicit values 0 to 5 follow declaration order, so inserting a member shifts every later
    /// value.
    /// </summary>
    public enum ERotationalRestraint
    {
        /// <summary>
        /// One in the middle.
        /// </summary>
        OneInTheMiddle,
        /// <summary>
        /// Less 50percent on each end.
        /// </summary>
        Less_50percentOnEachEnd,
        /// <summary>
        /// Equal 50percent on each end.
        /// </summary>
        Equal_50percentOnEachEnd,
        /// <summary>
        /// Greater 50percent but less than 80 percent on each end.
        /// </summary>
        Greater_50percentButLessThan_80percentOnEachEnd,
        /// <summary>
        /// Equal 80percent on each end.
        /// </summary>
        Equal_80percentOnEachEnd,
        /// <summary>
        /// Fully restrained on each end.
        /// </summary>
        FullyRestrainedOnEachEnd
    }

    public enum EStiffenerPosition
    {
        /// <summary>
        /// At each end.
        /// </summary>
        AtEachEnd,
        /// <summary>
        /// At one end only.
        /// </summary>
        AtOnEndOnly
    }

    /// <summary>
    /// Member inputs for the S16-19 checks, extending IMemberDesignCriteria. Axis inputs come in r
    /// and t pairs. The nullable factors and lengths may be left null, and the NetAreaFactor and Kr
    /// comments give null as "use the default factor". The enum-typed and bool inputs have no unset
    /// state.
    /// </summary>
    public interface IMemberDesignCriteria19 : IMemberDesignCriteria
    {
        ///<summary>
	    /// Warnings of maximum unsupported length. Used for normal member.
	    ///</summary>
	    bool ConsiderSlendernessWarnings { get; set; }

        ///<summary>
	    /// Frame type in r-axis.
	    ///</summary>
        EFrameType FrameTyper { get; set; }

        ///<summary>
	    /// Frame type in t-axis.
	    ///</summary>
        EFrameType FrameTypet { get; set; }

        ///<summary>
	    /// Member axial condition.
	    ///</summary>
        EMemberAxialCondition MemberAxialCondition { get; set; }

        ///<summary>
	    /// Structure type.
	    ///</summary>
        EStructureType StructureType { get; set; }

        ///<summary>
	    /// Net area factor. If NULL, then Pass use the factor calculated by default. Default = 1.
	    ///</summary>
	    double? NetAreaFactor { get; set; }

        ///<summary>
	    /// Effective net area.
	    ///</summary>
	    double? Ane { get; set; }

        ///<summary>
	    /// Compression end condition r-axis.
	    ///</summary>
        ECompressionEndConditions CompressionEndConditionsr { get; set; }

        ///<summary>
	    /// Compression end condition t-axis.
	    ///</summary>
        ECompressionEndConditions CompressionEndConditionst { get; set; }

        ///<summary>
	    /// EffectiveLengthFactor.
	    ///</summary>
	    EEffectiveLengthFactorValueType EffectiveLengthFactorValueType { get; set; }

        ///<summary>
	    /// Effective Length factor in r-axis. If NULL, then Pass use the factor calculated by default.
	    ///</summary>
	    double? Kr { get; set; }

        ///<summary>
	    /// Effective Length factor in t-axis.
	    ///</summary>
	    double? Kt { get; set; }

        ///<summary>
	    /// Effective Length factor for lateral torsional in z-axis (usually 1).
	    ///</summary>
	    double? Ks { get; set; }

        ///<summary>
	    /// Unsupported length in r axis.
	    ///</summary>
	    double? Lr { get; set; }

        ///<summary>
	    /// Unsupported length in t axis.
	    ///</summary>
	    double? Lt { get; set; }

        ///<summary>
	    /// Unsupported length for lateral torsional in z-axis. Used to Kipp Calculation.
	    ///</summary>
	    double? Ls { get; set; }


        ///<summary>
	    /// Continuous flexural torsional restraint.
	    ///</summary>
	    bool ContinuousFlexuralTorsionalRestraint { get; set; }

        ///<summary>
        /// Cantilever or truss.
        ///</summary>
        ECanType CanType { get; set; }


        ///<summary>
        /// Load position in cantilever bc = 10.
        ///</summary>
        ELoadPosition LoadPosition { get; set; }

        /// <summary>
        /// Read-only, so single-angle options are changed on the returned object, not by replacing
        /// it.
        /// </summary>
        ISingleAngleMemberDesignCriteria19 SingleAngleMemberDesignCriteria { get; }

        /// <summary>
        /// Read-only, so built-up options are changed on the returned object.
        /// </summary>
        IBuiltUpMemberDesignCriteria19 BuiltUpMemberDesignCriteria { get; }

        ///<summary>
	    /// Manufacturing.
	    ///</summary>
	    EManufacturingCategory ManufacturingCategory { get; set; }

        ///<summary>
        /// Continuous Lateral Torsional.
        ///</summary>
        bool ContinuousLateralTorsionalRestraint { get; set; }

        ///<summary>
	    /// Top flange unsupported length.
	    ///</summary>
	    double? LbTop { get; set; }

        ///<summary>
	    /// Bottom flange unsupported length.
	    ///</summary>
	    double? LbBot { get; set; }

        ///<summary>
	    /// Clear distance between stiffeners on CSA_S16_78.
	    ///</summary>
	    double? ClearDistanceBetweenStiffeners { get; set; }

        EAnalysisType AnalysisType { get; set; }

        bool AmplifiedFirstOrderAnalysisMethod { get; set; }

        /// <summary>
        /// Nullable, unlike ConcentratedTorquePosition, so a missing story height can be told apart
        /// from zero.
        /// </summary>
        double? StoryHeight { get; set; }

        ETorqueType TorqueType { get; set; }

        /// <summary>
        /// Not nullable, so 0 is a real position and cannot mean "not given".
        /// </summary>
        double ConcentratedTorquePosition { get; set; }

        ELoadHeightPosition LoadHeightPosition { get; set; }

        ETrussType TrussType { get; set; }

        /// <summary>
        /// Read-only, so seismic inputs are set on the returned object.
        /// </summary>
        ISeismicDesignCriteria19 SeismicDesignCriteria { get; }
    }
}
