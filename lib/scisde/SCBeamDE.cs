using System;
using System.Collections;
using System.Data;
using Microsoft.VisualBasic;

namespace scisde
{
    /// <summary>
    /// Beam design element: the steel limits, bar arrangement and geometry rules every code
    /// shares, and the virtual design methods a code's own element overrides. A code element
    /// (e.g. AS 3600-2018) derives from it; the base itself belongs to no code, so a design
    /// method that no element of this build overrides refuses with NotSupportedException naming
    /// the code whose rule it is.
    /// </summary>
    public class SCBeamDE
    {
        /// <summary>
        /// The bar diameter assumed for the effective depth before bars are chosen (mm).
        /// </summary>
        private const double m_dAssumedBarDia = 20d;

        private int m_iCodeID;
        private bool m_bCPFlag;

        /// <summary>
        /// Steel percentages of b·d: the least, the greatest and the nominal one for sections
        /// with no moment.
        /// </summary>
        public double MinPt { get; set; }
        public double MaxPt { get; set; }
        public double NominalPt { get; set; }

        /// <summary>
        /// Bars up to this diameter (mm) are placed in one layer only.
        /// </summary>
        public double MinDia { get; set; } = 12d;

        /// <summary>
        /// The length at mid span (m) that must be left between the anchorages of the bars from
        /// the two supports.
        /// </summary>
        public double MidZoneLength { get; set; } = 1d;

        /// <summary>
        /// Two stations closer than this (m) are the same station.
        /// </summary>
        public double LengthTolerence { get; set; } = 0.001d;

        /// <summary>
        /// Moments up to this value (kN·m) are designed with nominal steel.
        /// </summary>
        public double MomentIgnoreValue { get; set; } = 0.001d;

        /// <summary>
        /// Cantilevers up to this length (m) are designed for capacity without the span moment.
        /// </summary>
        public double CantileverLength { get; set; } = 0d;

        /// <summary>
        /// The ductility level of a ductile beam: 1 for high (special) ductility.
        /// </summary>
        public int zDuctileHighCode { get; set; }

        /// <summary>
        /// Shear steel per station and load combination, keyed "beam@station@combination", as
        /// { Asv, Asfr }; the beam manager fills it while designing flexure.
        /// </summary>
        public Hashtable ohtAsv { get; set; } = new Hashtable();

        /// <summary>
        /// Preferred bar counts by bar mark, set by the caller.
        /// </summary>
        public Hashtable BarNoTable { get; set; } = new Hashtable();

        public int CodeID
        {
            get { return m_iCodeID; }
        }

        public bool CPFlag
        {
            get { return m_bCPFlag; }
        }

        /// <summary>
        /// Sets the design code ID and the code-of-practice flag the element designs to.
        /// </summary>
        public void SetCodeFlag(int iCodeID, bool bCPFlag)
        {
            m_iCodeID = iCodeID;
            m_bCPFlag = bCPFlag;
        }

        /// <summary>
        /// Clear gap between bars in a layer: the bar diameter or the aggregate size (wM2) + 5,
        /// whichever is larger; with bEditFlag the gap is wM2 as given.
        /// </summary>
        private static double ClearGap(double wDia, double wM2, bool bEditFlag)
        {
            return bEditFlag ? wM2 : Math.Max(wDia, wM2 + 5d);
        }

        /// <summary>
        /// The most bars of diameter wBarDia that fit in one layer of a beam wBeamB wide. Width
        /// 300, cover 40, bar 20 and aggregate 20 give (220 + 25) / 45 = 5.
        /// </summary>
        public int getMaxBar(int wBarDia, double wBeamB, double wCover, double wM2, bool bEditFlag)
        {
            double gap = ClearGap(wBarDia, wM2, bEditFlag);
            return (int)Math.Floor((wBeamB - 2d * wCover + gap) / (wBarDia + gap));
        }

        /// <summary>
        /// True when wNoOfBars bars of diameter wDia fit in one layer with the least clear gap.
        /// </summary>
        public bool BarMinSpacingCriteria(int wDia, int wNoOfBars, double wBreadth, double wM2, double wCover)
        {
            return wNoOfBars <= getMaxBar(wDia, wBreadth, wCover, wM2, false);
        }

        /// <summary>
        /// Distance from the face to the centroid of wLayer layers of the assumed bar, with the
        /// aggregate size (wM2) between layers: cover 40 gives 50 for one layer and 72.5 for two
        /// with wM2 25.
        /// </summary>
        public double GetEffectiveDepthDash(double wM2, int wLayer, double wCover)
        {
            int layers = Math.Max(wLayer, 1);
            return wCover + m_dAssumedBarDia / 2d + (layers - 1) * (m_dAssumedBarDia + wM2) / 2d;
        }

