/*
 * Performs concrete column and wall design steps for one design code: minimum eccentricity, shear
 * reinforcement area, slenderness checks with moment magnification, buckling loads,
 * biaxial-to-uniaxial moment conversion, link diameter and spacing, end-zone lengths, confinement
 * checks and ductile confinement links. The constructor fixes metric or imperial factors from the
 * design code ID, and later methods only read those fields. Load-combination forces travel as
 * DataRows sorted by DupLoadCombID and Location and are read as pairs of end rows.
 * CalcSlendernessForces writes MslndX, MslndY, SumMx and SumMy, and RptAddSlendertoLCForces
 * rebuilds the sums from those columns and then calls ConvertToUniaxialBM. Link design runs
 * GetShearDiaSpc or GetRedesignShearDiaSpc, which use QualifyConfiningLinks,
 * ConfiningPressureCheck and GetShearDia, while DesignForDuctility draws on CalculateAshSpacing
 * and GetLinkNoDia.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;

namespace MiriTia.AS3600_2018.Column
{
    /// <summary>
    /// Holds only unit-dependent factors, set in the constructor. Every calculation keeps its
    /// working values in locals. Results come back through return values, through the DataRows
    /// passed in, or through properties written on the parameter collections;
    /// ConfiningPressureCheck, GetEndZoneLength and GetShearDiaSpc write values there.
    /// </summary>
    public class ScColDEAS3600_2018 : scisde.ScColDE
    {
        /// <summary>
        /// Strength reduction factor shared by several steps: the slenderness limit 0.65·Nuo, the
        /// axial capacity in PuCompare, the floor on the balanced-section factor, and the
        /// 0.75·phi·N axial tests in Get0pt6PhiMu and QualifyConfiningLinks.
        /// </summary>
        private const double m_phi = 0.65;
        /// <summary>
        /// Design code IDs matched in the constructor and in CalculateAshSpacing. An ID that
        /// matches neither leaves the metric-only fields at 0 and the conversion factors at their
        /// default of 1.
        /// </summary>
        private const int z_MetricDesignCodeID = 15;
        private const int z_ImperialDesignCodeID = 12;
        /// <summary>
        /// Rebar set identifiers compared with SetRebarNo in GetLinkNoDia to choose the metric or
        /// the inch diameter ladder; any other value yields no link.
        /// </summary>
        private const int z_MetricRebarSet = -1;
        private const int z_InchRebarSet = -2;
        private Hashtable LoadTypeEQ;
        private scisde.ModGeneral.StructDesignCoeffs wDesignCoefficients;
        private double z_Sqmmperm_sqinperFt;
        /// <summary>
        /// Length factor read only in the imperial branch of CalculateAshSpacing. It ends as 1000
        /// in metric, because the earlier assignment of 1 is replaced, and 1/12 in imperial.
        /// </summary>
        private double z_In_FtFactor;
        /// <summary>
        /// Stays 1 in metric and takes the library mm factor in imperial. DesignForDuctility
        /// multiplies spacings by it before comparing them with the So factors and divides
        /// afterwards; CalculateAshSpacing scales areas and lengths by it.
        /// </summary>
        private double z_MM_In_Factor = 1;
        /// <summary>
        /// Smallest acceptable ductile link spacing. DesignForDuctility keeps moving to a larger
        /// link diameter while the computed spacing is below this: 75 in metric, 76.2 in imperial.
        /// </summary>
        private double z_MinSpcCap;
        /// <summary>
        /// The force, length, moment and stress factors stay 1 in metric. z_m_ft_factor scales Ash
        /// in CalculateAshSpacing, and z_Npersqmm_ksi_factor enters the ksiN term of
        /// DesignForDuctility.
        /// </summary>
        private double z_kN_kip_Factor = 1;
        private double z_m_ft_factor = 1;
        private double z_kNm_kipft_Factor = 1;
        private double z_Npersqmm_ksi_factor = 1;
        /// <summary>
        /// Multiplier in ksiN = fc·z_Npersqmm_ksi_factor·z_MulFactor/z_KfFactor + 0.6. Metric gives
        /// fc/175 + 0.6; imperial combines 1000 with 25000.
        /// </summary>
        private double z_MulFactor = 1;
        /// <summary>
        /// Bounds of the ductile spacing rule s = z_SoFactor1 + (z_SoFactor2 − bar gap)/3, capped
        /// at z_SoFactor3. The values are 100/350/150 in metric and 4/14/6 in imperial.
        /// </summary>
        private double z_SoFactor1;
        private double z_SoFactor2;
        private double z_SoFactor3;
        private int z_DesignCodeID;
        /// <summary>
        /// Concrete strength above which CalculateAshSpacing uses the axial-load confinement case;
        /// 70 in metric.
        /// </summary>
        private double z_psksi;
        /// <summary>
        /// Step to which DesignForDuctility truncates the final spacing after converting it with
        /// z_MM_In_Factor: 5 in metric, 0.5 in imperial.
        /// </summary>
        private double z_RoundoffFactor;
        /// <summary>
        /// Largest spacing for non-frame circular ductile links, divided by z_MM_In_Factor before
        /// use: 300 in metric, 12 in imperial.
        /// </summary>
        private double z_IntermediateMaxSpcFactor;
        /// <summary>
        /// Divisor in the ksiN term of DesignForDuctility; CalculateAshSpacing writes its own 175
        /// instead.
        /// </summary>
        private double z_KfFactor;
        /// <summary>
        /// z_SpacingFactor caps and z_ThresholdSpcFac floors the threshold link spacing in
        /// CheckForThresholdAxialForce: 150 and 50 in metric, 152.4 and 50.8 in imperial.
        /// </summary>
        private double z_SpacingFactor;
        private double z_ThresholdSpcFac;

        /// <summary>
        /// Picks the unit set once. Nothing else writes these fields, so a different design code ID
        /// needs a new instance.
        /// </summary>
        public ScColDEAS3600_2018(int DesignCodeID)
        {
            z_DesignCodeID = DesignCodeID;
            // Metric: the conversion factors keep their initializer value of 1, and so does
            // z_MulFactor.
            if (DesignCodeID == z_MetricDesignCodeID)
            {
                z_In_FtFactor = 1;
                z_Sqmmperm_sqinperFt = 1;
                z_SoFactor1 = 100;
                z_SoFactor2 = 350;
                z_SoFactor3 = 150;
                z_In_FtFactor = 1000;
                z_psksi = 70;
                z_RoundoffFactor = 5;
                z_IntermediateMaxSpcFactor = 300;
                z_KfFactor = 175;
                z_MinSpcCap = 75;
                z_SpacingFactor = 150;
                z_ThresholdSpcFac = 50;
            }
            else if (DesignCodeID == z_ImperialDesignCodeID)
            {
                // Imperial: conversion factors come from scisde.ModGeneral.UnitConversionFactor,
                // and the So, spacing and cap factors switch to the values assigned below.
                z_Sqmmperm_sqinperFt = scisde.ModGeneral.UnitConversionFactor.m_SqmmMFactor;
                z_MM_In_Factor = scisde.ModGeneral.UnitConversionFactor.m_mmFactor;
                z_kN_kip_Factor = scisde.ModGeneral.UnitConversionFactor.m_KnFactor;
                z_m_ft_factor = scisde.ModGeneral.UnitConversionFactor.m_FtFactor;
                z_kNm_kipft_Factor = scisde.ModGeneral.UnitConversionFactor.m_KnmFactor;
                z_Npersqmm_ksi_factor = scisde.ModGeneral.UnitConversionFactor.m_NSqmmFactor;
                z_MulFactor = 1000;
                z_SoFactor1 = 4;
                z_SoFactor2 = 14;
                z_SoFactor3 = 6;
                z_In_FtFactor = 1.0 / 12.0;
                z_psksi = 68.94757293;
                z_RoundoffFactor = 0.5;
                z_IntermediateMaxSpcFactor = 12;
                z_KfFactor = 25000;
                z_MinSpcCap = 76.2;
                z_SpacingFactor = 152.4;
                z_ThresholdSpcFac = 50.8;
            }
        }

        /// <summary>
        /// Returns 5% of the column dimension divided by 1000, so ColDim 400 gives 0.02. ColLgt and
        /// EffLFac do not enter.
        /// </summary>
        public override double RptMminEcc(double ColDim, double ColLgt, double EffLFac)
        {
            return ColDim * 0.05 / 1000.0;
        }

        /// <summary>
        /// Same result as RptMminEcc: ColDim 600 gives 0.03.
        /// </summary>
        public override double MminEcc(double ColDim, double ColLgt, double EffLFac)
        {
            return ColDim * 0.05 / 1000.0;
        }

        /// <summary>
        /// Reads the array as [Depth, alpha_m, alpha_s] and returns 3.46·alpha_m·alpha_s/Depth.
        /// Depth 400, alpha_m 3000 and alpha_s 1 give 25.95; a zero depth gives an infinite ratio.
        /// </summary>
        public override double MslndRatio(double[] SlenderDataArray)
        {
            double Depth = SlenderDataArray[0];
            double alpha_m = SlenderDataArray[1];

            double alpha_s = SlenderDataArray[2];
            return 3.46 * alpha_m * alpha_s / Depth;
        }

        /// <summary>
        /// Designs wall shear in two stages. The first is a cap check with phi 0.75. Only when the
        /// cap stress exceeds the applied stress does the second stage run: it finds the concrete
        /// share VUc from the height-to-depth ratio and the steel area Asv needed for the rest.
        /// ReportValues is always an empty list.
        /// </summary>
        public override scisde.clswResultCollectionparm WallsShearDesign(scisde.clsShearDesignCollparm shearDataColl, scisde.clsDesignDataCollparm DesignDataColl)
        {
            scisde.clswResultCollectionparm obj = new scisde.clswResultCollectionparm();
            System.Collections.Generic.List<double> ReportList = new System.Collections.Generic.List<double>();

            bool DuctileFlag = shearDataColl.DuctileFlag;
            double Tc = shearDataColl.TcMax;
            double MaxPt = shearDataColl.MaxPt;        
            double LnkDia = shearDataColl.LnkDia;
            int DesignCodeID = shearDataColl.DesignCodeID;
            double ClearHt = DesignDataColl.ClearHt;
            double dFC, Fy;
            double[] ADTransSxnData = shearDataColl.TransSxnData;
            double SpcRndFac = shearDataColl.SpcRndFac;
            double Shear = DesignDataColl.Shear;
            double AxialForce = DesignDataColl.AxialForce;
            double dColB = DesignDataColl.ColB;
            double dColD = DesignDataColl.ColD;
            double ColArea = DesignDataColl.ColGrossArea;
            double EDepth = DesignDataColl.EDepth;
             
            double PTReinf = DesignDataColl.PT;
            int ShearLegs = DesignDataColl.LnkLegs;
            double Moment = DesignDataColl.Moment;
            double CornerDia = DesignDataColl.CornerDia;
            // CaseType 2 swaps the two section dimensions, so dColD then holds ColB and dColB
            // holds ColD in every formula below.
            if (DesignDataColl.CaseType == 2)
            {

                dColD = DesignDataColl.ColB;
                dColB = DesignDataColl.ColD;
            }
            // TransSxnData layout here: [0] concrete grade, [1] steel grade, [2] steel area.
            dFC = ADTransSxnData[0];
            Fy = ADTransSxnData[1];
            double AreaSt = ADTransSxnData[2];

            double dEffdepth = dColB;

            clsAS3600_2018BaseDSG As3600BaseDSG = new clsAS3600_2018BaseDSG();
            scisde.ModGeneral.StructForce MainDesignForceData = new scisde.ModGeneral.StructForce(1, Shear, Moment, 0, 0, AxialForce, 0, 0);
            double dRatioPT = PTReinf / ColArea;
            scisde.ModGeneral.StructSxnProperties SxnProp = new scisde.ModGeneral.StructSxnProperties(dEffdepth / 1000.0, dColD / 1000.0,
                                                                            EDepth / 1000.0, 
                                                                            AreaSt / 1000.0, AreaSt / 1000.0, 
                                                                            AreaSt / 1000.0, AreaSt / 1000.0,
                                                                            dFC, Fy);

            double dPhi = 0.75;
            // Cap on shear: 0.2·fc·(0.8·D·B)/1000·0.75. With fc 32, D 200 and B 1000 this is 768,
            // which PhiVuc turns back into a stress of 3.84.
            double PhiVc = 0.2 * dFC * (0.8 * dColD * dColB) / 1000.0 * dPhi;
            // Applied shear stress Shear·1000/(D·B); a shear of 300 on 200 × 1000 gives 1.5.
            double CalculatedTvU = (Shear * 1000) / (dColD * dColB);
            double PhiVuc = ((PhiVc * 1000) / (dColD * dColB));
            double PhiVus = 0.0;
            double VUc1, VUc2, VUc3, VUc, PhiVUc, VUs;
            // Design proceeds only when the cap stress is strictly larger. Otherwise control falls
            // through to the result with DesignFlag false and Asv 0.
            if (PhiVuc > CalculatedTvU)
            {
                double dVuc1 = dColD ;
                double dLevelHeight = shearDataColl.LevelHeight;
                double dVuc1Fac = dLevelHeight / dVuc1;
                // Three concrete-share candidates over the area 0.8·D·B, using H/D, the ratio of
                // level height to dColD. With fc 32 and H/D 1.5 the stress factors are 1.952,
                // 1.414 and 0.962, each times 0.8·D·B/1000.
                VUc1 = (  (0.66 * Math.Sqrt(dFC)) -  0.21 * (dLevelHeight/dVuc1 ) * Math.Sqrt(dFC)) * 0.8 * dVuc1 * dColB / 1000;
                VUc2 = (0.05 * Math.Sqrt(dFC) + 0.1 * Math.Sqrt(dFC) / (dLevelHeight / dVuc1 - 1.0)) * 0.8 * dVuc1 * dColB / 1000;
                VUc3 = (0.17 * Math.Sqrt(dFC)) * 0.8 * dVuc1 * dColB / 1000;
                
                double VUcMax = 0.0;
                // H/D of 1 or less takes VUc1 alone, which is also the value used at exactly 1,
                // where VUc2 divides by zero. Above 1, a negative VUc1 gives max(VUc2, VUc3), and
                // otherwise the lesser of VUc1 and that maximum is taken. The 1.5 example ends at
                // 1.414.
                if (dVuc1Fac <= 1)
                    VUcMax = VUc1;
                else if (VUc1 < 0)
                    VUcMax = Math.Max(VUc2, VUc3);
                else
                    VUcMax = Math.Min(VUc1, Math.Max(VUc2, VUc3));
                VUc =  VUcMax;
                PhiVUc = VUc * dPhi;
                // Minimum steel area 0.08·√fc·B/Fy·1000, used instead of the computed area when
                // the shear is below PhiVUc.
                double AsvV = 0.08 * Math.Sqrt(dFC) * dColB / Fy * 1000;
                double FyDeisgnLimit = Fy;
                // Fy above 500 is treated as 500 for the steel share, so 550 becomes 500.
                if (Fy >= 500)
                    FyDeisgnLimit = 500;
                // VUs is the shear left for steel after the factored concrete share, divided by
                // phi. PtReenftomm2 then expresses it as a percentage over 0.8·D·B at the capped
                // Fy.
                VUs = (Shear - PhiVUc) / dPhi;
                double PtReenftomm2 = 100 * VUs * 1000 / (FyDeisgnLimit * 0.8 * dVuc1 * dColB);
                double Asvu = 0.0;
                // For H/D of 1 or less, the Max with zero lifts a negative requirement to 0. A
                // negative value only arises when Shear is below PhiVUc, and the check below
                // replaces it.
                if (dVuc1Fac <= 1)
                {
                    double PhiVus1 = 0.0;
                    Asvu = Math.Max(PtReenftomm2 * dColB * 1000, PhiVus1 * dColB * 1000) / 100;
                }
                else
                    Asvu = PtReenftomm2 * dColB * 1000 / 100;
                // Shear below the factored concrete share uses the minimum AsvV. For example, fc
                // 32, B 200 and Fy 500 give 0.08·5.657·200/500·1000 ≈ 181.
                if (Shear < PhiVUc)
                    Asvu = AsvV;
                // Returns every intermediate value for reporting, with ReportList, to which
                // nothing is added.
                return new scisde.clswResultCollectionparm()
                {
                    Asv = Asvu,
                    DesignFlag = true,
                    VU = VUc,
                    Tc = Tc,
                    ReportValues = ReportList,
                    phivc = (PhiVc),
                    Vuc1 = (VUc1),
                    Vuc2 = (VUc2),
                    Vuc3 = (VUc3),
                    Vuc = (VUc),
                    PhiVuc = (PhiVUc),
                    Vus = (VUs)
                };
            }
            // No design: Asv is 0, both flags are false, and VU carries PhiVus, which is 0.
            return new scisde.clswResultCollectionparm()
            {
                Asv = 0,
                DesignFlag = false,
                TorsionDesignFlag = false,
                VU = PhiVus,
                Tc = Tc,
                ReportValues = ReportList
            };
        }

        /// <summary>
        /// Column shear through clsAS3600_2018BaseDSG.ShearDesign. The section is reduced to an
        /// equivalent rectangle whose width depends on shape, every length is passed in /1000, and
        /// the result fields are copied into a new collection together with the base object's
        /// ReportParam.
        /// </summary>
        public override scisde.clswResultCollectionparm GetAsv(scisde.clswBeamCollparm wBeamColl, scisde.clswDesignParametersCollparm wDesignParametersColl, scisde.clswDesignForcesCollparm wDesignForcesColl)
        {
            
            scisde.clswResultCollectionparm oResultCollection = new scisde.clswResultCollectionparm();
            System.Collections.Generic.List<double> ReportList = new System.Collections.Generic.List<double>();
            double Fy = wDesignParametersColl.SteelGrade ;
            double dFC = wDesignParametersColl.ConcreteGrade;
            double dEffdepth = wDesignParametersColl.EDepth;
            double dDBar = wDesignParametersColl.EDDash;
            double ColArea = wDesignParametersColl.ColGrossArea;
            double Moment = wDesignForcesColl.Moment;
            double Shear = wDesignForcesColl.Shear;
            double AxialForce = wDesignForcesColl.AxialForce;
            double Torsion = wDesignForcesColl.Torsion;
            double dBeamDepth = wBeamColl.Depth;
            double dBeamWidth = wBeamColl.Breadth;
            double PTReinf = wBeamColl.PT;
            double StirrupDiameter = wBeamColl.StirrupDia;
            double dCoverBeam = wBeamColl.Cover;
            double Tc = wBeamColl.TcMax;
            // Effective depth is always 0.8 of the member depth, replacing the EDepth read above.
            dEffdepth = 0.8 * dBeamDepth;
            double dDepth = dBeamWidth;
            if (wDesignParametersColl.Shape.ToUpper() == "CIRCLE")
            {
                double d = 0.8 * dBeamWidth;
                double R = dBeamWidth / 2;
                double a = R - (dBeamWidth - d);
                double chord = 2.0 * Math.Sqrt(Math.Pow(R, 2) - Math.Pow(a, 2));
                double theta = (Math.Atan(chord / 2 / a)) * 180 / Math.PI;
                double FullCircular = Math.PI / 4 * Math.Pow(dBeamWidth, 2);
                double Segment = 0.5 * chord * a;
                dDepth = (FullCircular - 2 * theta / 360 * FullCircular + Segment) / d;
                // For CIRCLE (any letter case), the width that reaches SxnProp is
                // 0.841968·dBeamWidth, so 500 gives about 421. The depth passed on becomes 0.8 of
                // the member depth.
                dDepth = dBeamWidth * 0.841968;
                dBeamDepth = 0.8 * dBeamDepth;
            }
            else if (wDesignParametersColl.Shape.ToUpper() != "RECTANGLE")
            {
                // Shapes other than circle and rectangle use area over depth as the width, because
                // d cancels: 240000 over 600 gives 400. The depth is again scaled by 0.8.
                dDepth = ColArea * dEffdepth / dBeamDepth / dEffdepth;
                dBeamDepth = 0.8 * dBeamDepth;
            }

            clsAS3600_2018BaseDSG As3600BaseDSG = new clsAS3600_2018BaseDSG();
            scisde.ModGeneral.StructForce MainDesignForceData = new scisde.ModGeneral.StructForce(1, Shear, Moment, 0, Torsion, AxialForce, 0, 0);
            // PT is read as a percentage of gross area: 2 on 240000 gives 4800.
            double dRatioPT = PTReinf * ColArea / 100;
            scisde.ModGeneral.StructSxnProperties SxnProp = new scisde.ModGeneral.StructSxnProperties(dDepth / 1000.0,dBeamDepth / 1000.0,
                                                                            dEffdepth / 1000.0, dCoverBeam / 1000.0, dCoverBeam / 1000.0, 
                                                                            dCoverBeam / 1000.0, dCoverBeam / 1000.0, dFC,Fy);
            // Case type 2 and the shape ID are passed on, and the cover fills all four cover slots
            // of StructSxnProperties.
            scisde.ModGeneral.structShearResults ShearResult = As3600BaseDSG.ShearDesign(2, MainDesignForceData, SxnProp, true, PTReinf, dRatioPT, false, false, null, wDesignParametersColl.ShapeId);
            // VU and Tv both carry ShearResult.Tv.
            return new scisde.clswResultCollectionparm()
            {
                Asv = ShearResult.Asv,
                AsvTorsion = ShearResult.AsvTorsion,
                DesignFlag = ShearResult.ShearDesginStatus,
                TorsionDesignFlag = ShearResult.TorsionSectionCheck,
                VU = ShearResult.Tv,
                Tc = ShearResult.Tc,
                ReportValues = As3600BaseDSG.ReportParam,
                Tv = ShearResult.Tv,
                Vcmax = ShearResult.VcMax
            };
        }

        /// <summary>
        /// Classifies slenderness about one axis and returns six values whose meaning depends on
        /// the code in [0]. Index [4] is always r, and [5] echoes EffectiveFtor.
        /// </summary>
        private double[] z_CheckSlenderness(int wShapeID, bool bIsMajor, double wD, double wQVal, double wUnsupportedLen, double EffectiveFtor, PointF[] oPt = null)
        {
            double tCountercof = 1.0;
            double slendernessRatio;
            double r;
            double iR = 0;
            switch (wShapeID)
            {
                case 1:
                    r = 0.288675 * wD;
                    break;
                case 2:
                    r = 0.25 * wD;
                    break;
                default:
                    double[] oMomentInertia = TorviRel.TorviRel.MomentofInertia(oPt);
                    if (bIsMajor)
                        iR = oMomentInertia[0];
                    else
                        iR = oMomentInertia[1];
                    r = Math.Sqrt(iR / oMomentInertia[2]);
                    break;
            }

            // tCountercof is 1, so the ratio is length over r: 3000 on r 115.47 gives 25.98.
            slendernessRatio = tCountercof * wUnsupportedLen / r;
            // Above 100 the code is -100, and only r and EffectiveFtor are filled.
            if (slendernessRatio > 100.0)
            {
                return new double[6] { -100.0, 0.0, 0.0, 0.0, r, EffectiveFtor };
            }
           
            // A Q of 0.05 or less returns -1, with the ratio in [1] and the inertia used in [2];
            // that inertia is 0 for shapes 1 and 2.
            if (wQVal <= 0.05)
            {
                return new double[6] { -1.0, slendernessRatio, iR, 0.0, r, EffectiveFtor };
            }
            // Ratios under 22 return 0, with the ratio moved to [3].
            if (slendernessRatio < 22.0)
            {
                return new double[6] { 0.0, 0.0, 0.0, slendernessRatio, r, EffectiveFtor };
            }

            double dAddlMoment;
           
            // A Q of 1 or more fixes the factor at 1.5. Otherwise it is 1/(1 − Q): Q 0.3 gives
            // 1.4286, while Q 0.5 gives 2.0, which exceeds 1.8 and returns -100.
            if (wQVal >= 1.0)
                dAddlMoment = 1.5;
            else {
                dAddlMoment = 1.0 / (1.0 - wQVal);
                if (dAddlMoment < 1.0)
                    dAddlMoment = 1.0;
                if (dAddlMoment > 1.8)
                {
                    return new double[6] { -100.0, 0.0, 0.0, 0.0, r, EffectiveFtor };
                }
            }
            // Code -2 puts the factor in [1] and the ratio in [3].
            return new double[6] { -2.0, dAddlMoment, 0.0, slendernessRatio, r, EffectiveFtor };
        }

        /// <summary>
        /// Applies slenderness magnification to every load-combination row of each member. It
        /// returns the same table with MslndX, MslndY, SumMx and SumMy filled, plus report
        /// hashtables when bRptflag is set. Failure is signalled through OriginalRecords: -100 when
        /// the axial load exceeds 0.65·Nuo or a direction is too slender, and -200 when a magnifier
        /// denominator goes negative.
        /// </summary>
        public override DataTable CalcSlendernessForces(scisde.clsiCsColumnDataparm iCsColumnData, bool bRptflag)
        {
            DataRow[] wRCLMemberColl = iCsColumnData.MembData;
            double EffCover = iCsColumnData.EffCover;
            DataRow[] wBarDataDR = iCsColumnData.BarArray;
            DataTable wLoadCombForcesDT = iCsColumnData.LoadCombForceDT;
            double[] wADdColDim = iCsColumnData.ColDimArray;
            double[] wADTransSxnData = iCsColumnData.TransSxnData;
            double PLoadFac = iCsColumnData.EFLMajor;
            double AxisLengthFac = iCsColumnData.EFLMinor;
            int iMembRowsCount;
            PointF[] wBMPoint = iCsColumnData.pts;
            PointF[] pBar = iCsColumnData.BarPt;
            double[] BarArea = iCsColumnData.BarAreaArray;
            int DesignMethod = iCsColumnData.DesignMethod;
            wADTransSxnData = iCsColumnData.TransSxnData;
            double wColArea = iCsColumnData.ColumnArea;
            double BetaAngle = iCsColumnData.BetaANG;
            DataTable PuDr = iCsColumnData.AxialForceDic;
            DataTable BsDr = iCsColumnData.BucklingLoad;
            double wLevelNoHt = iCsColumnData.LevelNoHeight;
            double wDL = iCsColumnData.PermanentLoadComponent;
            double wLL = iCsColumnData.ImposedLoadComponent;

            // With slenderness off, design moments are copied straight to the sums, and no other
            // column is touched.
            if (iCsColumnData.SlendernessCheck == false)
            {
                foreach (DataRow row in wLoadCombForcesDT.Rows)
                {
                    row["SumMx"] = row["MdsX"];
                    row["SumMY"] = row["MdsY"];
                }
                return wLoadCombForcesDT;
            }
            string[] wADsBuldgeThreshold = iCsColumnData.BuldgeData;
            // Shape codes 14 and 18 replace the outline with the points returned by
            // GetPointsforCurve before the inertia is taken.
            if (wADdColDim[0] == 14 || wADdColDim[0] == 18)
            { 
                wBMPoint = (new scisde.clsDsgManager(4, DesignMethod, 5)).GetPointsforCurve(wBMPoint, wADsBuldgeThreshold);
            }
            double Iz = 0;
            double Iy = 0;
            double[] wBMmomInertia;
            // Shape 1 reads [1] as D and [2] as B, with Iz = B·D³/12. A 400 × 300 section gives Iz
            // 1.6e9 and Iy 9.0e8. Shape 2 uses πD⁴/64 for both axes, and other shapes take the
            // polygon inertia.
            switch (wADdColDim[0])
            {
                case 1.0:
                    Iz = wADdColDim[2] * Math.Pow(wADdColDim[1], 3) / 12;
                    Iy = wADdColDim[1] * Math.Pow(wADdColDim[2], 3) / 12;
                    break;

                case 2.0:
                    Iz = (Math.PI / 64) * Math.Pow(wADdColDim[1], 4);
                    Iy = Iz;
                    break;

                default:
                    wBMmomInertia = TorviRel.TorviRel.MomentofInertia(wBMPoint);
                    Iz = wBMmomInertia[0];
                    Iy = wBMmomInertia[1];
                    break;
            }
            scisde.clsDsgManager oDManager = new scisde.clsDsgManager(z_DesignCodeID, 1, 5);
            double phiAlpha = 0d;
            // phiAlpha is 1 − 0.003·fc clamped to [0.72, 0.85]: fc 40 gives 0.85, 80 gives 0.76
            // and 100 gives 0.72. It is only stored for the report.
            if (1 - 0.003 * wADTransSxnData[0] < 0.72)
                phiAlpha = 0.72;
            else if (1 - 0.003 * wADTransSxnData[0] > 0.85)
                phiAlpha = 0.85;
            else
                phiAlpha = 1 - 0.003 * wADTransSxnData[0];
            // Nuo is the axial capacity at zero moment from clsDsgManager; it scales every
            // slenderness limit below.
            double nuo = oDManager.GetPValueForZeroBendingMoment((int)wADdColDim[0], wBMPoint, pBar, BarArea, wADTransSxnData[0], wADTransSxnData[1], 0, wADdColDim[1], wADdColDim[2], EffCover, null); 
            // If the largest axial force exceeds 0.65·Nuo, the return inside the loop stops after
            // marking the first row -100, and nothing is magnified.
            if (Convert.ToDouble(wLoadCombForcesDT.Compute("Max(AxialForce)", null)) > (m_phi) * nuo)
            {
                foreach (DataRow row in wLoadCombForcesDT.Rows)
                {
                    row["OriginalRecords"] = -100;
                    return wLoadCombForcesDT;
                }
            }
            DataRow[] wDR = null;
            for (iMembRowsCount = 0; iMembRowsCount <= wRCLMemberColl.Length - 1; iMembRowsCount++)
            {
                // Buckling data for this member come from BucklingLoad by ColumnNo. With no match,
                // ncd, ncb, the two sums and the axial values stay 0.
                DataRow[] wPuDr = BsDr.Select("ColumnNo=" + wRCLMemberColl[iMembRowsCount]["BS_ColumnNo"]);
                double ncd = 0;
                double ncb = 0;
                double sumncd = 0;
                double sumncb = 0;
                double axialMajor = 0;
                double axialMinor = 0;
                if (wPuDr.Length > 0)
                {
                    ncd = Convert.ToDouble(wPuDr[0]["ncd"]);
                    ncb = Convert.ToDouble(wPuDr[0]["ncb"]);
                    sumncd = Convert.ToDouble(wPuDr[0]["sumncd"]);
                    sumncb = Convert.ToDouble(wPuDr[0]["sumncb"]);
                    axialMajor = Convert.ToDouble(wPuDr[0]["axialMajor"]);
                    axialMinor = Convert.ToDouble(wPuDr[0]["axialMinor"]);
                }
                StringBuilder wMemberIdRangeExpression;
                string rowFilter;
                string LevelRangeExpression;
                // With several members the rows are filtered by BS_ColumnNo; a single member takes
                // every row. Sorting by DupLoadCombID then Location places the two end rows of
                // each load combination next to each other.
                if (wRCLMemberColl.Length > 1)
                {
                    wMemberIdRangeExpression = new StringBuilder();
                    wMemberIdRangeExpression.Append("BS_ColumnNo=");
                    wMemberIdRangeExpression.Append(wRCLMemberColl[iMembRowsCount]["BS_ColumnNo"].ToString());
                    wDR = wLoadCombForcesDT.Select(wMemberIdRangeExpression.ToString(), "DupLoadCombID asc, Location asc");
                }
                else
                {
                    wDR = wLoadCombForcesDT.Select(null, "DupLoadCombID asc, Location asc");
                }
                // iPairIndex cycles 0,1,0,1 to mark the first and second row of each pair.
                // zCheckSlenderness uses it to find the partner row, so the rows must come in
                // complete pairs.
                int iPairIndex = 0;
                for (int iLoadCombForceRowNo = 0; iLoadCombForceRowNo <= wDR.Length - 1; iLoadCombForceRowNo++)
                {
                    Hashtable wMajor = new Hashtable();
                    Hashtable wMinor = new Hashtable();
                    // Reset first, so rows skipped below keep a zero slender moment. Rows are
                    // skipped when their axial force is not compressive or their status is not -2.
                    wDR[iLoadCombForceRowNo]["MslndX"] = 0;
                    wDR[iLoadCombForceRowNo]["MslndY"] = 0;
                    if (iPairIndex == 2)
                        iPairIndex = 0;
                    if (iPairIndex > 0)
                    {
                        Convert.ToDouble(wDR[iLoadCombForceRowNo]["AxialForce"]);
                        Convert.ToDouble(wDR[iLoadCombForceRowNo - 1]["AxialForce"]);
                    }
                    else
                    {
                        Convert.ToDouble(wDR[iLoadCombForceRowNo + 1]["AxialForce"]);
                        Convert.ToDouble(wDR[iLoadCombForceRowNo]["AxialForce"]);
                    }
                    double axial = Convert.ToDouble(wDR[iLoadCombForceRowNo]["AxialForce"]);
                    // Slender Ratios - Major Direction (X)
                    if (!iCsColumnData.BracedFlagMajor)
                    {
                        // Unbraced directions replace the buckling-table axial value with the
                        // first row's axial force. The cast needs that cell to hold a double.
                        axialMajor = (double)wDR[0]["AxialForce"];
                    }
                    // Slender Ratios - Minor Direction (Y)
                    if (!iCsColumnData.BracedFlagMinor)
                    {
                        axialMinor = (double)wDR[0]["AxialForce"];
                    }
                    // Only compression rows (axial > 0) are magnified; other rows go straight to
                    // the sum step with Mslnd 0.
                    if (axial > 0)
                    {
                        double loc = Convert.ToDouble(wDR[iLoadCombForceRowNo]["Location"]);
                        double sumpu = 0;

                        // sumpu is the AxialForce of the first AxialForceDic row, in location
                        // order, that matches this row's level, load combination and location
                        // test. If none matches, the member's level with Location > loc − 0.5 is
                        // tried; failing that, sumpu stays 0.
                        rowFilter = "BS_LevelNo =" + wDR[iLoadCombForceRowNo]["BS_LevelNo"].ToString() + " and LoadCombId=" + wDR[iLoadCombForceRowNo]["LoadCombId"].ToString() + " and  (Location >" + (loc - 0.2).ToString() + " or Location>" + (loc + 0.2).ToString() + ")";
                        DataRow[] wSumPu = PuDr.Select(rowFilter, "Location asc");
                        if (wSumPu.Length == 0)
                        {
                            //only for middle levels
                            LevelRangeExpression = "BS_LevelNo =" + wRCLMemberColl[iMembRowsCount]["BS_LevelNo"].ToString() + " and LoadCombId=" + wDR[iLoadCombForceRowNo]["LoadCombId"].ToString() + " and  (Location >" + (loc - 0.5).ToString() + ")";
                            wSumPu = PuDr.Select(LevelRangeExpression, "Location asc");
                        }
                        if (wSumPu.Length > 0)
                        {
                            sumpu = Convert.ToDouble(wSumPu[0]["AxialForce"]);
                        }
                        // Effective lengths multiply the unrestrained lengths by EFLMajor and
                        // EFLMinor.
                        double LEx = Convert.ToDouble(wRCLMemberColl[iMembRowsCount]["UnRestrainedLenLX"]) * PLoadFac;

                        // The 11-value result is read as [0] status, [1] permissible ratio, [2]
                        // ratio, [6] alpha1, [7] and [8] the smaller and larger end moments, [9] r
                        // and [10] kappa. nuo is passed here, unlike in CalculateBucklingLoad.
                        double[] oSlenderX = zCheckSlenderness(true, LEx, iCsColumnData.ColumnArea, wDR, Iz, iLoadCombForceRowNo, iPairIndex, wADTransSxnData, wADdColDim, EffCover, wBMPoint, pBar, BarArea, iCsColumnData.BracedFlagMajor, nuo);

                        double LEy = Convert.ToDouble(wRCLMemberColl[iMembRowsCount]["UnRestrainedLenLY"]) * AxisLengthFac;

                        double[] oSlenderY = zCheckSlenderness(false, LEy, iCsColumnData.ColumnArea, wDR, Iy, iLoadCombForceRowNo, iPairIndex, wADTransSxnData, wADdColDim, EffCover, wBMPoint, pBar, BarArea, iCsColumnData.BracedFlagMinor, nuo);
                      
                        // A -100 status in either direction marks the first row and returns the
                        // table at once.
                        if (oSlenderX[0] == -100 || oSlenderY[0] == -100)
                        {
                            foreach (DataRow row in wLoadCombForcesDT.Rows)
                            {
                                row["OriginalRecords"] = -100;
                                return wLoadCombForcesDT;
                            }
                        }
                        // Slenderness Parameters for Major Direction (X)
                        wMajor.Add("alpha1", phiAlpha);
                        // Report values for each direction. Fresh Hashtables are created for each
                        // row, so Add does not meet a duplicate key.
                        wMajor.Add("nuo", nuo);
                        wMajor.Add("phi", m_phi);
                        wMajor.Add("alphac", oSlenderX[6]);
                        wMajor.Add("lcid", wDR[iLoadCombForceRowNo]["LoadCombId"]);
                        wMajor.Add("minm", oSlenderX[7]);
                        wMajor.Add("maxm", oSlenderX[8]);
                        wMajor.Add("ratiom", oSlenderX[10]);
                        wMajor.Add("le", LEx);
                        wMajor.Add("r", oSlenderX[9]);
                        wMajor.Add("slenderratio", oSlenderX[2]);
                        wMajor.Add("permissibleratio", oSlenderX[1]);
                        wMajor.Add("slender", oSlenderX[0]);
                        wMajor.Add("ncd", ncd);
                        wMajor.Add("sumpu", sumpu);

                        // Slenderness Parameters for Minor Direction (Y)
                        wMinor.Add("nuo", nuo);
                        wMinor.Add("phi", m_phi);
                        wMinor.Add("alphac", oSlenderY[6]);
                        wMinor.Add("lcid", wDR[iLoadCombForceRowNo]["LoadCombId"]);
                        wMinor.Add("minm", oSlenderY[7]);
                        wMinor.Add("maxm", oSlenderY[8]);
                        wMinor.Add("ratiom", oSlenderY[10]);
                        wMinor.Add("le", LEy);
                        wMinor.Add("r", oSlenderY[9]);
                        wMinor.Add("slenderratio", oSlenderY[2]);
                        wMinor.Add("permissibleratio", oSlenderY[1]);
                        wMinor.Add("slender", oSlenderY[0]);
                        wMinor.Add("ncb", ncb);
                        wMinor.Add("sumpu", sumpu);

                        // Major Slenderness Ratios
                        double kmMajor = Math.Max(0.4, (0.6 - 0.4 * oSlenderX[10]));
                        double deltaBMajor = Math.Max(1, kmMajor / (1 - axialMajor / ncd));
                        if (kmMajor / (1 - axialMajor / ncd) < 0)
                        {
                            foreach (DataRow row in wLoadCombForcesDT.Rows)
                            {
                                row["OriginalRecords"] = -200;
                                return wLoadCombForcesDT;
                            }
                        }
                        if (oSlenderX[0] == -2)
                        {// moment magnification formula
                            if (iCsColumnData.BracedFlagMajor)

                                wDR[iLoadCombForceRowNo]["MslndX"] = Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsX"]) * (deltaBMajor);
                            else
                            {
                                // Sway in X, multiply Md by Delta S
                                double deltaSMajor = Math.Max(deltaBMajor, 1 / (1 - sumpu / sumncd));
                                wDR[iLoadCombForceRowNo]["MslndX"] = Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsX"]) * (deltaSMajor);
                                wMajor.Add("deltas", deltaSMajor);
                            }
                        }
                        wMajor.Add("ncSumMajor", sumncd);
                        wMajor.Add("kmMajor", kmMajor);
                        wMajor.Add("deltaBMajor", deltaBMajor);
                        
                        // Minor Slenderness Ratios
                        double kmMinor = Math.Max(0.4, (0.6 - 0.4 * oSlenderY[10]));
                        // The minor direction follows the same km, -200 and δ steps, using ncb and
                        // sumncb.
                        if (kmMinor / (1 - axialMinor / ncb) < 0)
                        {
                            foreach (DataRow row in wLoadCombForcesDT.Rows)
                            {
                                row["OriginalRecords"] = -200;
                                return wLoadCombForcesDT;
                            }
                        }
                        double deltaBMinor = Math.Max(1, kmMinor / (1 - axialMinor / ncb));
                        if (oSlenderY[0] == -2)
                        {// moment magnification formula
                            if (iCsColumnData.BracedFlagMinor)

                                wDR[iLoadCombForceRowNo]["MslndY"] = Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsY"]) * (deltaBMinor);
                            else
                            {
                                // Sway in Y, multiply Md by Delta S
                                double deltaSMinor = Math.Max(deltaBMinor, 1 / (1 - sumpu / sumncb));
                                wDR[iLoadCombForceRowNo]["MslndY"] = Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsY"]) * (deltaSMinor);
                                wMinor.Add("deltas", deltaSMinor);
                            }
                        }
                        wMinor.Add("kmMinor", kmMinor);
                        wMinor.Add("deltaBMinor", deltaBMinor);

                        wMinor.Add("ncSumMinor", sumncb);

                        // Report data read wPuDr[0] again, so bRptflag needs a BucklingLoad row
                        // for the member.
                        if (bRptflag)
                        {
                            wMajor.Add("mud", Convert.ToDouble(wPuDr[0]["mud"]));
                            wMajor.Add("domajor", Convert.ToDouble(wPuDr[0]["domajor"]));
                            wMajor.Add("mby2DMajor", Convert.ToDouble(wPuDr[0]["mby2DMajor"]));
                            wMajor.Add("betaDMajor", Convert.ToDouble(wPuDr[0]["betaDMajor"]));
                            wMajor.Add("lcIdMajor", Convert.ToDouble(wPuDr[0]["lcidMajor"]));
                            wMajor.Add("axialMajor", Convert.ToDouble(wPuDr[0]["axialMajor"]));

                            wMinor.Add("mub", Convert.ToDouble(wPuDr[0]["mub"]));
                            wMinor.Add("dominor", Convert.ToDouble(wPuDr[0]["dominor"]));
                            wMinor.Add("mby2DMinor", Convert.ToDouble(wPuDr[0]["mby2DMinor"]));
                            wMinor.Add("betaDMinor", Convert.ToDouble(wPuDr[0]["betaDMinor"]));
                            wMinor.Add("axialMinor", Convert.ToDouble(wPuDr[0]["axialMinor"]));
                            wMinor.Add("lcidMinor", Convert.ToDouble(wPuDr[0]["lcidMinor"]));
                            wDR[iLoadCombForceRowNo]["MslndXData"] = wMajor;
                            wDR[iLoadCombForceRowNo]["MslndYData"] = wMinor;
                        }
                    }
                    // The sum keeps the larger magnitude of slender and design moment, with the
                    // design moment's sign. Mds −80 with Mslnd −96 gives −96, and a zero design
                    // moment gives 0 whatever Mslnd is.
                    wDR[iLoadCombForceRowNo]["SumMx"] = Math.Max(Math.Abs(Convert.ToDouble(wDR[iLoadCombForceRowNo]["MslndX"])), Math.Abs(Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsX"]))) * Math.Sign(Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsX"]));
                    wDR[iLoadCombForceRowNo]["SumMy"] = Math.Max(Math.Abs(Convert.ToDouble(wDR[iLoadCombForceRowNo]["MslndY"])), Math.Abs(Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsY"]))) * Math.Sign(Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsY"]));
                    // Advance the pair position for the next row.
                    iPairIndex++;
                }
            }
            return wLoadCombForcesDT;
        }

        /// <summary>
        /// For each axis, finds the largest βd from z_CalculateSlenderness over all rows and builds
        /// the buckling load Nc from the balanced-section moment. It returns 14 values in the
        /// layout shown at the end.
        /// </summary>
        public override double[] CalculateBucklingLoad(scisde.clsiCsColumnDataparm iCsColumnData, bool bRptflag)
        {
            DataRow[] wRCLMemberColl = iCsColumnData.MembData;
            double EffCover = iCsColumnData.EffCover;
            DataRow[] wBarDataDR = iCsColumnData.BarArray;
            DataTable wLoadCombForcesDT = iCsColumnData.LoadCombForceDT;
            double[] wADdColDim = iCsColumnData.ColDimArray;
            double[] wADTransSxnData = iCsColumnData.TransSxnData;
            double PLoadFac = iCsColumnData.EFLMajor;
            double AxisLengthFac = iCsColumnData.EFLMinor;
            int iMembRowsCount;
            PointF[] wBMPoint = iCsColumnData.pts;
            PointF[] pBar = iCsColumnData.BarPt;
            double[] BarArea = iCsColumnData.BarAreaArray;
            wADTransSxnData = iCsColumnData.TransSxnData;
            double wColArea = iCsColumnData.ColumnArea;
            double wDL = iCsColumnData.PermanentLoadComponent;
            double wLL = iCsColumnData.ImposedLoadComponent;
            double Iz = 0;
            double Iy = 0;
            double PsX = 0;
            double PsY = 0;
            double dEffMajor = 0;
            double AreaGrossX = 0;
            double dEffMinor = 0;
            double AreaGrossY = 0;

            // Shape 1 takes the major depth as D with width B, and the reverse for the minor axis.
            switch (wADdColDim[0])
            {
                case 1.0:
                    Iz = wADdColDim[2] * Math.Pow(wADdColDim[1], 3) / 12;
                    Iy = wADdColDim[1] * Math.Pow(wADdColDim[2], 3) / 12;
                    dEffMajor = wADdColDim[1];
                    AreaGrossX = wADdColDim[2]; 
                    dEffMinor = wADdColDim[2];
                    AreaGrossY = wADdColDim[1];
                    break;
                // Circle: every depth and width is D/√2, so 600 gives about 424.3.
                case 2.0:
                    Iz = (Math.PI / 64) * Math.Pow(wADdColDim[1], 4);
                    Iy = Iz;
                    dEffMajor = Math.Sqrt(Math.Pow(wADdColDim[1], 2) / 2);
                    AreaGrossX = dEffMajor;
                    dEffMinor = dEffMajor;
                    AreaGrossY = dEffMajor;
                    break;
                // Other shapes take a depth of 0.8 of the dimension and a width of ColumnArea over
                // the dimension, since the depth factor cancels.
                default:
                    double[] oMomentInertia = TorviRel.TorviRel.MomentofInertia(wBMPoint);
                    Iz = oMomentInertia[0];
                    Iy = oMomentInertia[1];
                    dEffMajor = wADdColDim[1] * 0.8;
                    AreaGrossX = wColArea * dEffMajor / wADdColDim[1] / dEffMajor;
                    dEffMinor = wADdColDim[2] * 0.8;
                    AreaGrossY = wColArea * dEffMinor / wADdColDim[2] / dEffMinor;
                    break;
            }
            // Unlike CalcSlendernessForces, turning slenderness off here only copies Mds to the
            // sums; the buckling calculation still runs.
            if (iCsColumnData.SlendernessCheck == false)
            {
                foreach (DataRow row in wLoadCombForcesDT.Rows)
                {
                    row["SumMx"] = row["MdsX"];
                    row["SumMY"] = row["MdsY"];
                }
            }
            // The balanced-section moments PsX and PsY take TransSxnData [0] as the grade and [2]
            // as the cover.
            PsX = CalcMomentCapacityBalancedSection(dEffMajor, AreaGrossX,  wADTransSxnData[0], wADTransSxnData[2]);
            PsY = CalcMomentCapacityBalancedSection(dEffMinor, AreaGrossY, wADTransSxnData[0], wADTransSxnData[2]);
            double dPHI_S = m_phi;
            // muD and muB are each dimension less EffCover, used as d0 in the Nc formula.
            double muD = wADdColDim[1] - EffCover;
            double muB = wADdColDim[2] - EffCover;

            scisde.clsDsgManager oDManager = new scisde.clsDsgManager(z_DesignCodeID, 1, 5);
            double sumncd = 0;
            double sumncb = 0;
            double NcSumMajor = 0;
            double NcSumMinor = 0;
            double slenderX = 0, slenderY = 0;
            double LoadCombIDMajor = 0;
            double LoadCombIDMinor = 0;
            double AxialMajor = 0;
            double AxialMinor = 0;
            for (iMembRowsCount = 0; iMembRowsCount <= wRCLMemberColl.Length - 1; iMembRowsCount++)
            {
                double LEx = Convert.ToDouble(wRCLMemberColl[iMembRowsCount]["UnRestrainedLenLX"]) * PLoadFac;
                double LEy = Convert.ToDouble(wRCLMemberColl[iMembRowsCount]["UnRestrainedLenLY"]) * AxisLengthFac;

                DataRow[] wDR = null;

                if (wRCLMemberColl.Length > 1)
                {
                    StringBuilder wMemberIdRangeExpression = new StringBuilder();
                    wMemberIdRangeExpression.Append("BS_ColumnNo=");
                    wMemberIdRangeExpression.Append(wRCLMemberColl[iMembRowsCount]["BS_ColumnNo"].ToString());

                    wDR = wLoadCombForcesDT.Select(wMemberIdRangeExpression.ToString(), "DupLoadCombID asc, Location asc");
                }
                else
                {
                    wDR = wLoadCombForcesDT.Select(null, "DupLoadCombID asc, Location asc");
                }
                int iPairIndex = 0;

                for (int iLoadCombForceRowNo = 0; iLoadCombForceRowNo <= wDR.Length - 1; iLoadCombForceRowNo++)
                {
                    if (iPairIndex == 2)
                        iPairIndex = 0;
                    // nuo is 0 here. z_CalculateSlenderness reads only [2] (the ratio) and [4]
                    // (the axial force) of these results.
                    double[] oMajor = zCheckSlenderness(true, LEx, iCsColumnData.ColumnArea, wDR, Iz, iLoadCombForceRowNo, iPairIndex, wADTransSxnData, wADdColDim, EffCover, wBMPoint, pBar, BarArea, iCsColumnData.BracedFlagMajor, 0);
                    double[] oMinor = zCheckSlenderness(false, LEy, iCsColumnData.ColumnArea, wDR, Iy, iLoadCombForceRowNo, iPairIndex, wADTransSxnData, wADdColDim, EffCover, wBMPoint, pBar, BarArea, iCsColumnData.BracedFlagMinor, 0);
                    double Mx_MinValue = Convert.ToDouble(wDR[iLoadCombForceRowNo]["Mdsx"]);

                    // The major axis uses MdsX and D; the minor axis uses MdsY and B.
                    double[] LoadMajoropt = z_CalculateSlenderness(wADdColDim[1], wDL, wLL, oMajor, Mx_MinValue);

                    double RationNcMajor = LoadMajoropt[0];
                    // Keeps the row with the largest βd across every row and member. Because the
                    // test is >=, ties, including all-zero values, go to the latest row.
                    if (RationNcMajor >= sumncd)
                    {
                        LoadCombIDMajor = Convert.ToInt32(wDR[iLoadCombForceRowNo]["LoadCombID"]);
                        AxialMajor = Convert.ToDouble(wDR[iLoadCombForceRowNo]["AxialForce"]);
                        sumncd = RationNcMajor;
                        slenderX = LoadMajoropt[1];
                    }

                    double My_MinValue = Convert.ToDouble(wDR[iLoadCombForceRowNo]["MdsY"]);
                    double[] LoadMinoropt = z_CalculateSlenderness(wADdColDim[2], wDL, wLL, oMinor, My_MinValue);
                 
                    RationNcMajor = LoadMinoropt[0];
                    // The minor direction tracks the same way with sumncb, reusing RationNcMajor
                    // for the minor value.
                    if (RationNcMajor >= sumncb)
                    {
                        LoadCombIDMinor = Convert.ToInt32(wDR[iLoadCombForceRowNo]["LoadCombID"]);
                        AxialMinor = Convert.ToDouble(wDR[iLoadCombForceRowNo]["AxialForce"]);
                        sumncb = RationNcMajor;
                        slenderY = LoadMinoropt[1];
                    }
                    iPairIndex++;
                }
                // Nc = π²/Le² · 182·d0·φMs/(1 + βd), in kN, where φMs is PsX (φ already
                // included). Le 4000 mm, d0 500, φMs 195 kNm and βd 0.5 give 7297 kN. It is
                // overwritten per member, so the last member's value is returned.
                NcSumMajor = System.Math.Pow(Math.PI, 2) / Math.Pow(LEx, 2) * ((182 * muD * (PsX * System.Math.Pow(10, 6))) / (1 + sumncd)) / 1000;
                // Minor Nc uses LEy, muB, PsY and the minor βd.
                NcSumMinor = System.Math.Pow(Math.PI, 2) / Math.Pow(LEy, 2) * ((182 * muB * (PsY * System.Math.Pow(10, 6))) / (1 + sumncb)) / 1000;
            }
            // Index map: 0–1 Nc, 2–3 balanced moments, 4–5 d0, 6–7 moment measures, 8–9 βd, 10–11
            // load combination IDs, 12–13 axial forces.
            double[] wCapacityParams = new double[14] { NcSumMajor, NcSumMinor, PsX, PsY, muD, muB, slenderX, slenderY,sumncd,sumncb,LoadCombIDMajor,LoadCombIDMinor,AxialMajor,AxialMinor};
            return wCapacityParams;
        }

        /// <summary>
        /// Calculates the slenderness parameters based on the provided parameters.
        /// </summary>
        /// <param name="depth">The depth parameter.</param>
        /// <param name="permanentLoad">The permanent load parameter.</param>
        /// <param name="imposedLoad">The imposed load parameter.</param>
        /// <param name="slenderX">The slenderness parameters.</param>
        /// <param name="moment">The bending moment parameter.</param>
        /// <returns>An array containing the calculated slenderness parameters.</returns>
        private double[] z_CalculateSlenderness(double depth, double permanentLoad, double imposedLoad, double[] slenderX, double moment)
        {
            double dML = permanentLoad;
            double dLL = imposedLoad;
            // Moment measure |M·10⁶/(2·depth)|/1000: M 100 with depth 400 gives 125.
            double dMaxMoment = Math.Abs(moment * System.Math.Pow(10, 6) / (2 * depth)) / 1000;
            double wR = slenderX[4];
            double daff;

           
            // βd is 0 when the ratio is at most 40 and the axial force in [4] is no more than that
            // measure. Otherwise it is permanent/(permanent + imposed), so 600 and 400 give 0.6;
            // both zero gives NaN.
            if (slenderX[2] <= 40 && wR <= dMaxMoment)
            {
                daff = 0;
            }
            else
                daff = dML / (dML + dLL);
            // [0] is βd and [1] is the moment measure.
            return new double[2] { daff, dMaxMoment };
        }

        /// <summary>
        /// Checks the slenderness of a column based on the specified parameters.
        /// </summary>
        /// <param name="bIsMajor">Indicates whether the moment of inertia is for the major axis.</param>
        /// <param name="effectiveLength">The effective length of the column.</param>
        /// <param name="area">The area of the column.</param>
        /// <param name="wLoadCombDR">The load combinations.</param>
        /// <param name="momentInertia">The moment of inertia of the column.</param>
        /// <param name="j">The current load combination row index.</param>
        /// <param name="k">The position of the row within its pair of end rows.</param>
        /// <param name="wADTransSxnData">The transverse section data.</param>
        /// <param name="wADdColDim">The column dimensions.</param>
        /// <param name="wDbEffCover">The effective cover.</param>
        /// <param name="pts">The points defining the column section.</param>
        /// <param name="BarPt">The points defining the reinforcement bars.</param>
        /// <param name="barArea">The area of the reinforcement bars.</param>
        /// <param name="braced">Indicates whether the column is braced.</param>
        /// <param name="nuo">The axial capacity of the section without bending.</param>
        /// <returns>An array containing the slenderness parameters.</returns>
        private double[] zCheckSlenderness(bool bIsMajor, double effectiveLength, double area, DataRow[] wLoadCombDR, double momentInertia, int j, int k, double[] wADTransSxnData, double[] wADdColDim, double wDbEffCover, PointF[] pts, PointF[] BarPt, double[] barArea, bool braced, double nuo = 0)
        {
            string mominormajor;
            double MminAtLoadCombJ = 0;
            if (bIsMajor)
            {
                mominormajor = "MomentZ";
                // Mmin for the load combination is the largest MminX over rows sharing its
                // LoadCombID, ignoring DBNull. Max returns null when nothing matches, and Mmin
                // then stays 0. The casts need int LoadCombID cells and double Mmin cells.
                var wMinmomentX = wLoadCombDR.Where(r => (int)r["LoadCombID"] == (int)wLoadCombDR[j]["LoadCombID"] && !r["MminX"].Equals(DBNull.Value)).Max(r => r["MminX"]);
                if (wMinmomentX != null && !wMinmomentX.Equals(DBNull.Value))
                    MminAtLoadCombJ = (double)wMinmomentX;
            }
            else
            {
                mominormajor = "MomentY";
                var wMinmomentY = wLoadCombDR.Where(r => (int)r["LoadCombID"] == (int)wLoadCombDR[j]["LoadCombID"] && !r["MminY"].Equals(DBNull.Value)).Max(r => r["MminY"]);
                if (wMinmomentY != null && !wMinmomentY.Equals(DBNull.Value))
                    MminAtLoadCombJ = (double)wMinmomentY;
            }
            // r = √(I/A) from the inertia and gross area passed in.
            double radiusofGyration = Math.Sqrt(momentInertia / area);
            double m_upper = 0;
            double m_largerValue = 0;
            double axial = 0;
            // The second row of a pair (k > 0) pairs with the previous row, and the first row (k =
            // 0) with the next, so the two end moments always come from the pair's two rows.
            if (k > 0)
            {
                m_largerValue = Convert.ToDouble(wLoadCombDR[j][mominormajor]);
                m_upper = Convert.ToDouble(wLoadCombDR[j - 1][mominormajor]);
                axial = Convert.ToDouble(wLoadCombDR[j]["AxialForce"]);
            }
            else
            {
                m_largerValue = Convert.ToDouble(wLoadCombDR[j + 1][mominormajor]);
                m_upper = Convert.ToDouble(wLoadCombDR[j][mominormajor]);
                axial = Convert.ToDouble(wLoadCombDR[j]["AxialForce"]);
            }
            // The end moment magnitudes are sorted into larger and smaller.
            double M_maximum = Math.Abs(m_largerValue) > Math.Abs(m_upper) ? Math.Abs(m_largerValue) : Math.Abs(m_upper);
            double M_Minimum = Math.Abs(m_largerValue) < Math.Abs(m_upper) ? Math.Abs(m_largerValue) : Math.Abs(m_upper);
            double SlendernessRatio = effectiveLength / radiusofGyration;

            double dumForce = Convert.ToDouble(wLoadCombDR[j]["AxialForce"]);
            double dumrt = dumForce / ((m_phi) * nuo);
            double alphaEW = 0;
            if (M_maximum != 0)
                alphaEW = M_Minimum / M_maximum;
            double kappa = 0;
            // kappa is −1 when the larger end moment is within Mmin, which includes both ends
            // being 0. It is +Mmin/Mmax when both ends share a sign, and −Mmin/Mmax when the signs
            // differ or one end is 0. Ends of 60 and 120 give 0.5, or −0.5 with opposite signs.
            if (M_maximum <= MminAtLoadCombJ)
                kappa = -1;
            else if (m_largerValue < 0 && m_upper < 0)
                kappa = M_Minimum / M_maximum;
            else if (m_largerValue > 0 && m_upper > 0)
                kappa = M_Minimum / M_maximum;
            else
                kappa = -M_Minimum / M_maximum;
            double dAlpha1 = 0;
            // alpha1 = √(1/(3.5·ratio)) below 0.15, so 0.1 gives 1.690. From 0.15 up it is √(2.25
            // − 2.5·ratio), so 0.5 gives 1.0.
            if (dumrt < 0.15)
            {
                dAlpha1 = Math.Sqrt(1 / (3.5 * dumForce / ((m_phi) * nuo)));
            }
            else
            {
                // Above a ratio of 0.9 the root would be negative, so status -100 is returned with
                // the ratio and moments still filled.
                if (2.25 - 2.5 * dumForce / ((m_phi) * nuo) < 0)
                    return new double[11] { -100, 0, SlendernessRatio, m_largerValue, axial, alphaEW, 0, M_Minimum, M_maximum, radiusofGyration, kappa };
                dAlpha1 = Math.Sqrt(2.25 - 2.5 * dumForce / ((m_phi) * nuo));
            }
            // The limit is max(25, alpha1·(38 − fc/15)·(1 + kappa)). alpha1 1, fc 40 and kappa 0.5
            // give 53.0, and kappa −1 always gives 25.
            double PermissibleRatio = Math.Max(25, dAlpha1 * (38 - wADTransSxnData[0] / 15) * (1 + kappa));
            double dSlenderStatus;

            // Braced members: above 120 gives -100, below the limit gives 0 (short), and otherwise
            // -2 (magnify). CalcSlendernessForces tests the -100 and -2 codes.
            if (braced)
            {
                if (SlendernessRatio > 120)
                    dSlenderStatus = -100;
                else if (SlendernessRatio < PermissibleRatio)
                    dSlenderStatus = 0;
                else
                    dSlenderStatus = -2;
            }
            else
            {
                // Unbraced members use a fixed limit of 22 and never get -100 from this test.
                PermissibleRatio = 22;
                if (SlendernessRatio < PermissibleRatio)
                    dSlenderStatus = 0;
                else
                    dSlenderStatus = -2;
            }
            // Index layout: 0 status, 1 limit, 2 ratio, 3 m_largerValue, 4 axial, 5 alphaEW, 6
            // alpha1, 7 smaller moment, 8 larger moment, 9 r, 10 kappa.
            return new double[11] { dSlenderStatus, PermissibleRatio, SlendernessRatio, m_largerValue, axial, alphaEW, dAlpha1, M_Minimum, M_maximum, radiusofGyration, kappa };
        }

        /// <summary>
        /// Moment capacity of a balanced section.
        /// </summary>
        /// <param name="depth"></param>
        /// <param name="width"></param>
        /// <param name="concreteGrade"></param>
        /// <param name="coverTension"></param>
        /// <returns></returns>
        private double CalcMomentCapacityBalancedSection(double depth, double width, double concreteGrade, double coverTension)
        {
            // Balanced-section moment, in kNm when inputs are in mm and MPa, with d = depth −
            // cover − 10 and ku fixed at 0.545. Depth 500, cover 40, width 300 and fc 40 give d
            // 450 and a moment of about 451.4.
            double dValueOfd = depth - coverTension - 10;
            double kIValue = 0.545;
            double dPHI_S = 0;

            // With ku 0.545 the expression equals 0.6496, so the factor always resolves to m_phi,
            // 0.65.
            if (1.24 - 13 * kIValue / 12 > 0.85)
                dPHI_S = 0.85;
            else
                dPHI_S = Math.Max(m_phi, 1.24 - 13 * kIValue / 12);
            double depthOfCompressionBlock = kIValue * dValueOfd;
            // α2 = max(0.67, 0.85 − 0.0015·fc) and γ = max(0.67, 0.97 − 0.0025·fc); fc 40 gives
            // 0.79 and 0.87.
            double dAlpha2 = Math.Max(0.67, 0.85 - 0.0015 * concreteGrade);
            double dGamma = Math.Max(0.67, 0.97 - 0.0025 * concreteGrade);
            // Compression force γ·α2·fc·(ku·d)·width times the lever arm d − γ·ku·d/2. The
            // /1000·1000 pair cancels, and /10⁶ turns N·mm into kNm.
            return dGamma * dAlpha2 * concreteGrade * depthOfCompressionBlock * width / 1000 * 1000 * (dValueOfd - depthOfCompressionBlock * dGamma / 2) / Math.Pow(10, 6) * dPHI_S;
        }

        /// <summary>
        /// Collapses each row's SumMX and SumMY onto one axis. Whichever axis has the larger M over
        /// its dimension gets β times the other moment added, scaled by the ratio of effective
        /// dimensions, and the other moment becomes 0. Rows are changed in place, and the same
        /// array is returned.
        /// </summary>
        internal DataRow[] ConvertToUniaxialBM(DataRow[] wLoadCombDR, double[] wADdColDim, double wDbEffCover, int wConcreteGrade, bool brptflag = false)
        {
            double dDValue, dBValue;


            // The effective dimensions are D and B less the effective cover.
            dDValue = wADdColDim[1] - wDbEffCover;
            dBValue = wADdColDim[2] - wDbEffCover;
            double wMx, wMy;
            int i = 0;
            double dConst_V10;
            for (i = 0; i <= wLoadCombDR.Length - 1; i++)
            {
                wMx = Convert.ToDouble(wLoadCombDR[i]["SumMX"]);
                wMy = Convert.ToDouble(wLoadCombDR[i]["SumMY"]);
                // With report on, the incoming sums are kept in OrgSumMx and OrgSumMy before being
                // overwritten.
                if (brptflag)
                {
                    wLoadCombDR[i]["OrgSumMx"] = wMx;
                    wLoadCombDR[i]["OrgSumMy"] = wMy;
                }
                // Tension (negative axial) uses β 1. Compression uses BSBeta of N·1000/(fc·D·B)
                // for shape 1, or of N·1000 over fc times the circle area πD²/4 for any other
                // shape.
                if (Convert.ToDouble(wLoadCombDR[i]["AxialForce"]) < 0)
                {
                    dConst_V10 = 1;
                }
                else
                {
                    if (wADdColDim[0] == 1)
                        dConst_V10 = BSBeta(Convert.ToDouble(wLoadCombDR[i]["AxialForce"]) * 1000 / (wConcreteGrade * wADdColDim[1] * wADdColDim[2]));
                    else
                        dConst_V10 = BSBeta(Convert.ToDouble(wLoadCombDR[i]["AxialForce"]) * 1000 / (Math.PI / 4 * wConcreteGrade * wADdColDim[1] * wADdColDim[1]));
                }
                if (wADdColDim[0] == 1)
                {
                    // The test compares signed values. Mx 100, My 50, D' 440 and B' 260 give
                    // 227,273 against 192,308, so with β 0.65 the result is Mx = 100 +
                    // 0.65·(440/260)·50 ≈ 155.
                    if (wMx * 1000 * 1000 / dDValue >= wMy * 1000 * 1000 / dBValue)
                    {
                       // Mx=Mxr+ (d/B)*(Βd*My)
                        wMx = wMx + dConst_V10 * (dDValue / dBValue) * wMy;
                        wMy = 0;
                    }
                    else
                    {
                        wMy = wMy + dConst_V10 * (dBValue / dDValue) * wMx;
                        wMx = 0;
                    }
                }
                else // in case of circle,D=B
                {

                    // Other shapes use the same divisor on both sides, so the comparison reduces
                    // to Mx ≥ My and no dimension ratio is applied.
                    if (wMx * 1000 * 1000 / dDValue >= wMy * 1000 * 1000 / dDValue)
                    {
                        wMx = wMx + dConst_V10 * wMy;
                        wMy = 0;
                    }
                    else
                    {
                        wMy = wMy + dConst_V10 * wMx;
                        wMx = 0;
                    }
                }
                // Written back to the row, so the caller's DataTable sees the change.
                wLoadCombDR[i]["SumMX"] = wMx;
                wLoadCombDR[i]["SumMY"] = wMy;
            }
            return wLoadCombDR;
        }

        /// <summary>
        /// Piecewise-linear factor falling from 1.0 at a ratio of 0 to 0.30 at 0.6 and beyond; 0.25
        /// gives 0.71. A negative ratio extrapolates above 1 (−0.1 gives 1.12), and NaN fails every
        /// test and returns 0.
        /// </summary>
        public double BSBeta(double Pratio)
        {
            double tempBSBeta = 0.0;

            if (Pratio <= 0.1)
            {
                tempBSBeta = 1.0 - 1.2 * (Pratio - 0.0);
            }
            else if (Pratio > 0.1 & Pratio <= 0.2)
            {
                tempBSBeta = 0.88 - 1.1 * (Pratio - 0.1);
            }
            else if (Pratio > 0.2 & Pratio <= 0.3)
            {
                tempBSBeta = 0.77 - 1.2 * (Pratio - 0.2);
            }
            else if (Pratio > 0.3 & Pratio <= 0.4)
            {
                tempBSBeta = 0.65 - 1.2 * (Pratio - 0.3);
            }
            else if (Pratio > 0.4 & Pratio <= 0.5)
            {
                tempBSBeta = 0.53 - 1.1 * (Pratio - 0.4);
            }
            else if (Pratio > 0.5 & Pratio <= 0.6)
            {
                tempBSBeta = 0.42 - 1.2 * (Pratio - 0.5);
            }
            else if (Pratio > 0.6)
            {
                // Every ratio above 0.6 gets the floor of 0.30. The segments meet at 0.88, 0.77,
                // 0.65, 0.53 and 0.42.
                tempBSBeta = 0.30;
            }
            return tempBSBeta;
        }
        /// <summary>
        /// Report path. For each member it rebuilds SumMx and SumMY from MdsX and MdsY and the
        /// slender moments MslndX and MslndY stored by CalcSlendernessForces, then collapses them
        /// to one axis with ConvertToUniaxialBM.
        /// </summary>
        public override DataTable RptAddSlendertoLCForces(scisde.clsiCsColumnDataparm iCsColumnData)
        {
            DataRow[] wRCLMemberColl = iCsColumnData.MembData;
            // BracedFlagMajor and BracedFlagMinor choose, per direction, whether the end-moment
            // blend below is used.
            bool ishearwall = iCsColumnData.BracedFlagMajor;
            bool ischeckwithSlab = iCsColumnData.BracedFlagMinor;
            DataTable wLoadCombForcesDT = iCsColumnData.LoadCombForceDT;
            double[] wTemp = new double[] { };
            DataTable wADdDtOneSlender = new DataTable();
            DataRow[] wDR;
            DataRow[] wDataFilter;
            string strexpression;
            double MD, MR;
            int i, j, k;
            double mj, md;

            double[] wADdColDim = iCsColumnData.ColDimArray;
            double[] wADTransSxnData = iCsColumnData.TransSxnData;
            double EffCover = iCsColumnData.EffCover;

            for (i = 0; i <= wRCLMemberColl.Length - 1; i++)
            {
                // The two locations come from the first two rows sorted by DupLoadCombID, so each
                // member with rows needs at least two. A member with no rows reuses the previous
                // member's locations, and the first member then has none.
                wDR = wLoadCombForcesDT.Select("BS_ColumnNo=" + wRCLMemberColl[i]["BS_ColumnNo"], "DupLoadCombID asc");
                if (wDR.Length > 0)
                {
                    wTemp = new double[2];
                    wTemp[0] = Convert.ToDouble(wDR[0]["Location"]);
                    wTemp[1] = Convert.ToDouble(wDR[1]["Location"]);
                }
                for (j = 0; j <= wTemp.Length - 1; j++)
                {
                    // Rows of one member at one location, across every load combination.
                    wDR = wLoadCombForcesDT.Select("BS_ColumnNo=" + wRCLMemberColl[i]["BS_ColumnNo"] + " and Location=" + wTemp[j]);
                    for (k = 0; k <= wDR.Length - 1; k++)
                    {
                        double wMLX = Convert.ToDouble(wDR[k]["AxialForce"]);
                        MD = Math.Abs(Convert.ToDouble(wDR[k]["MdsX"]));
                        MR = Math.Abs(Convert.ToDouble(wDR[k]["MdsY"]));
                        double wSlendernessX = Convert.ToDouble(wDR[k]["MslndX"]);
                        double wSlendernessY = Convert.ToDouble(wDR[k]["MslndY"]);
                        strexpression = "BS_ColumnNo=" + wRCLMemberColl[i]["BS_ColumnNo"] + " and DupLoadCombID=" + wDR[k]["DupLoadCombID"];
                        // wDataFilter holds both end rows of the same load combination, in table
                        // order.
                        wDataFilter = wLoadCombForcesDT.Select(strexpression);
                        // When the direction's flag is on and a slender moment exists, the end
                        // moments from rows 0 and 1 of wDataFilter are blended. Both branches read
                        // row 1 as mj and row 0 as md.
                        if (ishearwall && wSlendernessX != 0)
                        {
                            if (j == 1)
                            {
                                mj = Math.Abs(Convert.ToDouble(wDataFilter[j]["MdsX"]));
                                md = Math.Abs(Convert.ToDouble(wDataFilter[j - 1]["MdsX"]));
                            }
                            else
                            {
                                mj = Math.Abs(Convert.ToDouble(wDataFilter[j + 1]["MdsX"]));
                                md = Math.Abs(Convert.ToDouble(wDataFilter[j]["MdsX"]));
                            }

                            double dMoment1 = mj;
                            double dMoment2 = md;

                            // Swap so that dMoment2 holds the larger magnitude.
                            if (dMoment1 > Math.Abs(dMoment2))
                            {
                                dMoment1 = dMoment2;
                                dMoment2 = mj;
                            }

                            // Blend 0.4·smaller + 0.6·larger, not below 0.4·larger. Ends of 40 and
                            // 100 with a slender moment of 20 give 76 + 20 = 96, which the next
                            // check lifts to 100.
                            double Mmin = Math.Abs(0.4 * dMoment1 + 0.6 * dMoment2);
                            if (Math.Abs(Mmin) < Math.Abs(0.4 * dMoment2))
                                Mmin = Math.Abs(0.4 * dMoment2);

                            MD = Math.Abs(Mmin) +wSlendernessX;

                            if (MD < Math.Abs(dMoment2))
                                MD = Math.Abs(dMoment2);
                        }
                        else
                        {
                            // Otherwise the slender moment is added directly to |MdsX|.
                            MD = MD + wSlendernessX;
                        }
                        // The minor direction repeats the blend with MdsY and MslndY.
                        if (ischeckwithSlab && wSlendernessY  != 0)
                        {
                            if (j == 1)
                            {
                                mj = Math.Abs(Convert.ToDouble(wDataFilter[j]["MdsY"]));
                                md = Math.Abs(Convert.ToDouble(wDataFilter[j - 1]["MdsY"]));
                            }
                            else
                            {
                                mj = Math.Abs(Convert.ToDouble(wDataFilter[j + 1]["MdsY"]));
                                md = Math.Abs(Convert.ToDouble(wDataFilter[j]["MdsY"]));
                            }

                            double dMoment1 = mj;
                            double dMoment2 = md;

                            if (dMoment1 > Math.Abs(dMoment2))
                            {
                                dMoment1 = dMoment2;
                                dMoment2 = mj;
                            }

                            double Mmin = Math.Abs(0.4 * dMoment1 + 0.6 * dMoment2);
                            if (Math.Abs(Mmin) < Math.Abs(0.4 * dMoment2))
                                Mmin = Math.Abs(0.4 * dMoment2);

                            MR= Math.Abs(Mmin) + wSlendernessY;

                            if (MR < Math.Abs(dMoment2))
                                MR = Math.Abs(dMoment2);
                        }
                        else
                        {
                            MR = MR + wSlendernessY;
                        }
                        // The sums land on the location rows, and ConvertToUniaxialBM reads them
                        // in the next loop.
                        wDR[k]["SumMx"] = MD;
                        wDR[k]["SumMY"] = MR;

                    }
                }
            }
            for (i = 0; i <= wRCLMemberColl.Length - 1; i++)
            {
                wDR = wLoadCombForcesDT.Select("BS_ColumnNo=" + wRCLMemberColl[i]["BS_ColumnNo"], "DupLoadCombID asc");
                // The collapse runs with report on, so OrgSumMx and OrgSumMy keep the sums before
                // collapse; the concrete grade is rounded to an integer.
                wDR = (ConvertToUniaxialBM(wDR, wADdColDim, EffCover, Convert.ToInt32(wADTransSxnData[0]), true));
            }

            return wLoadCombForcesDT;
        }

        /// <summary>
        /// Counts links in the end and normal zones over a level height and returns [normal-zone
        /// count, end-zone count, end-zone length]. End spacing comes from index 2 of DuctLinks and
        /// normal spacing from index 2 of NonDuctLinks.
        /// </summary>
        public override double[] CalculateLinkSets(scisde.clsLinkDataparam LinkDataColl)
        {
            double wLvlHt = LinkDataColl.LvlHt;
            double dColB = LinkDataColl.ColB;
            double dColD = LinkDataColl.ColD;
            double[] DuctLinks = LinkDataColl.DuctLinks;
            double[] NonDuctLinks = LinkDataColl.NonDuctLinks;
            bool bDuctileFlag = LinkDataColl.DuctileFlag;
            double wMaxUnRestLinkLen = LinkDataColl.MaxUnRestLen;
            bool bBERequired = LinkDataColl.BERequiredFlag;
            int wBoundrayInt = LinkDataColl.BoundryInt;
            // Boundary links count only when a boundary element is required.
            if (bBERequired == false)
                wBoundrayInt = 0;
            bool bIsShearWall = LinkDataColl.ShearWall;
            double DuctS = DuctLinks[2];
            double normalS = NonDuctLinks[2];
            double endZoneLen = 0;
            double endzonelength = 0;
            double normalzonelength = 0;
            // A zero or negative level height returns zero counts.
            if (wLvlHt > 0)
            {
                // Shear wall with boundary links: both counts run over the full height as
                // trunc(H/s), one less when s divides H exactly, so 3000 with 150 gives 19 and
                // with 140 gives 21. A shear wall without boundary links gets no counts.
                if (wBoundrayInt == 1 && bIsShearWall == true)
                {
                    if (wLvlHt % DuctS == 0)
                        endzonelength = (System.Math.Truncate(wLvlHt / (DuctS))) - 1;
                    else
                        endzonelength = System.Math.Truncate(wLvlHt / (DuctS));

                    if (wLvlHt % normalS == 0)
                        normalzonelength = (System.Math.Truncate(wLvlHt / (normalS))) - 1;
                    else
                        normalzonelength = System.Math.Truncate(wLvlHt / (normalS));
                }
                else if (bIsShearWall == false)
                {
                    // Columns count end-zone links as L/s + 1 when s divides L exactly, else
                    // trunc(L/s) + 2, then double the result for both ends. L 450 with 100 gives
                    // 12, and with 150 gives 8.
                    endZoneLen = LinkDataColl.EndZoneLength;
                    if (endZoneLen > 0)
                    {
                        if (endZoneLen % DuctS == 0)
                            endzonelength = (endZoneLen / (DuctS)) + 1;
                        else if (DuctS != 0)
                            endzonelength = System.Math.Truncate(endZoneLen / (DuctS)) + 2;

                        endzonelength *= 2;
                        // Normal links fill the height left after both end zones: 3000 − 900 =
                        // 2100 at 200 gives 10. If no height is left, the count is 0.
                        wLvlHt = wLvlHt - 2 * endZoneLen;
                        if (wLvlHt > 0)
                        {

                            if (wLvlHt % normalS == 0)
                            {
                                normalzonelength = (System.Math.Truncate(wLvlHt / (normalS))) - 1;
                            }
                            else
                            {
                                normalzonelength = System.Math.Truncate(wLvlHt / (normalS));

                            }
                        }
                        else
                            normalzonelength = 0;
                    }
                    else
                    {
                        // With no end zone, normal links cover the whole height under the same
                        // exact-division rule.
                        if (wLvlHt % normalS == 0)
                        {
                            normalzonelength = (System.Math.Truncate(wLvlHt / (normalS))) - 1;
                        }
                        else
                        {
                            normalzonelength = System.Math.Truncate(wLvlHt / (normalS));

                        }
                    }
                }
            }
            // For design code type 1 the end-zone length is rounded up to a multiple of 5, so 452
            // becomes 455. This happens after the counts, which use the unrounded value.
            if ((int)TorviRel.modDesignCodeType.GetDesignCodeType(z_DesignCodeID) == 1)
            {
                if (endZoneLen != 0 && System.Math.Truncate(endZoneLen / 5) != endZoneLen / 5)
                    endZoneLen = (System.Math.Truncate(endZoneLen / 5) + 1) * 5;
            }
            double[] returnData = new double[3] { normalzonelength, endzonelength, endZoneLen };
            return returnData;
        }

        /// <summary>
        /// Returns 0.87·Stlgrade/(4·(1 + k)·τ) + 1, with k 0 for grade 250 and 0.6 otherwise, and τ
        /// stepped by concrete grade. Grade 500 with fc 32 gives 435/9.6 + 1 ≈ 46.3.
        /// </summary>
        private double calculateLD(double Stlgrade, double ConcGrade)
        {
            double DiaCorrectionFactor = 0.0;
            double LD = 0;
            if (Stlgrade == 250)
                DiaCorrectionFactor = 0.0;
            else
                DiaCorrectionFactor = 0.6;

            // Exact grades 15, 20, 25, 30 and 35, and anything from 40, set τ to 1.0, 1.2, 1.4,
            // 1.5, 1.7 and 1.9.
            if (ConcGrade == 15)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * (1.0)) + 1.0;
            if (ConcGrade == 20)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.2) + 1.0;
            if (ConcGrade == 25)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.4) + 1.0;
            if (ConcGrade == 30)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.5) + 1.0;
            if (ConcGrade == 35)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.7) + 1.0;
            if (ConcGrade >= 40)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.9) + 1.0;

            // Grades between steps take the lower step's τ; grades below 15 leave the result at 0.
            if (ConcGrade > 15 && ConcGrade < 20)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * (1.0)) + 1.0;
            else if (ConcGrade > 20 && ConcGrade < 25)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.2) + 1.0;
            else if (ConcGrade > 25 && ConcGrade < 30)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.4) + 1.0;
            else if (ConcGrade > 30 && ConcGrade < 35)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.5) + 1.0;
            else if (ConcGrade > 35 && ConcGrade < 40)
                LD = 0.87 * Stlgrade / (4 * (1 + DiaCorrectionFactor) * 1.7) + 1.0;
            return LD;
        }

        private void ShearEN(double[] dval, List<double> dialist)
        {
            int finalfitmentdia = Convert.ToInt32(dval[0]);
            double pitch = dval[1];
            double area = dval[2];
            double pchordlength = dval[3];
            double subpitch = dval[4];
            double sublength = dval[5];
            double innerangle = 1 / Math.Tan(0.38028888888888895);
            double outerangle = 1 / Math.Tan(0.7850000000000001);

            double Areaa = (Math.Pow(area, 2));
        }

        /// <summary>
        /// Chooses the link diameter and the end-zone and middle-zone spacings for shear and
        /// torsion. It returns nine LinksData entries, or ShearFailFlag true when no diameter or
        /// spacing works, and it also stores the individual spacing limits and minimum diameter for
        /// the report.
        /// </summary>
        public override scisde.clswShearDiaSpcCollparm GetShearDiaSpc(scisde.clsShearDesignCollparm ShearDesignColl)
        {
            //[dia/legs,prov. spacing,final spacing,step]            
            double dMinFitmentDia;
            DataRow[] wLinkBarDiaDr;
            string DesignOf;
            double ASV, ColB, ColD, MaxSpc, MinSpc, MinBarDia, SpcRndFac;
            int legs;

            bool boolReturn;
            double[] dVal = new double[9];
            scisde.clswShearDiaSpcCollparm wShearLnkColl = new scisde.clswShearDiaSpcCollparm();

            double[] ADTransSxnData = ShearDesignColl.TransSxnData;
            wLinkBarDiaDr = ShearDesignColl.BarDiaLnk;
            DesignOf = ShearDesignColl.DesignedAs;

            legs = ShearDesignColl.LnkLegs; 
            ASV = ShearDesignColl.ASV;
            double ASVTorsion = ShearDesignColl.ASVTorsion;
            double dCornerDia = ShearDesignColl.CornerDia;
            ColB = ShearDesignColl.ColB;
            ColD = ShearDesignColl.ColD;

            MaxSpc = ShearDesignColl.MaxLnkSpc;
            MinSpc = ShearDesignColl.MinLnkSpc;
            MinBarDia = ShearDesignColl.MinBarDia;

            SpcRndFac = ShearDesignColl.SpcRndFac;
            int BoundaryFalg = ShearDesignColl.BoundaryFalg;
            bool LvlLess4 = ShearDesignColl.LvlLess4;
            List<double> listDuctileDia = ShearDesignColl.Dialist;
            bool DuctileFlag = ShearDesignColl.DuctileFlag;
            double dMinUnRestLen = Math.Min(ShearDesignColl.UnRestrainedLenLX, ShearDesignColl.UnRestrainedLenLY);
            double dBundleBarNo = ShearDesignColl.BundleBarNo;
            double dFC = ADTransSxnData[0];
            double dFy = ADTransSxnData[1];

            // Fitment factor √(500/fy) when fy exceeds 500, so fy 600 gives 0.913; it is only
            // reported.
            double dFitmentFactor = 1;
            if (dFy > 500)
                dFitmentFactor = Math.Sqrt(500 / dFy);

            // The minimum link diameter follows the larger of the smallest bar and the corner bar:
            // 40 or more needs 16, bundled bars or 32 or more need 12, 24 or more needs 10, and
            // anything else 6.
            if (Math.Max(MinBarDia, dCornerDia) >= 40.0)
                dMinFitmentDia = 16.0;
            else if (dBundleBarNo > 1 || Math.Max(MinBarDia, dCornerDia) >= 32.0)
                dMinFitmentDia = 12.0;
            else if (Math.Max(MinBarDia, dCornerDia) >= 24.0)
                dMinFitmentDia = 10.0;
            else
                dMinFitmentDia = 6.0;
            // Boundary links on a member flagged LvlLess4 always use 10, even where the bar rule
            // asked for 12 or 16.
            if (BoundaryFalg == 1 && LvlLess4)
                dMinFitmentDia = 10.0;

            double dLinkDia = 0;
            // When confinement applies, the first diameter in table order at or above the minimum
            // that passes ConfiningPressureCheck is taken. ConfiningLinkRequired is set once any
            // candidate is tried, and the casts need BarDia cells to hold doubles.
            if (QualifyConfiningLinks(ShearDesignColl))
            {
                foreach (DataRow wRowRebar in wLinkBarDiaDr.Where(r => (double)r["BarDia"] >= dMinFitmentDia))
                {
                    ShearDesignColl.ConfiningLinkRequired = true;
                    if (ConfiningPressureCheck(ShearDesignColl, (double)wRowRebar["BarDia"], false))
                    {
                        dLinkDia = Convert.ToDouble(wRowRebar["BarDia"]);
                        break;
                    }
                }
            }
            else
            {
                // Otherwise the first diameter in table order at or above the minimum is used.
                foreach (DataRow wRowRebar in wLinkBarDiaDr.Where(r => (double)r["BarDia"] >= dMinFitmentDia))
                {
                    dLinkDia = Convert.ToDouble(wRowRebar["BarDia"]);
                    break;
                }
            }
            // No usable diameter: the fail flag is set and LinksData is left unset.
            if (dLinkDia == 0)
            {
                boolReturn = true;
                wShearLnkColl.NonDuctLinkDiaPresent = 0;
                wShearLnkColl.ShearFailFlag = boolReturn;
                return wShearLnkColl;
            }

            // With torsion, shear links get legs − 2 and torsion links get 2 legs, starting at the
            // shear diameter with the shear spacing as their minimum; a smaller torsion spacing
            // gives diameter 0. Without torsion the same array serves both roles.
            double[] maxSpcDia = GetShearDia(ASV - ASVTorsion, wLinkBarDiaDr, dLinkDia, ASVTorsion > 0 ? legs - 2 : legs, MinSpc, MaxSpc, SpcRndFac);
            double[] maxSpcDiaTorsion;
            if (ASVTorsion != 0)
                maxSpcDiaTorsion = GetShearDia(ASVTorsion, wLinkBarDiaDr, maxSpcDia[0], 2, maxSpcDia[1], MaxSpc, SpcRndFac);
            else
                maxSpcDiaTorsion = maxSpcDia;
            // A zero diameter from either search means no bar reached the minimum spacing.
            if (maxSpcDia[0] == 0 || maxSpcDiaTorsion[0] == 0)
            {
                boolReturn = true;
                wShearLnkColl.NonDuctLinkDiaPresent = 0;
                wShearLnkColl.ShearFailFlag = boolReturn;
                return wShearLnkColl;
            }

            double dSpacing1, dSpacing2;
            // General limits are min(B, D) and 15·db for single bars, halved to 0.5·min(B, D) and
            // 7.5·db for bundled bars. B 400, D 600 and db 20 give 400 and 300.
            if (dBundleBarNo <= 1)
            {
                dSpacing1 = Math.Min(ColB, ColD);
                dSpacing2 = 15 * Math.Min(MinBarDia, dCornerDia);
            }
            else
            {
                dSpacing1 = 0.5 * Math.Min(ColB, ColD);
                dSpacing2 = 7.5 * Math.Min(MinBarDia, dCornerDia);
            }
            double dSpcLimit = Math.Min(dSpacing1, dSpacing2);
            double dSpacing6 = 300;
            // The confined limit is min(8·db, 24·link diameter, 0.5·B, 300). db 20, links of 10
            // and B 400 give min(160, 240, 200, 300) = 160.
            double dSpacing3 = 8 * Math.Min(MinBarDia, dCornerDia);
            double dSpacing4 = 24 * Math.Min(maxSpcDiaTorsion[0], maxSpcDia[0]);
            double dSpacing5 = ColB * 0.5;
            double dSpcConfined = Math.Min(dSpacing3, Math.Min(dSpacing4, Math.Min(dSpacing5, dSpacing6)));
            double dSpacing7 = 0.8 * ColB;
            // Shapes other than 1 and 2 replace B with ColumnArea over each dimension, where the
            // 0.8 factors cancel, and use the smaller result.
            if (ShearDesignColl.ShapeID != 1 && ShearDesignColl.ShapeID != 2)
            {
                double dEffD = 0.8 * ColD;
                double dWidthD = ShearDesignColl.ColumnArea * dEffD / ColD / dEffD;
                double dEffB = 0.8 * ColB;
                double dWidthB = ShearDesignColl.ColumnArea * dEffB / ColB / dEffB;
                dSpacing7 = 0.8 * Math.Min(dWidthD, dWidthB);
            }
            // The end limit is min(0.8·B, 300); the middle limit is min(0.6·B, 300).
            double dSpcLimitEnd = Math.Min(dSpacing7, dSpacing6);
            double dSpacing8 = 0.6 * ColB;
            if (ShearDesignColl.ShapeID != 1 && ShearDesignColl.ShapeID != 2)
            {
                double dEffD = 0.8 * ColD;
                double dWidthD = ShearDesignColl.ColumnArea * dEffD / ColD / dEffD;
                double dEffB = 0.8 * ColB;
                double dWidthB = ShearDesignColl.ColumnArea * dEffB / ColB / dEffB;
                dSpacing8 = 0.6 * Math.Min(dWidthD, dWidthB);
            }
            double dSpcLimitMid = Math.Min(dSpacing8, dSpacing6);
            double dSpacing9 = 0;
            double dSpacing10 = 0;
            // Boundary spacing is the larger of B and 200; it enters only the middle-zone spacing
            // of non-columns.
            if (BoundaryFalg == 1)
            {
                dSpacing9 = ColB;
                dSpacing10 = 200;
            }
            double dBoundarySpc = Math.Max(dSpacing9, dSpacing10);

            double dSpcEnd, dSpcMid;
            if (DesignOf.ToUpper() == "Column".ToUpper())
            {
                // A column is short when its smaller unrestrained length is at most 5·D. The ends
                // use the confined limit only for short columns, while the middle also uses it for
                // ductile design.
                bool bShortColumn = dMinUnRestLen <= 5 * ColD;
                bool bConfinedMid = dMinUnRestLen <= 5 * ColD | DuctileFlag;
                // Above 50 MPa the 0.8·B/300 limit also applies at the ends and 0.6·B/300 in the
                // middle.
                if (dFC <= 50)
                {
                    if (bShortColumn)
                        dSpcEnd = Math.Min(dSpcLimit, dSpcConfined);
                    else
                        dSpcEnd = dSpcLimit;
                    if (bConfinedMid)
                        dSpcMid = Math.Min(dSpcLimit, dSpcConfined);
                    else
                        dSpcMid = dSpcLimit;
                }
                else
                {
                    if (bShortColumn)
                        dSpcEnd = Math.Min(dSpcLimit, Math.Min(dSpcConfined, dSpcLimitEnd));
                    else
                        dSpcEnd = Math.Min(dSpcLimit, dSpcLimitEnd);
                    if (bConfinedMid)
                        dSpcMid = Math.Min(dSpcLimit, Math.Min(dSpcConfined, dSpcLimitMid));
                    else
                        dSpcMid = Math.Min(dSpcLimit, dSpcLimitMid);
                }
            }
            else if (dFC > 50)
            {
                // Non-columns with fc above 50 use the confined limit in both zones; the middle
                // zone is also capped by boundary spacing when flagged.
                dSpcEnd = Math.Min(dSpcLimit, dSpcConfined);
                if (BoundaryFalg == 1)
                    dSpcMid = Math.Min(dBoundarySpc, Math.Min(dSpcLimit, dSpcConfined));
                else
                    dSpcMid = Math.Min(dSpcLimit, dSpcConfined);
            }
            else
            {
                // Non-columns with fc up to 50 use only the general limit, plus boundary spacing
                // in the middle zone.
                dSpcEnd = dSpcLimit;
                if (BoundaryFalg == 1)
                    dSpcMid = Math.Min(dBoundarySpc, dSpcLimit);
                else
                    dSpcMid = dSpcLimit;
            }

            //Setting spacing to be multiples of SpcRndFac
            maxSpcDiaTorsion[1] = Math.Truncate(maxSpcDiaTorsion[1] / SpcRndFac) * SpcRndFac;
            // Spacings are truncated down to multiples of SpcRndFac: 237 with a step of 25 gives
            // 225.
            maxSpcDia[1] = Math.Truncate(maxSpcDia[1] / SpcRndFac) * SpcRndFac;
            dSpcEnd = Math.Truncate(dSpcEnd / SpcRndFac) * SpcRndFac;
            dSpcMid = Math.Truncate(dSpcMid / SpcRndFac) * SpcRndFac;
            // LinksData holds [0] legs, [1] the end diameter (torsion when present), [2] the end
            // torsion spacing, [3] the shear diameter and [4] the end shear spacing; [5]–[8]
            // repeat this for the middle zone. Without torsion both pairs are equal.
            dVal[0] = legs;
            dVal[1] = ASVTorsion > 0 ? maxSpcDiaTorsion[0] : maxSpcDia[0];
            dVal[2] = Math.Min(maxSpcDiaTorsion[1], dSpcEnd);
            dVal[3] = maxSpcDia[0];
            dVal[4] = Math.Min(maxSpcDia[1], dSpcEnd);
            dVal[5] = ASVTorsion > 0 ? maxSpcDiaTorsion[0] : maxSpcDia[0];
            dVal[6] = Math.Min(maxSpcDiaTorsion[1], dSpcMid);
            dVal[7] = maxSpcDia[0];
            dVal[8] = Math.Min(maxSpcDia[1], dSpcMid);

            // The candidate limits are kept for the report; dSpacing9 and dSpacing10 are 0 without
            // boundary links.
            wShearLnkColl.Spacing1 = dSpacing1;
            wShearLnkColl.Spacing2 = dSpacing2;
            wShearLnkColl.Spacing3 = dSpacing3;
            wShearLnkColl.Spacing4 = dSpacing4;
            wShearLnkColl.Spacing5 = dSpacing5;
            wShearLnkColl.Spacing6 = dSpacing6;
            wShearLnkColl.Spacing7 = dSpacing7;
            wShearLnkColl.Spacing8 = dSpacing8;
            wShearLnkColl.Spacing9 = dSpacing9;
            wShearLnkColl.Spacing10 = dSpacing10;
            wShearLnkColl.MinFitmentDia = dMinFitmentDia;
            wShearLnkColl.FitmentFactor = dFitmentFactor;
            wShearLnkColl.LinksData = dVal;
            boolReturn = false;
            wShearLnkColl.NonDuctLinkDiaPresent = 0;
            wShearLnkColl.ShearFailFlag = boolReturn;
            return wShearLnkColl;
        }
        /// <summary>
        /// Re-checks a user-chosen link diameter LnkDia. It fails if the diameter is below the
        /// minimum fitment or fails confinement; otherwise it computes spacings as GetShearDiaSpc
        /// does, but anchored on that diameter.
        /// </summary>
        public override scisde.clswShearDiaSpcCollparm GetRedesignShearDiaSpc(scisde.clsShearDesignCollparm ShearDesignColl)
        {
            //[dia/legs,prov. spacing,final spacing,step]            
            double MininmumFitmentDia;
            DataRow[] wLinkBarDiaDr;
            string DesignOf;
            double ASV, ColB,  MaxSpc, MinSpc, MinBarDia, SpcRndFac;
            int legs;

            bool boolReturn;
            double[] dVal = new double[9];
            scisde.clswShearDiaSpcCollparm wShearLnkColl = new scisde.clswShearDiaSpcCollparm();

            double[] ADTransSxnData = ShearDesignColl.TransSxnData;
            wLinkBarDiaDr = ShearDesignColl.BarDiaLnk;
            DesignOf = ShearDesignColl.DesignedAs;

            legs = ShearDesignColl.LnkLegs;
            ASV = ShearDesignColl.ASV;
            double ASVTorsion = ShearDesignColl.ASVTorsion;
            double dCornerDia = ShearDesignColl.CornerDia;
            ColB = ShearDesignColl.ColB;
            double ColD = ShearDesignColl.ColD;
            double wLnkDia = ShearDesignColl.LnkDia;

            MaxSpc = ShearDesignColl.MaxLnkSpc;
            MinSpc = ShearDesignColl.MinLnkSpc;
            MinBarDia = ShearDesignColl.MinBarDia;

            SpcRndFac = ShearDesignColl.SpcRndFac;
            int BoundaryFalg = ShearDesignColl.BoundaryFalg;
            bool LvlLess4 = ShearDesignColl.LvlLess4;
            List<double> listDuctileDia = ShearDesignColl.Dialist;
            bool DuctileFlag = ShearDesignColl.DuctileFlag;
            double dMinUnRestLen = Math.Min(ShearDesignColl.UnRestrainedLenLX, ShearDesignColl.UnRestrainedLenLY);
            double dBundleBarNo = ShearDesignColl.BundleBarNo;
            double dFC = ADTransSxnData[0];

            if (Math.Max(MinBarDia, dCornerDia) >= 40.0)
                MininmumFitmentDia = 16.0;
            else if (dBundleBarNo > 1 || Math.Max(MinBarDia, dCornerDia) >= 32.0)
                MininmumFitmentDia = 12.0;
            else if (Math.Max(MinBarDia, dCornerDia) >= 24.0)
                MininmumFitmentDia = 10.0;
            else
                MininmumFitmentDia = 6.0;
            if (BoundaryFalg == 1 && LvlLess4)
                MininmumFitmentDia = 10.0;

            // Fails before any spacing work if the given diameter is too small, or if confinement
            // applies and the diameter does not pass ConfiningPressureCheck.
            if (wLnkDia < MininmumFitmentDia || (QualifyConfiningLinks(ShearDesignColl) && !ConfiningPressureCheck(ShearDesignColl, wLnkDia, false)))
            {
                boolReturn = true;
                wShearLnkColl.NonDuctLinkDiaPresent = 0;
                wShearLnkColl.ShearFailFlag = boolReturn;
                return wShearLnkColl;
            }

            double[] maxSpcDia;
            double[] maxSpcDia1;
            // Rows with exactly the given diameter; the spacing search for that diameter sees only
            // these rows.
            var wLnkBarDiaDr1 = wLinkBarDiaDr.Where(r => (double)r["BarDia"] == wLnkDia).ToArray();
            if (ASVTorsion != 0)
            {
                // Torsion: the given diameter with 2 legs sets a spacing. The shear search then
                // starts from the minimum fitment diameter with legs − 2 and must reach at least
                // that spacing.
                maxSpcDia1 = GetShearDia(ASVTorsion, wLnkBarDiaDr1, wLnkDia, 2, MinSpc, MaxSpc, SpcRndFac);
                maxSpcDia = GetShearDia(ASV - ASVTorsion, wLinkBarDiaDr, MininmumFitmentDia, legs - 2, maxSpcDia1[1], MaxSpc, SpcRndFac);
            }
            else
            {
                // No torsion: the given diameter's spacing becomes the minimum for a second search
                // over all rows, starting from the minimum fitment diameter.
                maxSpcDia1 = GetShearDia(ASV, wLnkBarDiaDr1, wLnkDia, legs, MinSpc, MaxSpc, SpcRndFac);
                maxSpcDia = GetShearDia(ASV, wLinkBarDiaDr, MininmumFitmentDia, legs, maxSpcDia1[1], MaxSpc, SpcRndFac);
            }
            // Fails when either search finds nothing, or when the minimum fitment exceeds the
            // smaller of the two diameters found.
            if (maxSpcDia[0] == 0 || maxSpcDia1[0] == 0 || MininmumFitmentDia > Math.Min(maxSpcDia[0], maxSpcDia1[0]))
            {
                boolReturn = true;
                wShearLnkColl.NonDuctLinkDiaPresent = 0;
                wShearLnkColl.ShearFailFlag = boolReturn;
                return wShearLnkColl;
            }

            double dSpacing1, dSpacing2;
            if (dBundleBarNo <= 1)
            {
                dSpacing1 = Math.Min(ColB, ColD);
                dSpacing2 = 15 * Math.Min(MinBarDia, dCornerDia);
            }
            else
            {
                dSpacing1 = 0.5 * Math.Min(ColB, ColD);
                dSpacing2 = 7.5 * Math.Min(MinBarDia, dCornerDia);
            }
            double dSpcLimit = Math.Min(dSpacing1, dSpacing2);
            double dSpacing6 = 300;
            double dSpacing3 = 8 * Math.Min(MinBarDia, dCornerDia);
            double dSpacing4 = 24 * Math.Min(maxSpcDia1[0], maxSpcDia[0]);
            double dSpacing5 = ColB * 0.5;
            double dSpcConfined = Math.Min(dSpacing3, Math.Min(dSpacing4, Math.Min(dSpacing5, dSpacing6)));
            double dSpacing7 = 0.8 * ColB;
            if (ShearDesignColl.ShapeID != 1 && ShearDesignColl.ShapeID != 2)
            {
                double dEffD = 0.8 * ColD;
                double dWidthD = ShearDesignColl.ColumnArea * dEffD / ColD / dEffD;
                double dEffB = 0.8 * ColB;
                double dWidthB = ShearDesignColl.ColumnArea * dEffB / ColB / dEffB;
                dSpacing7 = 0.8 * Math.Min(dWidthD, dWidthB);
            }
            double dSpcLimitEnd = Math.Max(dSpacing7, dSpacing6);
            double dSpcLimitMid = Math.Max(dSpacing7, dSpacing6);
            double dSpacing9 = 0;
            double dSpacing10 = 0;
            if (BoundaryFalg == 1)
            {
                dSpacing9 = ColB;
                dSpacing10 = 200;
            }
            double dBoundarySpc = Math.Max(dSpacing9, dSpacing10);

            double SpcY2, SpcMid;
            // The zone selection mirrors GetShearDiaSpc, with SpcY2 as the end spacing.
            if (DesignOf.ToUpper() == "Column".ToUpper())
            {
                bool bShortColumn = dMinUnRestLen <= 5 * ColD;
                bool bConfinedMid = dMinUnRestLen <= 5 * ColD | DuctileFlag;
                if (dFC <= 50)
                {
                    if (bShortColumn)
                        SpcY2 = Math.Min(dSpcLimit, dSpcConfined);
                    else
                        SpcY2 = dSpcLimit;
                    if (bConfinedMid)
                        SpcMid = Math.Min(dSpcLimit, dSpcConfined);
                    else
                        SpcMid = dSpcLimit;
                }
                else
                {
                    if (bShortColumn)
                        SpcY2 = Math.Min(dSpcLimit, Math.Min(dSpcConfined, dSpcLimitEnd));
                    else
                        SpcY2 = Math.Min(dSpcLimit, dSpcLimitEnd);
                    if (bConfinedMid)
                        SpcMid = Math.Min(dSpcLimit, Math.Min(dSpcConfined, dSpcLimitMid));
                    else
                        SpcMid = Math.Min(dSpcLimit, dSpcLimitMid);
                }
            }
            else if (dFC > 50)
            {
                SpcY2 = Math.Min(dSpcLimit, dSpcConfined);
                if (BoundaryFalg == 1)
                    SpcMid = Math.Min(dBoundarySpc, Math.Min(dSpcLimit, dSpcConfined));
                else
                    SpcMid = Math.Min(dSpcLimit, dSpcConfined);
            }
            else
            {
                SpcY2 = dSpcLimit;
                if (BoundaryFalg == 1)
                    SpcMid = Math.Min(dBoundarySpc, dSpcLimit);
                else
                    SpcMid = dSpcLimit;
            }

            //Setting initial Spacing to be multiples of SpcRndFac
            maxSpcDia1[1] = Math.Truncate(maxSpcDia1[1] / SpcRndFac) * SpcRndFac;
            // Truncation to multiples of SpcRndFac, as in GetShearDiaSpc.
            maxSpcDia[1]=Math.Truncate(maxSpcDia[1] / SpcRndFac) *SpcRndFac;
            SpcY2 = Math.Truncate(SpcY2 / SpcRndFac) * SpcRndFac;
            SpcMid = Math.Truncate(SpcMid / SpcRndFac) * SpcRndFac;
            // Same nine-entry layout as GetShearDiaSpc. maxSpcDia1, the given diameter's result,
            // supplies slots 2 and 6, and also slots 1 and 5 when torsion is present.
            dVal[0] = legs;
            dVal[1] = ASVTorsion > 0 ? maxSpcDia1[0] : maxSpcDia[0];
            dVal[2] = Math.Min(maxSpcDia1[1], SpcY2);
            dVal[3] = maxSpcDia[0];
            dVal[4] = Math.Min(maxSpcDia[1], SpcY2);
            dVal[5] = ASVTorsion > 0 ? maxSpcDia1[0] : maxSpcDia[0];
            dVal[6] = Math.Min(maxSpcDia1[1], SpcMid);
            dVal[7] = maxSpcDia[0];
            dVal[8] = Math.Min(maxSpcDia[1], SpcMid);

            wShearLnkColl.LinksData = dVal;
            boolReturn = false;
            wShearLnkColl.NonDuctLinkDiaPresent = 0;
            wShearLnkColl.ShearFailFlag = boolReturn;
            return wShearLnkColl;
        }

        /// <summary>
        /// Returns [diameter, spacing] for the first bar in table order, at or above PrefLnkDia,
        /// whose spacing 1000·Legs·BarArea/ASV is not below the minimum. Two legs of area 78.5 with
        /// an ASV of 1000 give 157.
        /// </summary>
        private double[] GetShearDia(double ASV, DataRow[] wLnkBarDiaDr, double PrefLnkDia, double Legs, double wMinLnkSpc, double wMaxLnkSpc, double wSpcRndFac)
        {
            double Spc = 0;
            double Dia = 0;
            foreach (var wRowRebar in wLnkBarDiaDr.Where(r => (double)r["BarDia"] >= PrefLnkDia))
            {
                // An ASV of 0 means no demand, so the first candidate gets the maximum spacing.
                if (ASV == 0)
                {

                    Spc = wMaxLnkSpc;
                 
                }
                else
                {
                    // evaluating the required  spacing
                    Spc = 1000 * Legs * Convert.ToDouble(wRowRebar["BarArea"]) / ASV;
                    Spc = Spc / wSpcRndFac * wSpcRndFac;
                }

                Dia = (double)wRowRebar["BarDia"];
                // Spacing too close: reset the diameter and try the next bar. If every bar fails,
                // the result is [0, last spacing].
                if (Spc < wMinLnkSpc)

                {
                    Dia = 0;
                    continue;
                }

                // Spacing above the maximum is capped.
                if (Spc > wMaxLnkSpc)
                {
                    Spc = wMaxLnkSpc;
                }
                break;
            }
            // No candidate rows give [0, 0]. A negative ASV produces negative spacings, which all
            // fail the minimum.
            return new double[2] { Dia, Spc };
        }
        /// <summary>
        /// End-zone length. Ductile design takes max(L/6, D), so 3600 and 500 give 600; fc above 50
        /// takes Get0pt6PhiMu's length. When both apply the larger is taken, and when neither
        /// applies the result is 0.
        /// </summary>
        public override double GetEndZoneLength(scisde.clsLinkDataparam LinkDataColl, bool rptFlag = false)
        {
            double wColD = LinkDataColl.ColD;
            bool DuctileFlag = LinkDataColl.DuctileFlag;
            double wMaxUnRestLen = LinkDataColl.MaxUnRestLen;
            bool bConcgrdSatisfied = LinkDataColl.ConcreteGrade > 50;
            double endZnLenductFactorArg1 = 0.0;
            double endZnLenductFactorArg2 = 0.0;
            if (DuctileFlag)
            {
                endZnLenductFactorArg1 = wMaxUnRestLen / 6.0;
                endZnLenductFactorArg2 = wColD;
            }
            double dEndZnLength = System.Math.Max(endZnLenductFactorArg1, endZnLenductFactorArg2);
            // Always computed; with rptFlag its parts are also written into LinkDataColl for the
            // report.
            double[] dEndzone0pt6PhiMu = Get0pt6PhiMu(LinkDataColl);

            if (rptFlag)
            {
                LinkDataColl.EndZonept6PhiMu = dEndzone0pt6PhiMu[1];
                LinkDataColl.Pt6phiMu = dEndzone0pt6PhiMu[2];
                LinkDataColl.Pt3fcAg = dEndzone0pt6PhiMu[3];
                LinkDataColl.Pt75phuNuo = dEndzone0pt6PhiMu[4];
                LinkDataColl.Pt4MValue = dEndzone0pt6PhiMu[5];
            }

            if (DuctileFlag & bConcgrdSatisfied)
            {
                return System.Math.Max(dEndZnLength, dEndzone0pt6PhiMu[1]);
            }
            else if (DuctileFlag && !bConcgrdSatisfied)
            {
                return dEndZnLength;
            }
            else if (!DuctileFlag & bConcgrdSatisfied)
            {
                return dEndzone0pt6PhiMu[1];
            }
            return 0;
        }

        /// <summary>
        /// Works out the confinement length from the moment 0.6·φMu and returns six values: [0] and
        /// [2] 0.6·φMu, [1] the length, [3] 0.3·fc·Ag/1000, [4] 0.75·0.65·N, and [5]
        /// 0.4·H·|M2|/(|M1| + |M2|).
        /// </summary>
        internal double[] Get0pt6PhiMu(scisde.clsLinkDataparam LinkDataColl)
        {
            double wColB = LinkDataColl.ColB;
            double wColD = LinkDataColl.ColD;
            double wMoment1 = LinkDataColl.M1;
            double wMoment2 = LinkDataColl.M2;
            double wLvlHt = LinkDataColl.LvlHt;
            double[] oRetValues = new double[6];
            double wN = LinkDataColl.N;
            double wAxialForce = LinkDataColl.AxialForce;
            double wPhiMu = LinkDataColl.PhiMu;
            double wMaxUnRestLen = LinkDataColl.MaxUnRestLen;
            const double dPHI_S = m_phi;

            double dBMvalue = 0.6 * wPhiMu;
            string wBendType;
            // End moments of the same sign count as single curvature; opposite signs or a zero end
            // count as double.
            if ((wMoment1 < 0 && wMoment2 < 0) || (wMoment1 > 0 && wMoment2 > 0))
            {
                wBendType = "Single curvature";
            }
            else
            {
                wBendType = "Double curvature";
            }
            // Splits the unrestrained length at the zero-moment point: M1 100, M2 −50 and L 3000
            // give 2000 and 1000. A 0.6·φMu of 120 then gives 2400 for each k value.
            double dMoment_lower = Math.Abs(wMoment1) * wMaxUnRestLen / (Math.Abs(wMoment1) + Math.Abs(wMoment2));
            double dMoment_Higher = wMaxUnRestLen - dMoment_lower;
            double kBM_lower = dBMvalue * dMoment_lower / Math.Abs(wMoment1);
            double kBM_Higher = dBMvalue * dMoment_Higher / Math.Abs(wMoment2);

            //l1 longest dimention of the column

            double dMvalue = 1.2 * wColD;
            double fc = LinkDataColl.ConcreteGrade;

            double dExtrOutdMuafc = 0.3 * fc * LinkDataColl.ColumnArea / 1000.0;
            double dExtrOutfiPuAgReqd = wN * dPHI_S * 0.75;
            //for the value as 0.4h*(abs(m2)/(abs(m1)+abs(m2)))
            double dExtrOutMvalue = 0.4 * wLvlHt * (Math.Abs(wMoment2) / (Math.Abs(wMoment1) + Math.Abs(wMoment2)));
            double d2 = 0;
            // Double curvature takes the larger of the 0.4·H term or the k values, together with
            // 1.2·D, then caps the result at 1.2·D. With D 500 both paths end at 600.
            if (wBendType == "Double curvature")
            {

                if (wAxialForce <= dExtrOutfiPuAgReqd & dExtrOutdMuafc < wAxialForce)

                    d2 = Math.Max(dExtrOutMvalue, dMvalue);

                else

                    d2 = Math.Max(kBM_lower, Math.Max(kBM_Higher, dMvalue));

                if (d2 > dMvalue)
                    d2 = dMvalue;

            }

            string strAnsineed = "Special confining links at end zones only";

            // Single curvature gives full-height confinement, with the level height as length,
            // when 0.6·φMu exceeds both end moments; otherwise the length is 1.2·B.
            if (wBendType == "Single curvature")
            {
                if (dBMvalue > Math.Max(Math.Abs(wMoment1), Math.Abs(wMoment2)))
                    strAnsineed = "Special confining links along full height";

            }

            double d1 = 0;
            if (wBendType == "Single curvature")
            {
                if (strAnsineed == "Special confining links at end zones only")
                    d1 = 1.2 * wColB;
                else
                    d1 = wLvlHt;
            }


            oRetValues[0] = dBMvalue;

            if (wBendType == "Double curvature")
                oRetValues[1] = d2;
            else
                oRetValues[1] = d1;

            oRetValues[2] = dBMvalue;
            oRetValues[3] = dExtrOutdMuafc;
            oRetValues[4] = dExtrOutfiPuAgReqd;
            oRetValues[5] = dExtrOutMvalue;
            return oRetValues;
        }

        /// <summary>
        /// Decides whether confining links apply. Non-column designs always qualify. For columns
        /// the axial and moment tests set bConfineAns, but the final fc test assigns Ans last, so
        /// the value returned is true exactly when fc exceeds 50.
        /// </summary>
        public bool QualifyConfiningLinks(scisde.clsShearDesignCollparm ShearDesignColl)
        {
            if (ShearDesignColl .DesignAS == "Column")
            {
                double Pc = ShearDesignColl.AxialForce;
                double dPHI_S = m_phi;
                double dPu = ShearDesignColl.AxialForce * dPHI_S * 0.75;
                string bConfinePu = "Not Applicable";
                if (Pc >= dPu)
                    bConfinePu = "Applicable";

                // 0.3·fc·Ag/1000: fc 40 on 160000 gives 1920.
                double dPt = 0.3 * ShearDesignColl.TransSxnData[0] * ShearDesignColl.ColumnArea / 1000.0;
                string bConfineExtPt = "Not Applicable";
                if (Pc >= dPt)
                    bConfineExtPt = "Applicable";

                double dMomentX = System.Math.Abs(ShearDesignColl.Mx);
                double dMomentY = System.Math.Abs(ShearDesignColl.My);
                // The moment test passes when either axis reaches 0.6 of its capacity, Mux or Muy.
                double dMomentxX = ShearDesignColl.Mux * 0.6;
                double dMomentyY = ShearDesignColl.Muy * 0.6;
                string bConfineMuBM = "Not Applicable";
                if ((dMomentX >= dMomentxX) || (dMomentY >= dMomentyY))
                    bConfineMuBM = "Applicable";

                string bConfineAns = "confining links not required";
                if (bConfinePu == "Applicable" || bConfineExtPt == "Applicable" || (bConfineMuBM == "Applicable"))
                {
                    bConfineAns = "calculate confining links";
                }
                string bConfineAnsfc = "confining links not required";
                if (ShearDesignColl.TransSxnData[0] > 50)
                {
                    bConfineAnsfc = "Applicable";
                }

                bool Ans = false;
                if (bConfineAns == "calculate confining links")
                {
                    Ans = true;
                }
                if (bConfineAnsfc == "Applicable")
                {
                    Ans = true;
                }
                else { Ans = false; }
                return Ans;
            }
            else
                return true;
        }

        /// <summary>
        /// Computes the effective confining pressure in each direction from the candidate link
        /// diameter, the maximum link spacing and the effectiveness factor kc. It stores every
        /// intermediate on ShearDesignColl and passes when the smaller pressure reaches 0.01·fc;
        /// non-column designs always pass.
        /// </summary>
        public override bool ConfiningPressureCheck(scisde.clsShearDesignCollparm ShearDesignColl, double PrefShearDia, bool rptFlag = false)
        {
            
            if (ShearDesignColl.DesignAS == "Column")
            {
                double[] ADTransSxnData = ShearDesignColl.TransSxnData;
                double wFC = ADTransSxnData[0];
                double fy = ADTransSxnData[1];
                double effCover = ADTransSxnData[2];
                double phiDiaDc = PrefShearDia;

                double dLegsMajor = 2.0;
                double dLegsMinor = 2.0;
                double departingBarsMajor = 0;
                double departingBarsMinor = 0;
                double MaxLnkSpc = ShearDesignColl.MaxLnkSpc;
                double Spcration = 0.01;
                // Inner legs are LegsACI minus the 2 perimeter legs in each direction; they are
                // skipped for circles or a null LegsACI.
                if (ShearDesignColl.LegsACI != null && ShearDesignColl.Shape != "Circle")
                {
                    if ((ShearDesignColl.LegsACI[0] - 2) >= 0)
                        departingBarsMajor = ShearDesignColl.LegsACI[0] - 2;
                    if ((ShearDesignColl.LegsACI[1] - 2) >= 0)
                        departingBarsMinor = ShearDesignColl.LegsACI[1] - 2;
                }


                // Required pressure 0.01·fc, so fc 40 needs 0.4.
                double SpcRatio = Spcration * wFC;
                double dshCore;
                // Core area measured to the link centreline: rectangles use (D − 2c + dh)(B − 2c +
                // dh), and any other shape is treated as a circle of that D.
                if (ShearDesignColl.Shape == "Rectangle")
                    dshCore = (ShearDesignColl.ColD - 2 * effCover + phiDiaDc) * (ShearDesignColl.ColB - 2 * effCover + phiDiaDc);
                else

                    dshCore = Math.PI / 4 * Math.Pow(ShearDesignColl.ColD - 2 * effCover + phiDiaDc, 2);

                double starBarsInSection = ShearDesignColl.BarCount;


                // Clear spacing between restrained bars across each side, using the smaller of
                // MinBarDia and CornerDia; the larger of the two governs kc.
                double clearSpacingC = (ShearDesignColl.ColD - 2 * effCover - (dLegsMinor + departingBarsMinor) * Math.Min(ShearDesignColl.MinBarDia, ShearDesignColl.CornerDia)) / (dLegsMinor + departingBarsMinor - 1);
                double clearSpacingD = (ShearDesignColl.ColB - 2 * effCover - (dLegsMajor + departingBarsMajor) * Math.Min(ShearDesignColl.MinBarDia, ShearDesignColl.CornerDia)) / (dLegsMajor + departingBarsMajor - 1);

                double clearSpacing = Math.Max(clearSpacingC, clearSpacingD);

                double hx = ShearDesignColl.ColB - 2 * effCover + phiDiaDc;
                double hy = ShearDesignColl.ColD - 2 * effCover + phiDiaDc;
                double dkEffect;

                // For rectangles, kc reduces 1 by bars·w²/(6·core area) times the two spacing
                // terms; circles use 1 − s/(2·dc).
                if (ShearDesignColl.Shape == "Rectangle")
                    dkEffect = 1 - starBarsInSection * Math.Pow(clearSpacing, 2) / (6 * (dshCore)) * (1 - MaxLnkSpc / (2 * hx)) * (1 - MaxLnkSpc / (2 * hy));
                else
                    dkEffect = (1 - MaxLnkSpc / (2 * hy));
                double dAsh_D = Math.PI / 4 * Math.Pow(PrefShearDia, 2);
                double dAsh_B = Math.PI / 4 * Math.Pow(phiDiaDc, 2);

                // fsy above 500 becomes 500.
                double dFsy = fy >= 500 ? 500 : fy;
                dFsy = dFsy > 800 ? 800 : dFsy;
                double dThetaDeg = 90;
                double htrans_D = ShearDesignColl.ColB - 2 * effCover + phiDiaDc;
                // Pressure per direction = (Ash·perimeter legs + Ash·inner legs)·fsy/(h·s), sin
                // 90° being 1. 10 mm legs, fsy 500, h 340 and s 150 give 157.1·500/51000 ≈ 1.54
                // before kc.
                double dFr_D = (dAsh_D * dLegsMajor + dAsh_B * departingBarsMajor) * (dFsy) * (Math.Sin(dThetaDeg * Math.PI / 180.0)) / (htrans_D * MaxLnkSpc);
                double dFr_EffD = dFr_D * dkEffect;
                double dFr_EffB = dFr_EffD;
                double hytrans_B = 0;
                double dFr_B = 0;
                // Non-circles compute the second direction; circles reuse the first.
                if (ShearDesignColl.Shape != "Circle")
                {

                    hytrans_B = ShearDesignColl.ColD - 2 * effCover + phiDiaDc;
                    dFr_B = (dAsh_D * dLegsMinor + dAsh_B * departingBarsMinor) * (dFsy) * (Math.Sin(dThetaDeg * Math.PI / 180.0)) / (hytrans_B * MaxLnkSpc);
                    dFr_EffB = dFr_B * dkEffect;
                }
                // The intermediates are stored for the report; ClearSpacingD holds the value
                // across ColD and ClearSpacingB the value across ColB.
                ShearDesignColl.ClearSpacingD = clearSpacingC;
                ShearDesignColl.ClearSpacingB = clearSpacingD;
                ShearDesignColl.Area_ConfiningPressureCheck = dshCore;
                ShearDesignColl.Kc = dkEffect;
                ShearDesignColl.Fsy = dFsy;
                ShearDesignColl.Dc = hy;
                ShearDesignColl.Bc = hx;
                ShearDesignColl.Ds_D = htrans_D;
                ShearDesignColl.Ds_B = hytrans_B;
                ShearDesignColl.Fr_D = dFr_D;
                ShearDesignColl.Fr_B = dFr_B;
                ShearDesignColl.Fr_EffD = dFr_EffD;
                ShearDesignColl.Fr_EffB = dFr_EffB;
                ShearDesignColl.Fr_EffMin = SpcRatio;
                if (Math.Min(dFr_EffD, dFr_EffB) >= SpcRatio)
                    return true;
                else
                {
                    return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Walks every bar row in table order and keeps the first diameter that passes
        /// ConfiningPressureCheck, meets the corner-bar minimum and gives a spacing not below
        /// MinSpc. It then limits the spacing by chord rules and returns [legs, diameter, spacing].
        /// </summary>
        public scisde.clswShearDiaSpcCollparm GetShearDiaSpc_R0(scisde.clsShearDesignCollparm ShearDesignColl)
        {

            DataRow[] wLinkBarDiaDr;
            string DesignOf;
            double ASV, ColB, ColD, CornerDia, MaxSpc, MinSpc, MinBarDia, SpcRndFac;
            int legs;
            double MininmumFitmentDia = 6.0;
            double ChordLength;
            double Spc;
            double minDimension;


            bool boolReturn;
            scisde.clswShearDiaSpcCollparm wShearLnkColl = new scisde.clswShearDiaSpcCollparm();

            double[] GetTransSxnData = ShearDesignColl.TransSxnData;
            double[] CalculatedashSpacing = null;
            wLinkBarDiaDr = ShearDesignColl.BarDiaLnk;
            DesignOf = ShearDesignColl.DesignedAs;
            legs = ShearDesignColl.LnkLegs;
            ASV = ShearDesignColl.ASV;
            CornerDia = ShearDesignColl.CornerDia;
            ColB = ShearDesignColl.ColB;
            ColD = ShearDesignColl.ColD;
            MaxSpc = ShearDesignColl.MaxLnkSpc;
            MinSpc = ShearDesignColl.MinLnkSpc;
            MinBarDia = ShearDesignColl.MinBarDia;
            SpcRndFac = ShearDesignColl.SpcRndFac;
            List<double> listDuctileDia = ShearDesignColl.Dialist;
            bool DuctileFlag = ShearDesignColl.DuctileFlag;
            // minDimension is the smaller side, or D for circles.
            if (ColB <= ColD)
                minDimension = ColB;
            else
                minDimension = ColD;


            if (ShearDesignColl.Shape == "Circle")
            {
                minDimension = ColD;
            }


            // Spacing per row comes from ASV as in GetShearDia; an ASV of 0 gives MaxSpc.
            foreach (var wRowRebar in wLinkBarDiaDr)
            {
                if (ASV == 0)
                {
                    Spc = MaxSpc;
                }
                else
                {
                    // evaluating the required  spacing
                    Spc = 1000 * legs * Convert.ToDouble(wRowRebar["BarArea"]) / ASV;
                    Spc = Spc / SpcRndFac * SpcRndFac;
                }

                double tempDia = Convert.ToDouble(wRowRebar["BarDia"]);

                if (ConfiningPressureCheck(ShearDesignColl, tempDia) == true)
                {
                    // Circles also cap the spacing at the hoop spacing, index [6] of
                    // CalculateAshSpacing, for this diameter.
                    if (ShearDesignColl.Shape == "Circle")
                    {
                        CalculatedashSpacing = CalculateAshSpacing(ShearDesignColl.TransSxnData, ShearDesignColl.ColD, ShearDesignColl.WCLoadComb, 0, tempDia, 0);
                        double Ashdashproblem = CalculatedashSpacing[6];
                        Ashdashproblem = Ashdashproblem / SpcRndFac * SpcRndFac;
                        if (Spc > Ashdashproblem)
                        {
                            Spc = Ashdashproblem;
                        }
                    }

                    if (Spc < MinSpc)
                    {
                        // A non-ductile column whose 6 mm row is too tight returns a failure with
                        // NonDuctLinkDia taken from listDuctileDia[1], so that list needs at least
                        // two entries.
                        if (DuctileFlag == false && Convert.ToDouble(wRowRebar["BarDia"]) == 6 && DesignOf == "Column")
                        {
                            boolReturn = true;
                            MininmumFitmentDia = listDuctileDia[1];
                            wShearLnkColl.NonDuctLinkDia = Convert.ToInt32(MininmumFitmentDia);
                            wShearLnkColl.NonDuctLinkDiaPresent = 1;
                            wShearLnkColl.ShearFailFlag = boolReturn;
                            return wShearLnkColl;
                        }
                        continue;
                    }
                    {
                        // Spacing is capped at MaxSpc before the diameter rules are applied.
                        if (Spc > MaxSpc)
                        {
                            Spc = MaxSpc;
                        }

                        MininmumFitmentDia = Convert.ToDouble(wRowRebar["BarDia"]);

                        // Columns skip diameters under 16, 12, 10 or 6 when the corner bar exceeds
                        // 40, 32 or 24, or is smaller.
                        if (DesignOf.ToUpper() == "Column".ToUpper())
                        {
                            if (CornerDia > 40.0)
                            {
                                if (MininmumFitmentDia < 16.0)
                                    continue;
                            }
                            else if (CornerDia > 32.0)
                            {
                                if (MininmumFitmentDia < 12.0)
                                    continue;
                            }
                            else if (CornerDia > 24.0)
                            {
                                if (MininmumFitmentDia < 10.0)
                                    continue;
                            }
                            else
                                if (MininmumFitmentDia < 6.0)
                                continue;


                            // The column chord limit is min(minDimension, 16·MinBarDia, 48·link
                            // diameter, MaxSpc), and also half of minDimension for ductile design.
                            // 400, 20 and 10 give min(400, 320, 480) = 320.
                            ChordLength = minDimension / SpcRndFac * SpcRndFac;
                            if (ChordLength > 16 * MinBarDia)
                            {
                                ChordLength = 16 * MinBarDia / SpcRndFac * SpcRndFac;
                            }
                            if (ChordLength > 48 * MininmumFitmentDia)
                            {
                                ChordLength = 48 * MininmumFitmentDia / SpcRndFac * SpcRndFac;
                            }
                            if (ShearDesignColl.DuctileFlag == true && ChordLength > (minDimension / 2))
                            {
                                ChordLength = (minDimension / 2) / SpcRndFac * SpcRndFac;
                            }
                            if (ChordLength > MaxSpc)
                            {
                                ChordLength = MaxSpc;
                            }
                        }
                        else
                        {
                            // Non-columns use D/5, at most 3·minDimension and MaxSpc; D 2000 gives
                            // 400.
                            ChordLength = (ColD / 5);
                            //restricting to 3 times the minimum dimenion
                            if (ChordLength > 3 * minDimension)
                            {
                                ChordLength = 3 * minDimension;
                            }
                            if (ChordLength > MaxSpc)
                            {
                                ChordLength = MaxSpc;
                            }
                            if (ChordLength / SpcRndFac != ChordLength / SpcRndFac)
                            {
                                ChordLength = ChordLength / SpcRndFac * SpcRndFac;
                            }
                        }

                        if (Spc > ChordLength)
                        {
                            Spc = ChordLength;
                        }

                        // The first passing row wins; AshSpacing is null except for circles.
                        double[] LinksData = new double[3] { legs, MininmumFitmentDia, Spc };

                        wShearLnkColl.LinksData = LinksData;
                        wShearLnkColl.ShearFailFlag = false;
                        wShearLnkColl.NonDuctLinkDiaPresent = 0;
                        wShearLnkColl.AshSpacing = CalculatedashSpacing;
                        // This is to be used in Ductile Design
                        return wShearLnkColl;
                    }
                }
            }
            // No row passed, so the fail flag is set.
            boolReturn = true;
            wShearLnkColl.NonDuctLinkDiaPresent = 0;
            wShearLnkColl.ShearFailFlag = boolReturn;
            return wShearLnkColl;
        }

        /// <summary>
        /// This procedure returns the capacity ratio of given load combination
        /// </summary>
        /// <param name="wCRatio">An array for factors computed previously to calculate capacity ratio</param>
        /// <returns>Capacity ratio - double</returns>
        public override double CapacityRatioAxial(double[] wCRatio)
        {
            double wfc = wCRatio[0];
            double wFy = wCRatio[1];
            double wAG = wCRatio[5];
            double wNu = wCRatio[4];
            double wAc = wCRatio[6];


            double dRetVal;
            // α1 = 1 − 0.003·fc limited to [0.72, 0.85].
            double dAlphA1 = 1 - 0.003 * wfc;
            if (dAlphA1 < 0.72)
                dAlphA1 = 0.72;
            if (dAlphA1 > 0.85)
                dAlphA1 = 0.85;



            // The concrete area is [6] less [5], and [5] serves as the steel area in PuCompare. fc
            // 40, fy 500, [6] 160000 and [5] 3200 give 4505.3 after /1000, so an N* of 2000 in [4]
            // gives a ratio of 0.444.
            double dAreaConc = wAc - wAG;
            double dCapacity = PuCompare(wfc, wFy, dAreaConc, wAG, dAlphA1);
            dCapacity = dCapacity / 1000.0;
            dRetVal = wNu / dCapacity;
            return dRetVal;
        }


        /// <summary>
        /// Cross section Capacity Calculation
        /// </summary>
        /// <param name="dFCk"></param>
        /// <param name="Fy"></param>
        /// <param name="ColArea"></param>
        /// <param name="AreaSt"></param>
        /// <param name="Alpha"></param>
        /// <returns></returns>
        private double PuCompare(double dFCk, double Fy, double ColArea, double AreaSt, double Alpha)
        {
            // (α·fc·Ac + fy·As)·0.65, where ColArea is the concrete area the caller has already
            // reduced.
            return (Alpha * dFCk * ColArea + Fy * AreaSt) * m_phi;
        }
        /// <summary>
        /// Absolute value by a sign test.
        /// </summary>
        private double z_ScAbs(double p_dVal)
        {
            if (p_dVal >= 0)
                return p_dVal;
            return p_dVal * -1;
        }

        /// <summary>
        /// Circular confinement steel. Finds the required volumetric ratio, converts it into steel
        /// area per unit length around the core perimeter, then into hoop spacing for diameter
        /// dActaldia. Returns 18 values, with [6] as the hoop spacing.
        /// </summary>
        public override double[] CalculateAshSpacing (double[] wTransSxnData, double ColD, double WCLoadComb, int iFrameShear, double dActaldia, int iRamFalg)
        {
            double Asv;
            double Asv_end;
            double Asvu;

            double dFC = wTransSxnData[0];

            double Fy = wTransSxnData[1];
            double effCover = wTransSxnData[2];

            double hc, AreaOfSection;
            // hc = cover − link diameter, so the core diameter is D − 2·hc: D 600, cover 50 and
            // link 10 give 520.
            hc = effCover - dActaldia;
            AreaOfSection = Math.PI / 4 * Math.Pow(ColD - 2 * hc, 2);

            double TotalArea = Math.PI / 4 * Math.Pow(ColD, 2);

            double Ash, Ash_end;

            Asvu = 0;
            Asv_end = 0;
            double Asvu_end=0;
            double dConfineCase = 0;
            if (iFrameShear == 1)
            {
                // Frame-shear case: the ratio 0.45·(Ag/Ac − 1)·fc/fy is set against 0.12·fc/fy,
                // and the latter is halved for iRamFalg 2.
                Asv = 0.45 * (TotalArea / AreaOfSection - 1) * (dFC / Fy);
                Asv_end = 0.12 * dFC / Fy;
                if (iRamFalg == 2)
                        Asv_end = Asv_end / 2;
                // Low axial load (at most 0.3·Ag·fc/1000) with fc at most z_psksi takes the larger
                // ratio, case 1. Otherwise an axial term 0.35·k1·N·1000/(Ac·fy), with k1 =
                // max(fc/175 + 0.6, 1), joins the maximum, case 2.
                if (WCLoadComb <= 0.3 * TotalArea * dFC / 1000 && dFC <= z_psksi)
                {
                    Asvu = System.Math.Max(Asv, Asv_end);
                    dConfineCase = 1.0;
                }
                else if (WCLoadComb > 0.3 * TotalArea * dFC / 1000 || dFC > z_psksi)
                {

                    double dK1 = System.Math.Max((dFC / 175 + 0.6), 1.0);

                    Asvu_end = 0.35 * dK1 * WCLoadComb * 1000 / (AreaOfSection * Fy);
                     if (iRamFalg == 2)
                        Asvu_end = Asvu_end / 2;
                   
             
                    Asvu = System.Math.Max(Asv, System.Math.Max(Asv_end, Asvu_end));
                    dConfineCase = 2.0;
                }
            }
            else
            {
                // Other frames set both ratios to the 0.45 expression, and the end terms stay 0. D
                // 600, core 520, fc 40 and fy 500 give about 0.01193.
                Asvu = 0.45 * (TotalArea / AreaOfSection - 1) * (dFC / Fy);
                Asv = 0.45 * (TotalArea / AreaOfSection - 1) * (dFC / Fy);
            }
            // Metric: area per metre = ratio·core area·1000, about 2.53e6 in the example. Imperial
            // adds scaling by z_MM_In_Factor and z_In_FtFactor.
            if (z_DesignCodeID == z_MetricDesignCodeID)
            {
                Ash = Asvu * AreaOfSection * 1000;
                Ash_end = Asv * AreaOfSection * 1000;
            }
            else
            {
                Ash = Asvu * (AreaOfSection * Math.Pow(z_MM_In_Factor, 2)) * (1000 * z_MM_In_Factor) / (1000 * z_MM_In_Factor * z_In_FtFactor);
                Ash_end = Asv * (AreaOfSection * Math.Pow(z_MM_In_Factor, 2)) * (1000 * z_MM_In_Factor) / (1000 * z_MM_In_Factor * z_In_FtFactor);

            }
            // With metric factors of 1, these lines leave the values unchanged.
            Ash = Ash / Math.Pow(z_MM_In_Factor, 3) * z_m_ft_factor;
            Ash_end = Ash_end / Math.Pow(z_MM_In_Factor, 3) * z_m_ft_factor;

            // Core perimeter π·core diameter: 1633.6 for 520.
            double PTHalf = Math.PI * (ColD - 2 * hc);

            double dMySpacing = Ash;

            double AvalueHalf = dMySpacing / PTHalf;
            double AvalueHalfEnd = Ash_end / PTHalf;
            double HoopArea = Math.PI / 4 * Math.Pow(dActaldia, 2);
            // Hoop count = (area per perimeter length)/(bar area): 1550.8/78.54 ≈ 19.75, so the
            // spacing 1000/19.75 is about 50.6.
            double HoopAreaIn = AvalueHalf / HoopArea;
            double HoopAreainEnd = AvalueHalfEnd / HoopArea;
            double HoopSpacingIn = 1000 / HoopAreaIn;

            // [0] Ash, [1] perimeter, [2] Ash again, [3] area per perimeter length, [4] hoop area,
            // [5] hoop count, [6] spacing, [7]–[10] ratios, [11] core area, [12] core diameter,
            // [13] case, [14]–[17] the end-zone counterparts.
            double[] returnData = new double[18] {
            Ash,
            PTHalf,
            dMySpacing,
            AvalueHalf,
            HoopArea,
            HoopAreaIn,
            HoopSpacingIn,
            Asvu,
            Asv,
            Asv_end,
            Asvu_end,
            AreaOfSection,
            ColD - 2 * hc,
            dConfineCase,
            Ash_end,
            AvalueHalfEnd,
            HoopAreainEnd,
            1000 / HoopAreainEnd };
            return returnData;
        }
        /// <summary>
        /// Picks the first diameter and link count, in a fixed order, whose CalculateASH value
        /// covers Ash and whose diameter is in Dialist; past the last pair it still returns the
        /// largest. It returns (0, 0) when nothing matches or SetRebarNo is neither rebar set.
        /// </summary>
        private Tuple<double,int> GetLinkNoDia(string _Shape,int SetRebarNo,bool bBundledLinks,double Ash,List<double> Dialist)
        {
            double retDia = 0.0;
            int retNoBar = 0;
            // Circles and other shapes follow identical ladders.
            if (_Shape == "Circle")
            {
                if (SetRebarNo == z_MetricRebarSet)
                {
                    // Bundled links may use two links side by side, so (diameter, 2) pairs are
                    // mixed into the order; single links use one link only.
                    if (bBundledLinks)
                    {
                        ///===================================================================
                        //   Bundled Links  - either one perimeter link or two links side by side are used 
                        ///===================================================================
                        if (Ash <= CalculateASH(8.0, 1) && Dialist.Contains(8))
                        {
                            retDia = 8.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(10.0, 1) && Dialist.Contains(10))
                        {
                            retDia = 10.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(8.0, 2) && Dialist.Contains(8))
                        {
                            retDia = 8.0; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(12.0, 1) && Dialist.Contains(12))
                        {
                            retDia = 12.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(13.0, 1) && Dialist.Contains(13))
                        {
                            retDia = 13.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(14.0, 1) && Dialist.Contains(14))
                        {
                            retDia = 14.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(10.0, 2) && Dialist.Contains(10))
                        {
                            retDia = 10.0; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(12.0, 2) && Dialist.Contains(12))
                        {
                            retDia = 12.0; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(18.0, 1) && Dialist.Contains(18))
                        {
                            retDia = 18.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(13.0, 2) && Dialist.Contains(13))
                        {
                            retDia = 13.0; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(14.0, 2)&& Dialist.Contains(14))
                        {
                            retDia = 14.0; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(20.0, 1) && Dialist.Contains(20))
                        {
                            retDia = 20.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(16.0, 2) && Dialist.Contains(16))
                        {
                            retDia = 16.0; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(18.0, 2)&& Dialist.Contains(18))
                        {
                            retDia = 18.0; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(20.0, 2)&& Dialist.Contains(20))
                        {
                            retDia = 20.0; retNoBar = 2;
                        }
                        else if (Ash > CalculateASH(20.0, 2) && Dialist.Contains(20))
                        {
                            retDia = 20.0; retNoBar = 2;
                        }
                    }
                    else
                    {
                        ///===================================================================
                        //   Single Links  to calculate only perimeter links, Links Side by Side not allowed                      
                        ///===================================================================
                        if (Ash <= CalculateASH(8.0, 1) && Dialist.Contains(8))
                        {
                            retDia = 8.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(10.0, 1) && Dialist.Contains(10))
                        {
                            retDia = 10.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(12.0, 1) && Dialist.Contains(12))
                        {
                            retDia = 12.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(13.0, 1) && Dialist.Contains(13))
                        {
                            retDia = 13.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(14.0, 1) && Dialist.Contains(14))
                        {
                            retDia = 14.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(16.0, 1) && Dialist.Contains(16))
                        {
                            retDia = 16.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(18.0, 1) && Dialist.Contains(18))
                        {
                            retDia = 18.0; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(20.0, 1) && Dialist.Contains(20))
                        {
                            retDia = 20.0; retNoBar = 1;
                        }
                        else if (Ash > CalculateASH(20.0, 1) && Dialist.Contains(20))
                        {
                            retDia = 20.0; retNoBar = 1;
                        }
                    }
                }
                else if (SetRebarNo == z_InchRebarSet)
                {
                    // Inch ladder of 9.5, 12.7, 15.9 and 19.1. Contains compares doubles exactly,
                    // so the list must hold these exact values.
                    if (bBundledLinks)
                    {
                        if (Ash <= CalculateASH(9.5, 1) && Dialist.Contains(9.5))
                        {
                            retDia = 9.5; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(12.7, 1) && Dialist.Contains(12.7))
                        {
                            retDia = 12.7; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(9.5, 2) && Dialist.Contains(9.5))
                        {
                            retDia = 9.5; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(15.9, 1) && Dialist.Contains(15.9))
                        {
                            retDia = 15.9; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(12.7, 2) && Dialist.Contains(12.7))
                        {
                            retDia = 12.7; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(19.1, 1) && Dialist.Contains(19.1))
                        {
                            retDia = 19.1; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(15.9, 2) && Dialist.Contains(15.9))
                        {
                            retDia = 15.9; retNoBar = 2;
                        }
                        else if (Ash <= CalculateASH(19.1, 2)&& Dialist.Contains(19.1))
                        {
                            retDia = 19.1; retNoBar = 2;
                        }
                        else if (Ash > CalculateASH(19.1, 2)&& Dialist.Contains(19.1))
                        {
                            retDia = 19.1; retNoBar = 2;
                        }
                    }
                    else
                    {

                        if (Ash <= CalculateASH(9.5, 1) && Dialist.Contains(9.5))
                        {
                            retDia = 9.5; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(12.7, 1) && Dialist.Contains(12.7))
                        {
                            retDia = 12.7; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(15.9, 1) && Dialist.Contains(15.9))
                        {
                            retDia = 15.9; retNoBar = 1;
                        }
                        else if (Ash <= CalculateASH(19.1, 1) && Dialist.Contains(19.1))
                        {
                            retDia = 19.1; retNoBar = 1;
                        }
                        else if (Ash > CalculateASH(19.1, 1) && Dialist.Contains(19.1))
                        {
                            retDia = 19.1; retNoBar = 1;
                        }
                    }
                }
            }
            // Rebar = square
            else if (SetRebarNo == z_MetricRebarSet)
            {
                if (bBundledLinks)
                {
                    ///===================================================================
                    //   Bundled Links  - either one perimeter link or two links side by side are used 
                    ///===================================================================

                    if (Ash <= CalculateASH(8.0, 1) && Dialist.Contains(8))
                    {
                        retDia = 8.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(10.0, 1) && Dialist.Contains(10))
                    {
                        retDia = 10.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(8.0, 2) && Dialist.Contains(8))
                    {
                        retDia = 8.0; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(12.0, 1) && Dialist.Contains(12))
                    {
                        retDia = 12.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(13.0, 1) && Dialist.Contains(13))
                    {
                        retDia = 13.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(14.0, 1) &&Dialist.Contains(14))
                    {
                        retDia = 14.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(10.0, 2)&& Dialist.Contains(10))
                    {
                        retDia = 10.0; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(12.0, 2)&& Dialist.Contains(12))
                    {
                        retDia = 12.0; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(18.0, 1)&& Dialist.Contains(18))
                    {
                        retDia = 18.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(13.0, 2) && Dialist.Contains(13))
                    {
                        retDia = 13.0; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(14.0, 2) && Dialist.Contains(14))
                    {
                        retDia = 14.0; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(20.0, 1)&& Dialist.Contains(20))
                    {
                        retDia = 20.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(16.0, 2) && Dialist.Contains(16))
                    {
                        retDia = 16.0; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(18.0, 2)&& Dialist.Contains(18))
                    {
                        retDia = 18.0; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(20.0, 2)&& Dialist.Contains(20))
                    {
                        retDia = 20.0; retNoBar = 2;
                    }
                    else if (Ash > CalculateASH(20.0, 2) && Dialist.Contains(20))
                    {
                        retDia = 20.0; retNoBar = 2;
                    }
                }
                else
                {
                    ///===================================================================
                    //   Single Links  to calculate only perimeter links, Links Side by Side not allowed                      
                    ///===================================================================
                    if (Ash <= CalculateASH(8.0, 1) && Dialist.Contains(8))
                    {
                        retDia = 8.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(10.0, 1) && Dialist.Contains(10))
                    {
                        retDia = 10.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(12.0, 1) && Dialist.Contains(12))
                    {
                        retDia = 12.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(13.0, 1) && Dialist.Contains(13))
                    {
                        retDia = 13.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(14.0, 1)&& Dialist.Contains(14))
                    {
                        retDia = 14.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(16.0, 1) && Dialist.Contains(16))
                    {
                        retDia = 16.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(18.0, 1)&& Dialist.Contains(18))
                    {
                        retDia = 18.0; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(20.0, 1)&& Dialist.Contains(20))
                    {
                        retDia = 20.0; retNoBar = 1;
                    }
                    else if (Ash > CalculateASH(20.0, 1) && Dialist.Contains(20))
                    {
                        retDia = 20.0; retNoBar = 1;
                    }
                }
            }

            else if (SetRebarNo == z_InchRebarSet)
            {
                if (bBundledLinks)
                {
                    if (Ash <= CalculateASH(9.5, 1) && Dialist.Contains(9.5))
                    {
                        retDia = 9.5; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(12.7, 1) && Dialist.Contains(12.7))
                    {
                        retDia = 12.7; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(9.5, 2) && Dialist.Contains(9.5))
                    {
                        retDia = 9.5; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(15.9, 1) && Dialist.Contains(15.9))
                    {
                        retDia = 15.9; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(12.7, 2)&& Dialist.Contains(12.7))
                    {
                        retDia = 12.7; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(19.1, 1) && Dialist.Contains(19.1))
                    {
                        retDia = 19.1; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(15.9, 2) && Dialist.Contains(15.9))
                    {
                        retDia = 15.9; retNoBar = 2;
                    }
                    else if (Ash <= CalculateASH(19.1, 2)&& Dialist.Contains(19.1))
                    {
                        retDia = 19.1; retNoBar = 2;
                    }
                    else if (Ash > CalculateASH(19.1, 2) && Dialist.Contains(19.1))
                    {
                        retDia = 19.1; retNoBar = 2;
                    }
                }
                else
                {
                    if (Ash <= CalculateASH(9.5, 1)&& Dialist.Contains(9.5))
                    {
                        retDia = 9.5; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(12.7, 1) && Dialist.Contains(12.7))
                    {
                        retDia = 12.7; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(15.9, 1)&& Dialist.Contains(15.9))
                    {
                        retDia = 15.9; retNoBar = 1;
                    }
                    else if (Ash <= CalculateASH(19.1, 1)&& Dialist.Contains(19.1))
                    {
                        retDia = 19.1; retNoBar = 1;
                    }
                    else if (Ash > CalculateASH(19.1, 1) && Dialist.Contains(19.1))
                    {
                        retDia = 19.1; retNoBar = 1;
                    }
                }
            }

            // Item1 is the diameter and Item2 the link count.
            return new Tuple<double, int>(retDia, retNoBar);
        }

        public override scisde.clsThresholdLinkResultparm CheckForThresholdAxialForce(int iRAMMemberFlag, scisde.clsShearDesignCollparm ShearDataColl, scisde.clswShearDiaSpcCollparm wShearLnkColl)
        {
            //------------------------------------
            //Purpose: returns the link dia, spacing and no. of links
            //          when the gravity axial force is below 35% of the section capacity, threshold links are used as normal links
            //Inputs: wShearLnkColl Values and data structure(e.g concrete grade)
            //Outputs:wDuctLinks,wNonDuctLinks and BoundaryInt
            //-------------------------------------
            //[legs,dia,spcfac,NDdia,Nspcfac]

            double[] wDuctLinks = new double[5];
            int BoundaryInt = 0;
            double[] wRet;
            scisde.clsThresholdLinkResultparm oResult = new scisde.clsThresholdLinkResultparm();
            wRet = wShearLnkColl.LinksData;
            double[] TransSxnData = ShearDataColl.TransSxnData;
            double SpcRndFac = ShearDataColl.SpcRndFac;
            double dMaxGravityPu = ShearDataColl.MaxGravityPu;
            // Threshold 0.35·fc·Ag/1000: fc 40 on 160000 gives 2240.
            double dBnmScdAt0pt35fc = 0.35 * TransSxnData[0] * ShearDataColl.ColumnArea / 1000.0;
            if (dMaxGravityPu < dBnmScdAt0pt35fc)
            {
                // Spacing starts at 6·MinBarDia, is raised to z_ThresholdSpcFac, then capped by
                // z_SpacingFactor and by LinksData[2]. In metric, db 16 gives min(96, 150, 200) =
                // 96.
                double tempSpc = 6.0 * (double)ShearDataColl.MinBarDia;
                if (tempSpc <= z_ThresholdSpcFac)
                {
                    tempSpc = z_ThresholdSpcFac;
                }

                double Spc = Math.Min(tempSpc, z_SpacingFactor);
                Spc = Math.Min(Spc, ( double)wRet[2]);
                if (Spc / SpcRndFac != Spc / SpcRndFac)
                    Spc = Spc / SpcRndFac * SpcRndFac;
                // DuctLinks holds [0] 1, [1] and [4] LinksData[1], [2] the threshold spacing, and
                // [3] 0.
                wDuctLinks[0] = 1;
                wDuctLinks[1] = wRet[1];
                wDuctLinks[2] = Spc;
                wDuctLinks[4] = wRet[1];
                // LinksData[2] is replaced in the returned NonDuctLinks, and BoundaryInt becomes
                // 1.
                wRet[2] = Spc;
                BoundaryInt = 1;
            }
            else
            {
                // Above the threshold only the member flag changes, to 1, returned as
                // RAMMemberFlag; DuctLinks stays all zero and BoundaryInt stays 0.
                iRAMMemberFlag = 1;
            }
            oResult.DuctLinks = wDuctLinks;
            oResult.NonDuctLinks = wRet;
            oResult.BoundryInt = BoundaryInt;
            oResult.RAMMemberFlag = iRAMMemberFlag;
            return oResult;
        }


        /// <summary>
        /// Ductile confinement design. Non-circles get the required link area per leg from core
        /// geometry and spacing, and circles use CalculateAshSpacing. The calculation repeats with
        /// the next larger diameter from listDuctileDia while spacing is below z_MinSpcCap. With
        /// rpt it runs once and fills a report layout; otherwise the first four entries are [link
        /// count, diameter, spacing, Ash].
        /// </summary>
        public override double[] DesignForDuctility(scisde.clsShearDesignCollparm DuctileDataColl, bool rpt = false)
        {
            double dWAsh_u = 0.0;
            int fLinkNo = 0;
            double dLinkspc;
            double[] wLinkData = new double[21];
            double MI_Y, MI_X, CrushTandThkness;
            string wShape;
            double dMinBarDia;
            int[] ArrLink = DuctileDataColl.LegsACI;
            double wLinkspc = 0;
            double dBmvalue = 0, dBmvalue2 = 0, dBmvalueB = 0, dBmvalueB2 = 0;
            double dAshConfB = 0;
            double dAshConfD = 0;

            double iEffectiveArea;
            bool wBundleDuctileLinks;
            PointF[] wBoundaryPt;
           
            int iN = DuctileDataColl.BarCount;

            // Leg counts of 0 become 1, so the later division of Ash by legs is by at least 1.
            if (ArrLink[0] == 0)
                ArrLink[0] = 1;
            if (ArrLink[1] == 0)
                ArrLink[1] = 1;
            iEffectiveArea = DuctileDataColl.ColumnArea;
            wBoundaryPt = DuctileDataColl.BoundaryPt;
            wBundleDuctileLinks = false;
            // Report mode does not read BundleDuctileLinks, Dialist, LinkNo or reAssignType, and
            // takes the diameter and spacing from SCLLinkDia and MinSpacing.
            if (rpt == false)
                wBundleDuctileLinks = DuctileDataColl.BundleDuctileLinks;
            double dCornerDia = DuctileDataColl.CornerDia;
            MI_X = DuctileDataColl.ColB;
            MI_Y = DuctileDataColl.ColD;
            wShape = DuctileDataColl.Shape;
            dMinBarDia = DuctileDataColl.MinBarDia;
            double Dia_Perm = DuctileDataColl.SpcRndFac;
            double MaxLnkSpc = DuctileDataColl.MaxLnkSpc;
            double MinLnkSpc = DuctileDataColl.MinLnkSpc;
            double[] adTransSxnData = DuctileDataColl.TransSxnData;
            int iFrameShear = 0;
            iFrameShear = DuctileDataColl.ShearFrame;

            List<double> listDuctileDia = null;

            if (rpt == false)
                listDuctileDia = DuctileDataColl.Dialist;
            double dFC = adTransSxnData[0];
            double fy = adTransSxnData[1];
            CrushTandThkness = adTransSxnData[2];
            if (rpt == false)
                fLinkNo = DuctileDataColl.LinkNo;
            bool wBEReqd = DuctileDataColl.BeRequiredFlag;

            int iReassigntype = 0;
            if (rpt == false)
                iReassigntype = DuctileDataColl.reAssignType;

            int iRebar = DuctileDataColl.Rebar;
            double ReLinkDia;
            if (rpt == false)
            {
                ReLinkDia = DuctileDataColl.reLnkDia;
                dLinkspc = DuctileDataColl.LnkSpc;
            }
            else
            {
                ReLinkDia = DuctileDataColl.SCLLinkDia;
                dLinkspc = DuctileDataColl.MinSpacing;
            }
            int RAMMemberFlag = DuctileDataColl.RAMMemberFlag;

            double dGrossArea = 0;
            double dCoreAreaV = 0;
            double dCoreArea = 0;
            double dAshD = 0;
            double dBarSpcD = 0;
            double dLessBarDia = 0;
            double dAshB = 0;
            double dBoundBarAreaN = 0;

            // redesign of ductile calculation when link dia is increased
            while (true)
            {
                // Core projection = cover − link diameter, recomputed on each pass as the diameter
                // grows; cover 40 with a 10 mm link gives 30.
                double dCoreProjecttion = CrushTandThkness - ReLinkDia;
                if (wShape != "Circle")
                {
                    dGrossArea = iEffectiveArea;
                    double dZoneDia = 0;
                    if (wBEReqd == true)
                    {
                        //incase  of member with boundary element
                        string bShearwall = DuctileDataColl.DesignAS;
                        bool ZonalAvailableFlag = DuctileDataColl.Zonal;
                        // Zonal shear walls with a boundary element use the zone length Z1 as D,
                        // and a gross area of B·(Z1 + zone bar/2 + projection + link).
                        if ((bShearwall  == "ShearWall" & ZonalAvailableFlag))
                        {
                            MI_Y = DuctileDataColl.Z1;
                            dZoneDia = DuctileDataColl.DiaZ1;
                            dGrossArea = MI_X * (MI_Y + dZoneDia / 2 + dCoreProjecttion + ReLinkDia);
                        }
                    }
                    if (rpt == false)
                    {
                        // Bar gaps across D and across B from the cover and corner bar. These feed
                        // only the So-factor rule before being replaced.
                        dBarSpcD = (MI_Y - 2 * CrushTandThkness - DuctileDataColl.CornerDia) / (ArrLink[1] - 1);
                        dLessBarDia = (MI_X - 2 * CrushTandThkness - DuctileDataColl.CornerDia) / (ArrLink[0] + 1);
                        // Frame shear starts at min(B/4 for columns or B/3 otherwise, 6·db) in the
                        // factor's unit, applies the So-factor rule, then converts back.
                        if (iFrameShear == 1)
                        {
                            if (DuctileDataColl.DesignAS == "Column")
                            {
                                dLinkspc = Math.Min(MI_X / 4, 6 * dMinBarDia) * z_MM_In_Factor;
                            }
                            else
                            {
                                dLinkspc = Math.Min(MI_X / 3, 6 * dMinBarDia) * z_MM_In_Factor;
                            }
                            // Metric: 100 + (350 − bar gap)/3. A 260 gap gives 130, which is
                            // used; values below 100 are raised to 100; a 200 gap gives 150, which
                            // is not used.
                            double dEffArea = z_SoFactor1 + (z_SoFactor2 - Math.Min(dBarSpcD, dLessBarDia) * z_MM_In_Factor) / 3;
                            if (dEffArea < z_SoFactor3)
                                dLinkspc = Math.Min(Math.Max(z_SoFactor1, dEffArea), dLinkspc);
                            // Whatever the rule gives, the spacing is capped at z_SoFactor3.
                            dLinkspc = Math.Min(z_SoFactor3 , dLinkspc);
                            dLinkspc = dLinkspc / z_MM_In_Factor;
                        }
                        else
                        {
                            // Other frames use min(B/2, 8·db, 24·link diameter, 300).
                            double dIMS_Value = 300;
                            dLinkspc = Math.Min(MI_X / 2, 8 * dMinBarDia);
                            dLinkspc = Math.Min(24 * ReLinkDia, dLinkspc);
                            dLinkspc = Math.Min(dIMS_Value, dLinkspc);
                        }
                        dLinkspc = (dLinkspc / Dia_Perm) * Dia_Perm;
                    }
                    // From here both gap variables hold the link spacing s, which the Ash
                    // expressions multiply by.
                    dBarSpcD = dLinkspc;
                    dLessBarDia = dLinkspc;
                    if (iFrameShear == 1)
                    {
                        // Core dimensions along D and B: 600 × 400 with a projection of 30 gives
                        // 540 × 340.
                        dBoundBarAreaN = MI_Y - 2 * dCoreProjecttion;
                        dCoreAreaV = MI_X - 2 * dCoreProjecttion;
                        // Zonal boundary-element walls measure the core from one face and use Ash
                        // = max(0.3·s·h·(Ag/Ac − 1)·fc/fy, 0.09·s·h·fc/fy) per direction, with no
                        // axial term.
                        if (wShape == "Rectangle" & wBEReqd == true & DuctileDataColl.DesignAS  == "ShearWall" & DuctileDataColl.Zonal)
                        {
                            dBoundBarAreaN = MI_Y - 1 * dCoreProjecttion + dZoneDia / 2 + ReLinkDia;
                            dCoreArea = dBoundBarAreaN * dCoreAreaV;
                            dBmvalue = 0.3 * dBarSpcD * dBoundBarAreaN * (dGrossArea / dCoreArea - 1) * (dFC / fy);
                            dBmvalue2 = 0.09 * dBarSpcD * dBoundBarAreaN * dFC / fy;
                            dBmvalueB = 0.3 * dLessBarDia * dCoreAreaV * (dGrossArea / dCoreArea - 1) * (dFC / fy);
                            dBmvalueB2 = 0.09 * dLessBarDia * dCoreAreaV * dFC / fy;
                            dAshD = System.Math.Max(dBmvalue, dBmvalue2);
                            dAshB = System.Math.Max(dBmvalueB, dBmvalueB2);
                        }
                        else
                        {
                            if (wShape == "Rectangle")
                            { dCoreArea = dBoundBarAreaN * dCoreAreaV; }
                            else if (wShape == "Capsule")
                            {
                                // Capsules force two legs each way and take the core area as a
                                // rectangle plus a circle of the core width.
                                ArrLink[0] = 2; ArrLink[1] = 2;
                                double dCapsuleWidth = MI_X - 2 * CrushTandThkness + 2 * ReLinkDia;
                                dCoreArea = (MI_Y - 2 * CrushTandThkness + 2 * ReLinkDia - dCapsuleWidth) * dCapsuleWidth + Math.PI * Math.Pow(dCapsuleWidth, 2) / 4;
                            }
                            else
                            {
                                // Other polygons also force two legs and take the area of the
                                // boundary offset inwards by the projection.
                                ArrLink[0] = 2; ArrLink[1] = 2;
                                double wOffset = CrushTandThkness - ReLinkDia;
                                List<PointF> zParameters = new List<PointF>();
                                foreach (PointF item in wBoundaryPt)
                                {
                                    zParameters.Add(item);
                                }
                                dCoreArea = TorviRel.TorviRel.calculateAreaOfPolygon(TorviRel.clsPolygonCliper.OffsetPolygonsByClipAlgo(zParameters, wOffset*-1));

                            }
                            // s 100, h 520, Ag/Ac 1.33, fc 40 and fy 500 give 411.8 from the first
                            // term and 374.4 from the second.
                            dBmvalue = 0.3 * dBarSpcD * dBoundBarAreaN * dFC / fy * (dGrossArea / dCoreArea - 1);
                            dBmvalue2 = 0.09 * dBarSpcD * dBoundBarAreaN * dFC / fy;
                            dBmvalueB = 0.3 * dLessBarDia * dCoreAreaV * dFC / fy * (dGrossArea / dCoreArea - 1);
                            dBmvalueB2 = 0.09 * dLessBarDia * dCoreAreaV * dFC / fy;
                            // Low axial load with fc at most 70 keeps the larger of the two terms;
                            // otherwise an axial term joins the maximum.
                            if (DuctileDataColl.WCLoadComb <= 0.3 * dGrossArea * dFC / 1000 && dFC <= 70)
                            {
                                dAshD = System.Math.Max(dBmvalue, dBmvalue2);
                                dAshB = System.Math.Max(dBmvalueB, dBmvalueB2);
                            }
                            else if (DuctileDataColl.WCLoadComb > 0.3 * dGrossArea * dFC / 1000 || dFC > 70)
                            {
                                // ksiN = max(fc·factors/z_KfFactor + 0.6, 1); metric fc 80 gives
                                // 1.057.
                                double ksiN = System.Math.Max(dFC * z_Npersqmm_ksi_factor * z_MulFactor / z_KfFactor + 0.6, 1.0);
                                double dN;
                                // Longitudinal bar count n: odd shapes take it from the report
                                // field or the bar table rows, zonal rectangles from the legs, and
                                // other rectangles use 2·(HorBars + Layers).
                                if (DuctileDataColl.Shape != "Rectangle")
                                {
                                    if (rpt == true)
                                        dN = DuctileDataColl.No_of_Long_Bars_Odd_Shape;
                                    else
                                        dN = DuctileDataColl.BarDiaReinf.Rows.Count;
                                }
                                else
                                {
                                    if (DuctileDataColl.Zonal == true)
                                    {
                                        dN = (ArrLink[1] + (ArrLink[0] - 2)) * 2;
                                    }
                                    else
                                        dN = (DuctileDataColl.HorBars + DuctileDataColl.Layers) * 2;
                                }
                                // n/(n − 2): 12 bars give 1.2.
                                double Average = dN / (dN - 2);

                                // Axial term per direction: 0.2·ksiN·(n/(n −
                                // 2))·s·h·N·1000/(fy·Ac).
                                dAshConfB = 0.2 * ksiN * Average * dLessBarDia * dCoreAreaV * DuctileDataColl.WCLoadComb * 1000 / (fy * dCoreArea);
                                dAshConfD = 0.2 * ksiN * Average * dBarSpcD * dBoundBarAreaN * DuctileDataColl.WCLoadComb * 1000 / (fy * dCoreArea);
                                dAshD = System.Math.Max(System.Math.Max(dBmvalue, dBmvalue2), dAshConfD);
                                dAshB = System.Math.Max(System.Math.Max(dBmvalueB, dBmvalueB2), dAshConfB);
                            }
                        }

                        // The per-leg area is each direction's Ash over its legs, with the larger
                        // governing; RAMMemberFlag 2 halves it.
                        double dBmvalue3 = dAshD / ArrLink[1];
                        double dBmvalue4 = dAshB / ArrLink[0];
                        dWAsh_u = System.Math.Max(dBmvalue3, dBmvalue4);
                        if (RAMMemberFlag == 2)
                            dWAsh_u = dWAsh_u / 2;
                        // Report slots 15–17 hold the B-direction terms and 18–20 the D-direction
                        // terms; -1 marks the axial term that the zonal path does not compute.
                        if (rpt == true)
                        {
                            wLinkData[1] = 0;
                            wLinkData[2] = dGrossArea;
                            wLinkData[3] = (MI_X - 2 * dCoreProjecttion) * (MI_Y - 2 * dCoreProjecttion);
                            wLinkData[4] = dWAsh_u;
                            if (wShape == "Rectangle" & wBEReqd == true & DuctileDataColl.DesignAS == "ShearWall" & DuctileDataColl.Zonal )
                            {
                                wLinkData[15] = Math.Round(dBmvalueB, 2);
                                wLinkData[16] = Math.Round(dBmvalueB2, 2);
                                wLinkData[17] = -1;
                                wLinkData[18] = Math.Round(dBmvalue, 2);
                                wLinkData[19] = Math.Round(dBmvalue2, 2);
                                wLinkData[20] = -1;
                            }
                            else
                            {
                                wLinkData[15] = Math.Round(dBmvalueB, 2);
                                wLinkData[16] = Math.Round(dBmvalueB2, 2);
                                wLinkData[17] = Math.Round(dAshConfB, 2);
                                wLinkData[18] = Math.Round(dBmvalue, 2);
                                wLinkData[19] = Math.Round(dBmvalue2, 2);
                                wLinkData[20] = Math.Round(dAshConfD, 2);
                            }
                        }
                    }
                }

                //column which is circular in shape
                else if (wShape == "Circle")
                {
                    double dASh_Reqd_Res_Min = 0;
                    // Circles take the hoop spacing [6] as an upper bound. [3]/[5] equals the hoop
                    // bar area, about 78.5 for a 10 mm link.
                    double[] AshDatalist = CalculateAshSpacing(DuctileDataColl.TransSxnData, DuctileDataColl.ColD, DuctileDataColl.WCLoadComb,iFrameShear,ReLinkDia, RAMMemberFlag);

                    dASh_Reqd_Res_Min = AshDatalist[6];

                    dWAsh_u = AshDatalist[3] / AshDatalist[5];
                    double dBalHelix = 0;

                    // Frame shear takes min(B/4, 6·db, hoop spacing, So-factor rule on the bar gap
                    // π·core/bars). A 520 core with 12 bars gives a gap of 136.1 and a rule value
                    // of 171.3, capped to 150.
                    if (iFrameShear == 1)
                    {
                        dLinkspc = Math.Min(MI_X / 4, 6 * dMinBarDia);
                        dLinkspc = Math.Min(dASh_Reqd_Res_Min, dLinkspc);

                        double dA_SH = System.Math.PI * (MI_Y - 2 * dCoreProjecttion) / iN;

                        dBalHelix = z_SoFactor1 + (z_SoFactor2 - dA_SH * z_MM_In_Factor ) / 3;
                        dBalHelix = Math.Min(Math.Max(z_SoFactor1,dBalHelix), z_SoFactor3);
                        dBalHelix = dBalHelix / z_MM_In_Factor;

                        dLinkspc = Math.Min(dBalHelix, dLinkspc);
                        dLinkspc = Math.Min(dASh_Reqd_Res_Min, dLinkspc);
                    }
                    else
                    {
                        // Other frames take min(B/2, 8·db, 24·link diameter,
                        // z_IntermediateMaxSpcFactor, hoop spacing).
                        dLinkspc = Math.Min(MI_X / 2, 8 * dMinBarDia);
                        dLinkspc = Math.Min(24 * ReLinkDia, dLinkspc);
                        dLinkspc = Math.Min(z_IntermediateMaxSpcFactor / z_MM_In_Factor, dLinkspc);
                        dLinkspc = Math.Min(dASh_Reqd_Res_Min, dLinkspc);
                    }


                    // Report values for circles; dGrossArea is still 0 on this path.
                    if (rpt == true)
                    {
                        // SIDE-1
                        wLinkData[1] = 0;
                        wLinkData[2] = dGrossArea;
                        wLinkData[3] = Math.PI / 4 * Math.Pow(MI_Y, 2);
                        wLinkData[4] = AshDatalist[0];

                        wLinkData[14] = AshDatalist[7];
                        wLinkData[15] = AshDatalist[1];
                        wLinkData[16] = dBalHelix;
                        wLinkData[17] = AshDatalist[4];
                        wLinkData[18] = dASh_Reqd_Res_Min;

                    }
                }

                // Report mode makes one pass; listDuctileDia is null there, and this break comes
                // before the list is read.
                if (rpt == true)
                    break;
                // A spacing at or above z_MinSpcCap ends the loop.
                if (!(dLinkspc < z_MinSpcCap))
                    break;
                bool bDiaIncreased = false;
                // Otherwise the first entry in list order larger than the current diameter is
                // tried. If none is larger, the loop ends with the too-small spacing.
                foreach (double dDia in listDuctileDia)
                {
                    if (ReLinkDia < dDia)
                    {
                        ReLinkDia = dDia;
                        bDiaIncreased = true;
                        break;
                    }
                }
                if (!bDiaIncreased)
                    break;
            }

            if (rpt == false)
            {
                if (iFrameShear == 1)
                {
                    // Frame shear with reassign type −1 keeps the current diameter. Otherwise
                    // GetLinkNoDia picks the diameter and count from Ash, falling back to
                    // ReLinkDia and never going below it.
                    if (iReassigntype == -1)
                        wLinkspc = ReLinkDia;
                    else
                    {
                        // Check for nearest availability of dia in the ductile dia list
                        var item = GetLinkNoDia(wShape, iRebar, wBundleDuctileLinks, dWAsh_u, listDuctileDia);
                        wLinkspc = item.Item1;
                        fLinkNo = item.Item2;
                        if (wLinkspc == 0)
                        {
                            wLinkspc = ReLinkDia;
                        }
                        if (ReLinkDia > wLinkspc)
                        {
                            wLinkspc = ReLinkDia;
                        }
                    }
                }
                else
                {
                    // Other frames keep the iterated diameter and the incoming LinkNo.
                    wLinkspc = ReLinkDia;
                }
            }

            // The spacing is truncated to a multiple of z_RoundoffFactor in the factor's unit; in
            // metric 137.4 becomes 135.
            dLinkspc = dLinkspc * z_MM_In_Factor;
            dLinkspc = Math.Truncate(dLinkspc / z_RoundoffFactor) * z_RoundoffFactor;
            dLinkspc = dLinkspc / z_MM_In_Factor;

            // Report layout: [0] spacing, [4] per-leg Ash, [5]–[9] geometry, [10]–[11] legs,
            // [12]–[13] direction Ash, [14] effective area.
            if (rpt == true)
            {
                wLinkData[0] = dLinkspc;
                wLinkData[4] = Math.Round(dWAsh_u, 2);
                wLinkData[5] = Math.Round(dBarSpcD, 2);
                wLinkData[6] = Math.Round(dLessBarDia, 2);
                wLinkData[7] = Math.Round(dCoreArea, 2);
                wLinkData[8] = Math.Round(dCoreAreaV, 2);
                wLinkData[9] = Math.Round(dBoundBarAreaN, 2);
                wLinkData[10] = ArrLink[0];
                wLinkData[11] = ArrLink[1];
                wLinkData[12] = Math.Round(dAshB, 2);
                wLinkData[13] = Math.Round(dAshD, 2);
                wLinkData[14] = Math.Round(iEffectiveArea, 2);
            }
            else
            {
                // Design layout: [0] link count, [1] diameter, [2] spacing, [3] per-leg Ash; the
                // remaining entries stay 0.
                wLinkData[0] = fLinkNo;
                wLinkData[1] = wLinkspc;
                wLinkData[2] = dLinkspc;
                wLinkData[3] = dWAsh_u;
            }
            return wLinkData;
        }
    }
}
