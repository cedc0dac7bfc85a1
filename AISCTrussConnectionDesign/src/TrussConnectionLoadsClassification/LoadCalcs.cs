using MathExtensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Loads;
using SteelTrussConnectionElements;
using static AISCTrussConnectionDesign.LanguageStrings.LanguageReport;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
  /// <summary>
  /// Utility class for AISC load classification.
  /// </summary>
  internal static class LoadCalcs
  {
    /// <summary>
    /// Sums the horizontal forces, vertical forces and in-plane moments with the same tolerance and
    /// a strict less-than. For example, a residual of 0.4 against a tolerance of 0.5 counts as
    /// balanced. Moments are summed directly, without lever arms. notes is always a new list, and
    /// it is empty when the joint is balanced.
    /// </summary>
    public static bool JointInEquilibrium(double deltaChordAxialLoad,
      double deltaChordShear,
      double deltaChordInPlaneMoment,
      double jointLoadVert,
      double jointLoadHorz,
      List<Load> braceLoads,
      double tolerance,
      out List<string> notes)
    {
      double unbalancedHorizontalForce = jointLoadHorz + deltaChordAxialLoad;
      double unbalancedVerticalForce = jointLoadVert + deltaChordShear;
      double unbalancedInPlaneMoment = deltaChordInPlaneMoment;

      foreach (Load load in braceLoads)
      {
        unbalancedHorizontalForce += load.Hor;
        unbalancedVerticalForce += load.Ver;

        unbalancedInPlaneMoment += load.InPlaneMoment;
      }

      notes = new List<string>();

      bool isHorizontalForcesBalanced = Math.Abs(unbalancedHorizontalForce) < tolerance;
      if (!isHorizontalForcesBalanced)
        notes.Add(UnbalancedHorizontalForces);

      bool isVerticalForcesBalanced = Math.Abs(unbalancedVerticalForce) < tolerance;
      if (!isVerticalForcesBalanced)
        notes.Add(UnbalancedVerticalForces);

      bool isInPlaneMomentsBalanced = Math.Abs(unbalancedInPlaneMoment) < tolerance;
      if (!isInPlaneMomentsBalanced)
        notes.Add(UnbalancedInPlaneMoments);

      return isHorizontalForcesBalanced && isVerticalForcesBalanced && isInPlaneMomentsBalanced;
    }

    /// <summary>
    /// Gathers one load case's equilibrium result into those of the cases before it: a warning
    /// from any case is kept, and each note is kept once, whichever case gave it.
    /// </summary>
    public static void AddEquilibriumResult(ref int? warning, List<string> notes, int? caseWarning, List<string> caseNotes)
    {
      if (caseWarning != null)
        warning = caseWarning;

      foreach (string note in caseNotes)
      {
        if (!notes.Contains(note))
          notes.Add(note);
      }
    }

    public static double DegToRad(double deg)
    {
      return Math.PI * deg / 180;
    }

    /// <summary>
    /// A total near zero returns 100. Otherwise the result is unsigned; for example, a portion of
    /// -30 of 120 gives 25.
    /// </summary>
    public static double Percentage(double total, double portion)
    {
      if (MathEx.IsApproximatelyEqual(total, MathEx.ZERO))
        return 100.0;
      return Math.Abs(portion / total) * 100.0;
    }

    /// <summary>
    /// In specification design examples, joint load is not inverted if top chord and both left
    /// and right bottom braces are in connnection, but it is inverted in all other cases.
    /// </summary>
    /// <param name="orientations"></param>
    public static bool InvertJointLoad(params BranchOrientation[] orientations)
    {
      // Returns true only when every orientation is Branch4, Branch5 or Branch6. An empty array
      // returns true.
      ArrayList defaultConfiguration = new ArrayList { BranchOrientation.Branch6, BranchOrientation.Branch5, BranchOrientation.Branch4 };

      bool tempResult = true;
      foreach (var ori in orientations)
      {
        // Not default if any of the orientations is different from the listed above
        // or if number of orientations is different.
        tempResult = tempResult && defaultConfiguration.Contains(ori);
      }

      return tempResult;
    }

    /// <summary>
    /// Any orientation outside Branch1 to Branch6 throws ArgumentException. The same holds for the
    /// two moment lookups below.
    /// </summary>
    public static double BranchAxial(TrussDesignLoadsAISC loads, BranchOrientation orientation)
    {
      switch (orientation)
      {
        case BranchOrientation.Branch1:
          return loads.Branch1Axial;

        case BranchOrientation.Branch2:
          return loads.Branch2Axial;

        case BranchOrientation.Branch3:
          return loads.Branch3Axial;

        case BranchOrientation.Branch4:
          return loads.Branch4Axial;

        case BranchOrientation.Branch5:
          return loads.Branch5Axial;

        case BranchOrientation.Branch6:
          return loads.Branch6Axial;
      }

      throw new ArgumentException();
    }

    public static double BranchInPlaneMoment(TrussDesignLoadsAISC loads, BranchOrientation orientation)
    {
      switch (orientation)
      {
        case BranchOrientation.Branch1:
          return loads.Branch1InPlaneMoment;

        case BranchOrientation.Branch2:
          return loads.Branch2InPlaneMoment;

        case BranchOrientation.Branch3:
          return loads.Branch3InPlaneMoment;

        case BranchOrientation.Branch4:
          return loads.Branch4InPlaneMoment;

        case BranchOrientation.Branch5:
          return loads.Branch5InPlaneMoment;

        case BranchOrientation.Branch6:
          return loads.Branch6InPlaneMoment;
      }

      throw new ArgumentException();
    }

    public static double BranchOutOfPlaneMoment(TrussDesignLoadsAISC loads, BranchOrientation orientation)
    {
      switch (orientation)
      {
        case BranchOrientation.Branch1:
          return loads.Branch1OutOfPlaneMoment;

        case BranchOrientation.Branch2:
          return loads.Branch2OutOfPlaneMoment;

        case BranchOrientation.Branch3:
          return loads.Branch3OutOfPlaneMoment;

        case BranchOrientation.Branch4:
          return loads.Branch4OutOfPlaneMoment;

        case BranchOrientation.Branch5:
          return loads.Branch5OutOfPlaneMoment;

        case BranchOrientation.Branch6:
          return loads.Branch6OutOfPlaneMoment;
      }

      throw new ArgumentException();
    }

    /// <summary>
    /// In specification design examples, for example X branches are considered positive if they act
    /// in downward direction, but bottom left truss branch axial was negative before.
    /// To get negative joint only, the right branch must be inverted.
    /// Here 1-4 chord is top chord, 2-5 bottom chord and 3-6 web braces
    /// </summary>
    /// <param name="branchOrientation"></param>
    /// <returns>true if the branch component must be inverted for load classification</returns>
    public static bool InvertBranchComponentForLoadCalculation(BranchOrientation branchOrientation)
    {
      // Branch4 to Branch6 are inverted, Branch1 to Branch3 are not, and any other value throws.
      switch (branchOrientation)
      {
        case BranchOrientation.Branch1:
        case BranchOrientation.Branch2:
        case BranchOrientation.Branch3:
          return false;

        case BranchOrientation.Branch4:
        case BranchOrientation.Branch5:
        case BranchOrientation.Branch6:
          return true;

        default:
          throw new ArgumentException();
      }
    }

    /// <summary>
    /// Only branch orientations 2 and 16 are vertical.
    /// </summary>
    /// <param name="branchOrientation"></param>
    /// <returns>true, if the branch is vertical</returns>
    public static bool IsBranchVertical(BranchOrientation branchOrientation)
    {
      // Any orientation outside Branch1 to Branch6 throws ArgumentException.
      switch (branchOrientation)
      {
        case BranchOrientation.Branch1:
        case BranchOrientation.Branch3:
        case BranchOrientation.Branch4:
        case BranchOrientation.Branch6:
          return false;

        case BranchOrientation.Branch2:
        case BranchOrientation.Branch5:
          return true;

        default:
          throw new ArgumentException();
      }
    }

    public static double InvertedBranchLoadComponent(BranchOrientation branchOrientation, double defaultComponentValue,
      double invertedComponentValue)
    {
      // Picks the inverted value for Branch4 to Branch6. Other values throw through
      // InvertBranchComponentForLoadCalculation.
      if (!InvertBranchComponentForLoadCalculation(branchOrientation))
        return defaultComponentValue;
      else return invertedComponentValue;
    }

    /// <summary>
    /// Check to see whether the joint load has the same direction as the load in both branches. This
    /// check is done in the version of AISC 341-05 (old)
    /// </summary>
    /// <param name="branch1Load">The first branch nr in the joint</param>
    /// <param name="branch2Load">The second branch nr in the joint</param>
    /// <param name="jointLoad">Joint load vertical component only</param>
    public static bool JointLoadAndBranchLoadsInTheSameDirection(Load branch1Load, Load branch2Load,
      double jointLoad)
    {
      // A zero joint load returns false, so callers send that case down their "not same direction"
      // branch.
      if (jointLoad.IsZeroForce()) //  if joint load is zero then the connection is in K
      {
        return false;
      }
      // A branch with zero Ver has sign 0, which never matches a nonzero joint load sign.
      int branch1Sign = Math.Sign(branch1Load.Ver);
      int branch2Sign = Math.Sign(branch2Load.Ver);
      int jointLoadSign = Math.Sign(jointLoad);

      return (branch1Sign == jointLoadSign) && (branch2Sign == jointLoadSign);
    }

    /// <summary>
    /// If one side is below the force tolerance, the other side is returned. Otherwise Math.Max
    /// returns the algebraically larger value, which is the less compressive side, since
    /// compression is negative in Load. For example, -80 and -50 give -50.
    /// </summary>
    public static double ChordAxialOnTheLowestCompressionSide(double leftAxial, double rightAxial)
    {
      if (MathEx.IsLessThan(Math.Abs(leftAxial), DesignCodeAISC.ToleranceForForces()))
      {
        return rightAxial;
      }
      else
      {
        if (MathEx.IsLessThan(Math.Abs(rightAxial), DesignCodeAISC.ToleranceForForces()))
        {
          return leftAxial;
        }
      }
      return Math.Max(leftAxial, rightAxial);
    }

    /// <summary>
    /// The right moment comes before the left moment in the parameter list. Returns 0 when both
    /// axials are above tolerance and MathEx treats them as equal.
    /// </summary>
    public static double ChordMomentOnTheLowestCompressionSide(double chordLeftAxial,
      double chordRightAxial, double chordRightMoment, double chordLeftMoment)
    {
      if (MathEx.IsLessThan(Math.Abs(chordLeftAxial), DesignCodeAISC.ToleranceForForces())
          || MathEx.IsGreaterThan(chordRightAxial, chordLeftAxial))
      {
        return chordRightMoment;
      }
      else
      {
        if (MathEx.IsLessThan(Math.Abs(chordRightAxial), DesignCodeAISC.ToleranceForForces())
            || MathEx.IsGreaterThan(chordLeftAxial, chordRightAxial))
        {
          return chordLeftMoment;
        }
      }
      return 0.0;
    }

    public static bool HasMoments(TrussDesignLoadsAISC loads, BranchOrientation orientation)
    {
      double branchInPlaneMoment = BranchInPlaneMoment(loads, orientation);
      double branchOutOfPlaneMoment = BranchOutOfPlaneMoment(loads, orientation);

      // True if either the in-plane or the out-of-plane moment is nonzero.
      return !branchInPlaneMoment.IsZeroMoment() || !branchOutOfPlaneMoment.IsZeroMoment();
    }
  }
}
