/*
 * Computes simple geometric quantities of steel cross sections for many section shapes: clear and
 * centroid distances between flanges, clear distance between webs, flange and section thicknesses,
 * and web and flange counts. Each shape has its own subclass. It keeps the typed section interface
 * passed to its constructor and overrides some of the base class's virtual methods with formulas
 * on that section's dimensions. Any method a subclass does not override returns zero from the base
 * class. The base constructor takes the section but stores nothing, so every formula reads the
 * subclass's own field. Most shapes use closed-form dimension formulas, while the custom section
 * loops over its segments.
 */
using System;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    /// <summary>
    /// Class that handle Cold Formed Equal Leg Angles With Lips geometric properties.
    /// </summary>
    internal class CSectionColdFormedLWithLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedEqualLegAnglesWithLips m_section;

        public CSectionColdFormedLWithLipsGeometricDesignCalculations(ISectionColdFormedEqualLegAnglesWithLips Section) : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// B minus a single thickness t, because only one leg thickness lies inside the depth. For
        /// example, B = 10 and t = 1 give 9.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.B - m_section.t;
        }

        /// <summary>
        /// B minus half of t, which measures to the mid-thickness of the leg. For example, B = 10
        /// and t = 1 give 9.5.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.B - m_section.t/2;
        }

        /// <summary>
        /// The one uniform thickness t serves as both the average flange thickness and the maximum
        /// section thickness.
        /// </summary>
        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }
    }

    /// <summary>
    /// Class that handle Cold Formed Equal Leg Angles Without Lips geometric properties.
    /// </summary>
    internal class CSectionColdFormedLWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedEqualLegAnglesWithoutLips m_section;

        public CSectionColdFormedLWithoutLipsGeometricDesignCalculations(ISectionColdFormedEqualLegAnglesWithoutLips Section) : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// Uses the same B − t, B − t/2 and t formulas as the angle-with-lips class, read from the
        /// without-lips interface.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.B - m_section.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.B - m_section.t / 2;
        }

        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }
    }

    /// <summary>
    /// Class that handle Cold Formed Rectangular Tube geometric properties.
    /// </summary>
    internal class CSectionColdFormedRectangularTubeGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedRectangularTube m_section;

        public CSectionColdFormedRectangularTubeGeometricDesignCalculations(ISectionColdFormedRectangularTube Section) : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// D minus two walls gives the clear inside depth. For example, D = 20 and t = 1 give 18.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.D - 2*m_section.t;
        }

        /// <summary>
        /// Only this class, the box and the custom section override the web distance in this file.
        /// B minus two walls, so B = 10 and t = 1 give 8.
        /// </summary>
        public override double GetClearDistanceBetweenWebs()
        {
            return m_section.B - 2 * m_section.t;
        }

        /// <summary>
        /// D − t runs from the mid-thickness of one wall to the mid-thickness of the opposite wall.
        /// For example, D = 20 and t = 1 give 19.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.D - m_section.t;
        }

        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }
    }

    /// <summary>
    /// Class that handle Cold Formed C Without Lips geometric properties.
    /// </summary>
    internal class CSectionColdFormedCWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedCWithoutLips m_section;

        public CSectionColdFormedCWithoutLipsGeometricDesignCalculations(ISectionColdFormedCWithoutLips Section) : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// Same D − 2t and D − t pattern as the tube, but with no web override, so
        /// GetClearDistanceBetweenWebs stays at the base value of zero.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.D - 2 * m_section.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.D - m_section.t;
        }

        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }
    }

    /// <summary>
    /// Class that handle Cold Formed Z Without Lips geometric properties.
    /// </summary>
    internal class CSectionColdFormedZWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedZWithoutLips m_section;

        public CSectionColdFormedZWithoutLipsGeometricDesignCalculations(ISectionColdFormedZWithoutLips Section) : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// Only D and t are read. The formulas match the cold-formed C: D = 20 and t = 1 give a
        /// clear distance of 18 and a centroid distance of 19.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.D - 2*m_section.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.D - m_section.t;
        }

        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }
    }

    /// <summary>
    /// Class that handle Cold Formed Z With Lips geometric properties.
    /// </summary>
    internal class CSectionColdFormedZWithLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedZWithLips m_section;

        public CSectionColdFormedZWithLipsGeometricDesignCalculations(ISectionColdFormedZWithLips Section) : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// The lips do not enter these formulas, so the results equal those of the Z without lips
        /// for the same D and t.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.D - 2*m_section.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.D - m_section.t;

        }

        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }
    }

    /// <summary>
    /// Class that handle I Welded With Cover Plates geometric properties.
    /// </summary>
    internal class CSectionIWeldedWithCoverPlatesGeometricCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionIWeldedWithCoverPlates mSection;

        /// <summary>
        /// Overrides no method, so every query on this shape returns the base class's zero values.
        /// </summary>
        public CSectionIWeldedWithCoverPlatesGeometricCalculations(ISectionIWeldedWithCoverPlates Section) : base(Section)
        {
            mSection = Section;
        }
    }
    
    /// <summary>
    /// Class that handle I with Channel Cap geometric properties.
    /// </summary>
    internal class CSectionIWithChannelCapGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionIWithChannelCap mSection;

        public CSectionIWithChannelCapGeometricDesignCalculations(ISectionIWithChannelCap Section) : base(Section)
        {
            mSection = Section;
        }

        /// <summary>
        /// Wd minus two Wtf. For example, Wd = 20 and Wtf = 2 give 16.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return mSection.Wd - 2*mSection.Wtf;
        }

        /// <summary>
        /// Combines two rectangles by area into a centroid Xc, then subtracts Xc and half of Wtf
        /// from Wd + Ctw. For example, Ctw = 1, Cd = 10, Wtf = 2, Wbf = 5 and Wd = 20 give areas 10
        /// and 10, Xc = (10·0.5 + 10·2)/20 = 1.25, and a result of 20 + 1 − 1.25 − 1 = 18.75.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            // The product Ctw·Cd weights the part centred at Ctw/2. The product Wtf·Wbf on the
            // next line weights the part centred at Ctw + Wtf/2.
            double TwxAreaTw  = mSection.Ctw * mSection.Cd;
            double WpxAreaWtf = mSection.Wtf * mSection.Wbf;

            // Area-weighted mean of the two positions. If both products are zero, the denominator
            // is zero.
            double Xc         = (TwxAreaTw * mSection.Ctw / 2 + WpxAreaWtf * (mSection.Ctw + mSection.Wtf / 2)) / (TwxAreaTw + WpxAreaWtf);
            return mSection.Wd + mSection.Ctw - Xc - mSection.Wtf/2;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.Wtf;
        }

        /// <summary>
        /// Takes the larger of Wtf and Wtw. The Ctw and Cd values used for the centroid do not
        /// enter here.
        /// </summary>
        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.Wtf, mSection.Wtw);
        }
    }
    
    /// <summary>
    /// Class that handle I With Cover Plates geometric properties.
    /// </summary>
    internal class CSectionIWithCoverPlatesGeometricCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionIWithCoverPlates mSection;

        /// <summary>
        /// Area-weighted centroid of a flange (tf·bf, centred at tf/2) joined to a plate
        /// (thickness·width, centred at tf + thickness/2), measured from the flange face at zero.
        /// With a zero-area plate it reduces to tf/2.
        /// </summary>
        private double GetFlangeCentriod(double PlateThickness, double PlateWidth)
        {
            double TfxAreaBf       = mSection.tf * mSection.bf;
            double TpxAreaBp       = PlateThickness * PlateWidth;

            // For example, tf = 1, bf = 10 and a plate of 1 by 10 give (0.5·10 + 1.5·10)/20 = 1.0.
            return ((mSection.tf / 2 * TfxAreaBf) + ((mSection.tf + PlateThickness / 2) * TpxAreaBp)) / (TfxAreaBf + TpxAreaBp);
        }

        public CSectionIWithCoverPlatesGeometricCalculations(ISectionIWithCoverPlates Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            return mSection.d - 2 * mSection.tf;
        }

        /// <summary>
        /// Evaluates the combined centroid once per flange, with plate t1/b1 on one side and t2/b2
        /// on the other, so the two plates may differ.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            double Xc1             = GetFlangeCentriod(mSection.t1, mSection.b1);
            double Xc2             = GetFlangeCentriod(mSection.t2, mSection.b2);

            // Clear depth between the flanges plus each combined centroid offset. For example, d =
            // 20 and tf = 1 with both offsets 1.0 give 20 − 2 + 1 + 1 = 20.
            return mSection.d - 2 * mSection.tf + Xc1+ Xc2;

        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            // Largest of both plate thicknesses, the flange thickness and the web thickness.
            return Math.Max(Math.Max(mSection.t1, mSection.t2), Math.Max(mSection.tf, mSection.tw));
        }

    }
    /// <summary>
    /// Class that handle 6 Star Angles geometric properties.
    /// </summary>
    internal class CSectionStarAngleGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionStarAngle mSection;
        public CSectionStarAngleGeometricDesignCalculations(ISectionStarAngle Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // Returns twice Depth, while GetDistanceBetweenFlangeCentroids returns Depth itself.
            // For example, Depth = 5 gives 10 and 5.
            return 2 * mSection.Depth;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.Depth;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.Thickness;
        }

        public override double GetMaxSectionThickness()
        {
            return mSection.Thickness;
        }
    }
    /// <summary>
    /// Class that handle Z geometric properties.
    /// </summary>
    internal class CSectionZGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionZ mSection;

        public CSectionZGeometricDesignCalculations(ISectionZ Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // d minus two tf for the clear distance and d minus one tf for the centroid distance.
            // For example, d = 30 and tf = 2 give 26 and 28.
            return mSection.d - 2 * mSection.tf;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.tf;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.tf, mSection.tw);
        }
    }
    /// <summary>
    /// Class that handle BOX geometric properties.
    /// </summary>
    internal class CSectionBoxGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionBox mSection;

        public CSectionBoxGeometricDesignCalculations(ISectionBox Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // H minus two flange thicknesses. The web override below subtracts two tw from B
            // instead.
            return mSection.H - 2 * mSection.tf;
        }

        public override double GetClearDistanceBetweenWebs()
        {
            // For example, B = 15 and tw = 1 give 13.
            return mSection.B - 2 * mSection.tw;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.H - mSection.tf;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.tf, mSection.tw);
        }
    }

    /// <summary>
    /// Class that handle Built-up I-sections geometric properties.
    /// </summary>
    internal class CSectionBuiltUpIGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionBuiltUpI mSection;

        public CSectionBuiltUpIGeometricDesignCalculations(ISectionBuiltUpI Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // Subtracts each flange's own thickness. For example, d = 30, tfTop = 2 and tfBot = 1
            // give 27.
            return mSection.d - mSection.tfTop - mSection.tfBot;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            // Subtracts half of each flange thickness, so the same example gives 30 − 1.5 = 28.5.
            return mSection.d - (mSection.tfTop + mSection.tfBot)/2;
        }

        public override double GetAverageFlangeThickness()
        {
            // Width-weighted mean of the two flange thicknesses. For example, bfTop = 10, tfTop =
            // 2, bfBot = 20 and tfBot = 1 give (20 + 20)/30 ≈ 1.33.
            return (mSection.bfTop*mSection.tfTop + mSection.bfBot*mSection.tfBot)/(mSection.bfTop + mSection.bfBot);
        }

        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.tfTop, Math.Max(mSection.tfBot, mSection.tw));
        }

    }

    /// <summary>
    /// Class that handle C geometric properties.
    /// </summary>
    internal class CSectionCGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionC mSection;

        public CSectionCGeometricDesignCalculations(ISectionC Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // Subtracts 2·k, whereas the centroid distance below subtracts tf. The two results
            // therefore use different dimensions.
            return mSection.d - 2 * mSection.k;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.tf;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.tf, mSection.tw);
        }
    }

    /// <summary>
    /// Class that handle HSS geometric properties.
    /// </summary>
    internal class CSectionCHGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionCH m_section;

        public CSectionCHGeometricDesignCalculations(ISectionCH Section) : base(Section)
        {
            m_section = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // D minus two t for the clear distance and D − t between mid-thicknesses. For example,
            // D = 20 and t = 1 give 18 and 19.
            return m_section.D - 2 * m_section.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.D - m_section.t;
        }

        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }

    }

    /// <summary>
    /// Class that handle Custom geometric properties.
    /// </summary>
    internal class CSectionCustomGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionCustom mSection;
        public CSectionCustomGeometricDesignCalculations(ISectionCustom Section) : base(Section)
        {
            mSection = Section;
        }

        /// <summary>
        /// Builds a point from the averages of the R and T coordinates of the segment's start and
        /// end.
        /// </summary>
        private MathExtensions.XYZ.xyz GetMiddlePoint(ISectionCustomSegment Segment)
        {
            return new MathExtensions.XYZ.xyz((Segment.StartPoint.R + Segment.EndPoint.R) / 2, (Segment.StartPoint.T + Segment.EndPoint.T) / 2);
        }

        public override double GetClearDistanceBetweenWebs()
        {
            // Only non-join segments with a nonzero T extent are considered here. The leftmost and
            // rightmost are picked by the x of their midpoints. The strict comparisons keep the
            // first segment found when there is a tie.
            ISectionCustomSegment left  = null;
            ISectionCustomSegment right = null;

            foreach (var segment in mSection.Segments)
            {
                if (!segment.IsJoin)
                {
                    if (!segment.Delta.T.IsZero())
                    {
                        if (left == null || GetMiddlePoint(segment).x.IsLessThan(GetMiddlePoint(left).x))
                        {
                            left = segment;
                        }

                        if (right == null || GetMiddlePoint(segment).x.IsGreaterThan(GetMiddlePoint(right).x))
                        {
                            right = segment;
                        }
                    }
                }
            }

            // The right segment's near face minus the left segment's near face, each found from
            // the midpoint x and half the thickness. For example, midpoints at 0 and 10 with
            // thickness 1 give 10 − 0.5 − 0.5 = 9. With no qualifying segment the result is 0.
            // With a single qualifying segment both sides are that segment, and the result is
            // minus its thickness.
            return (left != null && right != null) ? GetMiddlePoint(right).x - right.Thickness / 2 - (GetMiddlePoint(left).x + left.Thickness / 2) : 0;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // An empty segment list returns 0 here. Without this check the sentinels below would
            // be subtracted from each other.
            if (mSection.Segments.Count == 0)
                return 0.0;

            // Starting values that the first segment always replaces through Min and Max.
            double flangeTopPos    = MathEx.INFINITE;
            double flangeBottomPos = -MathEx.INFINITE;

            foreach (var segment in mSection.Segments)
            {
                    // Every segment is included, joins too, unlike the web methods. The smallest T
                    // + half thickness and the largest T − half thickness are kept.
                    flangeTopPos    = System.Math.Min(flangeTopPos, segment.MiddlePoint.T + 0.5 * segment.Thickness);
                    flangeBottomPos = System.Math.Max(flangeBottomPos, segment.MiddlePoint.T - 0.5 * segment.Thickness);
            }

            // For example, two plates of thickness 1 at T = 0 and T = 10 give a top of min(0.5,
            // 10.5) = 0.5 and a bottom of max(−0.5, 9.5) = 9.5, so the result is 9.
            return flangeBottomPos - flangeTopPos;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            if (mSection.Segments.Count == 0)
                return 0.0;

            double flangeTopPos    = MathEx.INFINITE;
            double flangeBottomPos = -MathEx.INFINITE;

            // Same scan as the clear distance but on mid-T alone, so the example plates at T = 0
            // and T = 10 give 10.
            foreach (var segment in mSection.Segments)
            {
                flangeTopPos    = System.Math.Min(flangeTopPos, segment.MiddlePoint.T);
                flangeBottomPos = System.Math.Max(flangeBottomPos, segment.MiddlePoint.T);
            }

            return flangeBottomPos - flangeTopPos;
        }

        public override double GetAverageFlangeThickness()
        {
            double totalT = 0.0;
            double totalL = 0.0;

            foreach (var segment in mSection.Segments)
            {
                // Counts only segments with the Closed flag set whose start and end T are equal.
                // Each one is weighted by its Length.
                if (segment.Closed && segment.StartPoint.T.IsEqual(segment.EndPoint.T))
                {
                    totalT += segment.Thickness * segment.Length;
                    totalL += segment.Length;
                }
            }

            // For example, thickness 2 over length 10 and thickness 1 over length 30 give (20 +
            // 30)/40 = 1.25. When no segment qualifies, 0.0/0.0 yields NaN.
            return totalT / totalL;
        }

        public override double GetMaxSectionThickness()
        {
            var result = 0.0;
            // Includes join segments. An empty list returns 0.
            foreach (var segment in mSection.Segments)
            {
                result = System.Math.Max(result, segment.Thickness);
            }
            return result;
        }

        public override int GetNumberOfWebs()
        {
            var result = 0;
            foreach (var segment in mSection.Segments)
            {
                // A non-join segment with any T extent counts as a web. A sloped segment therefore
                // also counts as a flange in GetNumberOfFlanges.
                if (!segment.IsJoin && !segment.Delta.T.IsZero())
                {
                    result++;
                }
            }
            return result;
        }

        public override int GetNumberOfFlanges()
        {
            var result = 0;
            foreach (var segment in mSection.Segments)
            {
                // A non-join segment with any R extent counts as a flange.
                if (!segment.IsJoin && !segment.Delta.R.IsZero())
                {
                    result++;
                }
            }
            return result;
        }

        public override double GetMaxWebThickness()
        {
            var result = 0.0;
            foreach (var segment in mSection.Segments)
            {
                // Selects by Orientation rather than by the Delta test used in GetNumberOfWebs.
                // Returns 0 when no vertical non-join segment exists.
                if (!segment.IsJoin && segment.Orientation == ESegmentOrientation.Vertical)
                {
                    result = System.Math.Max(result, segment.Thickness);
                }
            }
            return result;
        }

        public override double GetMinFlangeThickness()
        {
            // Returned unchanged when no horizontal non-join segment exists.
            var result = MathEx.INFINITE;
            foreach (var segment in mSection.Segments)
            {
                if (!segment.IsJoin && segment.Orientation == ESegmentOrientation.Horizontal)
                {
                    result = System.Math.Min(result, segment.Thickness);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Class that handle Double Angle geometric properties.
    /// </summary>
    internal class CSectionDoubleAngleGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionDoubleAngle mSection;

        public CSectionDoubleAngleGeometricDesignCalculations(ISectionDoubleAngle Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // d minus one t and d − t/2, as for the single angle. For example, d = 10 and t = 1
            // give 9 and 9.5.
            return mSection.d - mSection.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.t / 2;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.t;
        }

        public override double GetMaxSectionThickness()
        {
            return mSection.t;
        }
    }

    /// <summary>
    /// Base calss that handle geometric properties of the sections
    /// </summary>
    internal class CSectionGeometricDesignCalculations
    {
        /// <summary>
        /// Ignores its argument. Each subclass stores its own typed reference.
        /// </summary>
        public CSectionGeometricDesignCalculations(ISection Section)
        {
        }
        
        /// <summary>
        /// Calculate distance (difference between vertical dimensions) between the Flanges
        /// </summary>
        /// <returns></returns>
        public virtual double GetClearDistanceBetweenFlanges()
        {
            return 0.0;
        }

        /// <summary>
        /// Calculate distance (difference between horizontal dimensions) between the Webs
        /// </summary>
        /// <returns></returns>
        public virtual double GetClearDistanceBetweenWebs()
        {
            return 0.0;
        }

        /// <summary>
        /// Calculate vertical distance between centroids of Flanges
        /// </summary>
        /// <returns></returns>
        public virtual double GetDistanceBetweenFlangeCentroids()
        {
            return 0.0;
        }

        public virtual double GetAverageFlangeThickness()
        {
            return 0.0;
        }

        /// <summary>
        /// Calculate maximum Thickness from all segments
        /// </summary>
        /// <returns></returns>
        public virtual double GetMaxSectionThickness()
        {
            return 0.0;
        }

        /// <summary>
        /// Returns number of webs in the crosssection
        /// </summary>
        /// <returns></returns>
        public virtual int GetNumberOfWebs()
        {
            return 0;
        }

        /// <summary>
        /// Returns number of flanges in the crosssection
        /// </summary>
        /// <returns></returns>
        public virtual int GetNumberOfFlanges()
        {
            return 0;
        }

        /// <summary>
        /// Only the custom section in this file overrides this method, GetNumberOfWebs,
        /// GetNumberOfFlanges and GetMinFlangeThickness.
        /// </summary>
        public virtual double GetMaxWebThickness()
        {
            return 0.0;
        }

        public virtual double GetMinFlangeThickness()
        {
            return 0.0;
        }

        /// <summary>
        /// No class in this file overrides this method, so it returns zero for every shape here.
        /// </summary>
        public virtual double GetMaxFlangeThickness()
        {
            return 0.0;
        }
    }

    /// <summary>
    /// Class that handle I2C geometric properties.
    /// </summary>
    internal class CSectionI2CGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionI2C mSection;

        public CSectionI2CGeometricDesignCalculations(ISectionI2C Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // d − 2tf and d − tf. For example, d = 30 and tf = 2 give 26 and 28.
            return mSection.d - 2 * mSection.tf;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.tf;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.tf, mSection.tw);
        }
    }

    /// <summary>
    /// Class that handle I geometric properties.
    /// </summary>
    internal class CSectionIGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionI mSection;

        public CSectionIGeometricDesignCalculations(ISectionI Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // Uses k rather than tf, as the C section does. The centroid distance below uses tf.
            return mSection.d - 2 * mSection.k;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.tf;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.tf, mSection.tw);
        }
    }

    /// <summary>
    /// Class that handle L geometric properties.
    /// </summary>
    internal class CSectionLGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionL mSection;

        public CSectionLGeometricDesignCalculations(ISectionL Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // For example, d = 10 and t = 1 give 9, and the centroid distance gives 9.5.
            return mSection.d - mSection.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.t / 2;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.t;
        }

        public override double GetMaxSectionThickness()
        {
            return mSection.t;
        }
    }

    /// <summary>
    /// Class that handle T geometric properties.
    /// </summary>
    internal class CSectionTGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionT mSection;

        public CSectionTGeometricDesignCalculations(ISectionT Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // Returns the full depth d with no thickness subtracted. The centroid distance
            // subtracts tf/2, so d = 10 and tf = 1 give 10 and 9.5.
            return mSection.d;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.tf / 2;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.tf, mSection.tw);
        }
    }
}
