/*
 * Gives the design elements and design classes of every code except AS 3600-2018 bodies that
 * refuse: each constructor throws the NotSupportedException that OtherCode.Refused builds with the
 * code's name. The elements derive from SCBeamDE, ScColDE, SCSlabDE, SCFootingDE and clsPilesBase,
 * so the base constructor and its initializers run before the refusal. clsACIBaseDSG stores its
 * code name in m_sCode, and clsACI2014BaseDSG, clsACI2019BaseDSG and clsNSCP2015BaseDSG pass their
 * own names through its protected constructor, so one refusal path serves all four. clsEuroBaseDSG
 * and its two derived classes refuse with EN 1992 in every member.
 */
using System;
using System.Collections;
using static scisde.ModGeneral;

namespace scisde
{
    // The design elements and design classes of the other codes. They are whole codes of their
    // own that this build does not hold: each refuses when it is created, naming its code, so a
    // manager set to such a code stops at once. Only what the managers call is declared.

    /// <summary>
    /// The refusal every other code's class gives.
    /// </summary>
    internal static class OtherCode
    {
        /// <summary>
        /// This builds the exception but does not throw it. Each caller writes throw
        /// OtherCode.Refused(...), so the stack trace starts at the refusing constructor or member
        /// rather than here.
        /// </summary>
        internal static NotSupportedException Refused(string wCode)
        {
            // The message appends wCode to a fixed sentence: Refused("BS 8110") gives "BS 8110
            // design is not part of this build; only AS 3600-2018 is.", and a null wCode leaves
            // the sentence starting with " design".
            return new NotSupportedException(wCode + " design is not part of this build; only AS 3600-2018 is.");
        }
    }

    public class SCBeamDEBS : SCBeamDE
    {
        /// <summary>
        /// SCBeamDE's implicit parameterless constructor runs first, so its property initializers
        /// are set up before this throw discards the object. These include the ohtAsv and
        /// BarNoTable tables and MinDia 12.
        /// </summary>
        public SCBeamDEBS()
        {
            throw OtherCode.Refused("BS 8110");
        }
    }

    public class SCBeamDEIS : SCBeamDE
    {
        public SCBeamDEIS()
        {
            throw OtherCode.Refused("IS 456");
        }
    }

    public class SCBeamDEIS16 : SCBeamDE
    {
        public SCBeamDEIS16()
        {
            throw OtherCode.Refused("IS 456 (IS 13920:2016)");
        }
    }

    public class ScColDEBS : ScColDE
    {
        public ScColDEBS()
        {
            throw OtherCode.Refused("BS 8110");
        }
    }

    public class ScColDEIS : ScColDE
    {
        public ScColDEIS()
        {
            throw OtherCode.Refused("IS 456");
        }
    }

    public class ScColDEIS16 : ScColDE
    {
        public ScColDEIS16()
        {
            throw OtherCode.Refused("IS 456 (IS 13920:2016)");
        }
    }

    public class ScColDEACI : ScColDE
    {
        /// <summary>
        /// Whatever iDesignCodeID is passed, the refusal names ACI 318-11. The same holds for the
        /// other column classes that take a code ID.
        /// </summary>
        public ScColDEACI(int iDesignCodeID)
        {
            throw OtherCode.Refused("ACI 318-11");
        }
    }

    public class ScColDEACI2014 : ScColDE
    {
        public ScColDEACI2014(int iDesignCodeID)
        {
            throw OtherCode.Refused("ACI 318-14");
        }
    }

    public class ScColDEACI2019 : ScColDE
    {
        public ScColDEACI2019(int iDesignCodeID)
        {
            throw OtherCode.Refused("ACI 318-19");
        }
    }

    public class ScColDENSCP2015 : ScColDE
    {
        public ScColDENSCP2015(int iDesignCodeID)
        {
            throw OtherCode.Refused("NSCP 2015");
        }
    }

    public class ScColDEEuro : ScColDE
    {
        public ScColDEEuro(int iDesignCodeID)
        {
            throw OtherCode.Refused("EN 1992");
        }
    }

    public class SCSlabDEACI : SCSlabDE
    {
        public SCSlabDEACI()
        {
            throw OtherCode.Refused("ACI 318-11");
        }
    }

    public class SCSlabDEACI2014 : SCSlabDE
    {
        public SCSlabDEACI2014()
        {
            throw OtherCode.Refused("ACI 318-14");
        }
    }

    public class SCSlabDEACI2019 : SCSlabDE
    {
        public SCSlabDEACI2019()
        {
            throw OtherCode.Refused("ACI 318-19");
        }
    }

