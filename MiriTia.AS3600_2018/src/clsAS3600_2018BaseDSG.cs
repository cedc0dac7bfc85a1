/*
 * Designs reinforced concrete sections for bending, for shear with torsion, and for cracking under
 * service moment. FlexureDesign and FlexureDesignFlange scale section dimensions by 1000 into
 * millimetres and moments by 10^6 into N·mm. They then use Iterative_KU, McapDesign, PhiAtKu and
 * Calculate_Ku1 to get the neutral-axis ratio, the strength reduction factor and the moment
 * capacity, and from these size the tension and compression steel. ShearDesign sizes stirrups and
 * calls TorsionATShear once torsion passes its threshold. Those three methods reset and refill the
 * shared m_ReportValues, so ReportParam reflects only the latest of them. NominalPt must be set
 * before any flexure call. The crack-width methods build a creep-adjusted modular ratio through
 * CalculateFcmi, CalculateModulusofElasticityOfConcrete and CalculatePhiccb, and return their own
 * output object.
 */
using scisde;
using static scisde.ModGeneral;
using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace MiriTia.AS3600_2018
{
    /// <summary>
    /// Between calls, state is kept only in m_ReportValues and m_Nominalpt; the unit factors below
    /// are never reassigned, and every other value is recomputed on each call.
    /// </summary>
    public class clsAS3600_2018BaseDSG
    {
        /// <summary>
        /// Young's modulus of steel in MPa, used as Es by both crack-width methods; the flexure
        /// methods use a local gESteel of the same value instead.
        /// </summary>
        private const double mESteel = 200000d;
        /// <summary>
        /// FlexureDesign, FlexureDesignFlange and ShearDesign each reset this to default before
        /// writing, so any field a call does not set reads as its default afterwards.
        /// </summary>
        private StructReportValues m_ReportValues;
        private double m_Nominalpt;

        /// <summary>
        /// Used only by the two flexure methods; ShearDesign multiplies by a literal 1000, so
        /// changing this factor alone would make the two disagree.
        /// </summary>
        private double z_mmFactor = 1000d;
        /// <summary>
        /// This factor and the next three are 1 and are never reassigned, so every term that
        /// multiplies or divides by them currently has no numeric effect.
        /// </summary>
        private double m_mmFactor = 1d;
        private double m_KnFactor = 1d;
        private double m_KnmFactor = 1d;
        private double m_NSqmmFactor = 1d;
        /// <summary>
        /// Converts kN·m moments to N·mm for the capacity formulas, and back again when report
        /// values are divided by it; 150 kN·m becomes 1.5e8 N·mm.
        /// </summary>
        private double mMuTuFactor = Math.Pow(10d, 6d);
        /// <summary>
        /// Applied only to wfcg1 in ShearDesign; at 1 it leaves the concrete grade unchanged.
        /// </summary>
        private double mFcFactor = 1d;

        /// <summary>
        /// Holds what the last FlexureDesign, FlexureDesignFlange or ShearDesign call wrote; the
        /// crack-width methods do not touch it.
        /// </summary>
        public StructReportValues ReportParam
        {
            get { return m_ReportValues; }
        }

        /// <summary>
        /// A percentage of width times overall depth, used as the steel area only when the design
        /// moment is zero or negative; for a positive moment, wPtminUser supplies the percentage
        /// floor instead.
        /// </summary>
        public double NominalPt
        {
            get { return m_Nominalpt; }
            set { m_Nominalpt = value; }
        }

        /// <summary>
        ///     Calculation of Flexure results for beam
        /// </summary>
        /// <param name="p_AllowRFType">Allow doubly reinforcement</param>
        /// <param name="wForce">Section maximum forces</param>
        /// <param name="wSxnProp">Section properties</param>
        /// <param name="wPtmax">Input As percentage</param>
        /// <param name="wPtminUser">User given As percentage</param>
        /// <param name="iModuleType">Module type</param>
        /// <returns></returns>
        public structFlexureResults FlexureDesign(ePermissibleReinfType p_AllowRFType, StructForce wForce,
            StructSxnProperties wSxnProp,
            double wPtmax, double wPtminUser, int iModuleType = 0, bool wBiaxialFlag = false,
            Hashtable ohashBiaxialBeamType = null)
        {
            // Sizes steel for a rectangular section. It finds the capacity at the ku limit and at
            // the balanced ku, then picks a closed-form singly reinforced design, a doubly
            // reinforced split, or a ku search. It then adds any compression steel the ku rule
            // demands, checks the maximum percentage, applies the floors and fills the report. The
            // stability factor is read only when iModuleType is 1.
            double wStabilityFactor = 0;
            short wStabilityFactorFlag = 0;
            double wKu2;

            double[] ArrayKu_Phir_Mcap_Ast;
            double wPhizzr;
            double wPhir = 0;
            double wMcap;
            double wUseduOverheff;
            double wKuFromUltimate = 0;
            structTorsionResults wResultTorsion = default(structTorsionResults);
            ePermissibleReinfType wAllowReinfType;
            // The reset happens before any early return: a DesignNotPossible result leaves only
            // Mu_Balance set, and a CompRFExceedsPt result leaves the whole record at its
            // defaults.
            m_ReportValues = default(StructReportValues);
            if (iModuleType == 1)
            {
                wStabilityFactor = wSxnProp.StabilityFactor;
                if (wStabilityFactor != 0)
                {
                    wStabilityFactorFlag = 1;
                }
            }

            ArrayKu_Phir_Mcap_Ast = null;
            double wDeff = wSxnProp.Depth * z_mmFactor;
            double wEffDepth = wSxnProp.EffDepth * z_mmFactor;
            double wWidth = wSxnProp.Width * z_mmFactor;

            // Depth of the compression steel, used for the lever arm d − wDash and for the strain
            // at that level in the doubly reinforced branch; a cover of 0.04 gives 40 + 10 = 50
            // mm.
            double wDash = (wSxnProp.EffCompressionCover * z_mmFactor) + 10;
            double wfcg = wSxnProp.ConcreteGrade;
            double wfsy = wSxnProp.SteelGrade;
            // Rounds to three decimals so that tiny moments such as 0.0004 become exactly zero and
            // take the nominal-steel path further down.
            if (Math.Round(wForce.Mu, 3) == 0)
            {
                wForce.Mu = 0;
            }

            double wMu = wForce.Mu * m_KnmFactor * mMuTuFactor;
            double gUmax = 0.85;
            double gUmin = 0.65;
            double gESteel = 200000;
            double gEpsillonCManual = 0.003;
            double gEpsillonC = gEpsillonCManual;
            double wEpsillonC = gEpsillonC;
            // Yield strain and balanced neutral-axis ratio: with fsy 500, εs = 0.0025 and kub =
            // 0.003 / 0.0055 ≈ 0.545.
            double wEpsillonS1 = wfsy / gESteel;
            double wKubalance = wEpsillonC / (wEpsillonC + wEpsillonS1);
            // This is the ku at which Calculate_Ku1 returns exactly 0.85: (1.24 − 0.85)·12/13 =
            // 0.36, so below it phi stays at 0.85.
            wKu2 = (1.24 - gUmax) * 12 / 13;
            double wKu1;
            // A stability factor above 1.25, possible here only for module 1, sets both limits to
            // 0.25, so the capped and balanced capacities coincide.
            if (wStabilityFactorFlag == 1 & wStabilityFactor > 1.25)
            {
                wKu1 = 0.25d;
                wKu2 = 0.25d;
            }
            else
            {
                wKu1 = wKubalance;
            }

            // These are the stress-block factors reported as Alpa2 and Y. For fc 32 they give 0.85
            // − 0.048 = 0.802 and 0.97 − 0.08 = 0.89, and each is floored at 0.67.
            double WalphaUmax = Math.Max(0.67, gUmax - 0.0015 * wfcg);
            double wfca1 = WalphaUmax * wfcg;
            double WBUmax = Math.Max(0.67, 0.97 - 0.0025 * wfcg);
            // Flag 2 evaluates the capacity once, at wKu2 with phi 0.85, without searching. For b
            // 300, d 540 and fc 32 the block force is about 1332 kN on a 453.5 mm lever arm,
            // giving 604 kN·m, times 0.85 ≈ 513.5 kN·m.
            ArrayKu_Phir_Mcap_Ast = Iterative_KU(2, wKu1, wKu2, gUmax, wfca1, wEffDepth, WBUmax, wMu, wWidth);

            double wCapBalance = ArrayKu_Phir_Mcap_Ast[2]; //Moment capacity at Balanced condition

            // Phi at the balanced ratio: for ku 0.545, 1.24 − 0.591 ≈ 0.649, which the else branch
            // raises to the 0.65 floor.
            double wKuChk = Calculate_Ku1(wKu1);
            if (wKu1 <= wKu2)
            {
                wPhizzr = gUmax;
            }
            else
            {
                wPhizzr = Math.Max(gUmin, wKuChk);
            }

            // The capacity at the balanced ku becomes wMcap. Index 3 of the array (block force in
            // kN) and index 4 (neutral-axis depth in mm) feed the doubly reinforced branch.
            ArrayKu_Phir_Mcap_Ast = Iterative_KU(2, wKu1, wKu1, wPhizzr, wfca1, wEffDepth, WBUmax, wMu, wWidth);

            wMcap = ArrayKu_Phir_Mcap_Ast[2]; //Max allowable limit moment capacity

            //Min As calcultion
            //Min As= above 0.60sqrt(fc')w.d^2/fsy> 0.2(h/d)^2sqrt(fc')w.d^2/fsy> As,flex 
            double wfctf = 0.6 * Math.Sqrt(wfcg); //Cl8.1.7
            double wMinPercentBeam = 0.2; //Cl-9.1.6.1(b)
            // && binds tighter than ||, so 0.19 applies to module 4 with span type 2, and to
            // modules 12 and 13 whatever their span type.
            if (iModuleType == 4 && wSxnProp.SlabSpanTypeID == 2 ||
                (iModuleType == 12 || iModuleType == 13)) //Two way or Flat Slab 
            {
                wMinPercentBeam = 0.19;
            }

            // Example with D 600, d 540, fc 32, fsy 500 and b 300: 0.2 × (600/540)² × (3.394/500)
            // × 162000 ≈ 271.5 mm².
            double wAstMin = wMinPercentBeam * Math.Pow(wDeff / wEffDepth, 2) * (wfctf / wfsy) * wWidth * wEffDepth;
            // Uses the overall depth, whereas wAstMin and the percentage floors use the effective
            // depth.
            double wAstNominal = NominalPt * wWidth * wDeff / 100;
            // When compression steel is not permitted, a moment above wMcap ends the design here
            // with zero areas.
            if (wMu > wMcap & p_AllowRFType == ePermissibleReinfType.NotAllow)
            {
                m_ReportValues.Mu_Balance = wMcap / ((m_KnmFactor) * mMuTuFactor);
                return new structFlexureResults(eFlexureResult.DesignNotPossible, 0, 0, 0, 0, 0);
            }

            //Calculate Area of steel required
            double wAsc_Flex2 = 0;
            double WfscSecADD1 = 0;
            double wAc = 0;
            double wAc2 = 0;
            double wDbleRFPercent = 0;
            // Three cases. A moment up to wCapBalance uses the closed form. A moment above wMcap,
            // when compression steel is allowed, uses the doubly reinforced split. Anything else,
            // such as a moment between the two capacities, uses the ku bisection.
            if (wMu <= wCapBalance) //Single RF as Mu<Capacity=A.fsy.jd initial design
            {
                wKuFromUltimate = wKu2;
                double WalphaUltimate = Math.Max(0.67, gUmax - 0.0015 * wfcg);
                double wfca = wfcg * WalphaUltimate;
                wAllowReinfType = ePermissibleReinfType.NotAllow;
                // Closed-form root of the rectangular-block equation. With Mu 1.5e8 and the
                // section above, 2Mu / (25.664·300·540²·0.85) ≈ 0.157, and 1 − √0.843 ≈ 0.082.
                // Multiplied by 25.664/500·162000 ≈ 8315, this gives about 681 mm².
                wAsc_Flex2 = wfca / wfsy * (wWidth * wEffDepth) *
                             (1 - Math.Sqrt(1 - (2 * wMu / (wfca * wWidth * wEffDepth * wEffDepth * gUmax))));
                wPhir = gUmax;
                if (iModuleType == 1)
                {
                    // For module 1, ku is recomputed from the force balance Ast·fsy = Y·fca·b·ku·d
                    // instead of being left at wKu2.
                    wKuFromUltimate = wAsc_Flex2 * wfsy / (wWidth * wfca1 * WBUmax) / wEffDepth; //calculate for the SCFTYPES
                }
            }
            else if (wMu > wMcap & p_AllowRFType == ePermissibleReinfType.Allow)
            {
                wKuFromUltimate = wKu1; //for doubly reinforced concrete section limit the value to balanced value
                wAllowReinfType = ePermissibleReinfType.Allow;
                // Tension steel that balances the concrete block at the balanced ku: the block
                // force in kN, times 1000, divided by fsy.
                double wAsc_Flex = (ArrayKu_Phir_Mcap_Ast[3] * 1000) / wfsy;
                // Area that carries the moment above wMcap over the lever arm d − wDash at phi
                // 0.65; N·mm divided by MPa·mm gives mm².
                double Msect2 = (wMu - wMcap) / gUmin / (wfsy * (wEffDepth - wDash));
                // Compression steel stress is the strain 0.003·(kud − wDash)/kud times Es, capped
                // at fsy; it turns negative if wDash is deeper than kud.
                WfscSecADD1 = Math.Min(gEpsillonC / ArrayKu_Phir_Mcap_Ast[4] * (ArrayKu_Phir_Mcap_Ast[4] - wDash) * gESteel,
                    wfsy);
                // Scales the extra area by fsy/fsc, so compression steel working below yield is
                // given more area.
                double wAsc_flex3 = Msect2 * wfsy / WfscSecADD1;
                // One percent of b·kud is the lower bound on compression steel; wAc takes the
                // larger of this and the stress-based area.
                double wDoubly1 = ArrayKu_Phir_Mcap_Ast[4] * wWidth * 0.01;
                wDbleRFPercent = wAsc_flex3;
                wAc = Math.Max(wAsc_flex3, wDoubly1);
                wAsc_Flex2 = wAsc_Flex + Msect2;
            }
            else //this is default value
            {
                wAllowReinfType = ePermissibleReinfType.NotAllow;
                // Flag 1 bisects ku between wKu2 and wKu1 (see Iterative_KU); index 0 gives ku,
                // index 1 phi and index 3 the block force.
                ArrayKu_Phir_Mcap_Ast = Iterative_KU(1, wKu1, wKu2, gUmax, wfca1, wEffDepth, WBUmax, wMu, wWidth);

                wAsc_Flex2 = (ArrayKu_Phir_Mcap_Ast[3] * 1000) / wfsy;
                wKuFromUltimate = ArrayKu_Phir_Mcap_Ast[0]; //Ku2
                wPhir = ArrayKu_Phir_Mcap_Ast[1];
            }

            // Phi from the final ku: 0.36 gives 0.85 and 0.45 gives 0.7525; values above 0.85 are
            // capped, and values below 0.65 are floored.
            double wKuChk1 = Calculate_Ku1(wKuFromUltimate);
            if (wKuChk1 > gUmax)
            {
                wPhizzr = gUmax;
            }
            else
            {
                wPhizzr = Math.Max(gUmin, wKuChk1);
            }

            // wEpsillonS1 is reused here as the threshold 0.8·φ·Mcap in N·mm and no longer holds a
            // strain.
            wEpsillonS1 = 0.8 * wPhizzr * wMcap;
            wUseduOverheff = wKuFromUltimate * wEffDepth;
            // When either condition holds, compression steel is at least 1% of b·ku·d: with ku
            // 0.36, d 540 and b 300 that is 583 mm².
            if (wMu > wEpsillonS1 | wKuFromUltimate > 0.36) //Cl- 8.1.6.1
            {
                wAc = Math.Max(wAc, wUseduOverheff * wWidth * 0.01); //Compression Reinf Cl-9.2.1.2
                wAc2 = wUseduOverheff * wWidth * 0.01;
            }

            // Tension steel as a percentage of b·d.
            double WPtRev = wAsc_Flex2 / (wEffDepth * wWidth / 100);
            // Both the tension area and the compression area are compared with this same cap, and
            // either one exceeding it ends the design.
            double wChkAstMaxPt = wPtmax * wEffDepth * wWidth / 100;
            if (wAsc_Flex2 > wChkAstMaxPt)
            {
                return new structFlexureResults(eFlexureResult.CompRFExceedsPt, wAllowReinfType, wAsc_Flex2,
                    wAc, 0, 0);
            }

            if (wAc > wChkAstMaxPt)
            {
                return new structFlexureResults(eFlexureResult.CompRFExceedsPt, wAllowReinfType, wAsc_Flex2,
                    wAc, 0, 0);
            }

            // The unfloored area and percentage are kept for the report as As_Flex and PtCalOrg.
            double wAsc_Flex2_Org = wAsc_Flex2;
            double wPtOrg = WPtRev;
            if (WPtRev < wPtminUser)
            {
                WPtRev = wPtminUser; //Apply user required percentage reinforcement
            }

            // For a zero or negative moment, the nominal percentage replaces the user minimum.
            if (wMu <= 0)
            {
                WPtRev = NominalPt;
            }

            if (wMu <= 0)
            {
                wAsc_Flex2 = wAstNominal;
            }
            else
            {
                // Percentage floor on b·d: wPtminUser 0.25 on 300 × 540 gives 405 mm². The result
                // is the largest of this, wAstMin and the computed area, so a computed 681 mm²
                // stands.
                double wAstNominalRev = wEffDepth * m_mmFactor * wWidth * m_mmFactor * WPtRev / 100;
                if (wAsc_Flex2 < wAstMin)
                {
                    wAsc_Flex2 = wAstMin;
                }

                if (wAsc_Flex2 < wAstNominalRev)
                {
                    wAsc_Flex2 = wAstNominalRev;
                }
            }

            // Divides by m_mmFactor squared, which is 1, so the area is unchanged.
            wAsc_Flex2 = wAsc_Flex2 / (Math.Pow(m_mmFactor, 2));
            m_ReportValues.Mu_Balance = wMcap / (m_KnmFactor * mMuTuFactor);
            // Reports the area from the user percentage, not wAstMin.
            m_ReportValues.As_Flex_Min = wEffDepth * m_mmFactor * wWidth * m_mmFactor * wPtminUser / 100;
            m_ReportValues.As_Flex = wAsc_Flex2_Org;
            m_ReportValues.Asc_Flex = wAc;
            // wResultTorsion is not assigned after its initialisation in this method, so these two
            // fields take its default values.
            m_ReportValues.CheckForTcr = wResultTorsion.TorsionReinfReqd;
            m_ReportValues.Al_Distributed = wResultTorsion.AstTorsionTB / 2;
            m_ReportValues.PtCalOrg = wPtOrg;
            m_ReportValues.Ast = wAsc_Flex2;
            m_ReportValues.fsc = WfscSecADD1;
            m_ReportValues.AscDBlySec = wDbleRFPercent;
            m_ReportValues.AstMaxPt = wChkAstMaxPt;
            m_ReportValues.AstMin = wAstMin;
            m_ReportValues.AstNominal = wAstNominal;
            m_ReportValues.Alpa2 = WalphaUmax;
            m_ReportValues.Y = WBUmax;
            m_ReportValues.Muo = wMcap / (m_KnmFactor * mMuTuFactor);
            m_ReportValues.Ku = wKuFromUltimate;
            m_ReportValues.Phi = wPhir;
            m_ReportValues.Kud = wUseduOverheff;
            m_ReportValues.BMPhi = wPhir;
            m_ReportValues.fctf = wfctf;

            // M2Exceed is the moment above wMcap in kN·m, or 0 when the section is within its
            // capacity.
            if ((wMu - wMcap) > 0)
            {
                m_ReportValues.M2Exceed = (wMu - wMcap) / (m_KnmFactor * mMuTuFactor);
            }
            else
            {
                m_ReportValues.M2Exceed = 0;
            }

            m_ReportValues.DoublyASC = wAc2;
            // AC is b·kud whenever any compression steel was required, and 0 otherwise.
            if (wAc == 0)
            {
                m_ReportValues.AC = 0;
            }
            else
            {
                m_ReportValues.AC = wUseduOverheff * wWidth;
            }

            // The returned tension area is the floored one, while wAc is the compression area
            // without any percentage floor.
            return new structFlexureResults(eFlexureResult.Ok, wAllowReinfType, wAsc_Flex2, wAc, 0, 0);
        }
        /// <summary>
        ///     Calculation of Flexure results for flanged beam
        /// </summary>
        /// <param name="p_AllowRFType">Allow doubly reinforcement</param>
        /// <param name="wForce">Section maximum forces</param>
        /// <param name="wSxnProp">Section properties</param>
        /// <param name="wPtmax">Input As percentage</param>
        /// <param name="wPtminUser">User given As percentage</param>
        /// <returns></returns>
        public structFlexureResults FlexureDesignFlange(ePermissibleReinfType p_AllowRFType, StructForce wForce, StructSxnProperties wSxnProp,
           double wPtmax, double wPtminUser, bool wBeamBiaxialFlag, Hashtable ohashBiaxialBeamType = null)
        {
            // Follows the same flow as FlexureDesign, but the compressed concrete spans
            // wTeffective. Capacity wMo comes from a rectangular block of depth wDarc instead of a
            // ku search. The stability factor is read for any section, no module-specific minimum
            // or ku recomputation applies, and the doubly reinforced branch depends only on Mu
            // exceeding wMo.
            double wStabilityFactor = 0;
            short wStabilityFactorFlag = 0;
            double[] ArrayKu_Phir_Mcap_Ast;
            double wPhizzr2;
            double wPhir = 0;
            double wKuFromUltimate = 0;
            structTorsionResults wResultTorsion = default(structTorsionResults);
            ePermissibleReinfType wAllowReinfType;
            m_ReportValues = default(StructReportValues);
            double wAc = 0;
            double wAc2 = 0;
            double wAsc_Flex2 = 0;
            double wfscSec1 = 0;
            double wDbleRFPercent = 0;
            double wAstNominal;
            if (wSxnProp.StabilityFactor != 0)
            {
                wStabilityFactor = wSxnProp.StabilityFactor;
                wStabilityFactorFlag = 1;
            }

            ArrayKu_Phir_Mcap_Ast = null;
            double wDeffInMM = wSxnProp.Depth * z_mmFactor;
            double wEffDepthInMM = wSxnProp.EffDepth * z_mmFactor;
            double wWidthInMM = wSxnProp.Width * z_mmFactor;
            double wDashInMM = (wSxnProp.EffCompressionCover * z_mmFactor) + 10;
            double wfcg = wSxnProp.ConcreteGrade;
            double wfsyBase = wSxnProp.SteelGrade;
            if (Math.Round(wForce.Mu, 3) == 0)
            {
                wForce.Mu = 0;
            }

            double wMuBase = wForce.Mu * m_KnmFactor * mMuTuFactor;
            double wClearSpan = wSxnProp.ClearSpan;
            // FlangeBeamType 1 adds 0.2 of ClearSpan to the width and any other value adds 0.1;
            // ClearSpan gets no z_mmFactor scaling. A width of 300 with ClearSpan 6000 gives 1500
            // for type 1 and 900 otherwise.
            double wSlabThkIsDoublyMsType = wSxnProp.FlangeBeamType;
            double wTeffective, wDarc;
            wDarc = wSxnProp.DF;
            if (wSlabThkIsDoublyMsType == 1)
            {
                wTeffective = wWidthInMM + (0.2 * wClearSpan);
            }
            else
            {
                wTeffective = wWidthInMM + (0.1 * wClearSpan);
            }

            double EPUmaxFlange = 0.85;
            double EPUminFlange = 0.65;
            double gESteel = 200000;
            double gEpsillonC = 0.003;
            double gEpsillonS1 = wfsyBase / gESteel;
            double gKub1 = gEpsillonC / (gEpsillonC + gEpsillonS1);
            double wKu2 = (1.24 - EPUmaxFlange) * 12 / 13;
            double wKu1;
            if (wStabilityFactorFlag == 1 & wStabilityFactor > 1.25)
            {
                wKu1 = 0.25;
                wKu2 = 0.25;
            }
            else
            {
                wKu1 = gKub1;
            }

            double WalphaUmax = Math.Max(0.67, EPUmaxFlange - (0.0015 * wfcg));
            double wfca1 = WalphaUmax * wfcg;
            double WBUmax = Math.Max(0.67, (0.97 - (0.0025 * wfcg)));

            // The returned array is kept only as storage; all five entries are overwritten further
            // down.
            ArrayKu_Phir_Mcap_Ast = Iterative_KU(2, wKu1, wKu2, EPUmaxFlange, wfca1, wEffDepthInMM,
                WBUmax, wMuBase, wTeffective);
            double wKuChkFlange = Calculate_Ku1(wKu1);
            if (wKu1 <= wKu2)
            {
                wPhizzr2 = EPUmaxFlange;
            }
            else
            {
                wPhizzr2 = Math.Max(EPUminFlange, wKuChkFlange);
            }

            // Block force in kN is Y·fca·wDarc·wTeffective/1000: 0.89 × 25.664 × 120 × 900 / 1000
            // ≈ 2467 kN.
            double wUseduBfXKu1 = WBUmax * wfca1 * wDarc * wTeffective / 1000;
            // mMuTuFactor divides and then multiplies, so the net result is the force × 1000 × (d
            // − wDarc/2) × φ in N·mm: 2467 kN × 480 mm × 0.65 ≈ 7.70e8 N·mm.
            double wMo = wUseduBfXKu1 * 1000 * (wEffDepthInMM - (wDarc / 2)) / mMuTuFactor * wPhizzr2 * (m_KnmFactor * mMuTuFactor);

            // Fills the array in the layout Iterative_KU returns, so the doubly reinforced branch
            // can read index 3 as the force and index 4 as ku·d.
            ArrayKu_Phir_Mcap_Ast[0] = wKu1;
            ArrayKu_Phir_Mcap_Ast[1] = wPhizzr2;
            ArrayKu_Phir_Mcap_Ast[2] = wMo;
            ArrayKu_Phir_Mcap_Ast[3] = wUseduBfXKu1;
            ArrayKu_Phir_Mcap_Ast[4] = wEffDepthInMM * wKu1;

            //Min As= above 0.60sqrt(fc')bw.d^2/fsy> 0.2(h/d)^2sqrt(fc')bw.d^2/fsy> As,flex (cl9.8.2.6)
            double wfctf = 0.6 * Math.Sqrt(wfcg); //Cl8.1.7
            double wMinPercentBeam = 0.2; //Cl-9.1.6.1(b)
            // The minimum area uses the web width, while the block and the compression minimum
            // below use wTeffective.
            double wAstMinRev = wMinPercentBeam * Math.Pow(wDeffInMM / wEffDepthInMM, 2) * (wfctf / wfsyBase) * wWidthInMM * wEffDepthInMM;
            wAstNominal = NominalPt * wWidthInMM * wDeffInMM / 100;

            if (wMuBase > wMo)
            {
                wKuFromUltimate = wKu1;
                wAllowReinfType = ePermissibleReinfType.Allow;
                double wAsc_Flex = ArrayKu_Phir_Mcap_Ast[3] * 1000 / wfsyBase;
                double wM2 = (wMuBase - wMo) / EPUminFlange / (wfsyBase * (wEffDepthInMM - wDashInMM));
                // Compression steel stress from the strain at wDashInMM below the top, capped at
                // fsy, as in FlexureDesign.
                wfscSec1 = Math.Min(gEpsillonC / ArrayKu_Phir_Mcap_Ast[4] * (ArrayKu_Phir_Mcap_Ast[4] - wDashInMM) * gESteel, wfsyBase);
                double wAsc_flex3 = wM2 * wfsyBase / wfscSec1;
                double wDoubly1 = ArrayKu_Phir_Mcap_Ast[4] * wTeffective * 0.01;
                wDbleRFPercent = wAsc_flex3;
                wAc = Math.Max(wAsc_flex3, wDoubly1);
                wAsc_Flex2 = wAsc_Flex + wM2;
            }
            else //Single RF as Mu<Capacity=A.fsy.jd design single rf
            {
                wKuFromUltimate = wKu2;
                double WalphaUltimate = Math.Max(0.67, EPUmaxFlange - (0.0015 * wfcg));
                double wfca = wfcg * WalphaUltimate;
                wAllowReinfType = ePermissibleReinfType.NotAllow;
                // Same closed form as the rectangular section, but with wTeffective in place of
                // the web width.
                wAsc_Flex2 = wfca / wfsyBase * (wTeffective * wEffDepthInMM) *
                             (1 - Math.Sqrt(1 - (2 * wMuBase / (wfca * wTeffective * wEffDepthInMM * wEffDepthInMM * EPUmaxFlange))));
                wPhir = EPUmaxFlange;
            }

            double wKuChk2 = Calculate_Ku1(wKuFromUltimate);
            if (wKuChk2 > EPUmaxFlange)
            {
                wPhizzr2 = EPUmaxFlange;
            }
            else
            {
                wPhizzr2 = Math.Max(EPUminFlange, wKuChk2);
            }

            double wEpsillonS2 = 0.8 * wPhizzr2 * wMo;
            double wUseduOverheff = wKuFromUltimate * wEffDepthInMM;
            if (wMuBase > wEpsillonS2 | wKuFromUltimate > 0.36) //Cl- 8.1.6.1
            {
                // One percent of kud over the flange width, so a wide flange raises this minimum.
                wAc = Math.Max(wAc, wUseduOverheff * wTeffective * 0.01); //Compression Reinf Cl-9.2.1.2
                wAc2 = wUseduOverheff * wTeffective * 0.01;
            }

            // The percentage and the maximum area are measured on the web b·d, even though the
            // design used the flange width.
            double WPtRev = wAsc_Flex2 / (wEffDepthInMM * wWidthInMM / 100);
            double wChkAstMaxPt = wPtmax * wEffDepthInMM * wWidthInMM / 100;
            if (wAsc_Flex2 > wChkAstMaxPt)
            {
                return new structFlexureResults(eFlexureResult.CompRFExceedsPt, wAllowReinfType, wAsc_Flex2, wAc, 0, 0);
            }

            if (wAc > wChkAstMaxPt)
            {
                return new structFlexureResults(eFlexureResult.CompRFExceedsPt, wAllowReinfType, wAsc_Flex2, wAc, 0, 0);
            }

            double wAsc_Flex3 = wAsc_Flex2;
            double wPtOrg = WPtRev;
            if (WPtRev < wPtminUser)
            {
                WPtRev = wPtminUser; //Apply user required percentage reinforcement
            }

            // For a zero or negative moment, the nominal percentage replaces the user minimum.
            if (wMuBase <= 0)
            {
                WPtRev = NominalPt;
            }

            if (wMuBase <= 0)
            {
                wAsc_Flex2 = wAstNominal;
            }
            else
            {
                // Percentage floor on the web b·d, compared with wAstMinRev and the computed area.
                double wAstNominalRev = wEffDepthInMM * m_mmFactor * wWidthInMM * m_mmFactor * WPtRev / 100;
                if (wAsc_Flex2 < wAstMinRev)
                {
                    wAsc_Flex2 = wAstMinRev;
                }

                if (wAsc_Flex2 < wAstNominalRev)
                {
                    wAsc_Flex2 = wAstNominalRev;
                }
            }

            wAsc_Flex2 = wAsc_Flex2 / (Math.Pow(m_mmFactor, 2));
            // wMo is reported both as Mu_Balance and as Muo, converted back to kN·m.
            m_ReportValues.Mu_Balance = wMo / (m_KnmFactor * mMuTuFactor);
            m_ReportValues.As_Flex_Min = wEffDepthInMM * m_mmFactor * wWidthInMM * m_mmFactor * wPtminUser / 100;
            m_ReportValues.As_Flex = wAsc_Flex3;
            m_ReportValues.Asc_Flex = wAc;
            m_ReportValues.CheckForTcr = wResultTorsion.TorsionReinfReqd;
            m_ReportValues.Al_Distributed = wResultTorsion.AstTorsionTB / 2;
            m_ReportValues.PtCalOrg = wPtOrg;
            m_ReportValues.Ast = wAsc_Flex2;
            m_ReportValues.fsc = wfscSec1;
            m_ReportValues.AscDBlySec = wDbleRFPercent;
            m_ReportValues.AstMaxPt = wChkAstMaxPt;
            m_ReportValues.AstMin = wAstMinRev;
            m_ReportValues.AstNominal = wAstNominal;
            m_ReportValues.Alpa2 = WalphaUmax;
            m_ReportValues.Y = WBUmax;
            m_ReportValues.Muo = wMo / (m_KnmFactor * mMuTuFactor);
            m_ReportValues.Ku = wKuFromUltimate;
            m_ReportValues.Phi = wPhir;

            m_ReportValues.Kud = wUseduOverheff;
            if ((wMuBase - wMo) > 0)
            {
                m_ReportValues.M2Exceed = (wMuBase - wMo) / (m_KnmFactor * mMuTuFactor);
            }
            else
            {
                m_ReportValues.M2Exceed = 0;
            }

            m_ReportValues.DoublyASC = wAc2;
            if (wAc == 0)
            {
                m_ReportValues.AC = 0;
            }
            else
            {
                // AC uses the flange width here.
                m_ReportValues.AC = wUseduOverheff * wTeffective;
            }

            return new structFlexureResults(eFlexureResult.Ok, wAllowReinfType, wAsc_Flex2, wAc, 0, 0);
        }
        /// <summary>
        ///     Capacity reduction factor from the neutral axis depth ratio
        /// </summary>
        /// <param name="wkuo">Neutral axis depth ratio</param>
        /// <returns></returns>
        private double Calculate_Ku1(double wkuo)
        {
            // A straight line in ku with no clamping: 0.36 gives 0.85 and 0.5455 gives about
            // 0.649. Each caller applies its own 0.65 floor and, where needed, a 0.85 cap.
            double tempPhi = 1.24 - (13 * wkuo / 12);
            return tempPhi;
        }
        /// <summary>
        ///     Section analysis with iterative calculation
        /// </summary>
        /// <param name="iCompressionFlag"></param>
        /// <param name="wKu2"></param>
        /// <param name="wkuTemp1"></param>
        /// <param name="wPhi"></param>
        /// <param name="wfca2"></param>
        /// <param name="wDeff"></param>
        /// <param name="wY"></param>
        /// <param name="wMu"></param>
        /// <param name="wWidth"></param>
        /// <returns>Kuo, Phir, Capacity and Required Reinforcement</returns>
        private double[] Iterative_KU(int iCompressionFlag, double wKu2, double wkuTemp1, double wPhi, double wfca2,
            double wDeff, double wY, double wMu, double wWidth)
        {
            // Returns [ku, phi, capacity in N·mm, block force in kN, ku·d in mm]. Flag 2 evaluates
            // once at wkuTemp1 with the given phi. Any other flag bisects from wkuTemp1 towards
            // the wKu2 argument until the capacity is between Mu and 1.01·Mu.
            double wKuTrial;
            double wCapMu = 0;
            double wStreBlk = 0;
            double wUsedKu = 0;
            if (iCompressionFlag == 2)
            {
                wKuTrial = wkuTemp1;
                wUsedKu = wKuTrial * wDeff;
                wStreBlk = wY * wUsedKu * wfca2 * wWidth / 1000;
                // Lever arm d − Y·kud/2 times the force gives kN·m, and the next line scales it to
                // N·mm with phi applied.
                double wMsect2 = (wStreBlk * (wDeff - 0.5 * wY * wUsedKu) / 1000);

                wCapMu = wPhi * wMsect2 * (m_KnmFactor * mMuTuFactor);
            }
            else
            {
                wKuTrial = wkuTemp1;

                // The trial and WKuUpp start at wkuTemp1 and wKuLwr at wKu2. In FlexureDesign's
                // call these are 0.36 and the balanced ratio, so the search runs over a range
                // where capacity grows with ku.
                double WKuUpp = wkuTemp1;
                double wKuLwr = wKu2;
                double wLwrTemp = McapDesign(WKuUpp, wkuTemp1, wPhi, wfca2, wDeff, wY, wWidth);
                // If the capacity at the starting ku already exceeds Mu by more than 1%, no search
                // runs: ku stays at wkuTemp1, and the capacity, force and depth entries stay 0.
                if (!(wLwrTemp / wMu > 1.01))
                {
                    // If even the far end of the range gives less than Mu, no ku in range can
                    // carry it, and the same zero entries are returned.
                    double wUprTemp = McapDesign(wKuLwr, wkuTemp1, wPhi, wfca2, wDeff, wY, wWidth);
                    if (!(wUprTemp < wMu))
                    {
                        // When capacity is short, the trial moves halfway towards wKuLwr; when it
                        // is more than 1% over, it moves halfway back towards WKuUpp; a capacity
                        // between Mu and 1.01·Mu stops the loop.
                        while (wKuTrial < wKu2)
                        {
                            wCapMu = McapDesign(wKuTrial, wkuTemp1, wPhi, wfca2, wDeff, wY, wWidth);
                            if (wCapMu < wMu)
                            {
                                WKuUpp = wKuTrial;
                                wKuTrial = ((wKuTrial + wKuLwr) / 2);
                            }
                            else if ((wCapMu / wMu > 1.01))
                            {
                                wKuLwr = wKuTrial;
                                wKuTrial = (wKuTrial + WKuUpp) / 2;
                            }
                            else
                            {
                                break;
                            }
                        }

                        // The force and depth are taken at the accepted ku, and wCapMu keeps the
                        // capacity found at that ku.
                        wUsedKu = wKuTrial * wDeff;
                        wStreBlk = wY * wUsedKu * wfca2 * wWidth / 1000;
                    }
                }

                // phi of the accepted trial ku, as McapDesign takes it.
                wPhi = PhiAtKu(wKuTrial, wkuTemp1, wPhi);
            }

            // The phi in the result is the one McapDesign used at the accepted ku.
            return new[] { wKuTrial, wPhi, wCapMu, wStreBlk, wUsedKu };
        }
        /// <summary>
        /// Mcap Design 
        /// </summary>
        /// <param name="wTrialKu"></param>
        /// <param name="wkuTemp1"></param>
        /// <param name="wPhi"></param>
        /// <param name="wfca2"></param>
        /// <param name="wDeff"></param>
        /// <param name="wY"></param>
        /// <param name="wWidth"></param>
        /// <returns></returns>
        private double McapDesign(double wTrialKu, double wkuTemp1, double wPhi, double wfca2, double wDeff, double wY, double wWidth)
        {
            // Capacity at a trial ku: the block depth is Y·ku·d, the force is that depth × fca × b
            // / 1000 in kN, and the lever arm is d minus half the block. Phi comes from PhiAtKu,
            // and the result is scaled from kN·m to N·mm. ku 0.36 on the earlier section gives
            // about 5.135e8.
            double wUsedKu = wTrialKu * wDeff;
            double wStreBlk = wY * wUsedKu * wfca2 * wWidth / 1000;
            double wMsect2 = wStreBlk * (wDeff - (0.5 * wY * wUsedKu)) / 1000;
            double WPhiTemp = PhiAtKu(wTrialKu, wkuTemp1, wPhi);

            return (WPhiTemp * wMsect2) * (m_KnmFactor * mMuTuFactor);
        }
        /// <summary>
        ///     phi at a trial ku
        /// </summary>
        private double PhiAtKu(double wTrialKu, double wkuTemp1, double wPhi)
        {
            // Only a ku above wkuTemp1 switches to the sloped phi, floored at 0.65: with the limit
            // at 0.36, ku 0.45 gives 0.7525. A ku at or below the limit keeps the phi passed in.
            if (wTrialKu > wkuTemp1)
            {
                return Math.Max(Calculate_Ku1(wTrialKu), 0.65);
            }
            return wPhi;
        }
        /// <summary>
        ///     Torsion calculation using As+Av/s results
        /// </summary>
        /// <param name="wTu">Torsion in kN-m</param>
        /// <param name="wPhi">0.75 Constant value</param>
        /// <param name="w0v">45 Constant value</param>
        /// <param name="wfsyf">Design yield stress of Asv</param>
        /// <param name="wTcr">Cracking torque in kN-m</param>
        /// <param name="wAoh">Area through which wShear flow occurs</param>
        /// <param name="wXdash">Centre to centre distance between corners of closed reinforcement</param>
        /// <param name="wYdash">Centre to centre distance between corners of closed reinforcement</param>
        /// <returns>Asv/S depending on torsion and Asv/S minimum</returns>
        private double[] TorsionATShear(double wTu, double wPhi, double w0v, double wfsyf, double wTcr, double wAoh, double wXdash, double wYdash)
        {
            // Returns [governing, minimum, cracking-torque based, applied-torque based] transverse
            // areas. The angle arrives in degrees and is turned into radians for the cotangent.
            // Tcr in kN·m is scaled to N·mm, and its term omits wPhi. The ×1000 turns an area per
            // millimetre into one per 1000 mm; wXdash 230 and wYdash 530 with fsy 500 give a
            // minimum of 0.2·530/500·1000 = 212.
            double temp1 = wTu / (wPhi * 1.7 * wAoh * (1 / Math.Tan((w0v * Math.PI / 180))) * wfsyf) * 1000;
            double temp2 = wTcr * m_KnmFactor * mMuTuFactor / (1.7 * wAoh * (1 / Math.Tan((w0v * Math.PI / 180))) * wfsyf) *
                           1000;
            double temp3 = Math.Max(wXdash, wYdash);
            double temp13 = 0.2 * temp3 / wfsyf * 1000;

            double temp4 = Math.Max(temp1, temp2);
            temp4 = Math.Max(temp4, temp13);
            return new[] { temp4, temp13, temp2, temp1 };
        }
        /// <summary>
        ///     Calculate shear result for section
        /// </summary>
        /// <param name="iModuleType">Module type</param>
        /// <param name="wForce">Applied forces</param>
        /// <param name="wSxnProp">Section properties</param>
        /// <param name="wAllowShearReinf">Allow shear reinforcement if exceeds permissible shear</param>
        /// <param name="wPtPercent">Tension RF percentage</param>
        /// <param name="wAsvPrv">Provided Shear RF Asv</param>
        /// <param name="bComputeASV">Asv Calculation</param>
        /// <returns>Result of shear calculation</returns>
        public structShearResults ShearDesign(int iModuleType, StructForce wForce, StructSxnProperties wSxnProp,
            bool wAllowShearReinf, double wPtPercent, double wAsvPrv, bool bComputeASV = false,
            bool wBiaxialFlag = false, Hashtable ohashBiaxialBeamType = null, int ShapeId = 1)
        {
            // Works out torsion and the combined shear, then a longitudinal strain from the
            // provided steel wAsvPrv, the strut angle, a web-crushing check, the concrete share,
            // and the required stirrup area with its minimums and torsion areas. A zero wAsvPrv,
            // or failing the crushing check, returns all-zero results before any report field is
            // filled.
            double phii = 0.75;
            int wStabilityFactorFlagTr = 0;
            // The stability flag is set only for module 0, and only adds the extra stirrup minimum
            // further down.
            if (iModuleType == 0)
            {
                if (wSxnProp.StabilityFactor != 0)
                {
                    wStabilityFactorFlagTr = 1;
                }
            }
            double wDeffInMM;
            double wWidthInMM;
            double wEffDepthInMM;
            double wDashInMM;
            double wfcg;
            double wfsyTr;
            double wTuInKNM;
            double wMuInKNM;
            double wVuInKN;
            double Ao;

            // Uses a literal 1000, not z_mmFactor; the cover comes from EffTensionCover and is
            // applied on all four sides of the closed stirrup.
            wDeffInMM = wSxnProp.Depth * 1000;
            wWidthInMM = wSxnProp.Width * 1000;
            wEffDepthInMM = wSxnProp.EffDepth * 1000;
            wDashInMM = wSxnProp.EffTensionCover * 1000;
            wfcg = wSxnProp.ConcreteGrade;
            wfsyTr = wSxnProp.SteelGrade;

            m_ReportValues = default(StructReportValues);
            m_ReportValues.Al_Min = 0;
            m_ReportValues.Al_Torsion = 0;
            m_ReportValues.Ao = 0;
            m_ReportValues.CrackingTorque = 0;
            double wfcg1 = wfcg;
            wfcg1 = wfcg1 * m_NSqmmFactor * mFcFactor;

            // Despite the names, the torsion and moment hold N·mm after the 10^6 factor, and the
            // shear holds N.
            wTuInKNM = wForce.Tu * m_KnmFactor * mMuTuFactor;
            wMuInKNM = wForce.Mu * m_KnmFactor * mMuTuFactor;
            wVuInKN = wForce.Vu * m_KnFactor * 1000; // shear in N

            // Gross area and perimeter give the cracking torque in kN·m: for 300 × 600 with fc 32,
            // 0.33·5.657·180000²/1800/10^6 ≈ 33.6, so phiTcr ≈ 6.3 kN·m.
            Ao = wWidthInMM * wDeffInMM;
            double uch = 2 * wWidthInMM + 2 * wDeffInMM;
            double Tcr = 0.33 * Math.Sqrt(wfcg1) * Math.Pow(Ao, 2) / uch / Math.Pow(10, 6);
            double phiTcr = 0.25 * phii * Tcr;
            int bTorsionApplied = 0;
            // Torsion counts only when it is positive and above phiTcr; a negative torque never
            // triggers the torsion path.
            if (wTuInKNM > 0)
            {
                if (phiTcr < wTuInKNM / (m_KnmFactor * mMuTuFactor))
                {
                    bTorsionApplied = 1;
                }
            }
            double wClearCoverFlex = 10;
            // The ±5 terms add 10 mm to each stirrup dimension: 300 × 600 with 40 cover gives wh
            // 230 and wd 530, so whc is 121900 and wuhc is 1520.
            double wh = wWidthInMM - wDashInMM - wDashInMM + (wClearCoverFlex / 2) + (wClearCoverFlex / 2);
            double wd = wDeffInMM - wDashInMM - wDashInMM + (wClearCoverFlex / 2) + (wClearCoverFlex / 2);
            double wuhc = 2 * wh + 2 * wd;
            double whc = wh * wd;
            double wyv = wVuInKN / 1000;
            double wmbydv = 0;
            if (bTorsionApplied == 1)
            {
                // Torsion becomes an equivalent shear of 0.9·T·uh/(2·Aoh) in N, which wyv combines
                // with Vu by root-sum-square and converts to kN.
                wmbydv = 0.9 * wTuInKNM * wuhc / (2 * whc);
                wyv = Math.Sqrt((Math.Pow(wVuInKN, 2)) + Math.Pow(wmbydv, 2)) / 1000;
            }
            else
            {
                wmbydv = 0;
            }

            // For 600 deep with d 540: max(432, 486) = 486 mm; any ShapeId other than 1 uses the
            // overall depth instead.
            double wdv = Math.Max(0.72 * wDeffInMM, 0.9 * wEffDepthInMM);
            if (ShapeId != 1)
                wdv = wDeffInMM;
            // dv times the combined shear gives a moment floor in N·mm; for module 12 the section
            // moment is kept even when it is smaller than this.
            double ypr = wdv * Math.Sqrt(Math.Abs((Math.Pow(wVuInKN, 2))) + (Math.Pow(wmbydv, 2)));
            double wyvDenom = wMuInKNM;
            if (iModuleType != 12 && wMuInKNM < ypr)
                wyvDenom = ypr;
            // The governing moment over dv, as an absolute force in N.
            double wyvNum = Math.Abs(wyvDenom / wdv);

            // With no provided shear area the strain cannot be formed, so the method stops here.
            if (wAsvPrv == 0)
            {
                return new structShearResults(false, false, 0, 0, 0, 0, 0);
            }

            double iVuComponent = 0;
            // For module 2, half the axial force, scaled by 1000 and with its sign flipped, joins
            // the strain numerator.
            if (iModuleType == 2)
                iVuComponent = wForce.AxFu * 0.5 * -1 * 1000;

            // The force sum in N is divided by 400000·wAsvPrv; a negative result is replaced by 0
            // in woReinf1, and the report shows it ×1000 as ex.
            double woReinf = (wyvNum + Math.Sqrt((Math.Pow(wVuInKN, 2)) + Math.Pow(wmbydv, 2)) +
                              iVuComponent) /
                             (400000 * wAsvPrv);
            double woReinf1 = 0;
            if (woReinf > 0)
            {
                woReinf1 = woReinf;
            }

            // Strain 0.0005 gives a factor of 0.4/1.75 ≈ 0.229 and an angle of 32.5°; zero strain
            // gives 0.4 and 29°.
            double StressBlkDepthFac = 0.4 / (1 + 1500 * woReinf1);
            double otheta2 = 29 + 7000 * woReinf1;

            double alph2 = 90;
            // At 90° the cotangent evaluates to about 6e-17, which is effectively zero.
            double cotalphaV = 1 / Math.Tan(alph2 * Math.PI / 180);
            double cottheta2 = 1 / Math.Tan(otheta2 * Math.PI / 180);
            // Crushing limit in kN: at 29°, cot 1.804 gives 1.804/4.254 ≈ 0.424, so fc 32, b 300
            // and dv 486 give about 1088 kN, and phiVumn = 816 kN.
            double phiVumax = 0.55 * (wfcg * wWidthInMM * wdv *
                                      ((cottheta2 + cotalphaV) /
                                       (1 + Math.Pow(cottheta2, 2))) /
                                      1000);
            double phiVumn = phiVumax * phii;
            double wdSqrtFcCap = 0;
            // The applied stress adds a torsion stress term by root-sum-square; if the capacity
            // stress wdSqrtFc is lower, the section is rejected with zero results.
            if (bTorsionApplied == 1)
            {
                wdSqrtFcCap = Math.Sqrt(Math.Pow(wVuInKN / (wWidthInMM * wdv), 2) +
                                        Math.Pow(wTuInKNM * wuhc / (1.7 * Math.Pow(whc, 2)), 2));
            }
            else
                wdSqrtFcCap = (wVuInKN / (wWidthInMM * wdv));
            double wdSqrtFc = (phiVumn * 1000) / (wWidthInMM * wdv);
            if (wdSqrtFc < wdSqrtFcCap)
            {
                return new structShearResults(false, false, 0, 0, 0, 0, 0);
            }

            // Caps √fc at 8, so any grade above 64 is treated as 64.
            double wdSqrtFc1 = Math.Sqrt(wfcg);
            if (wdSqrtFc1 > 8)
                wdSqrtFc1 = 8;
            double wshear =
                (StressBlkDepthFac * wWidthInMM * wdv * wdSqrtFc1 / 1000);
            // Concrete share in kN: with a factor of 0.4, b 300, dv 486 and fc 32,
            // 0.75·0.4·300·486·5.657/1000 ≈ 247 kN.
            double phiVuc = (phii * StressBlkDepthFac * wWidthInMM * wdv * wdSqrtFc1 / 1000);
            // Stirrup force needed in kN, negative when the concrete share already covers the
            // shear.
            double wyvPhiCap =
                (wyv - phiVuc) / phii;
            // Minimum stirrup area per 1000 mm with fsy capped at 500: 0.08·5.657·300/500·1000 ≈
            // 271.5.
            double AvNumerator = 0.08 * Math.Sqrt(wfcg) * wWidthInMM / Math.Min(wfsyTr, 500);
            double AvMinValue = AvNumerator * 1000;
            double AvNumerator1 = 0;
            if (wStabilityFactorFlagTr == 1)
            {
                // Extra minimum for stable sections: 0.5·300/500·1000 = 300, applied only when the
                // shear exceeds the concrete share.
                AvNumerator1 = 0.5 * wWidthInMM / Math.Min(wfsyTr, 500) * 1000;
            }

            // Required area per 1000 mm from the stirrup force over fsy·dv·cotθ, with fsy again
            // capped at 500.
            double wuNoReinfQuo = (wyvPhiCap * 1000) / (Math.Min(wfsyTr, 500) * wdv * cottheta2);
            double otherComp = wuNoReinfQuo * 1000;
            double wVu = wyv;
            double wAstFnl1 = AvMinValue;
            // At or below the concrete share, the result stays at the plain minimum AvMinValue.
            if (wyv > phiVuc)
            {
                wAstFnl1 = Math.Max(otherComp, AvMinValue);
                wAstFnl1 = Math.Max(wAstFnl1, AvNumerator1);
            }

            double wsvm1 = 0;
            double wsvm2 = 0;
            double wsvm3 = 0;
            double wsvm4 = 0;
            // The torsion areas are filled only when torsion counts; otherwise they are reported
            // as zero.
            if (bTorsionApplied == 1)
            {
                double[] Array11 = TorsionATShear(wTuInKNM, phii, otheta2, Math.Min(wfsyTr, 500), Tcr, whc, wh,
                    wd);
                wsvm1 = Array11[0];
                wsvm2 = Array11[1];
                wsvm3 = Array11[2];
                wsvm4 = Array11[3];
            }

            m_ReportValues.Mu_Section = wForce.Mu;
            m_ReportValues.xTA9 = wmbydv;
            m_ReportValues.Veq = wVu;
            m_ReportValues.ex = woReinf1 * 1000;
            m_ReportValues.ShearKv = StressBlkDepthFac;
            m_ReportValues.cotAv = cottheta2;
            m_ReportValues.stressduetoV = wdSqrtFcCap;
            m_ReportValues.VumaxBybv = wdSqrtFc;

            m_ReportValues.Mu_Section = wForce.Mu;
            m_ReportValues.Aoh = whc;
            m_ReportValues.uc = uch;
            m_ReportValues.uh = wuhc;
            m_ReportValues.AsvMinShear = AvMinValue;
            m_ReportValues.Tcr = Tcr;
            m_ReportValues.Tcr25 = phiTcr;
            m_ReportValues.AsvMinTorsion = wsvm2;
            m_ReportValues.AsvTcrTorsion = wsvm3;
            m_ReportValues.AsvTuTorsion = wsvm4;
            // Vc and Vs are divided by m_KnFactor, which is 1.
            m_ReportValues.Vc = phiVuc / m_KnFactor;
            m_ReportValues.Vs = wyvPhiCap / m_KnFactor;
            m_ReportValues.AvMin = AvMinValue;
            m_ReportValues.Av = wAstFnl1;
            m_ReportValues.AvOrg = otherComp;
            m_ReportValues.At = wsvm1;
            m_ReportValues.Phi = phii;
            m_ReportValues.V = wshear;
            m_ReportValues.Asv = wAstFnl1;
            m_ReportValues.dv = wdv;
            m_ReportValues.thetav = otheta2;
            m_ReportValues.alphaV = alph2;
            m_ReportValues.phiVuMax = phiVumn;
            m_ReportValues.Mbydv = wyvNum;
            m_ReportValues.dSqrtFC = wdSqrtFc1;
            m_ReportValues.CriticalAsvShear = wVu;

            // The last value is the crushing limit before the 0.75 factor, and the area is
            // wAstFnl1 per 1000 mm.
            return new structShearResults(false, true, wAstFnl1, wsvm1, phiVuc, wVu, phiVumax);
        }
        #region Crack width
        /// <summary>
        /// Tropical has no case in the switches below, so it falls to the default k4 of 0.5 like
        /// any other value.
        /// </summary>
        public enum EnvirionmentCondition
        {
            Arid = 1, Interior = 2, Temperate_inland = 3, Tropical = 4
        }
        // As3600_18 Cl 8.6.3
        public double ModularRatioCrackwidth(double dcolumnArea, double douterArea, double concreteAgeAtMoment, double concreteAgeAtLoading, EnvirionmentCondition environmentCondition, double Fck, double Ecj, double Es)
        {
            // he is twice the first argument over the second; with 180000 and 1800 it is 200,
            // matching th in CrackWidthCalcAUS, and alpha2 = 1 + 1.12·e^−1.6 ≈ 1.226.
            double h = dcolumnArea;
            double b = douterArea;
            double he = 2 * h / b;
            double alpha2 = 1 + (1.12 * Math.Exp(-0.008 * he));
            // k2 rises towards alpha2 as concreteAgeAtMoment grows.
            double k2 = alpha2 * Math.Pow(concreteAgeAtMoment, 0.8) / (Math.Pow(concreteAgeAtMoment, 0.8) + 0.15 * he);
            // concreteAgeAtLoading must be positive for Log10; 28 gives 2.7/2.447 ≈ 1.103, and 1
            // gives 2.7.
            double k3 = 2.7 / (1 + Math.Log10(concreteAgeAtLoading));
            double k4 = 0.5;
            switch (environmentCondition)
            {
                case EnvirionmentCondition.Arid:
                    k4 = 0.7;
                    break;
                case EnvirionmentCondition.Interior:
                    k4 = 0.65;
                    break;
                case EnvirionmentCondition.Temperate_inland:
                    k4 = 0.6;
                    break;
                default:
                    k4 = 0.5;
                    break;
            }
            double alpaD = 0.7 / (k4 * alpha2);
            // Above grade 50, k5 depends on alpaD, and through it on the environment and the
            // thickness.
            double k5 = Fck <= 50 ? 1 : (2 - alpaD - .02 * (1 - alpaD) * Fck);
            double k6 = 1;//Refer Note 1 of Table 8.6.3(B) for Fcmi = 40
            double phicc = CalculatePhiccb(Fck);
            // The creep coefficient is the basic value from CalculatePhiccb scaled by every
            // factor; the modulus Ecj/(1+φ) then gives the ratio Es/Ec.
            double phicc1 = k2 * k3 * k4 * k5 * k6 * phicc;
            double ecc1 = Ecj / (1 + phicc1);
            double modularRatio = Es / ecc1;

            return modularRatio;

        }

        // As3600_18 Cl 8.6.3
        public clsOutputCrackWidth CrackWidthCalcAUS(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBotTension
        , double DiaOfBarBotTension, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack
        , double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double NoOfBarBotCompression
        , double DiaOfBarBotCompression, double concreteAgeAtMoment, double concreteAgeAtLoading, EnvirionmentCondition environmentCondition,
         DataTable concretePropertiesAt28Days, string[] wTempReinfArray = null, double SpcOfBarBotTension = 0)
        {
            _ = EURODesignCoeffs;
            // Runs a spacing check, a creep-adjusted modular ratio, a cracked elastic section, a
            // concrete stress check, a steel stress check and a crack width. Each failed check
            // clears ExportCrackWidthCheckFlag, which gates the later checks, so a call raises
            // AstReq by 5% at most once.
            double BMUnfactored_o = BMUnfactored;
            double EDepthDash_o = EDepthDash;
            double AstReq2_o = AstRequired;
            double AstComp = AstCompression;
            double NoOfBarBotTension_o = NoOfBarBotTension;
            double DiaOfBarBotTension_o = DiaOfBarBotTension;
            // Allowable spacing 5·(cover + db/2): 40 cover and a 20 bar give 250.
            double minHorSpacingAllowable = 5 * (Cover + DiaOfBarBotTension / 2);
            // Bars spread evenly across the width: 300 wide, 40 cover, a 20 bar and 3 bars give
            // 200/2 = 100; a single bar divides by zero, giving infinity unless SpcOfBarBotTension
            // is given.
            double minSpacingOfHor = (Width - 2 * Cover - DiaOfBarBotTension) / (NoOfBarBotTension - 1);
            if (SpcOfBarBotTension != 0)
            {
                minSpacingOfHor = SpcOfBarBotTension;
            }
            string PermisibleStressCheck = "";
            bool ExportCrackWidthCheckFlag;
            if (minSpacingOfHor < minHorSpacingAllowable)
            {
                ExportCrackWidthCheckFlag = true;
                PermisibleStressCheck = "ok";
            }
            else
            {
                ExportCrackWidthCheckFlag = false;
                PermisibleStressCheck = "Reduce spacing for crackwidth check";
            }
            
            double Es = mESteel;
            // As3600_18 Cl 6.1.2.3
            double Fctf = 0.6 * Math.Sqrt(ConcreteGrade);
            // As3600_18 Cl 9.2.5.5
            double Fct = 0.6 * Fctf;
            // As3600_18 Cl 8.6.3
            double Fcmi = CalculateFcmi(ConcreteGrade, concretePropertiesAt28Days);
            // Density in kg/m³ for the modulus formulas.
            double ConcreteDensity = 2400;
            // Ecj is recomputed inline with a < 40 split, while the helper uses <= 40, so the
            // inline value is the one used: at Fcmi 40, 2400^1.5 ≈ 117576 × 0.2718 ≈ 31956 MPa.
            double Ecj = CalculateModulusofElasticityOfConcrete(ConcreteDensity, Fcmi);
            if (Fcmi < 40)
            {
                Ecj = Math.Pow(ConcreteDensity, 1.5) * (0.043 * Math.Sqrt(Fcmi));
            }
            else
            {
                Ecj = Math.Pow(ConcreteDensity, 1.5) * (0.024 * Math.Sqrt(Fcmi) + 0.12);
            }
            // Compressive stress limit at service is 0.45·Fcmi.
            double SigmaC = 0.45 * Fcmi;
            //Cl 8.6.3
            double Ag = Width * Depth;
            double pC = 2 * Width + 2 * Depth;
            // Thickness 2·Ag/perimeter: 300 × 600 gives 360000/1800 = 200.
            double dColumn = 2 * Ag / pC;
            //alpha2
            double alpha2 = 1 + (1.12 * Math.Exp(-0.008 * dColumn));
            //k2
            double k2 = alpha2 * Math.Pow(concreteAgeAtMoment, 0.8) / (Math.Pow(concreteAgeAtMoment, 0.8) + 0.15 * dColumn);
            //k3
            double k3 = 2.7 / (1 + Math.Log10(concreteAgeAtLoading));
            //k4
            double k4 = 0.5;
            // Arid, Interior and Temperate_inland set k4 explicitly; Tropical and any other value
            // use 0.5.
            switch (environmentCondition)
            {
                case EnvirionmentCondition.Arid:
                    k4 = 0.7;
                    break;
                case EnvirionmentCondition.Interior:
                    k4 = 0.65;
                    break;
                case EnvirionmentCondition.Temperate_inland:
                    k4 = 0.6;
                    break;
                default:
                    k4 = 0.5;
                    break;
            }
            //alphaD
            double alpaD = 0.7 / (k4 * alpha2);
            //k5
            double k5 = ConcreteGrade <= 50 ? 1 : (2 - alpaD - .02 * (1 - alpaD) * ConcreteGrade);
            //k6
            double k6 = 1;//Refer Note 1 of Table 8.6.3(B) for Fcmi = 40
            // The basic creep value from the grade is scaled by k2 to k6, then gives the effective
            // modulus ecc and the modular ratio Ea = Es/ecc.
            double phicc = CalculatePhiccb(ConcreteGrade);
            double phiccb = k2 * k3 * k4 * k5 * k6 * phicc;
            double ecc = Ecj / (1 + phiccb);
            double Ea = Es / ecc;
            double p = AstRequired / (Width * EffectiveDepth);
            // Cracked-section ratio k = √(2pn + (pn)²) − pn: p 0.005 and n 15 give √0.155625 −
            // 0.075 ≈ 0.319, so X ≈ 172.5 mm for d 540.
            double k = Math.Sqrt(2 * p * Ea + Math.Pow(p * Ea, 2)) - (p * Ea);
            double X = k * EffectiveDepth;
            // The service moment in kN·m becomes N·mm, and the concrete stress follows from M =
            // σ·b·X/2·(d − X/3).
            double SigmaCBCActual = BMUnfactored_o * Math.Pow(10, 6) / (Width * X / 2 * (EffectiveDepth - X / 3));
            string CheckReinf = "";
            // Exceeding the limit marks the section for revision, raises the area by 5%, and skips
            // every later check.
            if (SigmaCBCActual > SigmaC)
            {
                ExportCrackWidthCheckFlag = false;
                PermisibleStressCheck = "revise";
                AstReq2_o = AstReq2_o + AstReq2_o * .05;
            }
            else
            {
                ExportCrackWidthCheckFlag = true;
                PermisibleStressCheck = "ok";
            }
            double Xact = 0.0;
            double SigmaCBC1 = 0;
            double Spmax2 = 0;
            // When the concrete check failed, Xact stays 0, so Jd below equals d.
            if (ExportCrackWidthCheckFlag)
            {
                // Reinforcement
                if (SigmaCBCActual > SigmaC)
                {
                    CheckReinf = "DoublyReinforced";
                    double W1 = Width / 2;
                    double B1 = (1.5 * Ea - 1) * AstComp + (Ea * AstReq2_o);
                    double C1 = ((1.5 * Ea - 1) * AstComp * -EDepthDash) - (Ea * AstReq2_o * EffectiveDepth);
                    double R1 = (-B1 + Math.Sqrt(Math.Pow(B1, 2) - (4 * W1 * C1))) / (2 * W1);
                    double R2 = (-B1 - Math.Sqrt(Math.Pow(B1, 2) - (4 * W1 * C1))) / (2 * W1);
                    Xact = Math.Max(R1, R2);
                }
                else
                {
                    CheckReinf = "SinglyReinforced";
                    Xact = X;
                }
            }
            double Jd;
            // Lever arm d − Xact/3.
            Jd = EffectiveDepth - (Xact / 3);
            double alpa = 0.8;
            double k1 = 0.5;
            double h_m;
            // Effective tension depth is the least of 2.5(D − d), (D − Xact)/3 and D/2: 600, 540
            // and 172.5 give min(150, 142.5, 300) = 142.5.
            h_m = Math.Min(Math.Min(2.5 * (Depth - EffectiveDepth), (Depth - Xact) / 3), Depth / 2);
            double Aceff;
            Aceff = h_m * Width;
            double p1, Spmax1;
            // Ratio over the effective tension area: 810 / (142.5·300) ≈ 0.0189.
            p1 = AstReq2_o / Aceff;
            // Maximum crack spacing: 3.4·40 + 0.3·0.8·0.5·20/0.0189 ≈ 136 + 126.7 ≈ 262.7 mm.
            Spmax1 = 3.4 * Cover + 0.3 * alpa * k1 * DiaOfBarBotTension / p1;
            double SspacingAct;
            // Same expression as the allowable spacing; it is only reported as SpAct.
            SspacingAct = 5 * (Cover + DiaOfBarBotTension / 2);
            Spmax2 = Spmax1;

            // Steel stress in MPa from the service moment over Jd times the area.
            SigmaCBC1 = BMUnfactored_o * Math.Pow(10, 6) / Jd / AstReq2_o;
            if (ExportCrackWidthCheckFlag)
            {
                // The limit is 0.8·fsy, so 400 MPa for grade 500.
                if (SigmaCBC1 < (0.8 * ReinfoGrade))
                {
                    ExportCrackWidthCheckFlag = true;
                    PermisibleStressCheck = "ok";
                }
                else
                {
                    ExportCrackWidthCheckFlag = false;
                    PermisibleStressCheck = "revise";
                    AstReq2_o = AstReq2_o + AstReq2_o * .05;
                }
            }
            double Wcr = 0;
            bool CrackWidthFlag = false;
            string WcrCheck = "";
            double Epsillon_m = 0;
            string StrainCheck = "ok";
            // Max crack width Cl 8.6.4
            if (ExportCrackWidthCheckFlag)
            {
                // With σs 200, p1 0.0189, n 15 and Fct ≈ 2.04, the first term ≈ 0.001 − 0.000414 =
                // 0.000586 is below 0.6·200/200000 = 0.0006, so the strain is 0.0006.
                Epsillon_m = Math.Max((SigmaCBC1 / Es) - ((0.6 * Fct * (1 + Ea * p1)) / (Es * p1)), 0.6 * SigmaCBC1 / Es);
                // Crack width is spacing times strain: 262.7 × 0.0006 ≈ 0.158 mm.
                Wcr = Spmax2 * Epsillon_m;
                if (Wcr < PermissibleCrack)
                {
                    CrackWidthFlag = true;
                    WcrCheck = "ok";
                }
                else
                {
                    // The raised area is returned as AstReq without being rechecked.
                    AstReq2_o = AstReq2_o + AstReq2_o * .05;
                    WcrCheck = "revise";
                }
            }

            // Some output names differ from the locals: phicc receives the scaled coefficient and
            // phiccb the basic one, alpha3 receives alpaD, k1 receives alpa, and Sp receives k1.
            return new clsOutputCrackWidth
            {
                NoOfBars = NoOfBarBotTension_o
                             ,
                Dia = DiaOfBarBotTension_o
                             ,
                BMUnfactored = BMUnfactored_o
                             ,
                Es = Es
                             ,
                Spacing = minSpacingOfHor
                             ,
                ModularRatio = Ea
                             ,
                AstComp = AstComp
                             ,
                Ddash = EDepthDash_o
                             ,
                SteelRatio = p
                                 ,
                K = k
                             ,
                X = X
                             ,
                SigmaCBCActual = SigmaCBCActual
                                 ,
                SigmaCBC = SigmaC
                             ,
                Xact = Xact
                             ,
                PermissibleStress = SigmaCBC1
                                 ,
                Epsillon_deff = Fct
                             ,
                Epsillon_m = Epsillon_m
                             ,
                CrackWidthValue = Wcr
                             ,
                AstReq = AstReq2_o
                             ,
                CrackWidthFlag = CrackWidthFlag
                             ,
                TempReinfArray = wTempReinfArray
                                 ,
                Hcc = h_m
                             ,
                Aceff = Aceff
                             ,
                Pp = p1
                             ,
                SpMax1 = Spmax1
                             ,
                SpMax2 = Spmax2
                             ,
                SpAct = SspacingAct
                               ,
                CheckReinf = CheckReinf
                             ,
                PermisibleStressCheck = PermisibleStressCheck
                                 ,
                StrainCheck = StrainCheck
                             ,
                WcrCheck = WcrCheck
                             ,
                th = dColumn,
                alpha2 = alpha2,
                k2 = k2,
                alpha3 = alpaD,
                k5 = k5,
                phicc = phiccb,
                ecc = ecc,
                k3 = k3,
                k4 = k4,
                k6 = k6,
                k1 = alpa,
                Sp = k1,
                fct = Fct,
                phiccb = phicc
            };
        }

        // As3600_18 Cl 8.6.3
        public clsOutputCrackWidth StressCrackWidthCalcAUS(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBotTension
        , double DiaOfBarBotTension, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack
        , double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double NoOfBarBotCompression
        , double DiaOfBarBotCompression, double concreteAgeAtMoment, double concreteAgeAtLoading, EnvirionmentCondition environmentCondition,
         DataTable concretePropertiesAt28Days, string[] wTempReinfArray = null, double SpcOfBarBotTension = 0, double Stress_LoadCombId = 0)
        {
            _ = EURODesignCoeffs;
            // Repeats CrackWidthCalcAUS up to and including the steel stress check, but computes
            // no crack width. It reports pass or fail through StressFlag and passes
            // Stress_LoadCombId through to the output.
            double BMUnfactored_o = BMUnfactored;
            double EDepthDash_o = EDepthDash;
            double AstReq2_o = AstRequired;
            double AstComp = AstCompression;
            double NoOfBarBotTension_o = NoOfBarBotTension;
            double DiaOfBarBotTension_o = DiaOfBarBotTension;

            // Same spacing test as CrackWidthCalcAUS, whose result the concrete stress check below
            // replaces.
            double minHorSpacingAllowable = 5 * (Cover + DiaOfBarBotTension / 2);
            double minSpacingOfHor = (Width - 2 * Cover - DiaOfBarBotTension) / (NoOfBarBotTension - 1);
            if (SpcOfBarBotTension != 0)
            {
                minSpacingOfHor = SpcOfBarBotTension;
            }
            string PermisibleStressCheck = "";
            bool ExportCrackWidthCheckFlag;
            if (minSpacingOfHor < minHorSpacingAllowable)
            {
                ExportCrackWidthCheckFlag = true;
                PermisibleStressCheck = "ok";
            }
            else
            {
                ExportCrackWidthCheckFlag = false;
                PermisibleStressCheck = "Reduce spacing for crackwidth check";
            }
            // As3600_18 Cl 2.1.4.1
            double Es = mESteel;
            // As3600_18 Cl 6.1.2.3
            double Fctf = 0.6 * Math.Sqrt(ConcreteGrade);
            // As3600_18 Cl 9.2.5.5
            double Fct = 0.6 * Fctf;
            // As3600_18 Cl 8.6.3
            double Fcmi = CalculateFcmi(ConcreteGrade, concretePropertiesAt28Days);
            double ConcreteDensity = 2400;
            // As in CrackWidthCalcAUS, the inline formula with its < 40 split replaces the
            // helper's result.
            double Ecj = CalculateModulusofElasticityOfConcrete(ConcreteDensity, Fcmi);
            if (Fcmi < 40)
            {
                Ecj = Math.Pow(ConcreteDensity, 1.5) * (0.043 * Math.Sqrt(Fcmi));
            }
            else
            {
                Ecj = Math.Pow(ConcreteDensity, 1.5) * (0.024 * Math.Sqrt(Fcmi) + 0.12);
            }
            double SigmaC = 0.45 * Fcmi;
            //Cl 8.6.3
            double Ag = Width * Depth;
            double pC = 2 * Width + 2 * Depth;
            // Thickness 2·Ag/perimeter, used by alpha2 and k2.
            double dColumn = 2 * Ag / pC;
            //alpha2
            double alpha2 = 1 + (1.12 * Math.Exp(-0.008 * dColumn));
            //k2
            double k2 = alpha2 * Math.Pow(concreteAgeAtMoment, 0.8) / (Math.Pow(concreteAgeAtMoment, 0.8) + 0.15 * dColumn);
            //k3
            double k3 = 2.7 / (1 + Math.Log10(concreteAgeAtLoading));
            //k4
            double k4 = 0.5;
            switch (environmentCondition)
            {
                case EnvirionmentCondition.Arid:
                    k4 = 0.7;
                    break;
                case EnvirionmentCondition.Interior:
                    k4 = 0.65;
                    break;
                case EnvirionmentCondition.Temperate_inland:
                    k4 = 0.6;
                    break;
                default:
                    k4 = 0.5;
                    break;
            }
            //alphaD
            double alpaD = 0.7 / (k4 * alpha2);
            //k5
            double k5 = ConcreteGrade <= 50 ? 1 : (2 - alpaD - .02 * (1 - alpaD) * ConcreteGrade);
            //k6
            double k6 = 1;//Refer Note 1 of Table 8.6.3(B) for Fcmi = 40
            double phicc = CalculatePhiccb(ConcreteGrade);
            double phiccb = k2 * k3 * k4 * k5 * k6 * phicc;
            double ecc = Ecj / (1 + phiccb);
            // Creep-adjusted modular ratio Es/ecc, feeding the cracked-section ratio k.
            double Ea = Es / ecc;
            double p = AstRequired / (Width * EffectiveDepth);
            double k = Math.Sqrt(2 * p * Ea + Math.Pow(p * Ea, 2)) - (p * Ea);
            double X = k * EffectiveDepth;
            double SigmaCBCActual = BMUnfactored_o * Math.Pow(10, 6) / (Width * X / 2 * (EffectiveDepth - X / 3));
            string CheckReinf = "";
            // A failed concrete stress check raises the area by 5% and leaves StressFlag false.
            if (SigmaCBCActual > SigmaC)
            {
                ExportCrackWidthCheckFlag = false;
                PermisibleStressCheck = "revise";
                AstReq2_o = AstReq2_o + AstReq2_o * .05;
            }
            else
            {
                ExportCrackWidthCheckFlag = true;
                PermisibleStressCheck = "ok";
            }
            double Xact = 0.0;
            double SigmaCBC1 = 0;
            // Xact is set only when the concrete check passed; otherwise it stays 0, and Jd equals
            // d.
            if (ExportCrackWidthCheckFlag)
            {
                // Reinforcement
                if (SigmaCBCActual > SigmaC)
                {
                    CheckReinf = "DoublyReinforced";
                    double W1 = Width / 2;
                    double B1 = (1.5 * Ea - 1) * AstComp + (Ea * AstReq2_o);
                    double C1 = ((1.5 * Ea - 1) * AstComp * -EDepthDash) - (Ea * AstReq2_o * EffectiveDepth);
                    double R1 = (-B1 + Math.Sqrt(Math.Pow(B1, 2) - (4 * W1 * C1))) / (2 * W1);
                    double R2 = (-B1 - Math.Sqrt(Math.Pow(B1, 2) - (4 * W1 * C1))) / (2 * W1);
                    Xact = Math.Max(R1, R2);
                }
                else
                {
                    CheckReinf = "SinglyReinforced";
                    Xact = X;
                }
            }
            double Jd;
            Jd = EffectiveDepth - (Xact / 3);
            double alpa = 0.8;
            double k1 = 0.5;
            double h_m;
            // The tension zone values are computed for the report only; no crack width uses them
            // here.
            h_m = Math.Min(Math.Min(2.5 * (Depth - EffectiveDepth), (Depth - Xact) / 3), Depth / 2);
            double Aceff;
            Aceff = h_m * Width;
            double p1, Spmax1, Spmax2;
            p1 = AstReq2_o / Aceff;
            Spmax1 = 3.4 * Cover + 0.3 * alpa * k1 * DiaOfBarBotTension / p1;
            double SspacingAct;
            SspacingAct = 5 * (Cover + DiaOfBarBotTension / 2);
            Spmax2 = Spmax1;

            // Steel stress uses the area after any 5% increase.
            SigmaCBC1 = BMUnfactored_o * Math.Pow(10, 6) / Jd / AstReq2_o;
            if (ExportCrackWidthCheckFlag)
            {
                // Limit 0.8·fsy; failing it raises the area by 5% and leaves StressFlag false.
                if (SigmaCBC1 < (0.8 * ReinfoGrade))
                {
                    ExportCrackWidthCheckFlag = true;
                    PermisibleStressCheck = "ok";
                }
                else
                {
                    ExportCrackWidthCheckFlag = false;
                    PermisibleStressCheck = "revise";
                    AstReq2_o = AstReq2_o + AstReq2_o * .05;
                }
            }
            // StressFlag is true only when both stress checks passed.
            bool StressFlag = false;
            if (ExportCrackWidthCheckFlag)
            {
                StressFlag = true;
            }
            return new clsOutputCrackWidth
            {
                NoOfBars = NoOfBarBotTension_o
                             ,
                Dia = DiaOfBarBotTension_o
                             ,
                BMUnfactored = BMUnfactored_o
                             ,
                Es = Es
                             ,
                Spacing = minSpacingOfHor
                             ,
                ModularRatio = Ea
                             ,
                AstComp = AstComp
                             ,
                Ddash = EDepthDash_o
                             ,
                SteelRatio = p
                                 ,
                K = k
                             ,
                X = X
                             ,
                SigmaCBCActual = SigmaCBCActual
                                 ,
                SigmaCBC = SigmaC
                             ,
                Xact = Xact
                             ,
                PermissibleStress = SigmaCBC1
                                 ,
                Epsillon_deff = Fct
                             ,
                AstReq = AstReq2_o
                             ,
                StressFlag = StressFlag
                             ,
                TempReinfArray = wTempReinfArray
                                 ,
                Hcc = h_m
                             ,
                Aceff = Aceff
                             ,
                Pp = p1
                             ,
                SpMax1 = Spmax1
                             ,
                SpMax2 = Spmax2
                             ,
                SpAct = SspacingAct
                               ,
                CheckReinf = CheckReinf
                             ,
                PermisibleStressCheck = PermisibleStressCheck
                                 ,
                Stress_LoadCombId = Stress_LoadCombId,
                th = dColumn,
                alpha2 = alpha2,
                k2 = k2,
                alpha3 = alpaD,
                k5 = k5,
                phicc = phiccb,
                ecc = ecc,
                k3 = k3,
                k4 = k4,
                k6 = k6,
                k1 = alpa,
                Sp = k1,
                fct = Fct,
                phiccb = phicc
            };
        }

        /// <summary>
        /// To calulate fcmi factor Cl-2.1.11 and Table 2.1.11.3
        /// </summary>
        /// <param name="concreteGrade"></param>
        /// <param name="concreteGradeAt28Days"></param>
        /// <returns></returns>
        public double CalculateFcmi(double concreteGrade, DataTable concreteGradeAt28Days)
        {
            // Picks the nearest table row at or below the grade (sorted descending, first row)
            // and, further down, the nearest row at or above it.
            DataRow[] dataRows1 = concreteGradeAt28Days.Select("fc<=" + concreteGrade.ToString(), "fc desc");
            double fc1 = 0;
            double fc2 = 0;
            double fcm1 = 0;
            double fcm2 = 0;
            double fcmi1 = 0;
            double fcmi2 = 0;
            if (dataRows1.Length != 0)
            {
                fc1 = Convert.ToDouble(dataRows1[0]["fc"]);
                fcm1 = Convert.ToDouble(dataRows1[0]["fcm"]);
                fcmi1 = Convert.ToDouble(dataRows1[0]["fcmi"]);
            }
            // When the grade matches a row exactly, both lookups return that row, so fc1 equals
            // fc2 and no interpolation happens.
            DataRow[] dataRows2 = concreteGradeAt28Days.Select("fc>=" + concreteGrade.ToString(), "fc asc");
            if (dataRows2.Length != 0)
            {
                fc2 = Convert.ToDouble(dataRows2[0]["fc"]);
                fcm2 = Convert.ToDouble(dataRows2[0]["fcm"]);
                fcmi2 = Convert.ToDouble(dataRows2[0]["fcmi"]);
            }
            // fcm is interpolated linearly on fc, then fcmi on fcm. With hypothetical rows fc 20 →
            // fcm 30, fcmi 28 and fc 40 → fcm 50, fcmi 46, grade 30 gives fcm 40 and fcmi 37. A
            // grade outside the table leaves one side at zero, so the interpolation runs from or
            // to zero.
            double fcm = fcm1;
            if (fc1 != fc2)
            {
                fcm = fcm + ((fcm2 - fcm1) * (concreteGrade - fc1) / (fc2 - fc1));
            }
            double fcmi = fcmi1;
            if (fc1 != fc2)
            {
                fcmi = fcmi + ((fcmi2 - fcmi1) * (fcm - fcm1) / (fcm2 - fcm1));
            }
            return fcmi;
        }

        /// <summary>
        /// To find the Modulus Of Elasticity Of Concrete (Ec) cl-2.1.11
        /// </summary>
        /// <param name="concreteDensity"></param>
        /// <param name="fcmi"></param>
        /// <returns></returns>
        public double CalculateModulusofElasticityOfConcrete(double concreteDensity, double fcmi)
        {
            // For fcmi 36 and density 2400: 117576 × 0.043 × 6 ≈ 30334 MPa; above 40 the second
            // expression applies.
            double Ec = 0;
            if (fcmi <= 40)
            {
                Ec = Math.Pow(concreteDensity, 1.5) * (0.043 * Math.Sqrt(fcmi));
            }
            else
            {
                Ec = Math.Pow(concreteDensity, 1.5) * (0.024 * Math.Sqrt(fcmi) + 0.12);
            }
            return Ec;
        }

        /// <summary>
        /// Determination Of Shrinkage & Creep Strains cl-2.1.14.2 equation 2.1.14.2(1)
        /// </summary>
        /// <param name="concreteGrade"></param>
        /// <returns></returns>
        private double CalculatePhiccb(double concreteGrade)
        {
            // A step lookup on grade with inclusive upper bounds: 32 gives 3.4 and 33 gives 2.8,
            // and anything above 80 gives 1.5.
            double phiccb = 0;
            if (concreteGrade <= 20)
            {
                phiccb = 5.2;
            }
            else if (concreteGrade <= 25)
            {
                phiccb = 4.2;
            }
            else if (concreteGrade <= 32)
            {
                phiccb = 3.4;
            }
            else if (concreteGrade <= 40)
            {
                phiccb = 2.8;
            }
            else if (concreteGrade <= 50)
            {
                phiccb = 2.4;
            }
            else if (concreteGrade <= 65)
            {
                phiccb = 2.0;
            }
            else if (concreteGrade <= 80)
            {
                phiccb = 1.7;
            }
            else
            {
                phiccb = 1.5;
            }
            return phiccb;
        }
        #endregion
    }
}
