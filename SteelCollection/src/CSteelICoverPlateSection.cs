/*
 * Describes an I-section with optional top and bottom cover plates, by depth d, flange width bf,
 * thicknesses tw and tf, k, k1, and each plate's width and thickness. The generic segment queries
 * treat the flange and the plates as halves and the web as d − 2k. The cover-plate queries split
 * each flange zone into an outstanding part, an internal flange part and an internal plate part,
 * and choose lengths and thicknesses by whether the plate is absent, wider than the flange, or not
 * wider. The depth methods weigh plate and flange areas to locate flange centroids and add the
 * plate thicknesses to d.
 */
using MathExtensions;

namespace SteelCollection
{
    internal class CSteelICoverPlateSection : CSteelSection, ISteelICoverPlateSection
    {
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;
        private double mk;
        private double mk1;
        private double mWidthTopPlate;
        private double mThkTopPlate;
        private double mWidthBotPlate;
        private double mThkBotPlate;

        public CSteelICoverPlateSection(string Name, double d, double bf, double tw, double tf, double k, double k1, double WidthTopPlate, double ThkTopPlate, double WidthBotPlate, double ThkBotPlate)
            : base(Name, ESteelSectionShape.eICoverPlate)
        {
            this.md = d;
            this.mbf = bf;
            this.mtw = tw;
            this.mtf = tf;
            this.mk = k;
            this.mk1 = k1;
            this.mWidthTopPlate = WidthTopPlate;
            this.mThkTopPlate = ThkTopPlate;
            this.mWidthBotPlate = WidthBotPlate;
            this.mThkBotPlate = ThkBotPlate;
        }

        public double d { get { return this.md; } }

        public double bf { get { return this.mbf; } }

        public double tw { get { return this.mtw; } }

        public double tf { get { return this.mtf; } }

        public double k { get { return this.mk; } }

        public double k1 { get { return this.mk1; } }

        public double WidthTopPlate { get { return this.mWidthTopPlate; } }

        public double ThkTopPlate { get { return this.mThkTopPlate; } }

        public double WidthBotPlate { get { return this.mWidthBotPlate; } }

        public double ThkBotPlate { get { return this.mThkBotPlate; } }

