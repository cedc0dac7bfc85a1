/*
 * Adapts the core DesignerHelper to ACI 318-14 types. Most static methods convert ACI sections,
 * forces, specs and enums with Cast, call the same-named base routine, and cast the result back.
 * StrengthDesign and StrengthCheck pick a design function from the section's bracing and pass it
 * to GenericDesign or GenericCheck. The torsion helpers chain together: CanIgnoreTorsion compares
 * Tu against the phi-reduced ThresholdTorsionalMoment, which consults ConsiderHollowForTorsion,
 * with tinyTorsionMoment as a floor. The class declares no fields, and BarExistsAtFrameRatio is
 * its only instance member.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    class AciDesignerHelper : DesignerHelper
    {
        #region GenericDesign
        /// <summary>
        /// Chooses which core routine GenericDesign calls: GenericDesignSingleForce or
        /// GenericDesignMultipleForce.
        /// </summary>
        public enum DesignMode
        {
            SingleForce,
            MultipleForce
        };

        /// <summary>
        /// The chosen core routine returns the rebar, error codes and warning codes through out
        /// parameters. These are packed into one AciCrossSectionDesign. mergeDesignBarsWithFixed
        /// and designableRebarSection are passed through unchanged.
        /// </summary>
        public static AciCrossSectionDesign GenericDesign(
            AciConcreteSection concreteSection,
            AciRebarSection fixedRebar,
            IEnumerable<AciCrossSectionForce> sectionForces,
            AciCrossSectionDesignSpec crossSectionDesignSpec,
            AciTempCrossSectionDesignSpecData designData,
            IInternalAciDesignFunction designFunction,
            DesignMode designMode,
            bool mergeDesignBarsWithFixed = false,
            AciRebarSection designableRebarSection = null
        )
        {
            IRebarSection rebarSection;
            IList<int> errCodes;
            IList<int> warningCodes;
            switch (designMode)
            {
                case DesignMode.SingleForce:
                    GenericDesignSingleForce(concreteSection, fixedRebar, sectionForces,
                       crossSectionDesignSpec, designData, designFunction, mergeDesignBarsWithFixed, out rebarSection, out errCodes, out warningCodes, designableRebarSection);
                    break;

                case DesignMode.MultipleForce:
                    GenericDesignMultipleForce(concreteSection, fixedRebar, sectionForces,
                       crossSectionDesignSpec, designData, designFunction, mergeDesignBarsWithFixed, out rebarSection, out errCodes, out warningCodes, designableRebarSection);
                    break;

                default:
                    // Only reachable with a value cast from an integer outside the two members,
                    // such as (DesignMode)5.
                    throw new Exception("invalid Design Mode in AciCrossSectionDesign::GenericDesign()");
            }
            // The core reports errors and warnings as integer codes, which are converted here into
            // the ACI error and warning types.
            return new AciCrossSectionDesign(rebarSection.Cast(), errCodes.ToList().CastToAciError(), warningCodes.ToList().CastToAciWarning());
        }

        #endregion

        #region GenericCheck

        /// <summary>
        /// Runs the core check with the ACI arguments and casts the core analysis to its ACI form.
        /// includeEquations is forwarded so that equation text is produced only on request.
        /// </summary>
        public static AciCrossSectionDesignRuleAnalysis GenericCheck(AciConcreteSection concreteSection,
            AciRebarSection rebarSection,
            IEnumerable<AciCrossSectionForce> sectionForces,
            IInternalAciDesignFunction designFunction,
            bool includeEquations
            )
        {
            var analysis = DesignerHelper.GenericCheck(concreteSection, rebarSection, sectionForces, designFunction, includeEquations);
            return analysis.Cast();
        }

        #endregion

        #region SetMinimumCrackedEquilibriumRebar
        /// <summary>
        /// Single-force overload: only the stress-strain curve type needs converting before the
        /// core call.
        /// </summary>
        public static void SetMinimumCrackedEquilibriumRebar(AciConcreteSection concreteSection,
                                                             AciRebarSection fixedRebar,
                                                             AciRebarSection workingRebar,
                                                             AciCrossSectionForce sectionForce,
                                                             AciCrossSectionDesignSpec sectionDesignSpec,
                                                             StressStrainCurveType sscType
                                                           )
        {
            SetMinimumCrackedEquilibriumRebar(concreteSection, fixedRebar, workingRebar, sectionForce, sectionDesignSpec,sscType.Cast());
        }

        /// <summary>
        /// List overload: the forces are converted to core forces, and the curve type is converted
        /// as in the single-force version.
        /// </summary>
        public static void SetMinimumCrackedEquilibriumRebar(AciConcreteSection concreteSection,
                                                             AciRebarSection fixedRebar,
                                                             AciRebarSection workingRebar,
                                                             IList<AciCrossSectionForce> sectionForces,
                                                             AciCrossSectionDesignSpec sectionDesignSpec,
                                                             StressStrainCurveType sscType
                                                           )
        {
            SetMinimumCrackedEquilibriumRebar(concreteSection, fixedRebar, workingRebar, sectionForces.ToList().Cast(), sectionDesignSpec, sscType.Cast());
        }
        #endregion

        #region SetMinimumCrackedEquilibriumRebarPredominantTension

        /// <summary>
        /// Both curve types are converted separately. fyLimit goes to the core unchanged alongside
        /// the unlimited and limited fy curves.
        /// </summary>
        public static void SetMinimumCrackedEquilibriumRebarPredominantTension(AciConcreteSection concreteSection,
                                                                               AciRebarSection fixedRebar,
                                                                               AciRebarSection designableRebar,
                                                                               AciCrossSectionForce sectionForce,
                                                                               AciCrossSectionDesignSpec sectionDesignSpec,
                                                                               StressStrainCurveType unlimitedFySscType,
                                                                               StressStrainCurveType limitedFySscType,
                                                                               double fyLimit
                                                                              )
        {
            SetMinimumCrackedEquilibriumRebarPredominantTension(concreteSection, fixedRebar, designableRebar, sectionForce, sectionDesignSpec, unlimitedFySscType.Cast(), limitedFySscType.Cast(), fyLimit);
        }

        #endregion

        #region PotentiallyInsufficentLongitudinalTorsionReinforcementInTorsionCore

        /// <summary>
        /// Forwards directly, since the ACI arguments are passed to the core method without
        /// conversion.
        /// </summary>
        public static bool PotentiallyInsufficentLongitudinalTorsionReinforcementInTorsionCore(AciConcreteSection concreteSection, AciConcreteSection torsionCore, AciRebarSection rebarSection, AciCrossSectionForce force, double torsionTension)
        {
            return DesignerHelper.PotentiallyInsufficentLongitudinalTorsionReinforcementInTorsionCore(concreteSection, torsionCore, rebarSection, force, torsionTension);
        }

        #endregion

        #region CrackedEquilibriumStrain
        /// <summary>
        /// Converts the curve type and returns the core plane strain as is.
        /// </summary>
        public static IPlaneStrain CrackedEquilibriumStrain(AciConcreteSection concreteSection,
                                                             AciRebarSection rebarSection,
                                                             AciCrossSectionForce sectionForce,
                                                             StressStrainCurveType sscType
                                                           )
        {
            return CrackedEquilibriumStrain(concreteSection, rebarSection, sectionForce, sscType.Cast());
        }
        #endregion

        #region Design
        /// <summary>
        /// With no designers the core is not called and a default AciCrossSectionDesign is
        /// returned. Otherwise the designers and force sets are converted to core lists and the
        /// core result is cast back.
        /// </summary>
        public static AciCrossSectionDesign Design(List<AciCrossSectionDesigner> designers,
                                                   AciConcreteSection concreteSection,
                                                   AciRebarSection fixedRebar,
                                                   List<AciCrossSectionForceSet> forces,
                                                   AciCrossSectionDesignSpec designSpec,
                                                   double spanRatio
                                                   )
        {
            if (designers.Count == 0)
            {
                return new AciCrossSectionDesign();
            }
            return Design(designers.ToList().Cast().ToList(), concreteSection, fixedRebar, forces.ToList().Cast().ToList(), designSpec, spanRatio).Cast();
        }
        #endregion

        #region Analyze
        /// <summary>
        /// Mirrors Design: an empty designer list yields a default AciCrossSectionAnalysis without
        /// calling the core.
        /// </summary>
        public static AciCrossSectionAnalysis Analyze(List<AciCrossSectionDesigner> designers,
                                                      AciConcreteSection concreteSection,
                                                      AciRebarSection fixedRebar,
                                                      List<AciCrossSectionForceSet> forces,
                                                      double spanRatio,
                                                      bool includeEquations)
        {
            if (designers.Count == 0)
            {
                return new AciCrossSectionAnalysis();
            }
            return Analyze(designers.ToList().Cast().ToList(), concreteSection, fixedRebar, forces.ToList().Cast().ToList(), spanRatio, includeEquations).Cast();
        }
        #endregion

        #region Design
        /// <summary>
        /// Frame-level design. With no designers, AciFrameDesign.EmptyDesign(frame) is returned
        /// instead of calling the core.
        /// </summary>
        public static AciFrameDesign Design(List<IInternalAciFrameDesigner> designers,
                                                   AciFrame frame,
                                                   AciFrameDesign fixedRebar,
                                                   List<AciFrameForceSet> forces,
                                                   AciFrameDesignSpec designSpec
                                                   )
        {
            if (designers.Count == 0)
            {
                return AciFrameDesign.EmptyDesign(frame);
            }
            return Design(designers.ToList().Cast().ToList(), frame, fixedRebar, forces.ToList().Cast().ToList(), designSpec).Cast();
        }
        #endregion

        #region Detail
        /// <summary>
        /// Every detailer receives the same flattened force list and the same fixedRebar. Results
        /// are folded left: with detailers A, B and C, the result is
        /// A.WithDesignIncorporated(B).WithDesignIncorporated(C). An empty detailer list returns
        /// null.
        /// </summary>
        public static AciFrameDesign Detail(List<AciFrameDetailer> detailers,
                                                   AciFrame frame,
                                                   AciFrameDesign fixedRebar,
                                                   List<AciFrameForceSet> forces,
                                                   AciFrameDesignSpec designSpec
                                              )
        {
            var frameForces = new List<AciFrameForce>();
            // The force sets are merged into one list, so each detailer sees the forces from all
            // sets together.
            foreach (var forceSet in forces)
            {
                frameForces.AddRange(forceSet.FrameForces.ToList().Cast<AciFrameForce>());
            }

            AciFrameDesign finalDesign = null;
            foreach (var detailer in detailers)
            {
                var tempDesign = detailer.Detail(frame, fixedRebar, frameForces, designSpec);
                // The first detailer's design seeds the result, and each later design is merged
                // into it.
                if (finalDesign == null)
                {
                    finalDesign = tempDesign;
                }
                else
                {
                    finalDesign = finalDesign.WithDesignIncorporated(tempDesign);
                }
            }
            return finalDesign;
        }
        #endregion

        #region Analyze
        /// <summary>
        /// Frame-level analysis. An empty designer list returns
        /// AciFrameAnalysis.EmptyAnalysis(frame).
        /// </summary>
        public static AciFrameAnalysis Analyze(List<IInternalAciFrameDesigner> designers,
                                                      AciFrame frame,
                                                      AciFrameDesign rebar,
                                                      List<AciFrameForceSet> forces,
                                                      bool includeEquations)
        {
            if (designers.Count == 0)
            {
                return AciFrameAnalysis.EmptyAnalysis(frame);
            }
            return Analyze(designers.ToList().Cast().ToList(), frame, rebar, forces.ToList().Cast().ToList(), includeEquations).Cast();
        }
        #endregion

        #region AdditionalTransverseDensityNeeded
        /// <summary>
        /// Calls the core overload, which yields core TransverseRebarType values; only those are
        /// converted back. Density comes straight from the core call.
        /// </summary>
        public static void AdditionalTransverseDensityNeeded(AciRebarSection fixedRebar,
                                                             AciCrossSectionDesignSpec designSpec,
                                                             bool axisY,
                                                             double torsionDensityFy,
                                                             double shearDensityFy,
                                                             double fyLimit,
                                                             out List<TransverseRebarType> TransRebarType,
                                                             out List<double> Density)
        {
            List<Structural.ConcreteDesignCore.TransverseRebarType> transRebarTypeAsConcreteDesignCore;
            AdditionalTransverseDensityNeeded(fixedRebar, designSpec, axisY, torsionDensityFy, shearDensityFy, fyLimit, out transRebarTypeAsConcreteDesignCore, out Density);
            TransRebarType = transRebarTypeAsConcreteDesignCore.Cast();
        }
        #endregion

        #region ConcreteCoverToBarCenter
        /// <summary>
        /// Converts the ACI bar position to the core edge direction; excludeHoles is forwarded.
        /// </summary>
        public static double ConcreteCoverToBarCenter(AciConcreteSection concreteSection, IPoint2D barLocation, BarPosition edgeDirection, bool excludeHoles = false)
        {
            return ConcreteCoverToBarCenter(concreteSection, barLocation, edgeDirection.Cast(), excludeHoles);
        }
        #endregion

        #region StrengthDesign
        /// <summary>
        /// Designs flexural or axial rebar for the given forces in single-force mode, choosing a
        /// design function from the bracing flags.
        /// </summary>
        public static AciCrossSectionDesign StrengthDesign(AciConcreteSection concreteSection,
                                                           AciRebarSection fixedRebar,
                                                           AciCrossSectionDesign workingDesign,
                                                           IEnumerable<AciCrossSectionForce> forces,
                                                           AciCrossSectionDesignSpec designSpec,
                                                           AciTempCrossSectionDesignSpecData designData,
                                                           AciDesignRule designRule,
                                                           AciCriterion criterion
                                                          )
        {
            IInternalAciDesignFunction designFunction;
            // BracedXDir is tested first, so a section braced in both directions is designed as
            // uniaxial bending at angle 0. Y bracing alone gives angle π/2. A section with neither
            // flag set gets the general flexural function.
            if (concreteSection.SpanSegmentData.BracedXDir)
            {
                designFunction = new AciUniaxialBendingStrengthDesignFunction(0, designRule, criterion);
            }
            else if (concreteSection.SpanSegmentData.BracedYDir)
            {
                designFunction = new AciUniaxialBendingStrengthDesignFunction(Math.PI / 2, designRule ,criterion);
            }
            else
            {
                designFunction = new AciFlexuralStrengthDesignFunction(designRule, criterion);
            }

            AciRebarSection rebarSectionToBeDesigned;
            // With a working design, its rebar plus fixedRebar form the section passed on. Without
            // one, fixedRebar alone is used.
            if (workingDesign is not null)
            {
                rebarSectionToBeDesigned = workingDesign.Rebar.WithOtherRebarAdded(fixedRebar);
            }
            else
            {
                rebarSectionToBeDesigned = fixedRebar;
            }


            // The combined section goes in as GenericDesign's fixedRebar argument, with merging
            // off and no separate designable section.
            return GenericDesign(concreteSection, rebarSectionToBeDesigned, forces.ToList(), designSpec, designData, designFunction, DesignMode.SingleForce);
        }
        #endregion

        #region StrengthCheck
        /// <summary>
        /// Checks strength using the same bracing-based choice of design function as
        /// StrengthDesign, then delegates to GenericCheck.
        /// </summary>
        public static AciCrossSectionDesignRuleAnalysis StrengthCheck(AciConcreteSection concreteSection,
                                                                      AciRebarSection rebar,
                                                                      IList<AciCrossSectionForce> forces,
                                                                      bool includeEquations,
                                                                      AciDesignRule designRule,
                                                                      AciCriterion criterion
                                                             )
        {
            IInternalAciDesignFunction designFunction;
            if (concreteSection.SpanSegmentData.BracedXDir)
            {
                designFunction = new AciUniaxialBendingStrengthDesignFunction(0, designRule, criterion);
            }
            else if (concreteSection.SpanSegmentData.BracedYDir)
            {
                designFunction = new AciUniaxialBendingStrengthDesignFunction(Math.PI / 2, designRule, criterion);
            }
            else
            {
                designFunction = new AciFlexuralStrengthDesignFunction(designRule, criterion);
            }
            return GenericCheck(concreteSection, rebar, forces.ToList(), designFunction, includeEquations);
        }
        #endregion

        /// <summary>
        /// Gives a small axial force that scales with section area: for example, Ac = 100 in² gives
        /// 100 lb in AciUnits.
        /// </summary>
        public static double TinyAxialForce(AciConcreteSection concreteSection)
        {
            //Ac*1psi
            return concreteSection.SectionProperties.Ac * 1 * AciUnits.Psi;
        }

        /// <summary>
        /// Selects which concrete strength UnlimitedRootFc reads. Values outside the three members
        /// fall back to FcMin through the switch's default label.
        /// </summary>
        public enum TypeOfFcToUse { UseFcMin = 0, UseFcMax = 1, UseFcAve = 2 }
        /// <summary>
        /// Returns √f'c as a stress without any upper cap. fc is first expressed as a plain number
        /// of psi, its root is taken, and the result is rescaled to psi. For example, 4000 psi
        /// gives √4000 ≈ 63.2, returned as 63.2 psi.
        /// </summary>
        public static double UnlimitedRootFc(AciConcreteSection core, TypeOfFcToUse fcToUse)
        {
            double fc;
            switch (fcToUse)
            {
                default:
                case TypeOfFcToUse.UseFcMin:
                    fc = core.SectionProperties.FcMin;
                    break;
                case TypeOfFcToUse.UseFcMax:
                    fc = core.SectionProperties.FcMax;
                    break;
                case TypeOfFcToUse.UseFcAve:
                    fc = core.SectionProperties.FcAve;
                    break;
            }
            // Taking the root in psi numbers keeps the result independent of AciUnits' internal
            // scale, as ACI's √f'c expressions expect.
            return Math.Sqrt(fc * AciUnits.ToPsi) * AciUnits.Psi;
        }

        /// <summary>
        /// //PT_1791443
        /// Consider tu at the torsion core since having a flange and changing the force location to the torsion core's centroid
        /// creates a large moment that will affect tu 
        /// </summary>
        /// <param name="torsionCore">Section being designed</param>
        public static double Tu(AciConcreteSection torsionCore, AciCrossSectionForce force)
        {
            // The absolute value is taken, so torsion of either sign compares the same way against
            // thresholds. With no core or no centroid, the force's own Tz is used unmoved.
            double tu;
            if (torsionCore is null || torsionCore.SectionProperties.Centroid is null)
            {
                tu = Math.Abs(force.Tz);
            }
            else
            {
                tu = Math.Abs(force.TransformedToLocation(torsionCore.SectionProperties.Centroid).Cast().Tz);
            }
            return tu;
        }

        /// <summary>
        /// Ratio example: Ac = 90 and Acp = 100 give 0.9, so a section with holes is treated as
        /// hollow. Ac = 97 gives 0.97, so it is treated as solid.
        /// </summary>
        public static bool ConsiderHollowForTorsion(AciConcreteSection torsionCore)
        {
            //PT_1791443
            double acpToAc = 0;
            // When Acp is not positive the ratio stays 0. A section flagged WithHoles is then
            // always treated as hollow, and no division by zero occurs.
            if (torsionCore.SectionProperties.TorsionAcp > 0)
            {
                acpToAc = torsionCore.SectionProperties.Ac / torsionCore.SectionProperties.TorsionAcp;
            }
            //If Acp is close to Ac we will treat the section as solid, as per PT_1791443
            if (torsionCore.SectionProperties.WithHoles && acpToAc < 0.95)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 0 when there is no core or when Acp or Pcp is zero. Pcp is a divisor, so the
        /// zero guard is needed. Acp, Pcp and Ac come from the torsion core, while Acf, the full
        /// section's Ac, plays the role of Ag in the axial term.
        /// </summary>
        public static double ThresholdTorsionalMoment(AciConcreteSection concreteSection, AciConcreteSection torsionCore, AciCrossSectionForce force)
        {
            if (torsionCore is null)
            {
                return 0;
            }
            double Acp = torsionCore.SectionProperties.TorsionAcp;
            double Pcp = torsionCore.SectionProperties.TorsionPcp;
            double Ac = torsionCore.SectionProperties.Ac;
            double Acf = concreteSection.SectionProperties.Ac;
            if ((Acp == 0) || (Pcp == 0))
            {
                return 0;
            }
            //ACI 318-14 22.7.5 b
            //Q*sqrt(fc)*Acp^2/Pcp*sqrt(1+Nu/(4*Ag*Q*sqrt(fc)))

            //PT_1791443
            double rootFc = AciCode.RootFcLimitedTo100psi(torsionCore);

            double Q = torsionCore.SectionProperties.MinimumLambdaFactor;
            // Nu is the negated Pz, so a negative Pz raises coef above 1 and a positive Pz lowers
            // it.
            double Nu = -force.Pz;
            // The argument is clamped at 0, so enough tension makes coef and the threshold 0
            // instead of producing NaN. For example, Nu = −8·Acf·Q·rootFc gives 1 − 2 = −1, which
            // clamps to 0.
            double coef = Math.Sqrt(Math.Max(1 + Nu / (4 * Acf * Q * rootFc), 0));

            // Hollow sections use Ac² in place of Acp². Solid example: Acp = 144, Pcp = 48, Q = 1,
            // rootFc = 63.2 and Nu = 0 give 144²/48 × 63.2 = 432 × 63.2 ≈ 27,302.
            if (ConsiderHollowForTorsion(torsionCore))
            {
                return Ac * Ac / Pcp * Q * rootFc * coef;
            }

            return Acp * Acp / Pcp * Q * rootFc * coef;
        }

        public static bool CanIgnoreTorsion(AciConcreteSection concreteSection, AciConcreteSection torsionCore, AciCrossSectionForce force)
        {
            //PT_1485037
            double tu = Tu(torsionCore, force);
            //PT_1710877
            double torsionTreshold = AciCode.StrengthReductionFactorForShearTorsion() * ThresholdTorsionalMoment(concreteSection, torsionCore, force);
            // The floor keeps the threshold positive even when ThresholdTorsionalMoment returns 0,
            // for example with no torsion core or clamped tension.
            torsionTreshold = Math.Max(torsionTreshold, tinyTorsionMoment(torsionCore));

            // The comparison is strict, so a Tu exactly equal to the threshold is not ignored.
            return tu < torsionTreshold;
        }

        /// <summary>
        /// True only if every force can be ignored, and true for an empty list. After the first
        /// false, &amp;&amp; short-circuits and later forces are not evaluated.
        /// </summary>
        public static bool CanIgnoreTorsion(AciConcreteSection concreteSection, AciConcreteSection torsionCore, IList<AciCrossSectionForce> forces)
        {
            //PT_1485037
            bool ignoreTorsion = true;
            foreach (AciCrossSectionForce force in forces)
            {
                ignoreTorsion = ignoreTorsion && CanIgnoreTorsion(concreteSection, torsionCore, force);
            }
            return ignoreTorsion;
        }

        /// <summary>
        /// Returns at least 1 lb·in. With a core and a positive Pcp, Acp²·0.25 psi/Pcp is used when
        /// it is larger: for Acp = 144 and Pcp = 48 that gives 432 × 0.25 = 108 lb·in.
        /// </summary>
        public static double tinyTorsionMoment(AciConcreteSection torsionCore)
        {
            double tinyMoment = 1 * AciUnits.Pound * AciUnits.Inch; //1 lb*in
            if (torsionCore is not null)
            {
                if (torsionCore.SectionProperties.TorsionPcp > 0)
                {
                    tinyMoment = Math.Max(torsionCore.SectionProperties.TorsionAcp * torsionCore.SectionProperties.TorsionAcp * 0.25 *AciUnits.Psi / torsionCore.SectionProperties.TorsionPcp, tinyMoment);
                }
            }
            return tinyMoment;
        }

        #region SlightlyReducedCrackedEquilibriumStrain
        /// <summary>
        /// Finding the strains on a section with 4% less moment. This is used for rebar detailing purposes (81923)
        /// </summary>
        public static IPlaneStrain SlightlyReducedCrackedEquilibriumStrain(AciConcreteSection concreteSection,
                                                    AciRebarSection rebarSection,
                                                    AciCrossSectionForce sectionForce,
                                                    StressStrainCurveType sscType,
                                                    double percentageReduction = 4
                                                  )
        {
            // The curve type is converted, and percentageReduction is forwarded unchanged, with a
            // default of 4.
            return SlightlyReducedCrackedEquilibriumStrain(concreteSection, rebarSection, sectionForce, sscType.Cast(), percentageReduction);
        }
        #endregion
        /// <summary>
        /// Only Beam counts as flexural. Column and every other member type return false.
        /// </summary>
        public static bool IsFlexuralMember(MemberType type)
        {
            switch (type)
            {
                case MemberType.Beam:
                    return true;

                case MemberType.Column:
                    return false;

                default:
                    return false;

            }
        }

        /// <summary>
        /// Reads the member type of the section's span segment.
        /// </summary>
        public static bool IsFlexuralMember(AciConcreteSection concreteSection)
        {
            return IsFlexuralMember(concreteSection.SpanSegmentData.SegMemberType);

        }

        /// <summary>
        /// Rectangular and round shapes return the smaller bounding-box side. Hollow rectangles
        /// return the shortest edge of the perimeter of surface 0. Any other shape type returns
        /// positive infinity.
        /// </summary>
        public static double MinSectionDimension(AciConcreteSection concreteSection)
        {
            IShape2D hssShape =
                concreteSection.SectionShape;

            IBoundingBox2D aabb =
                hssShape.BoundingBox();

            double minDimension = double.PositiveInfinity;
            switch (concreteSection.ShapeType)
            {
                case AciShapeType.HollowRectangular:
                    {
                        // The polyline tolerance is one twentieth of the smaller box side: a 12 ×
                        // 20 box gives 0.6. Its four edges 12, 20, 12 and 20 then yield 12.
                        double tol = Math.Min(aabb.Width(), aabb.Height()) / 20;

                        IPolyline2D exterior =
                            hssShape.Surface(0).Perimeter.ToPolyline(tol);
                        for (int count = 0; count < exterior.SegmentCount; ++count)
                        {
                            ILineSegment2D edge = exterior.Segment(count);
                            minDimension = Math.Min(minDimension, edge.Length());
                        }
                        break;
                    }

                case AciShapeType.Rectangular:
                case AciShapeType.Round:
                    {
                        minDimension = Math.Min(aabb.Width(), aabb.Height());
                        break;
                    }
            }

            return minDimension;
        }

        /// <summary>
        /// Rectangular and hollow rectangular cores use the simple width. A general shape divides
        /// its effective shear area by effectiveDepth, so an area of 240 and a depth of 20 give 12.
        /// Any other shape type, such as Round, returns 0.
        /// </summary>
        public static double EffectiveWidth(AciConcreteSection concreteCore, bool axisY, double effectiveDepth, AciBendingInfo bendingParameters, IPlaneStrain sectionStrain)
        {
            double effectiveWidth = 0;
            switch (concreteCore.ShapeType)
            {
                case AciShapeType.Rectangular:
                case AciShapeType.HollowRectangular:
                    effectiveWidth = SimpleShearEffectiveWidth(concreteCore, axisY);
                    break;

                case AciShapeType.General:
                    var effectiveArea = GeneralShearEffectiveArea(concreteCore, axisY, bendingParameters, sectionStrain);
                    // A zero depth returns 0 instead of dividing by zero.
                    if (effectiveDepth == 0)
                    {
                        effectiveWidth = 0;
                    }
                    else
                    {
                        effectiveWidth = effectiveArea / effectiveDepth;
                    }
                    break;

            }
            return effectiveWidth;
        }

        /// <summary>
        /// Determine a list of RebarDesignSpecifications distinct by stirrup design spec data.
        /// </summary>
        /// <param name="rebarDesign">A rebar design.</param>
        /// <returns>A list of IInternalAciRebarDesignSpecs.</returns>
        public static List<IInternalAciRebarDesignSpec> DistinctRebarDesignSpecs(IAciFrameDesign rebarDesign)
        {
            // Cast<IInternalAciRebarDesignSpec> throws InvalidCastException if any core spec is
            // not of that interface.
            return DesignerHelper.DistinctRebarDesignSpecs(rebarDesign.Cast()).Cast<IInternalAciRebarDesignSpec>().ToList();
        }

        //PT_1544149. We are taking the lower of 15(40000/fs)-2.5cc and 12(40000/fs), which corresponds to ksi=1000psi
        public static double MaxSpacingLimitCodeSection24_3_2(double fs, double cc, bool includeEquations, out string maxSpacingLimitEquation, out string maxSpacingLimitReplacedEquation)
        {
            // limit1 is clamped at 0 when 2.5·cc exceeds the first term. For example, fs = 40000
            // psi and cc = 1.5 in give limit1 = 15 − 3.75 = 11.25 in and limit2 = 12 in, so 11.25
            // in is returned.
            var maxSpacingLimit1 = Math.Max(15 * AciUnits.Inch * (40000 * AciUnits.Psi / fs) - 2.5 * cc, 0);
            var maxSpacingLimit2 = 12 * AciUnits.Inch * (40000 * AciUnits.Psi / fs);
            var maxSpacingLimit = Math.Min(maxSpacingLimit1, maxSpacingLimit2);

            // Both equation strings stay empty unless includeEquations is true.
            maxSpacingLimitEquation = "";
            maxSpacingLimitReplacedEquation = "";
            if (includeEquations)
            {
                // The constants are printed as their numeric values in AciUnits' internal scale,
                // to two or one decimals.
                var psiStr = string.Format("{0:F2}", 40000 * AciUnits.Psi);
                var inchStr1 = string.Format("{0:F1}", 15 * AciUnits.Inch);
                var inchStr2 = string.Format("{0:F1}", 12 * AciUnits.Inch);

                // The same comparison picks the formula text. A tie between the two limits shows
                // the second formula.
                if (maxSpacingLimit1 < maxSpacingLimit2)
                {
                    maxSpacingLimitEquation = "s,max = {0} ∙ ({1} / fs) - 2.5 ∙ cc";
                    maxSpacingLimitEquation = string.Format(maxSpacingLimitEquation, inchStr1, psiStr);
                    maxSpacingLimitReplacedEquation = string.Format("s,max = {0} ∙ ({1} / {2:F2}) - 2.5 ∙ {3:F2} = {4:F2}", inchStr1, psiStr, fs, cc, maxSpacingLimit);
                }
                else
                {
                    maxSpacingLimitEquation = "s,max = {0} ∙ ({1} / fs)";
                    maxSpacingLimitEquation = string.Format(maxSpacingLimitEquation, inchStr2, psiStr);
                    maxSpacingLimitReplacedEquation = string.Format("s,max = {0} ∙ ({1} / {2:F2}) = {3:F2}", inchStr2, psiStr, fs, maxSpacingLimit);
                }

            }

            return maxSpacingLimit;
        }

        public override bool BarExistsAtFrameRatio(IIndividualRebarGeometry rebarGeometry, double frameRatio)
        {
            // A bar starting exactly at this ratio with a continuous start hook is reported as
            // absent there. The test uses exact double equality, so a ratio that differs by
            // rounding falls through to the base check.
            if (rebarGeometry.StartRatio == frameRatio && rebarGeometry.StartHookType.CastToHookType() == HookType.Continuous)
            {
                return false;
            }

            return base.BarExistsAtFrameRatio(rebarGeometry, frameRatio);
        }

    }

}
