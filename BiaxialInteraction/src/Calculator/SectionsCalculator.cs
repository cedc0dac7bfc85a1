/*
 * Builds biaxial interaction surfaces by turning the section set through angles from startTheta to
 * endTheta in stepsNumber equal steps. At each angle the rotated set is measured, a series of
 * strain distributions is requested, and every section's result under each distribution is summed
 * into one entry. Results are either computed in one pass through CombinedCalculator, or in two
 * passes. In the two-pass route, concrete-only grids from CurvesCalculator are kept in the rotated
 * frame, and a later call adds bar results from RebarsCalculator. Finished entries are rotated
 * back by the angle and wrapped with their distribution, depths and angle.
 */
using BiaxialInteraction.Sections;
using MathExtensions.XYZ;
using MathExtensions;
using static MathExtensions.MathEx;
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.Calculator
{
    public class SectionsCalculator
    {
        /// <summary>
        /// Fills the last row with copies of the first row's entries, stamped with endTheta as
        /// angle, so a full circle closes on the start curve without recomputing it.
        /// </summary>
        private void CopyStartThetaToEndThetaCurve(ForceLimit[,] surface, double endTheta)
        {
            for (var i = 0;i< surface.GetLength(1);i++)
            {
                var f = surface[0, i];
                surface[surface.GetLength(0) - 1, i] = new ForceLimit(
                    f.Force, f.StrainDistribution, f.Depth, f.DepthToRebar, endTheta, 1);
            }
        }

        /// <summary>
        /// Row i holds the angle startTheta + i * (endTheta - startTheta) / stepsNumber, and column
        /// j the j-th strain distribution. Example: 0 to 360 in 36 steps gives 10° steps; rows
        /// 0..35 are computed and row 36 is the copy of row 0 at 360°.
        /// </summary>
        public InteractionSurface CalculateInteractionSurface(
            Section[] sections,
            IStrainDistributionSteps strainDistributionSteps,
            double startTheta, double endTheta, int stepsNumber)
        {
            // Valores da seção original
            var globalSectionOriginal = new SectionsGeometry(sections);
            // The balanced index reported for the surface comes from the unrotated set, and is 0
            // when that set has no rebar depth.
            var originalNrBalancedIndex = MathEx.IsZero(globalSectionOriginal.DepthToRebar) ? 0 : strainDistributionSteps.BalancedStrainIndex;
            ForceLimit[,] forceLimits = null;
            // A range whose ends share cosine and sine, such as 0 and 360, counts as a full
            // circle.
            var isFullCircle = MathEx.IsEqual(MathEx.CosDeg(startTheta), MathEx.CosDeg(endTheta)) && MathEx.IsEqual(MathEx.SinDeg(startTheta), MathEx.SinDeg(endTheta));

            // A+
            for (var i = 0; i <= stepsNumber; i++)
            {
                if (isFullCircle && i == stepsNumber)
                {
                    CopyStartThetaToEndThetaCurve(forceLimits, endTheta);

                    break;
                }

                var increment = (endTheta - startTheta) / stepsNumber;
                var step = startTheta + i * increment;

                var rSections = globalSectionOriginal.Rotated(step);
                var globalSection = new SectionsGeometry(rSections);

                // B
                IStrainDistribution[] strainDistributions;
                // At each angle, a set with no rebar depth gets compression-only distributions;
                // otherwise the rotated set's depth to the bars is used.
                if (MathEx.IsZero(globalSection.DepthToRebar))
                {
                    strainDistributions = strainDistributionSteps.CalculateStepsCompressionOnly(globalSection.Depth);
                }
                else
                {
                    strainDistributions = strainDistributionSteps.CalculateStepsCompressionAndTension(globalSection.Depth, globalSection.DepthToRebar);
                }
                if (forceLimits == null)
                {
                    // Rows are sized from the first angle's distribution count, so every later
                    // angle must return no more distributions than that.
                    forceLimits = new ForceLimit[stepsNumber + 1, strainDistributions.Length];
                }

                for (var j = 0; j < strainDistributions.Length; j++)
                {
                    var force = xyz.ZERO;
                    foreach (var rSection in rSections)
                    {
                        // C+
                        var combinedCalculator = new CombinedCalculator(
                            rSection, globalSection, strainDistributions[j]);

                        force += combinedCalculator.CalculateLimitState();
                        // C-
                    }
                    
                    // Forces are computed in the rotated frame; rotating by -step returns them to
                    // the original section's axes.
                    forceLimits[i, j] = new ForceLimit(MathXYZ.RotateAboutZ(-step, force),
                        strainDistributions[j], globalSection.Depth, globalSection.DepthToRebar, step, 1);
                }
                // B
            }
            // A-
            return new InteractionSurface(sections, forceLimits, originalNrBalancedIndex);
        }

        public InteractionSurface CalculateInteractionSurface(Section[] sections,
            double concreteStrainLimit, double steelStrainLimit)
        {
            // Defaults to a full circle in 36 steps of 10°.
            return CalculateInteractionSurface(sections, concreteStrainLimit, steelStrainLimit, 0, 360, 36);
        }

        public InteractionSurface CalculateInteractionSurface(Section[] sections,
            double concreteStrainLimit, double steelStrainLimit,
            double startTheta, double endTheta, int stepsNumber)
        {
            IStrainDistributionSteps stepsHelper = new StrainDistributionStepsDefault(
                concreteStrainLimit, steelStrainLimit);

            return CalculateInteractionSurface(sections, stepsHelper,
                   startTheta, endTheta, stepsNumber);
        }

        /// <summary>
        /// Produces the concrete-only grid [step, distribution] for a later call to the overload
        /// taking stored concrete surfaces. Values are not rotated back, because that overload
        /// first adds bar forces in the same rotated frame. compressionOnly chooses the series; the
        /// other series uses 0.9 of the depth as rebar depth instead of the bars' positions.
        /// </summary>
        public xyz[,] CalculateConcreteInteractionSurface(Section[] sections,
            IStrainDistributionSteps strainDistributionSteps,
            double startTheta, double endTheta, int stepsNumber, bool compressionOnly)
        {
            // Valores da seção original
            var globalSectionOriginal = new SectionsGeometry(sections);

            var concreteSurface = default(xyz[,]);
            var isFullCircle = MathEx.IsEqual(MathEx.CosDeg(startTheta), MathEx.CosDeg(endTheta)) && MathEx.IsEqual(MathEx.SinDeg(startTheta), MathEx.SinDeg(endTheta));

            // A+
            for (var step = 0; step <= stepsNumber; step++)
            {
                if (isFullCircle && step == stepsNumber)
                {
                    // This closing row of a full circle holds plain copies of row 0's forces.
                    for (var j = 0; j < concreteSurface.GetLength(1); j++)
                    {
                        concreteSurface[step, j] = concreteSurface[0, j];
                    }
                    break;
                }

                var increment = (endTheta - startTheta) / stepsNumber;
                var rotation = startTheta + increment * step;

                var rSections = globalSectionOriginal.Rotated(rotation);
                var globalSection = new SectionsGeometry(rSections);

                // B
                var strainDistributions = compressionOnly ?
                    strainDistributionSteps.CalculateStepsCompressionOnly(globalSection.Depth) :
                    strainDistributionSteps.CalculateStepsCompressionAndTension(globalSection.Depth, .9 * globalSection.Depth);
                
                if (concreteSurface == null)
                {
                    concreteSurface = new xyz[stepsNumber + 1, strainDistributions.Length];
                }

                for (var i = 0; i < strainDistributions.Length; i++)
                {
                    var force = xyz.ZERO;
                    for (var j = 0; j < rSections.Length; j++)
                    {
                        var rSection = rSections[j];

                        // C+
                        var concreteCalculator = new CurvesCalculator(
                            strainDistributions[i], rSection.Curves, rSection.Material, globalSection);

                        force += concreteCalculator.CalculateLimitState();
                        // C-
                    }
                    
                    concreteSurface[step, i] = force;
                }
                // B
            }
            // A-
            return concreteSurface;
        }

        public xyz[,] CalculateConcreteInteractionSurface(
            Section[] sections,
            double compressionStrainLimit,
            double tensionStrainLimit,
            double startTheta, double endTheta, int stepsNumber, bool compressionOnly)
        {
            IStrainDistributionSteps stepsHelper = new StrainDistributionStepsDefault(
                compressionStrainLimit, tensionStrainLimit);

            return CalculateConcreteInteractionSurface(
                sections, stepsHelper, startTheta, endTheta, stepsNumber, compressionOnly);
        }

        /// <summary>
        /// Combines stored concrete grids with bar results from RebarsCalculator at each angle.
        /// Both grids must come from CalculateConcreteInteractionSurface with the same angles, step
        /// count and distribution helper, the first built with compressionOnly true and the second
        /// with it false, because entries are read by [step, i] against this call's distributions.
        /// The choice between grids is fixed by the unrotated set's rebar depth.
        /// </summary>
        public InteractionSurface CalculateInteractionSurface(
            Section[] sections,
            IStrainDistributionSteps strainDistributionSteps,
            xyz[,] concreteSurfaceCompressionOnly, xyz[,] concreteSurfaceCompressionAndTension,
            double startTheta, double endTheta, int stepsNumber)
        {
            // Valores da seção original
            var globalSectionOriginal = new SectionsGeometry(sections);
            var compressionOnly = MathEx.IsZero(globalSectionOriginal.DepthToRebar);
            
            ForceLimit[,] forceLimits = null;

            var isFullCircle = MathEx.IsEqual(MathEx.CosDeg(startTheta), MathEx.CosDeg(endTheta)) && MathEx.IsEqual(MathEx.SinDeg(startTheta), MathEx.SinDeg(endTheta));
            
            // A+
            for (var step = 0; step <= stepsNumber; step++)
            {
                if (isFullCircle && step == stepsNumber)
                {
                    CopyStartThetaToEndThetaCurve(forceLimits, endTheta);

                    break;
                }

                var increment = (endTheta - startTheta) / stepsNumber;
                var rotation = startTheta + increment * step;

                var rSections = globalSectionOriginal.Rotated(rotation);
                var globalSection = new SectionsGeometry(rSections);

                // B
                var strainDistributions = compressionOnly ?
                    strainDistributionSteps.CalculateStepsCompressionOnly(globalSection.Depth) :
                    strainDistributionSteps.CalculateStepsCompressionAndTension(globalSection.Depth, .9 * globalSection.Depth);

                if (forceLimits == null)
                {
                    forceLimits = new ForceLimit[stepsNumber + 1, strainDistributions.Length];
                }

                for (var i = 0; i < strainDistributions.Length; i++)
                {
                    // Starts from the stored concrete force in the rotated frame, then adds both
                    // bar results: the displaced-material term and the bars themselves.
                    var force = compressionOnly ?
                        concreteSurfaceCompressionOnly[step, i] :
                        concreteSurfaceCompressionAndTension[step, i];
                    for (var j = 0; j < rSections.Length; j++)
                    {
                        var rSection = rSections[j];

                        // C+
                        var steelCalculator = new RebarsCalculator(
                            strainDistributions[i], rSection, globalSection);
                        var forceSteelLimitState = steelCalculator.CalculateLimitState();
                        force += forceSteelLimitState[0] + forceSteelLimitState[1];
                        // C-
                    }
                                        
                    // The combined force is rotated back only after concrete and bars have been
                    // summed in the same frame.
                    forceLimits[step, i] = new ForceLimit(MathXYZ.RotateAboutZ(-rotation, force),
                        strainDistributions[i], globalSection.Depth, globalSection.DepthToRebar, rotation, 1);
                }
                // B
            }
            // A-
            return new InteractionSurface(sections, forceLimits, compressionOnly ? 0 : strainDistributionSteps.BalancedStrainIndex);
        }

        public InteractionSurface CalculateInteractionSurface(
            Section[] sections,
            xyz[,] concreteSurfaceCompressionOnly, xyz[,] concreteSurfaceCompressionAndTension,
            double compressionStrainLimit,
            double tensionStrainLimit,
            double startTheta, double endTheta, int stepsNumber)
        {
            // Wraps the limits in the default steps helper; the concrete grids must have been
            // built with the same limits.
            IStrainDistributionSteps stepsHelper = new StrainDistributionStepsDefault(
                compressionStrainLimit, tensionStrainLimit);

            return CalculateInteractionSurface(sections,
                stepsHelper, concreteSurfaceCompressionOnly, concreteSurfaceCompressionAndTension,
                startTheta, endTheta, stepsNumber);
        }
    }
}
