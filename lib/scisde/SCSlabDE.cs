using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;

namespace scisde
{
    /// <summary>
    /// Slab design element: the state one slab design shares between its steps (thickness,
    /// spans, loads, moments M1–M6, steel areas A1–A6 per metre, the fail flags), the driver
    /// DesignSlab and the helpers every code uses. A code's own element overrides the design
    /// steps (BeginSlabDesign, FlexureDesign, ShearCheck, DeflectionCheck …).
    ///
    /// DesignSlab takes a Collection of, in order: the general data (string[]: [1] the route,
    /// 1 normal, 2 short term, 3 long term; [2] the shape, 1 or 5 rectangular, 2 isosceles,
    /// 3 circular, 4 regular polygon), the section forces (double[8] or null: moments M1–M6 and
    /// shears for routes 2 and 3), the design options (double[7]: [0] thickness in mm, 0 for
    /// automatic; [1] cover in mm; [2] f'c; [3] fsy; [4] least thickness in mm; [5] 1 to allow
    /// shear reinforcement; [6] 1 when the thickness is given by the user), the differential
    /// loading moments (ignored here) and the slab (double[6]: [0] short span Lx and [1] long
    /// span Ly in m, [2] span type 1 one way, 2 two way, 3 cantilever, [3] panel type, [4]
    /// superimposed dead load and [5] live load in kN/m²). Loads are kN/m², moments kN·m/m,
    /// steel mm²/m.
    /// </summary>
    public class SCSlabDE
    {
        private int m_iCodeID;
        private bool m_bCPFlag;
        private Collection m_oDesignValues = new Collection();

        #region "Design state"
        protected string[] GenData = new string[6];
        protected double[] SxnData = new double[8];
        protected int span;
        protected int panel;
        protected double SpanX;
        protected double SpanY;
        protected double Thk;
        protected double Cov;
        protected double MinThk;
        protected double ConcGrade;
        protected double StlGrade;
        protected double Iload;
        protected double Lload;
        /// <summary>
        /// Self weight and total factored load (kN/m²).
        /// </summary>
        protected double sw;
        protected double TL;
        protected double M1, M2, M3, M4, M5, M6;
        protected double A1, A2, A3, A4, A5, A6;
        protected double Amin;
        /// <summary>
        /// Moment coefficients and the terms of the two-way coefficient equations.
        /// </summary>
        protected double ax, ay, ax1, ay1;
        protected double k1, k2, k3, k4, k5, k6;
        protected double s, r, d;
        protected int Nd;
        protected double asprat;
        /// <summary>
        /// 0 when flexure was designed at this thickness, 1 when it was not.
        /// </summary>
        protected int ThkStatus;
        protected bool ShearFail;
        protected bool DeflectionFail;
        protected bool Ptfailure;
        protected bool AllowPtinc;
        protected bool AllowShearReinf;
        protected bool zUserDefinedThkFlg;
        /// <summary>
        /// Shear steel of the last CalcShearReinf { Asv, length }, and per support the largest
        /// { Asv, length } of the short span ([0], [1]) and the long span ([2], [3]).
        /// </summary>
        protected double[] ShearReinf = new double[2];
        protected double[] ShearReinfArray = new double[4];
        /// <summary>
        /// Steel percentages the shear check raised, per support (short span 0, 1; long span 2,
        /// 3).
        /// </summary>
        protected double[] ShearPtArray = new double[4];
        protected double SF1, SF2;
        protected double Past1, Past2;
        protected double wPrefthk;
        /// <summary>
        /// Span-to-depth ratios that set the preferred thickness: [0] cantilever, [1] simply
        /// supported, [2] one end continuous, [3] both ends continuous.
        /// </summary>
        protected double[] wPrefSapnRatio = { 7d, 20d, 26d, 30d };
        /// <summary>
        /// Deflection load factors: [1] short-term and [2] long-term factor of the live load.
        /// </summary>
        protected double[] wDeflectionChk = { 0d, 0.7d, 0.4d };
        protected int SSshBarSpc, LSshBarSpc;
        /// <summary>
        /// Distance from each support (m) where half the bottom steel may stop: short and long
        /// span.
        /// </summary>
        protected double[] BotCurtLoc = new double[2];
        #endregion

        /// <summary>
        /// Edge conditions of the neighbouring slabs, kept for the code elements that use them.
        /// </summary>
        public double[,] SurroundingData { get; set; }

