/*
 * Designs a member for axial compression under factored loads: it classifies the section, runs a
 * reusable capacities calculator with the member's effective length factors, raises slenderness
 * and built-up connector warnings, and then copies every capacity and intermediate value into the
 * result slot at a given index. The capacities calculator is created on the first design and kept,
 * so InternalAssignResults, Crt and Lambday read whatever the last InternalDesign produced.
 * CrCrossSection and CrMemberStrength each build a separate calculator on every access, for
 * combined-force checks, and do not touch the stored one.
 */
#region Using directives

using System;
using System.Collections.Generic;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

#endregion
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    /// <summary>
    /// Handles designs of steel members in axial compression per the provisions of CSA S16-14
    /// "Limit States Design of Steel Structures".
    /// </summary>
    internal class CDesignerAxialCompression14 : CDesigner<CMember14, IMemberDesignResults14>, IAxialCompressionCapacitiesForCombinedForces14
    {
        #region Fields

        /// <summary>
        /// Held next to the base copy for its compressive force, load type and uniaxial moment
        /// flags.
        /// </summary>
        private readonly CForce mForce;

        private readonly IDesignCode14 mDesignCode;

        private readonly CResultCalculator mResultCalculator;

        #endregion

        #region Intermediate Results

        private IAxialCompressionClass mSectionClassification;

        /// <summary>
        /// Null until InternalDesign first runs for a non-service load, and InternalAssignResults
        /// relies on that null to store nothing.
        /// </summary>
        private CAxialCompressionCapacitiesCalculator mCompressionCapacitiesCalculator;

        #endregion

        #region "Calculations Functions"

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
        
        //! X principal axis

        private double? GetKx()
        {
            return GetMember().Kr;
        }

        private double? GetLx()
        {
            return GetMember().Lr;
        }

        //! Y principal axis

        private double? GetKy()
        {
            return GetMember().Kt;
        }

        private double? GetLy()
        {
            return GetMember().Lt;
        }

        //! Torsional mode

        private double? GetKz()
        {
            return GetMember().Ks;
        }

        private double? GetLz()
        {
            return GetMember().Ls;
        }

        #endregion
        
        #region Cr - Critical factored axial compressive resistance
        
        /// <summary>
        /// Passes Lambda = 0, so each buckling mode takes a slenderness parameter of 0 whatever its
        /// Fe is. This gives a resistance without slenderness reduction, using the member's own K
        /// factors and nominal yield stress.
        /// </summary>
        private CCapacity GetCrCrossSection()
        {
            var Calc = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);
            // The literal 0 binds to the nullable Lambda parameter of the seven-argument overload;
            // probable yield stress is off.
            Calc.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), 0, false, GetHasMoments());
            // The critical capacity is the one CCriticalCapacity selects from the modes added. A
            // mode the calculator skipped (for example one with no K) contributes a null entry.
            CCriticalCapacity LocalCriticalCapacity = new CCriticalCapacity();
            LocalCriticalCapacity.Add(Calc.FactoredFlexuralBucklingResistancex);
            LocalCriticalCapacity.Add(Calc.FactoredFlexuralBucklingResistancey);
            LocalCriticalCapacity.Add(Calc.FactoredFlexuralTorsionalBucklingResistance);
            return LocalCriticalCapacity.CriticalCapacity;
        }

        /// <summary>
        /// Picks the buckling modes by the force's moment flags. A uniaxial moment in T keeps only
        /// minor-axis flexural buckling, one in R keeps only major-axis flexural buckling, and
        /// otherwise all three modes are computed with K = 1 on every axis.
        /// </summary>
        private CCapacity GetCrMemberStrength()
        {
            //Create an instance of axial compression capacities calculator in order to obtain individual capacities.
            var Calc = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);

            CCriticalCapacity LocalCriticalCapacity = new CCriticalCapacity();

            // Checked before R, so when both flags are true only the y mode counts. The .Value
            // reads throw if a flag is unset.
            if (mForce.UniaxialMomentInT.Value)	
            {
				Calc.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), false, GetHasMoments());
                LocalCriticalCapacity.Add(Calc.FactoredFlexuralBucklingResistancey);
				return LocalCriticalCapacity.CriticalCapacity;
            }

            if (mForce.UniaxialMomentInR.Value)
            {
				Calc.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(), false, GetHasMoments());
                LocalCriticalCapacity.Add(Calc.FactoredFlexuralBucklingResistancex);
				return LocalCriticalCapacity.CriticalCapacity;
            }
            // With K = 1 for x, y and z, flexural-torsional buckling can run whenever the member
            // reports it applies, because the calculator needs Kx and Ky to have values.
            Calc.Calculate(mForce.PsCompression, 1, 1, 1, false, GetHasMoments());
            LocalCriticalCapacity.Add(Calc.FactoredFlexuralBucklingResistancex);
            LocalCriticalCapacity.Add(Calc.FactoredFlexuralBucklingResistancey);
            LocalCriticalCapacity.Add(Calc.FactoredFlexuralTorsionalBucklingResistance);
            return LocalCriticalCapacity.CriticalCapacity;
        }

        /// <summary>
        /// Appends only non-null values, so an empty list means no capacity was available.
        /// </summary>
        private static void AddCapacityValue(double? CapacityValue, List<double> CapacityList)
        {
            if (CapacityValue.HasValue)
            {
                CapacityList.Add(CapacityValue.Value);
            }
        }

        #endregion
        
        #region Design methods

        /// <summary>
        /// Must precede the capacities calculation, because the calculator reads the member's
        /// compression class for each factored resistance.
        /// </summary>
        private void CalculateClassification()
        {
            GetMember().InitializeAxialCompressionClass();
            mSectionClassification = GetMember().GetCompressionClass();
        }

        //! This method should be called before gross-section compression wcalculations to initialize effective length, length and slenderness factors.
        private void CalculateAxialCompressionCapacities()
        {
            // Reuses the existing calculator; each Calculate call overwrites the results of the
            // modes it evaluates.
            if (mCompressionCapacitiesCalculator == null)
                CreateCompressionCalculator();

	    //! Compression capacities calculator.
	    mCompressionCapacitiesCalculator.Calculate(mForce.PsCompression, GetKx(), GetKy(), GetKz(),
		    false, GetHasMoments());
        }

        private void CreateCompressionCalculator()
        {
            mCompressionCapacitiesCalculator = new CAxialCompressionCapacitiesCalculator(GetMember(), mDesignCode, mResultCalculator);
        }

        /// <summary>
        /// A slenderness ratio is null when its axis had no K factor, so that axis gets no warning.
        /// </summary>
        private void CalculateSlendernessWarnings()
        {
            if (mCompressionCapacitiesCalculator.SlendernessRatiox != null && 
                GetMember().AxialCompressionMaximumSlendernessWarningApply(mForce.PsCompression, mCompressionCapacitiesCalculator.SlendernessRatiox.Value))
            {
                mResultCalculator.AddWarning(WarningsConstants14.WNG_COMPRESSION_MEMBERS_SLENDERNESS_MAJOR_AXIS_EXCEED_MAXIMUM_VALUE);
            }
            if (mCompressionCapacitiesCalculator.SlendernessRatioy != null &&
                GetMember().AxialCompressionMaximumSlendernessWarningApply(mForce.PsCompression, mCompressionCapacitiesCalculator.SlendernessRatioy.Value))
            {
                mResultCalculator.AddWarning(WarningsConstants14.WNG_COMPRESSION_MEMBERS_SLENDERNESS_MINOR_AXIS_EXCEED_MAXIMUM_VALUE);
            }
        }

        private void CalculateBuiltUpConnectorWarnings()
        {
	    // Missing slenderness ratios are passed as nulls for the member to decide on.
	    if (GetMember().IntermediateConnectiorWarningApplyInCompression(mForce.PsCompression,
		    IntermediateResultToNullable(mCompressionCapacitiesCalculator.SlendernessRatiox),
		    IntermediateResultToNullable(mCompressionCapacitiesCalculator.SlendernessRatioy)))
            {
                mResultCalculator.AddWarning(WarningsConstants14.WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new <see cref="CDesignerAxialCompression14"/> using the given parameters.
        /// </summary>
        /// <param name="DesignCode">The design rules to be applied to the design.</param>
        /// <param name="Member">The compression member to be designed.</param>
        /// <param name="Force">The design forces to be checked.</param>
        public CDesignerAxialCompression14(
			IDesignCode14 DesignCode,
			CResultCalculator ResultCalculator,
			CMember14 Member,
			CForce Force)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mForce = Force;
        }
        #endregion

        /// <summary>
        /// Writes into position Index of each result array. Any mode the calculator skipped is
        /// stored as null.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults14 Results, int Index)
        {
            //! When SubmitResults method is called before Design method then we have nothing to store.
            if (mCompressionCapacitiesCalculator == null)
            {
                return;
            }
            //! Axial compression capacities
            Results.AxialCompressionCapacities.CrFlexuralBucklingr[Index]= mCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancex;
            Results.AxialCompressionCapacities.CrFlexuralBucklingt[Index]= mCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey;
            Results.AxialCompressionCapacities.CrFlexuralTorsionalBuckling[Index]= 
                    mCompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance;

            //! Axial compression intermediate results

            Results.AxialCompressionIntermediateResults.SectionClassification[Index] = mSectionClassification;

            Results.AxialCompressionIntermediateResults.Ae[Index] = mCompressionCapacitiesCalculator.Ae;
            Results.AxialCompressionIntermediateResults.nFlexuralBuckling[Index] = mCompressionCapacitiesCalculator.nFlexuralBuckling;

            // The calculator's x values go to the r arrays, y to t, and z to s.
            Results.AxialCompressionIntermediateResults.Kr[Index]= mCompressionCapacitiesCalculator.Kx;
            Results.AxialCompressionIntermediateResults.Lr[Index]= mCompressionCapacitiesCalculator.Lx;
            Results.AxialCompressionIntermediateResults.SlendernessRatior[Index]=
                                                        mCompressionCapacitiesCalculator.SlendernessRatiox;
            Results.AxialCompressionIntermediateResults.Fer[Index]=mCompressionCapacitiesCalculator.Fex;
            Results.AxialCompressionIntermediateResults.lambdaFlexuralBucklingr[Index]= 
                    mCompressionCapacitiesCalculator.LambdaFlexuralBucklingx;

            
            Results.AxialCompressionIntermediateResults.Kt[Index]= mCompressionCapacitiesCalculator.Ky;
            Results.AxialCompressionIntermediateResults.Lt[Index]= mCompressionCapacitiesCalculator.Ly;
            Results.AxialCompressionIntermediateResults.SlendernessRatiot[Index]= mCompressionCapacitiesCalculator.SlendernessRatioy;
            Results.AxialCompressionIntermediateResults.Fet[Index]=mCompressionCapacitiesCalculator.Fey;
            Results.AxialCompressionIntermediateResults.lambdaFlexuralBucklingt[Index]=
                                                            mCompressionCapacitiesCalculator.LambdaFlexuralBucklingy;
                
            
            Results.AxialCompressionIntermediateResults.nFlexuralTorsionalBuckling[Index]= mCompressionCapacitiesCalculator.nFlexuralTorsionalBuckling;
            Results.AxialCompressionIntermediateResults.Ks[Index]= mCompressionCapacitiesCalculator.Kz;
            Results.AxialCompressionIntermediateResults.Ls[Index]= mCompressionCapacitiesCalculator.Lz;
            Results.AxialCompressionIntermediateResults.Fez[Index]=mCompressionCapacitiesCalculator.Fez;
            Results.AxialCompressionIntermediateResults.FeFlexuralTorsionalBuckling[Index]= mCompressionCapacitiesCalculator.FeFlexuralTorsionalBuckling;
            Results.AxialCompressionIntermediateResults.lambdaFlexuralTorsionalBuckling[Index]=
                                                                mCompressionCapacitiesCalculator.LambdaFlexuralTorsionalbuckling;
           
        }
           

        /// <summary>
        /// The order matters: classification feeds the capacities, and both warning checks read the
        /// slenderness ratios the capacities step produces.
        /// </summary>
        protected override void InternalDesign()
        {
            //! Axial compression for service load is already checked by AISC.
            if (mForce.LoadType == EForceType.Service) return;

            CalculateClassification();

            CalculateAxialCompressionCapacities();

            CalculateSlendernessWarnings();

            CalculateBuiltUpConnectorWarnings();
        }

        #region IAxialCompressionCapacitiesForCombinedForces14 Members

        /// <summary>
        /// Gets critical factored axial compressive resistance.
        /// </summary>
        public CCapacity CrCrossSection
        {
            get { return GetCrCrossSection(); }
        }

        /// <summary>
        /// Gets critical factored member strength in axial compression.
        /// </summary>
        public CCapacity CrMemberStrength
        {
            get { return GetCrMemberStrength(); }
        }

        /// <summary>
        /// Gets minor axis compression capacity.
        /// </summary>
        public CCapacity Crt
        {
            // Requires a prior non-service InternalDesign; otherwise the calculator is null and
            // this access throws.
            get
            {
                CCriticalCapacity LocalCriticalCapacity = new CCriticalCapacity();
                LocalCriticalCapacity.Add(mCompressionCapacitiesCalculator.FactoredFlexuralBucklingResistancey);
                LocalCriticalCapacity.Add(mCompressionCapacitiesCalculator.FactoredFlexuralTorsionalBucklingResistance);
                return LocalCriticalCapacity.CriticalCapacity;
            }
        }

        public CIntermediateResult Lambday
        {
            // Same precondition as Crt; the value is null if the minor-axis branch was skipped.
            get { return mCompressionCapacitiesCalculator.LambdaFlexuralBucklingy; }
        }

        #endregion
    }
}
