/*
 * Runs the axial compression check of one member under a factored force and reports its
 * capacities, intermediate results and warnings. InternalDesign classifies the section, then fills
 * one reused capacities calculator with the member's own effective length factors. It then checks
 * slenderness and connector spacing against the values that calculator stored.
 * InternalAssignResults copies those values into the result slots at a given index, renaming the
 * x, y and z axes to r, t and s. CrCrossSection and CrMemberStrength build fresh calculators on
 * each read, so they leave the stored results untouched while sharing the same result calculator.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    internal class CDesignerAxialCompression19 : CDesigner<CMember19, IMemberDesignResults19>, IAxialCompressionCapacitiesForCombinedForces19
    {
        #region Members

        private readonly CForce mForce;
        private readonly IDesignCode19 mDesignCode;
        private readonly CResultCalculator mResultCalculator;

        private IAxialCompressionClass mSectionClassification;
        /// <summary>
        /// Created on the first design run and reused by later runs. InternalAssignResults, Cr and
        /// Lambday read it, so it stays null if no factored force has been designed.
        /// </summary>
        private CAxialCompressionCapacitiesCalculator mCompressionCapacitiesCalculator;

        #endregion Members

        #region Sectional class classification

        #region Width to thickness ratio
        private double? GetWidthToThicknessRatio()
        {
            return GetMember().AxialCompressionWidthToThicknessRatio();
        }
        #endregion

        #region Width to thickness ratio limit
        private double? GetWidthToThicknessRatioLimit()
        {
            return GetMember().AxialCompressionWidthToThicknessRatioLimit();
        }
        #endregion

        #endregion sectional class

        #region Axial compression capacities

        #region Effective area
        private double? GetAe()
        {
            return GetMember().EffectiveArea();
        }
        #endregion

        #region Buckling x

        #region Effective length factor x
        /// <summary>
        /// The member factors Kr, Kt and Ks feed the calculator's x, y and z slots respectively,
        /// and the lengths follow the same mapping.
        /// </summary>
        private double? GetKx()
        {
            return GetMember().Kr;
        }

        private double? GetLx()
        {
            return GetMember().Lr;
        }
        #endregion


        #endregion Buckling x

        #region Flexural-Bucklingy

        #region Effective length factor Y

        private double? GetKy()
        {
            return GetMember().Kt;
        }

        private double? GetLy()
        {
            return GetMember().Lt;
        }
        #endregion


        #endregion Buckling y

        #region Flexural-torsional Buckling

        #region Effective length factor Z
        private double? GetKz()
        {
            return GetMember().Ks;
        }

        private double? GetLz()
        {
            return GetMember().Ls;
        }
        #endregion

        #endregion

        #region GetCrMemberStrength
        /// <summary>
        /// Builds a separate calculator with lambda forced to 0 and the probable yield stress flag
        /// off, then takes the governing value of the three resistances. Each read repeats the
        /// whole calculation.
        /// </summary>
        private CCapacity GetCrCrossSection()
        {
            CAxialCompressionCapacitiesCalculator compCalc = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);

            compCalc.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), 0, false, GetHasMoments());

            CCriticalCapacity crCrossSection = new CCriticalCapacity();
            crCrossSection.Add(compCalc.FactoredFlexuralBucklingResistancex);
            crCrossSection.Add(compCalc.FactoredFlexuralBucklingResistancey);
            crCrossSection.Add(compCalc.FactoredFlexuralTorsionalBucklingResistance);
            return crCrossSection.CriticalCapacity;
        }
        #endregion GetCrMemberStrength

        //Calculate Cr Axial Compression Strength Method
        #region GetCrAxialCompressionStrength
        private CCapacity GetCrMemberStrength()
        {
            // A new calculator per call keeps these trial values out of
            // mCompressionCapacitiesCalculator.
            CAxialCompressionCapacitiesCalculator compCalc = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);
            CCriticalCapacity crMemberStrength = new CCriticalCapacity();

            // A uniaxial moment in T keeps only the y (t-axis) flexural resistance, and a moment
            // in R keeps only the x (r-axis) one; both use the member's K factors. T is tested
            // first, so when both flags are set the R branch is not reached.
            if (mForce.UniaxialMomentInT.Value)
            {
                compCalc.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), false, GetHasMoments());
                crMemberStrength.Add(compCalc.FactoredFlexuralBucklingResistancey);
                return crMemberStrength.CriticalCapacity;
            }
            else if (mForce.UniaxialMomentInR.Value)
            {
                compCalc.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), false, GetHasMoments());
                crMemberStrength.Add(compCalc.FactoredFlexuralBucklingResistancex);
                return crMemberStrength.CriticalCapacity;
            }

            // With neither moment flag set, every effective length factor is fixed at 1 instead of
            // the member's Kr, Kt and Ks. The governing value over all three modes is returned.
            compCalc.Calculate(mForce.PsCompression, 1, 1, 1, false, GetHasMoments());
            crMemberStrength.Add(compCalc.FactoredFlexuralBucklingResistancex);
            crMemberStrength.Add(compCalc.FactoredFlexuralBucklingResistancey);
            crMemberStrength.Add(compCalc.FactoredFlexuralTorsionalBucklingResistance);
            return crMemberStrength.CriticalCapacity;
        }
        #endregion GetCrAxialCompressionStrength
        #endregion Axial compression capacities

        #region Helpers

        /// <summary>
        /// Appends only non-null values, so the list carries no entry for a missing capacity.
        /// </summary>
        private static void AddCapacityValue(double? CapacityValue, List<double> CapacityList)
        {
            if (CapacityValue != null)
            {
                CapacityList.Add(CapacityValue.Value);
            }
        }

        #endregion Helpers

        #region PublicMethods

        #region CalculateClassification

        /// <summary>
        /// Classification runs before the capacities because the calculator's resistance getters
        /// read GetCompressionClass().SectionClass. The class is also kept for
        /// InternalAssignResults.
        /// </summary>
        private void CalculateClassification()
        {
            GetMember().InitializeAxialCompressionClass();
            mSectionClassification = GetMember().GetCompressionClass();
        }
        #endregion CalculateClassification

        #region CalculateAxialCompressionCapacities

        /// <summary>
        /// Lambda is left null here, so the stored results use lambdas derived from elastic
        /// stresses, unlike GetCrCrossSection.
        /// </summary>
        private void CalculateAxialCompressionCapacities()
        {
            if (mCompressionCapacitiesCalculator == null)
                CreateCompressionCalculator();
            mCompressionCapacitiesCalculator.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), false, GetHasMoments());
        }

        private void CreateCompressionCalculator()
        {
            mCompressionCapacitiesCalculator = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);
        }

        /// <summary>
        /// Each axis is checked only when its slenderness result exists: x raises the major-axis
        /// warning and y the minor-axis warning. This reads the calculator, so it must run after
        /// the capacities.
        /// </summary>
        private void CalculateSlendernessWarnings()
        {
            if (mCompressionCapacitiesCalculator.SlendernessRatiox != null)
                if (GetMember().AxialCompressionMaximumSlendernessWarningApply(mForce.PsCompression, mCompressionCapacitiesCalculator.SlendernessRatiox.Value))
                    mResultCalculator.AddWarning(WarningsConstants19.WNG_COMPRESSION_MEMBERS_SLENDERNESS_MAJOR_AXIS_EXCEED_MAXIMUM_VALUE);
            if (mCompressionCapacitiesCalculator.SlendernessRatioy != null)
                if (GetMember().AxialCompressionMaximumSlendernessWarningApply(mForce.PsCompression, mCompressionCapacitiesCalculator.SlendernessRatioy.Value))
                    mResultCalculator.AddWarning(WarningsConstants19.WNG_COMPRESSION_MEMBERS_SLENDERNESS_MINOR_AXIS_EXCEED_MAXIMUM_VALUE);
        }

        /// <summary>
        /// Missing slenderness results are passed as nulls, leaving the member to decide the check
        /// from whichever axes exist.
        /// </summary>
        private void CalculateBuiltUpConnectorWarnings()
        {
            if (GetMember().IntermediateConnectiorWarningApplyInCompression(mForce.PsCompression,
                IntermediateResultToNullable(mCompressionCapacitiesCalculator.SlendernessRatiox),
                IntermediateResultToNullable(mCompressionCapacitiesCalculator.SlendernessRatioy)))
                mResultCalculator.AddWarning(WarningsConstants19.WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE);
        }

        #endregion CalculateAxialCompressionCapacities

        #endregion PublicMethods

        #region Public

        #region Constructor

        public CDesignerAxialCompression19(IDesignCode19 DesignCode, CResultCalculator ResultCalculator, CMember19 Member, CForce Force)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
        }

        #endregion Constructor

        #region InternalAssignResults
        /// <summary>
        /// Returns without writing when no calculator exists yet, as when only service forces have
        /// been designed. Otherwise each x, y and z result goes to the r, t and s slot at Index.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults19 Results, int Index)
        {
            if (mCompressionCapacitiesCalculator == null)
                return;

            #region Compression Capacities

            Results.AxialCompressionCapacities.CrFlexuralBucklingr[Index] = mCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancex;
            Results.AxialCompressionCapacities.CrFlexuralBucklingt[Index] = mCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey;
            Results.AxialCompressionCapacities.CrFlexuralTorsionalBuckling[Index] = mCompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance;
            #endregion Compression Capacities

            #region Compression Intermediate Results

            Results.AxialCompressionIntermediateResults.SectionClassification[Index] = mSectionClassification;

            Results.AxialCompressionIntermediateResults.Ae[Index] = mCompressionCapacitiesCalculator.Ae;

            Results.AxialCompressionIntermediateResults.nFlexuralBuckling[Index] = mCompressionCapacitiesCalculator.nFlexuralBuckling;

            Results.AxialCompressionIntermediateResults.Kr[Index] = mCompressionCapacitiesCalculator.Kx;
            Results.AxialCompressionIntermediateResults.Lr[Index] = mCompressionCapacitiesCalculator.Lx;
            Results.AxialCompressionIntermediateResults.SlendernessRatior[Index] = mCompressionCapacitiesCalculator.SlendernessRatiox;
            Results.AxialCompressionIntermediateResults.Fer[Index] = mCompressionCapacitiesCalculator.Fex;
            Results.AxialCompressionIntermediateResults.lambdaFlexuralBucklingr[Index] = mCompressionCapacitiesCalculator.LambdaFlexuralBucklingx;

            Results.AxialCompressionIntermediateResults.Kt[Index] = mCompressionCapacitiesCalculator.Ky;
            Results.AxialCompressionIntermediateResults.Lt[Index] = mCompressionCapacitiesCalculator.Ly;
            Results.AxialCompressionIntermediateResults.SlendernessRatiot[Index] = mCompressionCapacitiesCalculator.SlendernessRatioy;
            Results.AxialCompressionIntermediateResults.Fet[Index] = mCompressionCapacitiesCalculator.Fey;
            Results.AxialCompressionIntermediateResults.lambdaFlexuralBucklingt[Index] = mCompressionCapacitiesCalculator.LambdaFlexuralBucklingy;

            Results.AxialCompressionIntermediateResults.nFlexuralTorsionalBuckling[Index] = mCompressionCapacitiesCalculator.nFlexuralTorsionalBuckling;

            Results.AxialCompressionIntermediateResults.Ks[Index] = mCompressionCapacitiesCalculator.Kz;
            Results.AxialCompressionIntermediateResults.Ls[Index] = mCompressionCapacitiesCalculator.Lz;
            Results.AxialCompressionIntermediateResults.Fez[Index] = mCompressionCapacitiesCalculator.Fez;
            Results.AxialCompressionIntermediateResults.Fe[Index] = mCompressionCapacitiesCalculator.Fe;
            Results.AxialCompressionIntermediateResults.lambdaFlexuralTorsionalBuckling[Index] = mCompressionCapacitiesCalculator.LambdaFlexuralTorsionalbuckling;
            #endregion Compression Intermediate Results
        }

        #endregion InternalAssignResults

        #region InternalDesign
        /// <summary>
        /// Service forces are skipped entirely, so they produce no calculator, results or warnings
        /// here.
        /// </summary>
        protected override void InternalDesign()
        {
            if (mForce.LoadType == EForceType.Service)
                return;

            CalculateClassification();
            CalculateAxialCompressionCapacities();

            CalculateSlendernessWarnings();
            CalculateBuiltUpConnectorWarnings();
        }

        #endregion InternalDesign

        #endregion Public

        #region InterfaceIMemberDesignResults

        #region Capacities
        /// <summary>
        /// This property and CrMemberStrength recompute through a new calculator on every read
        /// rather than returning stored values.
        /// </summary>
        public CCapacity CrCrossSection
        {
            get { return GetCrCrossSection(); }
        }

        public CCapacity CrMemberStrength
        {
            get { return GetCrMemberStrength(); }
        }

        /// <summary>
        /// Governing value of the flexural-torsional resistance alone, taken from the stored
        /// calculator. Reading it needs InternalDesign to have run for a factored force.
        /// </summary>
        public CCapacity Cr
        {
            get
            {
                CCriticalCapacity Cr = new CCriticalCapacity();
                Cr.Add(mCompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance);
                return Cr.CriticalCapacity;
            }
        }
        #endregion Capacities

        #region Intermediate Results
        /// <summary>
        /// y lambda from the stored design run, with the same precondition as Cr.
        /// </summary>
        public CIntermediateResult Lambday
        {
            get { return mCompressionCapacitiesCalculator.LambdaFlexuralBucklingy; }
        }
        #endregion Intermediate Results

        #endregion InterfaceIMemberDesignResults
    }
}
