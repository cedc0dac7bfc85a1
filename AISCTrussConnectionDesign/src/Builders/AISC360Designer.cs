/*
 * Builds an AISC 360 tubular chord-branches design in one pass: a load cursor over the table rows
 * feeds both the capacity calculator and the design loads, so both work on the same rows. The
 * joint's chord, weld, branches and any reinforcement are copied into design-info objects. A
 * callback then links the design back to the joint so the optimized weld can be stored there.
 */
using System.Linq;
using AISCTrussConnectionDesign.AISC360.Design;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Connections;
using AISCTrussConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Plates;
using SteelTrussConnectionElements;
using SteelTrussConnectionElements.Optimization;

namespace AISCTrussConnectionDesign.Builders
{
    /// <summary>
    /// Turns a tubular chord-branches joint and its load table into an AISC 360 design: one load
    /// case per row, the designer (reporting when the program asks for a report), the optimizer
    /// and the branch designs the joint's branches call for. The optimized weld goes back to the
    /// joint.
    /// </summary>
    internal class AISC360Designer
    {
        /// <summary>
        /// Null when the table has no load case to design for.
        /// </summary>
        public IDesign TubularChordBranches(DesignConfiguration configuration, LoadsChordBranches loads, TubularChordBranchesJoint joint, DesignParametersAISC designParameters)
        {
            // An empty table stops here, before any cursor or designer is built, so callers must
            // handle a null result.
            if (loads.Count == 0)
            {
                return null;
            }
            // Each row is registered by its index and description, so a three-row table gives
            // cursor entries 0, 1 and 2.
            var cursor = new LoadsCursor();
            for (int row = 0; row < loads.Count; row++)
            {
                cursor.Add(row, loads.Description[row]);
            }
            var calculator = new CapacitySolicitationCalculator(cursor);
            // Both designer kinds share the configuration's results collector and the same
            // calculator.
            ConnectionDesigner designer = configuration.DesignReporter == null
                ? new ConnectionDesigner(configuration.ResultsCollector, calculator)
                : new ConnectionDesignerReporter(configuration.ResultsCollector, calculator, configuration.DesignReporter);

            // The chord is given a slope angle of 0.0, while each branch passes its own
            // SlopeAngle.
            var chord = new TubularMemberDesignInfo(joint.ChordMaterial, joint.ChordSection, 0.0, joint.ChordRotated);
            var weld = new TubularWeldDesignInfo(joint.Weld.Fexx, joint.WeldD, joint.WeldType);
            var design = new TubularChordBranchesDesign(designer, new SteelTrussConnectionOptimizer(DesignCalculator.UserMaxRatio),
                new TrussDesignLoadsAISC(loads, cursor), new DesignCodeAISC(designParameters.DesignCode), chord, weld, joint.Location);

            // BranchesData refills BranchesOrientations, so it is read first.
            TubularMemberDesignInfo[] branches = joint.BranchesData.Select(b => new TubularMemberDesignInfo(b.Material, b.Section, b.SlopeAngle, b.Rotated)).ToArray();
            // orientations[i] is paired with branches[i], so this array must be at least as long
            // as the branch array or the indexing below throws.
            BranchOrientation[] orientations = joint.BranchesOrientations;
            // The K-joint data stays null for other joints and is passed only to the two- and
            // three-branch designs.
            KJointData kJoint = joint.IsKJoint ? new KJointData(joint.Gap, joint.Overlap, joint.UserEccentricity, joint.KConfiguration) : null;
            // A branch count outside 1 to 4 matches no case, so no branch design is created, yet
            // the design is still returned.
            switch (branches.Length)
            {
                case 1:
                    design.CreateOneBranchJointDesign(branches[0], orientations[0]);
                    break;
                case 2:
                    design.CreateTwoBranchesJointDesign(branches[0], branches[1], orientations[0], orientations[1], kJoint);
                    break;
                case 3:
                    // The placement order follows the first branch: TopRight takes the top order,
                    // and any other orientation takes the bottom order.
                    design.CreateThreeBranchesJointDesign(branches[0], branches[1], branches[2], orientations[0], orientations[1], orientations[2], kJoint,
                        orientations[0] == BranchOrientation.TopRight ? joint.TopBranchPlacementOrder : joint.BottomBranchPlacementOrder);
                    break;
                case 4:
                    design.CreateFourBranchesJointDesign(branches[0], branches[1], branches[2], branches[3], orientations[0], orientations[1], orientations[2], orientations[3]);
                    break;
            }

            if (joint.ReinforcedJoint)
            {
                design.AssignReinforcementInfo(new TubularReinforcementPlateDesignInfo(joint.ReinforcingPlateMaterial, joint.ReinforcingPlateLength,
                    joint.ReinforcingPlateWidth, joint.ReinforcingPlateThickness, joint.ReinforcingPlateType));
            }

            // The lambda captures design and joint; after optimization it converts design.WeldSize
            // through WeldTools so the joint's WeldD holds the optimized size.
            design.AfterOptimization = () => joint.WeldD = WeldTools.WeldSizeToWeldD(design.WeldSize);
            return design;
        }
    }
}
