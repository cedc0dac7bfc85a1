/*
 * Declares the contract for a steel design-code calculator: a large set of stateless-looking
 * calculation methods plus one read-only property that exposes an IDesignCodeAISC341_05 object.
 * Nearly every method takes plain double arguments and returns a single double. A few methods also
 * take enums, booleans or a Torque, and some return int, bool, ESymmetry or a nullable double. The
 * interface declares no shared data beyond that property, so each method receives everything it
 * needs through its parameters. Callers chain calculations themselves by passing one method's
 * return value into another method's parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
    /// <summary>
    /// Interface IDesignCode2005
    /// </summary>
    [ComConversionLoss]
    public interface IDesignCode2005
    {
        /// <summary>
        /// Exposes only a getter, so callers can read the companion IDesignCodeAISC341_05 object
        /// but cannot replace it through this interface; the implementing class decides which
        /// instance is returned and whether it can be null.
        /// </summary>
        IDesignCodeAISC341_05 DesignCodeAISC341_05 { get; }

        /// <summary>
        /// Maps two BoundaryCondition values and a TorqueType to an int. The three Theta methods
        /// below take an int named C4TableCaseNumber together with the same two BoundaryCondition
        /// values. A caller can therefore compute the number here first, then pass it along with
        /// the same end conditions so the two stay consistent.
        /// </summary>
        int CaseNumberTableC4(BoundaryCondition EndA, BoundaryCondition EndB, TorqueType Type);
        /// <summary>
        /// DesignStationLocation and TorsionalStiffness are nullable, so callers may pass null when
        /// a value is absent. The return type is a non-nullable double, so an implementation must
        /// still produce a number in that case. The same nine-parameter list is repeated for the
        /// two following methods, so one set of arguments can be passed to all three.
        /// </summary>
        double ThetaOneDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness, double Length, int C4TableCaseNumber, BoundaryCondition EndA, BoundaryCondition EndB, double G, double IssP);
        double ThetaTwoDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness, double Length, int C4TableCaseNumber, BoundaryCondition EndA, BoundaryCondition EndB, double G, double IssP);
        double ThetaThreeDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness, double Length, int C4TableCaseNumber, BoundaryCondition EndA, BoundaryCondition EndB, double G, double IssP);

        /// <summary>
        /// Returns a plain double from four doubles. The Theta methods accept TorsionalStiffness as
        /// double?, and a double converts implicitly to double?, so this result can be passed to
        /// them without a cast.
        /// </summary>
        double TorsionalStiffness(double E, double WarpingConstant, double G, double J);

        /// <summary>
        /// This method and the next two share an identical list of eight doubles. Every argument
        /// has the same type, so the compiler cannot detect swapped arguments such as thicknessA
        /// and thicknessB or Vr and Vt. Callers must match the declared order exactly.
        /// </summary>
        double PureShearStressTypeA(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP, double thicknessA, double thicknessB, double Vr, double Vt);
        double PureShearStressTypeB(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP, double thicknessA, double thicknessB, double Vr, double Vt);
        double PureShearStressTypeC(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP, double thicknessA, double thicknessB, double Vr, double Vt);
        /// <summary>
        /// Takes only two statical moments, unlike the eight-parameter variants above. Any section
        /// properties or forces the implementation needs beyond these two must come from the
        /// implementing object, not from the caller.
        /// </summary>
        double PureShearStressForHollowCircular(double StaticalMomentY, double StaticalMomentX);
        /// <summary>
        /// Takes twelve doubles in a fixed order: principal and geometric statical moments, two
        /// pairs of inertias, thickness, two shears and Alpha. Because the types are identical, the
        /// order is the only guard against mixing principal and geometric values.
        /// </summary>
        double PureShearStressForAngle(double MajorPrincipalStaticalMoment, double MinorPrincipalStaticalMoment, double MajorGeometricStaticalMoment, double MinorGeometricStaticalMoment, double IrrP, double IttP, double Irr, double Itt, double thickness, double Vr, double Vt, double Alpha);

        /// <summary>
        /// PhiOneDash is double?, so a missing rotation derivative can be passed as null, yet the
        /// method must still return a double.
        /// </summary>
        double PureShearTorsionShapeIandChannelandTee(double? PhiOneDash, double thickness, double G);
        /// <summary>
        /// This method and the three that follow each take a moment or torsion value, one or two
        /// dimensions and, in most cases, J. The hollow-rectangle form takes width, depth and
        /// thickness instead of J. The method name is the only thing that selects which shape's
        /// inputs apply.
        /// </summary>
        double PureShearTorsionShapeHollowCircular(double Ms, double InnerRadius, double J);
        double PureShearTorsionShapeHollowRect(double Ms, double Width, double Depth, double thickness);
        double PureShearTorsionShapeAngle(double Torsion, double thickness, double J);
        double PureShearTorsionShapeCircularBars(double Ms, double Radius, double J);
        double PureShearTorsionShapeRectangularBars(double Ms, double Depth, double J);

        /// <summary>
        /// The first argument is a nullable derivative, as in the pure-torsion method for I,
        /// channel and tee shapes. The result is non-nullable, so implementations decide the value
        /// returned when that argument is null.
        /// </summary>
        double WarpingShearTorsion(double? PhiThreeDash, double thickness, double Wns, double E);
        double WarpingNormalTorsion(double? PhiTwoDash, double Sn, double E);

        /// <summary>
        /// Takes the two inertias, the dimensions d and bf, the area, two moments and Ps. The
        /// channel and tee variants below add one more centroid argument at the end, so a caller
        /// switching between these three methods must append or drop that argument.
        /// </summary>
        double AxialBendingForShapeIandHollowRect(double IrrP, double IttP, double d, double bf, double Area, double Mr, double Mt, double Ps);
        double AxialBendingShapeChannel(double IrrP, double IttP, double d, double bf, double Area, double Mr, double Mt, double Ps, double CentroidX);
        double AxialBendingShapeTee(double IrrP, double IttP, double d, double bf, double Area, double Mr, double Mt, double Ps, double CentroidY);
        /// <summary>
        /// Uses a single MOI and a diameter rather than two inertias and two widths, so the caller
        /// supplies one inertia value for both moment directions.
        /// </summary>
        double AxialBendingShapeHollowCircular(double MOI, double diameter, double Area, double Mr, double Mt, double Ps);
        /// <summary>
        /// The argument order differs from the methods above: inertias come first, then Area, then
        /// b and d, then the moments, axial value and both centroid coordinates. Arguments copied
        /// from the I-shape call would compile but land in the wrong slots.
        /// </summary>
        double AxialBendingShapeAngle(double Irr, double Itt, double Area, double b, double d, double Mr, double Mt, double Ps, double CentroidX, double CentroidY);

        /// <summary>
        /// The stress-combining methods from here to the normal-stress group all take nullable
        /// components and return a non-nullable double. Results of the double-returning stress
        /// methods can be passed straight in, and a null argument is allowed, with its effect left
        /// to the implementation.
        /// </summary>
        double TotalShearStressShapeITeeHollowRectLocA(double? PureShearA, double? WarpShearA);
        double TotalShearStressShapeITeeHollowRectLocB(double? PureShearB, double? WarpShearA, double? PureTorsionShearLocA);
        double TotalShearStressShapeITeeHollowRectLocC(double? PureShearC, double? PureTorsionShearLocB);

        /// <summary>
        /// The channel methods are split into four locations, each taking its own pure-shear value
        /// and a warping-shear value. Some locations also take a pure-torsion value, so a caller
        /// fills each call from the component results that belong to that location.
        /// </summary>
        double TotalShearStressShapeChannelLocA(double? PureShearA, double? WarpShearB);
        double TotalShearStressShapeChannelLocB(double? PureShearB, double? WarpShearB, double? PureTorsionShearLocA);
        double TotalShearStressShapeChannelLocC(double? PureShearC, double? WarpShearC, double? PureTorsionShearLocB);
        double TotalShearStressShapeChannelLocD(double? PureShearD, double? WarpShearA);

    double TotalShearStressShapeAngleHollowCircularLocA(double? PureShearA, double? PureTorsionShearLocA);
        /// <summary>
        /// Combines three nullable components in one call, covering shear, pure torsion and warping
        /// shear together rather than splitting by location.
        /// </summary>
        double TotalShearStressShapeSolidRectBar(double? PureShearA, double? PureTorsionShearLocA, double? WarpShearA);

        double TotalNormalStressShapeIChannelLocA(double? DirectAxialBending, double? WarpNormalA);
        double TotalNormalStressShapeChannelLocB(double? DirectAxialBending, double? WarpNormalB);
        double TotalNormalStressShapeTeeAngleHollowCirAndRect(double? DirectAxialBending);

        /// <summary>
        /// This method and the three capacity methods that follow take only a yield stress Fy. Any
        /// resistance factor or other constant they apply lives in the implementation, not in the
        /// arguments.
        /// </summary>
        double DesignShearStressCapacity(double Fy);

        double DesignHSSShearStressCapacity(double Fy);
        double DesignNormalStressCapacity(double Fy);

        double DesignHSSNormalStressCapacity(double Fy);
        /// <summary>
        /// The warping statical moment and normalized warping function methods take flange and web
        /// dimensions directly, so callers can compute these section properties from geometry
        /// without an intermediate object.
        /// </summary>
        double CalculateWarpingStaticalMomentShapeI(double bf, double tf, double d);

        double CalculateNormalizedWarpFunctionShapeI(double bf, double tf, double d);
        double CalculateWarpingStaticalMomentChannelA(double U, double d, double tf);

        double CalculateWarpingStaticalMomentChannelB(double Eo, double bf, double d, double tf, double tw);

        /// <summary>
        /// Takes the result of a separate warping-statical-moment calculation as its first
        /// argument, WarpingStaticalB. The caller must therefore compute that value before calling
        /// this method, in that order.
        /// </summary>
        double CalculateWarpingStaticalMomentChannelC(double WarpingStaticalB, double Eo, double d, double tf, double tw);

        double CalculateNormalizedWarpFunctionChannelA(double U, double d, double tf);

        double CalculateNormalizedWarpFunctionChannelB(double Eo, double d, double tf);

        double DesignTorsionalStrength(double Tn);

        /// <summary>
        /// Returns a single double from the required and available axial and biaxial moment values.
        /// Comparing the result to a limit is left to the caller.
        /// </summary>
        double FlexureAndAxialForDoublyAndSinglySymmetricMember(double Pr, double Pc, double Mrx, double Mcx, double Mry, double Mcy);

        double InPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(double Pr, double Pc, double Mr, double Mc);
        double OutOfPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(double Pr, double Pco, double Mrx, double Mcx, double Cb);

        /// <summary>
        /// Uses lowercase names for required values and uppercase names for available ones, in
        /// three pairs. The pairs must be passed in that interleaved order.
        /// </summary>
        double FlexureAndAxialForUnsymmetricMember(double fa, double Fa, double fbw, double Fbw, double fbz, double Fbz);
        double TorsionalFcrRectangularHollowSection(double E, double Fy, double ClearDistanceBetweenFlanges, double Thickness);

        double Fcr1RoundHSS(double E, double Length, double Diameter, double Thickness);

        double Fcr2RoundHSS(double E, double Diameter, double Thickness);
        /// <summary>
        /// Takes two critical stresses plus Fy, so the two Fcr values must be computed first, for
        /// example by the two round-HSS Fcr methods above, and then passed here.
        /// </summary>
        double TorsionalFcrCircularHollowSection(double Fcr1, double Fcr2, double Fy);

        double NominalTorsionalStrengthHollowSection(double Fcr, double TorsionalConstant);

        /// <summary>
        /// Takes twelve doubles as required and available pairs for axial force, two moments, two
        /// shears and torsion. Unlike the earlier interaction methods, all required moments come
        /// before the available ones (Mrx, Mry, Mcx, Mcy).
        /// </summary>
        double TorsionShearFlexureAndAxialForHSSMember(double Pr, double Pc, double Mrx, double Mry, double Mcx, double Mcy, double Vrx, double Vry, double Vcx, double Vcy, double Tr, double Tc);

        /// <summary>
        /// The circular version takes one Mc and one Vc instead of separate x and y capacities, so
        /// one available value applies to both directions.
        /// </summary>
        double TorsionShearFlexureAndAxialForCircularHSSMember(double Pr, double Pc, double Mrx, double Mry, double Mc, double Vrx, double Vry, double Vc, double Tr, double Tc);

        double NominalTorsionalStrength(double Fy, double C);

        /// <summary>
        /// Takes two shear components with their eccentricities plus an additional torsion Tor, all
        /// as doubles. A caller with no extra torsion passes zero, because the parameter is not
        /// nullable.
        /// </summary>
        double SingleAngleTorsionalMomentDueToEccentricShear(double Vux, double ey, double Vuy, double ex, double Tor);
        double SingleAngleShearStressDueToFlexure(double Vu, double Aw);

        double SingleAngleMomentDueToEccentricCompression(double Pu, double Eccentricity);

        double ShearStressDueToStVenantsTorsion(double Tu, double t, double J);

        double DesignCombinedShearStress(double Fy);

        /// <summary>
        /// Combines one flexural shear stress per axis with one torsional shear stress into a
        /// single double.
        /// </summary>
        double CombinedShearStress(double TauFlexurex, double TauFlexurey, double TauTorsion);

        double BasicElasticCriticalBucklingStress(double E, double KL_r);

        double DesignCompressiveStrength(double Pn);

        double NominalFlexuralBucklingStrengthForNonSlenderElements(double Fcr, double Ag);

        double CriticalStressForNonSlenderSection(double Fy, double Fe);

        double EffectiveSlendernessRatio(double K, double L, double r);

        double ElasticBucklingStress(double E, double KL_r);

        /// <summary>
        /// Returns a bool rather than a ratio, so callers get only pass or fail. The limit value
        /// stays inside the implementation.
        /// </summary>
        bool CheckCompressionSlendernessLimit(double SlendernessRatio);

        /// <summary>
        /// Selects a factor from three enum values rather than from numbers. Any combination of
        /// enum values compiles, so the implementation must decide what it returns for combinations
        /// it does not cover.
        /// </summary>
        double EffectiveLengthFactors(EFrameType FrameType, ECompressionEndConditions EndConditions, EEffectiveLengthFactorValueType EffectiveLengthValueType);

        double DesignFlexuralTorsionalBucklingStrength(double Pn);

        double NominalFlexuralTorsionalBucklingStrengthForNonSlenderSection(double Fcr, double Ag);

        double FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(double Fcry, double Fcrz, double H);

        double CriticalTorsionalBucklingStress(double G, double J, double Ag, double SquareRo);

        /// <summary>
        /// Takes the shear-centre offsets, the area and both inertias. Its double result feeds the
        /// SquareRo parameter of FlexuralConstant and the torsional buckling methods, which take
        /// SquareRo as a plain value.
        /// </summary>
        double SquarePolarRadiusOfGyrationAboutShearCenter(double xo, double yo, double Ag, double Ix, double Iy);

        double FlexuralConstant(double xo, double yo, double SquareRo);

        double FlexuralTorsionalElasticBucklingStressForDoublySymmetricMembers(double E, double G, double J, double Cw, double Ix, double Iy, double Kz, double L);

        double FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(double Fey, double Fez, double H);

        double TorsionalElasticBucklingStress(double E, double G, double Ag, double J, double Cw, double SquareRo, double Kz, double L);

        /// <summary>
        /// Unlike the two methods above, this one takes ro rather than its square, so the caller
        /// must pass the root here and the squared value to the methods that name SquareRo.
        /// </summary>
        double FlexuralTorsionalElasticBucklingStressForUnsymmetricMembers(double Fex, double Fey, double Fez, double xo, double yo, double ro);

        double MinimumEffectiveSlendernessRatioForPlanarTrusses(double L, double rz);

        double MinimumEffectiveSlendernessRatioForSpaceTrusses(double L, double rz);

        double ShortLegFactorForPlanarTrusses(double bl, double bs);

        double ShortLegFactorForSpaceTrusses(double bl, double bs);

        /// <summary>
        /// Returns a bool computed from both leg widths, thickness and a slenderness, telling the
        /// caller whether the single-angle compression provisions apply before it calls the
        /// slenderness methods that follow.
        /// </summary>
        bool SingleAngleCompressionMembersApply(double bl, double bs, double t, double KL_r);

        double EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(double K, double rx, double L);

        double EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(double K, double rx, double L);

        /// <summary>
        /// The built-up slenderness methods differ in their final arguments: the snug-tight form
        /// takes ri, while the welded or pretensioned form takes rib and alpha. SeparationRatio
        /// also takes rib, so one rib value can be shared between them.
        /// </summary>
        double ModifiedColumnSlendernessForBuiltUpSectionsWithSnugTightBolts(double K, double L, double r, double a, double ri);

        double ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts(double K, double L, double r, double a, double rib, double alpha);

        double SeparationRatio(double h, double rib);

        double NominalCompressiveStrengthForMembersWithSlenderElements(double Fcr, double Ag);

        double CriticalStressForSlenderSection(double Fy, double Fe, double Q);

        /// <summary>
        /// Combines two reduction factors; Qs comes from one of the four case methods below and Qa
        /// from the Qa methods, each computed separately by the caller.
        /// </summary>
        double NetReductionFactor(double Qs, double Qa);

        double QsReductionFactorCaseA(double Fy, double E, double Slenderness);

        double QsReductionFactorCaseB(double Fy, double E, double Slenderness, double kc);

        double QsReductionFactorCaseC(double Fy, double E, double Slenderness);

        double QsReductionFactorCaseD(double Fy, double E, double Slenderness);

        double QaReductionFactor(double A, double Aeff);

        double EffectiveWidthForUniformlyCompressedSlenderElement(double E, double f, double t, double b);

        double EffectiveWidthForFlangesOfSquareOrRectangularSlenderElement(double E, double f, double t, double b);

        double QaReductionFactorForCircularSections(double Fy, double E, double Slenderness);

        double TaperedNominalInPlaneElasticBucklingStrength(double E, double ModifiedInertia, double L);

        /// <summary>
        /// Returns a single value from a length and the small and large inertias, which callers can
        /// pass as ModifiedInertia to the tapered in-plane buckling method above.
        /// </summary>
        double TaperedModifiedInertiaLocation(double L, double Ismall, double Ilarge);


        double TaperedElasticBucklingStress(double Pe, double Area);

        double TaperedCompressiveStressForStiffenedElementReductionFactor(double NominalBucklingStrengthMultiplier, double CompressiveStress);

        double TaperedNominalBucklingStrengthMultiplier(double Fn1, double frmax);

        double TaperedNominalOutOfPlaneElasticBucklingStrength(double E, double Iy, double Ky, double Ly);

        double TaperedNominalTorsionalBucklingStrength(double Kz, double Lz, double E, double Cw, double G, double J, double rx, double ry);

        double TaperedNominalFlexuralTorsionalBucklingStrength(double Ag, double Fey, double Fez, double H);

        double TaperedNominalConstrainedAxisTorsionalBuckling(double ElasticityModulus, double G, double Cw, double Iy, double J, double ac, double y0, double rx, double ry, double Lbinside);

        /// <summary>
        /// The bool DoubleSymmetric lets one method serve both symmetric and non-symmetric
        /// sections, with the branch chosen inside the implementation.
        /// </summary>
        double CbModificationFactorAxial(double PSTension, double Pey, bool DoubleSymmetric);

        double CbPey(double E, double Iy, double Lb);

        /// <summary>
        /// Takes a maximum moment, three intermediate moments, Rm and a further ModificationFactor.
        /// Callers without a modification can pass the value that leaves the result unchanged,
        /// which depends on the implementation.
        /// </summary>
        double LateralTorsionalBucklingModificationFactorCb(double Mmax, double Ma, double Mb, double Mc, double Rm, double ModificationFactor);

        double CrossSectionMonosymmetryParameterForSinglySymmetricMembersSubjectToReverseCurvature(double Iy, double Iyc);

        double NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(double Fy, double Zx);

        double NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(double Fy, double Zx, double Sxc);

        double NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB(double Cb, double Mp, double Fy, double Sx, double Lb, double Lp, double Lr);

        double NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC(double Fcr, double Sx, double Mp);

        double LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(double E, double Sx, double J, double c, double ho, double rts, double Cb, double Lb);

        double LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(double Fy, double E, double ry);

        double LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(double Fy, double E, double Sx, double J, double ho, double rts, double c);

        double RtsEffectiveRadiusOfGyration(double Iy, double Sx, double Cw);

        /// <summary>
        /// Takes no arguments, so its result can depend only on the implementing object and never
        /// varies with the section passed in.
        /// </summary>
        double CcoefficientForDoublySymmetricIShape();

        double CcoefficientForChannels(double Iy, double Cw, double ho);

        double NominalFLBForDoublySymmetricIShapedWithCompactWebsAndNonCompactFlanges(double Mp, double Fy, double Sx, double Lambda, double Lambdapf, double Lambdarf);

        double NominalFLBForDoublySymmetricIShapedWithCompactWebsAndSlenderFlanges(double E, double Sx, double kc, double Lambda);

        double CoefficientForSlenderUnstiffenedElementsKc(double h, double tw);

        double NominalCompressionFlangeYieldingForOtherIShapedMembers(double Fy, double Sxc, double Rpc);

        double NominalLTBForOtherIShapedMembersCaseB(double Myc, double Rpc, double Cb, double FL, double Sxc, double Lb, double Lp, double Lr);

        double NominalLTBForOtherIShapedMembersCaseC(double Fcr, double Sxc, double Rpc, double Myc);

        double MomentAtYieldingOfTheExtremeFiberInCompression(double Fy, double Sxc);

        double LTBCriticalStressForOtherIShapedMembers(double E, double Sxc, double J, double rt, double ho, double Cb, double Lb);

        double CalculatedStressFL(double Fy, double Sxt, double Sxc);

        double LpLimitingLengthForOtherIShapedMembers(double Fy, double E, double rt);

        double LrLimitingLengthForOtherIShapedMembers(double FL, double E, double Sxc, double J, double ho, double rt);

        double RpcCompactWebPlastificationFactor(double Mp, double Myc);

        double RpcNonCompactWebPlastificationFactor(double Mp, double Myc, double Lambda, double Lambdapw, double Lambdarw);

        double EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(double bfc, double d, double h, double ho, double aw);

        double TwoTimesWebFlangeRatio(double hc, double tw, double bfc, double tfc);

        /// <summary>
        /// This overload takes two areas, whereas the other takes four dimensions. The compiler
        /// picks the overload by argument count, so two doubles call this one and four call the
        /// other.
        /// </summary>
        double TwoTimesWebFlangeRatio(double WebArea, double FlangeArea);

        /// <summary>
        /// Extends the four-dimension form with a cover plate's width and thickness as two extra
        /// trailing arguments.
        /// </summary>
        double TwoTimesWebFlangeRatioForCoverPlate(double hc, double tw, double bfc, double tfc, double bcp, double tcp);

        double RtForIWithCoverPlate(double moment_of_inertia_flange_elements, double area_flange_elements, double moment_of_inertia_of_compression_web, double area_web_elements);

        double NominalFLBForOtherIShapedMembersWithNonCompactFlanges(double Myc, double FL, double Rpc, double Sxc, double Lambda, double Lambdapf, double Lambdarf);

        double NominalFLBForOtherIShapedMembersWithSlenderFlanges(double E, double Sxc, double kc, double Lambda);

        double NominalTensionFlangeForOtherIShapedMembers(double Rpt, double Myt);

        double TensionYieldMoment(double Fy, double Sxt);

        double RptCompactWebPlastificationFactor(double Mp, double Myt);

        double RptNonCompactWebPlastificationFactor(double Mp, double Myt, double Lambda, double Lambdapw, double Lambdarw);

        double NominalFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double Rpg, double Sxc);

        double NominalLTBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fcr, double Rpg, double Sxc);

        double LTBCriticalStressCaseBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double Lb, double Lp, double Lr, double Cb);

        double LTBCriticalStressCaseCForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double E, double Lb, double rt, double Cb);

        double LrLimitingLengthForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double E, double rt);

        double BendingStrengthReductionFactorRpg(double Fy, double E, double hc, double tw, double aw);

        double NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fcr, double Sxc, double Rpg);

        double FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(double Fy, double Lambda, double Lambdapf, double Lambdarf);

        double FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(double E, double bf, double tf, double kc);

        double NominalTensionFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(double Fy, double Sxt);

        double NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(double Fy, double Zy, double Sy);

        double NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(double Mp, double Fy, double Sy, double Lambda, double Lambdapf, double Lambdarf);

        double NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(double Fcr, double Sy);

        double FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(double E, double bf, double tf);

        double NominalYieldingForSquareAndRectangularHSSAndBoxShapedMembers(double Fy, double Z);

        double NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactFlanges(double Mp, double Fy, double E, double S, double b, double t);

        double NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithSlenderFlanges(double Fy, double Seff);

        double EffectiveWidthOfTheCompressionFlange(double Fy, double E, double b, double t);

        double NominalWLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactWebs(double Mp, double Fy, double E, double Sx, double h, double tw);

        double NominalYieldingForRoundHSS(double Fy, double Z);

        double LocalBucklingForTeeShapedMembers(double E, double J, double G, double d);

        double NominalLocalBucklingForRoundHSSWithNonCompactSections(double Fy, double E, double S, double D, double t);

        double NominalLocalBucklingForRoundHSSWithSlenderWalls(double Fcr, double S);

        double LBCriticalStressForRoundHSSWithSlenderWalls(double E, double D, double t);

        double NominalYieldingForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(double Mp);

        double PlasticMomentForStemsInTension(double Fy, double Zx, double My);

        double PlasticMomentForStemsInCompression(double Fy, double Zx, double My);

        double NominalLTBForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(double E, double G, double Iy, double J, double Lb, double B);

        double FactorForLTBInTeesAndDoubleAngles(double Iy, double J, double d, double Lb);

        double NominalFLBForTeesLoadedInThePlaneOfSymmetry(double Fcr, double Sxc);

        double FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithNonCompactSections(double Fy, double E, double bf, double tf);

        double FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithSlenderSections(double E, double bf, double tf);

        double NominalYieldingForSingleAngles(double My);

        double YieldMoment(double Fy, double S);

        double CbForAngles(double Cb);

        double NominalLTBForSingleAngles(double My, double Me);

        double ReducedYieldMoment(double My);

        double ElasticLateralTorsionalBucklingMomentCaseIa(double E, double b, double t, double L, double Cb);

        double ElasticLateralTorsionalBucklingMomentCaseIb(double E, double b, double t, double L, double Cb);

        double ElasticLateralTorsionalBucklingMomentCaseII(double Me);

        double ElasticLateralTorsionalBucklingMomentCaseIII(double E, double b, double t, double L, double Cb);

        double ElasticLateralTorsionalBucklingMomentCaseIV(double E, double t, double Iz, double rz, double Bw, double L, double Cb);

        double ReducedElasticSectionModulus(double S);

        double NominalLLBForSingleAnglesWithNonCompactLegs(double Fy, double E, double b, double t, double Sc);

        double NominalLLBForSingleAnglesWithSlenderLegs(double Fcr, double Sc);

        double CriticalStressForSingleAnglesWithSlenderLegs(double E, double b, double t);

        double NominalYieldingForRectangularBarsAndRounds(double Fy, double Z, double My);

        double NominalLTBForRectangularBarsCaseA(double My, double Mp, double Fy, double E, double d, double t, double Lb, double Cb);

        double NominalLTBForRectangularBarsCaseB(double Mp, double Fcr, double Sx);

        double LTBCriticalStressForRectangularBars(double E, double d, double t, double Lb, double Cb);

        double NominalFlexureStrengthForUnsymmetricalShapes(double Fn, double S);

        double NominalStressForUnsymmetricalShapesYielding(double Fy);

        double NominalStressForUnsymmetricalShapesLTB(double Fcr, double Fy);

        double NominalStressForUnsymmetricalShapesLocalBuckling(double Fcr, double Fy);

        double FlangeMomentOfInertiaAboutMinorAxis(double FlangeWidth, double FlangeThickness);

        double DesignMomentStrength(double Mn);

        /// <summary>
        /// Returns an ESymmetry value from two doubles. The enum members are decided by the
        /// implementation, not by the caller.
        /// </summary>
        ESymmetry SectionSymmetry(double RscP, double TscP);

        double MonoSymmetryFactor(double JrrP);

        double NominalLTBGalambosDoublySymmetric(double E, double Cw, double G, double J, double Kz, double Lb, double Cbr, double Itt, double Ky);

        /// <summary>
        /// The bool PositiveMoment selects the moment sign, and the double MonoSymmFactor can come
        /// from MonoSymmetryFactor above. The parameter order here differs from the doubly
        /// symmetric Galambos method, so arguments cannot be reused positionally between the two.
        /// </summary>
        double NominalLTBGalambosMonoSymmetric(double MonoSymmFactor, double Cw, double Ky, double Itt, double Kz, double G, double J, double Lb, double E, bool PositiveMoment, double Cbr);

        /// <summary>
        /// Takes no Ky and no Cbr, unlike the two Galambos methods above, but keeps the same
        /// PositiveMoment flag.
        /// </summary>
        double NominalLTBGalambosAsymmetrical(double MonoSymmFactor, double Cw, double Itt, double G, double J, double Lb, double E, bool PositiveMoment);

        double TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression(double d, double Tgc, double tf);

        double InertiaOfRectangle(double b, double h);

        /// <summary>
        /// Takes an extra distance d compared with InertiaOfRectangle, so callers pass the offset
        /// of the rectangle separately from its size.
        /// </summary>
        double InertiaOfRectangleSteiner(double b, double h, double d);

        double LateralTorsionalBucklingModificationFactorCbAASHTO(double fAtMinSection, double fAtMaxSection, double fmid);

        double TaperedFlexureNominalBucklingStrengthMultiplier(double Fe, double fr);

        double TaperedFlexuralStressForLateralTorsionalBuckling(double NominalBucklingStrengthMultiplier, double FlexuralStress);

        /// <summary>
        /// Parameterless, like the other constant-returning methods; its value is fixed by the
        /// implementation.
        /// </summary>
        double TaperedLateralTorsionalBucklingInelasticLimit();

        double TaperedLateralTorsionalBucklingElasticLimit(double FL, double Fy);

        double TaperedLateralTorsionalBucklingInelasticNominalMoment(double Cb, double Rpg, double Rpc, double Myc, double FL, double Fy, double Fe);

        double TaperedSlenderWebLateralTorsionalBucklingElasticNominalMoment(double Cb, double Rpg, double Fe, double Sxc, double Myc);

        double TaperedNonSlenderWebLateralTorsionalBucklingElasticNominalMoment(double Cb, double Rpc, double Fe, double Sxc, double Myc);

        double RpcSlenderTaperedWebPlastificationFactor(double Mp, double Myc);

        double RptSlenderTaperedWebPlastificationFactor(double Mp, double Myt);

        /// <summary>
        /// Uses the nested types SectionClassifier.EFlexureSlendernessClassification and
        /// SectionClassifier.EAxis together with PositiveMoment, so the result can change with web
        /// class, moment sign and axis even when Fy and both section moduli stay the same.
        /// </summary>
        double FL(double Fy, double Sxt, double Sxc, SectionClassifier.EFlexureSlendernessClassification WebClassification, bool PositiveMoment, SectionClassifier.EAxis Axis);

        double Kc(double WidhtToThicknessRatioOfWeb);

        /// <summary>
        /// Shares the last three parameters with FL, in the same order, so the same classification,
        /// sign and axis can be passed to both.
        /// </summary>
        double NonCompactSlendernessStressRatioBuiltUpIFlexure(double E, double Fy, double Sxc, double Sxt, double WidthToThicknessRatio, SectionClassifier.EFlexureSlendernessClassification WebClassification, bool PositiveMoment, SectionClassifier.EAxis Axis);

        double SlendernessStressRatioBuiltUpICompression(double E, double Fy, double WebSlenderness);

        /// <summary>
        /// Takes PositiveMoment first and then seven doubles; hc and hp are passed separately so
        /// the caller decides which depth applies to the moment sign.
        /// </summary>
        double SinglySymmetricICompactFactor(bool PositiveMoment, double hc, double hp, double Sxt, double Sxc, double Zx, double Fy, double E);

        double SlendernessRatio(double Width, double Thickness);

        double SlendernessStressRatioCircularHollow(double E, double Fy);

        double SlendernessStressRatio(double E, double Fy);

        double WebSlendernessRatio(double ClearDistanceBetweenFlanges, double Thickness);

        /// <summary>
        /// Returns a bool from web slenderness, Fy and E, letting callers choose between the rolled
        /// I-shape design shear method and the general one that follows.
        /// </summary>
        bool ApplyShearStrengthForRolledIShapes(double WebSlenderness, double Fy, double E);

        double NominalShearStrength(double Fy, double Aw, double Cv);

        double DesignShearStrength(double Vn);

        double DesignShearStrengthForRolledIShapes(double Vn);

        double RolledIShapeWebSlendernessLimit(double Fy, double E);

        double ShearWebBucklingSlendernessFactor(double Fy, double E, double Kv);

        double ShearWebBucklingSlendernessLowerLimit(double WebSlendernessFactor);

        double ShearWebBucklingSlendernessUpperLimit(double WebSlendernessFactor);

        /// <summary>
        /// This method and the other parameterless coefficient methods below return values fixed by
        /// the implementation. Callers can substitute them for the computed forms when the section
        /// type calls for it.
        /// </summary>
        double WebShearCoefficientCvForRolledIShapes();

        double WebShearCoefficientCv(double Kv, double WebSlenderness, double E, double Fy);

        double WebShearCoefficientCvAngles();

        /// <summary>
        /// Both DistanceBetweenStiffeners and the return value are nullable. A caller can pass null
        /// for an unstiffened web, and the result may be null, so callers must check HasValue
        /// before using it as a plain double.
        /// </summary>
        double? WebBucklingCoefficient(double WebSlenderness, double WebPanelHeigth, double? DistanceBetweenStiffeners);

        double WebBucklingCoefficientTeeShapes();

        double WebBucklingCoefficientAngles();

        double WebBucklingCoefficientHollowSections();

        double WebBucklingCoefficientWeakAxis();

        bool TransverseStiffenersRequired(double E, double Fy, double WebSlenderness);

        /// <summary>
        /// Returns a bool from the depth, web and both flange dimensions and the stiffener spacing.
        /// The cover-plate variant below takes two extra plate pairs in place of separate
        /// compression and tension flanges.
        /// </summary>
        bool IsTensionFieldActionPermitted(double d, double h, double tw, double bfc, double tfc, double bft, double tft, double DistanceBetweenStiffeners);

        bool IsTensionFieldActionPermittedForIWithCoverPlate(double d, double h, double tw, double bf, double tf, double b1, double t1, double b2, double t2, double DistanceBetweenStiffeners);

        double TensionFieldActionFactor(double Cv, double WebPanelAspectRatio);

        /// <summary>
        /// Takes Cv and kv as inputs together with the panel aspect ratio. These can come from
        /// WebShearCoefficientCv and WebBucklingCoefficient, although a null coefficient must be
        /// resolved to a double before it can be passed here.
        /// </summary>
        double ShearStrengthTensionFieldAction(double Fy, double E, double Aw, double Cv, double kv, double WebSlenderness, double WebPanelAspectRatio);

        double NominalShearStrengthOfRoundHSS(double Fcr, double Ag);

        double ShearRoundHollowSectionFcr1(double E, double Lv, double D, double t, double Fy);

        double ShearRoundHollowSectionFcr2(double E, double D, double t, double Fy);

        /// <summary>
        /// Like the torsional circular form, this takes two Fcr values already computed by the two
        /// round-HSS shear methods above, plus Fy.
        /// </summary>
        double ShearFcrRoundHollowSection(double Fcr1, double Fcr2, double Fy);

        bool IsTensionFieldActionPermittedForTaperedMembers(double a, double hmin);

        double TaperedWebPanelAverageHeight(double tft, double tfb, double MinDepth, double MaxDepth);

        double TaperedWebMinimumHeight(double tft, double tfb, double MinDepth);

        double TaperedWebSlenderness(double tw, double havg);

        double TaperedWebAverageArea(double tw, double davg);

        /// <summary>
        /// Accepts a nullable stiffener spacing but returns a non-nullable double, unlike
        /// WebBucklingCoefficient. Callers do not need a null check on the result.
        /// </summary>
        double TaperedStiffenedWebBucklingCoefficient(double AverageWebHeight, double? DistanceBetweenStiffeners);

        double TotalFlangeAreaToWebAreaRatio(double bft, double tft, double bfb, double tfb, double tw, double AverageWebHeight);

        double DepthToFlangeWidthRatio(double bfb, double bft, double AverageWebHeight);

        double BaslerTensionFieldActionFactor(double Cv, double MinimumWebPanelAspectRatio);

        double TaperedShearStrengthTensionFieldAction(double Fy, double Aw, double Cv, double MinimumWebPanelAspectRatio);

        double TaperedShearStrengthTensionFieldActionBasler(double Fy, double E, double Aw, double Cv, double kv, double AverageWebSlenderness, double MinimumWebPanelAspectRatio);

        /// <summary>
        /// Returns a bool from both flanges, the web thickness and the average web height. The same
        /// six inputs, in the same order, feed TotalFlangeAreaToWebAreaRatio.
        /// </summary>
        bool FlangesMeetLimitationsForTensionFieldAction(double bft, double tft, double bfb, double tfb, double tw, double AverageWebHeight);

        double RequiredSecondOrderFlexuralStrength(double B1, double B2, double Mnt, double Mlt);

        double RequiredSecondOrderAxialStrength(double B2, double Pnt, double Plt);

        double AmplifierFactorB1(double Cm, double Pr, double Pe1);

        double AmplifierFactorB2(double SumPnt, double SumPe2);

        double CmWithoutTransverseLoading(double M1, double M2);

        /// <summary>
        /// Differs from CmWithoutTransverseLoading only by the TransverseLoading flag, so one call
        /// covers both loading cases.
        /// </summary>
        double Cm(double M1, double M2, bool TransverseLoading);

        double Pe1(double E, double I, double L, double K1);

        double Pestory(double Rm, double SumH, double L, double DeltaH);

        /// <summary>
        /// Takes the same EFrameType enum used by EffectiveLengthFactors. Callers can pass one
        /// frame-type value to both so that Rm matches the effective length choice before Pestory
        /// uses it.
        /// </summary>
        double RmFactor(EFrameType FrameType);

        double DesignTensileYieldingStrength(double Pn);

        double TensileYieldingInGrossSection(double Fy, double Ag);

        /// <summary>
        /// Returns a bool for a slenderness limit, as the compression check does, but it is
        /// declared separately, so tension and compression may apply different limits.
        /// </summary>
        bool CheckTensionSlendernessLimit(double SlendernessRatio);

        /// <summary>
        /// The result, like that of TensileYieldingInGrossSection, is a nominal value that the
        /// caller passes on to the matching design-strength method below.
        /// </summary>
        double TensileRuptureInNetSection(double Fy, double Ae);

        double DesignTensileRuptureStrength(double Pn);
    }
}
