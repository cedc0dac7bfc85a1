using System.Collections;

namespace scisde
{
    public partial class ModGeneral
    {
        /// <summary>
        /// Design forces of one load combination at one section: shear Vu (kN), moment Mu (kN·m),
        /// torsion Tu (kN·m) and axial force AxFu (kN, compression positive). LCPt and
        /// ASTForShear carry a steel percentage and area already provided for the shear design.
        /// </summary>
        public struct StructForce
        {
            public int ID;
            public double Vu;
            public double Mu;
            public double Tu;
            public int BeamNo;
            public double AxFu;
            public double LCPt;
            public double ASTForShear;
            public int iLCType;

            public StructForce(int pID, double pVu, double pMu, int pBeamNo = 0, double pTu = 0d, double pAxFu = 0d, double pLCPt = 0d, double pASTForShear = 0d)
            {
                ID = pID;
                Vu = pVu;
                Mu = pMu;
                Tu = pTu;
                BeamNo = pBeamNo;
                AxFu = pAxFu;
                LCPt = pLCPt;
                ASTForShear = pASTForShear;
                iLCType = 0;
            }
        }

        /// <summary>
        /// A section as the design classes take it: sizes and covers in metres, grades in N/mm².
        /// A slab is designed as a strip 1 m wide.
        /// </summary>
        public struct StructSxnProperties
        {
            public double Width;
            public double Depth;
            public double EffDepth;
            public double EffCompressionCover;
            public double EffTensionCover;
            public double ClearCover;
            public double SideCover;
            public double ConcreteGrade;
            public double SteelGrade;
            public double NominalSteel;
            public double EDDash;
            public double StabilityFactor;
            public int SupportType;
            public double FlangeBeamType;
            public double ClearSpan;
            public double Slab1Span;
            public double Slab2Span;
            public double DF;
            public int SlabSpanTypeID;
            public bool SwayShearFlag;

            public StructSxnProperties(double pWidth, double pDepth, double pEffDepth, double pEffCompressionCover, double pEffTensionCover, double pClearCover, double pSideCover, double pConcreteGrade, double pSteelGrade)
            {
                this = default(StructSxnProperties);
                Width = pWidth;
                Depth = pDepth;
                EffDepth = pEffDepth;
                EffCompressionCover = pEffCompressionCover;
                EffTensionCover = pEffTensionCover;
                ClearCover = pClearCover;
                SideCover = pSideCover;
                ConcreteGrade = pConcreteGrade;
                SteelGrade = pSteelGrade;
            }
        }

        /// <summary>
        /// Result of a flexure design: tension steel AST and compression steel ASC in mm², and
        /// the shear steel ASV and side-face steel ASFR a code may size with it.
        /// </summary>
        public struct structFlexureResults
        {
            public eFlexureResult Result;
            public ePermissibleReinfType AllowReinfType;
            public double AST;
            public double ASC;
            public double ASV;
            public double ASFR;

            public structFlexureResults(eFlexureResult pResult, ePermissibleReinfType pAllowReinfType, double pAST, double pASC, double pASV, double pASFR)
            {
                Result = pResult;
                AllowReinfType = pAllowReinfType;
                AST = pAST;
                ASC = pASC;
                ASV = pASV;
                ASFR = pASFR;
            }
        }

        /// <summary>
        /// Result of a shear design: Asv/s for shear and for shear with torsion (mm²/m), the
        /// concrete capacity Tc, the design shear Tv and the crushing limit VcMax (kN).
        /// ShearDesginStatus is false when the section is too small.
        /// </summary>
        public struct structShearResults
        {
            public bool TorsionSectionCheck;
            public bool ShearDesginStatus;
            public double Asv;
            public double AsvTorsion;
            public double Tc;
            public double Tv;
            public double VcMax;

            public structShearResults(bool pTorsionSectionCheck, bool pShearDesginStatus, double pAsv, double pAsvTorsion, double pTc, double pTv, double pVcMax)
            {
                TorsionSectionCheck = pTorsionSectionCheck;
                ShearDesginStatus = pShearDesginStatus;
                Asv = pAsv;
                AsvTorsion = pAsvTorsion;
                Tc = pTc;
                Tv = pTv;
                VcMax = pVcMax;
            }
        }

        /// <summary>
        /// Result of a torsion design: whether torsion steel is needed, and the longitudinal
        /// torsion steel for the top and bottom faces (mm²).
        /// </summary>
        public struct structTorsionResults
        {
            public bool TorsionReinfReqd;
            public double AstTorsionTB;
        }

        /// <summary>
        /// Partial safety factors and coefficients of the Euro 2004 family.
        /// </summary>
        public struct StructDesignCoeffs
        {
            public int ElementID;
            public double GamaConc;
            public double GamaSteel;
            public double GamaConcEq;
            public double GamaSteelEq;
            public double Alhpacc;
            public double Alphact;
            public double Alphacw;
            public double CrackK3;
            public double CrackK4;
            public double EnFywdFact;
            public double EnZFact;
            public double K1factor;
        }

        /// <summary>
        /// Factors from the engine's units to the caller's: length (mm), force (kN), moment
        /// (kN·m), stress (N/mm²), area per length (mm²/m) and span (m).
        /// </summary>
        public struct StructUnitConversionFactor
        {
            public double m_mmFactor;
            public double m_KnFactor;
            public double m_KnmFactor;
            public double m_NSqmmFactor;
            public double m_SqmmMFactor;
            public double m_FtFactor;
        }

        /// <summary>
        /// What a footing load combination is checked for.
        /// </summary>
        public struct StructLoadCombInfo
        {
            public int LCID;
            public int LCType;
            public bool SBC;
            public bool Overturning;
            public bool Sliding;
            public bool Buoyancy;
        }

        /// <summary>
        /// Bar diameters detailed at one support, kept per beam in the manager's support table.
        /// </summary>
        public struct BeamDetailing
        {
            public double[] retDia;
        }
    }
}
