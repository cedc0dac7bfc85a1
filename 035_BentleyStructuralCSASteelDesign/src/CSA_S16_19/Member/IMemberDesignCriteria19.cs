using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// Set per axis through FrameTyper and FrameTypet, so a member can be braced about one axis and
    /// a moment frame about the other.
    /// </summary>
    public enum EFrameType
    {
        /// <summary>
        /// Braced Frame.
        /// </summary>
        BracedFrame,
        /// <summary>
        /// Moment Frame.
        /// </summary>
        MomentFrame
    }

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
    /// Values are given explicitly, so reordering the members does not change the stored integer 0,
    /// 1 or 2.
    /// </summary>
    public enum EAnalysisType
    {
        Elastic = 0,
        Plastic = 1,
        Inelastic = 2
    }

    /// <summary>
    /// Sway is 0, so an uninitialised EStructureType reads as Sway.
    /// </summary>
    public enum EStructureType
    {
        /// <summary>
        /// Sway.
        /// </summary>
        Sway = 0,
        /// <summary>
        /// Nonsway.
        /// </summary>
        Nonsway = 1,
    }

    /// <summary>
    /// NoCompressionFailure is 0 and is the value of default(EMemberAxialCondition).
    /// </summary>
    public enum EMemberAxialCondition
    {
        /// <summary>
        /// No compression failure.
        /// </summary>
        NoCompressionFailure = 0,
        /// <summary>
        /// Restrained end condition.
        /// </summary>
        RestrainedEndCondition = 1
    }

    /// <summary>
    /// SmallerO1 is 0 and is therefore the zero value of the enum.
    /// </summary>
    public enum EEffectiveLengthFactorValueType
    {
        /// <summary>
        /// Smaller or equal to 1.
        /// </summary>
        SmallerO1 = 0,
        /// <summary>
        /// Greater than 1.
        /// </summary>
        GreaterThan1 = 1
    }

    /// <summary>
    /// Set per axis through CompressionEndConditionsr and CompressionEndConditionst; NoEndMechanism
    /// is 0 and the zero value.
    /// </summary>
    public enum ECompressionEndConditions
    {
        /// <summary>
        /// No end mechanism.
        /// </summary>
        NoEndMechanism = 0,
        /// <summary>
        /// Major length different than total length.
        /// </summary>
        Kde = 1,
    }

    /// <summary>
    /// Read together with ConcentratedTorquePosition on the criteria.
    /// </summary>
    public enum ETorqueType
    {
        /// <summary>
        /// Concentrated torque at inflection point.
        /// </summary>
        ConcentratedTorqueAtInflectionPoint = 0,
        /// <summary>
        /// Concentrated torque at maximum major bending moment.
        /// </summary>
        ConcentratedTorqueAtMaximumMajorBendingMoment = 1
    }

    /// <summary>
    /// AppliedOnTopFlange is the zero value of the enum.
    /// </summary>
    public enum ELoadHeightPosition
    {
        /// <summary>
        /// Applied on top flange.
        /// </summary>
        AppliedOnTopFlange = 0,
        /// <summary>
        /// Applied on bottom flange.
        /// </summary>
        AppliedOnBottomFlange = 1
    }

    /// <summary>
    /// Member names are lower case, so ToString gives "beam_column" and "column", and a
    /// case-sensitive Enum.Parse needs that casing.
    /// </summary>
    public enum EMemberType
    {
        /// <summary>
        /// Beam_Column.
        /// </summary>
        beam_column,
        /// <summary>
        /// Columns.
        /// </summary>
        column
    }

    public enum ETrussType
    {
        /// <summary>
        /// Regular Truss.
        /// </summary>
        RegularTruss,
        /// <summary>
        /// Chord as secondary member.
        /// </summary>
        ChordAsSecondaryMember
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
    /// The bottom flange case is split by whether a stay is present; TopFlange is the zero value.
    /// </summary>
    public enum ELoadPosition
    {
        /// <summary>
        /// Load applied to top flange.
        /// </summary>
        TopFlange,
        /// <summary>
        /// Loaded at the shear center.
        /// </summary>
        ShearCenter,
        /// <summary>
        /// Loaded at bottom flange without stay.
        /// </summary>
        BottomFlangeWithoutStay,
        /// <summary>
        /// Loaded at bottom flange with stay.
        /// </summary>
        BottomFlangeWithStay
    }

    /// <summary>
    /// Truss is the zero value of the enum.
    /// </summary>
    public enum ECanType
    {
        /// <summary>
        /// Truss.
        /// </summary>
        Truss,
        /// <summary>
        /// Cantilever.
        /// </summary>
        Cantilever
    }

    /// <summary>
    /// ColdFormed is the zero value of the enum.
    /// </summary>
    public enum EManufacturingCategory
    {
        /// <summary>
        /// Cold Formed.
        /// </summary>
        ColdFormed,
        /// <summary>
        /// Hot Formed.
        /// </summary>
        HotFormed,
        /// <summary>
        /// Built Up.
        /// </summary>
        BuiltUp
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