    public class SCSlabNSCP2015 : SCSlabDE
    {
        public SCSlabNSCP2015()
        {
            throw OtherCode.Refused("NSCP 2015");
        }
    }

    public class SCSlabDEBS : SCSlabDE
    {
        public SCSlabDEBS()
        {
            throw OtherCode.Refused("BS 8110");
        }
    }

    public class SCSlabDEIS16 : SCSlabDE
    {
        public SCSlabDEIS16()
        {
            throw OtherCode.Refused("IS 456 (IS 13920:2016)");
        }
    }

    public class SCSlabDEEN : SCSlabDE
    {
        public SCSlabDEEN()
        {
            throw OtherCode.Refused("EN 1992");
        }
    }

    public class SCSlabDEIS : SCSlabDE
    {
        public SCSlabDEIS()
        {
            throw OtherCode.Refused("IS 456");
        }
    }

    public class SCFootingDENSCP2015 : SCFootingDE
    {
        public SCFootingDENSCP2015()
        {
            throw OtherCode.Refused("NSCP 2015");
        }
    }

    public class SCFootingDEBS : SCFootingDE
    {
        public SCFootingDEBS()
        {
            throw OtherCode.Refused("BS 8110");
        }
    }

    public class SCFootingDEIS16 : SCFootingDE
    {
        public SCFootingDEIS16()
        {
            throw OtherCode.Refused("IS 456 (IS 13920:2016)");
        }
    }

    public class SCFootingDEEuro : SCFootingDE
    {
        public SCFootingDEEuro()
        {
            throw OtherCode.Refused("EN 1992");
        }
    }

    public class SCFootingDEACI : SCFootingDE
    {
        public SCFootingDEACI()
        {
            throw OtherCode.Refused("ACI 318-11");
        }
    }

    public class SCFootingDEACI2014 : SCFootingDE
    {
        public SCFootingDEACI2014()
        {
            throw OtherCode.Refused("ACI 318-14");
        }
    }

    public class SCFootingDEIS : SCFootingDE
    {
        public SCFootingDEIS()
        {
            throw OtherCode.Refused("IS 456");
        }
    }

    /// <summary>
    /// The pile cap classes derive from clsPilesBase rather than from a design element, and they
    /// throw once that base constructor has run.
    /// </summary>
    public class ScPilecapDEEuro : clsPilesBase
    {
        public ScPilecapDEEuro()
        {
            throw OtherCode.Refused("EN 1992");
        }
    }

    public class ScPilecapDEIS16 : clsPilesBase
    {
        public ScPilecapDEIS16()
        {
            throw OtherCode.Refused("IS 456 (IS 13920:2016)");
        }
    }

    public class ScPilecapDEACI : clsPilesBase
    {
        public ScPilecapDEACI()
        {
            // This refusal names ACI 318 with no edition, unlike the ACI column, slab and footing
            // refusals above.
            throw OtherCode.Refused("ACI 318");
        }
    }

    public class ScPilecapDEBS : clsPilesBase
    {
        public ScPilecapDEBS()
        {
            throw OtherCode.Refused("BS 8110");
        }
    }

    /// <summary>
    /// This is the shared shape of the ACI 318 family of classes: the code name chosen at
    /// construction is the one every member's refusal below reports.
    /// </summary>
    public class clsACIBaseDSG
    {
        private readonly string m_sCode;

        /// <summary>
        /// The public constructor chains to the protected one with ACI 318-11, so new
        /// clsACIBaseDSG(id) refuses with that name and never reaches its own empty body.
        /// </summary>
        public clsACIBaseDSG(int iDesignCodeID) : this(iDesignCodeID, "ACI 318-11")
        {
        }

        protected clsACIBaseDSG(int iDesignCodeID, string wCode)
        {
            // The assignment comes before the throw, so the field already holds the code when the
            // exception leaves. For example, new clsNSCP2015BaseDSG(3) arrives here with "NSCP
            // 2015" and refuses with that name.
            m_sCode = wCode;
            throw OtherCode.Refused(wCode);
        }

        /// <summary>
        /// This is the only member here whose accessors do not refuse; it is a plain auto-property
        /// defaulting to 0.
        /// </summary>
        public double NominalPt { get; set; }

        public StructReportValues ReportParam
        {
            // Reading the report values also refuses, naming whichever code m_sCode holds, instead
            // of returning an all-zero StructReportValues.
            get { throw OtherCode.Refused(m_sCode); }
        }

