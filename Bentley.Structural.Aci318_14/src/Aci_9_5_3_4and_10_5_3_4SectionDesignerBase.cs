/*
 * Designs and checks transverse reinforcement for shear and torsion in two directions.
 * InternalDesign and InternalAnalyze both call ShearAndTorsionDemand once per force and direction.
 * It takes bw from that direction's shear core and d from EffectiveDepth, and returns Vc, the
 * required and maximum Vs, the needed densities and a spacing limit. Design keeps the largest
 * densities and the smallest spacing over all forces and passes them to AciDesignerHelper, while
 * analysis compares the provided densities with each force. Errors gather in one list per call and
 * are reported once each.
 */
using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Shear and torsion strength of beams (9.5.3, 9.5.4) and columns (10.5.3, 10.5.4). Shear in
    /// each direction: Vc by 22.5.5.1 with the axial load of 22.5.6.1 / 22.5.7.1, Vs = Vu/φ − Vc
    /// limited to 8√f'c·bw·d (22.5.1.2), the minimum of 9.6.3 and the spacing of 9.7.6.2.2.
    /// Torsion by 22.7.6.1 (θ = 45°, Ao = 0.85·Aoh) unless it is below the threshold (22.7.4).
    /// Direction Y is the shear Vy (bending about X), direction X the shear Vx.
    /// </summary>
    internal abstract class Aci_9_5_3_4and_10_5_3_4SectionDesignerBase : AciCrossSectionDesigner
    {
        /// <summary>
        /// Subclasses supply only their criterion; the designer always runs as a strength design
        /// rule.
        /// </summary>
        protected Aci_9_5_3_4and_10_5_3_4SectionDesignerBase(AciCriterion criterion) : base(criterion, 3, AciDesignRule.StrengthDesign)
        {
        }

        /// <summary>
        /// The demand of one force in one direction; densities are As·fy per length.
        /// </summary>
        private class Demand
        {
            /// <summary>
            /// D is the shear depth and also turns a Vs into a density; Tu, Ao and TorsionDensityFy
            /// stay zero when torsion is ignored.
            /// </summary>
            public double Vu, Vc, VsRequired, VsMax, D, ShearDensityFy, TorsionDensityFy, MaxSpacing, Tu, Ao;
        }

        protected override AciCrossSectionDesign InternalDesign(AciConcreteSection concreteSection, AciRebarSection fixedRebar, AciCrossSectionDesign workingDesign, IList<AciCrossSectionForce> forces, AciCrossSectionDesignSpec designSpec, AciTempCrossSectionDesignSpecData designData, double spanRatio)
        {
            var errors = new List<AciError>();
            // A null fixed rebar is treated as an empty section.
            var rebar = fixedRebar ?? new AciRebarSection();
            // Depth is measured to the fixed bars plus those of the working design, while the
            // additional transverse density below is judged against the fixed rebar alone.
            var longitudinal = workingDesign != null ? rebar.WithOtherRebarAdded(workingDesign.Rebar) : rebar;
            var densities = new List<double>[2];
            var types = new List<TransverseRebarType>[2];
            var spacings = new double[2];
            // Index 0 is direction X and 1 is direction Y, matching the argument order of the
            // AciRebarSection built after the loop.
            for (int axis = 0; axis < 2; axis++)
            {
                bool axisY = axis == 1;
                densities[axis] = new List<double>();
                types[axis] = new List<TransverseRebarType>();
                spacings[axis] = double.PositiveInfinity;
                // A direction with no transverse material gets no bars and keeps an infinite
                // spacing limit.
                if ((axisY ? designSpec.TransverseRebarMaterialY : designSpec.TransverseRebarMaterialX) == null)
                    continue;
                double shearDensityFy = 0, torsionDensityFy = 0;
                foreach (var force in forces)
                {
                    var demand = ShearAndTorsionDemand(concreteSection, longitudinal, force, axisY, errors);
                    if (demand == null)
                        continue;
                    // Design still goes on with Vs capped at VsMax; the shortfall shows up only as
                    // an error.
                    if (demand.VsRequired > demand.VsMax)
                        errors.Add(AciError.AboveMaximumShearCapacity);
                    // The governing demands are the largest densities and the smallest spacing
                    // over all forces, even when they come from different forces.
                    shearDensityFy = Math.Max(shearDensityFy, demand.ShearDensityFy);
                    torsionDensityFy = Math.Max(torsionDensityFy, demand.TorsionDensityFy);
                    spacings[axis] = Math.Min(spacings[axis], demand.MaxSpacing);
                }
                AciDesignerHelper.AdditionalTransverseDensityNeeded(rebar, designSpec, axisY, torsionDensityFy, shearDensityFy,
                    AciCode.FyLimitForShearAndTorsion(), out types[axis], out densities[axis]);
            }
            // The result holds only transverse reinforcement, with no longitudinal components.
            var design = new AciRebarSection(new List<AciRebarSectionComponent>(), designSpec.TransverseRebarMaterialX, designSpec.TransverseRebarMaterialY,
                densities[0], densities[1], spacings[0], spacings[1], types[0], types[1]);
            // Distinct keeps each error once, although every force may add it.
            return new AciCrossSectionDesign(design, errors.Distinct(), new List<AciWarning>());
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze(AciConcreteSection concreteSection, AciRebarSection rebar, IList<AciCrossSectionForce> forces, double spanRatio, bool includeEquations)
        {
            var analysis = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            var errors = new List<AciError>();
            double phi = AciCode.StrengthReductionFactorForShearTorsion();
            double fyLimit = AciCode.FyLimitForShearAndTorsion();
            foreach (var force in forces)
            {
                for (int axis = 0; axis < 2; axis++)
                {
                    bool axisY = axis == 1;
                    var demand = ShearAndTorsionDemand(concreteSection, rebar, force, axisY, errors);
                    if (demand == null)
                        continue;
                    double openFy = 0, closedFy = 0;
                    // With no transverse material in a direction, the provided densities stay
                    // zero, so only Vc counts.
                    if ((axisY ? rebar.TransverseRebarMaterialY : rebar.TransverseRebarMaterialX) != null)
                        rebar.ProvidedTransverseReinforcementDensityFy(axisY, fyLimit, out openFy, out closedFy);
                    // Closed bars carry the torsion first; what is left of them helps the open bars with shear.
                    double closedForShear = Math.Max(closedFy - demand.TorsionDensityFy, 0);
                    // Example: openFy 30, closedFy 50 and a torsion density of 20 leave 30 of
                    // closed bars for shear; 60 × d = 20 gives Vs = 1200 unless VsMax is lower.
                    double vs = Math.Min((openFy + closedForShear) * demand.D, demand.VsMax);
                    var name = force.Name;
                    analysis.AddResult(axisY ? AciResultName.ShearStrengthY : AciResultName.ShearStrengthX,
                        new AciAnalysisResult(demand.Vu, "Vu", double.NegativeInfinity, phi * (demand.Vc + vs), "φVn", Criterion, name));
                    analysis.AddResult(axisY ? AciResultName.VcY : AciResultName.VcX,
                        new AciAnalysisResult(demand.Vc, "Vc", double.NegativeInfinity, double.PositiveInfinity, "Vc", Criterion, name));
                    analysis.AddResult(axisY ? AciResultName.VsY : AciResultName.VsX,
                        new AciAnalysisResult(vs, "Vs", double.NegativeInfinity, demand.VsMax, "Vs", Criterion, name));
                    analysis.AddResult(axisY ? AciResultName.AvShearDensityY : AciResultName.AvShearDensityX,
                        new AciAnalysisResult(openFy + closedForShear, "Av·fyt/s", demand.ShearDensityFy, double.PositiveInfinity, "Av·fyt/s", Criterion, name));
                    if (demand.VsRequired > demand.VsMax)
                        errors.Add(AciError.AboveMaximumShearCapacity);
                    // Torsion is reported in the Y pass only, so once per force; since the demand
                    // sets TorsionDensityFy = Tu/(φ·Ao), φ·Ao·closedFy reaches Tu exactly when
                    // closedFy reaches that density.
                    if (axisY && demand.Tu > 0)
                    {
                        double phiTn = phi * demand.Ao * closedFy;
                        analysis.AddResult(AciResultName.TorsionStrength,
                            new AciAnalysisResult(demand.Tu, "Tu", double.NegativeInfinity, phiTn, "φTn", Criterion, name));
                    }
                }
            }
            // A single force and direction can add the same error more than once, so duplicates
            // are dropped here.
            foreach (var error in errors.Distinct())
                analysis.AddError(error);
            analysis.FinishedBuilding();
            return analysis;
        }

        /// <summary>
        /// Null when the direction has no shear width or depth (the error is added).
        /// </summary>
        private Demand ShearAndTorsionDemand(AciConcreteSection concreteSection, AciRebarSection longitudinal, AciCrossSectionForce force, bool axisY, List<AciError> errors)
        {
            double phi = AciCode.StrengthReductionFactorForShearTorsion();
            // The width comes from the direction's shear core when the section has one, otherwise
            // from the whole section; the height always comes from the whole section.
            var core = concreteSection.ConcreteSubSection(axisY ? SubsectionType.ShearCoreY : SubsectionType.ShearCoreX) ?? concreteSection;
            IBoundingBox2D coreBox = core.SectionShape.BoundingBox();
            IBoundingBox2D box = concreteSection.SectionShape.BoundingBox();
            // For Vy the web width is the horizontal extent, and for Vx it is the vertical one.
            double bw = axisY ? coreBox.Width() : coreBox.Height();
            double h = axisY ? box.Height() : box.Width();
            double d = AciCode.LimitedEffectiveDepthforShearStrengthCalcs(concreteSection, EffectiveDepth(box, longitudinal, force, axisY, h), h);
            // A zero width or depth would leave Vc and VsMax at zero and the density division
            // undefined, so the force is skipped for this direction.
            if (bw <= 0 || d <= 0)
            {
                errors.Add(AciError.EffectiveShearDepthOrWidthEqualToZero);
                return null;
            }
            double rootFc = AciCode.RootFcLimitedTo100psi(concreteSection);
            double lambda = concreteSection.SectionProperties.MinimumLambdaFactor;
            double ag = concreteSection.SectionProperties.Ac;
            // Pz is negative in compression, so Nu is positive in compression.
            double nu = -force.Pz;
            // Example: compression Nu = 1000 psi·Ag gives 1.5; tension Nu = −250 psi·Ag gives 0.5;
            // tension of 500 psi·Ag or more gives 0, leaving Vc = 0.
            double axialFactor = nu >= 0 ? 1 + nu / (2000 * AciUnits.Psi * ag) : Math.Max(0, 1 + nu / (500 * AciUnits.Psi * ag));
            var demand = new Demand { D = d };
            demand.Vc = 2 * axialFactor * lambda * rootFc * bw * d;
            demand.Vu = Math.Abs(axisY ? force.Vy : force.Vx);
            // Vs is never negative; when φVc already covers Vu, no stirrups are needed for
            // strength.
            demand.VsRequired = Math.Max(demand.Vu / phi - demand.Vc, 0);
            demand.VsMax = 8 * rootFc * bw * d;
            // The minimum density applies only when Vu exceeds half of φVc.
            double minDensityFy = demand.Vu > 0.5 * phi * demand.Vc ? Math.Max(0.75 * rootFc * bw, 50 * AciUnits.Psi * bw) : 0;
            // Vs is capped at VsMax so that an overloaded section still gets a finite design; for
            // example, Vs = 60 kip over d = 20 in is 3 kip/in.
            demand.ShearDensityFy = Math.Max(Math.Min(demand.VsRequired, demand.VsMax) / d, minDensityFy);
            // Example: d = 20 in gives 10 in below the 4√f'c·bw·d threshold and 5 in above it.
            demand.MaxSpacing = demand.VsRequired <= 4 * rootFc * bw * d ? Math.Min(d / 2, 24 * AciUnits.Inch) : Math.Min(d / 4, 12 * AciUnits.Inch);

            var torsionCore = concreteSection.ConcreteSubSection(SubsectionType.TorsionCore);
            // Without a torsion core, or when torsion can be ignored, the torsion fields stay
            // zero.
            if (torsionCore != null && !AciDesignerHelper.CanIgnoreTorsion(concreteSection, torsionCore, force))
            {
                demand.Tu = AciDesignerHelper.Tu(torsionCore, force);
                demand.Ao = 0.85 * torsionCore.SectionProperties.TorsionAoh;
                // A nonpositive Ao records an error, but the shear demand is still returned with
                // no torsion density.
                if (demand.Ao <= 0)
                {
                    errors.Add(AciError.NoTorsionCore);
                }
                else
                {
                    // Both legs of the closed bars: 2·At·fyt/s = Tu / (φ·Ao).
                    demand.TorsionDensityFy = demand.Tu / (phi * demand.Ao);
                    double ph = torsionCore.SectionProperties.TorsionPh;
                    // The ph/8 limit, capped at 12 in, can only tighten the shear spacing.
                    if (ph > 0)
                        demand.MaxSpacing = Math.Min(demand.MaxSpacing, Math.Min(ph / 8, 12 * AciUnits.Inch));
                }
            }
            return demand;
        }

        /// <summary>
        /// From the compression face to the farthest longitudinal bar on the tension side of the
        /// force's moment; 0.9 of the depth when there are no bars yet.
        /// </summary>
        private static double EffectiveDepth(IBoundingBox2D box, AciRebarSection longitudinal, AciCrossSectionForce force, bool axisY, double h)
        {
            // The bars of all longitudinal components are pooled into one set of points.
            var points = longitudinal.LongitudinalBars.SelectMany(bar => bar.BarLocations()).ToList();
            if (points.Count == 0)
                return 0.9 * h;
            if (axisY)
            {
                // Positive Mx puts the bottom in tension.
                return force.Mx >= 0 ? box.MaxPoint.Y - points.Min(p => p.Y) : points.Max(p => p.Y) - box.MinPoint.Y;
            }
            // Positive My puts the max-X side in tension, so depth is taken from the min-X face; a
            // zero moment counts as positive in both directions.
            return force.My >= 0 ? points.Max(p => p.X) - box.MinPoint.X : box.MaxPoint.X - points.Min(p => p.X);
        }
    }
}
