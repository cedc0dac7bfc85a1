/*
 * Rebar chosen for one cross-section, with warnings, errors and flags for longitudinal and
 * transverse bars; Scaled returns a design for a given factor.
 */
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciCrossSectionDesign : ICrossSectionDesign
    {
        IAciRebarSection Rebar { get; }
        IReadOnlyList<AciError> Errors { get; }
        IReadOnlyList<AciWarning> Warnings { get; }
        bool HasLongitudinalRebar { get; }
        bool HasTransverseRebar { get; }
        IAciCrossSectionDesign Scaled(double scaleFactor);
    }
}