        /// <summary>
        /// This throws before looking at any argument, so null tables or out-of-range percentages
        /// do not change the outcome. The same holds for every member below.
        /// </summary>
        public structFlexureResults FlexureDesign(ePermissibleReinfType p_AllowRFType, StructForce wForce, StructSxnProperties wSxnProp, double wPtmax, double wPtminUser, int iModuleType = 0, bool wBiaxialFlag = false, Hashtable ohashBiaxialBeamType = null)
        {
            throw OtherCode.Refused(m_sCode);
        }

        public structFlexureResults FlexureDesignFlange(ePermissibleReinfType p_AllowRFType, StructForce wForce, StructSxnProperties wSxnProp, double wPtmax, double wPtminUser, bool wBeamBiaxialFlag, Hashtable ohashBiaxialBeamType = null)
        {
            throw OtherCode.Refused(m_sCode);
        }

        public structShearResults ShearDesign(int iModuleType, StructForce wForce, StructSxnProperties wSxnProp, bool wAllowShearReinf, double wPtPercent, double wAsvPrv, bool bComputeASV = false, bool wBiaxialFlag = false, Hashtable ohashBiaxialBeamType = null)
        {
            throw OtherCode.Refused(m_sCode);
        }

        public clsCouplerBeamDiagonalLinkDesignResult GetCouplerBeamDiagonalLinksDesign(clsBeamDesignParameter wCoupReinColl)
        {
            throw OtherCode.Refused(m_sCode);
        }

        public clsOutputCrackWidth CrackWidthCalc(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, string[] wTempReinfArray = null)
        {
            throw OtherCode.Refused(m_sCode);
        }
    }

    /// <summary>
    /// This passes "ACI 318-14" to the protected base constructor, so both the construction refusal
    /// and the member refusals name that edition.
    /// </summary>
    public class clsACI2014BaseDSG : clsACIBaseDSG
    {
        public clsACI2014BaseDSG(int iDesignCodeID) : base(iDesignCodeID, "ACI 318-14")
        {
        }
    }

    public class clsACI2019BaseDSG : clsACIBaseDSG
    {
        public clsACI2019BaseDSG(int iDesignCodeID) : base(iDesignCodeID, "ACI 318-19")
        {
        }
    }

    public class clsNSCP2015BaseDSG : clsACIBaseDSG
    {
        public clsNSCP2015BaseDSG(int iDesignCodeID) : base(iDesignCodeID, "NSCP 2015")
        {
        }
    }

    /// <summary>
    /// Unlike clsACIBaseDSG, this class keeps no code name: every member repeats the literal EN
    /// 1992, so the classes derived below refuse under that name too.
    /// </summary>
    public class clsEuroBaseDSG
    {
        public clsEuroBaseDSG()
        {
            throw OtherCode.Refused("EN 1992");
        }

        /// <summary>
        /// The Euro classes expose their report values as FlexureReportParam rather than
        /// ReportParam, and reading it refuses.
        /// </summary>
        public StructReportValues FlexureReportParam
        {
            get { throw OtherCode.Refused("EN 1992"); }
        }

        public structFlexureResults FlexureDesign(ePermissibleReinfType p_AllowRFType, StructForce wForce, StructSxnProperties wSxnProp, double wPtmax, double wPtminUser, double wStabilityFactor)
        {
            throw OtherCode.Refused("EN 1992");
        }

        public structFlexureResults FlexureDesignFlange(ePermissibleReinfType p_AllowRFType, StructForce wForce, StructSxnProperties wSxnProp, double wPtmax, double wPtminUser)
        {
            throw OtherCode.Refused("EN 1992");
        }

        public structShearResults ShearDesign(StructForce wForce, StructSxnProperties wSxnProp, bool wAllowShearReinf, double wPtPercent)
        {
            throw OtherCode.Refused("EN 1992");
        }

        public clsOutputCrackWidth CrackWidthCalcEN(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, string[] wTempReinfArray, double SpcOfBarBotTension)
        {
            throw OtherCode.Refused("EN 1992");
        }
    }

    /// <summary>
    /// This class declares no constructor, so its implicit parameterless one calls clsEuroBaseDSG()
    /// and refuses with EN 1992 rather than with a name of its own.
    /// </summary>
    public class clsEuroBelgiumNBN : clsEuroBaseDSG
    {
    }

    /// <summary>
    /// As with the class above, the implicit constructor reaches the EN 1992 refusal.
    /// </summary>
    public class clsEuroGermanDIN : clsEuroBaseDSG
    {
    }
}
