/*
 * Checks a steel member under combined axial force and bending. It reads demands, ratios,
 * capacities and slenderness values that the tension, compression, bending and classification
 * objects already hold, and derives intermediate results through the result calculator. It then
 * turns them into interaction capacities, each passed 1.0 alongside its getter. InternalDesign
 * first fixes the governing section class, then runs the section check and the member checks, but
 * only when the member permits bending design. Every getter reads fields filled by earlier steps,
 * so the order of calls inside each step matters. InternalAssignResults then copies every field
 * into one result slot.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;
using MathExtensions;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers
{
    /// <summary>
    /// Each value is produced by a private getter handed to the result calculator, and the returned
    /// object is kept in a field so later getters can read its Value.
    /// </summary>
    internal class DesignerCombinedForces07LSD : CDesigner<Member07LSD, CForce, IMemberDesignResults07LSD>
    {
        private readonly IDesignCode07LSD m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;
        /// <summary>
        /// This is the governing class chosen by GetClassification. It decides whether the
        /// plastic/compact or the semi-compact section interaction is used. It keeps its earlier or
        /// default value when neither flange nor web classification exists.
        /// </summary>
        private ESlendernessClassification secClass;
        private ICombinedForcesAxialTensionCapacities07LSD m_axialTensionCapacities;
        private ICombinedForcesCompressionCapacities07LSD m_axialCompressionCapacities;
        private ICombinedForcesBendingCapacities07LSD m_bendingCapacities;
        private ICombinedForcesShearCapacities07LSD m_shearCapacities;
        private ICombinedForcesSectionClassificationCapacities07LSD m_sectionClassification;
        /// <summary>
        /// These intermediate results stay null until their step runs, and steps skipped by the
        /// tension, compression or lateral-torsional buckling guards leave theirs unset.
        /// </summary>
        private CIntermediateResult m_N;
        private CIntermediateResult m_Nd;
        private CIntermediateResult m_Mz;
        private CIntermediateResult m_My;
        private CIntermediateResult m_n;
        private CIntermediateResult m_alpha1;
        private CIntermediateResult m_alpha2;
        private CIntermediateResult m_Mdz;
        private CIntermediateResult m_Mdy;
        private CIntermediateResult m_Mndz;
        private CIntermediateResult m_Mndy;
        private CIntermediateResult m_T;
        private CIntermediateResult m_psi;
        private CIntermediateResult m_Meffz;
        private CIntermediateResult m_Meffy;
        private CIntermediateResult m_P;
        private CIntermediateResult m_Pdz;
        private CIntermediateResult m_Pdy;
        private CIntermediateResult m_Cmz;
        private CIntermediateResult m_Cmy;
        private CIntermediateResult m_CmLT;
        private CIntermediateResult m_Kz;
        private CIntermediateResult m_Ky;
        private CIntermediateResult m_KLT;
        private CIntermediateResult m_LambdaZ;
        private CIntermediateResult m_LambdaY;
        private CIntermediateResult m_LambdaLT;
        private CIntermediateResult m_nz;
        private CIntermediateResult m_ny;
        /// <summary>
        /// These are the five interaction checks: one for section strength, two for tension with
        /// bending (z and y), and two for compression with bending.
        /// </summary>
        private CCapacity m_AxialBendingSectionStrengthInteraction;
        private CCapacity m_TensionBendingMemberStrengthInteractionz;
        private CCapacity m_TensionBendingMemberStrengthInteractiony;
        private CCapacity m_CompressionBendingMemberStrengthInteraction2;
        private CCapacity m_CompressionBendingMemberStrengthInteraction1;


        /// <summary>
        /// The constructor only stores its collaborators and the force. Nothing is computed until
        /// InternalDesign runs, and the capacity objects are read there, never recalculated.
        /// </summary>
        public DesignerCombinedForces07LSD(
            IDesignCode07LSD designCode,
            CResultCalculator resultCalculator,
            Member07LSD member,
            CForce force,
            ICombinedForcesAxialTensionCapacities07LSD axialTensionCapacities,
            ICombinedForcesCompressionCapacities07LSD compressionCapacities,
            ICombinedForcesBendingCapacities07LSD bendingCapacities,
            ICombinedForcesShearCapacities07LSD shearCapacities,
            ICombinedForcesSectionClassificationCapacities07LSD sectionClassification)
            : base(member, force)
        {
            m_resultCalculator = resultCalculator;
            m_force = force;
            m_designCode = designCode;
            m_axialTensionCapacities = axialTensionCapacities;
            m_axialCompressionCapacities = compressionCapacities;
            m_bendingCapacities = bendingCapacities;
            m_shearCapacities = shearCapacities;
            m_sectionClassification = sectionClassification;
        }

        private double? GetT()
        {
            // The tension demand is taken from the tension capacity object, not from the force
            // passed in.
            return m_axialTensionCapacities.Td.Demand;
        }

        private double? GetN()
        {
            // The sign of the axial force Ps is dropped, so tension and compression both give a
            // positive N. For example, Ps = -200 gives N = 200.
            return Math.Abs(m_force.Ps);
        }

        private double? GetNd()
        {
            // Tension is assumed unless the tension ratio is strictly greater than the compression
            // ratio about y. For example, Td.Ratio 0.3 against Pdy.Ratio 0.5 picks compression,
            // and equal ratios pick tension. The member then returns the design axial strength,
            // given the tension capacity value as well.
            bool isTension = !(m_axialTensionCapacities.Td.Ratio > m_axialCompressionCapacities.Pdy.Ratio);
            return GetMember().GetNd(isTension, ((CIntermediateResult)m_axialTensionCapacities.Td).Value);
        }

        private double? GetMz()
        {
            return m_bendingCapacities.Mdz.Demand;
        }

        private double? GetMy()
        {
            return m_bendingCapacities.Mdy.Demand;
        }

        private double? Getn()
        {
            // This needs m_N and m_Nd to be set first. For example, N = 200 and Nd = 800 give n =
            // 0.25.
            return m_N.Value / m_Nd.Value;
        }

        private double? GetAlpha1()
        {
            // Alpha1 is evaluated from the axial ratio n and the section shape. A result of zero
            // or less is returned as no value instead of the number.
            return m_designCode.Alpha1(m_n.Value, GetMember().GetShape()) > 0 ? m_designCode.Alpha1(m_n.Value, GetMember().GetShape()) : (double?)null;
        }

        private double? GetAlpha2()
        {
            // This follows the same rule as alpha1: a non-positive alpha2 is returned as no value.
            return m_designCode.Alpha2(m_n.Value, GetMember().GetShape()) > 0 ? m_designCode.Alpha2(m_n.Value, GetMember().GetShape()) : (double?)null;
        }

        private double? GetMdz()
        {
            // The bending capacity object is cast to read its Value, so the cast throws if that
            // object is not a CIntermediateResult.
            return ((CIntermediateResult)m_bendingCapacities.Mdz).Value;
        }

        private double? GetMdy()
        {
            return ((CIntermediateResult)m_bendingCapacities.Mdy).Value;
        }

        private double? GetMndz()
        {
            // The reduced moment capacity about z comes from the member, given Mdz and n. Both
            // must already be computed.
            return GetMember().Mndz(m_Mdz.Value, m_n.Value);
        }

        private double? GetMndy()
        {
            return GetMember().Mndy(m_Mdy.Value, m_n.Value);
        }

        private double? GetAxialBendingSectionStrengthInteraction()
        {
            // Plastic and compact sections use the member's interaction with alpha exponents and
            // reduced capacities. When an alpha field is null, 0 is passed in its place.
            if (secClass == ESlendernessClassification.ClassPlastic || secClass == ESlendernessClassification.ClassCompact)
            {
                return GetMember().AxialAndBendingSectionStrengthInteraction(m_N.Value, m_Nd.Value, m_Mz.Value, m_My.Value, m_Mdz.Value, m_Mdy.Value, m_Mndz.Value, m_Mndy.Value, m_alpha1 == null ? 0 : m_alpha1.Value, m_alpha2 == null ? 0 : m_alpha2.Value);
            }
            // Any other class, including the default when no classification was found, uses the
            // semi-compact interaction built only from forces and full capacities.
            return m_designCode.CombinedAxialBendingSectionStrengthForSemiCompact(m_N.Value, m_Nd.Value, m_Mz.Value, m_My.Value, m_Mdz.Value, m_Mdy.Value);
        }

        private double? GetPsi()
        {
            return GetMember().Psi;
        }

        private double? GetMeffz()
        {
            // The effective moment is derived by the member from the z moment, the tension T and
            // the z capacity, so m_T must be set first.
            return GetMember().Meffz(m_Mz.Value, m_T.Value, m_Mdz.Value);
        }

        private double? GetMeffy()
        {
            return GetMember().Meffy(m_My.Value, m_T.Value, m_Mdy.Value);
        }

        private double? GetTensionBendingMemberStrengthInteractionz()
        {
            // The same design-code interaction serves both axes. Only the effective moment and
            // capacity passed in differ.
            return m_designCode.CombinedAxialTensionBendingOverallMemberStrength(m_Meffz.Value, m_Mdz.Value);
        }

        private double? GetTensionBendingMemberStrengthInteractiony()
        {
            return m_designCode.CombinedAxialTensionBendingOverallMemberStrength(m_Meffy.Value, m_Mdy.Value);
        }

        private double? GetP()
        {
            // The compression demand comes from the compression capacity object rather than from
            // the force's Ps.
            return m_axialCompressionCapacities.Pd.Demand;
        }

        private double? GetPdz()
        {
            return ((CIntermediateResult)m_axialCompressionCapacities.Pdz).Value;
        }

        private double? GetPdy()
        {
            return ((CIntermediateResult)m_axialCompressionCapacities.Pdy).Value;
        }

        private double? GetCmz()
        {
            return GetMember().Cmz;
        }

        private double? GetCmy()
        {
            return GetMember().Cmy;
        }

        private double? GetCmLT()
        {
            return GetMember().CmLT;
        }

        private double? GetLambdaz()
        {
            // The slenderness values are read from the compression capacities, and the
            // lateral-torsional one comes from the bending capacities.
            return m_axialCompressionCapacities.Lambdaz.Value;
        }

        private double? GetLambday()
        {
            return m_axialCompressionCapacities.Lambday.Value;
        }

        private double? GetLambdaLT()
        {
            return m_bendingCapacities.LambdaLT.Value;
        }

        private double? Getnz()
        {
            // nz and ny are the compression utilisation ratios about z and y, not the n = N / Nd
            // ratio used in the section check.
            return m_axialCompressionCapacities.Pdz.Ratio;
        }

        private double? Getny()
        {
            return m_axialCompressionCapacities.Pdy.Ratio;
        }

        private double? GetKz()
        {
            // The factor is computed from slenderness and axial ratio only for first-order analysis, and
            // is 1.0 for any other analysis type.
            if (GetMember().StructuralAnalysisType == AnalysisType.FirstOrderElastic)
            {
                return m_designCode.K(m_LambdaZ.Value, m_nz.Value);
            }
            return 1.0;
        }

        private double? GetKy()
        {
            // This reads m_LambdaY and m_ny, which the compression step sets just before calling
            // it.
            if (GetMember().StructuralAnalysisType == AnalysisType.FirstOrderElastic)
            {
                return m_designCode.K(m_LambdaY.Value, m_ny.Value);
            }
            return 1.0;
        }

        private double? GetKLT()
        {
            // The lateral-torsional factor uses the y compression ratio and CmLT. It is not
            // limited to first-order analysis the way Kz and Ky are.
            return m_designCode.K_LT(m_LambdaLT.Value, m_ny.Value, m_CmLT.Value);
        }

        private double? GetCompressionBendingMemberStrengthInteraction2()
        {
            // The second compression interaction uses the z compression capacity together with
            // both K factors and both Cm factors.
            return m_designCode.CombinedAxialCompressionBendingOverallMemberStrength2(m_P.Value, m_Pdz.Value, m_Ky.Value, m_Kz.Value, m_Cmy.Value, m_Cmz.Value, m_My.Value, m_Mz.Value, m_Mdy.Value, m_Mdz.Value);
        }

        private double? GetCompressionBendingMemberStrengthInteraction1()
        {
            // The first compression interaction uses the y compression capacity and the
            // lateral-torsional factor KLT in place of Kz.
            return m_designCode.CombinedAxialCompressionBendingOverallMemberStrength1(m_P.Value, m_Pdy.Value, m_Ky.Value, m_KLT.Value, m_Cmy.Value, m_My.Value, m_Mz.Value, m_Mdy.Value, m_Mdz.Value);
        }

        private void CombinedAxialAndBendingSectionStrength()
        {
            // N and Nd must be computed before n, and n before alpha1, alpha2 and the reduced
            // capacities, because each getter reads the fields set above it.
            m_N = m_resultCalculator.CalculateIntermediateResult(GetN);
            m_Nd = m_resultCalculator.CalculateIntermediateResult(GetNd);
            m_Mz = m_resultCalculator.CalculateIntermediateResult(GetMz);
            m_My = m_resultCalculator.CalculateIntermediateResult(GetMy);
            m_n = m_resultCalculator.CalculateIntermediateResult(Getn);
            m_Mdz = m_resultCalculator.CalculateIntermediateResult(GetMdz);
            m_Mdy = m_resultCalculator.CalculateIntermediateResult(GetMdy);
            // The alpha and reduced-capacity results are only computed for plastic or compact
            // sections. For other classes they stay at their earlier value, normally null.
            if (secClass == ESlendernessClassification.ClassPlastic || secClass == ESlendernessClassification.ClassCompact)
            {
                m_alpha1 = m_resultCalculator.CalculateIntermediateResult(GetAlpha1);
                m_alpha2 = m_resultCalculator.CalculateIntermediateResult(GetAlpha2);
                m_Mndz = m_resultCalculator.CalculateIntermediateResult(GetMndz);
                m_Mndy = m_resultCalculator.CalculateIntermediateResult(GetMndy);
            }
            m_AxialBendingSectionStrengthInteraction = m_resultCalculator.CalculateInteractionCapacity(GetAxialBendingSectionStrengthInteraction, 1.0);
        }

        private void CombinedTensionAndBendingOverallMemberStrength()
        {
            // The tension member checks run only when the tension ratio exceeds zero, so a purely
            // compressed member leaves T, psi, Meffz, Meffy and both tension interactions unset.
            if (m_axialTensionCapacities.Td.Ratio > MathEx.ZERO)
            {
                m_T = m_resultCalculator.CalculateIntermediateResult(GetT);
                m_psi = m_resultCalculator.CalculateIntermediateResult(GetPsi);
                CombinedTensionAndBendingOverallMemberStrengthZ();
                CombinedTensionAndBendingOverallMemberStrengthY();
            }
        }

        private void CombinedTensionAndBendingOverallMemberStrengthZ()
        {
            m_Meffz = m_resultCalculator.CalculateIntermediateResult(GetMeffz);
            m_TensionBendingMemberStrengthInteractionz = m_resultCalculator.CalculateInteractionCapacity(GetTensionBendingMemberStrengthInteractionz, 1.0);
        }

        private void CombinedTensionAndBendingOverallMemberStrengthY()
        {
            m_Meffy = m_resultCalculator.CalculateIntermediateResult(GetMeffy);
            m_TensionBendingMemberStrengthInteractiony = m_resultCalculator.CalculateInteractionCapacity(GetTensionBendingMemberStrengthInteractiony, 1.0);
        }

        private void CombinedCompressionAndBendingOverallMemberStrength()
        {
            // The compression member checks run only when the compression ratio exceeds zero. P,
            // ny, lambda y, Ky and Cmy are set here because both compression interactions read
            // them.
            if (m_axialCompressionCapacities.Pd.Ratio > MathEx.ZERO)
            {
                m_P = m_resultCalculator.CalculateIntermediateResult(GetP);
                m_ny = m_resultCalculator.CalculateIntermediateResult(Getny);
                m_LambdaY = m_resultCalculator.CalculateIntermediateResult(GetLambday);
                m_Ky = m_resultCalculator.CalculateIntermediateResult(GetKy);
                m_Cmy = m_resultCalculator.CalculateIntermediateResult(GetCmy);
                CombinedCompressionAndBendingOverallMemberStrengthInteraction2();
                CombinedCompressionAndBendingOverallMemberStrengthInteraction1();
            }
        }

        private void CombinedCompressionAndBendingOverallMemberStrengthInteraction2()
        {
            m_Pdz = m_resultCalculator.CalculateIntermediateResult(GetPdz);
            m_nz = m_resultCalculator.CalculateIntermediateResult(Getnz);
            m_LambdaZ = m_resultCalculator.CalculateIntermediateResult(GetLambdaz);
            // Kz must come after lambda z and nz, which its getter reads when the analysis is
            // first-order elastic.
            m_Kz = m_resultCalculator.CalculateIntermediateResult(GetKz);
            m_Cmz = m_resultCalculator.CalculateIntermediateResult(GetCmz);
            m_CompressionBendingMemberStrengthInteraction2 = m_resultCalculator.CalculateInteractionCapacity(GetCompressionBendingMemberStrengthInteraction2, 1.0);
        }

        private void CombinedCompressionAndBendingOverallMemberStrengthInteraction1()
        {
            // The first interaction, and every lateral-torsional value it needs, is computed only
            // when the member says lateral-torsional buckling applies. Otherwise those fields stay
            // unset.
            if (GetMember().IsLateralTortionalBucklingApply())
            {
                m_Pdy = m_resultCalculator.CalculateIntermediateResult(GetPdy);
                m_ny = m_resultCalculator.CalculateIntermediateResult(Getny);
                m_LambdaLT = m_resultCalculator.CalculateIntermediateResult(GetLambdaLT);
                m_CmLT = m_resultCalculator.CalculateIntermediateResult(GetCmLT);
                // KLT is computed after ny and CmLT, which its getter reads.
                m_KLT = m_resultCalculator.CalculateIntermediateResult(GetKLT);
                m_CompressionBendingMemberStrengthInteraction1 = m_resultCalculator.CalculateInteractionCapacity(GetCompressionBendingMemberStrengthInteraction1, 1.0);
            }
        }

        private void CalculateSectionStrength()
        {
            CombinedAxialAndBendingSectionStrength();
        }

        private void CalculateOverallMemberStrength()
        {
            // The tension and compression checks are independent, and both can run when both
            // ratios exceed zero.
            CombinedTensionAndBendingOverallMemberStrength();
            CombinedCompressionAndBendingOverallMemberStrength();
        }

        private void GetClassification()
        {
            // Takes whichever of flange and web has the greater enum value. This relies on a
            // greater ESlendernessClassification value being the more slender class. When only
            // one classification exists, its class is used.
            if (m_sectionClassification.FlangeClassification != null && (m_sectionClassification.WebClassification == null || m_sectionClassification.FlangeClassification.SlendernessClassification > m_sectionClassification.WebClassification.SlendernessClassification))
                secClass = m_sectionClassification.FlangeClassification.SlendernessClassification;
            else if (m_sectionClassification.WebClassification != null)
                secClass = m_sectionClassification.WebClassification.SlendernessClassification;
        }

        protected override void InternalDesign()
        {
            // The classification must be settled first because the section step branches on
            // secClass. The permission check decides whether any combined check runs at all. If
            // bending design is not permitted, every field keeps its earlier value.
            GetClassification();
            if (GetMember().IsBendingDesignPermitted(m_sectionClassification))
            {
                CalculateSectionStrength();
                CalculateOverallMemberStrength();
            }
        }

        protected override void InternalAssignResults(IMemberDesignResults07LSD Results, int Index)
        {
            // Every field is written into the slot at Index whether or not its step ran, so
            // skipped checks store their current value, null on a fresh instance.
            Results.CombinedForcesIntermediateResults.NAxialLoad[Index] = m_N;
            Results.CombinedForcesIntermediateResults.Nd[Index] = m_Nd;
            Results.CombinedForcesIntermediateResults.Mz[Index] = m_Mz;
            Results.CombinedForcesIntermediateResults.My[Index] = m_My;
            Results.CombinedForcesIntermediateResults.nAxialRatio[Index] = m_n;
            Results.CombinedForcesIntermediateResults.Alpha1[Index] = m_alpha1;
            Results.CombinedForcesIntermediateResults.Alpha2[Index] = m_alpha2;
            Results.CombinedForcesIntermediateResults.Mdz[Index] = m_Mdz;
            Results.CombinedForcesIntermediateResults.Mdy[Index] = m_Mdy;
            Results.CombinedForcesIntermediateResults.Mndz[Index] = m_Mndz;
            Results.CombinedForcesIntermediateResults.Mndy[Index] = m_Mndy;
            Results.CombinedForcesIntermediateResults.T[Index] = m_T;
            Results.CombinedForcesIntermediateResults.Psi[Index] = m_psi;
            Results.CombinedForcesIntermediateResults.Meffz[Index] = m_Meffz;
            Results.CombinedForcesIntermediateResults.Meffy[Index] = m_Meffy;
            Results.CombinedForcesIntermediateResults.P[Index] = m_P;
            Results.CombinedForcesIntermediateResults.Pdz[Index] = m_Pdz;
            Results.CombinedForcesIntermediateResults.Pdy[Index] = m_Pdy;

            Results.CombinedForcesIntermediateResults.Cmz[Index] = m_Cmz;
            Results.CombinedForcesIntermediateResults.Cmy[Index] = m_Cmy;
            Results.CombinedForcesIntermediateResults.CmLT[Index] = m_CmLT;

            Results.CombinedForcesIntermediateResults.LambdaZ[Index] = m_LambdaZ;
            Results.CombinedForcesIntermediateResults.LambdaY[Index] = m_LambdaY;
            Results.CombinedForcesIntermediateResults.LambdaLT[Index] = m_LambdaLT;
            Results.CombinedForcesIntermediateResults.nz[Index] = m_nz;
            Results.CombinedForcesIntermediateResults.ny[Index] = m_ny;
            Results.CombinedForcesIntermediateResults.Kz[Index] = m_Kz;
            Results.CombinedForcesIntermediateResults.Ky[Index] = m_Ky;
            Results.CombinedForcesIntermediateResults.KLT[Index] = m_KLT;
            // Interaction 1 is filled only when lateral-torsional buckling applies, while
            // interaction 2 depends only on the compression guard.
            Results.CombinedForcesCapacities.AxialAndBendingSectionStrengthInteraction[Index] = m_AxialBendingSectionStrengthInteraction;
            Results.CombinedForcesCapacities.AxialTensionAndBendingZOverallMemberStrengthInteraction[Index] = m_TensionBendingMemberStrengthInteractionz;
            Results.CombinedForcesCapacities.AxialTensionAndBendingYOverallMemberStrengthInteraction[Index] = m_TensionBendingMemberStrengthInteractiony;
            Results.CombinedForcesCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction1[Index] = m_CompressionBendingMemberStrengthInteraction1;
            Results.CombinedForcesCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction2[Index] = m_CompressionBendingMemberStrengthInteraction2;
        }
    }
}
