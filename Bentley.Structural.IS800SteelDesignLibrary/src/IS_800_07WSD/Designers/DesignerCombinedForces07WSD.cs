/*
 * Runs the working-stress combined-forces checks for one member under one force. There is an
 * interaction check for axial compression with bending (two stability equations and one strength
 * equation) and one for axial tension with bending. It reads stresses and allowable stresses from
 * the tension, compression, bending and section-classification capacity objects passed in. Each
 * input is recorded as an intermediate result through the result calculator, and the interaction
 * equations are then evaluated from the design code. InternalDesign fills the fields in a fixed
 * order because later getters read fields set by earlier steps, and InternalAssignResults then
 * copies every field into the result arrays at one index.
 */
using System;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using MathExtensions;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    /// <summary>
    /// The fields below are filled by InternalDesign and read back by InternalAssignResults. A
    /// field whose branch is skipped keeps whatever it already held, which is null on a fresh
    /// instance.
    /// </summary>
    class DesignerCombinedForces07WSD : CDesigner<Member07WSD, CForce, IMemberDesignResults07WSD>
    {
        private readonly IDesignCode07WSD m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// GetClassification sets this to the slenderness class of the governing flange or web
        /// element. It keeps its previous value when neither classification exists.
        /// </summary>
        private ESlendernessClassification secClass;
        private readonly CForce m_force;


        /// <summary>
        /// The getters below read properties of these capacity sources, so the sources must already
        /// hold results when InternalDesign runs.
        /// </summary>
        private ICombinedForcesAxialTensionCapacities07WSD m_axialTensionCapacities;
        private ICombinedForcesCompressionCapacities07WSD m_axialCompressionCapacities;
        private ICombinedForcesBendingCapacities07WSD m_bendingCapacities;
        private ICombinedForcesShearCapacities07WSD m_shearCapacities;
        private ICombinedForcesSectionClassificationCapacities07LSD m_sectionClassification;

        /// <summary>
        /// Fields without the a are read from a capacity's Demand, and their a counterparts from
        /// the same capacity's Value. For example, m_fbtz and m_fabtz both come from
        /// AllowBendTenStressR.
        /// </summary>
        private CIntermediateResult m_ft;
        private CIntermediateResult m_fat;
        private CIntermediateResult m_fc;
        private CIntermediateResult m_facz;
        private CIntermediateResult m_facy;
        private CIntermediateResult m_fbtz;
        private CIntermediateResult m_fabtz;
        private CIntermediateResult m_fbty;
        private CIntermediateResult m_fabty;
        private CIntermediateResult m_fbcz;
        private CIntermediateResult m_fabcz;
        private CIntermediateResult m_fbcy;
        private CIntermediateResult m_fabcy;
        private CIntermediateResult m_Cmz;
        private CIntermediateResult m_Cmy;
        private CIntermediateResult m_CmLT;
        private CIntermediateResult m_Kz;
        private CIntermediateResult m_Ky;
        private CIntermediateResult m_KLT;
        private CIntermediateResult m_LambdaZ;
        private CIntermediateResult m_LambdaY;
        private CIntermediateResult m_LambdaLT;
        /// <summary>
        /// m_nz and m_ny hold the Ratio of the R and T compression capacities. GetKz, GetKy and
        /// GetKLT read them, so they must be set first.
        /// </summary>
        private CIntermediateResult m_nz;

        private CIntermediateResult m_ny;

        /// <summary>
        /// These hold the interaction results from CalculateInteractionCapacity: two
        /// compression-plus-bending stability equations, the compression-plus-bending strength
        /// equation and the tension-plus-bending interaction.
        /// </summary>
        private CCapacity m_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1;
        private CCapacity m_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2;
        private CCapacity m_AxialCompressionAndBendingMemberStrengthRequirementWSD;
        private CCapacity m_AxialTensionAndBendingInteractionWSD;


        /// <summary>
        /// The constructor only stores its arguments and reads nothing from the capacity objects,
        /// so they may still be unfilled when it runs.
        /// </summary>
        public DesignerCombinedForces07WSD(
            IDesignCode07WSD designCode,
            CResultCalculator resultCalculator,
            Member07WSD member,
            CForce force,
            ICombinedForcesAxialTensionCapacities07WSD axialTensionCapacities,
            ICombinedForcesCompressionCapacities07WSD compressionCapacities,
            ICombinedForcesBendingCapacities07WSD bendingCapacities,
            ICombinedForcesShearCapacities07WSD shearCapacities,
            ICombinedForcesSectionClassificationCapacities07LSD sectionClassification
            )
            : base(member, force)
        {
            m_resultCalculator = resultCalculator;
            m_force = force;

            m_designCode = designCode;

            this.m_axialTensionCapacities = axialTensionCapacities;
            this.m_axialCompressionCapacities = compressionCapacities;
            this.m_bendingCapacities = bendingCapacities;
            this.m_shearCapacities = shearCapacities;
            this.m_sectionClassification = sectionClassification;
        }

        /// <summary>
        /// The tensile stress demand decides whether the tension-plus-bending check runs at all.
        /// Get_fat reads the Value of the same capacity.
        /// </summary>
        private double? Get_ft()
        {


            return m_axialTensionCapacities.AllowTenStress.Demand;

        }

        private double ? Get_fat()
        {

            return m_axialTensionCapacities.AllowTenStress.Value;



        }
        /// <summary>
        /// The compressive stress demand comes from the R compression capacity and gates the whole
        /// compression-plus-bending branch. Get_facz reads the Value of the same capacity.
        /// </summary>
        private double?Get_fc()
        {


            return m_axialCompressionCapacities.AllowableCompStressR.Demand;

        }

        private double?Get_facz()
        {


            return m_axialCompressionCapacities.AllowableCompStressR.Value;

        }

        /// <summary>
        /// Unlike facz, facy comes from the T capacity. It is only read when lateral-torsional
        /// buckling applies, for equation 1.
        /// </summary>
        private double? Get_facy()
        {


            return m_axialCompressionCapacities.AllowableCompStressT.Value;

        }

        private double?Get_fbtz()
        {


            return m_bendingCapacities.AllowBendTenStressR.Demand;

        }

        private double?Get_fabtz()
        {


            return m_bendingCapacities.AllowBendTenStressR.Value;

        }

        private double?Get_fbty()
        {


            return m_bendingCapacities.AllowBendTenStressT.Demand;

        }

        private double? Get_fabty()
        {


            return m_bendingCapacities.AllowBendTenStressT.Value;

        }
        private double?Get_fbcz()
        {

            return m_bendingCapacities.AllowBendCompStressR.Demand;


        }

        private double?Get_fabcz()
        {


            return m_bendingCapacities.AllowBendCompStressR.Value;

        }

        private double?Get_fbcy()
        {


            return m_bendingCapacities.AllowBendCompStressT.Demand;

        }

        private double?Get_fabcy()
        {


            return m_bendingCapacities.AllowBendCompStressT.Value;

        }


        /// <summary>
        /// The moment factors are taken directly from the member rather than from a capacity
        /// object.
        /// </summary>
        private double?GetCmz()
        {
            return GetMember().Cmz;

        }

        private double?GetCmy()
        {
            return GetMember().Cmy;

        }

        private double?GetCmLT()
        {
            return GetMember().CmLT;

        }

        /// <summary>
        /// Lambdaz and Lambday come from the compression capacity, while LambdaLT comes from the
        /// bending capacity.
        /// </summary>
        private double?GetLambdaz()
        {

            return m_axialCompressionCapacities.Lambdaz.Value;

        }

        private double?GetLambday()
        {

            return m_axialCompressionCapacities.Lambday.Value;

        }
        private double?GetLambdaLT()
        {

            return m_bendingCapacities.LambdaLT.Value;

        }

        /// <summary>
        /// The R ratio feeds Kz. The T ratio, read by Getny, feeds both Ky and KLT.
        /// </summary>
        private double? Getnz()
        {

            return m_axialCompressionCapacities.AllowableCompStressR.Ratio;

        }

        private double?Getny()
        {

            return m_axialCompressionCapacities.AllowableCompStressT.Ratio;

        }


        /// <summary>
        /// Only a first-order elastic analysis takes K from the design code; a second-order one uses 1.
        /// m_LambdaZ and m_nz must be computed before this is called.
        /// </summary>
        private double?GetKz()
        {

            if (GetMember().StructuralAnalysisType == IS_800_07LSD.Member.AnalysisType.FirstOrderElastic)
                return m_designCode.K(m_LambdaZ.Value ,m_nz.Value);
            else
                return 1;
        }

        /// <summary>
        /// This applies the same rule as GetKz for the y axis. It needs m_LambdaY and m_ny, which
        /// CombinedCompressionAndBendingMemebStabilityRequirementWSD computes just before it.
        /// </summary>
        private double?GetKy()
        {
            if (GetMember().StructuralAnalysisType == IS_800_07LSD.Member.AnalysisType.FirstOrderElastic)
                return m_designCode.K(m_LambdaY.Value, m_ny.Value);
            else
                return 1;

        }

        /// <summary>
        /// Unlike Kz and Ky, KLT is taken from the design code whatever the analysis type. It reads
        /// m_LambdaLT, m_ny and m_CmLT, so all three must already be set.
        /// </summary>
        private double? GetKLT()
        {
            
                return m_designCode.K_LT(m_LambdaLT.Value, m_ny.Value,m_CmLT.Value);
          

        }

        
        /// <summary>
        /// Equation 1 combines fc with facy, Ky, Cmy, KLT and both bending stress pairs. It is
        /// evaluated only after the lateral-torsional buckling branch has filled facy, CmLT and
        /// KLT.
        /// </summary>
        private double ?Get_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1()
        {
            
                return m_designCode.CombinedBendingPlusCompStressMemberStabilityRequirementWSDEq1(m_fc.Value, m_facy.Value, m_Ky.Value,m_Cmy.Value, m_fbcy.Value, m_fabcy.Value,m_KLT.Value,m_fbcz.Value, m_fabcz.Value );
            
        }

        /// <summary>
        /// Equation 2 uses facz instead of facy and the Kz, Cmz pair in place of KLT. It therefore
        /// does not depend on the lateral-torsional buckling branch.
        /// </summary>
        private double ? Get_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2()
        {
            
                return m_designCode.CombinedBendingPlusCompStressMemberStabilityRequirementWSDEq2(m_fc.Value, m_facz.Value, m_Ky.Value,m_Cmy.Value, m_fbcy.Value, m_fabcy.Value,m_Kz.Value,m_Cmz.Value,m_fbcz.Value, m_fabcz.Value );
            
        }

        /// <summary>
        /// This reads all six tension-branch fields, so it is only called after
        /// CombinedBendingPlusTensionStressInteractionWSD has set them.
        /// </summary>
        private double ? Get_AxialTensionAndBendingInteractionWSD()
        {
            
            
                return m_designCode.CombinedBendingPlusTensionStressInteractionWSD(m_ft.Value, m_fat.Value, m_fbty.Value, m_fabty.Value, m_fbtz.Value, m_fabtz.Value);
            
        }
        /// <summary>
        /// The member's yield stress fy stands in place of an allowable axial stress here. fabcy
        /// and fabcz are set during the stability step, so this check must run after it.
        /// </summary>
        private double ?Get_AxialCompressionAndBendingMemberStrengthRequirementWSD()
        {
            
                return m_designCode.CombinedBendingPlusCompStressMemberStrengthRequirementWSD(m_fc.Value, GetMember().Material.fy, m_fbcy.Value, m_fabcy.Value, m_fbcz.Value, m_fabcz.Value );
            
        }

        /// <summary>
        /// The z-axis inputs are filled in dependency order. nz and LambdaZ are set before Kz,
        /// which reads both, and everything is set before equation 2 is evaluated.
        /// </summary>
        private void CombinedCompressionAndBendingMemebStabilityRequirementEq2()

        {
           

            m_facz = m_resultCalculator.CalculateIntermediateResult(Get_facz);

            m_nz = m_resultCalculator.CalculateIntermediateResult(Getnz );

            m_LambdaZ = m_resultCalculator.CalculateIntermediateResult(GetLambdaz);

            m_Kz = m_resultCalculator.CalculateIntermediateResult(GetKz);

            m_Cmz = m_resultCalculator.CalculateIntermediateResult(GetCmz);

          
            //Combined Compression And Bending Member Stability Requirement Check
            m_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2 = m_resultCalculator.CalculateInteractionCapacity(Get_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2, 1.0);

        }

        /// <summary>
        /// This runs only when the member reports that lateral-torsional buckling applies;
        /// otherwise facy, LambdaLT, CmLT, KLT and the equation 1 result are left unset. CmLT is
        /// set before KLT because GetKLT reads it.
        /// </summary>
        private void CombinedCompressionAndBendingMemebStabilityRequirementEq1()

        {


            if (GetMember().IsLateralTortionalBucklingApply())
            {

                m_facy = m_resultCalculator.CalculateIntermediateResult(Get_facy);
                m_LambdaLT = m_resultCalculator.CalculateIntermediateResult(GetLambdaLT);
                m_CmLT = m_resultCalculator.CalculateIntermediateResult(GetCmLT );
                m_KLT = m_resultCalculator.CalculateIntermediateResult(GetKLT); 

                //Combined Compression And Bending Member Stability Requirement Check
                m_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1 = m_resultCalculator.CalculateInteractionCapacity(Get_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1, 1.0);

            }
        }

        /// <summary>
        /// This sets the y-axis inputs and both allowable bending stresses that the two equations
        /// share. ny and LambdaY come before Ky, and ny must also be ready before equation 1
        /// because GetKLT reads it.
        /// </summary>
        private void CombinedCompressionAndBendingMemebStabilityRequirementWSD()

        {
            m_ny = m_resultCalculator.CalculateIntermediateResult(Getny);
            m_LambdaY = m_resultCalculator.CalculateIntermediateResult(GetLambday );
            m_Ky = m_resultCalculator.CalculateIntermediateResult(GetKy );
            m_Cmy = m_resultCalculator.CalculateIntermediateResult(GetCmy);
            m_fabcy = m_resultCalculator.CalculateIntermediateResult(Get_fabcy);
            m_fabcz = m_resultCalculator.CalculateIntermediateResult(Get_fabcz);

            CombinedCompressionAndBendingMemebStabilityRequirementEq1();
            CombinedCompressionAndBendingMemebStabilityRequirementEq2();
        }

        private void CombinedBendingPlusCompStressMemberStrengthRequirementWSD()
        {
            m_AxialCompressionAndBendingMemberStrengthRequirementWSD = m_resultCalculator.CalculateInteractionCapacity(Get_AxialCompressionAndBendingMemberStrengthRequirementWSD, 1.0);
        }

        /// <summary>
        /// fc is computed first, and the branch stops unless fc exceeds MathEx.ZERO. For example,
        /// fc = 0 sets only m_fc and leaves m_fbcy, m_Ky and all three compression results unset.
        /// </summary>
        private void CombinedBendingPlusCompWSD()

        {

            m_fc = m_resultCalculator.CalculateIntermediateResult(Get_fc );

            if (m_fc.Value > MathEx.ZERO)
            {

                m_fbcy = m_resultCalculator.CalculateIntermediateResult(Get_fbcy);
                m_fbcz = m_resultCalculator.CalculateIntermediateResult(Get_fbcz);

                CombinedCompressionAndBendingMemebStabilityRequirementWSD();

                //Combined Bending and Compressive Stress Member Strength Requirement Check
                CombinedBendingPlusCompStressMemberStrengthRequirementWSD();
            }
            
        }

        /// <summary>
        /// This mirrors the compression branch: if ft is not above MathEx.ZERO, only m_ft is set.
        /// Otherwise the allowable tension and the four bending stresses are recorded before the
        /// interaction that reads them.
        /// </summary>
        private void CombinedBendingPlusTensionStressInteractionWSD()
        {
            m_ft = m_resultCalculator.CalculateIntermediateResult(Get_ft);

            if (m_ft.Value > MathEx.ZERO)
            {
                m_fat = m_resultCalculator.CalculateIntermediateResult(Get_fat);

                m_fbty = m_resultCalculator.CalculateIntermediateResult(Get_fbty);
                m_fabty = m_resultCalculator.CalculateIntermediateResult(Get_fabty );
                m_fbtz = m_resultCalculator.CalculateIntermediateResult(Get_fbtz);
                m_fabtz = m_resultCalculator.CalculateIntermediateResult(Get_fabtz);



                //Combined Bending and Tensile Stress Check
                m_AxialTensionAndBendingInteractionWSD = m_resultCalculator.CalculateInteractionCapacity(Get_AxialTensionAndBendingInteractionWSD, 1.0);

            }
        }


        /// <summary>
        /// The flange governs when it exists and either there is no web classification or the
        /// flange Ratio is strictly greater; otherwise the web governs if present. For example,
        /// flange 0.8 against web 0.6 gives the flange, while equal ratios of 0.5 give the web.
        /// </summary>
        private void GetClassification()
        {
         
            if (m_sectionClassification.FlangeClassification != null && (m_sectionClassification.WebClassification == null || m_sectionClassification.FlangeClassification.Ratio > m_sectionClassification.WebClassification.Ratio))
            {
                secClass = m_sectionClassification.FlangeClassification.SlendernessClassification;
            }
            else if (m_sectionClassification.WebClassification != null)
            {
                secClass = m_sectionClassification.WebClassification.SlendernessClassification;
            }


        }

        /// <summary>
        /// If IsBendingDesignPermitted refuses the section, no combined check runs and every result
        /// field stays unset. The compression branch runs before the tension branch, and each
        /// decides from its own demand whether to proceed, so both can run for one force.
        /// </summary>
        protected override void InternalDesign()
        {
            GetClassification();

                if (GetMember().IsBendingDesignPermitted(m_sectionClassification))
                {


                    CombinedBendingPlusCompWSD();



                    CombinedBendingPlusTensionStressInteractionWSD();

                
                }
        }

        /// <summary>
        /// Every field is stored at Index, including ones a skipped branch never set; those are
        /// stored as they stand, which is null on a fresh instance.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07WSD Results, int Index)
        {
            Results.CombinedForcesIntermediateResultsWSD.ft[Index] = m_ft;
            Results.CombinedForcesIntermediateResultsWSD.fat[Index] = m_fat;
            Results.CombinedForcesIntermediateResultsWSD.fc[Index] = m_fc;
            Results.CombinedForcesIntermediateResultsWSD.facz[Index] = m_facz;
            Results.CombinedForcesIntermediateResultsWSD.facy[Index] = m_facy;
            Results.CombinedForcesIntermediateResultsWSD.fbtz[Index] = m_fbtz;
            Results.CombinedForcesIntermediateResultsWSD.fabtz[Index] = m_fabtz;
            Results.CombinedForcesIntermediateResultsWSD.fbty[Index] = m_fbty;
            Results.CombinedForcesIntermediateResultsWSD.fabty[Index] = m_fabty;
            Results.CombinedForcesIntermediateResultsWSD.fbcz[Index] = m_fbcz;
            Results.CombinedForcesIntermediateResultsWSD.fabcz[Index] = m_fabcz;
            Results.CombinedForcesIntermediateResultsWSD.fbcy[Index] = m_fbcy;
            Results.CombinedForcesIntermediateResultsWSD.fabcy[Index] = m_fabcy;
            Results.CombinedForcesIntermediateResultsWSD.Cmz[Index] = m_Cmz;
            Results.CombinedForcesIntermediateResultsWSD.Cmy[Index] = m_Cmy;
            Results.CombinedForcesIntermediateResultsWSD.CmLT[Index] = m_CmLT;
            Results.CombinedForcesIntermediateResultsWSD.LambdaZ[Index] = m_LambdaZ;
            Results.CombinedForcesIntermediateResultsWSD.LambdaY[Index] = m_LambdaY;
            Results.CombinedForcesIntermediateResultsWSD.LambdaLT[Index] = m_LambdaLT;
            Results.CombinedForcesIntermediateResultsWSD.nz[Index] = m_nz;
            Results.CombinedForcesIntermediateResultsWSD.ny[Index] = m_ny;
            Results.CombinedForcesIntermediateResultsWSD.Kz[Index] = m_Kz;
            Results.CombinedForcesIntermediateResultsWSD.Ky[Index] = m_Ky;
            Results.CombinedForcesIntermediateResultsWSD.KLT[Index] = m_KLT;
            Results.CombinedForcesCapacitiesWSD.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1[Index] = m_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1;
           Results.CombinedForcesCapacitiesWSD.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2[Index] = m_AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2;
            Results.CombinedForcesCapacitiesWSD.AxialCompressionAndBendingMemberStrengthRequirementWSD[Index] = m_AxialCompressionAndBendingMemberStrengthRequirementWSD;
            Results.CombinedForcesCapacitiesWSD.AxialTensionAndBendingInteractionWSD[Index] = m_AxialTensionAndBendingInteractionWSD;
        }

    }
}