        /// <summary>
        /// The outcome of the last DesignSlab: [1] fail flags { flexure, shear, deflection, steel
        /// limit }, [2] design values (A1–A6, Amin, the short and long span shear steel
        /// { Asv, length }, M1, M3), [3] thickness, [4] moments M1–M6, [5] shears { SF1, SF2 },
        /// [6] BotCurtLoc, [7] AllowPtinc, [8] dead and [9] live load moments, and "TWOWAYACI"
        /// (empty for codes other than ACI).
        /// </summary>
        public Collection GetDesignValues
        {
            get { return m_oDesignValues; }
        }

        public void SetCodeFlag(int iCodeID, bool bCPFlag)
        {
            m_iCodeID = iCodeID;
            m_bCPFlag = bCPFlag;
        }

        /// <summary>
        /// Designs one slab from the input collection (see the class summary) and keeps the
        /// outcome in GetDesignValues.
        /// </summary>
        public void DesignSlab(Collection wInput)
        {
            GenData = (string[])wInput[1];
            double[] forces = (double[])wInput[2];
            SxnData = forces ?? new double[8];
            double[] options = (double[])wInput[3];
            double[] slab = (double[])wInput[5];
            Thk = options[0];
            Cov = options[1];
            ConcGrade = options[2];
            StlGrade = options[3];
            MinThk = options[4];
            AllowShearReinf = options[5] == 1d;
            zUserDefinedThkFlg = options[6] == 1d;
            SpanX = slab[0];
            SpanY = slab[1];
            span = (int)slab[2];
            panel = (int)slab[3];
            Iload = slab[4];
            Lload = slab[5];
            M1 = M2 = M3 = M4 = M5 = M6 = 0d;
            A1 = A2 = A3 = A4 = A5 = A6 = Amin = 0d;
            ShearReinf = new double[2];
            ShearReinfArray = new double[4];
            ShearPtArray = new double[4];
            BotCurtLoc = new double[2];
            SF1 = SF2 = Past1 = Past2 = 0d;
            ThkStatus = 0;
            ShearFail = DeflectionFail = Ptfailure = AllowPtinc = false;

            BeginSlabDesign();

            double self = sw, live = Lload;
            m_oDesignValues = new Collection();
            m_oDesignValues.Add(new[] { ThkStatus == 1, ShearFail, DeflectionFail, Ptfailure });
            m_oDesignValues.Add(new[] { A1, A2, A3, A4, A5, A6, Amin, ShearReinfArray[0], ShearReinfArray[1], ShearReinfArray[2], ShearReinfArray[3], M1, M3 });
            m_oDesignValues.Add(Thk);
            m_oDesignValues.Add(new[] { M1, M2, M3, M4, M5, M6 });
            m_oDesignValues.Add(new[] { SF1, SF2 });
            m_oDesignValues.Add(BotCurtLoc);
            m_oDesignValues.Add(AllowPtinc);
            // The moments split in proportion to the factored dead and live loads.
            double dead = TL == 0d ? 0d : 1.2d * (self + Iload) / TL;
            double liveShare = TL == 0d ? 0d : 1.5d * live / TL;
            m_oDesignValues.Add(new[] { M1 * dead, M2 * dead, M3 * dead, M4 * dead, M5 * dead, M6 * dead });
            m_oDesignValues.Add(new[] { M1 * liveShare, M2 * liveShare, M3 * liveShare, M4 * liveShare, M5 * liveShare, M6 * liveShare });
            m_oDesignValues.Add(new Hashtable(), "TWOWAYACI");
        }

        #region "Design steps a code element overrides"
        public virtual void BeginSlabDesign()
        {
            throw CodeOnly(nameof(BeginSlabDesign));
        }

        public virtual void onewaydesign()
        {
            throw CodeOnly(nameof(onewaydesign));
        }

        public virtual void twowaydesign()
        {
            throw CodeOnly(nameof(twowaydesign));
        }

        public virtual void cantdesign()
        {
            throw CodeOnly(nameof(cantdesign));
        }

        public virtual void FlexureDesign()
        {
            throw CodeOnly(nameof(FlexureDesign));
        }

        public virtual double Ast(double M, int Layer, double MajorDirAstMin = 0)
        {
            throw CodeOnly(nameof(Ast));
        }

        public virtual void ShearCheck()
        {
            throw CodeOnly(nameof(ShearCheck));
        }

        public virtual double[] CalcShearReinf(double Msupp, double Weq, double Vsupp, double Ptdes, short Dir)
        {
            throw CodeOnly(nameof(CalcShearReinf));
        }

        public virtual double[] DeflectionResults(ClsDeflectionResultsCollparm wCollection)
        {
            throw CodeOnly(nameof(DeflectionResults));
        }

        public virtual void DeflectionCheck()
        {
            throw CodeOnly(nameof(DeflectionCheck));
        }

