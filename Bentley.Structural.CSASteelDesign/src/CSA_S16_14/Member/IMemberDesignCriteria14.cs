/*
 * Declares the enums and criteria interfaces that hold a member's design settings.
 * IMemberDesignCriteria14 extends the shared IMemberDesignCriteria with settable options for
 * frame, end conditions, lengths, restraint, analysis, torque and load height. It also exposes
 * three nested criteria objects, for single angles, built-up members and seismic data, through
 * get-only properties. Several of these enums are arguments of IDesignCode14 methods, such as
 * EffectiveLengthFactors, U1Member and AxialTensionMaximumSlendernessRatio.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Member
{
    /// <summary>
    /// An unset EFrameType holds Unbraced, its zero member. Reordering the members of any enum here
    /// changes both their stored integer values and which member is the default.
    /// </summary>
    public enum EFrameType
    {
        Unbraced,
        Braced
    }

    public enum EMemberType
    {
        Beam,
        Column,
        Brace
    }

    /// <summary>
    /// Together with EFrameType and EEffectiveLengthFactorValueType, this enum is an argument of
    /// IDesignCode14.EffectiveLengthFactors.
    /// </summary>
    public enum ECompressionEndConditions
    {
        Fixed_Fixed,
        Fixed_Pin,
        Pin_Pin,
        Fixed_Free
    }

    public enum EStructureType
    {
        General,
        Truss
    }

    /// <summary>
    /// ESymmetry is internal, like EDuctility, so code outside this assembly cannot use it.
    /// </summary>
    internal enum ESymmetry
    {
        DoublySymmetric,
        SinglySymmetric,
        UnSymmetric
    }

    /// <summary>
    /// None is the zero member, so a fresh value is neither TensionOnly nor CompressionOnly.
    /// </summary>
    public enum EMemberAxialCondition
    {
        None,
        TensionOnly,
        CompressionOnly
    }

    public enum ETorqueType
    {
        Concentrated,
        Uniform
    }

    public enum ELoadHeightPosition
    {
        ShearCenter,
        TopFlange
    }

    public enum EEffectiveLengthFactorValueType
    {
        None,
        Theoretical,
        Recommended
    }

    internal enum EDuctility
    {
        Ductile,
        Moderately,
        Limited
    }

    public enum EBoltsAndWeldsDistribution
    {
        Staggered,
        Aligned

    }

    public enum EAnalysisType
    {
        FirstOrderElastic,
        SecondOrderElastic
    }

    public enum EManufacturingCategory
    {
        ClassC,
        ClassH,
    }

    public interface ISingleAngleMemberDesignCriteria14
    {
        bool ConsiderEccentricity { get; set; }
        bool IsShortLegConnected { get; set; }
        bool IsPlanarTruss { get; set; }
    }

    public interface IMemberDesignCriteria14 : Bentley.Structural.SteelDesign.IMemberDesignCriteria
    {
        bool ConsiderSlendernessWarnings { get; set; }
        /// <summary>
        /// Several settings come in pairs with the suffixes r and t, here and in the end
        /// conditions, K values and L values, with Ks and Ls as a third member. Each pair has the
        /// same type.
        /// </summary>
        CSA_S16_14.Member.EFrameType FrameTyper { get; set; }
        CSA_S16_14.Member.EFrameType FrameTypet { get; set; }
        CSA_S16_14.Member.EMemberAxialCondition MemberAxialCondition { get; set; }
        CSA_S16_14.Member.EStructureType StructureType { get; set; }
        /// <summary>
        /// These doubles are nullable, so a caller can leave them unset. ConcentratedTorquePosition
        /// is a plain double and starts at zero.
        /// </summary>
        double? NetAreaFactor { get; set; }
        double? Ane { get; set; }

        CSA_S16_14.Member.ECompressionEndConditions CompressionEndConditionsr { get; set; }
        CSA_S16_14.Member.ECompressionEndConditions CompressionEndConditionst { get; set; }
        CSA_S16_14.Member.EEffectiveLengthFactorValueType EffectiveLengthFactorValueType { get; set; }
        double? Kr { get; set; }
        double? Kt { get; set; }
        double? Ks { get; set; }
        double? Lr { get; set; }
        double? Lt { get; set; }
        double? Ls { get; set; }
        bool ContinuousFlexuralTorsionalRestraint { get; set; }

        /// <summary>
        /// These properties are get-only, so the implementer supplies the nested objects and
        /// callers change their settable properties in place.
        /// </summary>
        CSA_S16_14.Member.ISingleAngleMemberDesignCriteria14 SingleAngleMemberDesignCriteria { get; }
        CSA_S16_14.Member.IBuiltUpMemberDesignCriteria14 BuiltUpMemberDesignCriteria { get; }

        CSA_S16_14.Member.EManufacturingCategory ManufacturingCategory { get; set; }
        bool ContinuousLateralTorsionalRestraint { get; set; }
        double? LbTop { get; set; }
        double? LbBot { get; set; }

        double? ClearDistanceBetweenStiffeners { get; set; }
        CSA_S16_14.Member.EAnalysisType AnalysisType { get; set; }
        bool AmplifiedFirstOrderAnalysisMethod { get; set; }
        double? StoryHeight { get; set; }

        CSA_S16_14.Member.ETorqueType TorqueType { get; set; }
        double ConcentratedTorquePosition { get; set; }
        CSA_S16_14.Member.ELoadHeightPosition LoadHeightPosition { get; set; }

        CSA_S16_14.Member.ISeismicDesignCriteria14 SeismicDesignCriteria { get; }


    }

    public interface IBuiltUpMemberDesignCriteria14
    {
        CSA_S16_14.Member.EBoltsAndWeldsDistribution BoltsAndWeldsDistribution { get; set; }

    }

    public interface ISeismicDesignCriteria14
    {
        double? Rd { get; set; }
        double ShortPeriodSpectralAccelerationRatio { get; set; }
        double OneSecondSpectralAccelerationRatio { get; set; }
        CSA_S16_14.Member.EMemberType MemberType { get; set; }


    }
}
