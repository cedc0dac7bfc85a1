/*
 * Adapts the core linear rebar design spec, whose bars are laid out along a line from a start
 * point to an end point, to the Aci types and enums. The constructor converts each Aci enum to its
 * core counterpart by cast and passes every other input to the base unchanged. The overrides let
 * the base build Aci criteria and Aci section components. Layer spacing comes from the Aci minimum
 * vertical center spacing for beams.
 */
namespace Bentley.Structural.Aci318_14
{
    using Bentley.Structural.ConcreteDesignCore;
    using Bentley.Structural.GeometryApi1;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Class that represents the aci design spec for provided by the inputs
    /// </summary>
    internal class AciLinearRebarDesignSpec : LinearRebarDesignSpec, IInternalAciRebarDesignSpec
    {
        private AciLinearRebarDesignSpec() { }

        /// <summary>
        /// Each Aci enum is cast by its underlying value, so every member must keep the same number
        /// as the matching core enum member. Design options are copied into a list and then cast
        /// one by one. The rebar types are passed as Aci individual rebar sections, which is what
        /// BarType expects to get back.
        /// </summary>
        public AciLinearRebarDesignSpec(IPoint2D startPoint, IPoint2D endPoint, IEnumerable<double> fixedBarLocationRatios,
                                        LateralOffset lateralOffset, Offset endOffset, int maxNumLayers, bool skipStartBar,
                                        bool skipEndBar, BarPosition barPosition, IEnumerable<AciIndividualRebarSection> rebarTypes,
                                        IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings,
                                        int minNumBars, IEnumerable<DesignOption> designOptions, int designGroup)
            : base(startPoint, endPoint, fixedBarLocationRatios,
                   (ConcreteDesignCore.LateralOffset)lateralOffset, (ConcreteDesignCore.Offset)endOffset, maxNumLayers, skipStartBar, skipEndBar,
                   (ConcreteDesignCore.BarPosition)barPosition, rebarTypes, minCenterSpacings, maxCenterSpacings,
                   minNumBars, designOptions.ToList().Select(option => (ConcreteDesignCore.DesignOption)option), designGroup)
        { }

        /// <summary>
        /// Hides the base method rather than overriding it, so callers that hold the base type get
        /// the untyped result. The `as` cast yields null if the stored bar type is not an Aci
        /// individual rebar section.
        /// </summary>
        public new AciIndividualRebarSection BarType(int barIndex) => base.BarType(barIndex) as AciIndividualRebarSection;
        /// <summary>
        /// The integer criterion is mapped to an Aci criterion through CastToAciCriterion before
        /// the criteria object is built.
        /// </summary>
        public override ICriteria CreateNewCriteria(int criterion) => new AciCriteria(criterion.CastToAciCriterion());

        public override IRebarSectionComponent CreateRebarSectionComponent(ICurve2D reinforcedGeometric, double AsDevTension, ICriteria criteriaDevTension,
                                            double AsRaw, ICriteria criteriaRaw, IIndividualRebarSection barType, ConcreteDesignCore.BarPosition barPosition, int minNumBars,
                                            double maxCenterSpacing, bool skipStartBar, bool skipEndBar, List<double> fixedBarLocationRatios,
                                            bool designable)
        {
            // Criteria and bar type are converted with `as`, so arguments of another type arrive
            // as null rather than throwing. The spec passes itself so that the component keeps a
            // link back to it.
            return new AciRebarSectionComponent(reinforcedGeometric, AsDevTension, criteriaDevTension as AciCriteria, AsRaw, criteriaRaw as AciCriteria,
                                                barType as AciIndividualRebarSection, (BarPosition)barPosition, this,
                                                minNumBars, maxCenterSpacing, skipStartBar, skipEndBar, fixedBarLocationRatios, designable);
        }

        /// <summary>
        /// The spacing depends only on the diameter of the bar type at the given index. That bar
        /// type must be an Aci individual rebar section, because the typed BarType returns null
        /// otherwise.
        /// </summary>
        public override double LayerSpacing(int barSectionIndex) => AciCode.MinVerticalCenterSpacingForBeams(BarType(barSectionIndex).Diameter);
    }

}