        public virtual void SS4Sides()
        {
            throw CodeOnly(nameof(SS4Sides));
        }

        public virtual double[] GetShearCoefficents(double dAspectRatio, int SpanType, int PanelType)
        {
            throw CodeOnly(nameof(GetShearCoefficents));
        }

        public virtual double Spacing(double[] SpacingDataArray)
        {
            throw CodeOnly(nameof(Spacing));
        }

        public virtual double[] CalculateNeutralAxisDepth(int idrectn, double[] v_CrackWidthData, List<double> v_ListAvailbleBarDia, bool breinforceFlag, short v_dReinfID, double v_dEffCoverIRS, Dictionary<double, double> v_dicAvlBarDiakArea, bool v_bIRSCheck, double v_SteelGradeStrength, bool vReportFlag = false, DataTable v_ConcretePropertiesAt28Days = null)
        {
            throw CodeOnly(nameof(CalculateNeutralAxisDepth));
        }

        public virtual double CalcBotCurtLoc(double[] ShearReinfdata, double Msupp, double Weq, double Vsupp, double Ptdes, short Dir)
        {
            throw CodeOnly(nameof(CalcBotCurtLoc));
        }
        #endregion

        #region "Helpers"
        /// <summary>
        /// The uniform load (kN/m²) of a span Lx (m) with support moments wMs1, wMs2 and span
        /// moment wMspan: the free moment Mspan + (Ms1 + Ms2)/2 equals w·Lx²/8.
        /// </summary>
        protected double GetEqUDL(double wMs1, double wMs2, double wMspan, double wSpan)
        {
            return 8d * (wMspan + (wMs1 + wMs2) / 2d) / (wSpan * wSpan);
        }

        /// <summary>
        /// Factor on the concrete shear stress of a solid slab (IS 456 Cl 40.2.1.1): 1.30 up to
        /// 150 mm, falling by 0.05 per 25 mm to 1.00 from 300 mm.
        /// </summary>
        public double k(long SlbThk)
        {
            if (SlbThk <= 150)
                return 1.3d;
            if (SlbThk >= 300)
                return 1d;
            return 1.3d - 0.05d * Math.Ceiling((SlbThk - 150) / 25d);
        }

        /// <summary>
        /// Design shear strength of the concrete (N/mm²) of a slab wThk deep with wPt percent
        /// tension steel (IS 456 Table 19 with the slab factor k): 0.85·√(0.8·fck)·(√(1 + 5β) −
        /// 1)/(6β), β = 0.8·fck/(6.89·pt) ≥ 1, pt between 0.15 and 3. M25 at 0.5 % in a 150 mm
        /// slab gives 0.49·1.3 = 0.64.
        /// </summary>
        public double Tc(double wConcGrade, double wPt, double wThk, double wCov)
        {
            double pt = Math.Min(3d, Math.Max(0.15d, wPt));
            double beta = Math.Max(1d, 0.8d * wConcGrade / (6.89d * pt));
            double tauc = 0.85d * Math.Sqrt(0.8d * wConcGrade) * (Math.Sqrt(1d + 5d * beta) - 1d) / (6d * beta);
            return k((long)Math.Round(wThk)) * tauc;
        }

        /// <summary>
        /// The share of fsy the steel is designed to: 1/γs = 0.87.
        /// </summary>
        protected double SetMaterialSafetyFactor(double wSteelGrade)
        {
            return 0.87d;
        }

        /// <summary>
        /// Raises the span steel A1 (and A2 for two-way slabs) by 10 % for the deflection check;
        /// false once the span steel has reached 2 % of the section.
        /// </summary>
        protected bool IncPtForDeflection()
        {
            double limit = 2d * 10d * (Thk - Cov - 5d);
            if (A1 * 1.1d > limit)
                return false;
            A1 *= 1.1d;
            if (span == 2)
                A2 *= 1.1d;
            return true;
        }

        /// <summary>
        /// Records the steel percentage the shear check needed at support iSupport.
        /// </summary>
        protected void UpdateShearPt(int iSupport, double wPt)
        {
            ShearPtArray[iSupport] = wPt;
        }

        /// <summary>
        /// Where the bottom steel may be halved, from each support along the short and the long
        /// span (CalcBotCurtLoc of the code element).
        /// </summary>
        protected void CurtailBottomSteel()
        {
            BotCurtLoc[0] = CalcBotCurtLoc(ShearReinfArray, M3, TL, SF1, Past1, 1);
            BotCurtLoc[1] = span == 2 ? CalcBotCurtLoc(ShearReinfArray, M4, TL, SF2, Past2, 2) : 0d;
        }