        /// <summary>
        /// Effective depth: the depth less GetEffectiveDepthDash.
        /// </summary>
        public double GetEffectiveDepth(double wM2, int wLayer, double wCover, double wDepth)
        {
            return wDepth - GetEffectiveDepthDash(wM2, wLayer, wCover);
        }

        /// <summary>
        /// The number of layers a beam wDepth deep may take: 1 up to 450, 2 up to 750, else 3.
        /// </summary>
        public int getNoOfLayers(int wDepth)
        {
            if (wDepth <= 450)
                return 1;
            if (wDepth <= 750)
                return 2;
            return 3;
        }

        /// <summary>
        /// Splits a bar notation such as "3-T20" or "3T20" into { count, diameter }; a notation
        /// with no count gives { "1", diameter }.
        /// </summary>
        public string[] GetDiaAndBarNo(string wBarDiaStr)
        {
            string text = (wBarDiaStr ?? "").Trim();
            int start = 0;
            while (start < text.Length && char.IsDigit(text[start]))
                start++;
            string count = start == 0 ? "1" : text.Substring(0, start);
            int end = text.Length;
            while (end > start && !char.IsDigit(text[end - 1]))
                end--;
            int diaStart = end;
            while (diaStart > start && (char.IsDigit(text[diaStart - 1]) || text[diaStart - 1] == '.'))
                diaStart--;
            string dia = text.Substring(diaStart, end - diaStart);
            return new[] { count, dia == "" ? "0" : dia };
        }

        /// <summary>
        /// Legs of a link over a layer of iMinNoOfBars bars dSpacing apart: the corner bars, and
        /// another bar wherever the next bar would lie more than 150 mm from the last held one.
        /// Four bars at 200 give 4 legs, four bars at 50 give 2.
        /// </summary>
        public int GetMinimumNoOfLegs(int iMinNoOfBars, double dSpacing)
        {
            int legs = 2;
            int lastHeld = 0;
            for (int bar = 1; bar < iMinNoOfBars - 1; bar++)
            {
                if ((bar + 1 - lastHeld) * dSpacing > 150d)
                {
                    legs++;
                    lastHeld = bar;
                }
            }
            return legs;
        }

        public virtual double getMaxSpacing(double StlGrade, double wCover, double wDia)
        {
            throw CodeOnly("the bar spacing limit");
        }

        public virtual double MomentResistance(double wXmax, double wBreadth, double wEffectiveDepth, double wEDash, int wConcretegrade, int wSteelGrade, double wSxnPt)
        {
            throw CodeOnly("the moment of resistance");
        }

        public virtual int GetMinBarNos(int wBarDia, double wBeamB, double wCover, double wStlGrade)
        {
            throw CodeOnly("the least number of bars");
        }

        public virtual double getMinPt(double wGradeOfSteel)
        {
            throw CodeOnly("the least steel percentage");
        }

        public virtual clsShearReinforcementOutput GetShearReinforcement(clsBeamDesignParameter wShearReinfColl)
        {
            throw CodeOnly("the shear links");
        }

        public virtual bool BarMaxSpacingCriteria(int wDia, int wNoOfBars, double wBreadth, double wm2, double wcover, double wHSpc, bool bEditFlag)
        {
            throw CodeOnly("the largest bar spacing");
        }

        public virtual clsSFRResult GetSideFaceReinforcement(clsBeamDesignParameter wSFReinfColl)
        {
            throw CodeOnly("the side-face reinforcement");
        }

        /// <summary>
        /// The refusal for a rule that only a code's own element provides.
        /// </summary>
        private NotSupportedException CodeOnly(string wRule)
        {
            return new NotSupportedException("Design code " + m_iCodeID + ": " + wRule + " is designed by the code's own beam element, and this code has none in this build.");
        }

        /// <summary>
        /// The refusal for a rule of another code that lives on the base element.
        /// </summary>
        private static NotSupportedException OtherCode(string wCode)
        {
            return new NotSupportedException(wCode + " beam design is not part of this build.");
        }

        public clsFlangedFlexureResult GetFlexureAst(clsBeamDesignParameter wBeamColl, clsDesignForceParameter wDesignForcesColl)
        {
            throw OtherCode("IS 456");
        }

        public clsFlangedFlexureResult GetFlangedFlexureAst(clsBeamDesignParameter wBeamColl, clsDesignForceParameter wDesignForcesColl)
        {
            throw OtherCode("IS 456");
        }

        public clsASVResult GetAsv(clsBeamDesignParameter wBeamColl, clsDesignForceParameter wDesignForcesColl)
        {
            throw OtherCode("IS 456");
        }

        public double GetVus(Collection wBeamColl, Collection wDesignParametersColl, Collection wDesignForcesColl)
        {
            throw OtherCode("IS 456");
        }

