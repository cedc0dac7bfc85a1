/*
 * Classifies, for one load case, a joint with two inclined branches and a third branch fixed at 90
 * degrees. The result is two K connections plus an X connection that is filled only when the
 * vertical joint load is nonzero. The code builds Loads for the three branches, checks
 * equilibrium, and then branches on whether branches 1 and 2 share an axial type. If they do, each
 * inclined branch pairs with part of branch 3. If they do not, the inclined branch with the
 * smaller magnitude goes whole into one K connection and the other branch is split across both.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    public class ClassifierThreeBranchesLoads
    {
        private readonly double? m_brace1Angle;
        private readonly double? m_brace2Angle;
        private readonly double? m_brace3Angle;
        /// <summary>
        /// Angle of the branch being split. It is set just before each call to
        /// CalculateKConnectionsForSameAxialTypeBranches, which reads it, so it must be assigned
        /// first; it keeps its last value between calls.
        /// </summary>
        private double m_splitBraceAngle;
        
        /// <summary>
        /// The first branch (brace1Load's branch) goes wholly into KConnection1. The second, the
        /// other of branches 1 and 2, is split: the part balancing the first branch's Ver goes to
        /// KConnection1 and the rest to KConnection2, so the two axials add back to the branch
        /// axial and the two percentages to 100.
        /// </summary>
        private void CalculateKConnectionsForSameAxialTypeBranches(
            double jointLoad,
            double brace1Axial,
            double brace2Axial,
            double brace3Axial,
            double chordLoadLeft,
            double chordLoadRigth,
            ConnectionResult KConnection1,
            ConnectionResult KConnection2,
            Load brace1Load)
        {
            BranchNumber splitBranch = brace1Load.BraceNumber == BranchNumber.Branch1 ? BranchNumber.Branch2 : BranchNumber.Branch1;
            KConnection1.Add(brace1Load.BraceNumber, 100, brace1Axial, chordLoadLeft, chordLoadRigth, jointLoad);
            // The split branch's part in KConnection1 is minus the whole branch's Ver divided by
            // the sine of the split angle. For example, Ver = 30 at 30 degrees gives sin = 0.5 and
            // a part of -60, so KConnection2 receives the split branch's axial + 60.
            double brace2LoadVer = -brace1Load.Ver / Math.Sin(LoadCalcs.DegToRad(m_splitBraceAngle));
            double Branch2PerConnection1 = LoadCalcs.Percentage(brace2Axial, brace2LoadVer);
            KConnection1.Add(splitBranch, Branch2PerConnection1, brace2LoadVer, chordLoadLeft, chordLoadRigth, jointLoad);
            KConnection2.Add(splitBranch, 100 - Branch2PerConnection1, brace2Axial - brace2LoadVer, chordLoadLeft, chordLoadRigth, jointLoad);
            // Branch 3's part here is its axial minus the joint load: 50 and 20 give 30, and the
            // joint load itself goes to the X connection.
            double Branch3PerConnection2 = LoadCalcs.Percentage(brace3Axial, brace3Axial - jointLoad);
            KConnection2.Add(BranchNumber.Branch3, Branch3PerConnection2, brace3Axial - jointLoad, chordLoadLeft, chordLoadRigth, jointLoad);
        }

        /// <summary>
        /// Only two angles are taken, because branch 3 is always at 90 degrees.
        /// </summary>
        public ClassifierThreeBranchesLoads(
            double? brace1Angle,
            double? brace2Angle)
        {
            m_brace1Angle = brace1Angle;
            m_brace2Angle = brace2Angle;
            m_brace3Angle = 90;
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
            out int? warningEquilibrium,
            out List<string> equilibriumNotes)
        {
            ClassificationResults results = new ClassificationResults();
            // The results come back as K, K, X; KConnection1 and KConnection2 are separate
            // objects, so branch 3 can appear in both without a duplicate-key error.
            ConnectionResult KConnection1 = results.Add(ConnectionType.K);
            ConnectionResult KConnection2 = results.Add(ConnectionType.K);
            ConnectionResult XConnection = results.Add(ConnectionType.X);
            warningEquilibrium = null;
            List<Load> Joints = new List<Load>();
            Load Brace1Load = new Load(m_brace1Angle.Value, branch1Axial, branch1InPlaneMoment, BranchNumber.Branch1, true, false);
            Joints.Add(Brace1Load);
            Load Brace2Load = new Load(m_brace2Angle.Value, branch2Axial, branch2InPlaneMoment, BranchNumber.Branch2, true, false);
            Joints.Add(Brace2Load);
            Load Brace3Load = new Load(m_brace3Angle.Value, branch3Axial, branch3InPlaneMoment, BranchNumber.Branch3, true, false);
            Joints.Add(Brace3Load);
            //  Calculate tolerance
            double fult = Math.Max(Math.Abs(branch1Axial), Math.Abs(branch2Axial));
            // Branch 3 is included in the maximum here; with axials 10, -40, 25 and chords -15, 5,
            // fult is 40.
            fult = Math.Max(fult, Math.Abs(branch3Axial));
            fult = Math.Max(fult, Math.Max(Math.Abs(chordLeftAxial), Math.Abs(chordRightAxial)));
            List<string> warningNotes = new List<string>();
            // The net chord axial is right minus left, and the tolerance scales with fult; a
            // failed check only sets the warning, and classification still runs.
            bool isConnectionInEquilibrium = LoadCalcs.JointInEquilibrium(-chordLeftAxial + chordRightAxial,
                                    deltaChordShear,
                                    deltaChordMoment,
                                    jointLoadVert,
                                    jointLoadHorz,
                                    Joints,
                                    AISC360.DesignCode.DesignCodeAISC.LoadClassificationTolerance(fult),
                                    out warningNotes);
            if (!isConnectionInEquilibrium)
                warningEquilibrium = 1;
            equilibriumNotes = warningNotes;
            // This block and the next test opposite conditions, so exactly one of them runs.
            if (Brace1Load.AxialType == Brace2Load.AxialType)
            {
                //  First connections Brace 1 - BranchNumber.Branch3
                KConnection1.Add(BranchNumber.Branch1, 100, branch1Axial, chordLeftAxial: chordLeftAxial, chordRigthAxial: chordRightAxial, jointLoad: jointLoadVert);
                // Branch 3's share in the first K connection comes from branch 1's Ver measured
                // against branch 3's axial, and its recorded axial is minus that Ver.
                double Branch3PerConnection1 = LoadCalcs.Percentage(Brace3Load.Axial, Brace1Load.Ver);
                KConnection1.Add(BranchNumber.Branch3, Branch3PerConnection1, -Brace1Load.Ver, chordLeftAxial: chordLeftAxial, chordRigthAxial: chordRightAxial, jointLoad: jointLoadVert);

                //  Second connections Brace 2 - BranchNumber.Branch3
                KConnection2.Add(BranchNumber.Branch2, 100, branch2Axial, chordLeftAxial: chordLeftAxial, chordRigthAxial: chordRightAxial, jointLoad: jointLoadVert);
                // Branch 2 is paired with branch 3 in the same way in KConnection2. The X
                // connection then gives branch 3 whatever the two K shares leave, so shares of 30
                // and 45 leave 25; it is added only when the vertical joint load is strictly
                // nonzero, with no tolerance.
                double Branch3PerConnection2 = LoadCalcs.Percentage(Brace3Load.Axial, Brace2Load.Ver);
                KConnection2.Add(BranchNumber.Branch3, Branch3PerConnection2, -Brace2Load.Ver, chordLeftAxial: chordLeftAxial, chordRigthAxial: chordRightAxial, jointLoad: jointLoadVert);
                
                //  XConnection - BranchNumber.Branch3
                if(Math.Abs(jointLoadVert) > 0)
                    XConnection.Add(BranchNumber.Branch3, 100 - Branch3PerConnection1 - Branch3PerConnection2, -jointLoadVert, chordLeftAxial: chordLeftAxial, chordRigthAxial: chordRightAxial, jointLoad: jointLoadVert);
            }
            if (Brace1Load.AxialType != Brace2Load.AxialType)
            {
                // The inclined branch with the larger magnitude is the one split, and on a tie
                // branch 1 is split. For example, branch1Axial 40 and branch2Axial -100 leave
                // branch 1 whole in KConnection1 and split branch 2.
                if(Math.Abs(Brace2Load.Axial) > Math.Abs(Brace1Load.Axial))
                {
                    m_splitBraceAngle = m_brace2Angle.Value;
                    CalculateKConnectionsForSameAxialTypeBranches(
                                                        jointLoadVert,
                                                        branch1Axial,
                                                        branch2Axial,
                                                        branch3Axial,
                                                        chordLeftAxial,
                                                        chordRightAxial,
                                                        KConnection1,
                                                        KConnection2,
                                                        Brace1Load);
                }
                else
                {
                    m_splitBraceAngle = m_brace1Angle.Value;
                    // The arguments are swapped here, so branch 2 goes whole into KConnection1 and
                    // branch 1 is split using branch 1's angle.
                    CalculateKConnectionsForSameAxialTypeBranches(
                                                        jointLoadVert,
                                                        branch2Axial,
                                                        branch1Axial,
                                                        branch3Axial,
                                                        chordLeftAxial,
                                                        chordRightAxial,
                                                        KConnection1,
                                                        KConnection2,
                                                        Brace2Load);


                }
                // Branch 3 takes the whole vertical joint load in the X connection at 100 percent,
                // recorded with its sign as given.
                if (Math.Abs(jointLoadVert )> 0)
                    XConnection.Add(BranchNumber.Branch3, 100, jointLoadVert, chordLeftAxial: chordLeftAxial, chordRigthAxial: chordRightAxial, jointLoad: jointLoadVert);
            }

            return results.Results;
        }
    }
}
