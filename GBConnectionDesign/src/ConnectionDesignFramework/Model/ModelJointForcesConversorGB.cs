/*
 * Copies the analysis forces of a model joint into GB load sheets, one sheet row per load case.
 * Each public method picks the member that matters for its joint type (beam, right beam, bottom
 * column, column or braces). For every case index i it appends a row, copies the case description,
 * and turns the raw doubles into Quantity values in the current global force or force-times-length
 * unit. The member force arrays are indexed with the same i as the joint's load list, so they must
 * hold at least LoadsCount entries. Only CBB and CM3M2Ax filter cases by load type; the others
 * copy every case.
 */
using Bentley.Structural.Units;
using General.Core;
using GBConnectionDesign;
using GBConnectionDesign.Connections;
using SteelFrameConnectionElements.Loads;
using System;

namespace ConnectionDesignFramework.Model
{
    static class ModelJointForcesConversorGB
    {
        /// <summary>
        /// Design is the only type listed, so it is the only load type that passes
        /// IsAllowableLoadType.
        /// </summary>
        static DesignLoadType[] AllowableLoadTypes = new DesignLoadType[] { DesignLoadType.Design, DesignLoadType.Design };

        /// <summary>
        /// Array.IndexOf returns -1 when no element equals loadType, so any type not in
        /// AllowableLoadTypes yields false.
        /// </summary>
        static bool IsAllowableLoadType(DesignLoadType loadType)
        {
            return Array.IndexOf(AllowableLoadTypes, loadType) != -1;
        }

        /// <summary>
        /// Shared by the V2Ax overloads: maps Ps to Axial and Vt to V2 for each case, with no
        /// load-type filter. With LoadsCount 3 the sheet gains three rows, for cases 0, 1 and 2 in
        /// that order.
        /// </summary>
        private static void ValuesV2Ax(IModelJointDesignLoadsInformation loadsData ,IForces beamForces, LoadsV2Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = loadsData.Description(i);
                // FromF tags the raw double with GlobalUnitSystem.Force.Unit, so the stored force
                // is read as being in the current global force unit.
                sheetLoads.Axial[item] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.V2[item] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
            }
        }

