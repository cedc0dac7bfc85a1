/*
 * Supplies capacity inputs for a member whose cross-section is a list of segments, each with
 * orientation, length, thickness, end points, area and a transverse offset Delta.T. Vertical
 * segments act as webs and horizontal ones as flanges when averaging yield stress, summing shear
 * areas and finding the most slender plate. Segments flagged IsJoin are skipped by the
 * classification, slenderness, transverse-dimension and shear-buckling loops, but not by the
 * yield-stress and area sums. A single-segment section lets that segment count for either
 * orientation. Lateral buckling values come from equal-flange formulas that use whole-section
 * properties.
 */
using SteelSectionsLibrary;
using ASSteelDesignLibrary;
using SteelDesignLibrary;
using MathExtensions;
using System;

namespace AS4100_98
{
    internal class CMemberCustom : CMember
    {
        private readonly IDesignCode mDesignCode;
        private readonly ISectionCustom mSection;

        /// <summary>
        /// An end counts as supported when another segment starts or ends at the same point,
        /// compared with ==. The scan returns Both as soon as both ends touch; otherwise it reports
        /// One, even when neither end touches anything.
        /// </summary>
        private EEdgesSupported GetEdgesSupports(ISectionCustomSegment Segment)
        {
            bool HasleftSupport = false;
            bool HasRightSupport = false;

            foreach (ISectionCustomSegment OtherSegment in mSection.Segments)
            {
                if (Segment != OtherSegment)
                {
                    HasleftSupport |= Segment.StartPoint == OtherSegment.StartPoint || Segment.StartPoint == OtherSegment.EndPoint;
                    HasRightSupport |= Segment.EndPoint == OtherSegment.StartPoint || Segment.EndPoint == OtherSegment.EndPoint;
                    if (HasleftSupport && HasRightSupport)
                    {
                        return EEdgesSupported.Both;
                    }
                }
            }
            return EEdgesSupported.One;
        }

        private EStressDistribution GetStressDistribution(ESegmentOrientation Orientation, IForce Force)
        {
            switch (Orientation)
            {
                case ESegmentOrientation.Vertical:
                    return Force.VerticalStressDistribution;
                case ESegmentOrientation.Horizontal:
                    return Force.HorizontalStressDistribution;
                // Orientations other than vertical and horizontal get a uniform stress
                // distribution.
                default:
                    return EStressDistribution.Uniform;
            }
        }

        protected override void AssignSectionInformation(CSectionClassifier Classifier, IForce Force)
        {
			Classifier.SectionShape = mSection.Shape;
			foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
                // Join segments are not classified, and each remaining segment uses
                // GetMaxThicknessMaterialFy rather than the GetMaterialFy(Segment.Thickness) used
                // elsewhere.
                if (Segment.IsJoin == false)
                {
                    Classifier.AddSegment(Segment.Length, Segment.Thickness, GetMaxThicknessMaterialFy(),
						GetEdgesSupports(Segment), GetStressDistribution(Segment.Orientation, Force), false);
                }
			}	
			
        }

        protected override double GetBfo(double WebFy)
        {
            // kf is passed only with more than one flange, as half the clear depth, and kw only
            // with more than one web, as the clear distance between webs; otherwise each stays
            // null.
            double? kf = null;
            if (GetNumberOfFlanges() > 1)
            {
                kf = GetClearDepth() / 2;
            }
           
            double? kw = null;
            if (GetNumberOfWebs() > 1)
            {
                kw = GetClearDistanceBetweenWebs();
            }


            return mDesignCode.Bfo(GetAverageFlangeThickness(), WebFy, kf, kw);
        }

