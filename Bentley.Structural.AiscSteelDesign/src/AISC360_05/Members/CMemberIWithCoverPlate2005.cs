/*
 * Adapts an I-section with top and bottom cover plates to the AISC 360-05 member checks. It feeds
 * plate sizes to the section classifiers and picks the flexure chapter (F2 to F5) from the
 * slenderness of the web, the flange and the cover plates and from the section's symmetry. It also
 * derives the compression-side geometry: centroid, hc, ho, rt and plate inertias. Each strength
 * method works out the chapter again and either calls the matching design-code formula or returns
 * null when that limit state does not apply. Many methods read values computed earlier (Lp, Lr,
 * Rt, Fcr, Rpc, Rpg, FL, Cb) through .Value, so callers must pass them non-null for the chapters
 * that use them. A true PositiveMoment means the top plate (b1, t1) side is in compression.
 */
using System;
using MathExtensions;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    /// <summary>
    /// Member for an I-shape with one cover plate on each flange; top plate b1 x t1, bottom plate
    /// b2 x t2. Both flanges share the same bf and tf.
    /// </summary>
    internal class CMemberIWithCoverPlate2005 : AISC360_05.Member.CMember2005
    {
        /// <summary>
        /// Kept as the 2005 interface for the formula calls. The classifiers receive it cast with
        /// 'as', which yields null when the object lacks IDesignCodeClassification.
        /// </summary>
        private readonly AISC360_05.DesignCode.IDesignCode2005 mDesignCode;
        private readonly ISectionIWithCoverPlates mSection;

        /// <summary>
        /// Three-way result of SlenderCheck, used for the web and the cover plates; the flange uses
        /// the library's EFlexureSlendernessClassification instead.
        /// </summary>
        private enum Flexure_Class
        {
            Compact,
            Non_Compact,
            Slender
        }

        /// <summary>
        /// Treats the section as doubly symmetric when the two cover plates match in width and
        /// thickness within 0.001 each. For example, b1 = 10 and b2 = 10.0005 still counts as
        /// symmetric. The flanges need no test because both use bf and tf.
        /// </summary>
        private bool IsIWithCPlateDoublySymmetric()
        {
            double Abr = mSection.b1 - mSection.b2;
            double Atr = mSection.t1 - mSection.t2;
            if (MathEx.IsLessOrEqualThan(Math.Abs( Abr ), 0.001) && MathEx.IsLessOrEqualThan(Math.Abs( Atr ), 0.001))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The compression classifier receives the gross area together with E and Fy; the plate
        /// segments are added later by AssignCompressionClassificationSectionInformation.
        /// </summary>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            return new CCompressionSectionClassifier( mDesignCode as IDesignCodeClassification, EShape.IWithCoverPlates, mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator() );
        }

        protected override CFlexureSectionClassifier CreateFlexureClassifier( bool PositiveMoment )
        {
            return new CFlexureSectionClassifier( mDesignCode as IDesignCodeClassification, EShape.IWithCoverPlates, GetMaterialE(), GetMaterialFy(), false, GetResultCalculator() );
        }

        public override void AssignCompressionClassificationSectionInformation( CCompressionSectionClassifier SectionClassifier )
        {
            // The leading counts register four flange outstands of width bf/2, one web of clear
            // depth h, and one of each cover plate at full width.
            SectionClassifier.AddCompressionSegment( 4, ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf );
            SectionClassifier.AddCompressionSegment( 1, ESegmentType.Web_I_C, GetClearDepth(), mSection.tw );
            SectionClassifier.AddCompressionSegment( 1, ESegmentType.Cover_Plate, mSection.b1, mSection.t1 );
            SectionClassifier.AddCompressionSegment( 1, ESegmentType.Cover_Plate, mSection.b2, mSection.t2 );
        }

        public override double UnstiffenedElementSlenderness()
        {
            // The flange outstand ratio uses half the flange width; bf = 10 and tf = 1 give 5.
            return (mSection.bf/2)/mSection.tf;
        }

        public override void AssignFlexureClassificationInformation( CFlexureSectionClassifier SectionClassifier, bool PositiveMoment )
        {
            // Same segments as the compression case, but with no multiplicity counts.
            SectionClassifier.AddFlexureSegment( ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf );
            SectionClassifier.AddFlexureSegment( ESegmentType.Web_I_C, GetClearDepth(), mSection.tw );
            SectionClassifier.AddFlexureSegment( ESegmentType.Cover_Plate, mSection.b1, mSection.t1 );
            SectionClassifier.AddFlexureSegment( ESegmentType.Cover_Plate, mSection.b2, mSection.t2 );
        }

        public CMemberIWithCoverPlate2005(AISC360_05.DesignCode.IDesignCode2005 DesignCode, ISectionIWithCoverPlates Section, CMaterial Material, double Length) :
            base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        /// <summary>
        /// Chooses the flexure chapter. Doubly symmetric sections give F2 when the web, flange and
        /// loaded cover plate are all compact. A non-compact or slender flange or plate gives F3, a
        /// non-compact web gives F4, and a slender web gives F5. Singly symmetric sections skip the
        /// flange and plate tests and give F4 unless the web is slender (F5). Every strength method
        /// below calls this again, so the chapter always follows the current PositiveMoment.
        /// </summary>
        private EFlexureDesignChapter  GetDesignChapter(bool PositiveMoment)
        {
            Flexure_Class lWebSlendernessClass;
            if (IsIWithCPlateDoublySymmetric())
            {
                lWebSlendernessClass = GetWebSlendernessClass();
                switch (lWebSlendernessClass)
                {
                     case Flexure_Class.Compact:
                        // Only reached with a compact web, so an F3 result here always means a
                        // compact web paired with a weaker flange or plate.
                        switch (GetFlangeSlendernessClassification(PositiveMoment))
                        {
                            case EFlexureSlendernessClassification.ClassCompact:
                                // Only the cover plate on the compression side of this moment sign
                                // is checked.
                                switch (GetCoverPlateSlendernessClass(PositiveMoment))
                                {
                                    case Flexure_Class.Compact:
                                        return EFlexureDesignChapter.F2;
                                    case Flexure_Class.Non_Compact:
                                        return EFlexureDesignChapter.F3;
                                    case Flexure_Class.Slender:
                                        return EFlexureDesignChapter.F3;
                                    default:
                                        return EFlexureDesignChapter.F2;
                                }
                            case EFlexureSlendernessClassification.ClassNonCompact:
                            case EFlexureSlendernessClassification.ClassSlender:
                                return EFlexureDesignChapter.F3;
                            default:
                                return EFlexureDesignChapter.F2;
                        }
                    case Flexure_Class.Non_Compact:
                        return EFlexureDesignChapter.F4;
                    case Flexure_Class.Slender:
                        return EFlexureDesignChapter.F5;
                    default:
                        return EFlexureDesignChapter.F2;
                }
            }
            else
            {
                // Unequal plates move the centroid off mid-depth, so even a compact web is sent to
                // F4 rather than F2.
                switch (lWebSlendernessClass = GetWebSlendernessClass())
                {
                    case Flexure_Class.Compact:
                    case Flexure_Class.Non_Compact:
                        return EFlexureDesignChapter.F4;
                    case Flexure_Class.Slender:
                        return EFlexureDesignChapter.F5;
                    default:
                        return EFlexureDesignChapter.F2;
                }
            }
        }

        /// <summary>
        /// Returns Compact when lambda &lt; lambda_p, Non_Compact when lambda_p &lt;= lambda &lt;=
        /// lambda_r, and Slender above lambda_r. Both limits count as Non_Compact; the MathEx
        /// comparisons decide how near-equal values fall.
        /// </summary>
        private Flexure_Class SlenderCheck(double lambda, double lambda_p, double lambda_r)
        {
            if(MathEx.IsLessThan(lambda, lambda_p))
            {
                return Flexure_Class.Compact;
            }
            else if(MathEx.IsGreaterOrEqualThan(lambda, lambda_p) && MathEx.IsLessOrEqualThan(lambda, lambda_r))
            {
                return Flexure_Class.Non_Compact;
            }
            else
            {
                return Flexure_Class.Slender;
            }
        }

        private Flexure_Class GetCoverPlateSlendernessClass(bool PositiveMoment)
        {
            // With E = 29000 and Fy = 50, sqrt(E/Fy) = 24.08, which gives lambda_p = 26.97 and
            // lambda_r = 33.72. A plate with b/t = 30 is therefore Non_Compact.
            double lambda_p = GetCoverPlateSlendernessLambdap();
            double lambda_r = GetCoverPlateSlendernessLambdar();
            double lambda = GetCoverPlateSlendernessLambda(PositiveMoment);
            return SlenderCheck(lambda, lambda_p, lambda_r);
        }

        private Flexure_Class GetWebSlendernessClass()
        {
            // With the same E and Fy, lambda_p = 90.55 and lambda_r = 137.27, so a web with h/tw =
            // 100 is Non_Compact and one with h/tw = 150 is Slender.
            double lambda_p = GetWebSlendernessClassLambdap();
            double lambda_r = GetWebSlendernessClassLambdar();
            double lambda = GetWebSlendernessClassLambda();
            return SlenderCheck(lambda, lambda_p, lambda_r);
        }

        /// <summary>
        /// Uses the full plate width over thickness, the top plate for positive moment and the
        /// bottom plate otherwise.
        /// </summary>
        private double GetCoverPlateSlendernessLambda(bool PositiveMoment)
        {
            if (PositiveMoment == true)
                 return mSection.b1 / mSection.t1;
            else
                 return mSection.b2 / mSection.t2;
        }

        private double GetCoverPlateSlendernessLambdap()
        {
            return 1.12 * GetSlendernessClassCoefficient();
        }

        private double GetCoverPlateSlendernessLambdar()
        {
            return 1.40 * GetSlendernessClassCoefficient();
        }

        private double GetWebSlendernessClassLambda()
        {
  	        return GetClearDepth() / mSection.tw;
        }

        private double GetWebSlendernessClassLambdap()
        {
  	        return 3.76 * GetSlendernessClassCoefficient();
        }

        private double GetWebSlendernessClassLambdar()
        {
  	        return 5.7 * GetSlendernessClassCoefficient();
        }

        /// <summary>
        /// Shared factor sqrt(E/Fy) that scales all four web and cover plate limits.
        /// </summary>
        private double GetSlendernessClassCoefficient()
        {
  	        return Math.Sqrt(GetMaterialE() / GetMaterialFy());
        }

        /// <summary>
        /// Picks the width of whichever plate has the larger b/t; on a tie the bottom plate wins.
        /// GetSlenderCoverPlateThickness applies the same test, so the two always return one
        /// plate's pair.
        /// </summary>
        private double GetSlenderCoverPlateWidth()
        {
            if (mSection.b1 / mSection.t1 > mSection.b2/mSection.t2)
                return mSection.b1;

  	        return mSection.b2;
        }

        private double GetSlenderCoverPlateThickness()
        {
            if (mSection.b1 / mSection.t1 > mSection.b2 / mSection.t2)
                return mSection.t1;

  	        return mSection.t2;
        }
        
        /// <summary>
        /// Twice the web depth in compression, taken from the elastic centroid. Positive moment
        /// measures from the centroid up to the underside of the top flange; negative measures down
        /// to the top of the bottom flange. With h = 20, t1 = tf = 1 and a centroid 12 below the
        /// top, both signs give 20.
        /// </summary>
        private double Gethc(bool PositiveMoment)
        {
            if (PositiveMoment == false)
  	            return 2*(GetClearDepth() - (GetCGDistanceFromTopOfSection() - mSection.t1 - mSection.tf));
            else
                return 2*(GetCGDistanceFromTopOfSection() - mSection.t1 - mSection.tf);
        }

        /// <summary>
        /// Distance between the centroids of the two flange-plus-plate groups. yo1 and yo2 are each
        /// measured from the outer face of their own plate. With d = 20, bf = 10, tf = 1 and both
        /// plates 12 x 0.5, yo = 11.5/16 = 0.71875, so ho = 21 - 1.4375 = 19.5625.
        /// </summary>
        private double Getho()
        {
            double yo1 = (mSection.tf * mSection.bf * (mSection.tf / 2 + mSection.t1) + mSection.t1 * mSection.b1 * (mSection.t1 / 2)) / (mSection.tf * mSection.bf + mSection.t1 * mSection.b1);
            double yo2 = (mSection.tf * mSection.bf * (mSection.tf / 2 + mSection.t2) + mSection.t2 * mSection.b2 * (mSection.t2 / 2)) / (mSection.tf * mSection.bf + mSection.t2 * mSection.b2);
  	        return mSection.d + mSection.t1 + mSection.t2 - yo1 - yo2; 
        }

        /// <summary>
        /// Returns the plate on the compression side, the bottom one for negative moment.
        /// GetCoverPlateThickness uses the same rule.
        /// </summary>
        private double GetCoverPlateWidth(bool PositiveMoment)
        {
            if (PositiveMoment == false)
  	            return mSection.b2;

            return mSection.b1;
        }

        private double GetCoverPlateThickness(bool PositiveMoment)
        {
            if (PositiveMoment == false)
  	            return mSection.t2;

  	        return mSection.t1;
        }

        /// <summary>
        /// Algebraically the same quantity as Getho, written in a different form; Lr uses this one
        /// and F4 Fcr uses Getho.
        /// </summary>
        private double GetDistanceBetweenFlangeCentroidsForIWithCoverPlates()
        {
  	        double y1 = (mSection.b1 * Math.Pow(mSection.t1, 2) / 2 + mSection.bf * mSection.tf * (mSection.t1 + mSection.tf / 2)) / (mSection.b1 * mSection.t1 + mSection.bf * mSection.tf);
            double y2 = (mSection.b2 * Math.Pow(mSection.t2, 2) / 2 + mSection.bf * mSection.tf * (mSection.t2 + mSection.tf / 2)) / (mSection.b2 * mSection.t2 + mSection.bf * mSection.tf);
  	        return mSection.d + mSection.t1 + mSection.t2 - y1 - y2;
        }

        /// <summary>
        /// Sums each plate's own-axis b t^3/12 with no parallel-axis term, then divides by the
        /// combined area before taking the root.
        /// </summary>
        private double GetRadiusOfGyrationForCompressionFlangeElements(bool PositiveMoment)
        {
            if (PositiveMoment == true)
            {
                return Math.Sqrt((mSection.b1 * Math.Pow(mSection.t1, 3) / 12 + mSection.bf * Math.Pow(mSection.tf, 3) / 12) /
                            (mSection.b1 * mSection.t1 + mSection.bf * mSection.tf));
            }
            return Math.Sqrt((mSection.b2 * Math.Pow(mSection.t2, 3) / 12 + mSection.bf * Math.Pow(mSection.tf, 3) / 12) /
                            (mSection.b2 * mSection.t2 + mSection.bf * mSection.tf));
        }

        /// <summary>
        /// Area of the compression flange plus its cover plate; it is one of the rt inputs.
        /// </summary>
        private double GetAreaForCompressionFlangeElements(bool PositiveMoment)
        {
            if (PositiveMoment == true)
                return mSection.b1 * mSection.t1 + mSection.bf * mSection.tf;
            return mSection.b2 * mSection.t2 + mSection.bf * mSection.tf;
        }

        /// <summary>
        /// Elastic centroid depth measured down from the top face of the top cover plate. It is the
        /// first moments of the five plates divided by their total area. The web contributes its
        /// clear depth h, and the bottom plate is placed below d + t1.
        /// </summary>
        private double GetCGDistanceFromTopOfSection()
        {
            double a1 = (mSection.b1 * (Math.Pow(mSection.t1,2) / 2));
            double a2 = (mSection.bf *mSection.tf*(mSection.t1 + mSection.tf/2));
            double a3 = (GetClearDepth()*mSection.tw*(GetClearDepth()/2 + mSection.tf + mSection.t1));
            double a4 = (mSection.bf * mSection.tf * (GetClearDepth() + mSection.tf + mSection.t1 +mSection.tf / 2));
            double a5 = (mSection.b2 * mSection.t2 * (mSection.d + mSection.t1 + mSection.t2/2));
            double a  = (mSection.b1*mSection.t1 + mSection.b2*mSection.t2 + GetClearDepth()*mSection.tw + 2*mSection.bf*mSection.tf);
  	        return (a1 + a2 + a3 + a4 + a5) / a;
        }

        /// <summary>
        /// Area of the compressed web strip: hc/2 times tw.
        /// </summary>
        private double GetCompressionWebArea(bool PositiveMoment)
        {
            return Gethc(PositiveMoment) / 2 * mSection.tw;
        }

        /// <summary>
        /// Minor-axis inertia of the compression flange group, t b^3/12 for the cover plate plus tf
        /// bf^3/12. It feeds rt, the F4 Iyc/Iy test and CompressionFlangeInertia.
        /// </summary>
        public double GetMOIMinorOfCompressionFlangeElements(bool PositiveMoment)
        {
            if (PositiveMoment == true)
                return mSection.t1 * Math.Pow(mSection.b1, 3) / 12 + mSection.tf * Math.Pow(mSection.bf, 3) / 12;
            return mSection.t2 * Math.Pow(mSection.b2, 3) / 12 + mSection.tf * Math.Pow(mSection.bf, 3) / 12;
        }

        /// <summary>
        /// Simplifies to (hc/2)/sqrt(12), the strong-axis radius of gyration of the compressed web
        /// strip.
        /// </summary>
        private double GetRadiusOfGyrationOfCompressionWebElements(bool PositiveMoment)
        {
            double lhc = Gethc(PositiveMoment) / 2;
            return Math.Pow(mSection.tw * Math.Pow(lhc, 3) / 12 / (lhc * mSection.tw), 0.5);
        }

        /// <summary>
        /// Minor-axis inertia of the compressed web strip, (hc/2) tw^3 / 12. It is paired with
        /// GetCompressionWebArea in the rt formula.
        /// </summary>
        private double GetMomentOfInertiaOfCompressionWebElements(bool PositiveMoment)
        {
            return Gethc(PositiveMoment) / 2 * Math.Pow(mSection.tw, 3) / 12;
        }

        /// <summary>
        /// Tension yield moment from Fy and the tension-side modulus for this sign; Rpt and F4
        /// tension flange yielding use it.
        /// </summary>
        protected double MytMomentYieldingTensionx(bool PositiveMoment)
        {
            return mDesignCode.TensionYieldMoment(GetMaterialFy(), TensionSectionModulus(PositiveMoment));
        }

        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
        {
            // Returns true whatever the K and L values are.
            return true;
        }

        public override bool IsDoublySymmetric()
        {
            return IsIWithCPlateDoublySymmetric();
        }

        /// <summary>
        /// Doubly symmetric sections use the closed-form torsional buckling stress from section J,
        /// Cw and polar properties. Otherwise the supplied Fey, Fez and H go to the singly
        /// symmetric formula.
        /// </summary>
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            if (IsIWithCPlateDoublySymmetric() == true)
            {
                return mDesignCode.FlexuralTorsionalElasticBucklingStressForDoublySymmetricMembers(GetMaterialE(),
                            GetMaterialG(), GetSectionJ(), GetSectionCw(), GetSectionIrrP(), GetSectionIttP(),
                            Kz(), UnbracedLengthz());
            }
            else
            {
                return mDesignCode.FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(Fey, Fez, H);
            }
        }

        /// <summary>
        /// No separate yield moment is given for the major axis; yielding comes from MnYieldingx.
        /// </summary>
        public override double? YieldMomentx()
        {
            return null;
        }

        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
  	        // Passes the smaller of the two elastic moduli for either sign. The modulus only
  	        // matters in F4, and F5 yields null.
  	        return MpPlasticBendingMomentx(GetDesignChapter(PositiveMoment), Math.Min(mSection.SrrPPos, mSection.SrrPNeg));
        }

        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
  	        return MpPlasticBendingMomenty();
        }

        /// <summary>
        /// Used by the strength checks of either sign; it passes the compression-side elastic
        /// modulus for that sign.
        /// </summary>
        private double? MpPlasticBendingMomentCompressionx(bool PositiveMoment)
        {
  	        // Used by the strength checks of either sign; it passes the compression-side elastic
  	        // modulus for that sign.
  	        return MpPlasticBendingMomentx(GetDesignChapter(PositiveMoment), CompressionSectionModulusx(PositiveMoment));
        }

        /// <summary>
        /// F2 and F3 take Fy times Zx. F4 also receives Sx for the code's limit on the plastic
        /// moment. F5 and unknown chapters return null, which makes any caller's .Value throw, so
        /// it must not be reached there.
        /// </summary>
        private double? MpPlasticBendingMomentx(EFlexureDesignChapter DesignChapter, double Sx)
        {
  	        switch (DesignChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(GetMaterialFy(), mSection.ZrrP);
                case EFlexureDesignChapter.F4:
                    return mDesignCode.NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(GetMaterialFy(), mSection.ZrrP, Sx);
                case EFlexureDesignChapter.F5:
                default:
                    return null;
            }
        }

        private double MpPlasticBendingMomenty()
        {
  	        return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(GetMaterialFy(), mSection.Ztt, mSection.SttPos);

        }

        /// <summary>
        /// The web-to-flange area ratio applies only in F4 and F5. It uses hc and the compression
        /// flange with its own cover plate.
        /// </summary>
        public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
        {
            EFlexureDesignChapter lDesignChapter = GetDesignChapter(PositiveMoment);
            switch (lDesignChapter)
            {
                 case EFlexureDesignChapter.F4:
                 case EFlexureDesignChapter.F5:
                     return mDesignCode.TwoTimesWebFlangeRatioForCoverPlate(Gethc(PositiveMoment), mSection.tw, mSection.bf, mSection.tf,
                      GetCoverPlateWidth(PositiveMoment), GetCoverPlateThickness(PositiveMoment));
                 default:
                     return null;
            }
        }

        /// <summary>
        /// rt for F4 and F5 combines the compression flange group's minor inertia and area with the
        /// compressed web strip's inertia and area. The Aw argument is not passed on.
        /// </summary>
        public override double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
        {
            EFlexureDesignChapter lDesignChapter = GetDesignChapter(PositiveMoment);
            switch (lDesignChapter)
            {
                 case EFlexureDesignChapter.F4:
                 case EFlexureDesignChapter.F5:
                     return mDesignCode.RtForIWithCoverPlate(GetMOIMinorOfCompressionFlangeElements(PositiveMoment), GetAreaForCompressionFlangeElements(PositiveMoment), GetMomentOfInertiaOfCompressionWebElements(PositiveMoment), GetCompressionWebArea(PositiveMoment));
                 default:
                     return null;

            }
        }

        /// <summary>
        /// F2 and F3 use the section's minor-axis radius of gyration. F4 and F5 use the supplied
        /// rt, which must be non-null there.
        /// </summary>
        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            EFlexureDesignChapter lDesignChapter = GetDesignChapter(PositiveMoment);
            switch (lDesignChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialFy(), GetMaterialE(), mSection.RttP);
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    return mDesignCode.LpLimitingLengthForOtherIShapedMembers(GetMaterialFy(), GetMaterialE(), Rt.Value);
                default:
                    return null;
            }
        }

        /// <summary>
        /// FL exists only in F4. The two moduli are passed in opposite order for the two moment
        /// signs.
        /// </summary>
        public override double? FLCalculatedStress(bool PositiveMoment)
        {
  	        if (GetDesignChapter(PositiveMoment) == EFlexureDesignChapter.F4)
            {
                if(PositiveMoment == true)
                    return mDesignCode.CalculatedStressFL(GetMaterialFy(), mSection.SrrPNeg, mSection.SrrPPos);
                return mDesignCode.CalculatedStressFL(GetMaterialFy(), mSection.SrrPPos, mSection.SrrPNeg);
            }
            else
                return null;
        }

        public override double? RtsEffectiveRadiusOfGyration()
        {
  	        // Uses the larger elastic modulus for either sign.
  	        return mDesignCode.RtsEffectiveRadiusOfGyration(mSection.Itt, Math.Max(mSection.SrrPPos, mSection.SrrPNeg), mSection.Cw);
        }

        public override double? CLateralTorsionalBucklingFactor()
        {
  	        // Returns the doubly symmetric c for every section; singly symmetric sections only use
  	        // it if an F2 or F3 path is chosen, and it never picks one for them.
  	        return mDesignCode.CcoefficientForDoublySymmetricIShape();
        }

        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C, double? Lp)
        {
  	        // Lp must be non-null; when Lb does not exceed Lp no Lr is needed and null is
  	        // returned.
  	        if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
            {
                return null;
            }
            EFlexureDesignChapter lDesignChapter = GetDesignChapter(PositiveMoment);
            switch (lDesignChapter)
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    // F2, F3 and F4 all take the ho of the flange-plus-plate groups and the
                    // compression-side modulus. F4 uses FL and rt in place of Fy and rts.
                    return mDesignCode.LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialFy(), GetMaterialE(), CompressionSectionModulusx( PositiveMoment), mSection.J, GetDistanceBetweenFlangeCentroidsForIWithCoverPlates(), Rts.Value, C.Value);
			    case EFlexureDesignChapter.F4:
                    return mDesignCode.LrLimitingLengthForOtherIShapedMembers(FL.Value, GetMaterialE(), CompressionSectionModulusx( PositiveMoment), mSection.J, GetDistanceBetweenFlangeCentroidsForIWithCoverPlates(), Rt.Value);
			    case EFlexureDesignChapter.F5:
                    return mDesignCode.LrLimitingLengthForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(), GetMaterialE(), Rt.Value);
  		        default:
                    return null;
            }
        }

        public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
        {
  	        if (GetWebSlendernessClass() == Flexure_Class.Slender)
            {
                // Rpg applies only to a slender web, which the chapter logic always routes to F5.
                // Aw is the caller's web-to-flange ratio.
                return mDesignCode.BendingStrengthReductionFactorRpg(GetMaterialFy(), GetMaterialE(), Gethc(PositiveMoment), mSection.tw, Aw);				
            }
            return null;
        }

        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
  	        // Within Lp no buckling stress is needed, so null is returned before any chapter
  	        // formula runs.
  	        if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
            {
                return null;
            }
            switch (GetDesignChapter(PositiveMoment))
            {
                 case EFlexureDesignChapter.F2:
                 case EFlexureDesignChapter.F3:
                    return mDesignCode.LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(GetMaterialE(), CompressionSectionModulusx( PositiveMoment), mSection.J, C.Value, GetDistanceBetweenFlangeCentroidsForIWithCoverPlates(), Rts.Value, Cb.Value, Lb(PositiveMoment));
                 case EFlexureDesignChapter.F4:
                    double lJ;
                    // The F4 rule drops J when Iyc/Iy <= 0.23. For example, Iyc = 50 and Iy = 250
                    // give 0.2, so J = 0 goes into Fcr.
                    if (MathEx.IsLessOrEqualThan(GetMOIMinorOfCompressionFlangeElements(PositiveMoment) /mSection.IttP, 0.23))
                    {
                        lJ = 0;
                    }
                    else
                    {
					    lJ=mSection.J;
                    }
                    return mDesignCode.LTBCriticalStressForOtherIShapedMembers(GetMaterialE(), CompressionSectionModulusx( PositiveMoment), lJ, Rt.Value, Getho(), Cb.Value, Lb(PositiveMoment));
   			     case EFlexureDesignChapter.F5:
                    if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
                    {
                        return null;
                    }
                    // Beyond Lr the elastic formula with rt applies. Between Lp and Lr the linear
                    // form uses Lp and Lr, so Lr must be non-null here.
                    if (MathEx.IsGreaterThan(Lb(PositiveMoment), Lr.Value))
                    {
                        return mDesignCode.LTBCriticalStressCaseCForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(), GetMaterialE(), Lb(PositiveMoment), Rt.Value, Cb.Value);
                    }
                    return mDesignCode.LTBCriticalStressCaseBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(), Lb(PositiveMoment), Lp.Value, Lr.Value, Cb.Value);
				 default:
                    return null;
            }
        }

        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc,  double? Rpg,
                            double? B, double? FL, double? Me, double? My)
        {
  	        // Lb <= Lp means no lateral-torsional buckling reduction, signalled by null.
  	        if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
            {
                return null;
            }
            switch (GetDesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    // Because the guard above removed Lb <= Lp, the else branch only runs for Lb >
                    // Lr, which is the elastic case using Fcr.
                    if ((MathEx.IsLessThan(Lp.Value, Lb(PositiveMoment))) && (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lr.Value)))
                    {
                        return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB(Cb.Value, MpPlasticBendingMomentCompressionx(PositiveMoment).Value,
                            GetMaterialFy(), CompressionSectionModulusx(PositiveMoment), Lb(PositiveMoment), Lp.Value, Lr.Value);
                    }
                    else
                    {
                        return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC(Fcr.Value, CompressionSectionModulusx(PositiveMoment), MpPlasticBendingMomentCompressionx(PositiveMoment).Value);
                    }
                   
			    case EFlexureDesignChapter.F4:
                    if ((MathEx.IsLessThan(Lp.Value, Lb(PositiveMoment))) && (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lr.Value)))
                    {
                        // F4 interpolates from Rpc times the compression yield moment down to FL
                        // times Sxc, so Rpc and FL must be supplied.
                        return mDesignCode.NominalLTBForOtherIShapedMembersCaseB(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), Rpc.Value, 
                                                    Cb.Value, FL.Value, CompressionSectionModulusx(PositiveMoment), Lb(PositiveMoment), Lp.Value, Lr.Value);
                    }
                    else
                    {
                        return mDesignCode.NominalLTBForOtherIShapedMembersCaseC(Fcr.Value, CompressionSectionModulusx(PositiveMoment), Rpc.Value, 
                                                    MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
                    }
                case EFlexureDesignChapter.F5:
                    // F5 takes the smaller stress via Fcr, reduced by Rpg, over the compression
                    // modulus.
                    return mDesignCode.NominalLTBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fcr.Value, Rpg.Value, CompressionSectionModulusx(PositiveMoment));
                default:
                     return null;
            }
        }

        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
        {
            // kc is derived from the web's h and tw for either moment sign.
            return mDesignCode.CoefficientForSlenderUnstiffenedElementsKc(GetClearDepth(), mSection.tw);
        }

        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            // A flange buckling Fcr is needed only in F5. Compact flanges yield null, and a
            // slender flange needs a non-null Kc.
            if (GetDesignChapter(PositiveMoment) == EFlexureDesignChapter.F5)
            {
                switch (GetFlangeSlendernessClassification(PositiveMoment))
                {
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(GetMaterialFy(), GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
					case EFlexureSlendernessClassification.ClassSlender:
                        return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(GetMaterialE(), mSection.bf, mSection.tf, Kc.Value);
                    default:
                        return null;
				}                
            }
            return null;
        }

        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            // Minor-axis flange buckling stress exists only for slender flanges.
            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(GetMaterialE(), mSection.bf, mSection.tf);
                default:
                    return null;
            }
        }

        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            
	        // Compact flanges have no flange local buckling limit. F2 is normally chosen only with
	        // a compact flange, so this guard covers it before the switch.
	        if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassCompact)
            {
                return null;
            }
            switch (GetDesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F3:
                    // F3 interpolates between Mp and 0.7 Fy Sxc using the flange lambda against
                    // its lambda_p and lambda_r. Otherwise the flange is slender and Kc is used.
                    if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassNonCompact)
                    {
                        return mDesignCode.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndNonCompactFlanges(MpPlasticBendingMomentCompressionx(PositiveMoment).Value, GetMaterialFy(),
		                                        CompressionSectionModulusx(PositiveMoment), GetFlangeSlendernessLambda( PositiveMoment), GetFlangeSlendernessLambdap( PositiveMoment), GetFlangeSlendernessLambdar( PositiveMoment));
                    }
                    else
                    {
                        return mDesignCode.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndSlenderFlanges(GetMaterialE(), CompressionSectionModulusx(PositiveMoment), Kc.Value, GetFlangeSlendernessLambda(PositiveMoment));
                    }
                case EFlexureDesignChapter.F4:
                    if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassNonCompact)
                    {
                        // F4 interpolates from Rpc times Myc toward FL times Sxc with the same
                        // flange lambdas.
                        return mDesignCode.NominalFLBForOtherIShapedMembersWithNonCompactFlanges(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)),
                                                FL.Value, Rpc.Value, CompressionSectionModulusx(PositiveMoment), 
							                    GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    }
                    else
                    {
                        return mDesignCode.NominalFLBForOtherIShapedMembersWithSlenderFlanges(GetMaterialE(), CompressionSectionModulusx(PositiveMoment), Kc.Value, GetFlangeSlendernessLambda(PositiveMoment));
                    }
                case EFlexureDesignChapter.F5:
                    // F5 gets its result only when a flange Fcr was supplied. Otherwise the switch
                    // falls through to null, like any chapter not listed.
                    if (Fcr != null)
                    {
                        return mDesignCode.NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fcr.Value, CompressionSectionModulusx(PositiveMoment), Rpg.Value);
                    }
                    break;
            }
            return null;
        }

        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    // Minor-axis flange buckling uses the SttNeg modulus for either sign. A
                    // non-compact flange interpolates from the minor plastic moment.
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(MpPlasticBendingMomenty(), GetMaterialFy(), mSection.SttNeg,
				                        GetFlangeSlendernessLambda( PositiveMoment), GetFlangeSlendernessLambdap( PositiveMoment), GetFlangeSlendernessLambdar( PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr.Value, mSection.SttNeg);
                default:
                    return null;
            }
        }

        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
  	        // Rpc is defined only in F4. Compact and non-compact webs use their own formulas, and
  	        // non-compact ones also use the web lambda and its limits.
  	        if (GetDesignChapter(PositiveMoment) == EFlexureDesignChapter.F4)
            {
                switch (GetWebSlendernessClass())
                {
                    case Flexure_Class.Compact:
                         return mDesignCode.RpcCompactWebPlastificationFactor(MpPlasticBendingMomentCompressionx(PositiveMoment).Value, MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
                    case Flexure_Class.Non_Compact:
                            return mDesignCode.RpcNonCompactWebPlastificationFactor(MpPlasticBendingMomentCompressionx(PositiveMoment).Value, MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), 
							                    GetWebSlendernessClassLambda(), GetWebSlendernessClassLambdap(), GetWebSlendernessClassLambdar());
                    case Flexure_Class.Slender:
                        return null;
                    default:
                        return null;
                }
            }
            return null;
        }
        
        public override double? RptWebPlastificationFactor(bool PositiveMoment)
        {
  	        // Rpt does not check the chapter, only the web class. A slender web returns null.
  	        switch (GetWebSlendernessClass())
            {
                case Flexure_Class.Compact:
                    return mDesignCode.RptCompactWebPlastificationFactor(MpPlasticBendingMomentCompressionx(PositiveMoment).Value, MytMomentYieldingTensionx(PositiveMoment));
                case Flexure_Class.Non_Compact:
                    return mDesignCode.RptNonCompactWebPlastificationFactor(MpPlasticBendingMomentCompressionx(PositiveMoment).Value, MytMomentYieldingTensionx(PositiveMoment), 
                                            GetWebSlendernessClassLambda(), GetWebSlendernessClassLambdap(), GetWebSlendernessClassLambdar());
                case Flexure_Class.Slender:
                    return null;
                default:
                    return null;
            }
        }

        public override double? TensionFlangeYielding(bool PositiveMoment, double? Rpt)
        {
            // Tension flange yielding is skipped when Sxt >= Sxc, since the compression side then
            // governs.
            if (MathEx.IsGreaterOrEqualThan(TensionSectionModulus(PositiveMoment), CompressionSectionModulusx(PositiveMoment)))
            {
                return null;
            }
            switch (GetDesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F4:
                    // F4 needs the Rpt value from RptWebPlastificationFactor; F5 uses Fy times
                    // Sxt.
                    return mDesignCode.NominalTensionFlangeForOtherIShapedMembers(Rpt.Value, MytMomentYieldingTensionx(PositiveMoment));
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalTensionFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(GetMaterialFy(), TensionSectionModulus(PositiveMoment));
                default:
                    return null;
            }
        }

        public override double? CompressionFlangeYielding(bool PositiveMoment, double? Rpc, double? Rpg)
        {
  	        // F4 reduces by Rpc and F5 by Rpg; F2, F3 and other chapters return null.
  	        switch (GetDesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F4:
                    return mDesignCode.NominalCompressionFlangeYieldingForOtherIShapedMembers(GetMaterialFy(), CompressionSectionModulusx(PositiveMoment), Rpc.Value);
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(GetMaterialFy(), Rpg.Value, CompressionSectionModulusx(PositiveMoment));                    
  		        default:
                    return null;
            }
        }

        public override double? WebSlendernessy()
        {
  	        // Web h/tw from the clear depth, used by the shear checks below.
  	        return mDesignCode.WebSlendernessRatio(GetClearDepth(), mSection.tw);
        }

        public override double? WebSlendernessx()
        {
  	        // Largest full width-to-thickness ratio among the top plate, bottom plate and flange
  	        // (bf/tf, not bf/2), never below 0.
  	        return Math.Max(Math.Max(Math.Max(0, mSection.b1 / mSection.t1), mSection.b2 / mSection.t2), mSection.bf / mSection.tf);
        }

        public override bool IsTensionFieldActionApplicable()
        {
            // Both the member's tension-field option and a stiffener spacing are required; the
            // code then rules on the full plate geometry.
            if (ConsiderTensionFieldAction == true && ClearDistanceBetweenStiffeners != null)
            {
                return mDesignCode.IsTensionFieldActionPermittedForIWithCoverPlate(mSection.d, GetClearDepth(), mSection.tw, mSection.bf, mSection.tf, mSection.b1, mSection.t1, mSection.b2, mSection.t2, ClearDistanceBetweenStiffeners.Value);
            }
            return false;
        }

        public override double? NominalShearStrengthTensionFieldActiony(double? kvy, double WebSlendernessy, double Cvy)
        {
            // Aspect ratio a/h of the web panel; a = 60 and h = 30 give 2. The spacing and kvy
            // must be non-null here.
            double lA = ClearDistanceBetweenStiffeners.Value / GetClearDepth();
            return mDesignCode.ShearStrengthTensionFieldAction(GetMaterialFy(), GetMaterialE(), ShearAreay(), Cvy, kvy.Value, WebSlendernessy, lA);
        }
        private bool IsConditionForRolledIShapesApplicable()
        {
  	        // Tests the web h/tw against the code's rolled I-shape limit for Fy and E.
  	        return mDesignCode.ApplyShearStrengthForRolledIShapes(WebSlendernessy().Value, GetMaterialFy(), GetMaterialE());
        }

        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            // When the rolled-shape limit holds, the code's fixed Cv is returned; otherwise the
            // base calculation runs.
            if (IsConditionForRolledIShapesApplicable())
            {
                return mDesignCode.WebShearCoefficientCvForRolledIShapes();
            }
            return base.Cvy(kvy, WebSlendernessy);
        }

        public override double DesignShearStrengthy(double Vny)
        {
            // Mirrors Cvy, so the Cv value and the design strength follow the same rolled-shape
            // decision.
            if (IsConditionForRolledIShapesApplicable())
            {
                return mDesignCode.DesignShearStrengthForRolledIShapes(Vny);
            }
            return base.DesignShearStrengthy(Vny);
        }

        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
  	        // Inertia of the compression flange group, cover plate included.
  	        return GetMOIMinorOfCompressionFlangeElements(PositiveMoment);
        }

        public override double FlexureStressx(double Momentx)
        {
            // The moment's sign picks the compression modulus; a moment of zero or less uses the
            // negative side. Momentx = -120 with Sxc = 40 gives 3.
            return Math.Abs(Momentx / CompressionSectionModulusx(MathEx.IsGreaterThan(Momentx, MathEx.ZERO)));
        }

        public override double FlexureCapacityStressx(double Momentx, double Mcx)
        {
            // Capacity moment over the same compression modulus, chosen by the sign of the applied
            // moment so the two stresses compare like for like.
            return Math.Abs(Mcx / CompressionSectionModulusx(MathEx.IsGreaterThan(Momentx, MathEx.ZERO)));
        }

        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05( double Pu, bool IsCombinedFlexureAndAxial )
        {
            // Seismic classification uses Pu against the gross area, with the member type and
            // material.
            return new CSeismicSectionClassifierAISC341_05( mDesignCode.DesignCodeAISC341_05, EShape.I, MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial );
        }

        public override void AssignSeismicClassificationSectionInformationAISC341_05( CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression )
        {
            // The web segment is added for every case, even when the switch ends early.
            SeismicSectionClassifier.AddSectionSegment( ESegmentType.Web_I_C, GetClearDepth(), mSection.tw );

            switch (ElementUnderCompression)
            {
                case EElementUnderCompression.WholeSection:
                    SeismicSectionClassifier.AddSectionSegment( ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf );
                    // WholeSection adds both cover plates. TopElements adds only the top plate b1
                    // and BottomElements only the bottom plate b2, each with one flange outstand.
                    SeismicSectionClassifier.AddSectionSegment( ESegmentType.Cover_Plate, mSection.b1, mSection.t1 );
                    SeismicSectionClassifier.AddSectionSegment( ESegmentType.Cover_Plate, mSection.b2, mSection.t2 );
                    break;
                case EElementUnderCompression.TopElements:
                    SeismicSectionClassifier.AddSectionSegment( ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf );
                    SeismicSectionClassifier.AddSectionSegment( ESegmentType.Cover_Plate, mSection.b1, mSection.t1 );
                    break;
                case EElementUnderCompression.BottomElements:
                    SeismicSectionClassifier.AddSectionSegment( ESegmentType.Flange_I_C, mSection.bf / 2, mSection.tf );
                    SeismicSectionClassifier.AddSectionSegment( ESegmentType.Cover_Plate, mSection.b2, mSection.t2 );
                    break;
                default:
                    // Unlisted values leave the web as the only segment.
                    return;
            }
        }
    }
}
