/*
 * Runs the axial tension check for one member under one force. For factored loads it computes the
 * yielding and rupture resistances against the tensile demand, records the slenderness ratio and
 * net effective area, and adds slenderness and connector-spacing warnings. InternalAssignResults
 * copies the four stored values into the result arrays at the given index. Tr gives the critical
 * of the two resistances for combined-force checks.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.SteelDesign;
using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
    internal class CDesignerAxialTension09 : CDesigner<CMember09, IMemberDesignResults09>, IAxialTensionCapacitiesForCombinedForces09
    {
        private readonly CForce mForce;

        private readonly IDesignCode09 mDesignCode;

        private readonly CResultCalculator mResultCalculator;

        private CCapacity mTrYielding, mTrRupture;

        private CIntermediateResult mAne, mSlendernessRatio;

        private double? GetAne()
        {
            return GetMember().Ane;
        }

        private double? GetTrYielding()
        {
            return GetMember().FactoredTensileYieldingResistance();
        }

        private double? GetTrRupture()
        {
            return GetMember().FactoredTensileRuptureResistance();
        }

        private double? GetTensionSlendernessRatio()
        {
            return GetMember().TensionSlendernessRatio();
        }

        public CDesignerAxialTension09
        (
           IDesignCode09 DesignCode,
           CResultCalculator ResultCalculator,
           CMember09 Member,
            CForce Force
        ) : base(Member, Force)

        {
            mForce = Force;
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }

        /// <summary>
        /// The slenderness ratio is recorded here because CalculateSlendernessWarnings reads it, so
        /// this step must run first.
        /// </summary>
        private void CalculateTrYielding()
        {
            mSlendernessRatio = mResultCalculator.CalculateIntermediateResult(GetTensionSlendernessRatio);
            mTrYielding = mResultCalculator.CalculateCapacity(GetTrYielding, mForce.PsTension);
        }

        private void CalculateTrRupture()
        {
            mAne = mResultCalculator.CalculateIntermediateResult(GetAne);

            // Both resistances are checked against the same PsTension demand.
            mTrRupture = mResultCalculator.CalculateCapacity(GetTrRupture, mForce.PsTension);
        }

        private void CalculateSlendernessWarnings()
        {
            // No warning is raised when no slenderness result was recorded.
            if (mSlendernessRatio != null)
                if (GetMember().AxialTensionMaximumSlendernessWarningApply(mForce.PsTension, mSlendernessRatio.Value))
                    mResultCalculator.AddWarning((int)WarningsConstants09.WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE);
        }

        private void CalculateBuiltUpConnectorWarnings()
        {
            if (GetMember().IntermediateConnectiorInTensionWarningApply(mForce.PsTension))
                mResultCalculator.AddWarning((int)WarningsConstants09.WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE);
        }

        protected override void InternalAssignResults(IMemberDesignResults09 Results, int Index)
        {
            Results.AxialTensionIntermediateResults.SlendernessRatio[Index] = mSlendernessRatio;
            Results.AxialTensionIntermediateResults.Ane[Index] = mAne;

            Results.AxialTensionCapacities.TrYielding[Index] = mTrYielding;
            Results.AxialTensionCapacities.TrRupture[Index] = mTrRupture;
        }

        /// <summary>
        /// Service loads return before anything is computed. The fields then stay null, or keep the
        /// values of an earlier factored design.
        /// </summary>
        protected override void InternalDesign()
        {
            if (mForce.LoadType == EForceType.Service)
                return;

            CalculateTrYielding();
            CalculateTrRupture();
            CalculateSlendernessWarnings();
            CalculateBuiltUpConnectorWarnings();
        }

        /// <summary>
        /// Combines rupture and yielding through CCriticalCapacity. Both capacities stay null until
        /// a factored InternalDesign has run.
        /// </summary>
        public CCapacity Tr
        {
            get 
            {
                CCriticalCapacity CriticalCapacity = new CCriticalCapacity();
                CriticalCapacity.Add(mTrRupture);
                CriticalCapacity.Add(mTrYielding);

                return CriticalCapacity.CriticalCapacity; 
            }
        }
    }
}
