/*
 * Implements three design-code interfaces by wrapping a 2005 design-code object and a second
 * design-code object, both passed to the constructor. Almost every public method passes its
 * arguments unchanged to the 2005 object and returns its answer, so results, units and edge
 * behavior for those members are whatever that object produces. A small set of methods work out
 * their own formulas: moment-gradient factors, tee flange and stem buckling, an out-of-plane
 * interaction ratio, built-up member slenderness, a frame reduction factor and a second-order
 * moment. Each of those first records a reference identifier on the shared result calculator. The
 * width-to-thickness methods map a segment type to a case number, scale a base ratio fetched from
 * the 2005 object by a fixed coefficient, and record the matching table reference. The calculator
 * is shared state that each locally computed call appends to, so the order and number of calls
 * decide what it holds.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;
using MathExtensions;
using System;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode
{
	/// <summary>
	/// Every member is public virtual, so a subclass can replace one formula without touching the
	/// rest. Forwarded members call the 2005 object directly rather than going through this class,
	/// so an override of one forwarded member does not reach any call the 2005 object makes
	/// internally. The four readonly fields are set once in the constructor, so an instance keeps
	/// the same collaborators for its whole life.
	/// </summary>
	public class CDesignCodeAISC360_10 : IDesignCode2005, IDesignCode2010, IDesignCodeClassification
	{
		/// <summary>
		/// Target of every forwarded call and the source of the base slenderness ratios used by the
		/// classification methods. The constructor stores it without a check, so a null here first
		/// shows up as a NullReferenceException when a forwarded member is called.
		/// </summary>
		private readonly IDesignCode2005 mDesignCode360_05;
		private readonly CFactors mFactors;
		/// <summary>
		/// Collects reference identifiers. Locally computed methods call AddReference on it before
		/// they return, some with an explicit priority and some without one. Forwarded members add
		/// nothing to it in this class.
		/// </summary>
		private readonly CResultCalculator m_calculator;
		/// <summary>
		/// Returned as it is by DesignCodeAISC341_10 and, through an as-cast, by
		/// DesignCodeAISC341_05.
		/// </summary>
		private readonly IDesignCodeAISC341_10 mDesignCode341_10;

		#region Implementation of IDesignCodeTorsion

		/// <summary>
		/// The case number returned here is the value the three Theta methods below take as
		/// C4TableCaseNumber, together with the same EndA and EndB boundary conditions. Every
		/// torsion member keeps the argument order unchanged when it forwards.
		/// </summary>
		public virtual int CaseNumberTableC4(BoundaryCondition EndA, BoundaryCondition EndB, TorqueType Type)
		{
			return mDesignCode360_05.CaseNumberTableC4(EndA, EndB, Type);
		}

		/// <summary>
		/// DesignStationLocation and TorsionalStiffness arrive as double? and are passed on
		/// unchanged. How a null is treated is decided by the 2005 object, not here.
		/// </summary>
		public virtual double ThetaOneDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness,
			double Length, int C4TableCaseNumber, BoundaryCondition EndA, BoundaryCondition EndB, double G, double IssP)
		{
			return mDesignCode360_05.ThetaOneDash(DesignStationLocation, AppliedTorque, TorsionalStiffness, Length,
				C4TableCaseNumber, EndA, EndB, G, IssP);
		}

		public virtual double ThetaTwoDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness,
			double Length, int C4TableCaseNumber, BoundaryCondition EndA, BoundaryCondition EndB, double G, double IssP)
		{
			return mDesignCode360_05.ThetaTwoDash(DesignStationLocation, AppliedTorque, TorsionalStiffness, Length,
				C4TableCaseNumber, EndA, EndB, G, IssP);
		}

		public virtual double ThetaThreeDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness,
			double Length, int C4TableCaseNumber, BoundaryCondition EndA, BoundaryCondition EndB, double G, double IssP)
		{
			return mDesignCode360_05.ThetaThreeDash(DesignStationLocation, AppliedTorque, TorsionalStiffness, Length,
				C4TableCaseNumber, EndA, EndB, G, IssP);
		}

		/// <summary>
		/// Produces a plain double that callers can hand to the Theta methods as their
		/// TorsionalStiffness argument. Those methods accept double?, so a caller may also pass
		/// null there.
		/// </summary>
		public virtual double TorsionalStiffness(double E, double WarpingConstant, double G, double J)
		{
			return mDesignCode360_05.TorsionalStiffness(E, WarpingConstant, G, J);
		}

		/// <summary>
		/// The pure-shear, warping and axial-bending members in this region take derivative values
		/// and section properties as separate numbers and add no checks of their own. Zero
		/// thickness, zero J or a null derivative reach the 2005 object unchanged.
		/// </summary>
		public virtual double PureShearTorsionShapeIandChannelandTee(double? PhiOneDash, double thickness, double G)
		{
			return mDesignCode360_05.PureShearTorsionShapeIandChannelandTee(PhiOneDash, thickness, G);
		}

		public virtual double PureShearTorsionShapeHollowCircular(double Ms, double InnerRadius, double J)
		{
			return mDesignCode360_05.PureShearTorsionShapeHollowCircular(Ms, InnerRadius, J);
		}

		public virtual double PureShearTorsionShapeAngle(double Torsion, double thickness, double J)
		{
			return mDesignCode360_05.PureShearTorsionShapeAngle(Torsion, thickness, J);
		}

		public virtual double PureShearTorsionShapeHollowRect(double Ms, double Width, double Depth, double thickness)
		{
			return mDesignCode360_05.PureShearTorsionShapeHollowRect(Ms, Width, Depth, thickness);
		}

		/// <summary>
		/// Each total-stress variant takes its own subset of pure-shear, pure-torsion and warping
		/// components as double?. The result is whatever the 2005 object forms from them.
		/// </summary>
		public virtual double TotalShearStressShapeSolidRectBar(double? PureShearA, double? PureTorsionShearLocA,
			double? WarpShearA)
		{
			return mDesignCode360_05.TotalShearStressShapeSolidRectBar(PureShearA, PureTorsionShearLocA, WarpShearA);
		}

		public virtual double PureShearTorsionShapeCircularBars(double Ms, double Radius, double J)
		{
			return mDesignCode360_05.PureShearTorsionShapeCircularBars(Ms, Radius, J);
		}

		public virtual double PureShearTorsionShapeRectangularBars(double Ms, double Depth, double J)
		{
			return mDesignCode360_05.PureShearTorsionShapeRectangularBars(Ms, Depth, J);
		}

		/// <summary>
		/// Types A, B and C share one parameter list: two statical moments, two inertias, two
		/// thicknesses and two shears. They differ only in which 2005 method receives that list, so
		/// switching between them changes the formula while the arguments stay valid.
		/// </summary>
		public virtual double PureShearStressTypeA(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP,
			double thicknessA, double thicknessB, double Vr, double Vt)
		{
			return mDesignCode360_05.PureShearStressTypeA(StaticalMomentA, StaticalMomentB, IrrP, IttP, thicknessA,
				thicknessB, Vr, Vt);
		}

		public virtual double PureShearStressTypeB(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP,
			double thicknessA, double thicknessB, double Vr, double Vt)
		{
			return mDesignCode360_05.PureShearStressTypeB(StaticalMomentA, StaticalMomentB, IrrP, IttP, thicknessA,
				thicknessB, Vr, Vt);
		}

		public virtual double PureShearStressTypeC(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP,
			double thicknessA, double thicknessB, double Vr, double Vt)
		{
			return mDesignCode360_05.PureShearStressTypeC(StaticalMomentA, StaticalMomentB, IrrP, IttP, thicknessA,
				thicknessB, Vr, Vt);
		}

		/// <summary>
		/// The angle variant takes principal and geometric statical moments and inertias in
		/// separate positions, plus the angle Alpha. Nothing here checks that principal and
		/// geometric values are in the right slots.
		/// </summary>
		public virtual double PureShearStressForAngle(double MajorPrincipalStaticalMoment, double MinorPrincipalStaticalMoment,
			double MajorGeometricStaticalMoment, double MinorGeometricStaticalMoment, double IrrP, double IttP, double Irr,
			double Itt, double thickness, double Vr, double Vt, double Alpha)
		{
			return mDesignCode360_05.PureShearStressForAngle(MajorPrincipalStaticalMoment, MinorPrincipalStaticalMoment,
				MajorGeometricStaticalMoment, MinorGeometricStaticalMoment, IrrP, IttP, Irr, Itt, thickness, Vr, Vt, Alpha);
		}

		public virtual double PureShearStressForHollowCircular(double StaticalMomentY, double StaticalMomentX)
		{
			return mDesignCode360_05.PureShearStressForHollowCircular(StaticalMomentY, StaticalMomentX);
		}

		public virtual double WarpingShearTorsion(double? PhiThreeDash, double thickness, double Wns, double E)
		{
			return mDesignCode360_05.WarpingShearTorsion(PhiThreeDash, thickness, Wns, E);
		}

		public virtual double WarpingNormalTorsion(double? PhiTwoDash, double Sn, double E)
		{
			return mDesignCode360_05.WarpingNormalTorsion(PhiTwoDash, Sn, E);
		}

		/// <summary>
		/// The axial-bending members differ by shape mainly in their extra arguments: CentroidX for
		/// channels, CentroidY for tees, both for angles, and a single MOI and diameter for hollow
		/// circular shapes.
		/// </summary>
		public virtual double AxialBendingForShapeIandHollowRect(double IrrP, double IttP, double d, double bf, double Area,
			double Mr, double Mt, double Ps)
		{
			return mDesignCode360_05.AxialBendingForShapeIandHollowRect(IrrP, IttP, d, bf, Area, Mr, Mt, Ps);
		}

		public virtual double AxialBendingShapeChannel(double IrrP, double IttP, double d, double bf, double Area, double Mr,
			double Mt, double Ps, double CentroidX)
		{
			return mDesignCode360_05.AxialBendingShapeChannel(IrrP, IttP, d, bf, Area, Mr, Mt, Ps, CentroidX);
		}

		public virtual double AxialBendingShapeTee(double IrrP, double IttP, double d, double bf, double Area, double Mr, double Mt,
			double Ps, double CentroidY)
		{
			return mDesignCode360_05.AxialBendingShapeTee(IrrP, IttP, d, bf, Area, Mr, Mt, Ps, CentroidY);
		}

		public virtual double AxialBendingShapeHollowCircular(double MOI, double diameter, double Area, double Mr, double Mt,
			double Ps)
		{
			return mDesignCode360_05.AxialBendingShapeHollowCircular(MOI, diameter, Area, Mr, Mt, Ps);
		}

		public virtual double AxialBendingShapeAngle(double Irr, double Itt, double Area, double b, double d, double Mr, double Mt,
			double Ps, double CentroidX, double CentroidY)
		{
			return mDesignCode360_05.AxialBendingShapeAngle(Irr, Itt, Area, b, d, Mr, Mt, Ps, CentroidX, CentroidY);
		}

		#endregion

		#region Implementation of IDesignCodeTorsionIntermediateResults

		/// <summary>
		/// Intermediate-result members take double? components and return a plain double. The 2005
		/// object decides what a null component contributes, and this class adds nothing to the
		/// sum.
		/// </summary>
		public virtual double TotalShearStressShapeITeeHollowRectLocA(double? PureShearA, double? WarpShearA)
		{
			return mDesignCode360_05.TotalShearStressShapeITeeHollowRectLocA(PureShearA, WarpShearA);
		}

		/// <summary>
		/// The I, tee and hollow-rectangle location B combines PureShearB with WarpShearA, whereas
		/// the channel location B further down takes WarpShearB. The argument names follow each
		/// shape's own labelling, so they are not interchangeable across shapes.
		/// </summary>
		public virtual double TotalShearStressShapeITeeHollowRectLocB(double? PureShearB, double? WarpShearA,
			double? PureTorsionShearLocA)
		{
			return mDesignCode360_05.TotalShearStressShapeITeeHollowRectLocB(PureShearB, WarpShearA, PureTorsionShearLocA);
		}

		public virtual double TotalShearStressShapeITeeHollowRectLocC(double? PureShearC, double? PureTorsionShearLocB)
		{
			return mDesignCode360_05.TotalShearStressShapeITeeHollowRectLocC(PureShearC, PureTorsionShearLocB);
		}

		public virtual double TotalShearStressShapeChannelLocA(double? PureShearA, double? WarpShearB)
		{
			return mDesignCode360_05.TotalShearStressShapeChannelLocA(PureShearA, WarpShearB);
		}

		public virtual double TotalShearStressShapeChannelLocB(double? PureShearB, double? WarpShearB, double? PureTorsionShearLocA)
		{
			return mDesignCode360_05.TotalShearStressShapeChannelLocB(PureShearB, WarpShearB, PureTorsionShearLocA);
		}

		public virtual double TotalShearStressShapeChannelLocC(double? PureShearC, double? WarpShearC, double? PureTorsionShearLocB)
		{
			return mDesignCode360_05.TotalShearStressShapeChannelLocC(PureShearC, WarpShearC, PureTorsionShearLocB);
		}

		public virtual double TotalShearStressShapeChannelLocD(double? PureShearD, double? WarpShearA)
		{
			return mDesignCode360_05.TotalShearStressShapeChannelLocD(PureShearD, WarpShearA);
		}

		public virtual double TotalShearStressShapeAngleHollowCircularLocA(double? PureShearA, double? WarpShearA)
		{
			return mDesignCode360_05.TotalShearStressShapeAngleHollowCircularLocA(PureShearA, WarpShearA);
		}

		public virtual double TotalNormalStressShapeIChannelLocA(double? DirectAxialBending, double? WarpNormalA)
		{
			return mDesignCode360_05.TotalNormalStressShapeIChannelLocA(DirectAxialBending, WarpNormalA);
		}

		public virtual double TotalNormalStressShapeChannelLocB(double? DirectAxialBending, double? WarpNormalB)
		{
			return mDesignCode360_05.TotalNormalStressShapeChannelLocB(DirectAxialBending, WarpNormalB);
		}

		/// <summary>
		/// Tees, angles and hollow sections get a single normal-stress input, the direct
		/// axial-bending stress, because no warping normal component is passed for them.
		/// </summary>
		public virtual double TotalNormalStressShapeTeeAngleHollowCirAndRect(double? DirectAxialBending)
		{
			return mDesignCode360_05.TotalNormalStressShapeTeeAngleHollowCirAndRect(DirectAxialBending);
		}

		#endregion

		#region Implementation of IDesignCodeTorsionBaseInterface

		/// <summary>
		/// The capacity members take only Fy and return the 2005 object's value. The HSS variants
		/// are separate entry points with the same signature, so callers pick the shape-appropriate
		/// one by name.
		/// </summary>
		public virtual double DesignShearStressCapacity(double Fy)
		{
			return mDesignCode360_05.DesignShearStressCapacity(Fy);
		}

		public virtual double DesignHSSShearStressCapacity(double Fy)
		{
			return mDesignCode360_05.DesignHSSShearStressCapacity(Fy);
		}

		public virtual double DesignNormalStressCapacity(double Fy)
		{
			return mDesignCode360_05.DesignNormalStressCapacity(Fy);
		}

		public virtual double DesignHSSNormalStressCapacity(double Fy)
		{
			return mDesignCode360_05.DesignHSSNormalStressCapacity(Fy);
		}

		/// <summary>
		/// The warping helpers work from plate dimensions alone. For channels, the C statical
		/// moment takes the B result as its first argument, so
		/// CalculateWarpingStaticalMomentChannelB must be evaluated before
		/// CalculateWarpingStaticalMomentChannelC.
		/// </summary>
		public virtual double CalculateWarpingStaticalMomentShapeI(double bf, double tf, double d)
		{
			return mDesignCode360_05.CalculateWarpingStaticalMomentShapeI(bf, tf, d);
		}

		public virtual double CalculateNormalizedWarpFunctionShapeI(double bf, double tf, double d)
		{
			return mDesignCode360_05.CalculateNormalizedWarpFunctionShapeI(bf, tf, d);
		}

		public virtual double CalculateWarpingStaticalMomentChannelA(double U, double d, double tf)
		{
			return mDesignCode360_05.CalculateWarpingStaticalMomentChannelA(U, d, tf);
		}

		public virtual double CalculateWarpingStaticalMomentChannelB(double Eo, double bf, double d, double tf, double tw)
		{
			return mDesignCode360_05.CalculateWarpingStaticalMomentChannelB(Eo, bf, d, tf, tw);
		}

		public virtual double CalculateWarpingStaticalMomentChannelC(double WarpingStaticalB, double Eo, double d, double tf,
			double tw)
		{
			return mDesignCode360_05.CalculateWarpingStaticalMomentChannelC(WarpingStaticalB, Eo, d, tf, tw);
		}

		public virtual double CalculateNormalizedWarpFunctionChannelA(double U, double d, double tf)
		{
			return mDesignCode360_05.CalculateNormalizedWarpFunctionChannelA(U, d, tf);
		}

		public virtual double CalculateNormalizedWarpFunctionChannelB(double Eo, double d, double tf)
		{
			return mDesignCode360_05.CalculateNormalizedWarpFunctionChannelB(Eo, d, tf);
		}

		#endregion

		#region Implementation of IDesignCodeFlexure

		/// <summary>
		/// Works out the moment-gradient factor as CbModificationFactor × 12.5 Mmax / (2.5 Mmax + 3
		/// Ma + 4 Mb + 3 Mc) instead of forwarding. With a uniform moment of 100 at all four points
		/// the denominator is 1250 and the base factor is 1.0. With Mmax 100, Ma 25, Mb 50 and Mc
		/// 75 it is 1250 / 750 ≈ 1.67 before the modification factor. No upper bound is applied in
		/// this overload.
		/// </summary>
		public virtual double LateralTorsionalBucklingModificationFactorCb(double Mmax, double Ma, double Mb, double Mc,
			double CbModificationFactor)
		{
			// The reference is logged before any arithmetic, so it is recorded even when the
			// zero-denominator fallback is taken.
			m_calculator.AddReference(ReferencesAISC360_10.F_1_1);
			// Mb carries weight 4 and Ma and Mc weight 3. The denominator is zero when all four
			// moments are zero, or when signed inputs cancel, and MathEx.IsZero decides how close
			// counts as zero.
			double denominator = 2.5 * Mmax + 3 * Ma + 4 * Mb + 3 * Mc;
			if (!MathEx.IsZero(denominator))
			{
				return CbModificationFactor * 12.5 * Mmax / denominator;
			}
			// This fallback ignores CbModificationFactor, so a factor of 1.2 still yields 1.0 when
			// the denominator is zero.
			return 1.0;
		}

		/// <summary>
		/// Uses the same weighted ratio as the overload above, but multiplies it by Rm, caps it at
		/// 3.0 and logs a different reference. With Mmax 100, Ma 25, Mb 50 and Mc 75 the ratio is
		/// about 1.67. An Rm of 1.5 then gives 2.5, while an Rm of 2.0 would give 3.33 and is cut
		/// to 3.0.
		/// </summary>
		public virtual double FactorCbForSingleSymmetricMembersInReverseCurvature(double Mmax, double Ma, double Mb, double Mc,
			double Rm)
		{
			m_calculator.AddReference(ReferencesAISC360_10.C_F_1_3);
			double denominator = 2.5 * Mmax + 3 * Ma + 4 * Mb + 3 * Mc;
			if (!MathEx.IsZero(denominator))
			{
				return Math.Min(12.5 * Mmax / denominator * Rm, 3.0);
			}
			// A zero denominator returns 1.0 without applying Rm or the 3.0 cap.
			return 1.0;
		}

		/// <summary>
		/// Returns a fixed plastification factor of 1.0 and only logs the reference. No section
		/// data are read, so the value never depends on the member.
		/// </summary>
		public virtual double RpcWebPlastificationFactorCaseII()
		{
			m_calculator.AddReference(ReferencesAISC360_10.F_4_10);
			return 1.0;
		}

		/// <summary>
		/// Interpolates linearly from Mp at Lambda = Lambdapf down to 0.7 Fy Sxc at Lambda =
		/// Lambdarf, then caps the result at 1.6 My. With Mp 1000, Fy 50 and Sxc 20 the lower end
		/// is 700, and a Lambda halfway between the limits gives 850. A Lambda outside the two
		/// limits extrapolates rather than clamping, and the fraction requires Lambdarf to differ
		/// from Lambdapf.
		/// </summary>
		public virtual double NominalFLBForTeesLoadedInThePlaneOfSymmetryWithNonCompactFlange(double Mp, double My, double Fy,
			double Sxc, double Lambda, double Lambdapf, double Lambdarf)
		{
			m_calculator.AddReference(ReferencesAISC360_10.F_9_6, EPriority.High);
			return Math.Min(Mp - (Mp - 0.7 * Fy * Sxc) * ((Lambda - Lambdapf) / (Lambdarf - Lambdapf)), 1.6 * My);
		}

		/// <summary>
		/// Elastic flange moment: 0.7 E Sxc divided by the square of bf / (2 tf). For E 29000, Sxc
		/// 10, bf 8 and tf 0.5 the ratio is 8, its square is 64, and the result is about 3172.
		/// Doubling the ratio quarters the moment.
		/// </summary>
		public virtual double NominalFLBForTeesLoadedInThePlaneOfSymmetryWithSlenderFlange(double Sxc, double E, double bf, double tf)
		{
			m_calculator.AddReference(ReferencesAISC360_10.F_9_7, EPriority.High);
			return 0.7 * E * Sxc / MathEx.Sqr(bf / (2.0 * tf));
		}

		/// <summary>
		/// The stem moment is simply the critical stress times Sx. Fcr comes from one of the three
		/// stem critical-stress methods that follow, chosen by the stem's slenderness class.
		/// </summary>
		public virtual double NominalTeeStemLocalBuckling(double Fcr, double Sx)
		{
			m_calculator.AddReference(ReferencesAISC360_10.F_9_8, EPriority.High);
			return Fcr * Sx;
		}

		/// <summary>
		/// For a compact stem the critical stress is Fy itself, so the stem moment above becomes Fy
		/// Sx.
		/// </summary>
		public virtual double CriticalStreesForCompactTeeStemLocalBuckling(double Fy)
		{
			m_calculator.AddReference(ReferencesAISC360_10.F_9_9);
			return Fy;
		}

		/// <summary>
		/// Reduces Fy by a factor that falls linearly with d / tw scaled by sqrt(Fy / E). For Fy
		/// 50, E 29000 and d / tw 20, sqrt(Fy / E) ≈ 0.0415. The factor is then 2.55 − 1.528 ≈
		/// 1.02, and the stress is about 51.1.
		/// </summary>
		public virtual double CriticalStreesForNonCompactTeeStemLocalBuckling(double Fy, double E, double d, double tw)
		{
			m_calculator.AddReference(ReferencesAISC360_10.F_9_10);
			return (2.55 - 1.84 * d / tw * Math.Sqrt(Fy / E)) * Fy;
		}

		/// <summary>
		/// Elastic stem stress: 0.69 E / (d / tw)². A d / tw of 40 with E 29000 gives 20010 / 1600
		/// ≈ 12.5. The stress falls with the square of slenderness, so doubling d / tw quarters it.
		/// </summary>
		public virtual double CriticalStreesForSlenderTeeStemLocalBuckling(double E, double d, double tw)
		{
			m_calculator.AddReference(ReferencesAISC360_10.F_9_11);
			return 0.69 * E / MathEx.Sqr(d / tw);
		}

		#endregion

		#region Implementation of IDesignCodeFlexure051

		/// <summary>
		/// CbPey produces a value with the same name as the Pey argument taken here. Both members
		/// forward unchanged and log nothing.
		/// </summary>
		public virtual double CbModificationFactorAxial(double PSTension, double Pey, bool DoublySymmetric)
		{
			return mDesignCode360_05.CbModificationFactorAxial(PSTension, Pey, DoublySymmetric);
		}

		public virtual double CbPey(double E, double Iy, double Lb)
		{
			return mDesignCode360_05.CbPey(E, Iy, Lb);
		}

		/// <summary>
		/// This six-argument Cb overload forwards to the 2005 object, while the five-argument
		/// overload above computes locally and logs a reference. Which overload a caller binds to
		/// changes both the formula path and what the calculator holds.
		/// </summary>
		public virtual double LateralTorsionalBucklingModificationFactorCb(double Mmax, double Ma, double Mb, double Mc,
			double Rm, double ModificationFactor)
		{
			return mDesignCode360_05.LateralTorsionalBucklingModificationFactorCb(Mmax, Ma, Mb, Mc, Rm, ModificationFactor);
		}

		public virtual double CrossSectionMonosymmetryParameterForSinglySymmetricMembersSubjectToReverseCurvature(double Iy,
			double Iyc)
		{
			return mDesignCode360_05.CrossSectionMonosymmetryParameterForSinglySymmetricMembersSubjectToReverseCurvature(Iy, Iyc);
		}

		public virtual double NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(double Fy, double Zx)
		{
			return mDesignCode360_05.NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(Fy, Zx);
		}

		public virtual double NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(double Fy,
			double Zx, double Sxc)
		{
			return mDesignCode360_05.NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(Fy, Zx, Sxc);
		}

		/// <summary>
		/// The CaseB and CaseC members in this region split one limit state. CaseB takes Lb
		/// together with Lp and Lr, while CaseC takes a ready Fcr, so the sibling Lp, Lr or
		/// critical-stress methods must be evaluated first.
		/// </summary>
		public virtual double NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB(double Cb, double Mp, double Fy,
			double Sx, double Lb, double Lp, double Lr)
		{
			return mDesignCode360_05.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB(Cb, Mp, Fy, Sx, Lb, Lp, Lr);
		}

		public virtual double NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC(double Fcr, double Sx, double Mp)
		{
			return mDesignCode360_05.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC(Fcr, Sx, Mp);
		}

		/// <summary>
		/// Both this critical stress and the Lr limit take rts and c. RtsEffectiveRadiusOfGyration
		/// and the two Ccoefficient methods below produce values with those names, so they come
		/// first in a calculation.
		/// </summary>
		public virtual double LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(double E, double Sx, double J,
			double c, double ho, double rts, double Cb, double Lb)
		{
			return mDesignCode360_05.LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(E, Sx, J, c, ho, rts, Cb,
				Lb);
		}

		public virtual double LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(double Fy, double E, double ry)
		{
			return mDesignCode360_05.LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(Fy, E, ry);
		}

		public virtual double LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(double Fy, double E, double Sx,
			double J, double ho, double rts, double c)
		{
			return mDesignCode360_05.LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(Fy, E, Sx, J, ho, rts, c);
		}

		public virtual double RtsEffectiveRadiusOfGyration(double Iy, double Sx, double Cw)
		{
			return mDesignCode360_05.RtsEffectiveRadiusOfGyration(Iy, Sx, Cw);
		}

		public virtual double CcoefficientForDoublySymmetricIShape()
		{
			return mDesignCode360_05.CcoefficientForDoublySymmetricIShape();
		}

		public virtual double CcoefficientForChannels(double Iy, double Cw, double ho)
		{
			return mDesignCode360_05.CcoefficientForChannels(Iy, Cw, ho);
		}

		public virtual double NominalFLBForDoublySymmetricIShapedWithCompactWebsAndNonCompactFlanges(double Mp, double Fy,
			double Sx, double Lambda, double Lambdapf, double Lambdarf)
		{
			return mDesignCode360_05.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndNonCompactFlanges(Mp, Fy, Sx, Lambda,
				Lambdapf, Lambdarf);
		}

		public virtual double NominalFLBForDoublySymmetricIShapedWithCompactWebsAndSlenderFlanges(double E, double Sx, double kc,
			double Lambda)
		{
			return mDesignCode360_05.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndSlenderFlanges(E, Sx, kc, Lambda);
		}

		/// <summary>
		/// Two kc entry points exist: this one takes h and tw, while Kc in the classification
		/// section takes a single web width-to-thickness ratio. Each forwards to a separate 2005
		/// member.
		/// </summary>
		public virtual double CoefficientForSlenderUnstiffenedElementsKc(double h, double tw)
		{
			return mDesignCode360_05.CoefficientForSlenderUnstiffenedElementsKc(h, tw);
		}

		/// <summary>
		/// Rpc values from RpcCompactWebPlastificationFactor or
		/// RpcNonCompactWebPlastificationFactor feed the Rpc argument of the other-I-shape yielding
		/// and LTB members. The tee member RpcWebPlastificationFactorCaseII above instead returns a
		/// local constant.
		/// </summary>
		public virtual double NominalCompressionFlangeYieldingForOtherIShapedMembers(double Fy, double Sxc, double Rpc)
		{
			return mDesignCode360_05.NominalCompressionFlangeYieldingForOtherIShapedMembers(Fy, Sxc, Rpc);
		}

		public virtual double NominalLTBForOtherIShapedMembersCaseB(double Myc, double Rpc, double Cb, double FL, double Sxc,
			double Lb, double Lp, double Lr)
		{
			return mDesignCode360_05.NominalLTBForOtherIShapedMembersCaseB(Myc, Rpc, Cb, FL, Sxc, Lb, Lp, Lr);
		}

		public virtual double NominalLTBForOtherIShapedMembersCaseC(double Fcr, double Sxc, double Rpc, double Myc)
		{
			return mDesignCode360_05.NominalLTBForOtherIShapedMembersCaseC(Fcr, Sxc, Rpc, Myc);
		}

		public virtual double MomentAtYieldingOfTheExtremeFiberInCompression(double Fy, double Sxc)
		{
			return mDesignCode360_05.MomentAtYieldingOfTheExtremeFiberInCompression(Fy, Sxc);
		}

		public virtual double LTBCriticalStressForOtherIShapedMembers(double E, double Sxc, double J, double rt, double ho, double Cb,
			double Lb)
		{
			return mDesignCode360_05.LTBCriticalStressForOtherIShapedMembers(E, Sxc, J, rt, ho, Cb, Lb);
		}

		public virtual double CalculatedStressFL(double Fy, double Sxt, double Sxc)
		{
			return mDesignCode360_05.CalculatedStressFL(Fy, Sxt, Sxc);
		}

		public virtual double LpLimitingLengthForOtherIShapedMembers(double Fy, double E, double rt)
		{
			return mDesignCode360_05.LpLimitingLengthForOtherIShapedMembers(Fy, E, rt);
		}

		public virtual double LrLimitingLengthForOtherIShapedMembers(double FL, double E, double Sxc, double J, double ho, double rt)
		{
			return mDesignCode360_05.LrLimitingLengthForOtherIShapedMembers(FL, E, Sxc, J, ho, rt);
		}

		public virtual double RpcCompactWebPlastificationFactor(double Mp, double Myc)
		{
			return mDesignCode360_05.RpcCompactWebPlastificationFactor(Mp, Myc);
		}

		public virtual double RpcNonCompactWebPlastificationFactor(double Mp, double Myc, double Lambda, double Lambdapw,
			double Lambdarw)
		{
			return mDesignCode360_05.RpcNonCompactWebPlastificationFactor(Mp, Myc, Lambda, Lambdapw, Lambdarw);
		}

		public virtual double EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(double bfc, double d, double h,
			double ho, double aw)
		{
			return mDesignCode360_05.EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(bfc, d, h, ho, aw);
		}

		/// <summary>
		/// Two overloads share this name. This one takes web and flange dimensions, the next takes
		/// areas directly, and the compiler picks by argument count: four versus two.
		/// </summary>
		public virtual double TwoTimesWebFlangeRatio(double hc, double tw, double bfc, double tfc)
		{
			return mDesignCode360_05.TwoTimesWebFlangeRatio(hc, tw, bfc, tfc);
		}

		public virtual double TwoTimesWebFlangeRatio(double WebArea, double FlangeArea)
		{
			return mDesignCode360_05.TwoTimesWebFlangeRatio(WebArea, FlangeArea);
		}

		public virtual double NominalFLBForOtherIShapedMembersWithNonCompactFlanges(double Myc, double FL, double Rpc, double Sxc,
			double Lambda, double Lambdapf, double Lambdarf)
		{
			return mDesignCode360_05.NominalFLBForOtherIShapedMembersWithNonCompactFlanges(Myc, FL, Rpc, Sxc, Lambda, Lambdapf,
				Lambdarf);
		}

		public virtual double NominalFLBForOtherIShapedMembersWithSlenderFlanges(double E, double Sxc, double kc, double Lambda)
		{
			return mDesignCode360_05.NominalFLBForOtherIShapedMembersWithSlenderFlanges(E, Sxc, kc, Lambda);
		}

		public virtual double LocalBucklingForTeeShapedMembers(double E, double J, double G, double d)
		{
			return mDesignCode360_05.LocalBucklingForTeeShapedMembers(E, J, G, d);
		}

		/// <summary>
		/// Rpt from the two Rpt methods below and Myt from TensionYieldMoment are the two inputs
		/// this tension-flange member expects.
		/// </summary>
		public virtual double NominalTensionFlangeForOtherIShapedMembers(double Rpt, double Myt)
		{
			return mDesignCode360_05.NominalTensionFlangeForOtherIShapedMembers(Rpt, Myt);
		}

		public virtual double TensionYieldMoment(double Fy, double Sxt)
		{
			return mDesignCode360_05.TensionYieldMoment(Fy, Sxt);
		}

		public virtual double RptCompactWebPlastificationFactor(double Mp, double Myt)
		{
			return mDesignCode360_05.RptCompactWebPlastificationFactor(Mp, Myt);
		}

		public virtual double RptNonCompactWebPlastificationFactor(double Mp, double Myt, double Lambda, double Lambdapw,
			double Lambdarw)
		{
			return mDesignCode360_05.RptNonCompactWebPlastificationFactor(Mp, Myt, Lambda, Lambdapw, Lambdarw);
		}

		/// <summary>
		/// The slender-web members take Rpg, the name of the value
		/// BendingStrengthReductionFactorRpg returns further down.
		/// </summary>
		public virtual double NominalFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double Rpg,
			double Sxc)
		{
			return mDesignCode360_05.NominalFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fy, Rpg, Sxc);
		}

		public virtual double NominalLTBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fcr, double Rpg, double Sxc)
		{
			return mDesignCode360_05.NominalLTBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fcr, Rpg, Sxc);
		}

		public virtual double LTBCriticalStressCaseBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double Lb,
			double Lp, double Lr, double Cb)
		{
			return mDesignCode360_05.LTBCriticalStressCaseBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fy, Lb, Lp, Lr,
				Cb);
		}

		public virtual double LTBCriticalStressCaseCForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double E,
			double Lb, double rt, double Cb)
		{
			return mDesignCode360_05.LTBCriticalStressCaseCForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fy, E, Lb, rt, Cb);
		}

		public virtual double LrLimitingLengthForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double E, double rt)
		{
			return mDesignCode360_05.LrLimitingLengthForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fy, E, rt);
		}

		public virtual double BendingStrengthReductionFactorRpg(double Fy, double E, double hc, double tw, double aw)
		{
			return mDesignCode360_05.BendingStrengthReductionFactorRpg(Fy, E, hc, tw, aw);
		}

		public virtual double NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fcr, double Sxc, double Rpg)
		{
			return mDesignCode360_05.NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fcr, Sxc, Rpg);
		}

		public virtual double FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(
			double Fy, double Lambda, double Lambdapf, double Lambdarf)
		{
			return mDesignCode360_05
				.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(Fy, Lambda, Lambdapf,
					Lambdarf);
		}

		public virtual double FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(double E,
			double bf, double tf, double kc)
		{
			return mDesignCode360_05
				.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(E, bf, tf, kc);
		}

		public virtual double NominalTensionFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(
			double Fy, double Sxt)
		{
			return mDesignCode360_05
				.NominalTensionFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(Fy, Sxt);
		}

		public virtual double NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(double Fy, double Zy, double Sy)
		{
			return mDesignCode360_05.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(Fy, Zy, Sy);
		}

		public virtual double NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(double Mp, double Fy,
			double Sy, double Lambda, double Lambdapf, double Lambdarf)
		{
			return mDesignCode360_05.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(Mp, Fy, Sy, Lambda,
				Lambdapf, Lambdarf);
		}

		public virtual double NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(double Fcr, double Sy)
		{
			return mDesignCode360_05.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr, Sy);
		}

		public virtual double FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(double E, double bf,
			double tf)
		{
			return mDesignCode360_05.FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(E, bf, tf);
		}

		/// <summary>
		/// Box and rectangular HSS members: the slender-flange path takes Seff, while
		/// EffectiveWidthOfTheCompressionFlange below returns a width, so the caller turns that
		/// width into a section modulus before this path.
		/// </summary>
		public virtual double NominalYieldingForSquareAndRectangularHSSAndBoxShapedMembers(double Fy, double Z)
		{
			return mDesignCode360_05.NominalYieldingForSquareAndRectangularHSSAndBoxShapedMembers(Fy, Z);
		}

		public virtual double NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactFlanges(double Mp, double Fy,
			double E, double S, double b, double t)
		{
			return mDesignCode360_05.NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactFlanges(Mp, Fy, E, S, b, t);
		}

		public virtual double NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithSlenderFlanges(double Fy, double Seff)
		{
			return mDesignCode360_05.NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithSlenderFlanges(Fy, Seff);
		}

		public virtual double EffectiveWidthOfTheCompressionFlange(double Fy, double E, double b, double t)
		{
			return mDesignCode360_05.EffectiveWidthOfTheCompressionFlange(Fy, E, b, t);
		}

		public virtual double NominalWLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactWebs(double Mp, double Fy,
			double E, double Sx, double h, double tw)
		{
			return mDesignCode360_05.NominalWLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactWebs(Mp, Fy, E, Sx, h, tw);
		}

		public virtual double NominalYieldingForRoundHSS(double Fy, double Z)
		{
			return mDesignCode360_05.NominalYieldingForRoundHSS(Fy, Z);
		}

		public virtual double NominalLocalBucklingForRoundHSSWithNonCompactSections(double Fy, double E, double S, double D, double t)
		{
			return mDesignCode360_05.NominalLocalBucklingForRoundHSSWithNonCompactSections(Fy, E, S, D, t);
		}

		public virtual double NominalLocalBucklingForRoundHSSWithSlenderWalls(double Fcr, double S)
		{
			return mDesignCode360_05.NominalLocalBucklingForRoundHSSWithSlenderWalls(Fcr, S);
		}

		public virtual double LBCriticalStressForRoundHSSWithSlenderWalls(double E, double D, double t)
		{
			return mDesignCode360_05.LBCriticalStressForRoundHSSWithSlenderWalls(E, D, t);
		}

		/// <summary>
		/// Tee yielding simply forwards Mp. PlasticMomentForStemsInTension and
		/// PlasticMomentForStemsInCompression below compute Mp from Fy, Zx and My, so the
		/// stem-direction method chosen there decides the value passed in here.
		/// </summary>
		public virtual double NominalYieldingForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(double Mp)
		{
			return mDesignCode360_05.NominalYieldingForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(Mp);
		}

		public virtual double PlasticMomentForStemsInTension(double Fy, double Zx, double My)
		{
			return mDesignCode360_05.PlasticMomentForStemsInTension(Fy, Zx, My);
		}

		public virtual double PlasticMomentForStemsInCompression(double Fy, double Zx, double My)
		{
			return mDesignCode360_05.PlasticMomentForStemsInCompression(Fy, Zx, My);
		}

		public virtual double NominalLTBForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(double E, double G, double Iy, double J,
			double Lb, double B)
		{
			return mDesignCode360_05.NominalLTBForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(E, G, Iy, J, Lb, B);
		}

		/// <summary>
		/// Returns the value that the tee LTB method above takes as its B argument. It is forwarded
		/// unchanged.
		/// </summary>
		public virtual double FactorForLTBInTeesAndDoubleAngles(double Iy, double J, double d, double Lb)
		{
			return mDesignCode360_05.FactorForLTBInTeesAndDoubleAngles(Iy, J, d, Lb);
		}

		/// <summary>
		/// This generic tee FLB takes a ready Fcr and Sxc and forwards. The non-compact and
		/// slender-flange tee FLB members above compute their own moments and log references; this
		/// path logs nothing.
		/// </summary>
		public virtual double NominalFLBForTeesLoadedInThePlaneOfSymmetry(double Fcr, double Sxc)
		{
			return mDesignCode360_05.NominalFLBForTeesLoadedInThePlaneOfSymmetry(Fcr, Sxc);
		}

		public virtual double FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithNonCompactSections(double Fy, double E,
			double bf, double tf)
		{
			return mDesignCode360_05.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithNonCompactSections(Fy, E, bf, tf);
		}

		public virtual double FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithSlenderSections(double E, double bf, double tf)
		{
			return mDesignCode360_05.FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithSlenderSections(E, bf, tf);
		}

		/// <summary>
		/// Single-angle members: YieldMoment gives an My and the elastic LTB cases give an Me, the
		/// two inputs NominalLTBForSingleAngles takes. CbForAngles takes and returns a Cb value and
		/// is forwarded unchanged.
		/// </summary>
		public virtual double NominalYieldingForSingleAngles(double My)
		{
			return mDesignCode360_05.NominalYieldingForSingleAngles(My);
		}

		public virtual double YieldMoment(double Fy, double S)
		{
			return mDesignCode360_05.YieldMoment(Fy, S);
		}

		public virtual double CbForAngles(double Cb)
		{
			return mDesignCode360_05.CbForAngles(Cb);
		}

		public virtual double NominalLTBForSingleAngles(double My, double Me)
		{
			return mDesignCode360_05.NominalLTBForSingleAngles(My, Me);
		}

		public virtual double ReducedYieldMoment(double My)
		{
			return mDesignCode360_05.ReducedYieldMoment(My);
		}

		public virtual double ElasticLateralTorsionalBucklingMomentCaseIa(double E, double b, double t, double L, double Cb)
		{
			return mDesignCode360_05.ElasticLateralTorsionalBucklingMomentCaseIa(E, b, t, L, Cb);
		}

		public virtual double ElasticLateralTorsionalBucklingMomentCaseIb(double E, double b, double t, double L, double Cb)
		{
			return mDesignCode360_05.ElasticLateralTorsionalBucklingMomentCaseIb(E, b, t, L, Cb);
		}

		public virtual double ElasticLateralTorsionalBucklingMomentCaseII(double Me)
		{
			return mDesignCode360_05.ElasticLateralTorsionalBucklingMomentCaseII(Me);
		}

		public virtual double ElasticLateralTorsionalBucklingMomentCaseIII(double E, double b, double t, double L, double Cb)
		{
			return mDesignCode360_05.ElasticLateralTorsionalBucklingMomentCaseIII(E, b, t, L, Cb);
		}

		public virtual double ElasticLateralTorsionalBucklingMomentCaseIV(double E, double t, double Iz, double rz, double Bw,
			double L, double Cb)
		{
			return mDesignCode360_05.ElasticLateralTorsionalBucklingMomentCaseIV(E, t, Iz, rz, Bw, L, Cb);
		}

		public virtual double ReducedElasticSectionModulus(double S)
		{
			return mDesignCode360_05.ReducedElasticSectionModulus(S);
		}

		public virtual double NominalLLBForSingleAnglesWithNonCompactLegs(double Fy, double E, double b, double t, double Sc)
		{
			return mDesignCode360_05.NominalLLBForSingleAnglesWithNonCompactLegs(Fy, E, b, t, Sc);
		}

		public virtual double NominalLLBForSingleAnglesWithSlenderLegs(double Fcr, double Sc)
		{
			return mDesignCode360_05.NominalLLBForSingleAnglesWithSlenderLegs(Fcr, Sc);
		}

		public virtual double CriticalStressForSingleAnglesWithSlenderLegs(double E, double b, double t)
		{
			return mDesignCode360_05.CriticalStressForSingleAnglesWithSlenderLegs(E, b, t);
		}

		public virtual double NominalYieldingForRectangularBarsAndRounds(double Fy, double Z, double My)
		{
			return mDesignCode360_05.NominalYieldingForRectangularBarsAndRounds(Fy, Z, My);
		}

		public virtual double NominalLTBForRectangularBarsCaseA(double My, double Mp, double Fy, double E, double d, double t,
			double Lb, double Cb)
		{
			return mDesignCode360_05.NominalLTBForRectangularBarsCaseA(My, Mp, Fy, E, d, t, Lb, Cb);
		}

		public virtual double NominalLTBForRectangularBarsCaseB(double Mp, double Fcr, double Sx)
		{
			return mDesignCode360_05.NominalLTBForRectangularBarsCaseB(Mp, Fcr, Sx);
		}

		public virtual double LTBCriticalStressForRectangularBars(double E, double d, double t, double Lb, double Cb)
		{
			return mDesignCode360_05.LTBCriticalStressForRectangularBars(E, d, t, Lb, Cb);
		}

		public virtual double NominalFlexureStrengthForUnsymmetricalShapes(double Fn, double S)
		{
			return mDesignCode360_05.NominalFlexureStrengthForUnsymmetricalShapes(Fn, S);
		}

		public virtual double NominalStressForUnsymmetricalShapesYielding(double Fy)
		{
			return mDesignCode360_05.NominalStressForUnsymmetricalShapesYielding(Fy);
		}

		public virtual double NominalStressForUnsymmetricalShapesLTB(double Fcr, double Fy)
		{
			return mDesignCode360_05.NominalStressForUnsymmetricalShapesLTB(Fcr, Fy);
		}

		public virtual double NominalStressForUnsymmetricalShapesLocalBuckling(double Fcr, double Fy)
		{
			return mDesignCode360_05.NominalStressForUnsymmetricalShapesLocalBuckling(Fcr, Fy);
		}

		public virtual double FlangeMomentOfInertiaAboutMinorAxis(double FlangeWidth, double FlangeThickness)
		{
			return mDesignCode360_05.FlangeMomentOfInertiaAboutMinorAxis(FlangeWidth, FlangeThickness);
		}

		public virtual double DesignMomentStrength(double Mn)
		{
			return mDesignCode360_05.DesignMomentStrength(Mn);
		}

		/// <summary>
		/// Returns an ESymmetry value computed by the 2005 object from RscP and TscP. The Galambos
		/// members below are split by symmetry kind.
		/// </summary>
		public virtual ESymmetry SectionSymmetry(double RscP, double TscP)
		{
			return mDesignCode360_05.SectionSymmetry(RscP, TscP);
		}

		public virtual double MonoSymmetryFactor(double JrrP)
		{
			return mDesignCode360_05.MonoSymmetryFactor(JrrP);
		}

		/// <summary>
		/// The doubly symmetric Galambos variant has no MonoSymmFactor argument. The mono-symmetric
		/// and asymmetrical variants take the value MonoSymmetryFactor returns, plus a
		/// PositiveMoment flag.
		/// </summary>
		public virtual double NominalLTBGalambosDoublySymmetric(double E, double Cw, double G, double J, double Kz, double Lb,
			double Cbr, double Itt, double Ky)
		{
			return mDesignCode360_05.NominalLTBGalambosDoublySymmetric(E, Cw, G, J, Kz, Lb, Cbr, Itt, Ky);
		}

		public virtual double NominalLTBGalambosMonoSymmetric(double MonoSymmFactor, double Cw, double Ky, double Itt, double Kz,
			double G, double J, double Lb, double E, bool PositiveMoment, double Cbr)
		{
			return mDesignCode360_05.NominalLTBGalambosMonoSymmetric(MonoSymmFactor, Cw, Ky, Itt, Kz, G, J, Lb, E, PositiveMoment,
				Cbr);
		}

		public virtual double NominalLTBGalambosAsymmetrical(double MonoSymmFactor, double Cw, double Itt, double G, double J,
			double Lb, double E, bool PositiveMoment)
		{
			return mDesignCode360_05.NominalLTBGalambosAsymmetrical(MonoSymmFactor, Cw, Itt, G, J, Lb, E, PositiveMoment);
		}

		public virtual double TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression(double d, double Tgc, double tf)
		{
			return mDesignCode360_05.TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression(d, Tgc, tf);
		}

		public virtual double InertiaOfRectangle(double b, double h)
		{
			return mDesignCode360_05.InertiaOfRectangle(b, h);
		}

		public virtual double InertiaOfRectangleSteiner(double b, double h, double d)
		{
			return mDesignCode360_05.InertiaOfRectangleSteiner(b, h, d);
		}

		public virtual double TwoTimesWebFlangeRatioForCoverPlate(double hc, double tw, double bfc, double tfc, double bcp,
			double tcp)
		{
			return mDesignCode360_05.TwoTimesWebFlangeRatioForCoverPlate(hc, tw, bfc, tfc, bcp, tcp);
		}

		public virtual double RtForIWithCoverPlate(double moment_of_inertia_flange_elements, double area_flange_elements,
			double moment_of_inertia_of_compression_web, double area_web_elements)
		{
			return mDesignCode360_05.RtForIWithCoverPlate(moment_of_inertia_flange_elements, area_flange_elements,
				moment_of_inertia_of_compression_web, area_web_elements);
		}

		/// <summary>
		/// Unlike the moment-based Cb members above, this variant takes stress values at the
		/// minimum, maximum and middle sections, and forwards them without local checks.
		/// </summary>
		public virtual double LateralTorsionalBucklingModificationFactorCbAASHTO(double fAtMinSection, double fAtMaxSection,
			double fmid)
		{
			return mDesignCode360_05.LateralTorsionalBucklingModificationFactorCbAASHTO(fAtMinSection, fAtMaxSection, fmid);
		}

		public virtual double TaperedFlexureNominalBucklingStrengthMultiplier(double Fe, double fr)
		{
			return mDesignCode360_05.TaperedFlexureNominalBucklingStrengthMultiplier(Fe, fr);
		}

		public virtual double TaperedFlexuralStressForLateralTorsionalBuckling(double NominalBucklingStrengthMultiplier,
			double FlexuralStress)
		{
			return mDesignCode360_05.TaperedFlexuralStressForLateralTorsionalBuckling(NominalBucklingStrengthMultiplier,
				FlexuralStress);
		}

		public virtual double TaperedLateralTorsionalBucklingInelasticLimit()
		{
			return mDesignCode360_05.TaperedLateralTorsionalBucklingInelasticLimit();
		}

		public virtual double TaperedLateralTorsionalBucklingElasticLimit(double FL, double Fy)
		{
			return mDesignCode360_05.TaperedLateralTorsionalBucklingElasticLimit(FL, Fy);
		}

		public virtual double TaperedLateralTorsionalBucklingInelasticNominalMoment(double Cb, double Rpg, double Rpc, double Myc,
			double FL, double Fy, double Fe)
		{
			return mDesignCode360_05.TaperedLateralTorsionalBucklingInelasticNominalMoment(Cb, Rpg, Rpc, Myc, FL, Fy, Fe);
		}

		public virtual double TaperedSlenderWebLateralTorsionalBucklingElasticNominalMoment(double Cb, double Rpg, double Fe,
			double Sxc, double Myc)
		{
			return mDesignCode360_05.TaperedSlenderWebLateralTorsionalBucklingElasticNominalMoment(Cb, Rpg, Fe, Sxc, Myc);
		}

		public virtual double TaperedNonSlenderWebLateralTorsionalBucklingElasticNominalMoment(double Cb, double Rpc, double Fe,
			double Sxc, double Myc)
		{
			return mDesignCode360_05.TaperedNonSlenderWebLateralTorsionalBucklingElasticNominalMoment(Cb, Rpc, Fe, Sxc, Myc);
		}

		public virtual double RpcSlenderTaperedWebPlastificationFactor(double Mp, double Myc)
		{
			return mDesignCode360_05.RpcSlenderTaperedWebPlastificationFactor(Mp, Myc);
		}

		public virtual double RptSlenderTaperedWebPlastificationFactor(double Mp, double Myt)
		{
			return mDesignCode360_05.RptSlenderTaperedWebPlastificationFactor(Mp, Myt);
		}

		/// <summary>
		/// Shear members from here feed one another by argument name. WebSlendernessRatio gives the
		/// slenderness; the slenderness factor and its lower and upper limits bound it;
		/// WebShearCoefficientCv gives Cv; NominalShearStrength turns Fy, Aw and Cv into Vn for
		/// DesignShearStrength.
		/// </summary>
		public virtual double WebSlendernessRatio(double ClearDistanceBetweenFlanges, double Thickness)
		{
			return mDesignCode360_05.WebSlendernessRatio(ClearDistanceBetweenFlanges, Thickness);
		}

		public virtual bool ApplyShearStrengthForRolledIShapes(double WebSlenderness, double Fy, double E)
		{
			return mDesignCode360_05.ApplyShearStrengthForRolledIShapes(WebSlenderness, Fy, E);
		}

		public virtual double NominalShearStrength(double Fy, double Aw, double Cv)
		{
			return mDesignCode360_05.NominalShearStrength(Fy, Aw, Cv);
		}

		public virtual double DesignShearStrength(double Vn)
		{
			return mDesignCode360_05.DesignShearStrength(Vn);
		}

		public virtual double DesignShearStrengthForRolledIShapes(double Vn)
		{
			return mDesignCode360_05.DesignShearStrengthForRolledIShapes(Vn);
		}

		public virtual double RolledIShapeWebSlendernessLimit(double Fy, double E)
		{
			return mDesignCode360_05.RolledIShapeWebSlendernessLimit(Fy, E);
		}

		public virtual double ShearWebBucklingSlendernessFactor(double Fy, double E, double Kv)
		{
			return mDesignCode360_05.ShearWebBucklingSlendernessFactor(Fy, E, Kv);
		}

		public virtual double ShearWebBucklingSlendernessLowerLimit(double WebSlendernessFactor)
		{
			return mDesignCode360_05.ShearWebBucklingSlendernessLowerLimit(WebSlendernessFactor);
		}

		public virtual double ShearWebBucklingSlendernessUpperLimit(double WebSlendernessFactor)
		{
			return mDesignCode360_05.ShearWebBucklingSlendernessUpperLimit(WebSlendernessFactor);
		}

		public virtual double WebShearCoefficientCvForRolledIShapes()
		{
			return mDesignCode360_05.WebShearCoefficientCvForRolledIShapes();
		}

		public virtual double WebShearCoefficientCv(double Kv, double WebSlenderness, double E, double Fy)
		{
			return mDesignCode360_05.WebShearCoefficientCv(Kv, WebSlenderness, E, Fy);
		}

		public virtual double WebShearCoefficientCvAngles()
		{
			return mDesignCode360_05.WebShearCoefficientCvAngles();
		}

		/// <summary>
		/// Returns double? and accepts a null stiffener spacing, so callers must handle a null
		/// result. The shape-specific coefficients that follow take no arguments at all.
		/// </summary>
		public virtual double? WebBucklingCoefficient(double WebSlenderness, double WebPanelHeigth,
			double? DistanceBetweenStiffeners)
		{
			return mDesignCode360_05.WebBucklingCoefficient(WebSlenderness, WebPanelHeigth, DistanceBetweenStiffeners);
		}

		public virtual double WebBucklingCoefficientTeeShapes()
		{
			return mDesignCode360_05.WebBucklingCoefficientTeeShapes();
		}

		public virtual double WebBucklingCoefficientAngles()
		{
			return mDesignCode360_05.WebBucklingCoefficientAngles();
		}

		public virtual double WebBucklingCoefficientHollowSections()
		{
			return mDesignCode360_05.WebBucklingCoefficientHollowSections();
		}

		public virtual double WebBucklingCoefficientWeakAxis()
		{
			return mDesignCode360_05.WebBucklingCoefficientWeakAxis();
		}

		public virtual bool TransverseStiffenersRequired(double E, double Fy, double WebSlenderness)
		{
			return mDesignCode360_05.TransverseStiffenersRequired(E, Fy, WebSlenderness);
		}

		/// <summary>
		/// The tension-field checks return bool and have separate entry points for plain I, tapered
		/// and cover-plated sections. Each takes the geometry its section needs, and all forward
		/// unchanged.
		/// </summary>
		public virtual bool IsTensionFieldActionPermitted(double d, double h, double tw, double bfc, double tfc, double bft,
			double tft, double DistanceBetweenStiffeners)
		{
			return mDesignCode360_05.IsTensionFieldActionPermitted(d, h, tw, bfc, tfc, bft, tft, DistanceBetweenStiffeners);
		}

		public virtual double TensionFieldActionFactor(double Cv, double WebPanelAspectRatio)
		{
			return mDesignCode360_05.TensionFieldActionFactor(Cv, WebPanelAspectRatio);
		}

		public virtual double ShearStrengthTensionFieldAction(double Fy, double E, double Aw, double Cv, double kv,
			double WebSlenderness, double WebPanelAspectRatio)
		{
			return mDesignCode360_05.ShearStrengthTensionFieldAction(Fy, E, Aw, Cv, kv, WebSlenderness, WebPanelAspectRatio);
		}

		public virtual double NominalShearStrengthOfRoundHSS(double Fcr, double Ag)
		{
			return mDesignCode360_05.NominalShearStrengthOfRoundHSS(Fcr, Ag);
		}

		public virtual double ShearRoundHollowSectionFcr1(double E, double Lv, double D, double t, double Fy)
		{
			return mDesignCode360_05.ShearRoundHollowSectionFcr1(E, Lv, D, t, Fy);
		}

		public virtual double ShearRoundHollowSectionFcr2(double E, double D, double t, double Fy)
		{
			return mDesignCode360_05.ShearRoundHollowSectionFcr2(E, D, t, Fy);
		}

		public virtual double ShearFcrRoundHollowSection(double Fcr1, double Fcr2, double Fy)
		{
			return mDesignCode360_05.ShearFcrRoundHollowSection(Fcr1, Fcr2, Fy);
		}

		/// <summary>
		/// The tapered-web helpers chain together: the average and minimum heights feed
		/// TaperedWebSlenderness, TaperedStiffenedWebBucklingCoefficient and the flange-ratio
		/// checks, which take an average web height argument.
		/// </summary>
		public virtual double TaperedWebPanelAverageHeight(double tft, double tfb, double MinDepth, double MaxDepth)
		{
			return mDesignCode360_05.TaperedWebPanelAverageHeight(tft, tfb, MinDepth, MaxDepth);
		}

		public virtual double TaperedWebMinimumHeight(double tft, double tfb, double MinDepth)
		{
			return mDesignCode360_05.TaperedWebMinimumHeight(tft, tfb, MinDepth);
		}

		public virtual double TaperedWebSlenderness(double tw, double havg)
		{
			return mDesignCode360_05.TaperedWebSlenderness(tw, havg);
		}

		public virtual double TaperedWebAverageArea(double tw, double davg)
		{
			return mDesignCode360_05.TaperedWebAverageArea(tw, davg);
		}

		public virtual double TaperedStiffenedWebBucklingCoefficient(double AverageWebHeight, double? DistanceBetweenStiffeners)
		{
			return mDesignCode360_05.TaperedStiffenedWebBucklingCoefficient(AverageWebHeight, DistanceBetweenStiffeners);
		}

		public virtual double TotalFlangeAreaToWebAreaRatio(double bft, double tft, double bfb, double tfb, double tw,
			double AverageWebHeight)
		{
			return mDesignCode360_05.TotalFlangeAreaToWebAreaRatio(bft, tft, bfb, tfb, tw, AverageWebHeight);
		}

		public virtual double DepthToFlangeWidthRatio(double bfb, double bft, double AverageWebHeight)
		{
			return mDesignCode360_05.DepthToFlangeWidthRatio(bfb, bft, AverageWebHeight);
		}

		public virtual double BaslerTensionFieldActionFactor(double Cv, double MinimumWebPanelAspectRatio)
		{
			return mDesignCode360_05.BaslerTensionFieldActionFactor(Cv, MinimumWebPanelAspectRatio);
		}

		public virtual double TaperedShearStrengthTensionFieldAction(double Fy, double Aw, double Cv,
			double MinimumWebPanelAspectRatio)
		{
			return mDesignCode360_05.TaperedShearStrengthTensionFieldAction(Fy, Aw, Cv, MinimumWebPanelAspectRatio);
		}

		public virtual double TaperedShearStrengthTensionFieldActionBasler(double Fy, double E, double Aw, double Cv, double kv,
			double WebSlenderness, double MinimumWebPanelAspectRatio)
		{
			return mDesignCode360_05.TaperedShearStrengthTensionFieldActionBasler(Fy, E, Aw, Cv, kv, WebSlenderness,
				MinimumWebPanelAspectRatio);
		}

		public virtual bool FlangesMeetLimitationsForTensionFieldAction(double bft, double tft, double bfb, double tfb, double tw,
			double AverageWebHeight)
		{
			return mDesignCode360_05.FlangesMeetLimitationsForTensionFieldAction(bft, tft, bfb, tfb, tw, AverageWebHeight);
		}

		public virtual bool IsTensionFieldActionPermittedForTaperedMembers(double a, double hmin)
		{
			return mDesignCode360_05.IsTensionFieldActionPermittedForTaperedMembers(a, hmin);
		}

		public virtual bool IsTensionFieldActionPermittedForIWithCoverPlate(double d, double h, double tw, double bf, double tf,
			double b1, double t1, double b2, double t2, double DistanceBetweenStiffeners)
		{
			return mDesignCode360_05.IsTensionFieldActionPermittedForIWithCoverPlate(d, h, tw, bf, tf, b1, t1, b2, t2,
				DistanceBetweenStiffeners);
		}

		#endregion

		#region Implementation of IDesignCodeFlexureInteraction

		/// <summary>
		/// The interaction members forward, except the out-of-plane ratio below, which is computed
		/// here.
		/// </summary>
		public virtual double FlexureAndAxialForDoublyAndSinglySymmetricMember(double Pr, double Pc, double Mrx, double Mcx,
			double Mry, double Mcy)
		{
			return mDesignCode360_05.FlexureAndAxialForDoublyAndSinglySymmetricMember(Pr, Pc, Mrx, Mcx, Mry, Mcy);
		}

		public virtual double InPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(double Pr, double Pc,
			double Mr, double Mc)
		{
			return mDesignCode360_05.InPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(Pr, Pc, Mr, Mc);
		}

		/// <summary>
		/// Computes (Pr / Pco)(1.5 − 0.5 Pr / Pco) + (Mrx / (Cb Mcx))² instead of forwarding. For
		/// Pr / Pco of 0.4 the axial term is 0.4 × 1.3 = 0.52. With Mrx / (Cb Mcx) of 0.5 the
		/// moment term is 0.25, for a total of 0.77. The axial term reaches 1.0 when Pr equals Pco,
		/// and a larger Cb lowers the moment term.
		/// </summary>
		public virtual double OutOfPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(double Pr, double Pco,
			double Mrx, double Mcx, double Cb)
		{
			m_calculator.AddReference(ReferencesAISC360_10.H_1_2, EPriority.High);
			return Pr / Pco * (1.5 - 0.5 * (Pr / Pco)) + MathEx.Sqr(Mrx / (Cb * Mcx));
		}

		public virtual double FlexureAndAxialForUnsymmetricMember(double fa, double Fa, double fbw, double Fbw, double fbz,
			double Fbz)
		{
			return mDesignCode360_05.FlexureAndAxialForUnsymmetricMember(fa, Fa, fbw, Fbw, fbz, Fbz);
		}

		#endregion

		#region Implementation of IDesignCodeTorsionAndShear

		/// <summary>
		/// The round-HSS members Fcr1RoundHSS and Fcr2RoundHSS below produce the Fcr1 and Fcr2
		/// arguments of TorsionalFcrCircularHollowSection. Its result, or the rectangular Fcr here,
		/// then feeds NominalTorsionalStrengthHollowSection.
		/// </summary>
		public virtual double TorsionalFcrRectangularHollowSection(double E, double Fy, double ClearDistanceBetweenFlanges,
			double Thickness)
		{
			return mDesignCode360_05.TorsionalFcrRectangularHollowSection(E, Fy, ClearDistanceBetweenFlanges, Thickness);
		}

		public virtual double Fcr1RoundHSS(double E, double Length, double Diameter, double Thickness)
		{
			return mDesignCode360_05.Fcr1RoundHSS(E, Length, Diameter, Thickness);
		}

		public virtual double Fcr2RoundHSS(double E, double Diameter, double Thickness)
		{
			return mDesignCode360_05.Fcr2RoundHSS(E, Diameter, Thickness);
		}

		public virtual double TorsionalFcrCircularHollowSection(double Fcr1, double Fcr2, double Fy)
		{
			return mDesignCode360_05.TorsionalFcrCircularHollowSection(Fcr1, Fcr2, Fy);
		}

		public virtual double NominalTorsionalStrengthHollowSection(double Fcr, double TorsionalConstant)
		{
			return mDesignCode360_05.NominalTorsionalStrengthHollowSection(Fcr, TorsionalConstant);
		}

		public virtual double DesignTorsionalStrength(double Tn)
		{
			return mDesignCode360_05.DesignTorsionalStrength(Tn);
		}

		/// <summary>
		/// The HSS interaction takes separate required and available values for axial force, both
		/// moments, both shears and torsion. The circular variant takes a single Mc and Vc for both
		/// axes.
		/// </summary>
		public virtual double TorsionShearFlexureAndAxialForHSSMember(double Pr, double Pc, double Mrx, double Mry, double Mcx,
			double Mcy, double Vrx, double Vry, double Vcx, double Vcy, double Tr, double Tc)
		{
			return mDesignCode360_05.TorsionShearFlexureAndAxialForHSSMember(Pr, Pc, Mrx, Mry, Mcx, Mcy, Vrx, Vry, Vcx, Vcy, Tr, Tc);
		}

		public virtual double TorsionShearFlexureAndAxialForCircularHSSMember(double Pr, double Pc, double Mrx, double Mry,
			double Mc, double Vrx, double Vry, double Vc, double Tr, double Tc)
		{
			return mDesignCode360_05.TorsionShearFlexureAndAxialForCircularHSSMember(Pr, Pc, Mrx, Mry, Mc, Vrx, Vry, Vc, Tr, Tc);
		}

		#endregion

		#region Implementation of IDesignCodeTorsionAndCombinedStress

		/// <summary>
		/// The single-angle combined-stress members forward. CombinedShearStress takes flexural
		/// shear in two directions plus the torsional shear from ShearStressDueToStVenantsTorsion.
		/// </summary>
		public virtual double NominalTorsionalStrength(double Fy, double C)
		{
			return mDesignCode360_05.NominalTorsionalStrength(Fy, C);
		}

		public virtual double SingleAngleTorsionalMomentDueToEccentricShear(double Vux, double ey, double Vuy, double ex,
			double Tor)
		{
			return mDesignCode360_05.SingleAngleTorsionalMomentDueToEccentricShear(Vux, ey, Vuy, ex, Tor);
		}

		public virtual double SingleAngleShearStressDueToFlexure(double Vu, double Aw)
		{
			return mDesignCode360_05.SingleAngleShearStressDueToFlexure(Vu, Aw);
		}

		public virtual double SingleAngleMomentDueToEccentricCompression(double Pu, double Eccentricity)
		{
			return mDesignCode360_05.SingleAngleMomentDueToEccentricCompression(Pu, Eccentricity);
		}

		public virtual double ShearStressDueToStVenantsTorsion(double Tu, double t, double J)
		{
			return mDesignCode360_05.ShearStressDueToStVenantsTorsion(Tu, t, J);
		}

		public virtual double CombinedShearStress(double TauFlexurex, double TauFlexurey, double TauTorsion)
		{
			return mDesignCode360_05.CombinedShearStress(TauFlexurex, TauFlexurey, TauTorsion);
		}

		public virtual double DesignCombinedShearStress(double Fy)
		{
			return mDesignCode360_05.DesignCombinedShearStress(Fy);
		}

		#endregion

		#region Implementation of IDesignCodeCompression

		/// <summary>
		/// Works out built-up member slenderness locally, choosing between two formulas by the
		/// connector spacing ratio a / ri and logging the reference for the branch taken. The
		/// argument order (K, L, r, Ki, ri, a) differs from the forwarded built-up overloads in the
		/// single-angle group.
		/// </summary>
		public virtual double ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts2010(double K, double L,
			double r, double Ki, double ri, double a)
		{
			// A ratio of 40 or below, as MathEx.IsLessOrEqualThan judges it, keeps the plain KL /
			// r. A ratio above 40 adds the connector term.
			if (MathEx.IsLessOrEqualThan(a / ri, 40))
			{
				m_calculator.AddReference(ReferencesAISC360_10.E_6_2_a);
				return K * L / r;
			}
			else
			{
				m_calculator.AddReference(ReferencesAISC360_10.E_6_2_b);

				// Combines the two terms as a root sum of squares. K 1, L 240 and r 4 give 60; a
				// 48 with ri 1 exceeds 40, and Ki 0.5 gives 24, so the result is sqrt(3600 + 576)
				// ≈ 64.6.
				return Math.Sqrt(MathEx.Sqr((K * L) / r) + MathEx.Sqr(Ki * a / ri));
			}
		}

		/// <summary>
		/// The compression members forward unchanged. EffectiveSlendernessRatio gives the KL_r
		/// value that BasicElasticCriticalBucklingStress and ElasticBucklingStress take.
		/// </summary>
		public virtual double BasicElasticCriticalBucklingStress(double E, double KL_r)
		{
			return mDesignCode360_05.BasicElasticCriticalBucklingStress(E, KL_r);
		}

		public virtual double DesignCompressiveStrength(double Pn)
		{
			return mDesignCode360_05.DesignCompressiveStrength(Pn);
		}

		public virtual double NominalFlexuralBucklingStrengthForNonSlenderElements(double Fcr, double Ag)
		{
			return mDesignCode360_05.NominalFlexuralBucklingStrengthForNonSlenderElements(Fcr, Ag);
		}

		public virtual double CriticalStressForNonSlenderSection(double Fy, double Fe)
		{
			return mDesignCode360_05.CriticalStressForNonSlenderSection(Fy, Fe);
		}

		public virtual double EffectiveSlendernessRatio(double K, double L, double r)
		{
			return mDesignCode360_05.EffectiveSlendernessRatio(K, L, r);
		}

		public virtual double ElasticBucklingStress(double E, double KL_r)
		{
			return mDesignCode360_05.ElasticBucklingStress(E, KL_r);
		}

		public virtual bool CheckCompressionSlendernessLimit(double SlendernessRatio)
		{
			return mDesignCode360_05.CheckCompressionSlendernessLimit(SlendernessRatio);
		}

		/// <summary>
		/// Picks an effective length factor from frame type, end conditions and value type. All
		/// three are enum values, so no numeric input reaches this method.
		/// </summary>
		public virtual double EffectiveLengthFactors(EFrameType FrameType, ECompressionEndConditions EndConditions,
			EEffectiveLengthFactorValueType EffectiveLengthValueType)
		{
			return mDesignCode360_05.EffectiveLengthFactors(FrameType, EndConditions, EffectiveLengthValueType);
		}

		#endregion

		#region Implementation of IDesignCodeFlexuralTorsionalBuckling

		public virtual double DesignFlexuralTorsionalBucklingStrength(double Pn)
		{
			return mDesignCode360_05.DesignFlexuralTorsionalBucklingStrength(Pn);
		}

		public virtual double NominalFlexuralTorsionalBucklingStrengthForNonSlenderSection(double Fcr, double Ag)
		{
			return mDesignCode360_05.NominalFlexuralTorsionalBucklingStrengthForNonSlenderSection(Fcr, Ag);
		}

		public virtual double FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(double Fcry, double Fcrz, double H)
		{
			return mDesignCode360_05.FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(Fcry, Fcrz, H);
		}

		/// <summary>
		/// SquareRo comes from SquarePolarRadiusOfGyrationAboutShearCenter below, which also feeds
		/// FlexuralConstant. Both must use the same xo and yo for the results to belong to one
		/// section.
		/// </summary>
		public virtual double CriticalTorsionalBucklingStress(double G, double J, double Ag, double SquareRo)
		{
			return mDesignCode360_05.CriticalTorsionalBucklingStress(G, J, Ag, SquareRo);
		}

		public virtual double SquarePolarRadiusOfGyrationAboutShearCenter(double xo, double yo, double Ag, double Ix, double Iy)
		{
			return mDesignCode360_05.SquarePolarRadiusOfGyrationAboutShearCenter(xo, yo, Ag, Ix, Iy);
		}

		public virtual double FlexuralConstant(double xo, double yo, double SquareRo)
		{
			return mDesignCode360_05.FlexuralConstant(xo, yo, SquareRo);
		}

		public virtual double FlexuralTorsionalElasticBucklingStressForDoublySymmetricMembers(double E, double G, double J, double Cw,
			double Ix, double Iy, double Kz, double L)
		{
			return mDesignCode360_05.FlexuralTorsionalElasticBucklingStressForDoublySymmetricMembers(E, G, J, Cw, Ix, Iy, Kz, L);
		}

		public virtual double FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(double Fey, double Fez, double H)
		{
			return mDesignCode360_05.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fey, Fez, H);
		}

		public virtual double TorsionalElasticBucklingStress(double E, double G, double Ag, double J, double Cw, double SquareRo,
			double Kz, double L)
		{
			return mDesignCode360_05.TorsionalElasticBucklingStress(E, G, Ag, J, Cw, SquareRo, Kz, L);
		}

		public virtual double FlexuralTorsionalElasticBucklingStressForUnsymmetricMembers(double Fex, double Fey, double Fez,
			double xo, double yo, double ro)
		{
			return mDesignCode360_05.FlexuralTorsionalElasticBucklingStressForUnsymmetricMembers(Fex, Fey, Fez, xo, yo, ro);
		}

		#endregion

		#region Implementation of IDesignCodeMembersWithSingleAngles

		/// <summary>
		/// The planar and space truss variants share signatures, so only the method name selects
		/// the truss type.
		/// </summary>
		public virtual double MinimumEffectiveSlendernessRatioForPlanarTrusses(double L, double rz)
		{
			return mDesignCode360_05.MinimumEffectiveSlendernessRatioForPlanarTrusses(L, rz);
		}

		public virtual double MinimumEffectiveSlendernessRatioForSpaceTrusses(double L, double rz)
		{
			return mDesignCode360_05.MinimumEffectiveSlendernessRatioForSpaceTrusses(L, rz);
		}

		public virtual double ShortLegFactorForPlanarTrusses(double bl, double bs)
		{
			return mDesignCode360_05.ShortLegFactorForPlanarTrusses(bl, bs);
		}

		public virtual double ShortLegFactorForSpaceTrusses(double bl, double bs)
		{
			return mDesignCode360_05.ShortLegFactorForSpaceTrusses(bl, bs);
		}

		/// <summary>
		/// Requires the 2005 test to pass and, in addition, both leg ratios bl / t and bs / t to be
		/// strictly below 20. The &amp;&amp; short-circuits, so the leg ratios are evaluated only
		/// after the 2005 test succeeds. For example, t 0.25 with bl 4 gives 16 and passes, while
		/// bs 6 gives 24 and fails.
		/// </summary>
		public virtual bool SingleAngleCompressionMembersApply(double bl, double bs, double t, double KL_r)
		{
			return mDesignCode360_05.SingleAngleCompressionMembersApply(bl, bs, t, KL_r) && MathEx.IsLessThan(bl / t, 20) &&
			       MathEx.IsLessThan(bs / t, 20);
		}

		public virtual double EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(double K, double rx, double L)
		{
			return mDesignCode360_05.EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(K, rx, L);
		}

		public virtual double EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(double K, double rx, double L)
		{
			return mDesignCode360_05.EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(K, rx, L);
		}

		/// <summary>
		/// The snug-tight and welded forwarded overloads each use their own argument order. The
		/// welded overload ending in 2010, near the compression section, is the one computed
		/// locally.
		/// </summary>
		public virtual double ModifiedColumnSlendernessForBuiltUpSectionsWithSnugTightBolts(double K, double L, double r,
			double a, double ri)
		{
			return mDesignCode360_05.ModifiedColumnSlendernessForBuiltUpSectionsWithSnugTightBolts(K, L, r, a, ri);
		}

		public virtual double ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts(double K, double L,
			double r, double a, double rib, double alpha)
		{
			return mDesignCode360_05.ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts(K, L, r, a, rib, alpha);
		}

		public virtual double SeparationRatio(double h, double rib)
		{
			return mDesignCode360_05.SeparationRatio(h, rib);
		}

		#endregion

		#region Implementation of IDesignCodeElementsWithSlenderElements

		/// <summary>
		/// NetReductionFactor combines Qs and Qa into a value that CriticalStressForSlenderSection
		/// takes as Q. That stress then feeds this nominal strength together with Ag.
		/// </summary>
		public virtual double NominalCompressiveStrengthForMembersWithSlenderElements(double Fcr, double Ag)
		{
			return mDesignCode360_05.NominalCompressiveStrengthForMembersWithSlenderElements(Fcr, Ag);
		}

		public virtual double CriticalStressForSlenderSection(double Fy, double Fe, double Q)
		{
			return mDesignCode360_05.CriticalStressForSlenderSection(Fy, Fe, Q);
		}

		public virtual double NetReductionFactor(double Qs, double Qa)
		{
			return mDesignCode360_05.NetReductionFactor(Qs, Qa);
		}

		public virtual double QsReductionFactorCaseA(double Fy, double E, double Slenderness)
		{
			return mDesignCode360_05.QsReductionFactorCaseA(Fy, E, Slenderness);
		}

		public virtual double QsReductionFactorCaseB(double Fy, double E, double Slenderness, double kc)
		{
			return mDesignCode360_05.QsReductionFactorCaseB(Fy, E, Slenderness, kc);
		}

		public virtual double QsReductionFactorCaseC(double Fy, double E, double Slenderness)
		{
			return mDesignCode360_05.QsReductionFactorCaseC(Fy, E, Slenderness);
		}

		public virtual double QsReductionFactorCaseD(double Fy, double E, double Slenderness)
		{
			return mDesignCode360_05.QsReductionFactorCaseD(Fy, E, Slenderness);
		}

		/// <summary>
		/// Qa is formed from gross and effective areas. Aeff depends on the effective widths
		/// returned by the two width methods below, which take the working stress f.
		/// </summary>
		public virtual double QaReductionFactor(double A, double Aeff)
		{
			return mDesignCode360_05.QaReductionFactor(A, Aeff);
		}

		public virtual double EffectiveWidthForUniformlyCompressedSlenderElement(double E, double f, double t, double b)
		{
			return mDesignCode360_05.EffectiveWidthForUniformlyCompressedSlenderElement(E, f, t, b);
		}

		public virtual double EffectiveWidthForFlangesOfSquareOrRectangularSlenderElement(double E, double f, double t, double b)
		{
			return mDesignCode360_05.EffectiveWidthForFlangesOfSquareOrRectangularSlenderElement(E, f, t, b);
		}

		public virtual double QaReductionFactorForCircularSections(double Fy, double E, double Slenderness)
		{
			return mDesignCode360_05.QaReductionFactorForCircularSections(Fy, E, Slenderness);
		}

		#endregion

		#region Implementation of IDesignCodeTaperedMembers

		/// <summary>
		/// Tapered members: TaperedModifiedInertiaLocation works from L, Ismall and Ilarge, the
		/// in-plane strength takes ModifiedInertia, and its Pe feeds TaperedElasticBucklingStress
		/// together with the area.
		/// </summary>
		public virtual double TaperedNominalInPlaneElasticBucklingStrength(double E, double ModifiedInertia, double L)
		{
			return mDesignCode360_05.TaperedNominalInPlaneElasticBucklingStrength(E, ModifiedInertia, L);
		}

		public virtual double TaperedModifiedInertiaLocation(double L, double Ismall, double Ilarge)
		{
			return mDesignCode360_05.TaperedModifiedInertiaLocation(L, Ismall, Ilarge);
		}

		public virtual double TaperedElasticBucklingStress(double Pe, double Area)
		{
			return mDesignCode360_05.TaperedElasticBucklingStress(Pe, Area);
		}

		public virtual double TaperedCompressiveStressForStiffenedElementReductionFactor(double NominalBucklingStrengthMultiplier,
			double CompressiveStress)
		{
			return mDesignCode360_05
				.TaperedCompressiveStressForStiffenedElementReductionFactor(NominalBucklingStrengthMultiplier, CompressiveStress);
		}

		public virtual double TaperedNominalBucklingStrengthMultiplier(double Fn1, double frmax)
		{
			return mDesignCode360_05.TaperedNominalBucklingStrengthMultiplier(Fn1, frmax);
		}

		public virtual double TaperedNominalOutOfPlaneElasticBucklingStrength(double E, double Iy, double Ky, double Ly)
		{
			return mDesignCode360_05.TaperedNominalOutOfPlaneElasticBucklingStrength(E, Iy, Ky, Ly);
		}

		public virtual double TaperedNominalTorsionalBucklingStrength(double Kz, double Lz, double E, double Cw, double G, double J,
			double rx, double ry)
		{
			return mDesignCode360_05.TaperedNominalTorsionalBucklingStrength(Kz, Lz, E, Cw, G, J, rx, ry);
		}

		public virtual double TaperedNominalFlexuralTorsionalBucklingStrength(double Ag, double Fey, double Fez, double H)
		{
			return mDesignCode360_05.TaperedNominalFlexuralTorsionalBucklingStrength(Ag, Fey, Fez, H);
		}

		public virtual double TaperedNominalConstrainedAxisTorsionalBuckling(double ElasticityModulus, double G, double Cw,
			double Iy, double J, double ac, double y0, double rx, double ry, double Lbinside)
		{
			return mDesignCode360_05.TaperedNominalConstrainedAxisTorsionalBuckling(ElasticityModulus, G, Cw, Iy, J, ac, y0, rx, ry,
				Lbinside);
		}

		#endregion

		#region Implementation of IDesignCodeClassification

		/// <summary>
		/// Stores the four collaborators as given, with no null checks. A null 2005 object only
		/// shows up when a forwarded member is first called.
		/// </summary>
		public CDesignCodeAISC360_10(IDesignCode2005 DesignCode2005, IDesignCodeAISC341_10 DesignCode341_10, CFactors Factors,
			CResultCalculator calculator)
		{
			mDesignCode360_05 = DesignCode2005;
			mDesignCode341_10 = DesignCode341_10;
			mFactors = Factors;
			m_calculator = calculator;
		}

		/// <summary>
		/// The as-cast returns null when the stored object does not also implement
		/// IDesignCodeAISC341_05, or when it is null, so callers must check the result.
		/// </summary>
		public IDesignCodeAISC341_05 DesignCodeAISC341_05
		{
			get { return mDesignCode341_10 as IDesignCodeAISC341_05; }
		}

		public IDesignCodeAISC341_10 DesignCodeAISC341_10
		{
			get { return mDesignCode341_10; }
		}

		/// <summary>
		/// Maps a segment to a flexure case number. It is private and non-virtual, unlike the
		/// compression mapping, so a subclass cannot change it. Segment types not listed fall back
		/// to Case10, the same case as an I, channel or tee flange.
		/// </summary>
		private ECase2010 GetFlexureCase2010(ESegmentType SegmentType, EShape SectionShape, bool IsSinglySymmetric)
		{
			switch (SegmentType)
			{
				case ESegmentType.Flange_I_C:
				case ESegmentType.Flange_Tee:
					return ECase2010.Case10;
				case ESegmentType.Flange_BuiltUpI:
					return ECase2010.Case11;
				case ESegmentType.Long_Leg_Angle:
				case ESegmentType.Short_Leg_Angle:
					return ECase2010.Case12;
				case ESegmentType.Web_I_C:
					// Only Web_I_C looks at shape and symmetry: a singly symmetric tee or angle
					// gives Case16, and every other combination gives Case15. For example, the web
					// of a tee that is not singly symmetric still gets Case15.
					if (SectionShape == EShape.Tee || SectionShape == EShape.Angle)
					{
						if (IsSinglySymmetric)
						{
							return ECase2010.Case16;
						}
						else
							return ECase2010.Case15;
					}
					else
						return ECase2010.Case15;
				case ESegmentType.Web_RectangularHSS:
					return ECase2010.Case19;
				case ESegmentType.Flange_RectangularHSS:
					return ECase2010.Case17;
				case ESegmentType.Wall_CircularHSS:
					return ECase2010.Case20;
				case ESegmentType.Stem_Tee:
					return ECase2010.Case14;
				case ESegmentType.Cover_Plate:
					return ECase2010.Case18;
			}
			return ECase2010.Case10;
		}

		/// <summary>
		/// Public and virtual, and LimitingWidthToThicknessRatiosForCompression calls it through
		/// this, so an override redirects the branch taken there. Rectangular HSS webs and flanges
		/// share Case6, and every unlisted segment type ends in Case8.
		/// </summary>
		public virtual ECase2010 GetCompressionCase2010(ESegmentType SegmentType)
		{
			switch (SegmentType)
			{
				case ESegmentType.Flange_I_C:
				case ESegmentType.Flange_Tee:
					return ECase2010.Case1;
				case ESegmentType.Flange_BuiltUpI:
					return ECase2010.Case2;
				case ESegmentType.Long_Leg_Angle:
				case ESegmentType.Short_Leg_Angle:
					return ECase2010.Case3;
				case ESegmentType.Web_I_C:
					return ECase2010.Case5;
				case ESegmentType.Web_RectangularHSS:
				case ESegmentType.Flange_RectangularHSS:
					return ECase2010.Case6;
				case ESegmentType.Wall_CircularHSS:
					return ECase2010.Case9;
				case ESegmentType.Stem_Tee:
					return ECase2010.Case4;
				case ESegmentType.Cover_Plate:
					return ECase2010.Case7;
			}
			return ECase2010.Case8;
		}

		/// <summary>
		/// Looks up the compression case, multiplies the 2005 object's base ratio by that case's
		/// coefficient to set Lambdar, and records the case's table reference with high priority.
		/// The base ratios come from mDesignCode360_05 directly, not from this class's virtual
		/// wrappers, so overriding those wrappers does not change the limits computed here. Every
		/// branch assigns Lambdar, as C#'s definite-assignment rule for out parameters requires.
		/// </summary>
		public virtual void LimitingWidthToThicknessRatiosForCompression(EShape SectionShape, ESegmentType SegmentType, double E,
			double Fy, double WidthToThicknessRatio, bool HasContinuousContact, double WebSlenderness, out double Lambdar)
		{
			switch (GetCompressionCase2010(SegmentType))
			{
				case ECase2010.Case1:
					// Case1 scales the common base ratio by 0.56; a base ratio of 24 would give a
					// Lambdar of 13.44.
					Lambdar = 0.56 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_1, EPriority.High);
					break;
				case ECase2010.Case2:
					// Built-up flanges use a separate base ratio that also depends on
					// WebSlenderness, scaled by 0.64.
					Lambdar = 0.64 * mDesignCode360_05.SlendernessStressRatioBuiltUpICompression(E, Fy, WebSlenderness);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_2, EPriority.High);
					break;
				case ECase2010.Case3:
					// Angle legs scale the common base ratio by 0.45, the smallest coefficient in
					// this method apart from the round-HSS case.
					Lambdar = 0.45 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_3, EPriority.High);
					break;
				case ECase2010.Case4:
					// Tee stems use 0.75 times the common base ratio.
					Lambdar = 0.75 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_4, EPriority.High);
					break;
				case ECase2010.Case5:
				case ECase2010.Case8:
					Lambdar = 1.49 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					if (SegmentType == ESegmentType.Web_I_C)
					{
						m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_5, EPriority.High);
					}
					else
						m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_8, EPriority.High);
					break;
				case ECase2010.Case6:
				case ECase2010.Case7:
					// Rectangular HSS walls and cover plates share 1.4, and the reference is
					// picked by segment type. With the mapping above, Case6 and Case7 arise only
					// from those three segment types.
					Lambdar = 1.4 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					if (SegmentType == ESegmentType.Web_RectangularHSS || SegmentType == ESegmentType.Flange_RectangularHSS)
					{
						m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_6, EPriority.High);
					}
					else if (SegmentType == ESegmentType.Cover_Plate)
					{
						m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_7, EPriority.High);
					}
					break;
				case ECase2010.Case9:
					// Round HSS walls use their own base ratio from
					// SlendernessStressRatioCircularHollow, scaled by 0.11.
					Lambdar = 0.11 * mDesignCode360_05.SlendernessStressRatioCircularHollow(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_9, EPriority.High);
					break;
				default:
					// Uses the same coefficient and reference as Case1. The mapping above returns
					// only Case1 to Case9, so this branch is reached only when an override returns
					// another case.
					Lambdar = 0.56 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_a_Case_1, EPriority.High);
					break;
			}
		}

		public virtual void LimitingWidthToThicknessRatiosForFlexure(EShape SectionShape, ESegmentType SegmentType, EAxis Axis,
			bool PositiveMoment, bool IsSinglySymmetric, EFlexureSlendernessClassification WebClassification, double E, double Fy,
			double WidthToThicknessRatio, IBuiltUpProperties BuiltUpProperties, double WebSlenderness, out double Lambdap,
			out double Lambdar)
		{
			switch (GetFlexureCase2010(SegmentType, SectionShape, IsSinglySymmetric))
			{
				case ECase2010.Case10:
				case ECase2010.Case13:
					// Flanges of I, channel and tee segments get 0.38 and 1.0 times the base
					// ratio; a base ratio of 24 gives 9.12 and 24.
					Lambdap = 0.38 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdar = 1.0 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					// Segment types that reached Case10 only through the mapping's fallback fail
					// this test and log the Case 13 reference rather than Case 10.
					if (SegmentType == ESegmentType.Flange_I_C || SegmentType == ESegmentType.Flange_Tee)
					{
						m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_10, EPriority.High);
					}
					else
						m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_13, EPriority.High);

					break;
				case ECase2010.Case11:
					Lambdap = 0.38 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdar = 0.95 * mDesignCode360_05.NonCompactSlendernessStressRatioBuiltUpIFlexure(E, Fy, BuiltUpProperties.Sxc,
						BuiltUpProperties.Sxt, WebSlenderness, WebClassification, PositiveMoment, Axis);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_11, EPriority.High);
					break;
				case ECase2010.Case12:
					// Angle legs in flexure use 0.54 and 0.91, a narrower compact-to-slender band
					// than flanges.
					Lambdap = 0.54 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdar = 0.91 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_12, EPriority.High);
					break;
				case ECase2010.Case14:
					// Tee stems use 0.84 and 1.03 times the base ratio.
					Lambdap = 0.84 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdar = 1.03 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_14, EPriority.High);
					break;
				case ECase2010.Case15:
					// Webs in flexure use 3.76 and 5.70 times the base ratio, so a base ratio of
					// 24 gives about 90.2 and 136.8.
					Lambdap = 3.76 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdar = 5.70 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_15, EPriority.High);
					break;
				case ECase2010.Case16:
					// Lambdar is set first because Lambdap is clamped to it: the 2005 compact
					// factor is used unless it exceeds Lambdar. With a Lambdar of 136.8, a factor
					// of 100 stays 100 while 150 becomes 136.8, which keeps Lambdap no larger than
					// Lambdar.
					Lambdar = 5.70 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdap = Math.Min(
						mDesignCode360_05.SinglySymmetricICompactFactor(PositiveMoment, BuiltUpProperties.hc, BuiltUpProperties.hp,
							BuiltUpProperties.Sxt, BuiltUpProperties.Sxc, BuiltUpProperties.Zx, Fy, E), Lambdar);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_16, EPriority.High);
					break;
				case ECase2010.Case17:
				case ECase2010.Case18:
					// HSS flanges and cover plates share 1.12 and 1.4, and the reference depends
					// on the segment type. The flexure mapping produces Case17 and Case18 only for
					// those two segment types.
					Lambdap = 1.12 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdar = 1.4 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					if (SegmentType == ESegmentType.Flange_RectangularHSS)
					{
						m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_17, EPriority.High);
					}
					else if (SegmentType == ESegmentType.Cover_Plate)
					{
						m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_18, EPriority.High);
					}
					break;
				case ECase2010.Case19:
					Lambdap = 2.42 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdar = 5.70 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_19, EPriority.High);
					break;
				case ECase2010.Case20:
					// Round HSS walls use the circular base ratio, scaled by 0.07 and 0.31.
					Lambdap = 0.07 * mDesignCode360_05.SlendernessStressRatioCircularHollow(E, Fy);
					Lambdar = 0.31 * mDesignCode360_05.SlendernessStressRatioCircularHollow(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_20, EPriority.High);
					break;
				default:
					// The fallback matches Case10's coefficients and reference.
					Lambdap = 0.38 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					Lambdar = 1.0 * mDesignCode360_05.SlendernessStressRatio(E, Fy);
					m_calculator.AddReference(ReferencesAISC360_10.TAB_B_4_1_b_Case_10, EPriority.High);
					break;
			}
		}

		/// <summary>
		/// FL, Kc and the ratio wrappers from here on expose the same 2005 members that the two
		/// limit methods call directly. Overriding them here does not change the values those
		/// methods compute.
		/// </summary>
		public virtual double FL(double Fy, double Sxt, double Sxc, EFlexureSlendernessClassification WebClassification,
			bool PositiveMoment, EAxis Axis)
		{
			return mDesignCode360_05.FL(Fy, Sxt, Sxc, WebClassification, PositiveMoment, Axis);
		}

		public virtual double Kc(double WidhtToThicknessRatioOfWeb)
		{
			return mDesignCode360_05.Kc(WidhtToThicknessRatioOfWeb);
		}

		public virtual double NonCompactSlendernessStressRatioBuiltUpIFlexure(double E, double Fy, double Sxc, double Sxt,
			double WidthToThicknessRatio, EFlexureSlendernessClassification WebClassification, bool PositiveMoment, EAxis Axis)
		{
			return mDesignCode360_05.NonCompactSlendernessStressRatioBuiltUpIFlexure(E, Fy, Sxc, Sxt, WidthToThicknessRatio,
				WebClassification, PositiveMoment, Axis);
		}

		public virtual double SlendernessStressRatioBuiltUpICompression(double E, double Fy, double WebSlenderness)
		{
			return mDesignCode360_05.SlendernessStressRatioBuiltUpICompression(E, Fy, WebSlenderness);
		}

		public virtual double SinglySymmetricICompactFactor(bool PositiveMoment, double hc, double hp, double Sxt, double Sxc,
			double Zx, double Fy, double E)
		{
			return mDesignCode360_05.SinglySymmetricICompactFactor(PositiveMoment, hc, hp, Sxt, Sxc, Zx, Fy, E);
		}

		public virtual double SlendernessRatio(double Width, double Thickness)
		{
			return mDesignCode360_05.SlendernessRatio(Width, Thickness);
		}

		public virtual double SlendernessStressRatioCircularHollow(double E, double Fy)
		{
			return mDesignCode360_05.SlendernessStressRatioCircularHollow(E, Fy);
		}

		public virtual double SlendernessStressRatio(double E, double Fy)
		{
			return mDesignCode360_05.SlendernessStressRatio(E, Fy);
		}

		/// <summary>
		/// Records its reference with low priority before the switch, so every frame type logs it.
		/// Moment frames reduce 1.0 by 0.15 Pfm / Pstory: Pfm 200 and Pstory 1000 give 0.97. Braced
		/// frames and any other frame type get 1.0. A moment frame needs a nonzero Pstory.
		/// </summary>
		public virtual double RmFactor(EFrameType FrameType, double Pstory, double Pfm)
		{
			m_calculator.AddReference(ReferencesAISC360_10.AP_A_8_8, EPriority.Low);
			switch (FrameType)
			{
				case EFrameType.MomentFrame:
					return 1.0 - 0.15 * (Pfm / Pstory);
				case EFrameType.BracedFrame:
					return 1.0;
				default:
					return 1.0;
			}
		}

		/// <summary>
		/// Combines the two moments as B1 Mnt + B2 Mlt; for example, 1.1 × 100 + 1.2 × 50 = 170.
		/// Unlike the axial counterpart below, it is computed here and logs a low-priority
		/// reference.
		/// </summary>
		public virtual double RequiredSecondOrderFlexuralStrength(double B1, double B2, double Mnt, double Mlt)
		{
			m_calculator.AddReference(ReferencesAISC360_10.AP_A_8_1, EPriority.Low);
			return B1 * Mnt + B2 * Mlt;
		}

		/// <summary>
		/// The axial counterpart forwards to the 2005 object and logs nothing.
		/// </summary>
		public virtual double RequiredSecondOrderAxialStrength(double B2, double Pnt, double Plt)
		{
			return mDesignCode360_05.RequiredSecondOrderAxialStrength(B2, Pnt, Plt);
		}

		/// <summary>
		/// B1 takes Cm from Cm or CmWithoutTransverseLoading below and Pe1 from Pe1. B2 takes story
		/// sums, of which SumPe2 can be built from Pestory values.
		/// </summary>
		public virtual double AmplifierFactorB1(double Cm, double Pr, double Pe1)
		{
			return mDesignCode360_05.AmplifierFactorB1(Cm, Pr, Pe1);
		}

		public virtual double AmplifierFactorB2(double SumPnt, double SumPe2)
		{
			return mDesignCode360_05.AmplifierFactorB2(SumPnt, SumPe2);
		}

		public virtual double CmWithoutTransverseLoading(double M1, double M2)
		{
			return mDesignCode360_05.CmWithoutTransverseLoading(M1, M2);
		}

		public virtual double Cm(double M1, double M2, bool TransverseLoading)
		{
			return mDesignCode360_05.Cm(M1, M2, TransverseLoading);
		}

		public virtual double Pe1(double E, double I, double L, double K1)
		{
			return mDesignCode360_05.Pe1(E, I, L, K1);
		}

		/// <summary>
		/// Pestory takes an Rm argument. The one-argument and three-argument RmFactor overloads can
		/// give different values, so which one supplies Rm matters.
		/// </summary>
		public virtual double Pestory(double Rm, double SumH, double L, double DeltaH)
		{
			return mDesignCode360_05.Pestory(Rm, SumH, L, DeltaH);
		}

		/// <summary>
		/// The one-argument overload forwards to the 2005 object, while the three-argument overload
		/// above computes from Pfm and Pstory and logs a reference.
		/// </summary>
		public virtual double RmFactor(EFrameType FrameType)
		{
			return mDesignCode360_05.RmFactor(FrameType);
		}

		public virtual double DesignTensileYieldingStrength(double Pn)
		{
			return mDesignCode360_05.DesignTensileYieldingStrength(Pn);
		}

		/// <summary>
		/// TensileYieldingInGrossSection and TensileRuptureInNetSection produce the Pn that
		/// DesignTensileYieldingStrength and DesignTensileRuptureStrength take, respectively.
		/// </summary>
		public virtual double TensileYieldingInGrossSection(double Fy, double Ag)
		{
			return mDesignCode360_05.TensileYieldingInGrossSection(Fy, Ag);
		}

		/// <summary>
		/// Returns a bool from the 2005 object for a tension slenderness ratio, separate from the
		/// compression limit check.
		/// </summary>
		public virtual bool CheckTensionSlendernessLimit(double SlendernessRatio)
		{
			return mDesignCode360_05.CheckTensionSlendernessLimit(SlendernessRatio);
		}

		public virtual double TensileRuptureInNetSection(double Fy, double Ae)
		{
			return mDesignCode360_05.TensileRuptureInNetSection(Fy, Ae);
		}

		public virtual double DesignTensileRuptureStrength(double Pn)
		{
			return mDesignCode360_05.DesignTensileRuptureStrength(Pn);
		}

		#endregion
	}
}
