/*
 * Checks one member under a factored tension force: tensile yielding and rupture resistances, the
 * slenderness ratio and net area behind them, and the slenderness and connector-spacing warnings.
 * InternalDesign fills the fields in order, InternalAssignResults copies them into the result
 * slots at an index, and Tr reports the governing of the two resistances.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    internal class CDesignerAxialTension19 : CDesigner<CMember19, IMemberDesignResults19>, IAxialTensionCapacitiesForCombinedForces19
    {
        #region Members

        private readonly CForce mForce;
        private readonly IDesignCode19 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        /// <summary>
        /// These fields stay null until InternalDesign runs for a factored force.
        /// InternalAssignResults writes them as they are, nulls included.
        /// </summary>
        private CCapacity mTrYielding;
        private CCapacity mTrRupture;
        private CIntermediateResult mAne;
        private CIntermediateResult mSlendernessRatio;

        #endregion Members

        #region Tension capacities

        #region TrYielding

        #region Gross area
        private double? GetAne()
        {
            return GetMember().Ane;
        }
        #endregion

        private double? GetTrYielding()
        {
            return GetMember().FactoredTensileYieldingResistance();
        }
        #endregion

        #region TrRupture
         private double? GetTrRupture()
        {
            return GetMember().FactoredTensileRuptureResistance();
        }
        #endregion

        #region Slenderness ratio

        private double? GetTensionSlendernessRatio()
        {
            return GetMember().TensionSlendernessRatio();
        }
        #endregion

        #endregion Tension capacities
        
        #region Private methods
        #region CalculateTrYielding

        /// <summary>
        /// The slenderness ratio is computed here, ahead of the yielding resistance, and
        /// CalculateSlendernessWarnings relies on it being set.
        /// </summary>
        private void CalculateTrYielding()
        {
            mSlendernessRatio = mResultCalculator.CalculateIntermediateResult(GetTensionSlendernessRatio);
            mTrYielding = mResultCalculator.CalculateCapacity(GetTrYielding, mForce.PsTension);
        }
        #endregion CalculateTrYielding

        #region CalculateTrRupture
        /// <summary>
        /// Ane is recorded as an intermediate result first, then the rupture resistance is
        /// evaluated together with the tension demand.
        /// </summary>
        private void CalculateTrRupture()
        {
            mAne = mResultCalculator.CalculateIntermediateResult(GetAne);
            mTrRupture = mResultCalculator.CalculateCapacity(GetTrRupture, mForce.PsTension);
        }
        #endregion CalculateTrRupture

        #region CalculateSlendernessWarnings
        /// <summary>
        /// Skipped when no slenderness result exists, so it must run after CalculateTrYielding.
        /// </summary>
        private void CalculateSlendernessWarnings()
        {
            if (mSlendernessRatio != null)
                if (GetMember().AxialTensionMaximumSlendernessWarningApply(mForce.PsTension, mSlendernessRatio.Value))
                    mResultCalculator.AddWarning(WarningsConstants19.WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE);
        }
        #endregion CalculateSlendernessWarnings

        #region CalculateBuiltUpConnectorWarnings
        /// <summary>
        /// The member decides from the tension demand alone; no slenderness values are passed,
        /// unlike the compression check.
        /// </summary>
        private void CalculateBuiltUpConnectorWarnings()
        {
            if (GetMember().IntermediateConnectiorInTensionWarningApply(mForce.PsTension))
                mResultCalculator.AddWarning(WarningsConstants19.WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE);
        }
        #endregion CalculateBuiltUpConnectorWarnings

        #endregion Private methods

        #region Public
        #region Constructor
        public CDesignerAxialTension19(IDesignCode19 DesignCode, CResultCalculator ResultCalculator, CMember19 Member, CForce Force) : base(Member, Force)
        {
            mForce = Force;
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }
        #endregion Constructor

        #region AssignResults
        protected override void InternalAssignResults(IMemberDesignResults19 Results, int Index)
        {
            Results.AxialTensionIntermediateResults.SlendernessRatio[Index] = mSlendernessRatio;
            Results.AxialTensionIntermediateResults.Ane[Index] = mAne;

            Results.AxialTensionCapacities.TrYielding[Index] = mTrYielding;
            Results.AxialTensionCapacities.TrRupture[Index] = mTrRupture;
        }
        #endregion AssignResults

        #region InternalDesign
        /// <summary>
        /// Service forces return early and leave every field as it was.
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
        #endregion InternalDesign
        #endregion Public
        
        #region InterfaceICapacityDesigner
        /// <summary>
        /// Governing capacity of rupture and yielding, rebuilt from the stored results on each
        /// read.
        /// </summary>
        public CCapacity Tr
        {
            get
            {
                CCriticalCapacity Tr = new CCriticalCapacity();
                Tr.Add(mTrRupture);
                Tr.Add(mTrYielding);
                return Tr.CriticalCapacity;
            }
        }
        #endregion InterfaceICapacityDesigner
    }
}
