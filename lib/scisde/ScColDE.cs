using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace scisde
{
    /// <summary>
    /// Column design element: the code-flag state and the link area rule every code shares, and
    /// the virtual design methods a code's own column element overrides. The base belongs to no
    /// code, so those methods refuse here.
    /// </summary>
    public class ScColDE
    {
        private int m_iCodeID;
        private bool m_bCPFlag;
        private int m_iDesignType;

        public int CodeID
        {
            get { return m_iCodeID; }
        }

        public bool CPFlag
        {
            get { return m_bCPFlag; }
        }

        /// <summary>
        /// The column design method the element was set to (0 for the default).
        /// </summary>
        public int DesignType
        {
            get { return m_iDesignType; }
        }

        /// <summary>
        /// The slenderness factors and ratios of the last ComputeMAXBeamMomentsForSlenderness, for
        /// the report: empty until it has run.
        /// </summary>
        public Hashtable RptSlendernessFactorsValue { get; } = new Hashtable();
        public Hashtable RptSlendernessRatio { get; } = new Hashtable();

        /// <summary>
        /// Sets the design code ID, the code-of-practice flag and the design method.
        /// </summary>
        public void SetCodeFlag(int iCodeID, bool bCPFlag, int iDesignType)
        {
            m_iCodeID = iCodeID;
            m_bCPFlag = bCPFlag;
            m_iDesignType = iDesignType;
        }

        /// <summary>
        /// Area (mm²) of iBars link bars of diameter wDia side by side: one 10 mm bar gives 78.5.
        /// </summary>
        protected double CalculateASH(double wDia, int iBars)
        {
            return iBars * Math.PI * wDia * wDia / 4d;
        }

        /// <summary>
        /// The moments of the beams framing into each column, for the BS 8110 slenderness rule.
        /// </summary>
        public Hashtable ComputeMAXBeamMomentsForSlenderness(Hashtable ohashForce, DataTable wDtCol, Dictionary<int, double> wLvlNoHeightDic, DataTable GetBeamXBeamYTotallength, bool IgnoreSupportFlag, double[] dLocVal, string sString = "")
        {
            throw new NotSupportedException("BS 8110 column slenderness is not part of this build.");
        }

        public virtual double RptMminEcc(double ColDim, double ColLgt, double EffLFac)
        {
            throw CodeOnly(nameof(RptMminEcc));
        }

        public virtual double MminEcc(double ColDim, double ColLgt, double EffLFac)
        {
            throw CodeOnly(nameof(MminEcc));
        }

        public virtual double MslndRatio(double[] SlenderDataArray)
        {
            throw CodeOnly(nameof(MslndRatio));
        }

        public virtual clswResultCollectionparm WallsShearDesign(clsShearDesignCollparm shearDataColl, clsDesignDataCollparm DesignDataColl)
        {
            throw CodeOnly(nameof(WallsShearDesign));
        }

        public virtual clswResultCollectionparm GetAsv(clswBeamCollparm wBeamColl, clswDesignParametersCollparm wDesignParametersColl, clswDesignForcesCollparm wDesignForcesColl)
        {
            throw CodeOnly(nameof(GetAsv));
        }

        public virtual DataTable CalcSlendernessForces(clsiCsColumnDataparm iCsColumnData, bool bRptflag)
        {
            throw CodeOnly(nameof(CalcSlendernessForces));
        }

        public virtual double[] CalculateBucklingLoad(clsiCsColumnDataparm iCsColumnData, bool bRptflag)
        {
            throw CodeOnly(nameof(CalculateBucklingLoad));
        }

        public virtual DataTable RptAddSlendertoLCForces(clsiCsColumnDataparm iCsColumnData)
        {
            throw CodeOnly(nameof(RptAddSlendertoLCForces));
        }

        public virtual double[] CalculateLinkSets(clsLinkDataparam LinkDataColl)
        {
            throw CodeOnly(nameof(CalculateLinkSets));
        }

        public virtual clswShearDiaSpcCollparm GetShearDiaSpc(clsShearDesignCollparm ShearDesignColl)
        {
            throw CodeOnly(nameof(GetShearDiaSpc));
        }

        public virtual clswShearDiaSpcCollparm GetRedesignShearDiaSpc(clsShearDesignCollparm ShearDesignColl)
        {
            throw CodeOnly(nameof(GetRedesignShearDiaSpc));
        }

        public virtual double GetEndZoneLength(clsLinkDataparam LinkDataColl, bool rptFlag = false)
        {
            throw CodeOnly(nameof(GetEndZoneLength));
        }

        public virtual bool ConfiningPressureCheck(clsShearDesignCollparm ShearDesignColl, double PrefShearDia, bool rptFlag = false)
        {
            throw CodeOnly(nameof(ConfiningPressureCheck));
        }

        public virtual double CapacityRatioAxial(double[] wCRatio)
        {
            throw CodeOnly(nameof(CapacityRatioAxial));
        }

        public virtual double[] CalculateAshSpacing(double[] wTransSxnData, double ColD, double WCLoadComb, int iFrameShear, double dActaldia, int iRamFalg)
        {
            throw CodeOnly(nameof(CalculateAshSpacing));
        }

        public virtual clsThresholdLinkResultparm CheckForThresholdAxialForce(int iRAMMemberFlag, clsShearDesignCollparm ShearDataColl, clswShearDiaSpcCollparm wShearLnkColl)
        {
            throw CodeOnly(nameof(CheckForThresholdAxialForce));
        }

        public virtual double[] DesignForDuctility(clsShearDesignCollparm DuctileDataColl, bool rpt = false)
        {
            throw CodeOnly(nameof(DesignForDuctility));
        }

        /// <summary>
        /// The refusal for a rule that only a code's own element provides.
        /// </summary>
        private NotSupportedException CodeOnly(string wMethod)
        {
            return new NotSupportedException("Design code " + m_iCodeID + ": " + wMethod + " is designed by the code's own column element, and this code has none in this build.");
        }
    }
}
