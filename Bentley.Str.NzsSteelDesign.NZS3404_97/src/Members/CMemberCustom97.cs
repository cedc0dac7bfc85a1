/*
 * Models a steel member whose cross-section is an arbitrary set of custom plate segments, and
 * turns those segments into the inputs that the design-code formulas need. Non-join segments are
 * fed to the normal and seismic section classifiers. Each one gets an edge-support type found from
 * its endpoint connections and a stress distribution picked by its orientation. Vertical segments
 * stand in for webs and horizontal ones for flanges: yield strengths are thickness-weighted
 * averages over them, and shear areas are their summed areas. Buckling and slenderness checks pick
 * one governing segment by a depth-to-thickness or length-to-thickness ratio, then pass its
 * dimensions to mDesignCode.
 */
using System;
using MathExtensions;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Members
{
	internal class CMemberCustom97 : CMember97
	{
        /// <summary>
        /// Hold the same design code and section that the base constructor receives, typed so that
        /// custom-section members such as Segments, J, IttP and Cw are reachable.
        /// </summary>
        readonly IDesignCode97 mDesignCode;
        readonly ISectionCustom mSection;

        /// <summary>
        /// Get value to specify if Segment has support both edge or only on edge (for plate calc)
        /// </summary>
        /// <param name="Segment">Segment</param>
        /// <returns>Edges Supported</returns>
        private EEdgesSupported GetEdgesSupports(ISectionCustomSegment Segment)
        {
            // A segment counts as supported on both edges only when its start point and its end
            // point each match (by ==) an endpoint of some other segment; join segments are not
            // skipped here, so a plate touching only a join still counts as connected.
            bool startPointIsConnectedToAnotherSegment = false;
            bool endPointIsConnectedToAnotherSegment = false;
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (Segment != segment)
                {
                    // The flags are OR-accumulated, so once an end is found connected it stays
                    // connected for the rest of the loop.
                    startPointIsConnectedToAnotherSegment = startPointIsConnectedToAnotherSegment || Segment.StartPoint == segment.StartPoint || Segment.StartPoint == segment.EndPoint;
                    endPointIsConnectedToAnotherSegment = endPointIsConnectedToAnotherSegment || Segment.EndPoint == segment.StartPoint || Segment.EndPoint == segment.EndPoint;

                    //Shortcuts
                    //If both points are connected to another segment => supported on both side
                    //or simply do not continue because there is no need
                    if (startPointIsConnectedToAnotherSegment && endPointIsConnectedToAnotherSegment)
                        return EEdgesSupported.Both;
                }
            }
            // Reached when at most one end touches another segment, as with a free outstand, or
            // when the section has a single segment, so an unconnected plate is also reported as
            // One.
            return EEdgesSupported.One;
        }

        /// <summary>
        /// Get element Stress distribution according to orientation
        /// </summary>
        private EStressDistribution GetStressDistribution(ESegmentOrientation Orientation, CForce Force)
        {
            // Vertical segments take the force's vertical distribution and horizontal ones the
            // horizontal distribution; any other orientation falls back to Uniform.
            switch (Orientation)
            {
                case ESegmentOrientation.Vertical:
                    return Force.VerticalStressDistribution;
                case ESegmentOrientation.Horizontal:
                    return Force.HorizontalStressDistribution;
                default:
                    return EStressDistribution.Uniform;
            }
        }

        /// <summary>
        /// Assign section specific information to a classification object
        /// </summary>
        /// <param name="Classifier">Classification object to add section specific information</param>
        protected override void AssignSectionInformation(CSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;

            // Every physical segment is added with the same yield stress from
            // GetMaxThicknessMaterialFy rather than a value for its own thickness, with the same
            // false flag, and with its own SegmentType.
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (!segment.IsJoin) //Do not consider join segments, not physical
                    Classifier.AddSegment(segment.Length, segment.Thickness, GetMaxThicknessMaterialFy(), GetEdgesSupports(segment), GetStressDistribution(segment.Orientation, Force), false, segment.SegmentType);
            }
        }

        /// <summary>
        /// Assign section specific information to a classification object for seismic design
        /// </summary>
        /// <param name="Classifier">Classification object to add section specific information</param>
        protected override void AssignSeismicSectionInformation(CSeismicSectionClassifier97 Classifier, CForce Force)
        {
            Classifier.SectionShape = mSection.Shape;

            // Same segment loop as AssignSectionInformation, but the seismic classifier's
            // AddSegment takes no segment type.
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (!segment.IsJoin) //Do not consider join segments, not physical
                    Classifier.AddSegment(segment.Length, segment.Thickness, GetMaxThicknessMaterialFy(), GetEdgesSupports(segment), GetStressDistribution(segment.Orientation, Force), false);
            }
        }

        /// <summary>
        /// Get Bf0 Value 
        /// </summary>
        protected override double GetBfo(double WebFy)
        {
            //Clear Depth can be only set, if there are two flanges
            double? ClearDepth = null;
            // With one flange or fewer the clear-depth argument stays null; with two or more, half
            // of GetClearDepth is passed, e.g. a clear depth of 400 gives 200.
            if (GetNumberOfFlanges() > 1)
            {
                ClearDepth = GetClearDepth() / 2.0;
            }

            //Clear Distance between web can be only set, if there is more than one web
            double? ClearWebDistance = null;
            // Likewise the distance between webs is supplied only when the section has more than
            // one web; otherwise mDesignCode.Bfo receives null.
            if (GetNumberOfWebs() > 1)
                ClearWebDistance = GetClearDistanceBetweenWebs();

            // The flange thickness passed is the average over flanges, not that of any single
            // plate.
            return mDesignCode.Bfo(GetAverageFlangeThickness(), WebFy, ClearDepth, ClearWebDistance);
        }

        /// <summary>
        ///Getkt Bending
        /// </summary>
        protected override double GetCalculatedktBending(ELocation Location)
        {
            // Bottom uses the bottom restraint arrangement and bottom unbraced length; Top and any
            // other location both use the top values.
            switch (Location)
            {
                case ELocation.Top:
                    return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), GetMaxWebThickness(), GetMinFlangeThickness(), GetNumberOfWebs());
                case ELocation.Bottom:
                    return mDesignCode.kt(RestraintArrangementBottom, GetUnbracedLengthBendingBot(), GetClearDepth(), GetMaxWebThickness(), GetMinFlangeThickness(), GetNumberOfWebs());
                default:
                    return mDesignCode.kt(RestraintArrangementTop, GetUnbracedLengthBendingTop(), GetClearDepth(), GetMaxWebThickness(), GetMinFlangeThickness(), GetNumberOfWebs());
            }
        }

        public CMemberCustom97(IDesignCode97 DesignCode, ISectionCustom Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        public override double? GetWebFy()
        {
            //It's coded very simple, the idea is that first evaluate the weighted average of all material.
            //Because, actually, all the functions that calculate  the final strength, are the one that check if section is compact, non-compact, 
            //slender or very slender.

            double webFy = 0;
            // Web yield stress is the thickness-weighted average over vertical segments, Fy =
            // Σ(Fy(t)·t)/Σt, where Fy depends on each segment's thickness; webs of 10 at 300 and
            // 20 at 280 give (3000 + 5600)/30 ≈ 286.7.
            double totalWebThickness = 0;
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (segment.Orientation == ESegmentOrientation.Vertical)
                    totalWebThickness += segment.Thickness;
            }
            // Join segments are not excluded from this average. If there are no vertical segments
            // the division never runs and the result stays 0.
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (segment.Orientation == ESegmentOrientation.Vertical)
                    webFy += (GetMaterialFy(segment.Thickness) * segment.Thickness) / totalWebThickness;
            }

            // A single-segment section has no web/flange split, so the Fy from
            // GetMaxThicknessMaterialFy replaces the average, whatever the plate's orientation.
            if (mSection.Segments.Count == 1)
                webFy = GetMaxThicknessMaterialFy();

            return webFy;
        }

        public override double? GetFlangeFy()
        {
            //It's coded very simple, the idea is that first evaluate the weighted average of all material.
            //Because, actually, all the functions that calculate  the final strength, are the one that check if section is compact, non-compact, 
            //slender or very slender.

            double flangeFy = 0;
            // Same weighted average as GetWebFy, taken over horizontal segments instead.
            double totalFlangeThickness = 0;
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (segment.Orientation == ESegmentOrientation.Horizontal)
                    totalFlangeThickness += segment.Thickness;
            }
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (segment.Orientation == ESegmentOrientation.Horizontal)
                    flangeFy += (GetMaterialFy(segment.Thickness) * segment.Thickness) / totalFlangeThickness;
            }

            if (mSection.Segments.Count == 1)
                flangeFy = GetMaxThicknessMaterialFy();

            return flangeFy;
        }

        public override double? Vwy(double WebFy)
        {
            // Shear capacity about y uses the summed area of the vertical non-join segments as the
            // web area.
            return mDesignCode.Vw(WebFy, (GetTotalSegmentsAreaAccordingToOrientation(ESegmentOrientation.Vertical)));
        }

        private double GetTotalSegmentsAreaAccordingToOrientation(ESegmentOrientation SegmentOrientation)
        {
            double totalArea = 0;
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                // In a single-segment section the one plate counts regardless of orientation, so
                // it supplies the area for both Vwx and Vwy.
                if (!segment.IsJoin && (segment.Orientation == SegmentOrientation || mSection.Segments.Count == 1))
                    totalArea += segment.Area;
            }
            return totalArea;
        }

        public override double? Vwx(double FlangeFy)
        {
            return mDesignCode.Vw(FlangeFy, (GetTotalSegmentsAreaAccordingToOrientation(ESegmentOrientation.Horizontal)));
        }

        public override double? AlphaVStiffenedWeb(double WebFy)
        {
            double Length;
            double Thickness;
            // The governing segment is the non-join segment with the largest |Delta.T| /
            // thickness; its |Delta.T| and thickness are used as the panel dimensions.
            GetMaximumTransverseDimension(out Length, out Thickness);
            // The code's result is capped at 1.0, and this needs SpacingBetweenStiffeners to hold
            // a value.
            return Math.Min(1.0, mDesignCode.AlphaVStiffenedWeb(WebFy, Length, Thickness, SpacingBetweenStiffeners.Value));
        }

        private void GetMaximumTransverseDimension(out double dp, out double Thickness)
        {
            dp = 0;
            Thickness = 0;
            // A later segment replaces the current one only when IsGreaterThan reports its ratio
            // larger, so equal ratios keep the earlier one. Delta.T = -300 with t = 10 (ratio 30)
            // beats Delta.T = 100 with t = 5 (ratio 20), giving dp = 300 and Thickness = 10. With
            // no non-join segments both outputs stay 0.
            double maxRatio = 0;
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (!segment.IsJoin)
                {
                    if (MathEx.IsGreaterThan(Math.Abs(segment.Delta.T / segment.Thickness), maxRatio))
                    {
                        maxRatio = Math.Abs(segment.Delta.T / segment.Thickness);
                        dp = Math.Abs(segment.Delta.T);
                        Thickness = segment.Thickness;
                    }
                }
            }
        }

        public override double? AlphaVUnstiffenedWebx(double FlangeFy)
        {
            double Thickness;
            double dp;
            // The x and y unstiffened checks use the same governing segment from
            // GetMaximumTransverseDimension and differ only in the yield stress passed; each
            // result is capped at 1.0.
            GetMaximumTransverseDimension(out dp, out Thickness);
            return Math.Min(1.0, mDesignCode.AlphaVUnstiffenedWeb(FlangeFy, dp, Thickness));
        }

        public override double? AlphaVUnstiffenedWeby(double WebFy)
        {
            double Thickness;
            double dp;
            GetMaximumTransverseDimension(out dp, out Thickness);
            return Math.Min(1.0, mDesignCode.AlphaVUnstiffenedWeb(WebFy, dp, Thickness));
        }

        public override double? AlphaD(double WebFy)
        {
            // The depth is the largest |Delta.T| of any non-join segment, which need not come from
            // the segment that GetMaximumTransverseDimension picks inside AlphaVUnstiffenedWeby.
            double depth = 0.0;
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (!segment.IsJoin)
                    depth = Math.Max(depth, Math.Abs(segment.Delta.T));
            }
            // Takes the unstiffened y shear-buckling factor as its last argument and needs
            // SpacingBetweenStiffeners to hold a value.
            return mDesignCode.AlphaD(depth, SpacingBetweenStiffeners.Value, AlphaVUnstiffenedWeby(WebFy).Value);
        }

        public override double? AlphaF(double WebFy)
        {
            // Returns the code's AlphaFa value; WebFy and the section geometry are not used.
            return mDesignCode.AlphaFa();
        }

        public override double? LambdaWpy(double WebFy)
        {
            double length;
            double width;
            GetMaxSlendernessElement(ESegmentOrientation.Vertical, out length, out width);

            return mDesignCode.PanelSlenderness(WebFy, length, width);
        }

        private void GetMaxSlendernessElement(ESegmentOrientation SegmentOrientation, out double Length, out double Width)
        {
            Length = 0;
            Width = 0;
            double maxSlenderness = 0;
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (!segment.IsJoin)
                {
                    // Only non-join segments of the requested orientation are considered, except
                    // that a section with at most one segment uses its plate for both directions.
                    if (segment.Orientation == SegmentOrientation || mSection.Segments.Count <= 1)
                    {
                        // The segment with the largest Length/Thickness wins, and equal ratios
                        // keep the earlier one; 200/8 = 25 beats 300/15 = 20, returning Length 200
                        // and Width 8. With no match both outputs stay 0.
                        if (MathEx.IsGreaterThan(segment.Length / segment.Thickness, maxSlenderness))
                        {
                            maxSlenderness = segment.Length / segment.Thickness;
                            Length = segment.Length;
                            Width = segment.Thickness;
                        }
                    }
                }
            }
        }

        public override double? LambdaWpx(double FlangeFy)
        {
            double length;
            double width;
            // Flange panel slenderness uses the most slender horizontal segment.
            GetMaxSlendernessElement(ESegmentOrientation.Horizontal, out length, out width);

            return mDesignCode.PanelSlenderness(FlangeFy, length, width);
        }

        public override double ShearBucklingStiffenedWebCheck(double WebFy)
        {
            // The per-segment check values are summed over every non-join segment, whatever its
            // orientation, and each uses |Delta.T| as the panel depth.
            double shearBucklingCheck = 0;
            foreach (ISectionCustomSegment segment in mSection.Segments)
            {
                if (!segment.IsJoin)
                {
                    shearBucklingCheck += mDesignCode.ShearBucklingStiffenedWebCheck(WebFy, Math.Abs(segment.Delta.T), segment.Thickness);
                }
            }
            return shearBucklingCheck;
        }

        public override double FullLateralRestraintLengthLimit(ELocation Location, double Fy, double Zex, double BetamForRestraintLength)
        {
            // Location and Zex are not used; the equal-flange formula is applied with the
            // section's RttP.
            return mDesignCode.FullLateralRestraintLengthEqualFlangesSection(Fy, mSection.RttP, BetamForRestraintLength);
        }

        public override double Mo(ELocation Location, double LeBending)
        {
            // Location is not used; the moment comes from the equal-flange formula with the
            // section's J, IttP and Cw and the material's E and G.
            return mDesignCode.MoEqualFlangesSection(GetMaterialE(), GetMaterialG(), mSection.J, mSection.IttP, mSection.Cw, LeBending);
        }

        public override double Alphab(double kf)
        {
            EResidualStressCategory rs = ResidualStressCategory;
            // 0.0 goes in the argument where the tee member passes its flange thickness.
            return mDesignCode.Alphab(kf, mSection.Shape, 0.0, rs);
        }

        public override ESectionSymmetry GetSectionSymmetry()
        {
            // Reported as unsymmetric for every custom section, whatever its actual geometry.
            return ESectionSymmetry.Unsymmetric;
        }

        public override double WebThickness()
        {
            return GetMaxWebThickness();
        }
    }
}
