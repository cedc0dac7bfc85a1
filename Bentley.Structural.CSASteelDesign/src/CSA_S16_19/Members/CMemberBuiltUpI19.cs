/*
 * Adapts a built-up I-section, whose top and bottom flanges may differ in width and thickness, to
 * the member checks of the CMember19 base. The base calls the protected overrides to classify the
 * section, find the flange parts outside their effective widths, and get neutral-axis distances,
 * shear areas and slenderness ratios. The public overrides pick which IDesignCode19 formula each
 * strength, buckling or omega3 check uses. Many results switch on which flange is in compression:
 * top uses the top flange, bottom uses the bottom flange, and the whole section usually takes the
 * smaller of the two. The only state is the design code and section given to the constructor.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using SteelSectionsLibrary;
using MathExtensions;


namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
    internal class CMemberBuiltUpI19: CMember19
    {
        /// <summary>
        /// Typed reference to the design code that is also handed to the base constructor; every
        /// formula in this class goes through it.
        /// </summary>
        private readonly IDesignCode19 mDesignCode = null;
        /// <summary>
        /// Kept as ISectionBuiltUpI so the separate top and bottom flange dimensions, Tgc, Rgc and
        /// the shear-centre values can be read directly.
        /// </summary>
        private readonly ISectionBuiltUpI mSection = null;
        /// <summary>
        /// Half of the design code's ho value. The top and whole-section cases pass Tgc with the
        /// top flange thickness; the bottom case negates Tgc and uses the bottom flange thickness,
        /// so the same formula is measured from the other side of the centroid.
        /// </summary>
        private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return mDesignCode.hoIShapedSections(mSection.d,mSection.Tgc,mSection.tfTop)/2;
                case EElementInCompression.TopElement:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc,mSection.tfTop) / 2;
                case EElementInCompression.BottomElement:
                    return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, mSection.tfBot) / 2;
                default:
                    return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tfTop) / 2;
            }
        }
        /// <summary>
        /// The design code returns the effective width of one outstand, and the flange has one
        /// outstand on each side of the web, so the value is doubled. Fy is the member's governing
        /// value from GetMaterialFy().
        /// </summary>
        private double GetTopFlangeEffectiveWidth()
        {
            return 2 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tfTop, GetMaterialFy());
        }
        private double GetBotFlangeEffectiveWidth()
        {
            return 2 * mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tfBot, GetMaterialFy());
        }
        /// <summary>
        /// Enters half the bottom flange width as a single outstand, with Fy taken at the bottom
        /// flange thickness.
        /// </summary>
        private void AddBotFlangeSegment(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot),
                EElementType.SupportedAlongOneEdgeSymmetricAxis, 0);
        }
        private void AddTopFlangeSegment(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop),
                EElementType.SupportedAlongOneEdgeSymmetricAxis, 0);
        }
        /// <summary>
        /// Clear web height times web thickness; for example, d=600, tfTop=20, tfBot=25 and tw=10
        /// give h=555 and an area of 5550.
        /// </summary>
        private double GetWebShearArea()
        {
            return Geth() * mSection.tw;
        }
        private double Geth()
        {
            return mSection.d - mSection.tfTop - mSection.tfBot;
        }
        /// <summary>
        /// Each flange is entered as two equal outstands of half its width, which is why each
        /// AddElement call appears twice. The clear web between the flanges follows, supported on
        /// both edges. Every element uses Fy evaluated at its own thickness.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop),
                EElementType.SupportedAlongOneEdgeSymmetricAxis, 0);
            SectionClassifier.AddElement(mSection.bfTop / 2.0, mSection.tfTop, GetMaterialFy(mSection.tfTop),
                EElementType.SupportedAlongOneEdgeSymmetricAxis, 0);
            SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot),
                EElementType.SupportedAlongOneEdgeSymmetricAxis, 0);
            SectionClassifier.AddElement(mSection.bfBot / 2.0, mSection.tfBot, GetMaterialFy(mSection.tfBot),
                EElementType.SupportedAlongOneEdgeSymmetricAxis, 0);
            SectionClassifier.AddElement((mSection.d - (mSection.tfTop + mSection.tfBot)), mSection.tw,
                GetMaterialFy(mSection.tw), EElementType.WebsSupportedOnBothEdges, 0);

        }
        /// <summary>
        /// Adds only the flange or flanges in compression, then the web. A singly symmetric section
        /// uses the singly symmetric web rule and passes the compressed web depth for the chosen
        /// case; other sections pass 0 and use the plain two-edge web rule.
        /// </summary>
        protected override void
            AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier,
                EElementInCompression ElementInCompression)
        {
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    AddTopFlangeSegment(SectionClassifier);
                    AddBotFlangeSegment(SectionClassifier);
                    break;
                case EElementInCompression.TopElement:
                    AddTopFlangeSegment(SectionClassifier);
                    break;
                case EElementInCompression.BottomElement:
                    AddBotFlangeSegment(SectionClassifier);
                    break;
                default:
                    AddTopFlangeSegment(SectionClassifier);
                    AddBotFlangeSegment(SectionClassifier);
                    break;
            }
            if (GetSectionSymmetry() == ESymmetry.SinglySymmetric)
            {
                SectionClassifier.AddElement((mSection.d - (mSection.tfTop + mSection.tfBot)), mSection.tw,
                    GetMaterialFy(mSection.tw), EElementType.WebsSupportedOnBothEdgesSinglySymmetricI,
                    GetDepthOfWebInCompression(ElementInCompression));
            }
            else
            {
                SectionClassifier.AddElement((mSection.d - (mSection.tfTop + mSection.tfBot)), mSection.tw,
                    GetMaterialFy(mSection.tw), EElementType.WebsSupportedOnBothEdges, 0);
            }
        }
        /// <summary>
        /// The governing yield stress is the lower of Fy at the thicker flange and Fy at the web;
        /// for example, 345 at the flange and 350 at the web give 345.
        /// </summary>
        protected override double GetMaterialFy()
        {
            
            return Math.Min(GetMaterialFy(Math.Max(mSection.tfBot, mSection.tfTop)), GetMaterialFy(mSection.tw));
        }

        /// <summary>
        /// Returns 0 when the doubled effective width is not less than bfTop, so a fully effective
        /// flange removes nothing. Otherwise the ineffective width, bfTop minus the effective
        /// width, is taken at a lever arm from the neutral axis to the top flange mid-thickness,
        /// and the Steiner term is doubled.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            if (!MathExtensions.MathEx.IsLessThan(GetTopFlangeEffectiveWidth(), mSection.bfTop))
            {
                return 0;
            }
            return 2*mDesignCode.SteinerInertiaOfSegment(mSection.bfTop - GetTopFlangeEffectiveWidth(),
                mSection.tfTop, (GetDistanceToNeutralAxistPos() - mSection.tfTop / 2.0));
        }

        /// <summary>
        /// Mirrors the top-flange case using the bottom flange and the distance to the bottom
        /// fibre; for example, d=600, Tgc=10 and tfBot=25 give a lever arm of 310 - 12.5 = 297.5.
        /// </summary>
        protected override double GetNonEffectiveInertiarrNeg()
        {
            if (!MathExtensions.MathEx.IsLessThan(GetBotFlangeEffectiveWidth(), mSection.bfBot))
            {
                return 0;
            }
            return 2*mDesignCode.SteinerInertiaOfSegment(mSection.bfBot - GetBotFlangeEffectiveWidth(),
                mSection.tfBot, (GetDistanceToNeutralAxistNeg() - mSection.tfBot / 2.0));
        }


        /// <summary>
        /// Adds the own-axis inertia of the ineffective width of each flange that is not fully
        /// effective. A fully effective flange contributes 0, so the result is 0 when both flanges
        /// are fully effective.
        /// </summary>
        protected override double GetNonEffectiveInertiattPos()
        {
            double NonEffectiveInertiaPos = 0;
            double NonEffectiveInertiaNeg = 0;
            if ((MathExtensions.MathEx.IsLessThan(GetTopFlangeEffectiveWidth(), mSection.bfTop)))
            {
                NonEffectiveInertiaPos =
                    mDesignCode.InertiaOfSegment(mSection.tfTop, (mSection.bfTop - GetTopFlangeEffectiveWidth()));
            }
            if ((MathExtensions.MathEx.IsLessThan(GetBotFlangeEffectiveWidth(), mSection.bfBot)))
            {
                NonEffectiveInertiaNeg =
                    mDesignCode.InertiaOfSegment(mSection.tfBot, (mSection.bfBot - GetBotFlangeEffectiveWidth()));
            }
            return NonEffectiveInertiaPos + NonEffectiveInertiaNeg;
        }

        /// <summary>
        /// Both flanges lie across this axis, so the negative side reuses the positive-side sum.
        /// </summary>
        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }


        /// <summary>
        /// Measured from half the wider flange's width and shifted by Rgc; for example, a widest
        /// flange of 300 and Rgc=5 give 145 here and 155 on the negative side.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return (System.Math.Max(mSection.bfTop, mSection.bfBot) / 2.0) - mSection.Rgc;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return (System.Math.Max(mSection.bfTop, mSection.bfBot) / 2.0) + mSection.Rgc;
        }

        /// <summary>
        /// Distance from the neutral axis to the top fibre; for example, d=600 and Tgc=10 give 290,
        /// while the negative side gives 310.
        /// </summary>
        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.d / 2.0 - mSection.Tgc;
        }
        protected override double GetDistanceToNeutralAxistNeg()
        {
            return mSection.d / 2 + mSection.Tgc;
        }
        /// <summary>
        /// The whole-section case takes the smaller flange area; for example, top 300x20=6000 and
        /// bottom 250x25=6250 give 6000. Unknown enum values fall back to the same minimum.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            double TopFlangeArea = mSection.tfTop*mSection.bfTop;
            double BottomFlangeArea = mSection.tfBot * mSection.bfBot;
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return Math.Min(TopFlangeArea, BottomFlangeArea);
                case EElementInCompression.TopElement:
                    return TopFlangeArea;
                case EElementInCompression.BottomElement:
                    return BottomFlangeArea;
                default:
                    return Math.Min(TopFlangeArea, BottomFlangeArea);
            }
        }

        /// <summary>
        /// Compressed web depth for the same case, times the web thickness.
        /// </summary>
        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression(ElementInCompression) * mSection.tw;
        }

        protected override double GetShearAreat()
        {
            return GetWebShearArea();
        }

        /// <summary>
        /// The shear area in the r direction is the sum of the full areas of both flanges.
        /// </summary>
        protected override double GetShearArear()
        {
            return (mSection.bfTop * mSection.tfTop) + (mSection.bfBot * mSection.tfBot);
        }

        /// <summary>
        /// h/tw; for example, h=555 and tw=10 give 55.5.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return Geth()/mSection.tw;
        }

        /// <summary>
        /// Takes the more slender flange outstand; for example, top 300/2/20 = 7.5 and bottom
        /// 250/2/25 = 5 give 7.5.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            double TopFlangeRatio = mSection.bfTop/2.0/mSection.tfTop;
            double BotFlangeRatio =mSection.bfBot/2.0/mSection.tfBot;
            return Math.Max(TopFlangeRatio, BotFlangeRatio);
        }

        /// <summary>
        /// ClearDistanceBetweenStiffeners must have a value here, or .Value throws
        /// InvalidOperationException. The result is the stiffener spacing divided by h.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return ClearDistanceBetweenStiffeners.Value/Geth();
        }

        /// <summary>
        /// Uses the class 1 and 2 I-section interaction when the base predicate allows it. Beta
        /// must then be non-null, because it is cast to double. Otherwise the base is used.
        /// </summary>
        public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y,
            double Mfy, double Mry, double? Beta, ESectionClass SectionClass)
        {

            if (AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(SectionClass))
            {
                return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, (double)Beta, U1y, Mfy, Mry);
            }
            else
            {
                return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
            }
        }

        /// <summary>
        /// Class 1 and 2 sections use the I-section tension and bending check; other classes go to
        /// the base.
        /// </summary>
        public override double GetAxialTensionAndBendingCrossSection(double Tf, double Tr, double Mfx, double Mrx, double Mfy,
          double Mry, ESectionClass SectionClass)
        {
            if(SectionClass==ESectionClass.Class1 || SectionClass==ESectionClass.Class2)
            return mDesignCode.AxialTensionAndBendingForClass1AndClass2ISection(Tf, Tr, Mfx, Mrx, Mfy, Mry);
            else
            {
                return base.GetAxialTensionAndBendingCrossSection(Tf, Tr, Mfx, Mrx, Mfy, Mry, SectionClass);
            }
        }

        /// <summary>
        /// Returns null when the class 1 and 2 rule does not apply. When it does, a braced frame
        /// checked for cross-sectional strength gets the code's fixed braced value. Every other
        /// case needs a non-null Lambday, because it is cast to double.
        /// </summary>
        public override double? Beta(double? Lambday, ESectionClass SectionClass, bool IsCrossSectionalStrength)
        {
            if (AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(SectionClass))
            {
                if (IsCrossSectionalStrength && FrameTyper == EFrameType.Braced)
                {
                    return mDesignCode.BetaForBracedFramesInCrossSectionalStrength();
                }
                else
                {
                    return mDesignCode.Beta((double)Lambday);
                }
            }
            return null;
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            // Half depth minus Tgc, plus TscP. For example, d=600, Tgc=10 and TscP=15 give
            // 305.
            return (mSection.d/2.0 - mSection.Tgc + mSection.TscP);
        }

        public CMemberBuiltUpI19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionBuiltUpI Section, CMaterial Material,double Length) :base(DesignCode,SeismicDesignCode,Section,Material,Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }
        /// <summary>
        /// Continuous restraint rules out flexural-torsional buckling; otherwise the check applies.
        /// </summary>
        public override bool FlexuralTorsionalBucklingApply()
        {
            if (ContinuousFlexuralTorsionalRestraint)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Welded ClassH sections use the welded parameter; ClassC and any other category use the
        /// hot-rolled one.
        /// </summary>
        public override double ParameterForCompressiveResistance(double Fe, double Fez)
        {
            switch (ManufacturingCategory)
            {
                case EManufacturingCategory.ClassC:
                    return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
                case EManufacturingCategory.ClassH:
                    return mDesignCode.ParameterForCompressiveResistanceForWelded();
                default:
                    return mDesignCode.ParameterForCompressiveResistanceForHotRolled();
            }
        }

        /// <summary>
        /// True only when Fe and Fez are exactly equal, with no tolerance, on a ClassH section.
        /// </summary>
        public override bool IsFeEqualToFezForBuiltUpI(double Fe, double Fez)
        {
            if ((Fe == Fez)&& ManufacturingCategory==EManufacturingCategory.ClassH)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Order matters here. Doubly symmetric sections use the base. A nonzero TscP takes the
        /// lesser of Fex and the combined yz value. Only a section with TscP equal to zero reaches
        /// the asymmetric formula.
        /// </summary>
        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            if (GetSectionSymmetry() == ESymmetry.DoublySymmetric)
            {
                return base.FeFlexuralTorsionalBuckling(Fex, Fey, Fez);
            }
            if (!(MathEx.IsZero(mSection.TscP)))
            {
                return Math.Min(Fex,mDesignCode.Feyz(Fey, Fez, mSection.RscP, mSection.TscP, GetRnot()));
            }
            return mDesignCode.AsymmetricFe(Fex, Fey, Fez, mSection.RscP, mSection.TscP, GetRnot());
        }
        /// <summary>
        /// Fy is the governing material Fy unless ConsiderProbableYieldStress swaps in the probable
        /// yield stress. Class 4 sections use EffectiveArea, and all other classes use the gross
        /// section area, with the same Lambda and n.
        /// </summary>
        public override double FactoredAxialCompressionResistance(ESectionClass SectionClass, double Lambda, double n,
            double EffectiveArea,bool ConsiderProbableYieldStress)
        {
            double Fy = GetMaterialFy();
            if (ConsiderProbableYieldStress)
            {
                Fy = ProbableYieldStress();
            }
            if (SectionClass == ESectionClass.Class4)
            {
                return mDesignCode.FactoredAxialCompressionResistance(SectionClass,EffectiveArea,Fy,Lambda,n);

            }
            return mDesignCode.FactoredAxialCompressionResistance(SectionClass, mSection.Area, Fy, Lambda, n);
        }
        public override bool CanWebBeStiffened()
        {
            return true;
        }

        public override bool HasTwoFlanges()
        {
            return true;
        }
        /// <summary>
        /// Applies only to sections that are not doubly symmetric.
        /// </summary>
        public override bool CantileverNotMemberApply()
        {
            if (GetSectionSymmetry() == ESymmetry.DoublySymmetric)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Own-axis inertia of the flange in compression, from its thickness and width; the
        /// whole-section and unknown cases give the smaller of the two flanges.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            double TopFlangeInertia = mDesignCode.InertiaOfSegment(mSection.tfTop,mSection.bfTop);
            double BotFlangeInertia = mDesignCode.InertiaOfSegment(mSection.tfBot, mSection.bfBot);
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return Math.Min(TopFlangeInertia,BotFlangeInertia);
                case EElementInCompression.TopElement:
                    return TopFlangeInertia;
                case EElementInCompression.BottomElement:
                    return BotFlangeInertia;
                default:
                    return Math.Min(TopFlangeInertia, BotFlangeInertia);
            }
        }
        /// <summary>
        /// The tension flange is the opposite one, so a top flange in compression gives the bottom
        /// flange's inertia. The whole-section case returns 0, and unknown values give the smaller
        /// flange.
        /// </summary>
        public override double? TensionFlangeInertia(EElementInCompression ElementInCompression)
        {
            double TopFlangeInertia = mDesignCode.InertiaOfSegment(mSection.tfTop, mSection.bfTop);
            double BotFlangeInertia = mDesignCode.InertiaOfSegment(mSection.tfBot, mSection.bfBot);
            switch (ElementInCompression)
            {
                case EElementInCompression.WholeSection:
                    return 0;
                case EElementInCompression.TopElement:
                    return BotFlangeInertia;
                case EElementInCompression.BottomElement:
                    return TopFlangeInertia;
                default:
                    return Math.Min(TopFlangeInertia, BotFlangeInertia);
            }

        }
        /// <summary>
        /// Single curvature uses the two-flange formula on Omega2 alone. Otherwise both inertias
        /// are cast to double, so they must be non-null, and IttP is passed along.
        /// </summary>
        public override double omega3(bool IsSingleCurvature,double Omega2,double? CompressionFlangeInertia,double? TensionFlangeInertia)
        {
            if (IsSingleCurvature == true)
            {
                return mDesignCode.omega3ForTwoFlangesSection(Omega2);
            }
            return mDesignCode.omega3(Omega2, (double)CompressionFlangeInertia, (double)TensionFlangeInertia, mSection.IttP);
        }
        /// <summary>
        /// Passes the design code the web shear area h·tw, the compression flange area for the
        /// chosen case, h, tw, Fy, and the given Mr, Cf and PhiCy.
        /// </summary>
        public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Cf, double PhiCy)
        {
            return mDesignCode.ThinWebMomentResistance(Mr, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), Geth(), mSection.tw, Cf, PhiCy, GetMaterialFy());
        }

        /// <summary>
        /// Only sections that are not doubly symmetric are checked for yield at service load.
        /// </summary>
        public override bool YieldAtServiceLoadApply()
        {
            if (GetSectionSymmetry() == ESymmetry.DoublySymmetric)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies only when the load acts at the top flange.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply()
        {
            return (LoadHeightPosition == ELoadHeightPosition.TopFlange);
        }
    }
}