        /// <summary>
        /// Flanges and plates report half their width, and the web reports d − 2k. Other kinds get
        /// 0.
        /// </summary>
        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eFlange: return this.mbf / 2.0;
                case ESectionSegment.eWeb: return this.md - 2.0 * this.mk;
                case ESectionSegment.eTopPlate: return this.mWidthTopPlate / 2.0;
                case ESectionSegment.eBotPlate: return this.mWidthBotPlate / 2.0;
            }
            return 0.0;
        }

        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eFlange: return this.mtf;
                case ESectionSegment.eWeb: return this.mtw;
                case ESectionSegment.eTopPlate: return this.mThkTopPlate;
                case ESectionSegment.eBotPlate: return this.mThkBotPlate;
            }
            return 0.0;
        }

        /// <summary>
        /// Only flanges report eRigid0; the web, both plates and any other kind report eRigid4.
        /// </summary>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eFlange: return ERigid.eRigid0;
            }
            return ERigid.eRigid4;
        }

        /// <summary>
        /// Outstanding parts report eRigid0, internal flange and plate parts report eRigid6, and
        /// the web element reports eRigid4. Anything else gets eRigid0.
        /// </summary>
        public override ERigid GetICoverPlateSegmentRigidity(EICoverPlateSectionSegment Segment)
        {
            switch (Segment)
            {
                case EICoverPlateSectionSegment.eTopOutstanding: return ERigid.eRigid0;
                case EICoverPlateSectionSegment.eTopInternalFlange: return ERigid.eRigid6;
                case EICoverPlateSectionSegment.eTopInternalPlate: return ERigid.eRigid6;
                case EICoverPlateSectionSegment.eBotOutstanding: return ERigid.eRigid0;
                case EICoverPlateSectionSegment.eBotInternalFlange: return ERigid.eRigid6;
                case EICoverPlateSectionSegment.eBotInternalPlate: return ERigid.eRigid6;
                case EICoverPlateSectionSegment.eWebElement: return ERigid.eRigid4;
            }
            return ERigid.eRigid0;
        }

        /// <summary>
        /// A plate width below 0.0001 counts as no plate: the outstanding part is the flange beyond
        /// the web face, (bf − tw)/2, and the internal flange part is 0. A plate wider than bf
        /// makes its overhang (Wp − bf)/2 outstanding, with internal parts (bf − tw)/2 and bf.
        /// Otherwise the flange beyond the plate, (bf − Wp)/2, is outstanding, with internal parts
        /// (Wp − tw)/2 and Wp. With bf = 10 and tw = 1, Wp = 12 gives 1, 4.5 and 10, and Wp = 8
        /// gives 1, 3.5 and 8.
        /// </summary>
        public override double GetICoverPlateSegmentLength(EICoverPlateSectionSegment Segment)
        {
            switch (Segment)
            {
                case EICoverPlateSectionSegment.eTopOutstanding:
                    if (this.mWidthTopPlate < 0.0001)
                        return (this.mbf - this.mtw) / 2.0;
                    else if (this.mWidthTopPlate > this.mbf)
                        return (this.mWidthTopPlate - this.mbf) / 2.0;
                    else
                        return (this.mbf - this.mWidthTopPlate) / 2.0;
                case EICoverPlateSectionSegment.eTopInternalFlange:
                    if (this.mWidthTopPlate < 0.0001)
                        return 0.0;
                    else if (this.mWidthTopPlate > this.mbf)
                        return (this.mbf - this.mtw) / 2.0;
                    else
                        return (this.mWidthTopPlate - this.mtw) / 2.0;
                // With no plate this returns the near-zero width itself, since that width is not
                // larger than bf.
                case EICoverPlateSectionSegment.eTopInternalPlate:
                    if (this.mWidthTopPlate > this.mbf)
                        return this.mbf;
                    else
                        return this.mWidthTopPlate;
                case EICoverPlateSectionSegment.eBotOutstanding:
                    if (this.mWidthBotPlate < 0.0001)
                        return (this.mbf - this.mtw) / 2.0;
                    else if (this.mWidthBotPlate > this.mbf)
                        return (this.mWidthBotPlate - this.mbf) / 2.0;
                    else
                        return (this.mbf - this.mWidthBotPlate) / 2.0;
                case EICoverPlateSectionSegment.eBotInternalFlange:
                    if (this.mWidthBotPlate < 0.0001)
                        return 0.0;
                    else if (this.mWidthBotPlate > this.mbf)
                        return (this.mbf - this.mtw) / 2.0;
                    else
                        return (this.mWidthBotPlate - this.mtw) / 2.0;
                case EICoverPlateSectionSegment.eBotInternalPlate:
                    if (this.mWidthBotPlate > this.mbf)
                        return this.mbf;
                    else
                        return this.mWidthBotPlate;
                case EICoverPlateSectionSegment.eWebElement: return this.md - 2.0 * this.mk;
            }
            return 0.0;
        }

        /// <summary>
        /// The outstanding part takes the plate thickness only when the plate is wider than bf,
        /// which matches the length split; the internal parts always take tf or the plate
        /// thickness.
        /// </summary>
        public override double GetICoverPlateSegmentThickness(EICoverPlateSectionSegment Segment)
        {
            switch (Segment)
            {
                case EICoverPlateSectionSegment.eTopOutstanding:
                    if (this.mWidthTopPlate > this.mbf) { return this.mThkTopPlate; } else { return this.mtf; }
                case EICoverPlateSectionSegment.eTopInternalFlange: return this.mtf;
                case EICoverPlateSectionSegment.eTopInternalPlate: return this.mThkTopPlate;
                case EICoverPlateSectionSegment.eBotOutstanding:
                    if (this.mWidthBotPlate > this.mbf) { return this.mThkBotPlate; } else { return this.mtf; }
                case EICoverPlateSectionSegment.eBotInternalFlange: return this.mtf;
                case EICoverPlateSectionSegment.eBotInternalPlate: return this.mThkBotPlate;
                case EICoverPlateSectionSegment.eWebElement: return this.mtw;
            }
            return 0.0;
        }

        /// <summary>
        /// Depths are measured down from the top face of the top plate. The top centroid is the
        /// area-weighted average of the top plate and top flange. The bottom centroid averages the
        /// bottom plate and bottom flange, whose mid-depths are held in BotFlangeCenterHeight and
        /// TopFlangeCenterHeight. With d = 20, tf = 1, bf = 10 and 12 × 1 plates, the top is (6 +
        /// 15)/22 ≈ 0.955, the bottom is (258 + 205)/22 ≈ 21.045, and the distance is about 20.09.
        /// With both plate widths zero the result is d − tf.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            double WebHeight = this.md;
            double BotPlateHeight = this.mThkBotPlate;
            double TopPlateHeight = this.mThkTopPlate;
            double BotPlateWidth = this.mWidthBotPlate;
            double TopPlateWidth = this.mWidthTopPlate;
            double FlangeThickness = this.mtf;
            double FlangeWidth = this.mbf;

            double BotFlangeCenterHeight = TopPlateHeight + WebHeight + BotPlateHeight / 2;
            double TopFlangeCenterHeight = TopPlateHeight + WebHeight - FlangeThickness / 2;
            double TopPlateCenterHeight = TopPlateHeight / 2;
            double BotPlateArea = BotPlateWidth * BotPlateHeight;
            double TopPlateArea = TopPlateWidth * TopPlateHeight;
            double FlangeArea = FlangeWidth * FlangeThickness;
            double CentroidBot = (BotPlateArea * BotFlangeCenterHeight + FlangeArea * TopFlangeCenterHeight) / (BotPlateArea + FlangeArea);
            double CentroidTop = (TopPlateArea * TopPlateCenterHeight + FlangeArea * (TopPlateHeight + FlangeThickness / 2)) / (TopPlateArea + FlangeArea);
            double DistanceBetweenCentroid = CentroidBot - CentroidTop;
            return DistanceBetweenCentroid;
        }

        /// <summary>
        /// Returns 0 for either moment sign.
        /// </summary>
        public override double GetTwiceDistanceCentroidToInsideFaceCompressionFlange(bool PositiveMoment)
        { return 0; }

        /// <summary>
        /// Same value as the web length, d − 2k.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            double ans = this.d - 2.0 * this.mk;
            return ans;
        }

        /// <summary>
        /// d plus both plate thicknesses; 1-thick plates on d = 20 give 22.
        /// </summary>
        public override double GetFullNominalDepth()
        {
            double WebHeight = this.md;
            double BotPlateHeight = this.mThkBotPlate;
            double TopPlateHeight = this.mThkTopPlate;

            double DFullNominal = WebHeight + BotPlateHeight + TopPlateHeight;
            return DFullNominal;
        }

        public override double GetOverallWebThickness()
        {
            return this.tw;
        }
    }
}
