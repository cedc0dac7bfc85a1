using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// <para>A span design is a set of cross section designs (locations along the span).</para>
    /// <para>The span analysis contains all the design checks for that location/force that can be made prior to the design, this is the input to the design process,</para>
    /// <para>Section/PCACol/engine calculates the rebar to satisfy at the very least the cross section analysis design checks. </para>
    /// </summary>
    public interface IAciSpanDesign : ISpanDesign
    {
        /// <summary>
        /// Cross section design for the given span ratio.
        /// </summary>
        /// <param name="spanRatio">Ratio to define the where the design is taken from the span. Equal to distance from start/endLocation divided by the span's length. The range is closed/open [start, end).</param>
        IAciCrossSectionDesign SectionDesignAtSpanRatio(double spanRatio);

        /// <summary>
        /// One or more transverse sections defined along the length of the span.
        /// </summary>
        IReadOnlyList<IAciCrossSectionDesign> SectionDesigns { get; }
        /// <summary>
        /// Span geometric ratios, see also IAciConcreteSection.SpanRatio.
        /// </summary>
        IReadOnlyList<double> SpanRatios { get;}

        /// <summary>
        /// A list of warnings found during analysis.
        /// </summary>
        IReadOnlyList<AciWarning> Warnings { get; }
        /// <summary>
        /// A list of errors found during analysis.
        /// </summary>
        IReadOnlyList<AciError> Errors { get; }
        /// <summary>
        /// True if any of the transverse sections have a longitudinal bar.
        /// </summary>
        bool HasLongitudinalRebar { get; }
        /// <summary>
        /// True if any of the transverse sections have transverse reinforcement.  
        /// </summary>
        bool HasTransverseRebar { get; }

        /// <summary>
        /// Returns a copy with the transverse section designs scaled in the transverse direction.
        /// </summary>
        /// <param name="scaleFactor">The amount to scale by, where 1 is no scaling.</param>
        /// <returns>Copy of the span/sections with the transverse location scaled.</returns>
        IAciSpanDesign Scaled(double scaleFactor);

    }
}
