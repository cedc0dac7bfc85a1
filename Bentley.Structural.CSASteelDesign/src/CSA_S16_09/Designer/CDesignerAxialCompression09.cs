/*
 * Runs the axial compression check for one member under one force. For factored loads it
 * classifies the section, computes the capacities with the member's own effective length factors
 * through a calculator it keeps, and adds slenderness and connector-spacing warnings to the shared
 * result calculator. InternalAssignResults copies the kept calculator's values into the result
 * arrays at a given index, storing the x, y and z results under r, t and s names. For
 * combined-force checks it also offers a cross-section capacity and a member-strength capacity,
 * each from a fresh calculator. Crt and Lambday read the kept calculator, so they need a factored
 * InternalDesign first.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
using System;
using System.Collections.Generic;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
    internal class CDesignerAxialCompression09 : CDesigner<CMember09, IMemberDesignResults09>, IAxialCompressionCapacitiesForCombinedForces09
    {
        private readonly CForce mForce;

        private readonly IDesignCode09 mDesignCode;

        private readonly CResultCalculator mResultCalculator;

        private IAxialCompressionClass mSectionClassification;

        private CAxialCompressionCapacitiesCalculator mCompressionCapacitiesCalculator;

        private double? GetWidthToThicknessRatio()
        {
            return GetMember().AxialCompressionWidthToThicknessRatio();
        }

        private double? GetWidthToThicknessRatioLimit()
        {
            return GetMember().AxialCompressionWidthToThicknessRatioLimit();
        }
        private double? GetAe()
        {
            return GetMember().EffectiveArea();
        }

        //Flexural buckling about the x-axis
        private double? GetKx()
        {
            return GetMember().Kr;
        }

        private double? GetLx()
        {
            return GetMember().Lr;
        }

        //Flexural buckling about the y-axis
        private double? GetKy()
        {
            return GetMember().Kt;
        }

        private double? GetLy()
        {
            return GetMember().Lt;
        }

        //Flexural torsional buckling about the z-axis
        private double? GetKz()
        {
            return GetMember().Ks;
        }

        private double? GetLz()
        {
            return GetMember().Ls;
        }

        /// <summary>
        /// Uses a fresh calculator so the kept calculator's results stay as they are. It returns
        /// whichever of the three resistances CCriticalCapacity reports as critical.
        /// </summary>
        private CCapacity GetCrCrossSection()
        {
            CAxialCompressionCapacitiesCalculator CompressionCapacitiesCalculator =
                new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);

            // The 0 forces lambda to 0 for all three modes, and false switches off the
            // probable-yield-stress option. As a result, no resistance here takes a slenderness
            // reduction from Fe.
            CompressionCapacitiesCalculator.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), 0, false, GetHasMoments());

            CCriticalCapacity CriticalCapacity = new CCriticalCapacity();
            CriticalCapacity.Add(CompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancex);
            CriticalCapacity.Add(CompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey);
            CriticalCapacity.Add(CompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance);

            return CriticalCapacity.CriticalCapacity;
        }

        /// <summary>
        /// Chooses which buckling modes count. A force flagged uniaxial about t gives only the
        /// y-axis flexural buckling resistance, and one flagged uniaxial about r gives only the
        /// x-axis one. Otherwise all three modes count, with every K set to 1. UniaxialMomentInT
        /// must have a value, and so must UniaxialMomentInR when the first flag is false; otherwise
        /// .Value throws InvalidOperationException.
        /// </summary>
        private CCapacity GetCrMemberStrength()
        {
            CAxialCompressionCapacitiesCalculator CompressionCapacitiesCalculator =
                new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);

            CCriticalCapacity CriticalCapacity = new CCriticalCapacity();

            // This flag is checked first, so a force flagged uniaxial about both t and r uses only
            // the y-axis result.
            if (mForce.UniaxialMomentInT.Value)
            {
                CompressionCapacitiesCalculator.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), false, GetHasMoments());
                CriticalCapacity.Add(CompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey);
                return CriticalCapacity.CriticalCapacity;
            }
            if (mForce.UniaxialMomentInR.Value)
            {
                CompressionCapacitiesCalculator.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), false, GetHasMoments());
                CriticalCapacity.Add(CompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancex);
                return CriticalCapacity.CriticalCapacity;
            }

            // Example: with neither flag set, Kx = Ky = Kz = 1 replace the member's Kr, Kt and Ks,
            // and lambda is derived from Fe because no override is passed.
            CompressionCapacitiesCalculator.Calculate(mForce.PsCompression, 1, 1, 1, false, GetHasMoments());

            CriticalCapacity.Add(CompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancex);
            CriticalCapacity.Add(CompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey);
            CriticalCapacity.Add(CompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance);

            return CriticalCapacity.CriticalCapacity;
        }

        public CDesignerAxialCompression09
        (
            IDesignCode09 DesignCode,
            CResultCalculator ResultCalculator,
            CMember09 Member,
            CForce Force
        ) : base(Member, Force)

        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
        }

        private static void AddCapacityValue(double? CapacityValue, List<double> CapacityList)
        {
            if (CapacityValue.HasValue)
                CapacityList.Add(CapacityValue.Value);
        }

        private void CalculateClassification()
        {
            GetMember().InitializeAxialCompressionClass();

            mSectionClassification = GetMember().GetCompressionClass();
        }

        private void CalculateAxialCompressionCapacities()
        {
            // The calculator is created once and reused, so each later design overwrites the
            // values the previous one stored.
            if (mCompressionCapacitiesCalculator == null)
                CreateCompressionCalculator();

            // Uses the five-argument overload, so lambda is derived and the probable-yield-stress
            // option is off.
            mCompressionCapacitiesCalculator.Calculate(mForce.PsCompression,GetKx(), GetKy(), GetKz(), false, GetHasMoments());
        }

        private void CreateCompressionCalculator()
        {
            mCompressionCapacitiesCalculator =
                new CAxialCompressionCapacitiesCalculator
                (
                    GetMember(), mDesignCode, mResultCalculator
                );
        }

        /// <summary>
        /// Reads the kept calculator's slenderness results, so it must run after
        /// CalculateAxialCompressionCapacities. An axis whose result is null raises no warning.
        /// </summary>
        private void CalculateSlendernessWarnings()
        {
            if (mCompressionCapacitiesCalculator.SlendernessRatiox != null)
                if (GetMember().AxialCompressionMaximumSlendernessWarningApply(mForce.PsCompression, mCompressionCapacitiesCalculator.SlendernessRatiox.Value))
                    mResultCalculator.AddWarning((int)WarningsConstants09.WNG_COMPRESSION_MEMBERS_SLENDERNESS_MAJOR_AXIS_EXCEED_MAXIMUM_VALUE);

            if (mCompressionCapacitiesCalculator.SlendernessRatioy != null)
                if (GetMember().AxialCompressionMaximumSlendernessWarningApply(mForce.PsCompression, mCompressionCapacitiesCalculator.SlendernessRatioy.Value))
                    mResultCalculator.AddWarning((int)WarningsConstants09.WNG_COMPRESSION_MEMBERS_SLENDERNESS_MINOR_AXIS_EXCEED_MAXIMUM_VALUE);
        }

        private void CalculateBuiltUpConnectorWarnings()
        {
            // Both slenderness results are handed over as nullable doubles, so an axis that was
            // not calculated is passed as null.
            if (GetMember().IntermediateConnectiorWarningApplyInCompression(mForce.PsCompression, IntermediateResultToNullable(mCompressionCapacitiesCalculator.SlendernessRatiox), IntermediateResultToNullable(mCompressionCapacitiesCalculator.SlendernessRatioy)))
                mResultCalculator.AddWarning((int)WarningsConstants09.WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE);
        }

        protected override void InternalAssignResults(IMemberDesignResults09 Results, int Index)
        {
            // Nothing is written until a factored design has created the calculator, for example
            // when every design so far had a service load.
            if (mCompressionCapacitiesCalculator == null)
                return;
       
            Results.AxialCompressionCapacities.CrFlexuralBucklingr[Index] = mCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancex;
            Results.AxialCompressionCapacities.CrFlexuralBucklingt[Index] = mCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey;
            Results.AxialCompressionCapacities.CrFlexuralTorsionalBuckling[Index] = mCompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance;

            // This classification is stored by CalculateClassification during InternalDesign.
            Results.AxialCompressionIntermediateResults.SectionClassification[Index] = mSectionClassification;
            Results.AxialCompressionIntermediateResults.Ae[Index] = mCompressionCapacitiesCalculator.Ae; 
            Results.AxialCompressionIntermediateResults.nFlexuralBuckling[Index] = mCompressionCapacitiesCalculator.nFlexuralBuckling;
            // Calculator x maps to r, y to t and z to s in the result arrays.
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
            Results.AxialCompressionIntermediateResults.FeFlexuralTorsionalBuckling[Index] = mCompressionCapacitiesCalculator.FeFlexuralTorsionalBuckling;
            Results.AxialCompressionIntermediateResults.lambdaFlexuralTorsionalBuckling[Index] = mCompressionCapacitiesCalculator.LambdaFlexuralTorsionalbuckling;
        }

        /// <summary>
        /// Service loads skip the whole check. Classification comes first because the capacities
        /// read the member's compression section class. The warnings come last because they read
        /// the calculator's slenderness results.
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

        public CCapacity CrCrossSection 
        {
            get { return GetCrCrossSection(); }
        }

        public CCapacity CrMemberStrength
        {
            get { return GetCrMemberStrength(); }
        }

        /// <summary>
        /// Reads the kept calculator, so a factored InternalDesign must have run first. It reports
        /// the critical one of the y-axis flexural and flexural-torsional resistances and leaves
        /// the x axis out.
        /// </summary>
        public CCapacity Crt
        {
            get
            {
                CCriticalCapacity CriticalCapacity = new CCriticalCapacity();
                CriticalCapacity.Add(mCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey);
                CriticalCapacity.Add(mCompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance);

                return CriticalCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Comes from the kept calculator, with the same precondition as Crt.
        /// </summary>
        public CIntermediateResult Lambday
        {
            get { return mCompressionCapacitiesCalculator.LambdaFlexuralBucklingy; }
        }
    }
}
