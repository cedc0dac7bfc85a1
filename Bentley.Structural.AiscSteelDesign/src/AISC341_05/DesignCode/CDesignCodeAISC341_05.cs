/*
 * Evaluates AISC 341-05 seismic formulas: width-to-thickness limits, expected flexural strength,
 * bracing strength, stiffness and spacing, and the joint moment and shear terms behind the
 * column-beam moment ratio. Each formula reads its factors from the CFactors set given at
 * construction, so the same call yields LRFD or ASD values depending on that set. Most branches
 * first record a clause id from ReferencesAISC341_05 on the shared CResultCalculator at low
 * priority and then return a plain number. Some results in the brace, spacing and
 * flexural-strength methods, such as zeros and fallbacks for unlisted enum values, are returned
 * without recording anything.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System;
using System.Linq;
using MathExtensions;

namespace Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode
{
    public class CDesignCodeAISC341_05 : IDesignCodeAISC341_05
    {
        /// <summary>
        /// Supplies PhiOmegaCompression, PhiOmegaExpectedFlexuralStrength and
        /// PhiOmegaTensileRupture; the caller fixes whether this is the LRFD or the ASD set.
        /// </summary>
        private readonly CFactors mFactors;
        /// <summary>
        /// Receives the clause references; it belongs to whoever passed it in, so that owner sees
        /// every id recorded here.
        /// </summary>
        private readonly CResultCalculator m_calculator;

        /// <summary>
        /// Groups of plate elements that share one limiting-ratio formula in
        /// LimitingWidthToThicknessRatiosAISC341_05.
        /// </summary>
        public enum EClassificationCase
        {
            Case1,
            Case2,
            Case3,
            Case4,
            Case5,
            Case6
        }

        /// <summary>
        /// Segment type decides first; shape and member type matter only for webs, cover plates and
        /// stiffened elements. A web of a box goes to Case2, a beam web without combined flexure
        /// and axial load goes to Case3, and a column web, or any web under combined actions, goes
        /// to Case4. Segment types not listed fall through to Case1.
        /// </summary>
        EClassificationCase ClassificationCase(
            EShape SectionShape,
            ESegmentType SegmentType,
            EMemberType MemberType,
            bool IsCombinedFlexureAndAxial )
        {
            switch (SegmentType)
            {
                case ESegmentType.Flange_I_C:
                case ESegmentType.Flange_BuiltUpI:
                case ESegmentType.Flange_Tee:
                case ESegmentType.Long_Leg_Angle:
                    return EClassificationCase.Case1;

                case ESegmentType.Web_I_C:
                case ESegmentType.Cover_Plate:
                case ESegmentType.CF_RIGID_STIFFENED:
                    {
                        if (SectionShape == EShape.BuiltUpClosedBoxMadeWithChannels ||
                            SectionShape == EShape.Box)
                            return EClassificationCase.Case2;
                        else
                            if (MemberType == EMemberType.Beam && !IsCombinedFlexureAndAxial)
                            return EClassificationCase.Case3;
                        else
                            return EClassificationCase.Case4;
                    }

                case ESegmentType.Wall_CircularHSS:
                    {
                        return EClassificationCase.Case5;
                    }

                case ESegmentType.Flange_RectangularHSS:
                case ESegmentType.Web_RectangularHSS:
                    return EClassificationCase.Case6;
            }

            return EClassificationCase.Case1;
        }

        public void LimitingWidthToThicknessRatiosAISC341_05(
            ESegmentType SegmentType,
            EShape SectionShape,
            EMemberType MemberType,
            bool IsCombinedFlexureAndAxial,
            double E,
            double Fy,
            double Pu,
            double Ag,
            out double Lambdaps )
        {
            // Recorded before the case is chosen, so every call adds the table reference whatever
            // the outcome.
            m_calculator.AddReference(ReferencesAISC341_05.TAB_B_4_1_a, EPriority.Low);

            // With E/Fy = 580 the square root is about 24.08, so Case1 gives about 7.22, Case3
            // about 59.0 and Case6 about 15.41. Case5 uses E/Fy without the root and gives about
            // 25.52, and Case2 returns 2.5 whatever the material.
            switch (ClassificationCase( SectionShape, SegmentType, MemberType, IsCombinedFlexureAndAxial ))
            {
                case EClassificationCase.Case1:
                    Lambdaps = 0.3 * Math.Sqrt( E / Fy );
                    break;

                case EClassificationCase.Case2:
                    Lambdaps = 2.5;
                    break;

                case EClassificationCase.Case3:
                    Lambdaps = 2.45 * Math.Sqrt( E / Fy );
                    break;

                case EClassificationCase.Case4:
                    {
                        // Ratio of required axial load to factored axial yield load. With coeff
                        // 0.1 and E/Fy 580 the lower branch gives 3.14·24.08·0.846 ≈ 64.0. A Pu of
                        // zero gives the full 3.14·sqrt(E/Fy), and a zero Ag or Fy produces
                        // infinity or NaN under double arithmetic.
                        double coeff = Pu / (mFactors.PhiOmegaCompression * Ag * Fy);

                        // Example: coeff 0.2 and E/Fy 580, so sqrt is about 24.08. Then
                        // 1.12·24.08·2.13 ≈ 57.45, which beats the 1.49·24.08 ≈ 35.88 floor. At or
                        // below 0.125 the 3.14·(1 − 1.54·coeff) form applies instead.
                        if(MathEx.IsGreaterThan(coeff, 0.125))
                            Lambdaps = Math.Max( 1.12 * Math.Sqrt( E / Fy ) * (2.33 - (Pu / (mFactors.PhiOmegaCompression * Ag * Fy))), 1.49 * Math.Sqrt( E / Fy ) );
                        else
                            Lambdaps = 3.14 * Math.Sqrt( E / Fy ) * (1 - 1.54 * coeff);

                        break;
                    }

                case EClassificationCase.Case5:
                    Lambdaps = 0.044 * E / Fy;
                    break;

                case EClassificationCase.Case6:
                    Lambdaps = 0.64 * Math.Sqrt( E / Fy );
                    break;

                default:
                    Lambdaps = 0.3 * Math.Sqrt( E / Fy );
                    break;
            }
        }

        /// <summary>
        /// Reduces the column plastic moment for axial load: Zc·(Fyc − k·Pc/Ag), where k is
        /// PhiOmegaExpectedFlexuralStrength. Zc 200, Fyc 50, Pc 500 and Ag 20 give 200·(50 − 25k).
        /// The result drops below zero once k·Pc/Ag exceeds Fyc.
        /// </summary>
        public virtual double Mpci( double Zc, double Fyc, double Pc, double Ag )
        {
            m_calculator.AddReference(ReferencesAISC341_05.SEC_9_6, EPriority.Low);

            return Zc * (Fyc - mFactors.PhiOmegaExpectedFlexuralStrength * Pc / Ag);
        }

        /// <summary>
        /// Uses no factor from the set: Ry 1.1, Fyb 50 and Zb 100 give 1.1·1.1·50·100 = 6050.
        /// </summary>
        public virtual double Mpri( double Ry, double Zb, double Fyb )
        {
            m_calculator.AddReference(ReferencesAISC341_05.SEC_9_6, EPriority.Low);
            return 1.1 * Ry * Fyb * Zb;
        }

        /// <summary>
        /// Mpr passes through unscaled while Mv is multiplied by PhiOmegaExpectedFlexuralStrength,
        /// so only the moment-from-shear term changes between LRFD and ASD.
        /// </summary>
        public virtual double Mpbi( double Mpr, double Mv )
        {
            m_calculator.AddReference(ReferencesAISC341_05.SEC_9_6, EPriority.Low);
            return Mpr + mFactors.PhiOmegaExpectedFlexuralStrength * Mv;
        }

        /// <summary>
        /// Multiplies the summed shears by the lever arm dc/2 + Sh. If both shears come from Vh1
        /// and Vh2 with the same Ry, Mp and Lh, Vg cancels in the sum and leaves 4.4·Ry·Mp/Lh. For
        /// example, Ry 1.1, Mp 6000 and Lh 30 give 968, and with dc 14 and Sh 10 the arm of 17
        /// gives 16456.
        /// </summary>
        public virtual double Mvi( double Vh1, double Vh2, double dc, double Sh )
        {
            m_calculator.AddReference(ReferencesAISC341_05.SEC_9_6, EPriority.Low);

            return (Vh1 + Vh2) * (dc / 2 + Sh);
        }

        /// <summary>
        /// Ry 1.1, Mp 6000, Lh 30 and Vg 20 give 2·1.1·1.1·6000/30 + 20 = 484 + 20 = 504; an Lh of
        /// zero gives infinity.
        /// </summary>
        public virtual double Vh1( double Ry, double Mp, double Lh, double Vg )
        {
            m_calculator.AddReference(ReferencesAISC341_05.SEC_9_6, EPriority.Low);

            return 2 * (1.1 * Ry * Mp) / Lh + Vg;
        }

        /// <summary>
        /// Same first term as Vh1 but subtracts Vg, giving 464 in that example; it turns negative
        /// when Vg exceeds that term.
        /// </summary>
        public virtual double Vh2( double Ry, double Mp, double Lh, double Vg )
        {
            m_calculator.AddReference(ReferencesAISC341_05.SEC_9_6, EPriority.Low);

            return 2 * (1.1 * Ry * Mp) / Lh - Vg;
        }

        /// <summary>
        /// Divides the column sum by the beam sum, so 1200 over 1000 gives 1.2; because both are
        /// doubles, a zero SumMpb yields infinity or NaN rather than an exception.
        /// </summary>
        public virtual double BeamToColumnRatio( double SumMpc, double SumMpb )
        {
            m_calculator.AddReference(ReferencesAISC341_05.E_9_3, EPriority.Low);

            return SumMpc / SumMpb;
        }

        /// <summary>
        /// Both references are kept exactly as given and every formula reads them, so they must be
        /// set before any method is called.
        /// </summary>
        public CDesignCodeAISC341_05( CFactors Factors, CResultCalculator calculator)
        {
            mFactors = Factors;
            m_calculator = calculator;
        }

        /// <summary>
        /// OMF returns the magnitude of Mr and ignores Ry, Z and Fy. IMF and SMF both return
        /// k·Ry·Z·Fy and differ only in the clause they record; Ry 1.1, Z 100 and Fy 50 give 5500k.
        /// Any other frame type returns that product without recording a clause.
        /// </summary>
        public virtual double ExpectedFlexuralStrength(
            EMomentFrameType MomentFrameType,
            double Mr,
            double Ry,
            double Z,
            double Fy)
        {
            switch (MomentFrameType)
            {
                case EMomentFrameType.OMF:
                    m_calculator.AddReference(ReferencesAISC341_05.SEC_11_8, EPriority.Low);

                    return Math.Abs(Mr);

                case EMomentFrameType.IMF:
                    m_calculator.AddReference(ReferencesAISC341_05.SEC_10_8, EPriority.Low);

                    return mFactors.PhiOmegaExpectedFlexuralStrength * Ry * Z * Fy;

                case EMomentFrameType.SMF:
                    m_calculator.AddReference(ReferencesAISC341_05.SEC_9_8, EPriority.Low);

                    return mFactors.PhiOmegaExpectedFlexuralStrength * Ry * Z * Fy;
            }

            return mFactors.PhiOmegaExpectedFlexuralStrength * Ry * Z * Fy;
        }

        /// <summary>
        /// C is 2 for double curvature and otherwise 1, and it enters only the beam formulas. Beams
        /// get 0.008 (relative) or 0.020 (nodal) times M·C/ho, columns get 0.004 or 0.010 times Pr,
        /// and braces get 0. A relative-braced beam with M 5000, ho 20 and double curvature needs
        /// 0.008·5000·2/20 = 4. Unlisted bracing types take the relative coefficient without a
        /// reference.
        /// </summary>
        public virtual double RequiredBraceStrength(
            EMomentFrameType MomentFrameType,
            EMemberBracingType MemberBrancingType,
            EMemberType MemberType,
            double ExpectedFlexuralStrength,
            double Pr,
            double ho,
            bool IsDoubleCurvature)
        {
            double C = IsDoubleCurvature ? 2.0 : 1.0;

            switch (MemberType)
            {
                case EMemberType.Beam:
                    {
                        switch (MemberBrancingType)
                        {
                            case EMemberBracingType.Relative:
                                m_calculator.AddReference(ReferencesAISC341_05.A_6_5, EPriority.Low);

                                return 0.008 * ExpectedFlexuralStrength * C / ho;

                            case EMemberBracingType.Nodal:
                                m_calculator.AddReference(ReferencesAISC341_05.A_6_7, EPriority.Low);

                                return 0.020 * ExpectedFlexuralStrength * C / ho;
                        }

                        return 0.008 * ExpectedFlexuralStrength * C / ho;
                    }

                case EMemberType.Column:
                    {
                        switch (MemberBrancingType)
                        {
                            case EMemberBracingType.Relative:
                                m_calculator.AddReference(ReferencesAISC341_05.A_6_1, EPriority.Low);

                                return 0.004 * Pr;

                            case EMemberBracingType.Nodal:
                                m_calculator.AddReference(ReferencesAISC341_05.A_6_3, EPriority.Low);

                                return 0.010 * Pr;
                        }

                        return 0.004 * Pr;
                    }

                case EMemberType.Brace:
                    {
                        return 0.0;
                    }
            }

            return 0.0;
        }

        /// <summary>
        /// Same branching as RequiredBraceStrength, with each result divided by
        /// PhiOmegaTensileRupture. Beams get 4 (relative) or 10 (nodal) times M·C/(Lb·ho), columns
        /// get 2 or 8 times Pr/Lb, and braces get 0. An unlisted member type uses the column
        /// relative form. With M 5000, C 1, Lb 100 and ho 20, a relative beam gives 10 divided by
        /// that factor, and a zero Lb gives infinity.
        /// </summary>
        public virtual double RequiredBraceStiffness(
            EMomentFrameType MomentFrameType,
            EMemberBracingType MemberBracingType,
            EMemberType MemberType,
            double ExpectedFlexuralStrength,
            double Pr,
            double ho,
            double Lb,
            bool IsDoubleCurvature)
        {
            double C = IsDoubleCurvature ? 2.0 : 1.0;

            switch (MemberType)
            {
                case EMemberType.Beam:
                    {
                        switch (MemberBracingType)
                        {
                            case EMemberBracingType.Relative:
                                m_calculator.AddReference(ReferencesAISC341_05.A_6_6, EPriority.Low);

                                return 1.0 / mFactors.PhiOmegaTensileRupture * 4.0 * ExpectedFlexuralStrength * C / (Lb * ho);

                            case EMemberBracingType.Nodal:
                                m_calculator.AddReference(ReferencesAISC341_05.A_6_8, EPriority.Low);

                                return 1.0 / mFactors.PhiOmegaTensileRupture * 10.0 * ExpectedFlexuralStrength * C / (Lb * ho);
                        }

                        return 1.0 / mFactors.GetPhiOmegaTensileRupture() * 4.0 * ExpectedFlexuralStrength * C / (Lb * ho);
                    }

                case EMemberType.Column:
                    {
                        switch (MemberBracingType)
                        {
                            case EMemberBracingType.Relative:
                                m_calculator.AddReference(ReferencesAISC341_05.A_6_2, EPriority.Low);

                                return 1.0 / mFactors.PhiOmegaTensileRupture * 2.0 * Pr / Lb;

                            case EMemberBracingType.Nodal:
                                m_calculator.AddReference(ReferencesAISC341_05.A_6_4, EPriority.Low);

                                return 1.0 / mFactors.PhiOmegaTensileRupture * 8.0 * Pr / Lb;
                        }

                        return 1.0 / mFactors.PhiOmegaTensileRupture * 2.0 * Pr / Lb;
                    }

                case EMemberType.Brace:
                    {
                        return 0.0;
                    }
            }

            return 1.0 / mFactors.PhiOmegaTensileRupture * 2.0 * Pr / Lb;
        }

        /// <summary>
        /// IMF allows 0.17·ry·E/Fy and SMF 0.086·ry·E/Fy, so ry 2 and E/Fy 580 give about 197.2 and
        /// 99.76. OMF and unlisted types return 0 and record nothing.
        /// </summary>
        public virtual double BraceMaximumSpacing(
            EMomentFrameType MomentFrameType,
            double ry,
            double E,
            double Fy)
        {
            switch (MomentFrameType)
            {
                case EMomentFrameType.OMF:
                    {
                        return 0.0;
                    }

                case EMomentFrameType.IMF:
                    m_calculator.AddReference(ReferencesAISC341_05.SEC_10_8, EPriority.Low);

                    return 0.17 * ry * E / Fy;

                case EMomentFrameType.SMF:
                    m_calculator.AddReference(ReferencesAISC341_05.SEC_9_8, EPriority.Low);

                    return 0.086 * ry * E / Fy;

                default:
                    {
                        return 0.0;
                    }
            }
        }
    }
}
