/*
 * Extends the general member criteria with the data a tapered member needs. Inertia and
 * centre-height values are set directly. Read-only middle-section and end-section property groups
 * cover the compressive, top-flange and bottom-flange cases, and a pair of depths bounds shear.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
    /// <summary>
    /// The per-member design code criteria and parameters for tapered members.
    /// </summary>
    public interface ITaperedMemberDesignCriteria2005 : IMemberDesignCriteria2005
    {
        /// <summary>
        /// Measured from the bottom
        /// </summary>
        double InPlaneElasticFlexuralBucklingInertia { get; set; }

        //:NEW - physical property
        double PurlingGravityCenterHeight { get; set; }

        /// <summary>
        /// Each property group has only a getter, so callers set values on the returned object
        /// rather than replacing the object.
        /// </summary>
        ITaperedMiddleSection CompressiveMinorAxisMiddleSectionProperties { get; }

        ITaperedMiddleSection CompressiveTorsionalMiddleSectionProperties { get; }

        ITaperedMiddleSection TopFlangeMiddleSectionProperties { get; }

        ITaperedMiddleSection BottomFlangeMiddleSectionProperties { get; }

        ITaperedEndSection TopFlangeMinimumSectionProperties { get; }

        ITaperedEndSection TopFlangeMaximumSectionProperties { get; }

        ITaperedEndSection BottomFlangeMinimumSectionProperties { get; }

        ITaperedEndSection BottomFlangeMaximumSectionProperties { get; }

        double ShearMaximumDepth { get; set; }

        double ShearMinimumDepth { get; set; }
    }
}
