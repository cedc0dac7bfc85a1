/*
 * Computes the individual formula steps of a limit-state steel member check. These cover section
 * moduli reduced for the shear area, laterally supported and unsupported bending strength, shear
 * and web-buckling strength, width-to-thickness class limits, column buckling, tension, combined
 * axial and bending ratios, and seismic overrides of material and geometry limits. Each public
 * method is a pure calculation over doubles and enums. The only shared state is the calculator
 * given to the constructor, and most methods pass it a clause reference and a priority before
 * returning. Callers chain the steps themselves, for example feeding
 * ElasticLateralBucklingMomentMcr into NondimentionalSlendernessRatioLambdaLT, then PhiLT,
 * BendingStressReductionFactorChiLT, DesignBendingCompressiveStress and
 * DesignBendingStrengthMajorForLaterallyUnsupported. Partial safety factors come from the virtual
 * GetGammaYielding and GetGammaRupture.
 */
using System;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode
{
    /// <summary>
    /// Most methods apply no range checks, so a zero denominator or a negative square-root argument
    /// yields infinity or NaN under IEEE double arithmetic rather than an exception. A few methods
    /// substitute fixed values for unset inputs: an alpha of 0 becomes 0.8, an NSF of 0 becomes 1,
    /// and end fixity is clamped to 0 through 1.
    /// </summary>
    public class DesignCode07LSD : IDesignCode07LSD
    {
        /// <summary>
        /// Set once by the constructor and used by every method that records a reference. The
        /// constructor does not check for null, so a null calculator surfaces as a
        /// NullReferenceException on the first such call.
        /// </summary>
        private readonly CResultCalculator m_calculator;

        //Bending

        public virtual double BetabForPlasticAndCompactSection()
        {
            // Plastic and compact sections use the full plastic modulus, so the factor is the
            // constant 1.0. The call still records the clause.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_2, EPriority.Low);
            return 1.0;
        }

        public virtual double BetabForSemiCompactAndSlenderSection(double Ze, double Zp)
        {
            // For semi-compact and slender sections the factor is Ze/Zp, so beta_b·Zp in the
            // strength formulas reduces to Ze. For example Ze = 400e3 and Zp = 460e3 give about
            // 0.870. A Zp of zero yields infinity or NaN.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_2, EPriority.Low);
            return Ze / Zp;
        }

        public virtual double EffectiveElasticSectionModulusMajorExcludingShearArea(SteelSectionsLibrary.EShape shape, double Ze, double d, double tw, double cgy)
        {
            // Removes the part of the elastic major-axis modulus carried by the shear area.
            // tw·d²/6 is the elastic modulus of a web rectangle of thickness tw and depth d about
            // its own centroid. Zef starts as Ze, so Custom and any shape not named in the switch
            // return Ze unchanged.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_1_a, EPriority.Medium);
            double Zef = Ze;
            double I_eff = 0.0;
            switch (shape)
            {
                case SteelSectionsLibrary.EShape.I:
                case SteelSectionsLibrary.EShape.Channel:
                case SteelSectionsLibrary.EShape.BuiltUpI:
                case SteelSectionsLibrary.EShape.IWithCoverPlates:
                    // Example: Ze = 500e3, tw = 6 and d = 300 give 6·90000/6 = 90000 removed, so
                    // Zef = 410e3.
                    Zef = Ze - tw * Math.Pow(d, 2) / 6.0;
                    break;
                case SteelSectionsLibrary.EShape.Box:
                case SteelSectionsLibrary.EShape.BuiltUpClosedBoxMadeWithChannels:
                case SteelSectionsLibrary.EShape.I2C:
                case SteelSectionsLibrary.EShape.TwoCFaceToFace:
                    // Closed and twin-web shapes have two webs, so twice the single-web modulus is
                    // removed.
                    Zef = Ze - 2 * tw * Math.Pow(d, 2) / 6.0;
                    break;
                case SteelSectionsLibrary.EShape.CircularTube:
                    // For a tube the removed share is 2/π of Ze, leaving about 0.363·Ze. This
                    // matches the 2A/π shear area returned by ShearAreaForCircularHollowSections.
                    Zef = Ze - 2 * Ze / Math.PI;
                    break;
                case SteelSectionsLibrary.EShape.Custom:
                    Zef = Ze;
                    break;
                case SteelSectionsLibrary.EShape.Tee:
                case SteelSectionsLibrary.EShape.DoubleAngle:
                    // Tee and double-angle stems are not centred on the neutral axis. The stem's
                    // second moment is therefore taken about the axis at cgy by the parallel-axis
                    // rule and divided by the farther fibre distance. Example: tw = 10, d = 100,
                    // cgy = 30 give I_eff = 833333 + 400000 = 1233333. Dividing by max(30, 70) =
                    // 70 removes about 17619.
                    I_eff = (tw * d * d * d) / 12.0 + tw * d * Math.Pow(d / 2.0 - cgy, 2);
                    Zef = Ze - I_eff / Math.Max(cgy, d - cgy);
                    break;
                case SteelSectionsLibrary.EShape.StarAngle:
                    // A star angle has two stems placed the same way, so the stem second moment is
                    // doubled before dividing by the farther fibre distance.
                    I_eff = 2 * ((tw * d * d * d) / 12.0 + tw * d * Math.Pow(d / 2.0 - cgy, 2));
                    Zef = Ze - I_eff / Math.Max(cgy, d - cgy);
                    break;
            }
            return Zef;
        }

        public virtual double EffectiveElasticSectionModulusMinorExcludingShearArea(SteelSectionsLibrary.EShape shape, double Ze, double bf1, double bf2, double tf1, double tf2,
                                                                                             double bf_topPlate, double bf_botPlate, double tf_topPlate, double tf_botPlate, double s, double cgz)
        {
            // Minor-axis counterpart, where the flanges act as the shear area. Each flange
            // rectangle's elastic modulus tf·bf²/6 about its own centre is removed. Shapes that
            // reach default keep Ze.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_1_a, EPriority.Medium);
            double Zef = Ze;
            switch (shape)
            {
                case SteelSectionsLibrary.EShape.I:
                case SteelSectionsLibrary.EShape.Tee:
                case SteelSectionsLibrary.EShape.DoubleAngle:
                case SteelSectionsLibrary.EShape.Box:
                case SteelSectionsLibrary.EShape.BuiltUpClosedBoxMadeWithChannels:
                    Zef = Ze - tf1 * bf1 * bf1 / 6.0 - tf2 * bf2 * bf2 / 6.0;
                    break;
                case SteelSectionsLibrary.EShape.BuiltUpI:
                case SteelSectionsLibrary.EShape.IWithCoverPlates:
                    Zef = Ze - tf1 * bf1 * bf1 / 6.0 - tf2 * bf2 * bf2 / 6.0 - tf_topPlate * bf_topPlate * bf_topPlate / 6.0 - tf_botPlate * bf_botPlate * bf_botPlate / 6.0;
                    break;
                case SteelSectionsLibrary.EShape.Channel:
                    // Channel flanges extend to one side of the web. Each flange's second moment
                    // is shifted from its own centre bf/2 to the minor axis at cgz, then divided
                    // by that flange's farther fibre distance, max(cgz, bf − cgz).
                    double I_topFlange = tf1 * bf1 * bf1 * bf1 / 12.0 + tf1 * bf1 * Math.Pow(bf1 / 2.0 - cgz, 2);
                    double I_botFlange = tf2 * bf2 * bf2 * bf2 / 12.0 + tf2 * bf2 * Math.Pow(bf2 / 2.0 - cgz, 2);
                    Zef = Ze - I_topFlange / Math.Max(cgz, bf1 - cgz) - I_botFlange / Math.Max(cgz, bf2 - cgz);
                    break;
                case SteelSectionsLibrary.EShape.StarAngle:
                case SteelSectionsLibrary.EShape.I2C:
                case SteelSectionsLibrary.EShape.TwoCFaceToFace:
                    // For twin sections separated by s, each flange's centre lies (s + bf)/2 from
                    // the axis of symmetry. Their parallel-axis second moments are summed and
                    // divided by the outermost fibre distance s/2 + bf of the wider side.
                    double I_effective = tf1 * bf1 * bf1 * bf1 / 12.0 + tf1 * bf1 * Math.Pow((s + bf1) / 2.0, 2) +
                                         tf2 * bf2 * bf2 * bf2 / 12.0 + tf2 * bf2 * Math.Pow((s + bf2) / 2.0, 2);
                    Zef = Ze - I_effective / Math.Max(s / 2.0 + bf1, s / 2.0 + bf2);
                    break;
                case SteelSectionsLibrary.EShape.CircularTube:
                    Zef = Ze - 2.0 * Ze / Math.PI;
                    break;
                case SteelSectionsLibrary.EShape.Custom:
                    Zef = Ze;
                    break;
                default:
                    break;
            }
            return Zef;
        }

        // For Angle Section

        public virtual double EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy)
        {
            // Works in the angle's rotated axes with alpha in radians, since alpha feeds Math.Cos
            // and Math.Sin. The long-leg fibre distance h and projected width b_long are found
            // first, using CGy, b and CGz as lever-arm inputs.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_1_a, EPriority.Medium);
            //LongLeg
            double h1 = CGy / Math.Cos(alpha);
            double x1 = h1 * Math.Sin(alpha);
            double y1 = (b - CGz - x1) * Math.Sin(alpha);
            double h = h1 + y1;
            double b_long = b * Math.Sin(alpha);


            //ShortLeg
            alpha = ((Math.PI) / 2.0) - alpha;
            // alpha is overwritten with its complement so the same projection formulas serve the
            // short leg. The long-leg values must be computed before this change. The change is
            // local because doubles are passed by value.
            double h2 = CGz / Math.Cos(alpha);
            x1 = h2 * Math.Sin(alpha);
            y1 = (d - CGy - x1) * Math.Sin(alpha);
            double h_new = h2 + y1;
            double b_short = d * Math.Sin(alpha);

            // Each leg is treated as a rectangle of thickness t and projected width. Its second
            // moment is shifted by the parallel-axis rule to the fibre distance h or h_new, then
            // divided by that distance. Both resulting moduli are subtracted from Ze.
            double I_LongLeg = (t * Math.Pow(b_long, 3) / 12.0 + t * (b_long) * Math.Pow((h - b_long / 2), 2)) / h;
            double I_ShortLeg = (t * Math.Pow(b_short, 3) / 12.0 + t * (b_short) * Math.Pow((h_new - b_short / 2), 2)) / h_new;

            return Ze - I_LongLeg - I_ShortLeg;
        }

        public virtual double EffectiveElasticSectionModulusMajorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy)
        {
            // Major-axis variant. h is measured from the CGz side, Zb = b_long − h is the distance
            // on the far side, and each leg's modulus divides by the larger of the two. The
            // short-leg term uses only its projected width d·sin(alpha) and reuses h and Zb from
            // the long leg.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_1_a, EPriority.Medium);
            //LongLeg
            double h1 = CGz / Math.Cos(alpha);
            double x1 = CGz * Math.Tan(alpha);
            double y1 = (CGy - x1) * Math.Sin(alpha);
            double h = h1 + y1;
            double b_long = b * Math.Cos(alpha);
            double Zb = b_long - h;

            double I_LongLeg = (t * Math.Pow(b_long, 3) / 12.0 + t * (b_long) * Math.Pow((b_long / 2 - Zb), 2)) / Math.Max(h, Zb);

            //ShortLeg

            double b_short = d * Math.Sin(alpha);

            double I_ShortLeg = (t * Math.Pow(b_short, 3) / 12.0 + t * b_short * Math.Pow((b_short / 2 - Zb), 2)) / Math.Max(h, Zb);

            return Ze - I_LongLeg - I_ShortLeg;
        }

        // Plastic
        public virtual double EffectivePlasticSectionModulusMajorExcludingShearArea(SteelSectionsLibrary.EShape shape, double Zp, double d, double tf1, double tf2, double tw, double pnaDepth)
        {
            // Plastic counterpart of EffectiveElasticSectionModulusMajorExcludingShearArea. Each
            // shape group removes the plastic modulus of its shear area from Zp, and shapes
            // missing from the switch keep Zp.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_1_a, EPriority.Medium);
            double Zpf = Zp;
            switch (shape)
            {
                case SteelSectionsLibrary.EShape.I:
                case SteelSectionsLibrary.EShape.Channel:
                case SteelSectionsLibrary.EShape.BuiltUpI:
                case SteelSectionsLibrary.EShape.IWithCoverPlates:
                    // tw·d²/4 is the plastic modulus of one web rectangle. The Box group below
                    // removes two.
                    Zpf = Zp - tw * Math.Pow(d, 2) / 4.0;
                    break;
                case SteelSectionsLibrary.EShape.DoubleAngle:
                    // pnaDepth is shifted by tf1 so that it measures from the start of the stem;
                    // the parameter is a local copy, so the caller's value is unchanged. Each stem
                    // part on either side of the neutral axis adds area tw·a times lever a/2.
                    // Example: d = 100, tf1 = 10, pnaDepth = 30 give a = 20, removing tw·(200 +
                    // 3200) = 3400·tw.
                    pnaDepth = pnaDepth - tf1;
                    Zpf = Zp - (tw * pnaDepth * (0.5 * pnaDepth)) - tw * (d - pnaDepth) * 0.5 * (d - pnaDepth);
                    break;
                case SteelSectionsLibrary.EShape.Tee:
                    // A tee has three cases, set by where the plastic neutral axis lies. Inside
                    // the flange (pnaDepth < tf1), the whole stem lies on one side with lever tf1
                    // + d/2 − pnaDepth to its centroid. Beyond the stem end, the whole stem lies
                    // on the other side. Otherwise the stem is split at the axis and each part
                    // contributes tw·a²/2.
                    if (pnaDepth < tf1)
                    {
                        Zpf = Zp - tw * d * (tf1 + d / 2.0 - pnaDepth);
                    }
                    else if (pnaDepth > (tf1 + d))
                    {
                        Zpf = Zp - tw * d * (pnaDepth - d / 2.0 - tf1);
                    }
                    else
                    {
                        Zpf = Zp - (tw * (pnaDepth - tf1) * (0.5 * (pnaDepth - tf1))) - tw * (d + tf1 - pnaDepth) * 0.5 * (d + tf1 - pnaDepth);
                    }
                    break;
                case SteelSectionsLibrary.EShape.Box:
                case SteelSectionsLibrary.EShape.BuiltUpClosedBoxMadeWithChannels:
                case SteelSectionsLibrary.EShape.I2C:
                case SteelSectionsLibrary.EShape.TwoCFaceToFace:
                    // Two webs, so twice tw·d²/4 is removed.
                    Zpf = Zp - 2.0 * tw * Math.Pow(d, 2) / 4.0;
                    break;
                case SteelSectionsLibrary.EShape.CircularTube:
                    // As in the elastic case, 2/π of the tube's Zp is taken as the shear-area
                    // share.
                    Zpf = Zp - 2 * Zp / Math.PI;
                    break;
                case SteelSectionsLibrary.EShape.Custom:
                    Zpf = Zp;
                    break;
                case SteelSectionsLibrary.EShape.StarAngle:
                    // The star angle applies the tee's split case twice, measuring pnaDepth − tf1
                    // inline. It has no branch for an axis lying inside the flange.
                    Zpf = Zp - 2 * (tw * (pnaDepth - tf1) * (0.5 * (pnaDepth - tf1)) + tw * (d + tf1 - pnaDepth) * 0.5 * (d + tf1 - pnaDepth));
                    break;
            }
            return Zpf;
        }

        public virtual double EffectivePlasticSectionModulusMinorExcludingShearArea(SteelSectionsLibrary.EShape shape, double Zp, double bf1, double bf2, double tf1,
                                                                                              double tf2, double bf_topPlate, double bf_botPlate, double tf_topPlate, double tf_botPlate, double s, double cgz)
        {
            // Minor-axis plastic counterpart. tf·bf²/4 is the plastic modulus of a flange
            // rectangle about its own centre line. Shapes reaching default keep Zp.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_1_a, EPriority.Medium);
            double Zpf = Zp;
            switch (shape)
            {
                case SteelSectionsLibrary.EShape.I:
                case SteelSectionsLibrary.EShape.Tee:
                case SteelSectionsLibrary.EShape.DoubleAngle:
                case SteelSectionsLibrary.EShape.Box:
                case SteelSectionsLibrary.EShape.BuiltUpClosedBoxMadeWithChannels:
                    Zpf = Zp - tf1 * bf1 * bf1 / 4.0 - tf2 * bf2 * bf2 / 4.0;
                    break;
                case SteelSectionsLibrary.EShape.BuiltUpI:
                case SteelSectionsLibrary.EShape.IWithCoverPlates:
                    Zpf = Zp - tf1 * bf1 * bf1 / 4.0 - tf2 * bf2 * bf2 / 4.0 - tf_topPlate * bf_topPlate * bf_topPlate / 4.0 - tf_botPlate * bf_botPlate * bf_botPlate / 4.0;
                    break;
                case SteelSectionsLibrary.EShape.Channel:
                    // Each channel flange is split at cgz into a part of width cgz and a part of
                    // width bf − cgz, and each part contributes tf·a·a/2. Example: tf1 = 10, bf1 =
                    // 100, cgz = 25 remove 10·(312.5 + 2812.5) = 31250 for the top flange.
                    Zpf = Zp - tf1 * cgz * (0.5 * cgz) - tf1 * (bf1 - cgz) * (0.5 * (bf1 - cgz)) - tf2 * cgz * (0.5 * cgz) - tf2 * (bf2 - cgz) * (0.5 * (bf2 - cgz));
                    break;
                case SteelSectionsLibrary.EShape.StarAngle:
                case SteelSectionsLibrary.EShape.I2C:
                case SteelSectionsLibrary.EShape.TwoCFaceToFace:
                    // Each offset flange contributes its full area tf·bf times the lever (s +
                    // bf)/2 from the axis of symmetry.
                    Zpf = Zp - tf1 * bf1 * (s + bf1) / 2.0 - tf2 * bf2 * (s + bf2) / 2.0;
                    break;
                case SteelSectionsLibrary.EShape.CircularTube:
                    Zpf = Zp - 2.0 * Zp / Math.PI;
                    break;
                case SteelSectionsLibrary.EShape.Custom:
                    Zpf = Zp;
                    break;
                default:
                    break;
            }
            return Zpf;
        }

        public virtual double EffectivePlasticSectionModulusMajorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy)
        {
            // The first parameter is named Ze but is the modulus reduced here. The leg geometry
            // repeats the steps of
            // EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea, including
            // taking the complement of alpha for the short leg. Only the removed terms differ,
            // being plastic ones.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_1_a, EPriority.Medium);
            double h1 = CGy / Math.Cos(alpha);
            double x1 = h1 * Math.Sin(alpha);
            double y1 = (b - CGz - x1) * Math.Sin(alpha);
            double h = h1 + y1;
            double b_long = b * Math.Sin(alpha);

            //ShortLeg
            alpha = ((Math.PI) / 2.0) - alpha;
            double h2 = CGz / Math.Cos(alpha);
            x1 = h2 * Math.Sin(alpha);
            y1 = (d - CGy - x1) * Math.Sin(alpha);
            double h_new = h2 + y1;
            double b_short = d * Math.Sin(alpha);

            // The long leg lies wholly on one side, so its term is area t·b_long times lever h −
            // b_long/2. The short leg is split at h_new, and each part contributes t·a²/2.
            double I_LongLeg = t * b_long * (h - b_long / 2.0);
            double I_ShortLeg = (t * Math.Pow(h_new, 2) / 2.0) + (t * Math.Pow(b_short - h_new, 2) / 2.0);

            return Ze - I_LongLeg - I_ShortLeg;
        }

        public virtual double EffectivePlasticSectionModulusMinorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy)
        {
            // h and Zb come from the long-leg geometry, as in the major elastic angle method, with
            // Zb = b·cos(alpha) − h. Both leg terms evaluate the same expression t·h² + t·Zb², so
            // together they remove twice that value.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_1_a, EPriority.Medium);
            //LongLeg
            double h1 = CGz / Math.Cos(alpha);
            double x1 = CGz * Math.Tan(alpha);
            double y1 = (CGy - x1) * Math.Sin(alpha);
            double h = h1 + y1;
            double Zb = b * Math.Cos(alpha) - h;

            double I_LongLeg = t * Math.Pow(h, 2) + t * Math.Pow(Zb, 2);

            //ShortLeg

            double I_ShortLeg = t * Math.Pow(h, 2) + t * Math.Pow(Zb, 2);

            return Ze - I_LongLeg - I_ShortLeg;
        }
        public virtual double DesignBendingStrengthForLaterallySupported(double beta_b, double Ze, double Zp, double fy, IS_800_07LSD.Member.EMemberType memberType)
        {
            // beta_b·Zp·fy divided by the yielding factor is the plastic strength; the switch
            // below only supplies the cap compared against it.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_2, EPriority.High);
            double Mrd = 0.0;
            // memberType selects a cap on the plastic strength: 1.5·Ze·fy/GetGammaYielding() for
            // General members (the cantilever limit) and 1.2·Ze·fy/GetGammaYielding() for simply supported members.
            // Other types are left uncapped.
            switch (memberType)
            {
                case Member.EMemberType.General:
                    Mrd = 1.5 * Ze * fy / GetGammaYielding();
                    break;
                case Member.EMemberType.SimplySupported:
                    Mrd = 1.2 * Ze * fy / GetGammaYielding();
                    break;
                default:
                    Mrd = 0.0;
                    break;
            }

            // A cap applies only when the switch set a positive Mrd; the 0.001 threshold separates
            // the uncapped 0.0 case. Example with beta_b = 1, Ze = 400e3, Zp = 500e3, fy = 250:
            // the plastic strength is 113.6e6. The SimplySupported cap of 109.1e6 governs, while
            // the General cap of 136.4e6 would not.
            if (Mrd > 0.001)
            {
                return Math.Min((beta_b * Zp * fy / GetGammaYielding()), Mrd);
            }

            return beta_b * Zp * fy / (GetGammaYielding());
        }

        public virtual double ElasticLateralBucklingMomentMcr(double E, double Iy, double L_LT, double G, double It, double Iw)
        {
            double pi = Math.PI;
            // Mcr = sqrt((π²·E·Iy/L²)·(G·It + π²·E·Iw/L²)) with L = L_LT. A zero L_LT gives
            // infinity.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_2_1, EPriority.Medium);
            return Math.Pow(((pi * pi * E * Iy) / (L_LT * L_LT)) * ((G * It) + (pi * pi * E * Iw) / (L_LT * L_LT)), 0.5);
        }

        public virtual double NondimentionalSlendernessRatioLambdaLT(double beta_b, double Zp, double Ze, double fy, double Mcr)
        {
            // Keeps the smaller of two roots, sqrt(beta_b·Zp·fy/Mcr) and sqrt(1.2·Ze·fy/Mcr), so
            // the second governs whenever 1.2·Ze < beta_b·Zp. Example: beta_b = 1, Zp = 500e3, Ze
            // = 400e3, fy = 250, Mcr = 200e6 give 0.791 and 0.775, so 0.775 is returned.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_2, EPriority.Medium);
            return Math.Min(Math.Pow((beta_b * Zp * fy / Mcr), 0.5), Math.Pow((1.2 * Ze * fy / Mcr), 0.5));
        }

        public virtual double ImperfectionParameterAlphaLT(bool isRolled)
        {
            // 0.21 for rolled sections and 0.49 for all others; the result feeds PhiLT.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_2, EPriority.Medium);
            if (isRolled)
            {
                return 0.21;
            }

            return 0.49;
        }

        public virtual double PhiLT(double alphaLT, double lambdaLT)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_2, EPriority.Low);
            // Continuing the example, alphaLT = 0.21 and lambdaLT = 0.775 give 0.5·(1 + 0.121 +
            // 0.601) ≈ 0.861.
            return 0.5 * (1 + alphaLT * (lambdaLT - 0.2) + lambdaLT * lambdaLT);
        }

        public virtual double BendingStressReductionFactorChiLT(double phiLT, double lambdaLT)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_2, EPriority.Low);
            // With phiLT = 0.861 and lambdaLT = 0.775, the root is sqrt(0.741 − 0.601) ≈ 0.374, so
            // chiLT ≈ 1/1.235 ≈ 0.810. The Min caps low slenderness: lambdaLT = 0.1 with alphaLT =
            // 0.21 would give about 1.022, which is returned as 1.0.
            return Math.Min(1.0 / (phiLT + Math.Pow((phiLT * phiLT - lambdaLT * lambdaLT), 0.5)), 1.0);
        }

        public virtual double DesignBendingCompressiveStress(double chiLT, double fy)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_2, EPriority.Low);
            // fbd = chiLT·fy/GetGammaYielding(); chiLT = 0.810 and fy = 250 give about 184 with
            // the default factor 1.1.
            return chiLT * fy / GetGammaYielding();
        }

        public virtual double DesignBendingStrengthMajorForLaterallyUnsupported(double beta_b, double Zp, double fbd)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_2, EPriority.High);
            // No safety factor is applied here because fbd from DesignBendingCompressiveStress
            // already includes it.
            return (beta_b * Zp * fbd);
        }
        // Shear 

        public virtual double ShearRatio(double V, double Vd)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_2_1_3, EPriority.Medium);
            // The sign of V is dropped. A zero Vd yields infinity or NaN.
            return Math.Abs(V / Vd);
        }

        public virtual double Beta(double V, double Vd)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_2_2_a, EPriority.Low);
            // beta = (2·|V/Vd| − 1)², capped at 1. A ratio of 0.8 gives 0.36, 0.5 gives 0, and 1.0
            // gives 1.
            return Math.Min(Math.Pow((2 * Math.Abs(V / Vd) - 1), 2.0), 1);
        }

        public virtual double DesignBendingStrengthForHighShearConditionPlasticAndCompact(double Md, double beta, double Mfd, double Ze, double fy)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_2_2_a, EPriority.Low);
            // Md is reduced linearly toward the flange-only strength Mfd by beta, is not allowed
            // below Mfd, and is capped at 1.2·Ze·fy/γ. Example: Md = 110, Mfd = 70, beta = 0.36
            // give 110 − 14.4 = 95.6 before the cap.
            return Math.Min(Math.Max((Md - beta * (Md - Mfd)), Mfd), 1.2 * Ze * fy / GetGammaYielding());
        }

        public virtual double DesignBendingStrengthForHighShearConditionSemicompact(double Ze, double fy)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_2_2_b, EPriority.Low);
            // Semi-compact sections in high shear fall back to the elastic strength Ze·fy/γ.
            return Ze * fy / GetGammaYielding();
        }

        /// <summary>
        /// Calculates the design tensile strength considering the seismic requirements.
        /// </summary>
        /// <returns> The design tensile strength. </returns>
        public virtual double DesignTensileSeismicStrength(Member.SeismicFrameType frameType, Member.MemberFunctionalType memberType, double tensionCapacity, double Ag, double fy, double alpha, double An, double fu)
        {
            // Only braces in ordinary or special concentrically braced frames are recomputed, as
            // the smaller of gross yielding Ag·fy/γy and net rupture alpha·An·fu/γr, with alpha ≤
            // 0 replaced by 0.8. Every other combination returns tensionCapacity unchanged.
            // Example: Ag = 2000, fy = 250, An = 1700, fu = 410, alpha = 0 give 454545 and 446080,
            // so rupture governs.
            if (frameType == Member.SeismicFrameType.OrdinaryConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_7_2_6, EPriority.High);
                return Math.Min(((Ag * fy / GetGammaYielding())), ((alpha <= 0.0 ? 0.8 : alpha) * An * fu / GetGammaRupture()));
            }
            else if (frameType == Member.SeismicFrameType.SpecialConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_2_7, EPriority.High);
                return Math.Min(((Ag * fy / GetGammaYielding())), ((alpha <= 0.0 ? 0.8 : alpha) * An * fu / GetGammaRupture()));
            }
            else
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_6_1, EPriority.High);
                return tensionCapacity;
            }
        }

        /// <summary>
        /// All three branches return the same rupture strength; the frame and member types choose
        /// only which clause is recorded.
        /// </summary>
        public virtual double DesignTensileRuptureYieldingSeismicStrength(Member.SeismicFrameType frameType, Member.MemberFunctionalType memberType, double alpha, double An, double fu)
        {
            if (frameType == Member.SeismicFrameType.OrdinaryConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_7_2_6, EPriority.High);
                return (alpha <= 0.0 ? 0.8 : alpha) * An * fu / GetGammaRupture();
            }
            else if (frameType == Member.SeismicFrameType.SpecialConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_2_7, EPriority.High);
                return (alpha <= 0.0 ? 0.8 : alpha) * An * fu / GetGammaRupture();
            }
            else
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_6_3, EPriority.High);
                return (alpha <= 0.0 ? 0.8 : alpha) * An * fu / GetGammaRupture();
            }
        }

        public virtual double DesignCompressiveSeismicStrength(Member.SeismicFrameType frameType, Member.MemberFunctionalType memberType, double compressionCapacity)
        {
            // An ordinary braced-frame brace keeps 80 percent of compressionCapacity. Special
            // braced-frame braces and all other members keep the full value.
            if (frameType == Member.SeismicFrameType.OrdinaryConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_7_2_2, EPriority.High);
                return 0.8 * compressionCapacity;
            }
            else if (frameType == Member.SeismicFrameType.SpecialConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_2_3, EPriority.High);
                return compressionCapacity;
            }
            else
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_7_1_2, EPriority.High);
                return compressionCapacity;
            }
        }

        public virtual double DesignMinimumFySeismicRequirement(Member.SeismicFrameType frameType, Member.MemberFunctionalType memberType, double thickness, double fy)
        {
            // Special braced-frame braces, and every member of a special moment frame, get a yield
            // stress set by thickness. Below 20 gives 250, 20 through 40 inclusive gives 240, and
            // above 40 gives 230. A NaN thickness fails both comparisons and gets 230. All other
            // combinations return the given fy.
            if ((frameType == Member.SeismicFrameType.SpecialConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace))
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_2_1, EPriority.High);
                if (thickness < 20.0)
                {
                    return 250;
                }
                else if (thickness >= 20.0 && thickness <= 40.0)
                {
                    return 240;
                }
                else
                {
                    return 230;
                }
            }
            else if (frameType == Member.SeismicFrameType.SpecialMomentResistingFrame)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_11_1, EPriority.High);
                if (thickness < 20.0)
                {
                    return 250;
                }
                else if (thickness >= 20.0 && thickness <= 40.0)
                {
                    return 240;
                }
                else
                {
                    return 230;
                }
            }
            else
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.IS_2062, EPriority.High);
                return fy;
            }
        }

        public virtual double DesignMinimumFuSeismicRequirement(Member.SeismicFrameType frameType, Member.MemberFunctionalType memberType, double fu)
        {
            // Uses the same frame and member test as DesignMinimumFySeismicRequirement, returning
            // 410.0 for those cases and the given fu otherwise.
            if ((frameType == Member.SeismicFrameType.SpecialConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace))
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_2_1, EPriority.High);
                return 410.0;
            }
            else if (frameType == Member.SeismicFrameType.SpecialMomentResistingFrame)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_11_1, EPriority.High);
                return 410.0;
            }
            else
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.IS_2062, EPriority.High);
                return fu;
            }
        }

        public virtual double DesignSeismicMaximumSlenderness(Member.SeismicFrameType frameType, Member.MemberFunctionalType memberType, double SlendernessLimit)
        {
            // Ordinary braced-frame braces get 120 and special braced-frame braces 160. Everything
            // else gets the caller's SlendernessLimit.
            if (frameType == Member.SeismicFrameType.OrdinaryConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_7_2_1, EPriority.High);
                return 120.0;
            }
            else if (frameType == Member.SeismicFrameType.SpecialConcentricallyBracedFrame && memberType == Member.MemberFunctionalType.Brace)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_2_2, EPriority.High);
                return 160.0;
            }
            else
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_3_8_Table3_VI, EPriority.High);
                return SlendernessLimit;
            }
        }

        public virtual double DesignMaximumSeismicZoneRequirement(Member.SeismicFrameType frameType)
        {
            // Ordinary braced and ordinary moment frames return 3.0. Every other frame type,
            // including values outside the listed cases, returns 5.0.
            switch (frameType)
            {
                case Member.SeismicFrameType.NotASeismicResistingFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.IS_1893, EPriority.High);
                    return 5.0;
                case Member.SeismicFrameType.OrdinaryConcentricallyBracedFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_7_1_1, EPriority.High);
                    return 3.0;
                case Member.SeismicFrameType.SpecialConcentricallyBracedFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_1_1, EPriority.High);
                    return 5.0;
                case Member.SeismicFrameType.OrdinaryMomentResistingFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_10_1_1, EPriority.High);
                    return 3.0;
                case Member.SeismicFrameType.SpecialMomentResistingFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_11_1_1, EPriority.High);
                    return 5.0;
                default:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.IS_1893, EPriority.High);
                    return 5.0;
            }
        }

        public virtual double DesignMaximumSeismicImportanceFactorRequirement(Member.SeismicFrameType frameType, int seismicZone)
        {
            // Ordinary braced and ordinary moment frames return 1.0 only when seismicZone is
            // exactly 3, and 1.5 otherwise. All other frame types return 1.5.
            switch (frameType)
            {
                case Member.SeismicFrameType.NotASeismicResistingFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.IS_1893, EPriority.High);
                    return 1.5;
                case Member.SeismicFrameType.OrdinaryConcentricallyBracedFrame:
                    if (seismicZone == 3)
                    {
                        m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_7_1_1, EPriority.High);
                        return 1.0;
                    }
                    else
                    {
                        m_calculator.AddReference(ReferencesIS_800_07LSD.IS_1893, EPriority.High);
                        return 1.5;
                    }
                case Member.SeismicFrameType.SpecialConcentricallyBracedFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_1_1, EPriority.High);
                    return 1.5;
                case Member.SeismicFrameType.OrdinaryMomentResistingFrame:
                    if (seismicZone == 3)
                    {
                        m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_10_1_1, EPriority.High);
                        return 1.0;
                    }
                    else
                    {
                        m_calculator.AddReference(ReferencesIS_800_07LSD.IS_1893, EPriority.High);
                        return 1.5;
                    }
                case Member.SeismicFrameType.SpecialMomentResistingFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_11_1_1, EPriority.High);
                    return 1.5;
                default:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.IS_1893, EPriority.High);
                    return 1.5;
            }
        }

        public virtual double DesignMaximumSeismicSectionClassificationRequirement(Member.SeismicFrameType frameType, Member.MemberFunctionalType memberType)
        {
            // Returns 1.0, 3.0 or 4.0. Ordinary braced-frame braces get 3.0 and their other
            // members 4.0, both under the same clause. Columns and braces in special braced frames
            // or special moment frames get 1.0, and every remaining case gets 4.0.
            switch (frameType)
            {
                case Member.SeismicFrameType.NotASeismicResistingFrame:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_3_7_2, EPriority.High);
                    return 4.0;
                case Member.SeismicFrameType.OrdinaryConcentricallyBracedFrame:
                    if (memberType == Member.MemberFunctionalType.Brace)
                    {
                        m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_7_2_4, EPriority.High);
                        return 3.0;
                    }
                    else
                    {
                        m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_7_2_4, EPriority.High);
                        return 4.0;
                    }
                case Member.SeismicFrameType.SpecialConcentricallyBracedFrame:
                    switch (memberType)
                    {
                        case Member.MemberFunctionalType.Column:
                            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_4_1, EPriority.High);
                            return 1.0;
                        case Member.MemberFunctionalType.Brace:
                            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_8_2_5, EPriority.High);
                            return 1.0;
                        case Member.MemberFunctionalType.Beam:
                        default:
                            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_3_7_2, EPriority.High);
                            return 4.0;
                    }
                case Member.SeismicFrameType.SpecialMomentResistingFrame:
                    if ((memberType == Member.MemberFunctionalType.Column) || (memberType == Member.MemberFunctionalType.Brace))
                    {
                        m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_12_11_3_1, EPriority.High);
                        return 1.0;
                    }
                    else
                    {
                        m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_3_7_2, EPriority.High);
                        return 4.0;
                    }
                default:
                    m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_3_7_2, EPriority.High);
                    return 4.0;
            }
        }

        public virtual double NominalPlasticShearStrength(double Av, double fyw)
        {
            // Vp = Av·fyw/√3; Av = 3000 and fyw = 250 give about 433013.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1, EPriority.Low);
            return Av * (fyw) / Math.Sqrt(3.0);
        }

        public virtual double ShearAreaMajorForIandChannelSectionsRolled(double h, double tw)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            return (h * tw);
        }

        public virtual double ShearAreaMinorForIandChannelSectionsRolled(double b, double tf)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            // Both flanges, each of width b and thickness tf.
            return (2 * b * tf);
        }

        public virtual double ShearAreaMinorForIandChannelSectionsWithCoverPlate(double bf, double b1, double b2, double tf, double t1, double t2)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            // Both flanges plus each cover plate's width times thickness.
            return (2 * bf * tf) + (b1 * t1) + (b2 * t2);
        }

        public virtual double ShearAreaMajorForIandChannelSectionsWelded(double d, double tw)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            // Welded sections use the web depth d instead of the overall height.
            return d * tw;
        }

        public virtual double ShearAreaMinorForIandChannelSectionsWelded(double b1, double tf1, double b2, double tf2)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            return ((b1 * tf1) + (b2 * tf2));
        }

        public virtual double ShearAreaMajorForRectangularHollowSections(double A, double h, double b)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            // The area is split in proportion to h and b. A = 1000, h = 200, b = 100 give 666.7
            // here and 333.3 in the minor method, summing to A.
            return (A * h / (b + h));
        }

        public virtual double ShearAreaMinorForRectangularHollowSections(double A, double h, double b)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            return (A * b / (b + h));
        }

        public virtual double ShearAreaForCircularHollowSections(double A)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            // 2A/π is about 0.637·A.
            return (2.0 * A / Math.PI);
        }

        public virtual double ShearAreaForCircularSolidSections(double A)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1_1, EPriority.Low);
            return A;
        }

        public virtual double NominalShearStrenthCorrenspondingToWebBucklingBySimplePostCriticalMethod(double Av, double Tau_b)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_a, EPriority.Low);
            // Vcr = Av·τb, with τb from NominalShearStressCorrespondingToWebBuckling.
            return Av * Tau_b;
        }

        public virtual double NominalShearStressCorrespondingToWebBuckling(double lambdaW, double fyw)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_a, EPriority.Low);
            // lambdaW has three ranges. Up to 0.8 gives the full shear yield fyw/√3, below 1.2 a
            // linear drop, and 1.2 or more fyw/(√3·λ²). Example: lambdaW = 1.0 and fyw = 250 give
            // 0.84·144.3 ≈ 121.2.
            if (lambdaW <= 0.8)
            {
                return (fyw) / Math.Sqrt(3.0);
            }
            else if (lambdaW < 1.2)
            {
                return (1 - 0.8 * (lambdaW - 0.8)) * (fyw / Math.Sqrt(3.0));
            }
            else
            {
                return (fyw / (Math.Sqrt(3.0) * Math.Pow(lambdaW, 2.0)));
            }
        }

        public virtual double NonDimensionalWebSlendernessRatio(double fyw, double Tau_cre)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_a, EPriority.Low);
            // lambdaW = sqrt(fyw/(√3·τcre)), with τcre from ElasticCriticalShearStressOfWeb. fyw =
            // 250 and τcre ≈ 96.7 give about 1.22.
            return Math.Sqrt(fyw / (Math.Sqrt(3.0) * Tau_cre));
        }

        public virtual double ElasticCriticalShearStressOfWeb(double Kv, double E, double Mu, double d, double tw)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_a, EPriority.Low);
            // τcre = Kv·π²·E/(12·(1 − Mu²)·(d/tw)²). Example: Kv = 5.35, E = 200000, Mu = 0.3 and
            // d/tw = 100 give about 96.7.
            return Kv * Math.Pow(Math.PI, 2) * E / (12.0 * (1 - (Math.Pow(Mu, 2))) * Math.Pow(d / tw, 2.0));
        }

        public virtual double ShearBucklingCoefficientKv(double c, double d, double length)
        {
            // The tolerance test compares absolute lengths, so it depends on the length units.
            // Example: c/d = 2 gives 5.35 + 1 = 6.35, and c/d = 0.5 gives 4 + 21.4 = 25.4.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_a, EPriority.Low);
            if (Math.Abs(c - length) < 0.005) //if c is equal to or nearly equal to the length of the member or element
            {
                return 5.35;
            }
            else
            {
                if ((c / d) < 1.0)
                {
                    return 4 + 5.35 / (Math.Pow(c / d, 2));
                }
                else
                {
                    return (5.35 + 4 / (Math.Pow(c / d, 2))); //c/d >=1.0
                }
            }
        }

        public virtual double NominalShearStrengthCorrespondingToWebBucklingByTensionFieldMethod(double Av, double Tau_b, double wtf, double tw, double fv, double phi, double Vp)
        {
            // Adds the tension-field contribution to Av·τb and caps the total at the plastic shear
            // strength Vp.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_b, EPriority.Low);
            return Math.Min((Av * Tau_b + 0.9 * wtf * tw * fv * Math.Sin(phi)), Vp);
        }

        public virtual double YieldStrengthOfTensionField(double fyw, double Tau_b, double psi)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_b, EPriority.Low);
            // fv = sqrt(fyw² − 3·τb² + ψ²) − ψ, with ψ from CalculatePsi.
            return (Math.Sqrt(Math.Pow(fyw, 2) - 3.0 * Math.Pow(Tau_b, 2) + Math.Pow(psi, 2)) - psi);
        }

        public virtual double CalculatePsi(double Tau_b, double phi)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_b, EPriority.Low);
            // phi is in radians, as returned by InclinationAngleOfTensionField.
            return (1.5 * Tau_b * Math.Sin(2.0 * phi));
        }

        public virtual double InclinationAngleOfTensionField(double c, double d)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_b, EPriority.Low);
            // Returns radians. c = 0 with a positive d gives atan(+∞) = π/2.
            return Math.Atan(d / c);
        }

        public virtual double WidthOfTensionField(double d, double phi, double c, double sc, double st)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_b, EPriority.Low);
            // The width is d·cos φ plus the panel length less sc and st, times sin φ.
            return d * Math.Cos(phi) + (c - sc - st) * Math.Sin(phi);
        }

        public virtual double AnchorageLengthOfTensionField(double phi, double Mfr, double fyw, double tw, double c)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_b, EPriority.Low);
            // The anchorage length (2/sin φ)·sqrt(Mfr/(fyw·tw)) is limited to the panel length c.
            return (Math.Min(((2.0) / (Math.Sin(phi)) * Math.Sqrt(Mfr / (fyw * tw))), c));
        }

        public virtual double ReducedPlasticMomentCapacityOfTheRespectiveFlangePlate(double bf, double tf, double fyf, double Nf)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_b, EPriority.Low);
            // Mfr = 0.25·bf·tf²·fyf·(1 − (Nf/(bf·tf·fyf/γ))²). Nf = 0 gives the full
            // 0.25·bf·tf²·fyf.
            return (0.25 * bf * Math.Pow(tf, 2) * fyf * (1.0 - Math.Pow((Nf / (bf * tf * fyf / (GetGammaYielding()))), 2)));
        }

        /// <summary>
        /// Calculates the design shear strength.
        /// </summary>
        /// <param name="Vn">Nominal shear strength</param>
        /// <returns> The design shear strength. </returns>
        public double DesignShearStrength(double Vn)
        {
            // Unlike most methods this one is not virtual. Vd = Vn/γ, so 433013 gives about 393648
            // with the default 1.1.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4, EPriority.High);
            return Vn / GetGammaYielding();
        }

        /// <summary>
        /// Calculates the nominal shear strength of web panel, V, according to Cl 42.4 of IS 800:2007.
        /// </summary>
        /// <param name="Vp">The nominal plastic shear strength.</param>
        /// <param name="Vcr">The nominal shear strength correspnding to web buckling.</param>
        /// <returns> The nominal shear strength. </returns>
        public double NominalShearStrengthVn(double Vp, double Vcr)
        {
            // Returns the smaller of Vp and Vcr and records the clause for the one chosen; a tie
            // returns Vp.
            if (Vp <= Vcr)
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1, EPriority.Low);
                return Vp;
            }
            else
            {
                m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_2_2_a, EPriority.Low);
                return Vcr;
            }
        }

        /// <summary>
        /// Calculates the maximum widthToThickness ratio according to Tables 2 and 3 of IS 800:2007.
        /// </summary>
        /// <param name="isRolled">true if the member is rolled section else false.</param>
        /// <param name="plasticLimit">The ratio that separates the plastic and compact regions.</param>
        /// <param name="compactLimit">The ratio that separates the compact and semi compact regions.</param>
        /// <param name="semicompactLimit">The ratio that separates the semi compact and slender regions.</param>
        public virtual void MaximumWidthToThicknessRatioLimit(SteelSectionsLibrary.EShape sectionType, EElementType elementType, double E, double fy, bool isBendingPresent,
                                                                       bool isRolled, double r1, double r2, out double plasticLimit, out double compactLimit, out double semicompactLimit)
        {
            // Every limit is scaled by w2t = sqrt(250·MPa/fy), so fy equal to 250 MPa gives w2t =
            // 1 and a rolled flange outstand gets 9.4, 10.5 and 15.7. Every branch assigns all
            // three out parameters; unlisted element types get 0.0 for all.
            m_calculator.AddReference(ReferencesIS_800_07LSD.TABLE_2, EPriority.Low);
            double w2t = System.Math.Sqrt(250.0 * UnitConversions.Stress.MPa / fy);

            switch (elementType)
            {
                case EElementType.OutstandingElementOfCompressionFlangeOfRolledSection:
                    {
                        plasticLimit = 9.4 * (w2t);
                        compactLimit = 10.5 * (w2t);
                        semicompactLimit = 15.7 * (w2t);
                        break;
                    }
                case EElementType.OutstandingElementOfCompressionFlangeOfWeldedSection:
                    {
                        plasticLimit = 8.4 * (w2t);
                        compactLimit = 9.4 * (w2t);
                        semicompactLimit = 13.6 * (w2t);
                        break;
                    }
                case EElementType.InternalElementOfCompressionFlange:
                    {
                        // Without bending this branch sets the plastic and compact limits to 0 and
                        // keeps only a semicompact limit.
                        if (isBendingPresent == true)
                        {
                            plasticLimit = 29.3 * (w2t);
                            compactLimit = 33.5 * (w2t);
                            semicompactLimit = 42.0 * (w2t);
                        }
                        else
                        {
                            plasticLimit = 0.0;
                            compactLimit = 0.0;
                            semicompactLimit = 42.0 * (w2t);
                        }
                        break;
                    }
                case EElementType.Web_I:
                case EElementType.Web_H:
                case EElementType.Web_Box:
                    if (isBendingPresent == true)
                    {
                        // Web limits depend on r1 and r2. Plastic is 84·w2t/(1 + r1). Compact is
                        // 105·w2t over (1 + r1) for negative r1, otherwise over (1 + 1.5·r1).
                        // Semicompact is 126·w2t/(1 + 2·r2). Each is floored at 42·w2t. Example
                        // w2t = 1: r1 = 0 gives 84 and 105, r1 = 1 gives 42 and 42, r1 = −0.5
                        // gives 168 and 210.
                        plasticLimit = System.Math.Max(84.0 * (w2t) / (1.0 + r1), 42.0 * (w2t));
                        if (r1 < 0)
                        {
                            compactLimit = System.Math.Max(105.0 * (w2t) / (1.0 + r1), 42.0 * w2t);
                        }
                        else
                        {
                            compactLimit = System.Math.Max(105.0 * (w2t) / (1.0 + 1.5 * r1), 42.0 * w2t);
                        }
                        semicompactLimit = System.Math.Max(126.0 * (w2t) / (1.0 + 2.0 * r2), 42.0 * w2t);
                    }
                    else
                    {
                        plasticLimit = 0.0;
                        compactLimit = 0.0;
                        semicompactLimit = 42.0 * (w2t);
                    }
                    break;
                case EElementType.Web_Channel:
                    // Channel webs get plastic and compact limits of 0 whether or not bending is
                    // present.
                    plasticLimit = 0.0 * (w2t);
                    compactLimit = 0.0 * (w2t);
                    semicompactLimit = 42.0 * (w2t);
                    break;
                case EElementType.Long_Leg_Angle:
                case EElementType.Short_Leg_Angle:
                    // DoubleAngle sections never get plastic or compact leg limits, even when
                    // bending is present.
                    if (isBendingPresent == true && sectionType != SteelSectionsLibrary.EShape.DoubleAngle)
                    {
                        plasticLimit = 9.4 * (w2t);
                        compactLimit = 10.5 * (w2t);
                        semicompactLimit = 15.7 * (w2t);
                    }
                    else
                    {
                        plasticLimit = 0.0;
                        compactLimit = 0.0;
                        semicompactLimit = 15.7 * (w2t);
                    }
                    break;
                case EElementType.Sum_Legs_Angle:
                    if (isBendingPresent == true && sectionType != SteelSectionsLibrary.EShape.DoubleAngle)
                    {
                        // With bending, summed angle legs get INFINITE limits and so have no
                        // finite bound. Without bending, or for double angles, only a semicompact
                        // limit of 25·w2t applies.
                        plasticLimit = MathExtensions.MathEx.INFINITE;
                        compactLimit = MathExtensions.MathEx.INFINITE;
                        semicompactLimit = MathExtensions.MathEx.INFINITE;
                    }
                    else
                    {
                        plasticLimit = 0.0;
                        compactLimit = 0.0;
                        semicompactLimit = 25.0 * (w2t);
                    }
                    break;
                case EElementType.Stem_T:
                    plasticLimit = 8.4 * (w2t);
                    compactLimit = 9.4 * (w2t);
                    semicompactLimit = 18.9 * (w2t);
                    break;
                case EElementType.Wall_CircularHollowTube:
                    // Custom sections get INFINITE limits, so their wall ratio never restricts
                    // the class.
                    if (sectionType == SteelSectionsLibrary.EShape.Custom)
                    {
                        plasticLimit = MathExtensions.MathEx.INFINITE;
                        compactLimit = MathExtensions.MathEx.INFINITE;
                        semicompactLimit = MathExtensions.MathEx.INFINITE;
                    }
                    else
                    {
                        if (isBendingPresent == true)
                        {
                            // Tube wall limits scale with w2t squared, which is 250·MPa/fy itself
                            // rather than its root.
                            plasticLimit = 42.0 * (w2t) * (w2t);
                            compactLimit = 52.0 * (w2t) * (w2t);
                            semicompactLimit = 146.0 * (w2t) * (w2t);
                        }
                        else
                        {
                            plasticLimit = 0.0;
                            compactLimit = 0.0;
                            semicompactLimit = 88.0 * (w2t) * (w2t);
                        }
                    }
                    break;
                default:
                    plasticLimit = 0.0;
                    compactLimit = 0.0;
                    semicompactLimit = 0.0;
                    break;
            }
        }

        /// <summary>
        /// Calculates the effective width of an element according to cl 3.7.4 of IS 800:2007.
        /// </summary>
        /// <param name="limit">The ratio that marks the start of the slender region.</param>
        /// <param name="E">The Elastic modulus of the material.</param>
        /// <param name="t">The element thickness.</param>
        /// <param name="b">The element width.</param>
        /// <returns> The effective width of an element.</returns>
        public virtual double EffectiveWidth(double limit, double E, double t, double b)
        {
            // No clause reference is recorded here. b is cut to limit·t only when b/t exceeds
            // limit; b = 200, t = 10 and limit = 15.7 give a ratio of 20, so b_eff = 157. A ratio
            // equal to the limit keeps b.
            double b_eff = b;
            if ((b / t) > limit)
            {
                b_eff = limit * t;
            }
            return b_eff;
        }

        public virtual double ImperfectionFactor(EBucklingClass bucklingClass)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.TABLE_7, EPriority.Low);
            // The 0.49 default also covers any buckling class outside A to D.
            double alpha = 0.49;
            switch (bucklingClass)
            {
                case EBucklingClass.ClassA:
                    alpha = 0.21;
                    break;
                case EBucklingClass.ClassB:
                    alpha = 0.34;
                    break;
                case EBucklingClass.ClassC:
                    alpha = 0.49;
                    break;
                case EBucklingClass.ClassD:
                    alpha = 0.76;
                    break;
            }
            return alpha;
        }

        public virtual double EffectiveLengthFactors(IS_800_07LSD.Member.ECompressionEndConditions EndConditions)
        {
            // Fixed_Free and Pin_Roller both give 2.0. End conditions outside the listed cases
            // give 1.0.
            m_calculator.AddReference(ReferencesIS_800_07LSD.TABLE_7, EPriority.Medium);
            switch (EndConditions)
            {
                case Member.ECompressionEndConditions.Fixed_Free:
                case Member.ECompressionEndConditions.Pin_Roller:
                    return 2.0;
                case Member.ECompressionEndConditions.Pin_Pin:
                    return 1.0;
                case Member.ECompressionEndConditions.Fixed_Roller:
                    return 1.2;
                case Member.ECompressionEndConditions.Fixed_Pin:
                    return 0.8;
                case Member.ECompressionEndConditions.Fixed_Fixed:
                    return 0.65;
                default:
                    return 1.0;
            }
        }

        public virtual double KL_r(double KL, double r)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_7_1_2_1, EPriority.Medium);
            // A radius of gyration of zero gives infinity.
            return KL / r;
        }

        public virtual double EulerBucklingStress(double E, double slenderness)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_7_1_2_1, EPriority.Medium);
            // fcc = π²·E/(KL/r)². E = 200000 and a slenderness of 100 give about 197.4.
            return Math.Pow(Math.PI, 2) * E / Math.Pow(slenderness, 2);
        }

        public virtual double NondimensionalEffectiveSlendernessRatio(double fy, double fcc)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_7_1_2_1, EPriority.Low);
            // fy = 250 and fcc = 197.4 give λ ≈ 1.125.
            return Math.Sqrt(fy / fcc);
        }

        public virtual double phiCoefficient(double alpha, double lambda)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_7_1_2_1, EPriority.Low);
            // Continuing, α = 0.34 and λ = 1.125 give 0.5·(1 + 0.3145 + 1.2656) ≈ 1.290.
            return 0.5 * (1 + alpha * (lambda - 0.2) + Math.Pow(lambda, 2));
        }

        public virtual double DesignCompressiveStress(double fy, double phi, double lambda)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_7_1_2_1, EPriority.Low);
            // fcd is fy/γ divided by φ + sqrt(φ² − λ²), capped at fy/γ. Continuing, sqrt(1.664 −
            // 1.266) ≈ 0.631, so fcd ≈ 227.3/1.921 ≈ 118.3.
            return Math.Min(fy / (phi + Math.Pow(Math.Pow(phi, 2) - Math.Pow(lambda, 2), 0.5)) / GetGammaYielding(), fy / GetGammaYielding());
        }

        /// <summary>
        /// Calculates the design compressive strength according to cl 7.1.2 of IS 800:2007.
        /// </summary>
        /// <param name="Ae">The effective area.</param>
        /// <param name="fcd">The design compressive stress.</param>
        /// <returns> The compressive strength.</returns>
        public virtual double DesignCompressiveStrength(double Ae, double fcd)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_7_1_2, EPriority.High);
            // fcd already includes the safety factor, so the area times stress is the design
            // strength.
            return Ae * fcd;
        }

        /// <summary>
        /// Gets the maximum slenderness allowed according to IS 800:2007.
        /// </summary>
        /// <param name="compressionSlendernessLimit">The slenderness limit.</param>
        /// <returns> The slenderness.</returns>
        public virtual double DesignCompressionSlendernessLimit(double compressionSlendernessLimit)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_3_8_Table3_I, EPriority.High);
            // Returns the caller's limit unchanged and only records the clause.
            return compressionSlendernessLimit;
        }

        #region Slip Resistance (Friction Based)

        private double GetLinearInterpolatedValue(double startVal, double endVal, double position)
        {
            // Position 0 gives startVal and 1 gives endVal. The K methods pass upperLim as the
            // start, so upperLim and lowerLim are the values at end fixity 0 and 1, not the larger
            // and smaller values.
            return startVal + (endVal - startVal) * (position);
        }

        public virtual double K1(int nBoltsEachEnd, double endFixity)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.TABLE_12, EPriority.Low);
            // Clamps endFixity to the range 0 through 1. A NaN fails the first comparison and
            // becomes 0.0.
            endFixity = endFixity > 0.0 ? endFixity : 0.0;
            endFixity = endFixity < 1.0 ? endFixity : 1.0;

            double lowerLim, upperLim;
            if (nBoltsEachEnd >= 2)
            {
                lowerLim = 0.2;
                upperLim = 0.7;
            }
            else
            {
                lowerLim = 0.75;
                upperLim = 1.25;
            }

            // Example: two or more bolts with fixity 0.5 give 0.7 + (0.2 − 0.7)·0.5 = 0.45; a
            // single bolt with fixity 0.5 gives 1.0.
            return GetLinearInterpolatedValue(upperLim, lowerLim, endFixity);
        }

        public virtual double K2(int nBoltsEachEnd, double endFixity)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.TABLE_12, EPriority.Low);
            endFixity = endFixity > 0.0 ? endFixity : 0.0;
            endFixity = endFixity < 1.0 ? endFixity : 1.0;

            double lowerLim, upperLim;
            if (nBoltsEachEnd >= 2)
            {
                lowerLim = 0.35;
                upperLim = 0.6;
            }
            else
            {
                lowerLim = 0.35;
                upperLim = 0.5;
            }

            // With two or more bolts, K2 goes from 0.6 at fixity 0 to 0.35 at fixity 1; with a
            // single bolt it goes from 0.5 to 0.35.
            return GetLinearInterpolatedValue(upperLim, lowerLim, endFixity);
        }

        public virtual double K3(int nBoltsEachEnd, double endFixity)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.TABLE_12, EPriority.Low);
            endFixity = endFixity > 0.0 ? endFixity : 0.0;
            endFixity = endFixity < 1.0 ? endFixity : 1.0;

            double lowerLim, upperLim;
            if (nBoltsEachEnd >= 2)
            {
                lowerLim = 20;
                upperLim = 5;
            }
            else
            {
                lowerLim = 20;
                upperLim = 60;
            }

            // With two or more bolts, K3 rises from 5 at fixity 0 to 20 at fixity 1; with a single
            // bolt it falls from 60 to 20.
            return GetLinearInterpolatedValue(upperLim, lowerLim, endFixity);
        }

        public virtual double Lambda_vv(double Length, double rvv, double fy, double E)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.Sec_7_5_1_2, EPriority.Low);
            // eps is the same factor as w2t in MaximumWidthToThicknessRatioLimit. The result is
            // (Length/rvv)/(eps·sqrt(π²·E/250)).
            double eps = Math.Sqrt(250 * UnitConversions.Stress.MPa / fy);
            return Length / rvv / (eps * Math.Sqrt(Math.PI * Math.PI * E / 250.0));
        }

        public virtual double Lambda_phi(double b1, double b2, double t, double fy, double E)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.Sec_7_5_1_2, EPriority.Low);
            double eps = Math.Sqrt(250 * UnitConversions.Stress.MPa / fy);
            // Applies the same normalisation to the mean leg width over the thickness, (b1 +
            // b2)/(2t).
            return (b1 + b2) / (2.0 * t) / (eps * Math.Sqrt(Math.PI * Math.PI * E / 250.0));
        }

        public virtual double Lambda_e(double k1, double k2, double k3, double lambda_vv, double lambda_phi)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.Sec_7_5_1_2, EPriority.Low);
            // λe = sqrt(k1 + k2·λvv² + k3·λφ²), with k1 to k3 from K1, K2 and K3.
            return Math.Sqrt(k1 + k2 * lambda_vv * lambda_vv + k3 * lambda_phi * lambda_phi);
        }
        #endregion

        #region OverallStrength
        // Tension
        public virtual double DesignTensionStrengthDueToYieldingOfGrossSection(double Ag, double fy)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_6_2, EPriority.High);
            // Ag = 2000 and fy = 250 give about 454545 with the default 1.1.
            return Ag * fy / GetGammaYielding();
        }

        public virtual double An(double NSF, double Ag)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_6_3, EPriority.High);
            // An NSF of exactly 0 is treated as 1, so An equals Ag; any other NSF scales Ag
            // directly.
            return (NSF == 0.0 ? 1.0 : NSF) * Ag;
        }

        public virtual double DesignTensileStrengthDueToRuptureOfNetSection(double alpha, double An, double fu)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_6_3, EPriority.High);
            // Only an exact 0.0 alpha becomes 0.8 here, whereas the seismic tension methods also
            // replace negative alpha.
            return (alpha == 0.0 ? 0.8 : alpha) * An * fu / GetGammaRupture();
        }

        public virtual double DesignTensileStrengthDueToBlockShear(double Avg, double Avn, double Atg, double Atn, double fy, double fu)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_6_4, EPriority.High);
            // There are two block-shear combinations: gross shear yielding with net tension
            // rupture, and net shear rupture with gross tension yielding. The smaller is returned.
            double B1 = Avg * fy / (Math.Sqrt(3.0) * GetGammaYielding()) + 0.9 * Atn * fu / GetGammaRupture();
            double B2 = 0.9 * Avn * fu / (Math.Sqrt(3.0) * GetGammaRupture()) + Atg * fy / GetGammaYielding();
            return Math.Min(B1, B2);
        }

        public virtual double DesignTensionSlendernessLimit(double tensionSlenderenessLimit)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_3_8_Table3_VI, EPriority.High);
            // Returns the caller's limit unchanged and only records the clause.
            return tensionSlenderenessLimit;
        }
        #endregion

        #region Compression&Bending
        // Combined Axial and Bending Strength - Plastic and Compact sections
        public virtual double CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(double Mz, double My, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            // Sums (|My|/Mndy)^alpha1 and (|Mz|/Mndz)^alpha2, with the exponents from Alpha1 and
            // Alpha2 and the reduced strengths from the Mnd methods below.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_1, EPriority.High);
            return Math.Pow(Math.Abs(My) / Mndy, alpha1) + Math.Pow(Math.Abs(Mz) / Mndz, alpha2);
        }

        public virtual double Alpha1(double n, SteelSectionsLibrary.EShape shape)
        {
            // I-like shapes get max(5n, 1), so n up to 0.2 gives 1 and n = 0.3 gives 1.5. Tubes
            // get 2, and SolidRectangle gets 1.73 + 1.8n³ (n = 0.5 gives 1.955). Custom gets 1,
            // and other shapes get 0.0.
            m_calculator.AddReference(ReferencesIS_800_07LSD.TABLE_17, EPriority.High);
            switch (shape)
            {
                case SteelSectionsLibrary.EShape.I:
                case SteelSectionsLibrary.EShape.Tee:
                case SteelSectionsLibrary.EShape.Channel:
                case SteelSectionsLibrary.EShape.I2C:
                case SteelSectionsLibrary.EShape.TwoCFaceToFace:
                case SteelSectionsLibrary.EShape.BuiltUpI:
                    return Math.Max(5 * n, 1.0);
                case SteelSectionsLibrary.EShape.CircularTube:
                    return 2.0;
                case SteelSectionsLibrary.EShape.Box:
                    // The Box exponent grows with n and is capped at 6. n = 0.5 gives
                    // 1.66/0.7175 ≈ 2.31. n = 0.9 gives about 19.6, so the cap of 6 is returned.
                    return Math.Min(1.66 / (1 - 1.13 * n * n), 6.0);
                case SteelSectionsLibrary.EShape.Custom:
                    return 1.0;
                case SteelSectionsLibrary.EShape.SolidRectangle:
                    return 1.73 + 1.8 * Math.Pow(n, 3.0);
                default:
                    return 0.0;
            }
        }

        public virtual double Alpha2(double n, SteelSectionsLibrary.EShape shape)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.TABLE_17, EPriority.High);
            // Uses the same groups as Alpha1, except that I-like shapes and tubes share the
            // constant 2.0.
            switch (shape)
            {
                case SteelSectionsLibrary.EShape.I:
                case SteelSectionsLibrary.EShape.Tee:
                case SteelSectionsLibrary.EShape.Channel:
                case SteelSectionsLibrary.EShape.CircularTube:
                case SteelSectionsLibrary.EShape.I2C:
                case SteelSectionsLibrary.EShape.TwoCFaceToFace:
                case SteelSectionsLibrary.EShape.BuiltUpI:
                    return 2.0;
                case SteelSectionsLibrary.EShape.Box:
                    return Math.Min(1.66 / (1 - 1.13 * n * n), 6.0);
                case SteelSectionsLibrary.EShape.Custom:
                    return 1.0;
                case SteelSectionsLibrary.EShape.SolidRectangle:
                    return 1.73 + 1.8 * Math.Pow(n, 3.0);
                default:
                    return 0.0;
            }
        }

        public virtual double Nd(bool isCompressionCritical, double Ag, double fy, double Td)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_1, EPriority.Medium);
            // When compression is critical this uses the gross yielding strength Ag·fy/γ;
            // otherwise it uses the supplied tension strength Td.
            return isCompressionCritical ? (Ag * fy / GetGammaYielding()) : Td;
        }

        public virtual double CombinedAxialBendingSectionStrengthForPlasticCompactEqn2(double N, double Nd, double Mz, double My, double Mdz, double Mdy)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_1, EPriority.High);
            // A linear sum of the three absolute utilisation ratios, the same form as
            // CombinedAxialBendingSectionStrengthForSemiCompact.
            return Math.Abs(N / Nd) + Math.Abs(My / Mdy) + Math.Abs(Mz / Mdz);
        }
        // Bending Strength Reduction in Presence of Axial Stress- Plastic and Compact Sections
        public virtual double MndForPlates(double Md, double n)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_2_a, EPriority.High);
            // n = 0.4 gives 0.84·Md.
            return Md * (1.0 - n * n);
        }

        public virtual double MndzForWeldedIorH(double Mdz, double n, double a)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_2_b, EPriority.High);
            // n = 0.3 and a = 0.4 give 0.7/0.8 = 0.875·Mdz. Any n up to 0.5·a makes the ratio at
            // least 1, so Mdz is returned.
            return Math.Min(Mdz * (1.0 - n) / (1.0 - 0.5 * a), Mdz);
        }

        public virtual double MndyForWeldedIorH(double Mdy, double n, double a)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_2_b, EPriority.High);
            // When n is below a, Mdy is kept. Otherwise n = 0.6 and a = 0.4 give 1 − (0.2/0.6)² ≈
            // 0.889·Mdy.
            if (n >= a)
                return Math.Min(Mdy * (1.0 - Math.Pow((n - a) / (1.0 - a), 2)), Mdy);
            else
                return Mdy;
        }

        public virtual double MndzForStandardIorH(double Mdz, double n)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_2_c, EPriority.High);
            // 1.11·(1 − n) exceeds 1 for n below about 0.099, so Mdz is returned there. n = 0.3
            // gives 0.777·Mdz.
            return Math.Min(1.11 * Mdz * (1 - n), Mdz);
        }

        public virtual double MndyForStandardIorH(double Mdy, double n)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_2_c, EPriority.High);
            if (n <= 0.2)   // no check required for this case.
                return Mdy;
            // This branch has no cap. n = 0.5 gives 1.56·0.5·1.1 = 0.858·Mdy, and n just above 0.2
            // gives about 0.998·Mdy.
            return 1.56 * Mdy * (1 - n) * (n + 0.6);
        }

        public virtual double MndForHSSRectAndBox(double Md, double n, double a)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_2_d, EPriority.High);
            // Same form as MndzForWeldedIorH, so n up to 0.5·a returns Md.
            return Math.Min(Md * (1.0 - n) / (1.0 - 0.5 * a), Md);
        }

        public virtual double MndForHSSRoundAndPipe(double Md, double n)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_2_e, EPriority.High);
            // n = 0.5 gives 0.5^1.7 ≈ 0.308, so the result is 1.04·0.692 ≈ 0.720·Md.
            return Math.Min(1.04 * Md * (1.0 - Math.Pow(n, 1.7)), Md);
        }

        public virtual double CalculateMeff(double M, double psi, double T, double Zec, double A, double Md)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_2_1, EPriority.Low);
            // The tension relief psi·T·Zec/A is subtracted from |M|, and the result is floored at
            // 0 so that large tension cannot make Meff negative.
            return Math.Max(Math.Abs(M) - psi * T * Zec / A, 0.0);
        }

        // Combined Axial and Bending Strength - Semi Compact Sections
        public virtual double CombinedAxialBendingSectionStrengthForSemiCompact(double N, double Nd, double Mz, double My, double Mdz, double Mdy)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_1_3, EPriority.High);
            // A linear sum of the three absolute ratios.
            return Math.Abs(N / Nd) + Math.Abs(My / Mdy) + Math.Abs(Mz / Mdz);
        }



        #region OverallMemberStrength
        // Combined Axial and Bending Strength - Overall Member Strength
        /// <summary>
        /// Overall member strength of tension members.
        /// </summary>
        /// <param name="Meff">The effective bending moment</param>
        /// <param name="Md">The design bending strength, IS 800:2007 Clause 8.2.1.2</param>
        public virtual double CombinedAxialTensionBendingOverallMemberStrength(double Meff, double Md)
        {
            // Meff from CalculateMeff divided by the design bending strength; the sign of Meff is
            // dropped.
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_2_1, EPriority.High);
            return Math.Abs(Meff) / Md;
        }
        /// <summary>
        /// Calculates the Overall Member Strength of compression members according to Clause No. 9.3.2.2 of the IS 800:2007 Code.
        /// </summary>
        /// <param name="P">The Applied Axial Load</param>
        /// <param name="Pdz">Design compression resistance of the member for appropriate buckling curve given by Clause 7.1.2 of the code</param>
        /// <param name="Ky">Interaction factor for axial compression for flexural buckling about y-axis</param>
        /// <param name="Kz">Interaction factor for axial compression for flexural buckling about z-axis</param>
        /// <param name="Cmy">Equivalent uniform moment factor for appropriate loading for flexural buckling about y-axis</param>
        /// <param name="Cmz">Equivalent uniform moment factor for appropriate loading for flexural buckling about z-axis</param>
        /// <param name="My">Design bending moment at the most critical cross-section</param>
        /// <param name="Mz">Design bending moment at the most critical cross-section</param>
        /// <param name="Mdy">Design strength of the most critical cross-section under bending about y-axis</param>
        /// <param name="Mdz">Design strength of the most critical cross-section under bending about z-axis</param>
        /// <returns>Returns the Overall Member Strength based on Clause No. 9.3.2.2 of the IS 800:2007 Code</returns>
        public virtual double CombinedAxialCompressionBendingOverallMemberStrength2(double P, double Pdz, double Ky, double Kz, double Cmy, double Cmz, double My, double Mz, double Mdy, double Mdz)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_2_2, EPriority.High);
            // The y-bending term carries an extra 0.6 weight alongside Ky·Cmy. The z term uses
            // Kz·Cmz.
            return Math.Abs(P / Pdz) + (0.6 * Ky * Cmy * Math.Abs(My) / Mdy) + Kz * Cmz * Math.Abs(Mz) / Mdz;
        }
        /// <summary>
        /// Calculates the Overall Member Strength of compression members according to Clause No. 9.3.2.3 of the IS 800:2007 Code.
        /// </summary>
        /// <param name="P">The Applied Axial Load</param>
        /// <param name="Pdy">Design compression resistance of the member for appropriate buckling curve given by Clause 7.1.2 of the code</param>
        /// <param name="Ky">Interaction factor for axial compression for flexural buckling about y-axis</param>
        /// <param name="K_LT">Interaction factor for axial compression for lateral torsional buckling</param>
        /// <param name="Cmy">Equivalent uniform moment factor for appropriate loading for flexural buckling about y-axis</param>
        /// <param name="My">Design bending moment at the most critical cross-section</param>
        /// <param name="Mz">Design bending moment at the most critical cross-section</param>
        /// <param name="Mdy">Design strength of the most critical cross-section under bending about y-axis</param>
        /// <param name="Mdz">Design strength of the most critical cross-section under bending about z-axis</param>
        /// <returns>Returns the Overall Member Strength based on Clause No. 9.3.2.3 of the IS 800:2007 Code</returns>
        public virtual double CombinedAxialCompressionBendingOverallMemberStrength1(double P, double Pdy, double Ky, double K_LT, double Cmy, double My, double Mz, double Mdy, double Mdz)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_2_2, EPriority.High);
            // Unlike CombinedAxialCompressionBendingOverallMemberStrength2, the y term has no 0.6
            // weight and the z term uses K_LT without a moment factor. It records the same clause
            // reference.
            return Math.Abs(P / Pdy) + Ky * Cmy * Math.Abs(My) / Mdy + K_LT * Math.Abs(Mz) / Mdz;
        }
        /// <summary>
        /// This method is used to calculate K, which is used in the overall member strength calculation,
        /// as per Clause 9.3.2.2.b in Pg No. 131 of IS 800: 2007 code.
        /// </summary>
        /// <param name="Lambda">Slenderness Ratio</param>
        /// <param name="n">Non-Dimensional non-effective slenderness ratio.</param>
        /// <returns>Returns K</returns>
        public virtual double K(double Lambda, double n)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_2_2, EPriority.Low);
            // K = min(1 + (λ − 0.2)·n, 1 + 0.8·n), so a λ above 1.0 no longer raises K. λ = 0.7
            // and n = 0.5 give 1.25.
            return Math.Min(1.0 + (Lambda - 0.2) * n, 1.0 + 0.8 * n);
        }
        /// <summary>
        /// This method is used to calculate K_LT, which is used in the overall member strength calculation,
        /// as per Clause 9.3.2.3.b in Pg No. 131-132 of IS 800: 2007 code.
        /// </summary>
        /// <param name="LambdaLT">Lateral Torsional Slenderness Ratio</param>
        /// <param name="ny">Non-Dimensional Slenderness of the member which buckles in a plane</param>
        /// <param name="CmLT">Equivalent uniform moment factor for appropriate loading for lateral-torsional buckling about y-axis</param>
        /// <returns>Returns K_LT</returns>
        public virtual double K_LT(double LambdaLT, double ny, double CmLT)
        {
            m_calculator.AddReference(ReferencesIS_800_07LSD.SEC_9_3_2_2, EPriority.Low);
            // Takes the larger of the two reductions. λLT = 0.8, ny = 0.5 and CmLT = 0.9 give
            // 0.938 and 0.923, so 0.938 is returned. A CmLT of 0.25 divides by zero.
            return Math.Max(1.0 - 0.1 * LambdaLT * ny / (CmLT - 0.25), 1.0 - 0.1 * ny / (CmLT - 0.25));
        }

        #endregion
        #endregion
        public DesignCode07LSD(CResultCalculator calculator)
        {
            // Stored for every later clause reference; it is not checked for null.
            m_calculator = calculator;
        }

        /// <summary>
        /// Gets the Gamma Yielding
        /// </summary>
        public virtual double GetGammaYielding()
        {
            // The yielding factor, 1.1. It is virtual, and the gross-yield, bending, shear and
            // compression strengths here divide by it.
            return 1.1;
        }

        public virtual double GetGammaRupture()
        {
            // The rupture factor, 1.25, used by the net-section rupture and block-shear formulas.
            return 1.25;
        }
    }
}
