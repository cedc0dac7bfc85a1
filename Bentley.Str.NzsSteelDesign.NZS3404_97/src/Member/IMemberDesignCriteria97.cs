/*
 * Declares the read-write inputs that a member check takes on top of the base
 * IMemberDesignCriteria contract: enum choices for restraint, load position, frame and analysis
 * settings, plus numeric lengths and factors. Most settings come in pairs suffixed Top/Bottom or
 * r/t, one per side or suffix. Members typed double? can be left null, so anything reading them
 * has to handle the unset case. The plain double members, such as BoltHolesArea and hs, always
 * hold a number.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Member
{
  public interface IMemberDesignCriteria97 : IMemberDesignCriteria
  {
    ERestraintArrangement RestraintArrangementTop { get; set; }
    ERestraintArrangement RestraintArrangementBottom { get; set; }
    ELoadLongitudinalPosition LoadLongitudinalPosition { get; set; }
    EEndsWithLateralRotationRestraints EndsWithLateralRotationRestraintsTop { get; set; }
    EEndsWithLateralRotationRestraints EndsWithLateralRotationRestraintsBottom { get; set; }
    ELoadHeightPosition LoadHeightPosition { get; set; }
    EFrameType FrameTyper { get; set; }
    EFrameType FrameTypet { get; set; }
    EFrameShape FrameShaper { get; set; }
    EFrameShape FrameShapet { get; set; }
    ECompressionRestraintArrangement CompressionRestraintArrangementr { get; set; }
    ECompressionRestraintArrangement CompressionRestraintArrangementt { get; set; }
    EResidualStressCategory ResidualStressCategory { get; set; }
    EAnalysisType AnalysisType { get; set; }
    double? SpacingBetweenStiffeners { get; set; }
    double BoltHolesArea { get; set; }
    double? KteAxialTension { get; set; }
    double hs { get; set; }

    /// <summary>
    /// Every member typed double? can be null. A reader must therefore decide what an unset value
    /// means rather than treat it as zero.
    /// </summary>
    double? Lz { get; set; }
    double? UnbracedLengthBendingTop { get; set; }
    double? UnbracedLengthBendingBot { get; set; }
    double? UnbracedLengthCompressionr { get; set; }
    double? UnbracedLengthCompressiont { get; set; }
    double? ker { get; set; }
    double? ket { get; set; }
    bool FullLateralRestraint { get; set; }
    double? ktBending { get; set; }
    double? klBending { get; set; }
    double? krBending { get; set; }

    EMemberDuctileCategory MemberDuctileCategory { get; set; }
    double? NetSectionFactorTension { get; set; }
    double? NetSectionFactorCompression { get; set; }
  }
}
