/*
 * Copies the per-load-case forces of a tubular chord-and-branches model joint into the
 * LoadsChordBranches sheet, appending one row per load case. ChordBranches is the converter the
 * component registers for this joint type, so the framework supplies the model joint, its AISC
 * design data and the target sheet. Raw model numbers are wrapped as Quantity values in the
 * current global force unit, or force and length units for moments. Branch columns are filled only
 * for the branches the joint has.
 */
using ConnectionDesignFramework.Model;
using SteelTrussConnectionElements.Model;
using AISCTrussConnectionDesign.Connections;
using Bentley.Structural.Units;


namespace ConnectionDesignFramework.Model
{
    internal static class ModelJointForcesConversorAISCTruss
    {
        public static void ChordBranches(IModelJointTubularChordBranches modelJoint, IModelJointDesignTubularChordBranchesAISC modelJointDesign, LoadsChordBranches sheetLoads)
        {
            // Index i selects the same load case in LoadsData and in every force array; when
            // LoadsCount is zero, no rows are appended.
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; ++i)
            {
                // Every value below is written to the row id returned by Append, not to i, so each
                // load lands in its own new row whatever rows the sheet already held.
                int capacityID = sheetLoads.Append();

                sheetLoads.Description[capacityID] = modelJoint.LoadsData.Description(i);

                // At both chord ends, Ps maps to axial, Vt to shear and Mr to moment; moments use
                // FromF_L with both the force and the length unit.
                sheetLoads.LeftChordAxial[capacityID] = Quantity.FromF(modelJoint.Chord.LeftForces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.LeftChordShear[capacityID] = Quantity.FromF(modelJoint.Chord.LeftForces.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.LeftChordMoment[capacityID] = Quantity.FromF_L(modelJoint.Chord.LeftForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

                sheetLoads.RightChordAxial[capacityID] = Quantity.FromF(modelJoint.Chord.RightForces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.RightChordShear[capacityID] = Quantity.FromF(modelJoint.Chord.RightForces.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.RightChordMoment[capacityID] = Quantity.FromF_L(modelJoint.Chord.RightForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

                // For the chord point load, Vt fills PointLoadVert and Ps fills PointLoadHorz.
                sheetLoads.PointLoadVert[capacityID] = Quantity.FromF(modelJoint.Chord.PointLoad.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.PointLoadHorz[capacityID] = Quantity.FromF(modelJoint.Chord.PointLoad.Ps[i], GlobalUnitSystem.Force.Unit);

                // Each of the six branches is copied only when its HasBranch flag is set, and an
                // absent branch gets nothing written to its three columns. Ps becomes axial, Mr
                // the in-plane moment and Mt the out-of-plane moment.
                if (modelJoint.HasBranch1)
                {
                    sheetLoads.Branch1Axial[capacityID] = Quantity.FromF(modelJoint.Branch1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch1InPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch1.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch1OutOfPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch1.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch2)
                {
                    sheetLoads.Branch2Axial[capacityID] = Quantity.FromF(modelJoint.Branch2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch2InPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch2.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch2OutOfPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch2.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch3)
                {
                    sheetLoads.Branch3Axial[capacityID] = Quantity.FromF(modelJoint.Branch3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch3InPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch3.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch3OutOfPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch3.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch4)
                {
                    sheetLoads.Branch4Axial[capacityID] = Quantity.FromF(modelJoint.Branch4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch4InPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch4.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch4OutOfPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch4.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch5)
                {
                    sheetLoads.Branch5Axial[capacityID] = Quantity.FromF(modelJoint.Branch5.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch5InPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch5.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch5OutOfPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch5.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
                if (modelJoint.HasBranch6)
                {
                    sheetLoads.Branch6Axial[capacityID] = Quantity.FromF(modelJoint.Branch6.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.Branch6InPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch6.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.Branch6OutOfPlaneMoment[capacityID] = Quantity.FromF_L(modelJoint.Branch6.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }

                // The load type is stored in the sheet as its integer value.
                sheetLoads.LoadType[capacityID] = (int)modelJoint.LoadsData.LoadType(i);
            }
        }
    }
}
