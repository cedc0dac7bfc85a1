/*
 * Classifies a four-branch joint for one load case. CalculateClassification builds a Load for each
 * branch from its stored angle and checks joint equilibrium. It then tests the branches' axial
 * types against three patterns in turn: all compression gives X, interleaved pairs give K, and one
 * side against the other gives Y when the vertical joint load is zero within tolerance and X
 * otherwise. The matching connection receives all four branches at 100 percent with their full
 * axials. If no pattern matches, every returned connection stays empty.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using static AISCTrussConnectionDesign.TrussConnectionLoadsClassification.ClassifierExtensions;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    public class ClassifierFourBranchesLoads
    {
        /// <summary>
        /// There is one angle per branch, and each must have a value before CalculateClassification
        /// runs, because it reads .Value and a null throws InvalidOperationException.
        /// </summary>
        private readonly double? m_brace1Angle;
        private readonly double? m_brace2Angle;
        private readonly double? m_brace3Angle;
        private readonly double? m_brace4Angle;

        /// <summary>
        /// The K, X and Y adders all work the same way: each branch goes wholly into the given
        /// connection, and the joint's chord axials and vertical joint load are repeated on every
        /// row. Calling one twice on the same connection throws, since ConnectionResult rejects a
        /// repeated branch.
        /// </summary>
        private void AddKBraceConnectionResults(
            double chordLoadLeft,
            double chordLoadRigth,
            double jointLoad,
            double brace1Axial,
            double brace2Axial,
            double brace3Axial,
            double brace4Axial,
            ConnectionResult KConnection)
        {
            KConnection.Add(BranchNumber.Branch1, 100, brace1Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            KConnection.Add(BranchNumber.Branch2, 100, brace2Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            KConnection.Add(BranchNumber.Branch3, 100, brace3Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            KConnection.Add(BranchNumber.Branch4, 100, brace4Axial, chordLoadLeft, chordLoadRigth, jointLoad);
        }

        /// <summary>
        /// True only when all four axial types are Compression; this test runs first, so it takes
        /// precedence over the other patterns.
        /// </summary>
        private bool AreAllBracesInCompression(Load brace1Load, Load brace2Load, Load brace3Load, Load brace4Load)
        {
            return brace1Load.AxialType == AxialType.Compression &&
                            brace2Load.AxialType == AxialType.Compression &&
                            brace3Load.AxialType == AxialType.Compression &&
                            brace4Load.AxialType == AxialType.Compression;
        }

        /// <summary>
        /// A holds when one of branches 1 and 2 is Compression and the other has AxialType's
        /// default value; B holds in the same way for branches 3 and 4, and both must hold. For
        /// example, Compression, default, default, Compression gives true, while Compression,
        /// Compression, ... gives false, because A needs exactly one of its pair in Compression.
        /// </summary>
        private bool AreBracesInterleaved(Load brace1Load, Load brace2Load, Load brace3Load, Load brace4Load)
        {
            bool A = (brace1Load.AxialType == AxialType.Compression && brace2Load.AxialType == default(AxialType)) ||
                                (brace1Load.AxialType == default(AxialType) && brace2Load.AxialType == AxialType.Compression);
            bool B = (brace3Load.AxialType == AxialType.Compression && brace4Load.AxialType == default(AxialType)) ||
                                (brace3Load.AxialType == default(AxialType) && brace4Load.AxialType == AxialType.Compression);
            return A && B;
        }

        /// <summary>
        /// Each pair matches if both branches are Compression, or if the first has the default
        /// AxialType and the second is Tension; both pairs must match. All four in compression also
        /// satisfies this, but that case is already taken by the earlier test.
        /// </summary>
        private bool OneSideInTensionAndTheOtherInCompression(Load brace1Load, Load brace2Load, Load brace3Load, Load brace4Load)
        {
            bool A = (brace1Load.AxialType == AxialType.Compression && brace2Load.AxialType == AxialType.Compression) ||
                                (brace1Load.AxialType == default(AxialType) && brace2Load.AxialType == AxialType.Tension);
            bool B = (brace3Load.AxialType == AxialType.Compression && brace4Load.AxialType == AxialType.Compression) ||
                                (brace3Load.AxialType == default(AxialType) && brace4Load.AxialType == AxialType.Tension);
            return A && B;
        }

        private void AddXBraceConnectionsResults(
            double chordLoadLeft,
            double chordLoadRigth,
            double jointLoad,
            double brace1Axial,
            double brace2Axial,
            double brace3Axial,
            double brace4Axial,
            ConnectionResult XConnection)
        {
            XConnection.Add(BranchNumber.Branch1, 100, brace1Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            XConnection.Add(BranchNumber.Branch2, 100, brace2Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            XConnection.Add(BranchNumber.Branch3, 100, brace3Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            XConnection.Add(BranchNumber.Branch4, 100, brace4Axial, chordLoadLeft, chordLoadRigth, jointLoad);
        }

        private void AddYBraceConnectionsResults(
            double chordLoadLeft,
            double chordLoadRigth,
            double jointLoad,
            double brace1Axial,
            double brace2Axial,
            double brace3Axial,
            double brace4Axial,
            ConnectionResult YConnection)
        {
            YConnection.Add(BranchNumber.Branch1, 100, brace1Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            YConnection.Add(BranchNumber.Branch2, 100, brace2Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            YConnection.Add(BranchNumber.Branch3, 100, brace3Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            YConnection.Add(BranchNumber.Branch4, 100, brace4Axial, chordLoadLeft, chordLoadRigth, jointLoad);
        }
        /// <summary>
        /// The angles are only stored here; nothing reads them until classification.
        /// </summary>
        public ClassifierFourBranchesLoads(
            double? brace1Angle,
            double? brace2Angle,
            double? brace3Angle,
            double? brace4Angle)
        {
            m_brace1Angle = brace1Angle;
            m_brace2Angle = brace2Angle;
            m_brace3Angle = brace3Angle;
            m_brace4Angle = brace4Angle;
        }

        public IConnectionResult[] CalculateClassification(
            double chordLeftAxial,
            double chordRightAxial,
            double deltaChordShear,
            double deltaChordMoment,
            double jointLoadVert,
            double jointLoadHorz,
            double branch1Axial,
            double branch1InPlaneMoment,
            double branch2Axial,
            double branch2InPlaneMoment,
            double branch3Axial,
            double branch3InPlaneMoment,
            double branch4Axial,
            double branch4InPlaneMoment,
            out int? warningEquilibrium,
            out List<string> equilibriumNotes)
        {
            // The results are created in X, K, Y order, so the returned array always holds these
            // three connections in that order, whether filled or empty.
            ClassificationResults results = new ClassificationResults();
            ConnectionResult XConnection = results.Add(ConnectionType.X);
            ConnectionResult KConnection = results.Add(ConnectionType.K);
            ConnectionResult YConnection = results.Add(ConnectionType.Y);
            // Null means the equilibrium check passed; the value becomes 1 when it fails.
            warningEquilibrium = null;
            List<Load> Joints = new List<Load>();
            // Each Load carries its branch number and angle; the list feeds the equilibrium check,
            // and the same objects feed the axial type tests below.
            Load Brace1Load = new Load(m_brace1Angle.Value, branch1Axial, branch1InPlaneMoment, BranchNumber.Branch1, false, false);
            Joints.Add(Brace1Load);
            Load Brace2Load = new Load(m_brace2Angle.Value, branch2Axial, branch2InPlaneMoment, BranchNumber.Branch2, false, false);
            Joints.Add(Brace2Load);
            Load Brace3Load = new Load(m_brace3Angle.Value, branch3Axial, branch3InPlaneMoment, BranchNumber.Branch3, false, false);
            Joints.Add(Brace3Load);
            Load Brace4Load = new Load(m_brace4Angle.Value, branch4Axial, branch4InPlaneMoment, BranchNumber.Branch4, false, false);
            Joints.Add(Brace4Load);
            // fult is the largest absolute axial among the four branches and both chord ends, and
            // it sets the equilibrium tolerance. For example, branch axials 10, -25, 5, 0 and
            // chord axials -30, 12 give fult = 30.
            double fult = Math.Max(Math.Abs(branch1Axial), Math.Abs(branch2Axial));
            fult = Math.Max(fult, Math.Max(Math.Abs(branch3Axial), Math.Abs(branch4Axial)));
            fult = Math.Max(fult, Math.Max(Math.Abs(chordLeftAxial), Math.Abs(chordRightAxial)));
            List<string> warningNotes = new List<string>();
            // The net chord axial is passed as right minus left: with left -30 and right 12, the
            // check receives 42.
            bool isConnectionInEquilibrium = LoadCalcs.JointInEquilibrium(-chordLeftAxial + chordRightAxial,
                                                       deltaChordShear,
                                                       deltaChordMoment,
                                                       jointLoadVert,
                                                       jointLoadHorz,
                                                       Joints,
                                                       AISC360.DesignCode.DesignCodeAISC.LoadClassificationTolerance(fult),
                                                       out warningNotes);
            // A joint out of equilibrium is still classified; the warning only goes back to the
            // caller.
            if (!isConnectionInEquilibrium)
                warningEquilibrium = 1;
            // The notes are the list produced by the equilibrium check, which replaces the empty
            // list created above.
            equilibriumNotes = warningNotes;
            // Only one arm of this if-chain runs, so at most one connection receives rows.
            if (AreAllBracesInCompression(Brace1Load, Brace2Load, Brace3Load, Brace4Load))
            {
                AddXBraceConnectionsResults(chordLoadLeft: chordLeftAxial,
                                            chordLoadRigth: chordRightAxial,
                                            jointLoad: jointLoadVert,
                                            brace1Axial: branch1Axial,
                                            brace2Axial: branch2Axial,
                                            brace3Axial: branch3Axial,
                                            brace4Axial: branch4Axial,
                                            XConnection: XConnection);
            }
            else if (AreBracesInterleaved(Brace1Load, Brace2Load, Brace3Load, Brace4Load))
            {
                AddKBraceConnectionResults(chordLoadLeft: chordLeftAxial,
                                           chordLoadRigth: chordRightAxial,
                                           jointLoad: jointLoadVert,
                                           brace1Axial: branch1Axial,
                                           brace2Axial: branch2Axial,
                                           brace3Axial: branch3Axial,
                                           brace4Axial: branch4Axial,
                                           KConnection: KConnection);
            }
            else if (OneSideInTensionAndTheOtherInCompression(Brace1Load, Brace2Load, Brace3Load, Brace4Load))
            {
                // IsZeroForce compares the absolute vertical joint load against the force
                // tolerance, so a small residual still counts as zero and gives Y.
                if (jointLoadVert.IsZeroForce())
                {
                    AddYBraceConnectionsResults(chordLoadLeft: chordLeftAxial,
                                                chordLoadRigth: chordRightAxial,
                                                jointLoad: jointLoadVert,
                                                brace1Axial: branch1Axial,
                                                brace2Axial: branch2Axial,
                                                brace3Axial: branch3Axial,
                                                brace4Axial: branch4Axial,
                                                YConnection: YConnection);
                }
                else
                {
                    AddXBraceConnectionsResults(chordLoadLeft: chordLeftAxial,
                                                chordLoadRigth: chordRightAxial,
                                                jointLoad: jointLoadVert,
                                                brace1Axial: branch1Axial,
                                                brace2Axial: branch2Axial,
                                                brace3Axial: branch3Axial,
                                                brace4Axial: branch4Axial,
                                                XConnection: XConnection);
                }
            }
            // All three connections are returned even when none matched; ClassificationReport
            // skips the ones with no branches.
            return results.Results;
        }
    }
}