        protected override double GetCalculatedktBending(ELocation Location)
        {
            switch (Location)
            {
                case ELocation.Top:
                    return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), GetMaxWebThickness(), GetMinFlangeThickness(), GetNumberOfWebs());
                case ELocation.Bottom:
                    return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), GetMaxWebThickness(), GetMinFlangeThickness(), GetNumberOfWebs());

            }
            // Any location other than Top or Bottom falls back to the top restraint arrangement
            // and top unbraced length.
            return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), GetMaxWebThickness(), GetMinFlangeThickness(), GetNumberOfWebs());
        }


        public CMemberCustom(IDesignCode DesignCode, ISectionCustom Section, IMaterial Material, double Length) : base(DesignCode, Section, Material,Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        
        /// <summary>
        /// Thickness-weighted mean yield stress of vertical segments: webs of 10 at 320 and 20 at
        /// 300 give (3200 + 6000) / 30 = 306.7. With no vertical segments the result is 0, and a
        /// single-segment section uses GetMaxThicknessMaterialFy instead.
        /// </summary>
        public override double? GetWebFy()
        { 
            double WebFy = 0;
            double TotalWebThickness = 0;
           
            foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
					
                if (Segment.Orientation == ESegmentOrientation.Vertical)
                {
                    TotalWebThickness += Segment.Thickness;
                }
            }

            // The first loop must finish before this one, because each term divides by the total
            // thickness.
            foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
                if (Segment.Orientation == ESegmentOrientation.Vertical)
                {
                    WebFy += (GetMaterialFy(Segment.Thickness) * Segment.Thickness) / TotalWebThickness;
                }
            }
            if (mSection.Segments.Count == 1)
            {
                WebFy = GetMaxThicknessMaterialFy() ;
            }
            return WebFy;
        }

        /// <summary>
        /// Same thickness weighting as GetWebFy, applied to horizontal segments.
        /// </summary>
        public override double? GetFlangeFy()
        {
            double FlangeFy = 0;
            double TotalFlangeThickness = 0;
            
			foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
                if (Segment.Orientation == ESegmentOrientation.Horizontal)
                {
                    TotalFlangeThickness += Segment.Thickness;
                }
            }

            foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
                if (Segment.Orientation == ESegmentOrientation.Horizontal)
                {
                    FlangeFy += (GetMaterialFy(Segment.Thickness) * Segment.Thickness) / TotalFlangeThickness;
                }
            }

            if (mSection.Segments.Count == 1)
            {
                FlangeFy = GetMaxThicknessMaterialFy();
            }
            return FlangeFy;
        }

        public override double? Vwy(double WebFy)
        {
            return mDesignCode.Vw(WebFy, GetTotalSegmentsAreaAccordingToOrientation(ESegmentOrientation.Vertical));
        }

        private double GetTotalSegmentsAreaAccordingToOrientation(ESegmentOrientation SegmentOrientation)
        {
            double TotalArea = 0;

            foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
                // A single-segment section counts that segment whatever its orientation, so Vwx
                // and Vwy then use the same area.
                if (Segment.Orientation == SegmentOrientation || mSection.Segments.Count == 1)
                {
                    TotalArea += Segment.Area;
                }
            }

            return TotalArea;
        }


        public override double? Vwx(double FlangeFy)
        { 

            return mDesignCode.Vw(FlangeFy, GetTotalSegmentsAreaAccordingToOrientation(ESegmentOrientation.Horizontal));
        }

        public override double? AlphaVStiffenedWeb(double WebFy)
        {
            double dp, Thickness;
            GetMaximumTransverseDimension(out dp, out Thickness);
            // The design-code value is capped at 1.0, and SpacingBetweenStiffeners must hold a
            // value before this is called.
            return Math.Min(1.0, mDesignCode.AlphaVStiffenedWeb(WebFy, dp, Thickness, SpacingBetweenStiffeners.Value));
        }

        /// <summary>
        /// Picks the non-join segment with the largest |Delta.T| / thickness. Delta.T 300 with
        /// thickness 8 (37.5) loses to Delta.T -500 with thickness 10 (50), giving dp 500 and
        /// thickness 10. Both outputs stay 0 if no segment qualifies.
        /// </summary>
        private void GetMaximumTransverseDimension(out double dp, out double Thickness)
        {
            dp = 0;
            Thickness = 0;

            double MaxRelation = 0.0;
			foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
                if (Segment.IsJoin == false)
                {
                    if (Math.Abs(Segment.Delta.T/Segment.Thickness).IsGreaterThan(MaxRelation))
                    {
                        MaxRelation = Math.Abs(Segment.Delta.T/ Segment.Thickness);
                        dp = Math.Abs(Segment.Delta.T);
                        Thickness = Segment.Thickness;
                    }
                }
            }
		}

        /// <summary>
        /// The x and y versions share the same governing segment and differ only in the yield
        /// stress passed; both cap the result at 1.0.
        /// </summary>
        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            double Thickness, dp;
            GetMaximumTransverseDimension(out dp, out Thickness);
            double db = Math.Min(1.0, mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, dp, Thickness));
            return db;
        }

        public override double? AlphaVUnstiffenedWeby(double WebFy)
        {
            double Thickness, dp;
            GetMaximumTransverseDimension(out dp, out Thickness);
            double db = Math.Min(1.0, mDesignCode.AlphaVUnstiffenedWeb(WebFy, dp, Thickness));
            return db;
        }

        public override  double? AlphaD(double WebFy)
        {
			double TransverseDimension = 0;

			// Takes the largest |Delta.T| of any non-join segment. This need not be the segment
			// GetMaximumTransverseDimension picks, since that one ranks by ratio to thickness.
			foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
				if (Segment.IsJoin == false)
				{
					TransverseDimension = Math.Max(TransverseDimension, Math.Abs(Segment.Delta.T));
				}
				
            }
            
            return mDesignCode.AlphaD(TransverseDimension, SpacingBetweenStiffeners.Value, AlphaVUnstiffenedWeby(WebFy).Value);
        }

        public override double? AlphaF(double WebFy)
        {
            // WebFy is not used here.
            return mDesignCode.AlphaFa();
        }

        public override double? LambdaWpy(double WebFy)
        {
            double Length, Thickness;
            GetMaxSlendernessElement(ESegmentOrientation.Vertical, out Length, out Thickness);
            return mDesignCode.PanelSlenderness(WebFy, Length, Thickness);
        }

        /// <summary>
        /// Selects the largest length-to-thickness ratio among non-join segments of the given
        /// orientation, or among all non-join segments when the section has at most one segment. Of
        /// 400 by 10 (40) and 300 by 6 (50), the second gives Length 300 and Width 6. Both stay 0
        /// if nothing qualifies.
        /// </summary>
        private void GetMaxSlendernessElement(ESegmentOrientation SegmentOrientation, out double Length, out double Width)
        {
            Length = 0;
            Width = 0;
            double MaximumSlendernessRelation = 0;

            foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
                if (Segment.IsJoin == true)
                    continue;
                if (Segment.Orientation == SegmentOrientation || mSection.Segments.Count <= 1)
                {
                    if ((Segment.Length / Segment.Thickness).IsGreaterThan(MaximumSlendernessRelation))
                    {
                        MaximumSlendernessRelation = Segment.Length / Segment.Thickness;
                        Length = Segment.Length;
                        Width = Segment.Thickness;
                    }
                 }
            }
        }

        public override double? LambdaWpx(double FlangeFy)
        {
            double Length, Thickness;
            GetMaxSlendernessElement(ESegmentOrientation.Horizontal, out Length, out Thickness);
            return mDesignCode.PanelSlenderness(FlangeFy, Length, Thickness);

        }

        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {            
            // Adds the per-segment check of every non-join segment, passing |Delta.T| and the
            // segment thickness.
            double TotalShearBucklingCheck = 0;
            foreach (ISectionCustomSegment Segment in mSection.Segments)
            {
                if (Segment.IsJoin == false)
                {
                    TotalShearBucklingCheck += mDesignCode.ShearBucklingStiffenedWebCheck(WebFy, Math.Abs(Segment.Delta.T), Segment.Thickness);
                }
            }            
            return TotalShearBucklingCheck;
        }

        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            // Location and Zex are ignored; the limit depends only on Fy, the section's RttP and
            // betam.
            return mDesignCode.FullLateralRestraintLengthEqualFlangesSection(Fy, mSection.RttP, BetamForRestraintLength);
        }

        public override double Mo(ELocation Location, double LeBending)
        {
            // Location is ignored, so top and bottom give the same Mo for a given effective
            // length.
            return mDesignCode.MoEqualFlangesSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, mSection.Cw, LeBending);
        }

        public override double Alphab(double kf)
        {
            // The third argument to Alphab is fixed at 0.
            return mDesignCode.Alphab(kf, mSection.Shape, 0, ResidualStressCategory);
        }
    }
}