        /// <summary>
        /// Support shear coefficients of a two-way panel, as shares of w·Lx per metre of support:
        /// { short-span supports (long edges) continuous, discontinuous; long-span supports
        /// continuous, discontinuous }. The load goes to the edges along 45° lines (Lx/4 to a
        /// long edge, Lx·(2r − 1)/(4r) to a short edge, r = Ly/Lx); a continuous edge takes 1.1
        /// and a discontinuous one 0.8 of it, both 1.0 in an interior panel (type 1).
        /// </summary>
        protected double[] z_Get2WayShearCoeffients(double dAspectRatio, int iPanelType)
        {
            double shortSpan = 0.25d;
            double longSpan = (2d * dAspectRatio - 1d) / (4d * dAspectRatio);
            double continuous = iPanelType == 1 ? 1d : 1.1d;
            double discontinuous = iPanelType == 1 ? 1d : 0.8d;
            return new[] { shortSpan * continuous, shortSpan * discontinuous, longSpan * continuous, longSpan * discontinuous };
        }

        /// <summary>
        /// { span, support } moments (kN·m/m) of a circular slab of diameter SpanX under TL
        /// (Poisson's ratio 0.2): simply supported (panel 1) (3 + ν)·w·a²/16 at the centre and
        /// none at the edge; fixed otherwise, (1 + ν)·w·a²/16 and w·a²/8.
        /// </summary>
        protected double[] CircularSlabDesign()
        {
            return PlateMoments(SpanX / 2d);
        }

        /// <summary>
        /// An isosceles triangular slab with base SpanX and height SpanY, designed as the
        /// circular slab of its inscribed circle.
        /// </summary>
        protected double[] IsocelesSlabDesign()
        {
            double side = Math.Sqrt(SpanY * SpanY + SpanX * SpanX / 4d);
            double radius = SpanX * SpanY / (SpanX + 2d * side);
            return PlateMoments(radius);
        }

        /// <summary>
        /// A regular polygonal slab of panel sides of length SpanX, designed as the circular slab
        /// of its inscribed circle.
        /// </summary>
        protected double[] RegularPolygonSlabDesign()
        {
            int sides = Math.Max(3, (int)SpanY);
            double radius = SpanX / (2d * Math.Tan(Math.PI / sides));
            return PlateMoments(radius);
        }

        private double[] PlateMoments(double wRadius)
        {
            const double poisson = 0.2d;
            if (panel == 1)
                return new[] { (3d + poisson) * TL * wRadius * wRadius / 16d, 0d };
            return new[] { (1d + poisson) * TL * wRadius * wRadius / 16d, TL * wRadius * wRadius / 8d };
        }

        /// <summary>
        /// Largest bar spacing (mm) of a slab p_Thickness deep: main bars (p_ReinfID 1) 3·D up
        /// to 300, distribution bars 5·D up to 450.
        /// </summary>
        public double SpacingForCalculation(int p_ReinfID, double p_Thickness)
        {
            return p_ReinfID == 1 ? Math.Min(3d * p_Thickness, 300d) : Math.Min(5d * p_Thickness, 450d);
        }

        /// <summary>
        /// The bar diameter (mm) that gives wTotalAstReq (mm²/m) at wSpacing (mm).
        /// </summary>
        public float BarDiaCalculation(float wSpacing, float wTotalAstReq)
        {
            return (float)Math.Sqrt(4d * wTotalAstReq * wSpacing / 1000d / Math.PI);
        }

        public double PointLoadWidthFactor(double SlabW, double SlabL, bool ContinuousSlab)
        {
            throw new NotSupportedException("IS 456 effective width under concentrated loads is not part of this build.");
        }

        public double[] ThermalCrackWidthCheck(double[] v_dAValue, List<double> v_ListAvailbleBarDia, int v_bReinforceMent, bool bReinforceFlag, double v_dInitThermalCW, double v_dTemp1Thermal, double v_dTemp2Thermal, double v_dMinSpc, double v_dMaxSpc, double v_dRoundOff, double v_dCover, bool v_bCrackWidthIS456Flg, bool v_bIRSFlg, double dBm, bool breportFlag = false)
        {
            throw new NotSupportedException("IS 3370 thermal crack width design is not part of this build.");
        }
        #endregion

        /// <summary>
        /// The refusal for a step that only a code's own element provides.
        /// </summary>
        private NotSupportedException CodeOnly(string wMethod)
        {
            return new NotSupportedException("Design code " + m_iCodeID + ": " + wMethod + " is designed by the code's own slab element, and this code has none in this build.");
        }
    }
}
