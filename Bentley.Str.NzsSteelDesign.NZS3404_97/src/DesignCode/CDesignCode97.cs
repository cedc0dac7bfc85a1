using System;
using SteelSectionsLibrary;

using Bentley.Structural.SteelDesign;
using UnitConversions;
using MathExtensions;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
// NZS3404-97

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    /// <summary>
    /// Each method evaluates one formula or table lookup and records the clause reference it used
    /// in the result log. Several methods share a reference number when they use the same clause,
    /// such as PhiNs and PhiNc. All members are virtual, so a derived design code can replace a
    /// single factor or formula without copying the rest. Stresses are divided by 250.0 *
    /// Stress.MPa throughout, so Fy, Fu and fy must be in the same internal units as Stress.MPa.
    /// </summary>
    public class CDesignCode97 : IDesignCode97
    {
        private readonly Bentley.Structural.SteelDesign.CResultCalculator m_Calculator;

        /// <summary>
        /// Get holes area limit, clause(5.2.4.2) - Hole frame.
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="Fu"></param>
        /// <returns></returns>
        private static double GetHolesAreaLimit(double Fy, double Fu)
        {
            // Returns a percentage. Fy and Fu only need to share units. Example: Fy = 300 and Fu =
            // 430 give 100·(1 - 300/365.5) ≈ 17.9.
            return 100.0 * (1 - Fy / (0.85 * Fu)); // about Hole frame - p.25 - NZS3404-97  
        }

        public virtual double PhiNs(double Ns)
        {
            m_Calculator.AddReference(500, EPriority.High);

            return PhiAxialCompression() * Ns;
        }

        public virtual double Ns(double kf, double An, double Fy)
        {
            m_Calculator.AddReference(502, EPriority.High);

            return kf * An * Fy;
        }

        public virtual double An(double Ag, double HolesArea, double Fy, double Fu)
        {
            m_Calculator.AddReference(501, EPriority.Medium);

            // Both sides are percentages of the gross area. Holes below the limit are ignored and
            // the gross area is kept. Example: Fy = 300 and Fu = 430 give a limit of about 17.9%,
            // so 500 of hole area in Ag = 5000 (10%) leaves An = 5000. Where Fy exceeds 0.85·Fu
            // the limit is negative and holes are always deducted.
            if (100.0 * HolesArea / Ag < GetHolesAreaLimit(Fy, Fu))
            {
                return Ag;
            }
            else
            {
                return Ag - HolesArea;
            }
        }

        public virtual double kf(double Ae, double Ag)
        {
            m_Calculator.AddReference(503, EPriority.Medium);

            return Ae / Ag;
        }

        public virtual double lambdaeyCircularHollowSection()
        {
            m_Calculator.AddReference(508, EPriority.Medium);

            return 82;
        }

        public virtual double be(double b, double Lambdae, double Lambdaey)
        {
            m_Calculator.AddReference(504, EPriority.High);

            // Capped at b, so a stockier element never gets a width above its real width. Example:
            // b = 200, Lambdae = 60 and Lambdaey = 40 give 133.3.
            return Math.Min(b, b * (Lambdaey / Lambdae));
        }

        public virtual double de(double d, double Lambdae, double Lambdaey)
        {
            m_Calculator.AddReference(504, EPriority.High);
            // The Min picks the smaller of the two reduced depths. Example: a ratio
            // Lambdaey/Lambdae of 0.5 gives 0.707·d from the root and 2.25·d from the square, so
            // 0.707·d. Ratios of 1 or more return d through the outer Min.
            double temp = Math.Min(d * Math.Sqrt(Lambdaey / Lambdae), d * MathEx.Sqr(3.0 * Lambdaey / Lambdae));

            return Math.Min(d, temp);
        }

        public virtual double Nc(double Ns, double Alphac)
        {
            m_Calculator.AddReference(506, EPriority.High);

            // Caps Alphac at 1, so Nc never exceeds Ns.
            return Math.Min(Ns, Ns * Alphac);
        }

        public virtual double PhiNc(double Nc)
        {
            m_Calculator.AddReference(500, EPriority.High);

            return PhiAxialCompression() * Nc;
        }

        public virtual double Alphac(double EpsilonFactor, double Lambda)
        {
            m_Calculator.AddReference(506, EPriority.Medium);

            // Lambda must be positive, because both this line and EpsilonFactor divide by it.
            // Worked values: Lambda = 90 gives EpsilonFactor ≈ 1.125 and Alphac ≈ 1.125·(1 -
            // sqrt(1 - 0.889²)) ≈ 0.61.
            return EpsilonFactor * (1 - Math.Sqrt(1 - MathEx.Sqr(90.0 / (EpsilonFactor * Lambda))));
        }

        public virtual double Alphab(double kf, SteelSectionsLibrary.EShape Shape, double FlangeThickness, EResidualStressCategory ResidualStressCategory)
        {
            // The first table applies only when kf equals 1 within MathEx tolerance. kf above 1
            // skips both tables, returns 1 and logs no reference.
            if (kf.IsEqual(1.0))
            {
                m_Calculator.AddReference(219, EPriority.Low);

                switch (Shape)
                {
                    case SteelSectionsLibrary.EShape.Angle:
                    case SteelSectionsLibrary.EShape.DoubleAngle:

                        switch (ResidualStressCategory)
                        {
                            case EResidualStressCategory.SR:
                            case EResidualStressCategory.HR:

                                return -1.0;

                            case EResidualStressCategory.CF:

                                return -0.5;

                            case EResidualStressCategory.HW:
                            default:

                                return 0.5;
                        }

                    case SteelSectionsLibrary.EShape.I:

                        // Flange thickness is compared as a plain number against 40.0, with no
                        // unit scaling, unlike the stress terms in this class.
                        return (FlangeThickness.IsLessOrEqualThan(40.0)) ? 0 : 1;

                    case SteelSectionsLibrary.EShape.Box:

                        switch (ResidualStressCategory) // 9.3.3.3
                        {
                            case EResidualStressCategory.HR:

                                return (FlangeThickness.IsLessOrEqualThan(40.0)) ? 0.5 : 1.0;

                            case EResidualStressCategory.SR:
                            case EResidualStressCategory.HW:
                            default:

                                return 0;
                        }

                    case SteelSectionsLibrary.EShape.CircularTube:
                    case SteelSectionsLibrary.EShape.Tee:
                    case SteelSectionsLibrary.EShape.Channel:
                    case SteelSectionsLibrary.EShape.ColdFormedI2C:
                    default:

                        return 0.5;
                }
            }
            else if (kf.IsLessThan(1.0))
            {
                m_Calculator.AddReference(220, EPriority.Low);

                switch (Shape)
                {
                    case SteelSectionsLibrary.EShape.Angle:       // 9.3.1.2
                    case SteelSectionsLibrary.EShape.DoubleAngle: // 9.3.1.2

                        return -0.5;

                    case SteelSectionsLibrary.EShape.I:      // 9.3.1.3
                            
                        return (FlangeThickness.IsLessOrEqualThan(40.0)) ? 0 : 1;

                    case SteelSectionsLibrary.EShape.Box:    // 9.3.3.2

                        return (FlangeThickness.IsLessOrEqualThan(40.0)) ? 0.5 : 1.0;

                    case SteelSectionsLibrary.EShape.CircularTube:
                    case SteelSectionsLibrary.EShape.Tee:
                    case SteelSectionsLibrary.EShape.Channel:
                    case SteelSectionsLibrary.EShape.ColdFormedI2C:
                    default:

                        return 1;
                }
            }
            else
            {
                return 1;
            }
        }

        public virtual double Lambda(double Lambdan, double AlphaB)
        {
            m_Calculator.AddReference(506, EPriority.Low);
            // The denominator Lambdan² - 15.3·Lambdan + 2050 has a negative discriminant, so it is
            // positive for every Lambdan and this line cannot divide by zero. Example: Lambdan =
            // 50 and AlphaB = 0.5 give temp = 2100·36.5/3785 ≈ 20.25, so Lambda ≈ 60.1. With
            // AlphaB = 0, Lambda equals Lambdan.
            double temp = 2100.0 * (Lambdan - 13.5) / (MathEx.Sqr(Lambdan) - 15.3 * Lambdan + 2050.0);

            return Lambdan + temp * AlphaB;
        }

        public virtual double Lambdan(double leCompression, double r, double kf, double Fy)
        {
            m_Calculator.AddReference(506, EPriority.Medium);

            // Example: le = 3000, r = 50, kf = 1 and Fy = 300 MPa give 60·sqrt(1.2) ≈ 65.7.
            return leCompression / r * Math.Sqrt(kf * Fy / (250.0 * Stress.MPa));
        }

        public virtual double leCompression(double ke, double SegmentLength)
        {
            m_Calculator.AddReference(505, EPriority.Medium);

            return ke * SegmentLength;
        }

        /// <summary>
        /// about effective length coefficient Ke frame - p.48&49 NZS3404
        /// </summary>
        /// <param name="CompressionRestraintsArrangement"></param>
        /// <param name="FrameType"></param>
        /// <returns></returns>
        public virtual double ke(ECompressionRestraintArrangement CompressionRestraintsArrangement, EFrameType FrameType)
        {
            switch (FrameType)
            {
                case EFrameType.SwayMember:

                    switch (CompressionRestraintsArrangement)
                    {
                        case ECompressionRestraintArrangement.Fixed_Fixed:
                            return 1.2;

                        case ECompressionRestraintArrangement.Fixed_Pin:
                            return 2.2;

                        case ECompressionRestraintArrangement.Pin_Pin:
                            // Warning 200 is logged, and the 2.2 value is still returned. Unlisted
                            // restraint or frame types fall back to 1.0. This method logs no
                            // clause reference.
                            m_Calculator.AddWarning(200);

                            return 2.2;

                        default:

                            return 1.0;
                    }

                case EFrameType.BracedMember:

                    switch (CompressionRestraintsArrangement)
                    {
                        case ECompressionRestraintArrangement.Fixed_Fixed:

                            return 0.7;

                        case ECompressionRestraintArrangement.Fixed_Pin:

                            return 0.85;

                        case ECompressionRestraintArrangement.Pin_Pin:

                            return 1.0;
                        default:

                            return 1.0;
                    }

                default:

                    return 1.0;
            }
        }

        public virtual double EpsilonFactor(double Lambda)
        {
            m_Calculator.AddReference(506, EPriority.Low);
            // Clamped at zero, so any Lambda below 13.5 adds nothing. Example: Lambda = 90 gives
            // temp ≈ 0.249 and a factor of (1 + 1 + 0.249)/2 ≈ 1.125.
            double temp = Math.Max(0, 0.00326 * (Lambda - 13.5));

            return (MathEx.Sqr(Lambda / 90.0) + 1.0 + temp) / (2.0 * MathEx.Sqr(Lambda / 90.0));
        }

        public virtual double LambdaVaryingCrossSection(double Ns, double Nom)
        {
            m_Calculator.AddReference(507, EPriority.Medium);

            // Example: Ns equal to Nom gives exactly 90.
            return 90.0 * Math.Sqrt(Ns / Nom);
        }

        public virtual double Nt(double Fy, double Fu, double Ag, double An, double kte)
        {
            double temp1 = Ag * Fy;
            double temp2 = 0.85 * kte * An * Fu;

            // Ties go to the gross-yield reference 401. Example: Ag = 5000 and Fy = 300 give
            // 1.5e6, while An = 4500, kte = 1 and Fu = 430 give 1.64e6, so gross yield governs.
            if (temp1 <= temp2)
            {
                m_Calculator.AddReference(401, EPriority.Medium);
            }
            else
            {
                m_Calculator.AddReference(402, EPriority.Medium);
            }

            return Math.Min(temp1, temp2);
        }

        public virtual double PhiNt(double Nt)
        {
            m_Calculator.AddReference(400, EPriority.High);

            return PhiAxialTension() * Nt;
        }

        public virtual double GetElasticBucklingTerm(double E, double Iy, double leBending)
        {
            return MathEx.Sqr(Math.PI) * E * Iy / MathEx.Sqr(leBending);
        }

        public virtual double GetWarpingBucklingTerm(double E, double Iw, double leBending)
        {
            return MathEx.Sqr(Math.PI) * E * Iw / MathEx.Sqr(leBending);
        }

        public virtual double GetBetax(double df, double Icy, double Iy)
        {
            m_Calculator.AddReference(211, EPriority.Low);

            // Icy = Iy/2, as for equal flanges, gives 0, and then MoUnEqualFlangesSection matches
            // the equal-flange result.
            return 0.8 * df * (2.0 * Icy / Iy - 1.0);
        }

        public virtual double ZeCompactSection(double S, double Z)
        {
            m_Calculator.AddReference(202, EPriority.Medium);

            // Caps the effective modulus at 1.5 times the elastic modulus.
            return Math.Min(S, 1.5 * Z);
        }

        public virtual double ZeNonCompactSection(double Z, double Zc, double Lambdas, double Lambdasy, double Lambdasp)
        {
            m_Calculator.AddReference(203, EPriority.Medium);

            // Linear interpolation: Lambdas = Lambdasp returns Zc and Lambdas = Lambdasy returns
            // Z. Lambdasy must differ from Lambdasp.
            return Z + (Lambdasy - Lambdas) / (Lambdasy - Lambdasp) * (Zc - Z);
        }

        public virtual double ZeSlenderSectionUniformCompression(double Z, double Lambdas, double Lambdasy)
        {
            m_Calculator.AddReference(204, EPriority.Medium);

            return Z * (Lambdasy / Lambdas);
        }

        public virtual double ZeSlenderSectionGradientCompression(double Z, double Lambdas, double Lambdasy)
        {
            m_Calculator.AddReference(205, EPriority.Medium);

            return Z * MathEx.Sqr(Lambdasy / Lambdas);
        }

        public virtual double ZeSlenderCircularHollowSection(double Z, double Lambdas, double Lambdasy)
        {
            m_Calculator.AddReference(227, EPriority.Medium);
            double temp1 = Z * Math.Sqrt(Lambdasy / Lambdas);
            double temp2 = Z * MathEx.Sqr(2 * Lambdasy / Lambdas);

            // The smaller of the root and square forms governs. Example: Lambdasy/Lambdas = 0.5
            // gives 0.707·Z and Z, so 0.707·Z.
            return Math.Min(temp1, temp2);
        }

        public virtual double FullLateralRestraintLengthEqualFlangesSection(double Fy, double ry, double Betam)
        {
            m_Calculator.AddReference(222, EPriority.Medium);

            // Example: ry = 50, Betam = -1 and Fy = 250 MPa give 50·30·1 = 1500.
            return ry * (80.0 + 50.0 * Betam) * Math.Sqrt(250.0 * Stress.MPa / Fy);
        }

        public virtual double FullLateralRestraintLengthEqualFlangesChannel(double Fy, double ry, double Betam)
        {
            m_Calculator.AddReference(223, EPriority.Medium);

            return ry * (60.0 + 40.0 * Betam) * Math.Sqrt(250.0 * Stress.MPa / Fy);
        }

        public virtual double FullLateralRestraintLengthUnEqualFlangesSection(double Fy, double ry, double Betam, double Iy, double Icy, double A, double df, double Zex)
        {
            m_Calculator.AddReference(224, EPriority.Medium);

            double temp1 = Icy / Iy;

            return ry * (80.0 + 50.0 * Betam) * Math.Sqrt(250.0 * Stress.MPa / Fy) * Math.Sqrt(2 * temp1 * A * df / (2.5 * Zex));
        }

        public virtual double FullLateralRestraintLengthRectHollowSection(double Fy, double ry, double Betam, double bf, double bw)
        {
            m_Calculator.AddReference(225, EPriority.Medium);

            // Unlike the open-section forms, the yield ratio is not square-rooted here, and the
            // flange-to-web width ratio scales the result directly.
            return ry * (1800.0 + 1500.0 * Betam) * (250.0 * Stress.MPa / Fy) * (bf / bw);
        }

        public virtual double FullLateralRestraintLengthAngleSection(double Fy, double t, double Betam, double b2, double b1)
        {
            m_Calculator.AddReference(226, EPriority.Medium);

            return t * (210.0 + 175.0 * Betam) * (250.0 * Stress.MPa / Fy) * Math.Sqrt(b2 / b1);
        }

        public virtual double BetamForRestraintLength(ETransverseLoad TransverseLoad, double M1, double M5)
        {
            m_Calculator.AddReference(206, EPriority.Medium);
            double temp1 = Math.Min(Math.Abs(M1), Math.Abs(M5));
            double temp2 = Math.Max(Math.Abs(M1), Math.Abs(M5));

            switch (TransverseLoad)
            {
                case ETransverseLoad.WithTransverseLoad:

                    return -0.8;

                case ETransverseLoad.WithoutTransverseLoad:

                    if (MathEx.IsZero(temp2))
                    {
                        return -1.0;
                    }
                    else
                    {
                        // Math.Sign returns 0 for a zero moment. A zero end with a non-zero end
                        // therefore counts as different signs, but the ratio is then 0 anyway.
                        // Opposite-signed end moments give a positive ratio, and like-signed end
                        // moments give a negative one. Example: M1 = 100 and M5 = -50 give 0.5,
                        // while M1 = 100 and M5 = 50 give -0.5.
                        if (Math.Sign(M1) != Math.Sign(M5))
                        {
                            return temp1 / temp2;
                        }
                        else
                        {
                            return -1.0 * (temp1 / temp2);
                        }
                    }

                default:

                    return -1.0;
            }
        }

        public virtual double kt(ERestraintArrangement RestraintArrangement, double SegmentLength, double d1, double tf, double tw, int nw)
        {
            m_Calculator.AddReference(216, EPriority.Medium);

            switch (RestraintArrangement)
            {
                case ERestraintArrangement.FF:
                case ERestraintArrangement.LL:
                case ERestraintArrangement.FL:
                case ERestraintArrangement.FU:
                    return 1.0;

                case ERestraintArrangement.FP:
                case ERestraintArrangement.PL:
                case ERestraintArrangement.PU:

                    // Example: d1 = 500, SegmentLength = 5000, tf = 16, tw = 8 and nw = 1 give 1 +
                    // 0.1·1 = 1.1. PP doubles the added term, giving 1.2. nw and SegmentLength
                    // must be non-zero. The int nw is widened to double for the division.
                    return 1.0 + (d1 / SegmentLength) * Math.Pow(tf / (2.0 * tw), 3.0) / nw;

                case ERestraintArrangement.PP:

                    return 1.0 + 2.0 * (d1 / SegmentLength) * Math.Pow(tf / (2.0 * tw), 3) / nw;

                default:

                    return 1.0;
            }
        }

        //Table 5.6.3.2. kl Factor
        private static readonly double[,] Table_5_6_3_2 =
        {
            {	1.0	,	1.4	}	,
            {	1.0	,	2.0	}	,
            {	1.0	,	1.0	}	,
            {	1.0	,	2.0	}	
        };

        public virtual double kl(ERestraintArrangement RestraintArrangement, ELoadLongitudinalPosition LoadLongitudinalPosition, ELoadHeightPosition LoadHeightPosition)
        {
            m_Calculator.AddReference(217, EPriority.Medium);
            int n1 = -1;
            int n2 = -1;

            switch (LoadHeightPosition)
            {
                case ELoadHeightPosition.ShearCentre:
                    n1 = 0;
                    break;
                case ELoadHeightPosition.TopFlange:
                    n1 = 1;
                    break;
            }

            switch (RestraintArrangement)
            {
                case ERestraintArrangement.FF:
                case ERestraintArrangement.FL:
                case ERestraintArrangement.LL:
                case ERestraintArrangement.FP:
                case ERestraintArrangement.PL:
                case ERestraintArrangement.PP:

                    n2 = 0;

                    break;
                case ERestraintArrangement.FU:
                case ERestraintArrangement.PU:

                    n2 = 1;

                    break;
            }

            if (LoadLongitudinalPosition == ELoadLongitudinalPosition.EndSegment)
            {
                n2 = 2 + n2;
            }

            // Rows 0 and 1 are for segments that are not end segments, rows 2 and 3 for end
            // segments. Rows 0 and 2 are for arrangements without U, rows 1 and 3 for FU and PU.
            // Column 0 is shear-centre loading and column 1 is top-flange loading. Example: PU,
            // end segment, top flange gives row 3, column 1, which is 2.0. A load height other
            // than the two handled leaves n1 at -1, and the array access then throws
            // IndexOutOfRangeException.
            return Table_5_6_3_2[n2, n1];
        }

        public virtual double kr(ERestraintArrangement RestraintArrangement, EEndsWithLateralRotationRestraints EndsWithLateralRotationRestraints)
        {
            m_Calculator.AddReference(218, EPriority.Medium);

            switch (RestraintArrangement)
            {
                case ERestraintArrangement.FU:
                case ERestraintArrangement.PU:

                    return 1.0;

                case ERestraintArrangement.FF:
                case ERestraintArrangement.FP:
                case ERestraintArrangement.PP:

                    // Only FF, FP and PP arrangements take the rotation-restraint count into
                    // account. All others return 1.0.
                    switch (EndsWithLateralRotationRestraints)
                    {
                        case EEndsWithLateralRotationRestraints.None:

                            return 1.0;

                        case EEndsWithLateralRotationRestraints.One:

                            return 0.85;

                        case EEndsWithLateralRotationRestraints.Both:

                            return 0.7;

                        default:

                            return 1.0;
                    }

                case ERestraintArrangement.FL:
                case ERestraintArrangement.LL:
                case ERestraintArrangement.PL:

                    return 1.0;

                default:

                    return 1.0;
            }
        }

        public virtual double MoEqualFlangesSection(double E, double G, double J, double Iy, double Iw, double leBending)
        {
            m_Calculator.AddReference(210, EPriority.Low);

            return GetMoEqualFlanges(E, G, J, Iy, Iw, leBending);
        }

        private double GetMoEqualFlanges(double E, double G, double J, double Iy, double Iw, double leBending)
        {
            return Math.Sqrt(GetElasticBucklingTerm(E, Iy, leBending) * (G * J + GetWarpingBucklingTerm(E, Iw, leBending)));
        }

        public virtual double MoUnEqualFlangesSection(double E, double G, double J, double Iy, double Iw, double df, double Icy, double leBending)
        {
            m_Calculator.AddReference(212, EPriority.Low);
            double temp1 = GetElasticBucklingTerm(E, Iy, leBending);
            double temp2 = GetWarpingBucklingTerm(E, Iw, leBending);
            double temp3 = GetBetax(df, Icy, Iy);

            // The inner term is Betax²/4 times the elastic buckling load, and the outer term adds
            // Betax/2 times its root. Betax = 0 reduces this to GetMoEqualFlanges.
            return Math.Sqrt(temp1) * (Math.Sqrt((G * J + temp2 + MathEx.Sqr(temp3) / 4 * temp1)) + temp3 / 2 * Math.Sqrt(temp1));
        }

        public virtual double MoAngleSection(double E, double G, double J, double Iy, double leBending)
        {
            m_Calculator.AddReference(210, EPriority.Low);

            // Iw is passed as 0, so the warping term drops out and only G·J remains with the
            // elastic buckling term.
            return GetMoEqualFlanges(E, G, J, Iy, 0, leBending);
        }

        public virtual double MoHollowSection(double E, double G, double J, double Iy, double leBending)
        {
            m_Calculator.AddReference(210, EPriority.Low);

            return GetMoEqualFlanges(E, G, J, Iy, 0, leBending);
        }

        public virtual double PhiMs(double Ms)
        {
            m_Calculator.AddReference(200, EPriority.High);

            return PhiBending() * Ms;
        }

        public virtual double Ms(double Fy, double Ze)
        {
            m_Calculator.AddReference(201, EPriority.High);

            return Fy * Ze;
        }

        public virtual double Mb(double Ms, double Alpham, double Alphas)
        {
            m_Calculator.AddReference(207, EPriority.High);

            // Caps the product of the moment and slenderness factors at 1, so Mb never exceeds Ms.
            return Math.Min(Ms, Ms * Alpham * Alphas);
        }

        public virtual double PhiMb(double Mb)
        {
            m_Calculator.AddReference(200, EPriority.High);

            return PhiBending() * Mb;
        }

        public virtual double leBending(double SegmentLength, double kt, double kl, double kr)
        {
            m_Calculator.AddReference(215, EPriority.Low);

            return kt * kl * kr * SegmentLength;
        }

        public virtual double AlphamBothEndsRestrained(double Mm, double M2, double M3, double M4)
        {
            m_Calculator.AddReference(208, EPriority.Low);
            double AlphaM = 2.5;
            double temp1 = MathEx.Sqr(M2) + MathEx.Sqr(M3) + MathEx.Sqr(M4);

            // All three moments zero keeps the default of 2.5. Example: Mm = M2 = M3 = M4 = 100
            // gives 1.7·100/173.2 ≈ 0.98.
            if (!(temp1 <= 0.0))
            {
                AlphaM = Math.Min(AlphaM, 1.7 * Math.Abs(Mm) / Math.Sqrt(temp1));
            }

            return AlphaM;
        }

        public virtual double AlphamOneEndUnRestrained(double M2, double M3, double M4)
        {
            m_Calculator.AddReference(214, EPriority.Low);
            double AlphaM = 2.25;

            // Only exact patterns within MathEx tolerance are recognised. Equal quarter-point
            // moments, including all zero, give 0.25. M2:M3:M4 in the ratio 1:2:3 or 3:2:1 gives
            // 1.25. Anything else gives 2.25.
            if (MathEx.IsEqual(M2, M3) && MathEx.IsEqual(M3, M4))
            {
                AlphaM = 0.25;
            }
            else if ((MathEx.IsEqual(M3, 2 * M2) && MathEx.IsEqual(M3, 2 * M4 / 3.0)) ||
                     (MathEx.IsEqual(M3, 2 * M4) && MathEx.IsEqual(M3, 2 * M2 / 3.0)))
            {
                AlphaM = 1.25;
            }

            return AlphaM;
        }

        public virtual double Alphas(double Ms, double Mo)
        {
            m_Calculator.AddReference(228, EPriority.Medium);

            // Example: Ms = Mo gives 0.6·(2 - 1) = 0.6. As Ms/Mo tends to zero the factor
            // approaches 0.6·sqrt(3) ≈ 1.04, and Mb then caps the product. Mo must be non-zero.
            return 0.6 * (Math.Sqrt(MathEx.Sqr(Ms / Mo) + 3) - Ms / Mo);
        }

        public virtual double Alphast(double Afm, double Afc, double dm, double dc)
        {
            m_Calculator.AddReference(229, EPriority.Medium);
            // Fixed at 0.5, so the expression reduces to 1 - 0.6·(1 - temp). Equal flange areas
            // and depths give temp = 1 and Alphast = 1.
            double Rt = 0.5;
            double temp = (Afm / Afc) * (0.6 + 0.4 * dm / dc);

            return 1 - 1.2 * Rt * (1 - temp);
        }

        public virtual double MoTapered(double Mo, double Alphast)
        {
            m_Calculator.AddReference(229, EPriority.Medium);

            return Mo * Alphast;
        }

        public virtual double Betam(ETransverseLoad TransverseLoad, double M1, double M5, double? DeltaCt, double? DeltaCw)
        {
            double maxM = Math.Max(Math.Abs(M1), Math.Abs(M5));
            double minM = Math.Min(Math.Abs(M1), Math.Abs(M5));

            switch (TransverseLoad)
            {
                case ETransverseLoad.WithTransverseLoad:
                    m_Calculator.AddReference(231, EPriority.Medium);

                    if (DeltaCt != null && DeltaCw != null && !MathEx.IsZero((double)DeltaCw))
                    {
                        // The result is clamped to [-1, 1]. Example: DeltaCt = 0.25 and DeltaCw =
                        // 1.0 give 0.5. A missing or zero DeltaCw falls through to -1.0.
                        return Math.Max(-1.0, Math.Min(1.0, 1.0 - 2.0 * (double)DeltaCt / (double)DeltaCw));
                    }
                    else
                    {
                        return -1.0;
                    }

                case ETransverseLoad.WithoutTransverseLoad:

                    // Only both end moments zero gives -1.0. One zero end with the other non-zero
                    // reaches the ratio branches and gives 0.
                    if (MathEx.IsZero(M1) && MathEx.IsZero(M5))
                    {
                        m_Calculator.AddReference(230, EPriority.Medium);

                        return -1.0;
                    }
                    else
                    {
                        if (Math.Sign(M1) != Math.Sign(M5))
                        {
                            // Reference 601 is logged on both sign branches.
                            m_Calculator.AddReference(601, EPriority.Medium);

                            return minM / maxM;
                        }
                        else
                        {
                            m_Calculator.AddReference(601, EPriority.Medium);

                            return -1.0 * (minM / maxM);
                        }
                    }
                default:

                    return -1.0;
            }
        }

        public virtual double cm(double Betam, bool isTransverseLoadPresent)
        {
            if (!isTransverseLoadPresent)
            {
                m_Calculator.AddReference(606, EPriority.High);
            }
            else
            {
                m_Calculator.AddReference(607, EPriority.High);
            }

            // Example: Betam = -1 gives 1.0, Betam = 0 gives 0.6, and Betam = 1 gives 0.2. The
            // flag changes only the logged reference, not the value.
            return Math.Min(0.6 - 0.4 * Betam, 1.0);
        }

        public virtual double Nom(double E, double I, double ke, double Length)
        {
            m_Calculator.AddReference(605, EPriority.High);

            return MathEx.Sqr(Math.PI) * E * I / MathEx.Sqr(ke * Length);
        }

        public virtual double Deltab(double cm, double NCompression, double Nomb)
        {
            m_Calculator.AddReference(600, EPriority.High);

            // Zero axial force gives no amplification.
            if (MathEx.IsZero(NCompression))
            {
                return 1.0;
            }
            else
            {
                // Assumes |NCompression| is below Nomb. Example: cm = 0.6 with |N| = 0.5·Nomb
                // gives 0.6/0.5 = 1.2. Results below 1.0 are raised to 1.0.
                return Math.Max(1.0, cm / (1 - Math.Abs(NCompression) / Nomb));
            }
        }

        public virtual double DeltasRectangularFrames(double Deltas, double hs, double sumNdesign, double sumVdesign, double NCompression)
        {
            m_Calculator.AddReference(603, EPriority.Low);

            if (MathEx.IsZero(NCompression) || MathEx.IsZero(sumVdesign) || MathEx.IsZero(hs))
            {
                return 1.0;
            }
            else
            {
                // Example: Deltas/hs = 0.005 and sumNdesign/sumVdesign = 20 give 1/(1 - 0.1) ≈
                // 1.111. Zero compression, shear or height returns 1.0 before any division.
                return Math.Max(1.0, 1.0 / (1.0 - Math.Abs(Deltas / hs * sumNdesign / sumVdesign)));
            }
        }

        public virtual double DeltasNonRectangularFrames(double Lambdac, double NCompression)
        {
            m_Calculator.AddReference(604, EPriority.Low);

            if (MathEx.IsZero(NCompression) || MathEx.IsZero(Lambdac))
            {
                return 1.0;
            }
            else
            {
                // Example: Lambdac = 5 gives 1/(1 - 0.2) = 1.25.
                return Math.Max(1.0, 1 / (1 - 1 / Lambdac));
            }
        }

        public virtual double AmplifiedMomentBracedMember(double Deltab, double Moment)
        {
            m_Calculator.AddReference(600, EPriority.High);

            return Deltab * Moment;
        }

        public virtual double AmplifiedMomentSwayMember(double Deltab, double Deltas, double Moment)
        {
            m_Calculator.AddReference(603, EPriority.High);

            // A sway member uses the larger of the braced and sway factors, not their product.
            return Math.Max(Deltab, Deltas) * Moment;
        }

        /// <summary>
        /// cl.8.2.3.2 introduced from NZS3404 1997 as mandatory
        /// </summary>
        /// <param name="EdgesSupported"></param>
        /// <param name="StressDistribution"></param>
        /// <param name="ResidualStressCategory"></param>
        /// <param name="LambdaLimit"></param>
        public virtual void SlendernessLimitsTable8_1(
            Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported EdgesSupported,
            EStressDistribution StressDistribution,
            EResidualStressCategory ResidualStressCategory,
            out double LambdaLimit
            )
        {
            m_Calculator.AddReference(100, EPriority.Medium);

            LambdaLimit = 0.0;

            switch (EdgesSupported)
            {
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.One:
                    switch (ResidualStressCategory)
                    {
                        case EResidualStressCategory.SR:

                            LambdaLimit = 11.0;

                            break;
                        case EResidualStressCategory.HR:
                            LambdaLimit = 10.0;

                            break;
                        case EResidualStressCategory.LW:
                        case EResidualStressCategory.CF:
                        case EResidualStressCategory.HW:
                        default:
                            LambdaLimit = 9.0;

                            break;
                    }

                    break;

                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.Both:
                    if (StressDistribution == EStressDistribution.Uniform)
                    {
                        LambdaLimit = 40.0;
                    }
                    else
                    {
                        LambdaLimit = 82.0;
                    }

                    break;
                default:
                    LambdaLimit = 9.0;                   

                    break;
            }
        }


    //8.4.5.1  Design for axial force
    //(c) iii . Sectio is not a RHS or CHS member.
    //    IsPass is returned for FLANGE CHECK as well as Web Checks.
    //     Returns true if FLANGE CHECK Passed. Also returns True if Web Check Passed
    //    - NOTE that web checks not implemented currently
    //    - RHS / CHS check for fy > 350 MPa not implemented currently  

    public virtual bool IsCheck_8_1_5_c_iii_Pass(double N, double phiNs, double d1, double t ,double fyw)
    {
            /*In NZS3404, Clasue 8.4.5.1.2-(c) iii & iv.
                     Use 8.4.5.1.3 (c) iv for RHS / SHS
                     Use 8.4.5.1.3 (c) iii for all other sections

                     Applies to 300 <= fy <= 350 MPa

            8.4.5.1.3 (c) iii. mentions Member subject to axial compression N >  0.15Phi*Ns
                            shall be checked for local buckling of the flanges
                            -> Need to check flange only (and not web)
            8.4.5.1.3 (c) iv. mentions RHS / CHS
                            And checks only webs.
            */

        //    Numbering below same as NZS3404
        double temp = Math.Sqrt(fyw / 250.0 / Stress.MPa);

            temp = d1 / t * temp;

            temp = 1.9 - temp / 45.0;

            // N is used as passed, with its sign, and the comparison is strict. Example: d1/t = 40
            // and fyw = 300 MPa give 40·1.095 ≈ 43.8, so the limit is 1.9 - 0.974 ≈ 0.926.
            if (N / phiNs < Math.Min(temp, 1.0))
                return true; // Just return True as we want to know if the check has passed or not. 
            else
                return false;
    }


    //  ---------------------------------------------------
    /// <summary>
    /// NZS3404-97 Cl.8.4.1.2.b  IPE(I) / WPE(WI) 'Channel 7.4.1.2.b 
    /// </summary>
    /// <example>
    /// phi Mrx = Phi Mcxy shall be least of
    /// 
    ///(i)   phi Msx    , flange / web buckling
    /// </example>
    /// <param name="Msx"></param>
    /// <param name="N"></param>
    /// <param name="PhiNs"></param>
    /// <returns></returns>
    public virtual double? PhiMrx(double Msx, double N, double PhiNs)
        {
            // An axial load above PhiNs beyond tolerance returns null before any reference is
            // logged. Callers must handle a null capacity.
            if (MathEx.IsGreaterThan(Math.Abs(N), PhiNs))  // Failure
            {
                return null; 
            }

            m_Calculator.AddReference(700, EPriority.High);

            if( (!MathEx.IsZero(N) ) && (!MathEx.IsZero(PhiNs) ) )
            {                
                // Example: N at 0.3·PhiNs gives 0.9·Msx·0.7 = 0.63·Msx.
                return PhiCombined() * Msx * (1.0 - Math.Abs(N) / PhiNs);
            }
            else
            {
                return PhiCombined() * Msx;
            }            
        }

    /// <summary>
    /// NZS3404-97 Cl.8.4.1.2.b  IPE(I) / WPE(WI) 'Channel 7.4.1.2.b 
    /// </summary>
    /// <example>
    /// phi Mrx = Phi Mcxy shall be least of
    /// 
    ///(i)   phi Msx    , flange / web buckling
    /// </example>
    /// <param name="Msx"></param>
    /// <param name="N"></param>
    /// <param name="PhiNs"></param>
    /// <returns></returns>
    public virtual double? PhiMrxAlternativeDesignProvision(double Msx, double N, double PhiNs)
    {
        if (MathEx.IsGreaterThan(Math.Abs(N), PhiNs))  // Failure
        {
            return null;
        }

        m_Calculator.AddReference(701, EPriority.High);

        if ((!MathEx.IsZero(N)) && (!MathEx.IsZero(PhiNs)))
        {
            // The 1.18 form exceeds Msx only when |N|/PhiNs is below 1 - 1/1.18 ≈ 0.153, and the
            // Min caps that range at Msx. Example: a ratio of 0.1 gives 1.062·Msx, capped to Msx.
            // A ratio of 0.4 gives 0.708·Msx.
            return PhiCombined() * Math.Min(Msx, 1.18 * Msx * (1.0 - Math.Abs(N) / PhiNs));
        }
        else
        {
            // With zero axial force or zero PhiNs this falls back to PhiMrx, which logs reference
            // 700 as well. Both 701 and 700 then appear in the log.
            return PhiMrx(Msx, N, PhiNs);
        }
    }

    /// <summary>
    /// NZS3404-97 Cl.8.4.1.2.b  IPE(I) / WPE(WI) 'Channel 7.4.1.2.b
    ///  phi Mry = phi Mcxy shall be least of
    ///(i)   phi Msy    , flange / web buckling
    /// </summary>
    /// <returns></returns>
    public virtual double? PhiMry(double Msy, double N, double PhiNs)
    {
        if (MathEx.IsGreaterThan(Math.Abs(N), PhiNs))
        {
            return null;// Failure
        }

        m_Calculator.AddReference(702, EPriority.High);

        if ((!MathEx.IsZero(N)) && (!MathEx.IsZero(PhiNs)))
        {
            return PhiCombined() * Msy * (1.0 - Math.Abs(N) / PhiNs);
        }
        else
        {
            return PhiCombined() * Msy;
        }
    }

        /// <summary>
        /// NZS3404-97 Cl.8.4.1.2.b  IPE(I) / WPE(WI) 'Channel 7.4.1.2.b
        /// </summary>
        /// <returns></returns>
        public virtual double? PhiMryAlternativeDesignProvisionForISections(double Msy, double N, double PhiNs)
        {
            if (MathEx.IsGreaterThan(Math.Abs(N), PhiNs))
            {
                return null;// Failure
            }

            m_Calculator.AddReference(703, EPriority.High);

            if ((!MathEx.IsZero(N)) && (!MathEx.IsZero(PhiNs)))
            {
                // The ratio is squared, so the sign of N does not matter. 1.19·(1 - n²) exceeds 1
                // only for n below about 0.40, where the Min caps it at Msy.
                return PhiCombined() * Math.Min(Msy, 1.19 * Msy * (1.0 - MathEx.Sqr(N / PhiNs)));
            }
            else
            {
                return PhiCombined() * Msy;
            }
        }

        public virtual double? PhiMryAlternativeDesignProvisionForHollowSections(double Msy, double N, double PhiNs)
        {
            if (MathEx.IsGreaterThan(Math.Abs(N), PhiNs))
            {
                return null;// Failure
            }

            // Shares reference 703 with the I-section form, but uses the linear reduction with
            // 1.18 in place of the squared one.
            m_Calculator.AddReference(703, EPriority.High);

            if ((!MathEx.IsZero(N)) && (!MathEx.IsZero(PhiNs)))
            {
                return PhiCombined() * Math.Min(Msy, 1.18 * Msy * (1.0 - Math.Abs(N) / PhiNs));
            }
            else
            {
                return PhiCombined() * Msy;
            }
        }


        /// <summary>
        /// NZS3404-97 Cl.8.4.1.2 IPE(I) / WPE(WI) 'Channel 7.4.2 
        /// </summary>
        /// <param name="N"></param>
        /// <param name="PhiNs"></param>
        /// <param name="Mx"></param>
        /// <param name="PhiMsx"></param>
        /// <param name="My"></param>
        /// <param name="PhiMsy"></param>
        /// <example>
        /// NZS3404-97 Cl.8.4.1.2.a(i)  IPE(I) / WPE(WI) 'Channel
        ///                             |N*| / Phi*Ns +|M*x|/Phi*Msx +|M*y| / Phi Msy <=   1
        ///NZS3404-97 Cl.8.4.1.2.a(ii)  CHS / RHS
        ///                            |N*| / Phi*Ns + |M*| / Phi*Ms  <= 1
        /// </example>
        /// <returns></returns>
        public virtual double BiaxialBendingSection(double N, double PhiNs, double Mx, double PhiMsx, double My, double PhiMsy)
        {
            m_Calculator.AddReference(705, EPriority.High);

            if ((!MathEx.IsZero(N)) && (!MathEx.IsZero(PhiNs)))
            {
                // A pass is a sum of 1.0 or less. Example: 0.3 + 0.4 + 0.2 = 0.9. The axial term
                // is dropped when N or PhiNs is zero. PhiMsx and PhiMsy are used as divisors, so
                // they must be non-zero.
                return Math.Abs(N) / PhiNs + Math.Abs(Mx) / PhiMsx + Math.Abs(My) / PhiMsy;
            }
            else
            {
                return Math.Abs(Mx) / PhiMsx + Math.Abs(My) / PhiMsy;
            }

        }

        /// <summary>
        /// NZS3404-97 Cl.8.4.1.2.a(iii)  IPE(I) / WPE(WI) 'Channel ,  CHS / RHS ,  L-Section
        /// </summary>
        /// <example>
        /// (  |M*x| / phi Mrx )^gamma + ( |M*y| / phi Mry )^gamma  <= 1.0
        ///</example>
        /// <returns></returns>
        public virtual double BiaxialBendingAlternativeDesignProvision(double Mx, double PhiMrx, double My, double PhiMry, double gamma)
        {
            m_Calculator.AddReference(706, EPriority.High);

            // Both PhiMrx and PhiMry must be non-null and non-zero before this is called. Example:
            // ratios of 0.6 and 0.5 with gamma = 1.7 give 0.42 + 0.31 = 0.73.
            return Math.Pow(Math.Abs(Mx) / PhiMrx, gamma) + Math.Pow(Math.Abs(My) / PhiMry, gamma);
        }

        public virtual double Gamma(double N, double PhiNs)
        {
            m_Calculator.AddReference(704, EPriority.Low);

            // Capped at 2.0, which is reached when |N|/PhiNs is 0.6 or more. Example: a ratio of
            // 0.3 gives 1.7.
            return Math.Min(2.0, 1.4 + Math.Abs(N) / PhiNs);
        }

        /// <summary>
        /// NZS3404-97 Cl.8.4.1.3.(c) Members in compression and bending - IPE(I) / WPE(WI) Sections only
        /// </summary>
        private double? PhiMiCompressionRoot(double N, double PhiNc)
        {
            double temp = 1 - Math.Abs(N) / PhiNc;

            // A negative root means |N| exceeds PhiNc. Warning 400 is logged and null is returned,
            // and the caller then returns null without logging its own reference. A root of
            // exactly zero is allowed and gives zero capacity.
            if (temp < 0)
            {
                m_Calculator.AddWarning(400);
                return null;
            }

            return temp;
        }
        private double? PhiMoxRoot(double N, double PhiNcy)
        {
            double temp = 1 - Math.Abs(N) / PhiNcy;

            if (temp < 0)
            {
                m_Calculator.AddWarning(400);
                return null;
            }

            return temp;
        }

        private double? PhiMoxRootEqualFlanges(double N, double PhiNcy, double PhiNoz)
        {
            double temp1 = 1 - Math.Abs(N) / PhiNcy;
            double temp2 = 1 - Math.Abs(N) / PhiNoz;
            // Product of two reductions, one for the flexural capacity and one for the torsional
            // capacity. Example: |N| at half of each capacity gives 0.5·0.5 = 0.25, and the caller
            // then takes its square root, 0.5.
            double temp = temp1 * temp2;

            if (temp < 0)
            {
                m_Calculator.AddWarning(400);
                return null;
            }

            return temp;
        }

        /// <summary>
        /// NZS3404-97 Cl.8.4.1.3.(c) Members in compression and bending - IPE(I) / WPE(WI) Sections only
        /// </summary>
        /// <param name="Ms"></param>
        /// <param name="N"></param>
        /// <param name="PhiNc"></param>
        /// <returns></returns>
        public virtual double? PhiMiCompression(double Ms, double N, double PhiNc)
        {
            double? Root = PhiMiCompressionRoot(N, PhiNc);

            if (!Root.HasValue)
            {
                return null;
            }
            else
            {
                m_Calculator.AddReference(707, EPriority.High);

                return PhiCombined() * Ms * Root.Value;
            }
        }

        /// <summary>
        /// NZS3404-97 Cl.8.4.1.3.(c) Members in compression and bending - IPE(I) / WPE(WI) 
        /// </summary>
        /// <param name="Ms"></param>
        /// <param name="N"></param>
        /// <param name="PhiNc"></param>
        /// <returns></returns>
        public virtual double? PhiMiCompressionAlternativeDesignProvision(double Ms, double N, double PhiNc, double Betam)
        {
            double? Root = PhiMiCompressionRoot(N, PhiNc);

            if (!Root.HasValue)
            {
                return null;
            }
            else
            {
                m_Calculator.AddReference(707, EPriority.High);

                // The cube weights between the linear and the square-root forms. Betam = -1 gives
                // weight 0 and reduces to PhiMiCompression. Betam = 1 uses only 1.18·sqrt(root).
                // Example: Betam = 1 and |N|/PhiNc = 0.5 give 1.18·0.707 ≈ 0.834 of Ms before
                // PhiCombined.
                return PhiCombined() * Ms * ((1.0 - Math.Pow((1.0 + Betam) / 2.0, 3.0)) * Root.Value + 1.18 * Math.Pow((1.0 + Betam) / 2.0, 3.0) * Math.Sqrt(Root.Value));
            }
        }

        /// <summary>
        /// NZS3404-97 Cl.8.4.1.3.(c) Members in compression and bending - Channel / WD(C) Sections only
        /// </summary>
        /// <param name="Mbx"></param>
        /// <param name="N"></param>
        /// <param name="PhiNcy"></param>
        /// <returns></returns>
        public virtual double? PhiMoxCompression(double Mbx, double N, double PhiNcy)
        {
            double? Root = PhiMoxRoot(N, PhiNcy);

            if (!Root.HasValue)
            {
                return null;
            }
            else
            {
                m_Calculator.AddReference(711, EPriority.High);

                return PhiCombined() * Mbx * Root.Value;
            }
        }
        /// <summary>
        ///  NZS3404-97 Cl.8.4.3.2.(d) IPE(I) / WPE(WI) Sections only
        /// </summary>
        /// <param name="Mbxo"></param>
        /// <param name="N"></param>
        /// <param name="PhiNcy"></param>
        /// <param name="Alphabc"></param>
        /// <param name="PhiNoz"></param>
        /// <returns></returns>
        public virtual double? PhiMoxCompressionAlternativeDesignProvision(double Mbxo, double N, double PhiNcy, double Alphabc, double PhiNoz)
        {
            double? Root = PhiMoxRootEqualFlanges(N, PhiNcy, PhiNoz);

            if (!Root.HasValue)
            {
                return null;
            }
            else
            {
                m_Calculator.AddReference(711, EPriority.High);

                return PhiCombined() * Alphabc * Mbxo * Math.Sqrt(Root.Value);
            }
        }

        public virtual double Alphabc(double Betam, double N, double PhiNcy)
        {
            m_Calculator.AddReference(711, EPriority.Low);
            // Example: Betam = -1 gives temp = 1 and Alphabc = 1. Betam = 1 with N = 0 gives temp
            // = 0.4 and Alphabc = 2.5. Unlike the other combined checks, N keeps its sign here.
            double temp = (1.0 - Betam) / 2.0 + Math.Pow((1.0 + Betam) / 2.0, 3.0) * (0.4 - 0.23 * N / PhiNcy);

            return 1.0/temp;
        }

        public virtual double PhiNoz(double G, double J, double E, double Ix, double Iy, double Iw, double A, double lz)
        {
            m_Calculator.AddReference(711, EPriority.Low);

            // The result already includes PhiAxialCompression, so callers must not apply phi
            // again. (Ix + Iy)/A is the squared polar radius of gyration. lz must be non-zero.
            return PhiAxialCompression() * (G * J + MathEx.Sqr(Math.PI) * E * Iw / MathEx.Sqr(lz)) / ((Ix + Iy) / A);
        }
        
            /// <summary>
            /// NZS3404-97 Cl.8.4.2.3.(b) Members in tension and bending - Only for Conforming Section
            /// </summary>
            /// <param name="Mbx"></param>
            /// <param name="N"></param>
            /// <param name="PhiNt"></param>
            /// <returns></returns>
        public virtual double PhiMoxTension(double Mbx, double N, double PhiNt)
        {
            m_Calculator.AddReference(712, EPriority.High);

            // Tension increases the capacity. Example: |N| = 0.2·PhiNt gives 1.2·Mbx before
            // PhiCombined.
            return PhiCombined() * Mbx * (1.0 + Math.Abs(N) / PhiNt);
        }

        /// <summary>
        /// NZS3404-97 Cl.8.4.3.2.(e) Members in compression and bending - Conforming IPE(I) / WPE(WI) Sections only
        /// </summary>
        /// <returns></returns>
        public virtual double BiaxialBendigMemberCompression(double Mx, double PhiMcx, double My, double PhiMiy)
        {
            m_Calculator.AddReference(713, EPriority.High);

            // The exponent is fixed at 1.4 here, unlike the section check, which takes gamma from
            // Gamma().
            return Math.Pow(Math.Abs(Mx) / PhiMcx, 1.4) + Math.Pow(Math.Abs(My) / PhiMiy, 1.4);
        }

        /// <summary>
        /// 8.4.3.2.(f) Members in tension and bending
        /// </summary>
        /// <returns></returns>
        public virtual double BiaxialBendigMemberTension(double Mx, double PhiMtx, double My, double PhiMry)
        {
            m_Calculator.AddReference(713, EPriority.High);

            return Math.Pow(Math.Abs(Mx) / PhiMtx, 1.4) + Math.Pow(Math.Abs(My) / PhiMry, 1.4);
        }

        /// <summary>
        /// Every public method except a few helpers writes a clause reference or warning through
        /// this calculator, so it must not be null. The class keeps no other state, so results
        /// depend only on the arguments.
        /// </summary>
        public CDesignCode97(Bentley.Structural.SteelDesign.CResultCalculator calculator)
        {
            m_Calculator = calculator;
        }

        /// <summary>
        /// Phi value for  bending - Steel.
        /// </summary>
        /// <returns></returns>
        public virtual double PhiBending()
        {           
            // Every phi method returns 0.9. Each is virtual, so a single factor can be overridden
            // on its own.
            return 0.9;
        }

        /// <summary>
        /// Phi value for axial compression - Steel.
        /// </summary>
        /// <returns></returns>
        public virtual double PhiAxialCompression()
        {
            return 0.9;
        }
        
        /// <summary>
        /// Phi value for  axial tension - Steel.
        /// </summary>
        /// <returns></returns>
        public virtual double PhiAxialTension()
        {
            return 0.9;
        }

        /// <summary>
        /// Phi value for  combined - Steel.
        /// </summary>
        /// <returns></returns>
        public virtual double PhiCombined()
        {
            return 0.9;
        }

        /// <summary>
        /// Phi value for  shear  - Steel.
        /// </summary>
        /// <returns></returns>
        public virtual double PhiShear()
        {
            return 0.9;
        }
        /// <summary>
        /// Phi value for  Seismic - Steel.
        /// </summary>
        /// <returns></returns>
        public virtual double PhiSeismic()
        {
            return 0.9;
        }

        public virtual double SegmentLambdas( double Width, double Thickness, double Fy)
        {
            m_Calculator.AddReference(101, EPriority.Medium);

            // Example: width 100, thickness 10 and Fy = 300 MPa give 10·1.095 ≈ 10.95.
            return Width / Thickness * Math.Sqrt(Fy / (250.0 * Stress.MPa));
        }

            public virtual double SegmentLambdasCircularHollowSection(double OutSideDiameter, double Thickness, double Fy)
        {
            m_Calculator.AddReference(101, EPriority.Medium);

            // For circular hollow sections the yield ratio is not square-rooted. Example: D = 200,
            // t = 5 and Fy = 350 MPa give 40·1.4 = 56.
            return OutSideDiameter * Fy / (Thickness * 250.0 * Stress.MPa);
        }

        /// <summary>
        /// Section Slenderness Limit "λep", "λey" and "λed", class 3 limits Table 5.2 - NZS3404-97
        /// </summary>

        public virtual void SlendernessLimits(Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported EdgesSupported,
                                                              EStressDistribution StressDistribution, EResidualStressCategory ResidualStressCategory, SteelSectionsLibrary.ESegmentType segment,
                                                              bool IsDoublySymmetricI,
                                                              out double Lambdaep, out double Lambdaey, out double Lambdaed)
        {
            m_Calculator.AddReference(100, EPriority.Medium);
            // Lambdaed is only set for uniform compression. Stress gradients and unlisted cases
            // leave it at 0.0.
            Lambdaed = 0.0;

            switch (EdgesSupported)
            {
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.One:

                    switch (StressDistribution)
                    {
                        case EStressDistribution.Uniform:

                            Lambdaed = 35.0;

                            switch (ResidualStressCategory)
                            {
                                case EResidualStressCategory.SR:

                                    Lambdaep = 10.0;
                                    Lambdaey = 16.0;

                                    break;
                                case EResidualStressCategory.HR:

                                    Lambdaep = 9.0;
                                    Lambdaey = 16.0;

                                    break;
                                case EResidualStressCategory.LW:
                                case EResidualStressCategory.CF:
                                    Lambdaep = 8.0;
                                    Lambdaey = 15.0;

                                    break;
                                case EResidualStressCategory.HW:
                                default:
                                    Lambdaep = 8.0;
                                    Lambdaey = 14.0;

                                    break;
                            }

                            break;

                        case EStressDistribution.Gradient:

                            switch (ResidualStressCategory)
                            {
                                case EResidualStressCategory.SR:

                                    Lambdaep = 10.0;
                                    Lambdaey = 25.0;

                                    break;

                                case EResidualStressCategory.HR:

                                    Lambdaep = 9.0;
                                    Lambdaey = 25.0;

                                    break;
                                case EResidualStressCategory.LW:
                                case EResidualStressCategory.CF:

                                    Lambdaep = 8.0;
                                    Lambdaey = 22.0;

                                    break;
                                case EResidualStressCategory.HW:
                                default:

                                    Lambdaep = 8.0;
                                    Lambdaey = 22.0;

                                    break;
                            }
                            break;

                        default:
                            Lambdaep = 8.0;
                            Lambdaey = 14.0;
                            break;
                    }
                    break;

                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.Both:

                    switch (StressDistribution)
                    {
                        case EStressDistribution.Uniform:

                            Lambdaed = 90;

                            switch (ResidualStressCategory)
                            {
                                case EResidualStressCategory.SR:

                                    Lambdaep = 30.0;
                                    Lambdaey = 45.0;

                                    break;
                                case EResidualStressCategory.HR:

                                    Lambdaep = 30.0;
                                    Lambdaey = 45.0;

                                    break;
                                case EResidualStressCategory.LW:
                                case EResidualStressCategory.CF:

                                    Lambdaep = 30.0;
                                    Lambdaey = 40.0;

                                    break;
                                case EResidualStressCategory.HW:                                
                                default:

                                    Lambdaep = 30.0;
                                    Lambdaey = 35.0;

                                    break;
                            }

                            break;

                        case EStressDistribution.Gradient:
                            if (segment == SteelSectionsLibrary.ESegmentType.Web_RectangularHSS)
                            {
                                Lambdaep = 45;
                                Lambdaey = 60;
                            }
                            else if (segment == SteelSectionsLibrary.ESegmentType.Web_I_C && IsDoublySymmetricI)
                            {
                                Lambdaep = 82;
                                Lambdaey = 180;
                            }
                            else
                            {
                                Lambdaep = 82.0;
                                Lambdaey = 130.0;
                            }
                            break;

                        default:

                            Lambdaep = 30;
                            Lambdaey = 35;

                            break;
                    }
                    break;

                default:

                    Lambdaep = 8.0;
                    Lambdaey = 14.0;

                    break;
            }
        }

        /// <summary>
        /// Section Slenderness Limit "λep", "λey" and "λed" table 5.3a - NZS3404-97
        /// </summary>
        public virtual void SlendernessLimitsCircularHollowSection(EResidualStressCategory ResidualStressCategory,
                                                                 out double Lambdaep, out double Lambdaey, out double Lambdaed)
        {
            m_Calculator.AddReference(100, EPriority.Medium);
            Lambdaed = 0.0;
            // Lambdaey is 120 for every residual stress category, and Lambdaed is always 0.0.
            Lambdaey = 120.0;

            switch (ResidualStressCategory)
            {
                case EResidualStressCategory.SR:
                case EResidualStressCategory.HR:
                case EResidualStressCategory.CF:

                    Lambdaep = 50;

                    break;
                case EResidualStressCategory.LW:
                case EResidualStressCategory.HW: // not applicable for CHS
                default:

                    Lambdaep = 42;

                    break;
            }
        }

        /// <summary>
        /// Table 8.1 a
        /// </summary>
        /// <param name="EdgesSupported"></param>
        /// <param name="StressDistribution"></param>
        /// <param name="ResidualStressCategory"></param>
        /// <param name="LambdaeLimit"></param>
        private void SlendernessLimits_SeismicCategory1(Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported EdgesSupported, EStressDistribution StressDistribution,
                                                                    EResidualStressCategory ResidualStressCategory, out double LambdaeLimit)
        {
            LambdaeLimit = 0.0;

            switch (EdgesSupported)
            {
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.One:
                    switch (StressDistribution)
                    {
                        case EStressDistribution.Gradient:
                        case EStressDistribution.Uniform:
                            switch (ResidualStressCategory)
                            {

                                case EResidualStressCategory.SR:
                                    LambdaeLimit = 10.0;

                                    break;
                                case EResidualStressCategory.HR:
                                    LambdaeLimit = 9.0;

                                    break;
                                case EResidualStressCategory.LW:
                                case EResidualStressCategory.CF:
                                case EResidualStressCategory.HW:
                                default:
                                    LambdaeLimit = 8.0;

                                    break;
                            }

                            break;
                        default:
                            LambdaeLimit = 8.0;
                            break;
                    }

                    break;
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.Both:

                    switch (StressDistribution)
                    {
                        case EStressDistribution.Uniform:

                            LambdaeLimit = 25.0;

                            break;

                        case EStressDistribution.Gradient:

                            LambdaeLimit = 82.0;

                            break;
                        default:

                            LambdaeLimit = 82.0;

                            break;
                    }
                    break;
                default:

                    LambdaeLimit = 82.0;

                    break;                              

            }
        }

        /// <summary>
        /// Table 8.1 b
        /// </summary>
        /// <param name="EdgesSupported"></param>
        /// <param name="StressDistribution"></param>
        /// <param name="ResidualStressCategory"></param>
        /// <param name="LambdaeLimit"></param>
        private void SlendernessLimits_SeismicCategory2(Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported EdgesSupported, EStressDistribution StressDistribution,
                                                                    EResidualStressCategory ResidualStressCategory, out double LambdaeLimit)
        {
            LambdaeLimit = 0.0;

            switch (EdgesSupported)
            {
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.One:
                    switch (StressDistribution)
                    {
                        case EStressDistribution.Gradient:
                        case EStressDistribution.Uniform:
                            switch (ResidualStressCategory)
                            {
                                case EResidualStressCategory.SR:

                                    LambdaeLimit = 10.0;

                                    break;
                                case EResidualStressCategory.HR:

                                    LambdaeLimit = 9.0;

                                    break;
                                case EResidualStressCategory.LW:
                                case EResidualStressCategory.CF:
                                case EResidualStressCategory.HW:
                                default:

                                    LambdaeLimit = 8.0;

                                    break;
                            }
                            break;
                        default:
                            LambdaeLimit = 8.0;
                            break;
                    }

                    break;
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.Both:

                    switch (StressDistribution)
                    {
                        case EStressDistribution.Uniform:

                            LambdaeLimit = 30.0;

                            break;

                        case EStressDistribution.Gradient:

                            LambdaeLimit = 82.0;

                            break;
                        default:
                            

                            LambdaeLimit = 82;

                            break;
                    }
                    break;
                default:

                    LambdaeLimit = 82;

                    break;
            }
        }

        /// <summary>
        /// Table 8.1 c
        /// </summary>
        /// <param name="EdgesSupported"></param>
        /// <param name="StressDistribution"></param>
        /// <param name="ResidualStressCategory"></param>
        /// <param name="LambdaeLimit"></param>
        private void SlendernessLimits_SeismicCategory3(Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported EdgesSupported, EStressDistribution StressDistribution,
                                                                    EResidualStressCategory ResidualStressCategory, out double LambdaeLimit)
        {
            LambdaeLimit = 0.0;

            switch (EdgesSupported)
            {
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.One:
                    switch (StressDistribution)
                    {
                        case EStressDistribution.Gradient:
                        case EStressDistribution.Uniform:
                            switch (ResidualStressCategory)
                            {
                                case EResidualStressCategory.SR:

                                    LambdaeLimit = 11.0;

                                    break;
                                case EResidualStressCategory.HR:

                                    LambdaeLimit = 10.0;

                                    break;
                                case EResidualStressCategory.LW:
                                case EResidualStressCategory.CF:
                                case EResidualStressCategory.HW:
                                default:

                                    LambdaeLimit = 9.0;

                                    break;
                            }

                            break;
                        default:
                             LambdaeLimit = 9.0;
                            break;
                    }
                    break;
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.Both:

                    switch (StressDistribution)
                    {
                        case EStressDistribution.Uniform:

                            if (ResidualStressCategory == EResidualStressCategory.HW)
                            {

                                // In category 3, only hot-worked uniform elements supported on
                                // both edges get the lower limit of 35.
                                LambdaeLimit = 35.0;
                            }
                            else
                            {
                                LambdaeLimit = 40.0;
                            }
                            break;

                        case EStressDistribution.Gradient:

                            LambdaeLimit = 101.0;

                            break;
                        default:

                            LambdaeLimit = 101.0;

                            break;
                    }
                    break;
                default:

                    LambdaeLimit = 101.0;

                    break;
            }
        }

        /// <summary>
        /// Table 8.1 d.
        /// </summary>
        /// <param name="EdgesSupported"></param>
        /// <param name="StressDistribution"></param>
        /// <param name="ResidualStressCategory"></param>
        /// <param name="LambdaeLimit"></param>
        private void SlendernessLimits_SeismicCategory4(Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported EdgesSupported, EStressDistribution StressDistribution,
                                                                    EResidualStressCategory ResidualStressCategory, out double LambdaeLimit)
        {
            LambdaeLimit = 0.0;

            switch (EdgesSupported)
            {
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.One:
                    switch (StressDistribution)
                    {
                        case EStressDistribution.Gradient:
                        case EStressDistribution.Uniform:
                            switch (ResidualStressCategory)
                            {
                                case EResidualStressCategory.SR:
                                case EResidualStressCategory.HR:

                                    LambdaeLimit = 25.0;

                                    break;
                                case EResidualStressCategory.LW:
                                case EResidualStressCategory.CF:
                                case EResidualStressCategory.HW:
                                default:
                                    LambdaeLimit = 22.0;

                                    break;
                            }

                            break;
                        default:
                             LambdaeLimit = 22.0;
                            break;
                    }
                    break;
                case Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported.Both:

                    switch (StressDistribution)
                    {
                        case EStressDistribution.Uniform:

                            LambdaeLimit = 90.0;

                            break;

                        case EStressDistribution.Gradient:

                            LambdaeLimit = 161.0;

                            break;
                        default:

                            LambdaeLimit = 161.0;

                            break;
                    }
                    break;
                default:

                    LambdaeLimit = 161.0;

                    break;
            }
        }

        /// <summary>
        /// NZS3404-97 Cl.8.4.5.1.3.(c) AXIAL FORCE RATIO LIMIT ,Category 1 AND 2
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="fy"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        private double AxialForceRatioLimit_c_category12(double d1, double t, double fy)
        {
            double temp = d1 / t * Math.Sqrt(fy / (250.0 * Stress.MPa));
            double a = 0.0;

            // The middle branch rebinds temp to the limit itself. Example: a slenderness of 40
            // gives 1.91 - 40/27.4 ≈ 0.45. Above 45 the limit is 0.6 - x/137, so 50 gives 0.235.
            if (1.91 - temp / 27.4 >= 1.0)
            {
                m_Calculator.AddReference(710, EPriority.High);
                a = 1.0;
            }
            else if (temp <= 45.0)
            {
                m_Calculator.AddReference(709, EPriority.High);
                temp = 1.91 - d1 / t * Math.Sqrt(fy / (250.0 * Stress.MPa)) / 27.4;

                if (temp < 1)
                    a = temp;
                else
                    a = 1.0;
            }
            else
            {
                m_Calculator.AddReference(708, EPriority.High);
                a = 0.6 - d1 / t * Math.Sqrt(fy / (250.0 * Stress.MPa)) / 137.0;
            }

            return a;
        }

        /// <summary>
        /// NZS3404-97 Cl.8.4.5.1.3.(c) AXIAL FORCE RATIO LIMIT ,Category 3 
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="fy"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        private double AxialForceRatioLimit_c_category3(double d1, double t, double fy)
        {
            double temp = d1 / t * Math.Sqrt(fy / (250.0 * Stress.MPa));
            double a = 0.0;

            if (temp <= 40.0)
            {
                m_Calculator.AddReference(807, EPriority.High);

                a = 1.0;
            }
            else if (temp <= 70.0)
            {
                m_Calculator.AddReference(813, EPriority.High);

                // Example: a slenderness of 50 gives 1.9 - 50/44.2 ≈ 0.77. The third branch at 80
                // gives 1.02 - 80/99 ≈ 0.21.
                a = 1.9 - d1 / t * Math.Sqrt(fy / (250.0 * Stress.MPa)) / 44.2;
            }
            else if (temp <= 101.0)
            {
                m_Calculator.AddReference(812, EPriority.High);

                a = 1.02 - d1 / t * Math.Sqrt(fy / (250.0 * Stress.MPa)) / 99.0;
            }
            else
            {
                // Above 101 the limit is zero and no reference is logged.
                a = 0.0;
            }

            return a;
        }

        /// <summary>
        /// NZS3404-97 Cl.12.4.5.1.3.(a) maximum specific yield stress
        /// </summary>
        /// <param name="memberDuctileCategory"></param>
        /// <returns></returns>
        public virtual double MaximumSpecificYieldStressForSeismic(EMemberDuctileCategory memberDuctileCategory)
        {
            m_Calculator.AddReference(800, EPriority.High);

            switch (memberDuctileCategory)
            {
                case EMemberDuctileCategory.Category1:
                case EMemberDuctileCategory.Category2:
                case EMemberDuctileCategory.Category3:

                    return 360.0 * UnitConversions.Stress.MPa;

                case EMemberDuctileCategory.Category4:
                default:

                    return 450.0 * UnitConversions.Stress.MPa;
            }
        }

        /// <summary>
        /// NZS3404-97 Cl.12.4.5.1.3.(a) maximum specific ratio of yieald to ultimate stress
        /// </summary>
        /// <param name="memberDuctileCategory"></param>
        /// <returns></returns>
        public virtual double MaxRatioFy_by_FuForSeismic(EMemberDuctileCategory memberDuctileCategory)
        {
            m_Calculator.AddReference(800, EPriority.High);

            switch (memberDuctileCategory)
            {
                case EMemberDuctileCategory.Category1:
                case EMemberDuctileCategory.Category2:
                case EMemberDuctileCategory.Category3:

                    return 0.8;

                case EMemberDuctileCategory.Category4:
                default:

                    return 0.9;
            }
        }

        public virtual double CalculateBeamMinWebThk(EMemberDuctileCategory memberDuctileCategory, double d1, double fy)
        {
            m_Calculator.AddReference(805, EPriority.High);

            switch (memberDuctileCategory)
            {
                case EMemberDuctileCategory.Category1:
                case EMemberDuctileCategory.Category2:
                    {
                        // To compare with thickness in mm's
                        return d1 / (82 * UnitConversions.Length.mm) * Math.Sqrt((fy) / (250.0 * UnitConversions.Stress.MPa));
                    }
                case EMemberDuctileCategory.Category3:
                    {
                        // To compare with thickness in mm's
                        return d1 / (101.1 * UnitConversions.Length.mm) * Math.Sqrt((fy) / (250.0 * UnitConversions.Stress.MPa));
                    }
                default:
                    return 0.0;
            }
        }

        public virtual double AxialForceRatioLimit_a(EMemberDuctileCategory memberDuctileCategory)
        {
            m_Calculator.AddReference(806, EPriority.Medium);

            switch (memberDuctileCategory)
            {
                case EMemberDuctileCategory.Category1:

                    return 0.5;

                case EMemberDuctileCategory.Category2:

                    return 0.7;

                case EMemberDuctileCategory.Category3:

                    return 0.8;

                case EMemberDuctileCategory.Category4:
                default:

                    return 1.0;
            }
        }

        public virtual double BetamForSeismic(EFrameType frameTypeY)
        {
            m_Calculator.AddReference(810, EPriority.Medium);

            // Braced members take Betam = 0. All other frame types take 0.5.
            if (frameTypeY == EFrameType.BracedMember)
            {
                return 0.0;
            }
            else
            {
                return 0.5;
            }
        }

        public virtual double CalculateNoL(double E, double I, double L)
        {
            m_Calculator.AddReference(810, EPriority.Medium);

            // Lengths below 0.01, in internal length units, return 0.0 instead of a load.
            // CalculateLambdaEYC then returns 0, and AxialForceRatioLimit_b raises its base to the
            // power 0 and returns 1.
            if (L >= 0.01)
            {
                return Math.Pow(((Math.PI) / L), 2.0) * E * I;
            }
            else
            {
                return 0.0;
            }
        }

        public virtual double CalculateLambdaEYC(double Ns, double NoL)
        {
            m_Calculator.AddReference(810, EPriority.Medium);

            if (NoL > 0.0)
            {
                // Ns over the elastic load gives the squared ratio before the root. Example: Ns =
                // 4·NoL gives 2.
                return Math.Sqrt(Ns / NoL);
            }
            else
            {
                return 0.0;
            }
        }

        public virtual double AxialForceRatioLimit_b(double Betam, double LambdaEYC)
        {
            m_Calculator.AddReference(808, EPriority.High);

            double temp1 = 0.263 * Math.Pow((Betam + 1.0), 0.88);
            // Example: Betam = 0 gives 0.263/e^0.19 ≈ 0.2175. With LambdaEYC = 0.5 the limit is
            // about 0.466. BetamForSeismic supplies only 0.0 or 0.5.
            double temp2 = Math.Pow(Math.E, (0.19 / (Betam + 1.0)));
            
            return Math.Pow((temp1 / temp2), LambdaEYC);
        }

        public virtual double AxialForceRatioLimit_c(EMemberDuctileCategory memberDuctileCategory, double d1, double t, double fy)
        {
            switch (memberDuctileCategory)
            {
                case EMemberDuctileCategory.Category1:
                case EMemberDuctileCategory.Category2:

                    return AxialForceRatioLimit_c_category12(d1, t, fy);

                case EMemberDuctileCategory.Category3:

                    return AxialForceRatioLimit_c_category3(d1, t, fy);

                case EMemberDuctileCategory.Category4:
                default:

                    return 0.0;
            }
        }

        public virtual bool IsPassAgainstFabricationForSeismic(EMemberDuctileCategory memberDuctileCategory, EResidualStressCategory fabrication
            )
        {
            m_Calculator.AddReference(801, EPriority.High);

            if ((memberDuctileCategory == EMemberDuctileCategory.Category1 || memberDuctileCategory == EMemberDuctileCategory.Category2))
            {
                // Cold-formed sections fail only for categories 1 and 2. All other category and
                // fabrication combinations pass.
                if (fabrication == EResidualStressCategory.CF)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// NZS3404-97 Sec 12 clause 12.4.3.1, limit to the ratio width to thickness - current Clause 8.2.3.2
        /// </summary>
        public virtual void SlendernessLimits_Seismic(
            Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported EdgesSupported, EStressDistribution StressDistribution,
            EResidualStressCategory ResidualStressCategory, EMemberDuctileCategory memberDuctileCategory, out double LambdaeLimit)
        {
            m_Calculator.AddReference(802, EPriority.Medium);

            LambdaeLimit = 0.0;

            switch (memberDuctileCategory)
            {
                case EMemberDuctileCategory.Category1:
                    
                    SlendernessLimits_SeismicCategory1(EdgesSupported, StressDistribution, ResidualStressCategory, out LambdaeLimit);

                    break;

                case EMemberDuctileCategory.Category2: 
                    
                    SlendernessLimits_SeismicCategory2(EdgesSupported, StressDistribution, ResidualStressCategory, out LambdaeLimit);
                    break;

                case EMemberDuctileCategory.Category3:

                    SlendernessLimits_SeismicCategory3(EdgesSupported, StressDistribution, ResidualStressCategory, out LambdaeLimit);
                    break;

                case EMemberDuctileCategory.Category4:
                default:

                    // Unknown ductility categories use the category 4 table.
                    SlendernessLimits_SeismicCategory4(EdgesSupported, StressDistribution, ResidualStressCategory, out LambdaeLimit);
                    break;
            }
        }

        /// <summary>
        /// NZS3404-97 Sec 12 clause 12.4.3.2, limit to the ratio width to thickness
        /// </summary>
        public virtual void SlendernessLimitsCircularHollowSection_Seismic(EResidualStressCategory ResidualStressCategory,
                                                                EMemberDuctileCategory memberDuctileCategory, out double LambdaeLimit)
        {
            m_Calculator.AddReference(100, EPriority.Medium);

            LambdaeLimit = 0.0;

            switch (memberDuctileCategory)
            {
                case EMemberDuctileCategory.Category1:
                case EMemberDuctileCategory.Category2:
                    {
                        switch (ResidualStressCategory)
                        {
                            case EResidualStressCategory.SR:
                            case EResidualStressCategory.HR:
                            case EResidualStressCategory.CF:

                                LambdaeLimit = 50;

                                break;
                            case EResidualStressCategory.LW:
                            case EResidualStressCategory.HW: // not applicable for CHS
                            default:

                                LambdaeLimit = 42;

                                break;
                        }
                    }
                    break;
                case EMemberDuctileCategory.Category3:
                    {
                        switch (ResidualStressCategory)
                        {
                            case EResidualStressCategory.SR:
                            case EResidualStressCategory.HR:
                            case EResidualStressCategory.CF:

                                LambdaeLimit = 65;

                                break;
                            case EResidualStressCategory.LW:
                            case EResidualStressCategory.HW: // not applicable for CHS
                            default:

                                LambdaeLimit = 60;

                                break;
                        }
                    }
                    break;
                case EMemberDuctileCategory.Category4:

                    LambdaeLimit = 170;

                    break;
                default:

                    // An unknown ductility category leaves the limit at 0.0.
                    break;
            }
        }

        public virtual bool IsPassSectionSymmetryForSeismic
            (EMemberDuctileCategory memberDuctileCategory, Bentley.Str.NzsSteelDesign.NZS3404_97.Member.ESectionSymmetry sectionSymmetry)
        {
            if (memberDuctileCategory == EMemberDuctileCategory.Category1
                || memberDuctileCategory == EMemberDuctileCategory.Category2)
            {
                m_Calculator.AddReference(803, EPriority.High);

                if (sectionSymmetry == ESectionSymmetry.DoublySymmetric)
                    return true;
                else
                    return false;
            }
            else if (memberDuctileCategory == EMemberDuctileCategory.Category3)
            {
                m_Calculator.AddReference(804, EPriority.High);

                if (sectionSymmetry == ESectionSymmetry.DoublySymmetric || sectionSymmetry == ESectionSymmetry.SinglySymmetric)
                    return true;
                else
                    return false;
            }

            // Category 4 and unknown categories pass without logging a reference.
            return true;
        }

        /// <summary>
        /// NZS3404-97 Sec 12 clause 12.4.3.1 - current : NZS3404-97 Sec 8.2.9.3.B.B
        /// </summary>
        /// <returns></returns>
        public virtual double CalculatePhiMsv(double V, double Vw, double Ms)
        {
            m_Calculator.AddReference(815, EPriority.High);

            // Example with PhiShear = 0.9: shear up to 0.54·Vw keeps the full PhiBending·Ms. At
            // 0.72·Vw the factor is 1.38 - 0.45 = 0.93. Above 0.72·Vw the capacity is zero.
            if (V <= 0.6 * PhiShear() * Vw)
            {
                return PhiBending() * Ms;
            }
            else if (V <= 0.8 * PhiShear() * Vw)
            {
                return PhiBending() * Ms * (1.38 - V / (1.6 * Vw));
            }
            else
            {
                return 0.0;
            }
        }                

        #region #Simple Web Panel Shear Buckling Check#
        public virtual double WebPanelSlendernessLimit()
        {
            // Used both as the numerator of the alpha-v ratio and in
            // ShearBucklingStiffenedWebCheck, so overriding it changes both.
            return 82.0;
        }

        /// <summary>
        /// Stiffener spacing factor
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        private double GetStiffenerSpacingFactor(double dp, double s)
        {
            double factor = 1.0;

            if (s / dp < 3.0 + MathEx.ZERO)
            {
                factor = 0.75 / MathEx.Sqr((s / dp)) + 1.0;
            }

            if (s / dp < 1.0 + MathEx.ZERO)
            {
                factor = 1.0 / MathEx.Sqr((s / dp)) + 0.75;
            }

            return Math.Max(1.0, factor);
        }

        private double GetAlphaVUnstiffenedWeb(double Fy, double dp, double tw)
        {
            // This factor is above 1 when the panel slenderness is below the limit, for example
            // slenderness 60 gives (82/60)² ≈ 1.87. AlphaVUnstiffenedWeb returns it uncapped.
            // VbUnstiffenedWeb and AlphaVStiffenedWeb cap it with Math.Min(1.0, ...). Example:
            // slenderness 100 gives 0.672.
            return MathEx.Sqr(WebPanelSlendernessLimit() / PanelSlenderness(Fy, dp, tw));
        }

        /// <summary>
        ///  [Shear Area A f 0 = d 1 t w] - Unstiffened Web
        /// </summary>
        public virtual double AlphaVUnstiffenedWeb(double Fy, double dp, double tw)
        {
            m_Calculator.AddReference(304, EPriority.Low);

            return GetAlphaVUnstiffenedWeb(Fy, dp, tw);
        }

        /// <summary>
        /// [Shear Area A 0 = t w td p ]  - Stiffened Web
        /// </summary>        
        public virtual double AlphaVStiffenedWeb(double Fy, double dp, double tw, double s)
        {
            m_Calculator.AddReference(305, EPriority.Low);

            // The spacing factor is at least 1, so stiffeners can only raise alpha-v, and the
            // product is capped at 1.
            return Math.Min(1.0, GetAlphaVUnstiffenedWeb(Fy, dp, tw) * GetStiffenerSpacingFactor(dp, s));
        }

        /// <summary>
        /// Clause 8.6.5.3.2.B.d - Only for Stiffened Web
        /// </summary>
        /// <returns></returns>
        public virtual double AlphaD(double dp, double s, double AlphaVUnstiffenedWeb)
        {
            m_Calculator.AddReference(309, EPriority.Low);

            // Example: alpha-v = 0.672 and s/dp = 1 give 1 + 0.328/(1.15·0.672·1.414) ≈ 1.30.
            // AlphaVUnstiffenedWeb must be non-zero.
            return 1.0 + (1.0 - AlphaVUnstiffenedWeb) / (1.15 * AlphaVUnstiffenedWeb * Math.Sqrt(1.0 + MathEx.Sqr(s / dp)));
        }

        public virtual double Bfo(double tf, double Fy, double? DistanceMidPlaneWebToNearerEdgeFlange = null, double? ClearDistanceBetwenWebs = null)
        {
            double temp = 12.0 * tf / Math.Sqrt(Fy / (250.0 * Stress.MPa));

            // A null distance from the web to the flange edge is replaced by 0.0, which makes the
            // whole result 0. A null clear distance between webs is replaced by MathEx.INFINITE,
            // so that bound is then ignored. Example: tf = 20 and Fy = 250 MPa give 240 before the
            // distance bounds apply.
            return Math.Min(temp, Math.Min(DistanceMidPlaneWebToNearerEdgeFlange ?? 0.0, ClearDistanceBetwenWebs ?? MathEx.INFINITE));
        }

        /// <summary>
        /// Clause 8.6.5.3.2.B.d - Only for Stiffened Web
        /// </summary>
        /// <returns></returns>
        public virtual double AlphaFb(double d1, double tw, double tf, double bfo)
        {
            m_Calculator.AddReference(307, EPriority.Low);

            // bfo = 0 gives 1.6 - 0.6 = 1.0. Larger flange outstands raise the factor toward 1.6.
            return 1.6 - 0.6 / Math.Sqrt(1.0 + 40.0 * bfo * MathEx.Sqr(tf) / MathEx.Sqr(d1) / tw);
        }

        public virtual double AlphaFa()
        {
            m_Calculator.AddReference(306, EPriority.Low);

            return 1.0;
        }

        /// <summary>
        /// Nominal shear capacity
        /// </summary>
        public virtual double Vw(double Fy, double ShearArea)
        {
            m_Calculator.AddReference(303, EPriority.High);

            // Example: Fy = 300 MPa and a shear area of 5000 give 0.9e6 in the same units.
            return 0.6 * Fy * ShearArea;
        }

        /// <summary>
        /// Nominal shear capacity : CircularHollowSection
        /// </summary>
        public virtual double VwCirculaHollowSection(double Fy, double r, double t)
        {
            m_Calculator.AddReference(303, EPriority.High);

            // r is the outer radius, so this is the area of the ring. Example: r = 100 and t = 5
            // give π·975 ≈ 3063.
            double ShearArea = Math.PI * (MathEx.Sqr(r) - MathEx.Sqr(r - t));

            return 0.36 * Fy * ShearArea;
        }

        /// <summary>
        /// For final panel slenderness lambda(125.c)
        /// </summary>
        public virtual double PanelSlenderness(double Fy, double Length, double Width)
        {
            m_Calculator.AddReference(301, EPriority.High);

            // Example: dp = 1000, tw = 10 and Fy = 300 MPa give 100·1.095 ≈ 109.5.
            return Length / Width * Math.Sqrt(Fy / (250.0 * Stress.MPa));
        }

        /// <summary>
        /// 8.6.5.3.2.
        /// </summary>
        public virtual double ShearBucklingStiffenedWebCheck(double Fy, double dp, double tw)
        {
            // Unlike VbUnstiffenedWeb, the ratio is not capped at 1 here, and no reference is
            // logged.
            return PhiShear() * Vw(Fy, tw * dp) * MathEx.Sqr(WebPanelSlendernessLimit() / PanelSlenderness(Fy, dp, tw));
        }

        /// <summary>
        /// Shear capacity
        /// </summary>
        /// <param name="AlphaVStiffenedWeb"></param>
        /// <param name="AlphaD"></param>
        /// <param name="AlphaF"></param>
        /// <param name="Vw"></param>
        /// <returns></returns>
        public virtual double VbStiffenedWeb(double AlphaVStiffenedWeb, double AlphaD, double AlphaF, double Vw)
        {
            m_Calculator.AddReference(305, EPriority.High);

            // The combined factor is capped at 1, so Vb never exceeds Vw.
            return Math.Min(1.0, AlphaVStiffenedWeb * AlphaD * AlphaF) * Vw;
        }

        public virtual double VbUnstiffenedWeb(double AlphaVUnstiffenedWeb, double Vw)
        {
            m_Calculator.AddReference(304, EPriority.High);

            return Math.Min(1.0, AlphaVUnstiffenedWeb) * Vw;
        }

        public virtual double GetNonUniformShearStressDistributionFactor(double StressFactor)
        {
            m_Calculator.AddReference(302, EPriority.Low);

            // Example: a stress factor of 1.1 gives 1.0, and 1.0 gives about 1.053.
            return 2.0 / (0.9 + StressFactor);
        }

        public virtual double PhiVv(double Vv)
        {
            m_Calculator.AddReference(300, EPriority.High);

            return PhiShear() * Vv;
        }

        /// <summary>
        /// Reduction factor - bending / shear interaction.
        /// </summary>
        public virtual double ShearBendingInteractionReductionFactor(double M, double PhiMs, bool IsStiffenedWeb)
        {
            m_Calculator.AddReference(308, EPriority.High);

            // Uses the non-short-circuit |, so both operands are always evaluated. Neither has
            // side effects, so the result is the same as with ||. A stiffened web always gets 1.0
            // whatever the moment.
            if (MathEx.IsLessThan(Math.Abs(M), 0.75 * PhiMs) | IsStiffenedWeb)
            {
                return 1.0;
            }

            // Continuous with the branch above: |M|/PhiMs = 0.75 gives 2.2 - 1.2 = 1.0. At the
            // full ratio of 1.0 it falls to 0.6. Ratios above 1 are clamped, so the factor never
            // goes below 0.6.
            return 2.2 - 1.6 * Math.Min(1.0, Math.Abs(M) / PhiMs);
        }

        /// <summary>
        /// Interaction Shear Force.
        /// </summary>
        public virtual double Vvm(double ReductionFactor, double Vv)
        {
            m_Calculator.AddReference(308, EPriority.High);

            return ReductionFactor * Vv;
        }

        /// <summary>
        /// Interaction design shear force.
        /// </summary>
        public virtual double PhiVvm(double Vvm)
        {
            m_Calculator.AddReference(308, EPriority.High);

            return PhiShear() * Vvm;
        }

        public virtual double HaunchedMemberDesignShearForce(double V, double M, double y1, double y2,
            double Af1, double Af2, double Inertia, double TanTheta, double TanPhi)
        {
            double temp1 = M * y1 * Af1 / Inertia;
            double temp2 = M * y2 * Af2 / Inertia;

            // The signs of M, TanTheta and TanPhi set whether each flange term adds to or
            // subtracts from V. This method logs no reference.
            return (V - temp1 * TanTheta + temp2 * TanPhi);
        }

        #endregion
    }
}