        public Collection CalculateShearSpacing(clsBeamDesignParameter wBeamColl)
        {
            throw OtherCode("IS 456");
        }

        public double getMaxPt()
        {
            throw OtherCode("IS 456");
        }

        public double getXmax(double wSteelGrade)
        {
            throw OtherCode("IS 456");
        }

        public double getMaxBarspacingForCrackControl(double wFy, int wExposure)
        {
            throw OtherCode("ACI 318");
        }

        public double[] getSkinReinforcement(double wFy, double wCover)
        {
            throw OtherCode("ACI 318");
        }

        public double GetSFRActualSpacing(DataTable wReinfDt, int wBeamNo, double wM2, double wCover, double wDepth)
        {
            throw OtherCode("IS 456");
        }

        public clsOutputCrackWidth CrackWidthCalc(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, string[] wTempReinfArray = null)
        {
            throw OtherCode("IS 456");
        }

        public clsOutputCrackWidth CWIRSCalc(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double dMg, double dMq, double dCeff, string[] wTempReinfArray = null, double IRS_LoadCombId = 0)
        {
            throw OtherCode("IRS concrete bridge code");
        }

        public clsOutputCrackWidth StressIRSCalc(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double dCeff, string[] wTempReinfArray = null, double Stress_LoadCombId = 0, bool IRSFlag = false)
        {
            throw OtherCode("IRS concrete bridge code");
        }

        public clsOutputCrackWidth StressCrackWidthCalcEN(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double dCeff, string[] wTempReinfArray = null, double Stress_LoadCombId = 0)
        {
            throw OtherCode("EN 1992");
        }

        public clsOutputCrackWidth StresslimitCalc(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double dCeff, string[] wTempReinfArray = null, double Stress_LoadCombId = 0)
        {
            throw OtherCode("ACI 318");
        }

        public bool IsShearDuctilitySpacingCriteriaIS13920(bool wEndZoneFlag, bool pDuctileFlag, double wSpacing, double wMinDia, double wEffectiveDepth, double pDepth, double pMaxSpacing, double pMinSpacing)
        {
            throw OtherCode("IS 13920");
        }

        public Collection ShearDuctilitySpacingCriteriaIS13920(DataTable wBeamDesignTable, DataTable wFlexureReinfTable, double wEffectiveDepth, double wBeamLength, double[,] wShearZone, double[,] wTopSteelZone, double[,] wBottomSteelZone, DataTable wBarDiaTable, int wGrBeamNo, double wRound, double pMinSpacing, double pMaxSpacing, int iDuctileShearType)
        {
            throw OtherCode("IS 13920");
        }

        public Collection ShearDuctilitySpacingCriteriaIS13920_Redesign(DataTable wBeamDesignTable, DataTable wFlexureReinfTable, double wEffectiveDepth, double wBeamLength, double[,] wShearZone, double[,] wTopSteelZone, double[,] wBottomSteelZone, DataTable wBarDiaTable, int wGrBeamNo, double wRound, double pMinSpacing, double pMaxSpacing, int iDuctileShearType)
        {
            throw OtherCode("IS 13920");
        }

        public double ShearDuctilitySpacingCriteriaIS13920(bool wEndZoneFlag, double wSpacing, double wMinDia, double wEffectiveDepth, int wRound, double pMinSpacing, double pMaxSpacing)
        {
            throw OtherCode("IS 13920");
        }

        public clsCouplerReinforcementOutput GetCouplerReinforcement(clsBeamDesignParameter wCouplerReinfColl)
        {
            throw OtherCode("IS 13920");
        }

        public clsCouplerBeamDiagonalResult GetCouplerBeamDiagonalBarsDesign(clsBeamDesignParameter wBeamColl, clsDesignForceParameter wDesignForcesColl)
        {
            throw OtherCode("IS 13920");
        }

        public clsCouplerBeamDiagonalResult CouplerBeamDiagonalBarsDesign(clsBeamDesignParameter wBeamColl, clsDesignForceParameter wDesignForcesColl)
        {
            throw OtherCode("ACI 318");
        }

        public clsCouplerBeamDiagonalLinkDesignResult GetCouplerBeamDiagonalLinksDesign(clsBeamDesignParameter wCoupReinColl)
        {
            throw OtherCode("IS 13920");
        }

        public Collection GetDBFlexureDesign(Collection dicDesignInputs, Collection dicDataInputs, Collection htMessage)
        {
            throw OtherCode("IS 456 deep beam");
        }

        public object GetDBAsv(double pBreadth, double pSteelGrade)
        {
            throw OtherCode("IS 456 deep beam");
        }

        public double GetDBSFReinforcement(Collection dicDesignInputs)
        {
            throw OtherCode("IS 456 deep beam");
        }
    }
}
