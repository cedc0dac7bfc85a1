using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
  /// <summary>
  /// Input settings for designing one member. Nullable numbers may be left null. Booleans, enums
  /// and ConcentratedTorquePosition are never null.
  /// </summary>
  public interface IMemberDesignCriteria09 : IMemberDesignCriteria
  {
    bool ConsiderSlendernessWarnings { get; set; }

    /// <summary>
    /// Frame type is stored once per axis, using the same r and t suffixes as the end conditions.
    /// </summary>
    EFrameType FrameTyper { get; set; }


    EFrameType FrameTypet { get; set; }

    /// <summary>
    /// Value for MemberAxialCondition
    /// </summary>
    EMemberAxialCondition MemberAxialCondition { get; set; }

    /// <summary>
    /// Value for the StructureType
    /// </summary>
    EStructureType StructureType { get; set; }

    /// <summary>
    /// Value  for the NetAreaFactor
    /// </summary>
    double? NetAreaFactor { get; set; }

    /// <summary>
    /// Value  for the Ane
    /// </summary>
    double? Ane { get; set; }

    /// <summary>
    /// Value of the compression end condition in the minor axis 
    /// </summary>
    ECompressionEndConditions CompressionEndConditionsr { get; set; }

    /// <summary>
    /// Value of the compression end condition in the major axis
    /// </summary>
    ECompressionEndConditions CompressionEndConditionst { get; set; }


    EEffectiveLengthFactorValueType EffectiveLengthFactorValueType { get; set; }

    /// <summary>
    /// Effective length factor in the minor axis
    /// </summary>
    double? Kr { get; set; }

    /// <summary>
    /// Effective length factor in the major axis
    /// </summary>
    double? Kt { get; set; }

    /// <summary>
    /// Effective length factor in the twisting axis
    /// </summary>
    double? Ks { get; set; }

    /// <summary>
    /// Member Length for buckling in minor axis
    /// </summary>
    double? Lr { get; set; }

    /// <summary>
    /// Member Length for buckling in major axis
    /// </summary>
    double? Lt { get; set; }

    /// <summary>
    /// Member Length for buckling in twisting axis
    /// </summary>
    double? Ls { get; set; }

    bool ContinuousFlexuralTorsionalRestraint { get; set; }

    /// <summary>
    /// The sub-criteria objects are read-only here. Change them through their own setters.
    /// </summary>
    ISingleAngleMemberDesignCriteria09 SingleAngleMemberDesignCriteria { get; }

    IBuiltUpMemberDesignCriteria09 BuiltUpMemberDesignCriteria { get; }

    EManufacturingCategory ManufacturingCategory { get; set; }

    bool ContinuousLateralTorsionalRestraint { get; set; }

    double? LbTop { get; set; }

    double? LbBot { get; set; }

    double? ClearDistanceBetweenStiffeners { get; set; }

    EAnalysisType AnalysisType { get; set; }

    bool AmplifiedFirstOrderAnalysisMethod { get; set; }

    double? StoryHeight { get; set; }

    ETorqueType TorqueType { get; set; }

    /// <summary>
    /// Position of a concentrated torque. It still holds a value when TorqueType is Uniform.
    /// </summary>
    double ConcentratedTorquePosition { get; set; }

    ELoadHeightPosition LoadHeightPosition { get; set; }

    Member.ISeismicDesignCriteria09 SeismicDesignCriteria { get; }

  }
}
