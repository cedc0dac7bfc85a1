/*
 * Splits the loads of a two-branch truss joint into shares assigned to K, X and Y connection
 * results. CalculateClassification builds one Load per branch from the angles and opposite flag
 * stored at construction. It then checks the joint's force and moment balance against a tolerance
 * scaled to the largest force. After that it picks a route: opposite branches go to X, and a
 * tension-compression pair goes to K or is split between K and X or Y by AddKXYConnectionResults.
 * A same-type pair goes to Y or X by the joint load direction.
 */
using MathExtensions;
using System;
using System.Collections.Generic;
using AISCTrussConnectionDesign.AISC360.DesignCode;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
  public class ClassifierTwoBranchesLoads
  {
    /// <summary>
    /// Branch angles are in degrees. Reading .Value on a null angle throws
    /// InvalidOperationException, so CalculateClassification needs both.
    /// </summary>
    private readonly double? m_branch1Angle;
    private readonly double? m_branch2Angle;
    /// <summary>
    /// When set, both branches go wholly to X and branch 2 is built with the Branch3 sign
    /// convention.
    /// </summary>
    private readonly bool m_opposite;

    private double DegreeToRadian(double angle)
    {
      return (Math.PI * angle / 180.0);
    }

    /// <summary>
    /// Compares the larger magnitude to the smaller: 100 and 115 give 1.15 and pass, while 100 and
    /// 125 give 1.25 and fail. One zero gives an infinite ratio and two zeros give NaN, so both
    /// fail.
    /// </summary>
    private bool AxialLoadsDifferenceLessThan20(double axial1, double axial2)
    {
      double axial1Absolute = Math.Abs(axial1);
      double axial2Absolute = Math.Abs(axial2);
      double ratioAxials = axial1Absolute > axial2Absolute ? axial1Absolute / axial2Absolute : axial2Absolute / axial1Absolute;
      return (ratioAxials <= 1.2);
    }

    /// <summary>
    /// The zero checks matter because Load types a zero axial as compression; without them a branch
    /// with no force would count as compressed.
    /// </summary>
    private bool AreBothBranchesInCompression(Load branch1Load, Load branch2Load)
    {
      return !branch1Load.Axial.IsZeroForce() && (!branch2Load.Axial.IsZeroForce() && (branch1Load.AxialType == AxialType.Compression && branch2Load.AxialType == AxialType.Compression));
    }

    private bool AreBothBranchesInTension(Load branch1Load, Load branch2Load)
    {
      return !branch1Load.Axial.IsZeroForce() && (!branch2Load.Axial.IsZeroForce() && (branch1Load.AxialType == AxialType.Tension && branch2Load.AxialType == AxialType.Tension));
    }

    /// <summary>
    /// Only a tension-compression pair can give true, by comparing the tension branch's signed
    /// axial against the other branch's within MathEx tolerance.
    /// </summary>
    private bool RequiredBalancingForceInTension(Load branch1Load, Load branch2Load)
    {
      if (branch1Load.AxialType == AxialType.Tension && branch2Load.AxialType == AxialType.Compression)
      {
        return MathEx.IsGreaterThan(branch1Load.Axial, branch2Load.Axial);
      }
      else
      {
        if (branch1Load.AxialType == AxialType.Compression && branch2Load.AxialType == AxialType.Tension)
        {
          return MathEx.IsGreaterThan(branch2Load.Axial, branch1Load.Axial);
        }
      }
      return false;
    }

    /// <summary>
    /// The branch with the smaller vertical component is the short brace and goes wholly to K. The
    /// long brace gets in K only the axial that balances the short brace's horizontal component.
    /// Its remainder, with the chord axial differences and the joint load, goes to the second
    /// result, which the caller passes as X or Y.
    /// </summary>
    private void AddKXYConnectionResults(BranchNumber branchNumber1,
      BranchNumber branchNumber2,
      Load branch1Load,
      Load branch2Load,
      double chordLeftAxial,
      double chordRightAxial,
      double jointLoad,
      ConnectionResult KConnection,
      ConnectionResult XorY_Connection,
      out bool twoBranchCrossCondition)
    {
      // distribute forces
      double leftChordAxial = 0;
      double rightChordAxial = 0;

      twoBranchCrossCondition = false;

      // On equal vertical magnitudes IsLessThan is false, so branch 2 becomes the short brace; the
      // next three selections use the same test and stay consistent.
      BranchNumber shortBraceBranchNr = MathEx.IsLessThan(Math.Abs(branch1Load.Ver), Math.Abs(branch2Load.Ver)) ? branchNumber1 : branchNumber2;
      BranchNumber tensionCompressionBranch = MathEx.IsLessThan(Math.Abs(branch1Load.Ver), Math.Abs(branch2Load.Ver)) ? branchNumber2 : branchNumber1;
      Load shortBraceLoad = MathEx.IsLessThan(Math.Abs(branch1Load.Ver), Math.Abs(branch2Load.Ver)) ? branch1Load : branch2Load;
      Load tensionCompressionLoad = MathEx.IsLessThan(Math.Abs(branch1Load.Ver), Math.Abs(branch2Load.Ver)) ? branch2Load : branch1Load;

      double shortBranchAngle = MathEx.IsLessThan(Math.Abs(branch1Load.Ver), Math.Abs(branch2Load.Ver)) ? m_branch1Angle.Value : m_branch2Angle.Value;
      // The sign is -1 when the two horizontal components sum to a positive value, otherwise +1,
      // including a zero sum.
      double sign = shortBraceLoad.Hor + tensionCompressionLoad.Hor > 0 ? -1 : 1;

      var signHorShortBrace = shortBraceLoad;

      // The larger-magnitude chord side is rebuilt from the other side plus twice the short
      // horizontal. Example: left -300, right -100 and short horizontal 50 keep right at -100 and
      // set left to 2*50 - 100 = 0.
      if (MathEx.IsGreaterThan(Math.Abs(chordLeftAxial), Math.Abs(chordRightAxial)))
      {
        rightChordAxial = chordRightAxial;
        leftChordAxial = (2 * signHorShortBrace.Hor) + chordRightAxial;
      }
      else
      {
        leftChordAxial = chordLeftAxial;
        rightChordAxial = (-2 * signHorShortBrace.Hor) + chordLeftAxial;
      }

      // short brace allocation
      KConnection.Add(shortBraceBranchNr, 100.0, shortBraceLoad.Axial, leftChordAxial, rightChordAxial, 0.0);

      // opposite brace (the one that has larger component in vertical direction)
      // the unbalanced horizontal force is allocated to opposite brace (the one that has larger component in vertical direction)
      double longBraceAxial = MathEx.IsApproximatelyEqual(shortBranchAngle, 90) ? 1.0 : Math.Cos(DegreeToRadian(shortBranchAngle));
      // Example: a short angle of 60 degrees gives cos 0.5, so a short horizontal of 40 with sign
      // -1 gives an unbalanced axial of -80. At exactly 90 degrees the divisor is 1 instead of the
      // near-zero cosine.
      double unbalancedAxial = sign * shortBraceLoad.Hor / longBraceAxial;

      // This is the long brace's share in K as a percentage: -80 against a long axial of -200
      // gives 40, leaving 60% and -120 for the second result. A zero long axial makes the share
      // infinite or NaN.
      double tensionCompressionBrace = Math.Abs((unbalancedAxial / tensionCompressionLoad.Axial) * 100.0);
      KConnection.Add(tensionCompressionBranch, tensionCompressionBrace, unbalancedAxial, leftChordAxial, rightChordAxial, 0.0);

      // reminder from the longBranchAxial force in a vertical direction is a portion of the chord member force
      // chord left - (P2chord left - P1chord left) = dchordPL
      // chord right - (P2chord right - P1chord right) = dchordPR
      XorY_Connection.Add(tensionCompressionBranch, 100.0 - tensionCompressionBrace,
        tensionCompressionLoad.Axial - unbalancedAxial,
        chordLeftAxial - leftChordAxial,
        chordRightAxial - rightChordAxial,
        jointLoad);
      // if both braces are in compression && the joint load has (different sign) than the  sum of the brace load
      if (AreBothBranchesInCompression(shortBraceLoad, tensionCompressionLoad)
        && !LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(shortBraceLoad, tensionCompressionLoad, jointLoad))
      {
        // Set only when both braces are compressed with non-zero axials and the joint load is zero
        // or points against their vertical components.
        twoBranchCrossCondition = true;
      }
    }

    public ClassifierTwoBranchesLoads(double? branch1Angle, double? branch2Angle, bool opposite)
    {
      m_branch1Angle = branch1Angle;
      m_branch2Angle = branch2Angle;
      m_opposite = opposite;
    }

    /// <summary>
    /// Returns the results built for K, X and Y, an out-of-equilibrium warning code with its notes,
    /// and a compression cross flag. Balance is only reported, and classification goes ahead either
    /// way.
    /// </summary>
    public IConnectionResult[] CalculateClassification(double chordLeftAxial,
      double chordRightAxial,
      double deltaChordShear,
      double deltaChordMoment,
      double jointLoadVert,
      double jointLoadHorz,
      double branch1Axial,
      double branch1InPlaneMoment,
      double branch2Axial,
      double branch2InPlaneMoment,
      bool branch1IsVertical,
      bool branch2IsVertical,
      bool branch2IsAtBottom,
      out int? warningEquilibrium,
      out List<string> equilibriumNotes,
      out bool twoBranchCrossConnectionInCompression)
    {
      var results = new ClassificationResults();

      var KConnection = results.Add(ConnectionType.K);
      var XConnection = results.Add(ConnectionType.X);
      var YConnection = results.Add(ConnectionType.Y);

      warningEquilibrium = null;
      twoBranchCrossConnectionInCompression = false;

      var loadList = new List<Load>();

      var branch1Load = new Load(m_branch1Angle.Value,
        branch1Axial,
        branch1InPlaneMoment,
        BranchNumber.Branch1, branch1IsVertical, false);
      loadList.Add(branch1Load);

      Load branch2Load;
      // Branch 2 uses the Branch3 convention when opposite or vertical. That convention negates
      // both components, or makes a vertical branch purely vertical and negative at the bottom.
      // Otherwise the Branch2 convention mirrors only the horizontal component.
      if (m_opposite || branch2IsVertical)
      {
        branch2Load = new Load(m_branch2Angle.Value,
          branch2Axial,
          branch2InPlaneMoment,
          BranchNumber.Branch3, branch2IsVertical, branch2IsAtBottom);
      }
      else
      {
        branch2Load = new Load(m_branch2Angle.Value,
          branch2Axial,
          branch2InPlaneMoment,
          BranchNumber.Branch2, branch2IsVertical, branch2IsAtBottom);
      }
      loadList.Add(branch2Load);

      // largest force, used for the balance check tolerance
      double maxForce = Math.Max(Math.Abs(branch1Axial), Math.Abs(branch2Axial));
      maxForce = Math.Max(maxForce, Math.Max(Math.Abs(chordLeftAxial), Math.Abs(chordRightAxial)));

      var notes = new List<string>();
      if (!LoadCalcs.JointInEquilibrium(-chordLeftAxial + chordRightAxial,
        deltaChordShear,
        deltaChordMoment,
        jointLoadVert,
        jointLoadHorz,
        loadList,
        DesignCodeAISC.LoadClassificationTolerance(maxForce),
        out notes))
      {
        warningEquilibrium = (int)WarningEquilibrium.OutOfEquilibrium;
      }
      equilibriumNotes = notes;

      // ********************************************************************************
      // opposite branches (equal force distribution)
      // ********************************************************************************
      if (m_opposite)
      {
        XConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
        XConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
      }

      // ***************************************************
      // two branch  - mixed models
      // ***************************************************
      // compression brace & tension brace, (chord two way split force)
      else if (branch1Load.AxialType != branch2Load.AxialType)
      {
        // two branch - mixed condition
        // two branch - on the same side in tension and compression conditions
        if (AxialLoadsDifferenceLessThan20(branch1Load.Ver, branch2Load.Ver))
        {
          // Vertical components within 20% of each other send both branches wholly to K with the
          // original chord and joint values.
          KConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
          KConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
        }
        else
        {
          // Without a vertical joint load the long brace's remainder goes to Y, otherwise to X.
          if (jointLoadVert.IsZeroForce())
          {
            AddKXYConnectionResults(BranchNumber.Branch1, BranchNumber.Branch2, branch1Load, branch2Load, chordLeftAxial,
              chordRightAxial, jointLoadVert, KConnection, YConnection, out twoBranchCrossConnectionInCompression);
          }
          else
          {
            AddKXYConnectionResults(BranchNumber.Branch1, BranchNumber.Branch2, branch1Load, branch2Load, chordLeftAxial,
              chordRightAxial, jointLoadVert, KConnection, XConnection, out twoBranchCrossConnectionInCompression);
          }
        }
      }

      // ************************************************************************************
      // both branches with the same axial type
      // **********************************************************
      else
      {
        // A zero axial on one branch with no joint load makes the other a single Y branch. The
        // both-tension and both-compression checks below skip zero axials, so they add nothing
        // here.
        if (branch1Axial.IsZeroForce() && jointLoadVert.IsZeroForce() && !m_opposite)
        {
          YConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
        }
        if (branch2Axial.IsZeroForce() && jointLoadVert.IsZeroForce() && !m_opposite)
        {
          YConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
        }

        // two branches in tension - balanced force case (Y)
        if (AreBothBranchesInTension(branch1Load, branch2Load)
        && LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(branch1Load, branch2Load, jointLoadVert))
        {
          // A tension pair whose vertical components share the joint load's sign goes to Y. With a
          // zero joint load the direction test is false, so the pair falls to X below.
          YConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
          YConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
        }
        // two branches in tension - wrong balanced force direction -> X
        if (AreBothBranchesInTension(branch1Load, branch2Load)
        && !LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(branch1Load, branch2Load, jointLoadVert))
        {
          XConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
          XConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
        }
        // both brace in compression
        if (AreBothBranchesInCompression(branch1Load, branch2Load)
        && LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(branch1Load, branch2Load, jointLoadVert))
        {
          YConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
          YConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
        }
        // wrong balanced force direction - X
        if (AreBothBranchesInCompression(branch1Load, branch2Load)
          && !LoadCalcs.JointLoadAndBranchLoadsInTheSameDirection(branch1Load, branch2Load, jointLoadVert))
        {
          XConnection.Add(BranchNumber.Branch1, 100.0, branch1Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
          XConnection.Add(BranchNumber.Branch2, 100.0, branch2Axial, chordLeftAxial, chordRightAxial, jointLoadVert);
          twoBranchCrossConnectionInCompression = true;
        }
      }

      return results.Results;
    }
  }
}