        /// <summary>
        /// Same loop as ValuesV2Ax, but it fills only V2 from Vt; no axial value is written.
        /// </summary>
        private static void ValuesV2(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsV2 sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = loadsData.Description(i);
                sheetLoads.V2[item] = Quantity.FromF(beamForces.Vt[i], GlobalUnitSystem.Force.Unit);
            }
        }
        /// <summary>
        /// Maps Ps to Axial and Mr to M33; the moment goes through FromF_L, which pairs the value
        /// with the global force and length units together.
        /// </summary>
        private static void ValuesM3Ax(IModelJointDesignLoadsInformation loadsData, IForces beamForces, LoadsM3Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = loadsData.Description(i);
                sheetLoads.Axial[item] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.M33[item] = Quantity.FromF_L(beamForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
            }
        }

        /// <summary>
        /// Writes three components per case: Ps to Axial, Mr to M33 and Mt to M22.
        /// </summary>
        private static void ValuesM3M2Ax(IModelJointDesignLoadsInformation loadsData, IForces Forces, LoadsM3M2Ax sheetLoads)
        {
            for (int i = 0; i < loadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = loadsData.Description(i);
                sheetLoads.Axial[item] = Quantity.FromF(Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.M33[item] = Quantity.FromF_L(Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                sheetLoads.M22[item] = Quantity.FromF_L(Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
            }
        }

        /// <summary>
        /// Builds one row per Design case for a column-beam-brace gusset joint. Column axial and
        /// shear are written for every kept row. Beam and brace columns are written only when the
        /// joint reports that member, so a joint without a left beam leaves LeftBeamAxial,
        /// LeftBeamV2 and LeftBeamM3 unset for that row. Example: load types Design, other, Design
        /// give two rows, taken from cases 0 and 2.
        /// </summary>
        public static void CBB(IModelJointColumnBeamBrace modelJoint, IModelJointDesignGussetGB modelJointDesign, LoadsCBB sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; ++i)
            {
                // Cases of other load types are skipped before Append, so the sheet can end up
                // with fewer rows than LoadsCount, and its rows follow the kept cases only.
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    var item = sheetLoads.Append();
                    sheetLoads.Description[item] = modelJoint.LoadsData.Description(i);
                    sheetLoads.ColAxial[item] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.ColV2[item] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);

                    // Right-beam forces go to the unprefixed Axial, V2 and M33 columns, while the
                    // left beam has its own LeftBeam-prefixed columns.
                    if (modelJoint.HasRightBeam)
                    {
                        sheetLoads.Axial[item] = Quantity.FromF(modelJoint.RightBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.V2[item] = Quantity.FromF(modelJoint.RightBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.M33[item] = Quantity.FromF_L(modelJoint.RightBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    if (modelJoint.HasLeftBeam)
                    {
                        sheetLoads.LeftBeamAxial[item] = Quantity.FromF(modelJoint.LeftBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamV2[item] = Quantity.FromF(modelJoint.LeftBeam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                        sheetLoads.LeftBeamM3[item] = Quantity.FromF_L(modelJoint.LeftBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    }
                    // Each brace contributes only its axial force Ps; no brace shear or moment is
                    // copied.
                    if (modelJoint.HasBrace1)
                    {
                        sheetLoads.Brace1Axial[item] = Quantity.FromF(modelJoint.Brace1.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBrace2)
                    {
                        sheetLoads.Brace2Axial[item] = Quantity.FromF(modelJoint.Brace2.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBrace3)
                    {
                        sheetLoads.Brace3Axial[item] = Quantity.FromF(modelJoint.Brace3.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                    if (modelJoint.HasBrace4)
                    {
                        sheetLoads.Brace4Axial[item] = Quantity.FromF(modelJoint.Brace4.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    }
                }
            }
        }
        /// <summary>
        /// Beam-to-column-flange joint: sends modelJoint.Beam forces through ValuesV2Ax.
        /// </summary>
        public static void V2Ax(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Beam splice: only the right beam's shear is copied; left-beam forces are not read.
        /// </summary>
        public static void V2(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsV2 sheetLoads)
        {
            ValuesV2(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }

        /// <summary>
        /// Column splice: copies the bottom column's Vt into V2 for every case, with no load-type
        /// filter and no top-column values.
        /// </summary>
        public static void CV2(IModelJointColumnSplice modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsCV2 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = modelJoint.LoadsData.Description(i);
                sheetLoads.V2[item] = Quantity.FromF(modelJoint.BottomColumn.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            }
        }

        /// <summary>
        /// Fills the sheet for a beam-to-column-flange joint with the beam's Ps, Vt and Mr, the
        /// opposite beam's Ps and Mr when it is present, and the column's Ps and Vt. The opposite
        /// beam is written to the LeftBeam columns, and its shear is not copied.
        /// </summary>
        public static void StiffenerE(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsStiffenerE sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = modelJoint.LoadsData.Description(i);
                sheetLoads.Axial[item] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.V2[item] = Quantity.FromF(modelJoint.Beam.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.M33[item] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                // Without an opposite beam, LeftBeamAxial and LeftBeamM3 stay unset for that row.
                if (modelJoint.HasOppositeBeam)
                {
                    sheetLoads.LeftBeamAxial[item] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LeftBeamM3[item] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }

                sheetLoads.ColAxial[item] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.ColV2[item] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            }
        }

        /// <summary>
        /// Same as StiffenerE for a flange joint, except that the beam's shear Vt is not written;
        /// the column shear still is.
        /// </summary>
        public static void StiffenerM(IModelJointBeamColumnFlange modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsStiffenerM sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = modelJoint.LoadsData.Description(i);
                sheetLoads.Axial[item] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.M33[item] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                if (modelJoint.HasOppositeBeam)
                {
                    sheetLoads.LeftBeamAxial[item] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LeftBeamM3[item] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit); ;
                }

                sheetLoads.ColAxial[item] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.ColV2[item] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            }
        }

        /// <summary>
        /// Column base: each case gives the column's Ps, Vt and Mr as Axial, V2 and M33; Mt is not
        /// copied.
        /// </summary>
        public static void AxV2M3(IModelJointColumnBase modelJoint, IModelJointDesignColumnBaseGB modelJointDesign, LoadsAxV2M3 sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = modelJoint.LoadsData.Description(i);
                sheetLoads.Axial[item] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.V2[item] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.M33[item] = Quantity.FromF_L(modelJoint.Column.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
            }
        }

        /// <summary>
        /// Beam-to-column-web joint: same mapping as the flange overload, taken from
        /// modelJoint.Beam.
        /// </summary>
        public static void V2Ax(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Girder-beam joint: same Axial and V2 mapping, taken from modelJoint.Beam.
        /// </summary>
        public static void V2Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }
        /// <summary>
        /// Beam splice: reads RightBeam, as the other splice methods here do.
        /// </summary>
        public static void V2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsV2Ax sheetLoads)
        {
            ValuesV2Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }

        /// <summary>
        /// Web-joint counterpart of the flange StiffenerM: it fills identical columns, and the
        /// opposite beam again goes to the LeftBeam columns.
        /// </summary>
        public static void StiffenerM(IModelJointBeamColumnWeb modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsStiffenerM sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; ++i)
            {
                var item = sheetLoads.Append();
                sheetLoads.Description[item] = modelJoint.LoadsData.Description(i);
                sheetLoads.Axial[item] = Quantity.FromF(modelJoint.Beam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.M33[item] = Quantity.FromF_L(modelJoint.Beam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                if (modelJoint.HasOppositeBeam)
                {
                    sheetLoads.LeftBeamAxial[item] = Quantity.FromF(modelJoint.OppositeBeam.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.LeftBeamM3[item] = Quantity.FromF_L(modelJoint.OppositeBeam.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }

                sheetLoads.ColAxial[item] = Quantity.FromF(modelJoint.Column.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                sheetLoads.ColV2[item] = Quantity.FromF(modelJoint.Column.Forces.Vt[i], GlobalUnitSystem.Force.Unit);
            }
        }

        /// <summary>
        /// Girder-beam joint: Ps to Axial and Mr to M33 through ValuesM3Ax, for every case.
        /// </summary>
        public static void M3Ax(IModelJointGirderBeam modelJoint, IModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsM3Ax sheetLoads)
        {
            ValuesM3Ax(modelJoint.LoadsData, modelJoint.Beam.Forces, sheetLoads);
        }

        /// <summary>
        /// Takes the concrete ModelJointDesignSupportBeamMomentGB rather than its interface, so
        /// callers must hold that class. Forces come from the right beam through ValuesM3M2Ax.
        /// </summary>
        public static void M3M2Ax(IModelJointBeamSplice modelJoint, ModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsM3M2Ax sheetLoads)
        {
            ValuesM3M2Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, sheetLoads);
        }

        /// <summary>
        /// Column splice with moments: like CBB, it keeps only Design cases, then copies the bottom
        /// column's Ps, Mt and Mr into Axial, M22 and M33. With load types Design, other, other,
        /// the sheet gets one row.
        /// </summary>
        public static void CM3M2Ax(IModelJointColumnSplice modelJoint, ModelJointDesignSupportBeamMomentGB modelJointDesign, LoadsCM3M2Ax sheetLoads)
        {
            for (int i = 0; i < modelJoint.LoadsData.LoadsCount; ++i)
            {
                if (IsAllowableLoadType(modelJoint.LoadsData.LoadType(i)))
                {
                    var item = sheetLoads.Append();
                    sheetLoads.Description[item] = modelJoint.LoadsData.Description(i);
                    sheetLoads.Axial[item] = Quantity.FromF(modelJoint.BottomColumn.Forces.Ps[i], GlobalUnitSystem.Force.Unit);
                    sheetLoads.M22[item] = Quantity.FromF_L(modelJoint.BottomColumn.Forces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                    sheetLoads.M33[item] = Quantity.FromF_L(modelJoint.BottomColumn.Forces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
                }
            }
        }
    }
}
