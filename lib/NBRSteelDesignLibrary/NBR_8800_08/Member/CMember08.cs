using System;
using SteelSectionsLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Member
{
    /// <summary>
    /// A member of I section (rolled, or welded from plates, with equal or unequal flanges) with
    /// its design criteria. Its plates: depth d, flanges bf × tf at the top and bottom, web tw
    /// with the web height h between the flanges (less the fillets of a rolled section). A
    /// positive Mr compresses the top flange. Other shapes are refused.
    /// </summary>
    internal class CMember08 : SteelDesignLibrary.CMember, IMemberDesignCriteria08
    {
        public CMember08(ISection Section, IMaterial Material, double Length) : base(Section, Material, Length)
        {
            this.Section = Section;
            this.Material = Material;
            switch (Section.Shape)
            {
                case EShape.I:
                    ISectionI rolled = (ISectionI)Section;
                    d = rolled.d;
                    bfTop = bfBot = rolled.bf;
                    tfTop = tfBot = rolled.tf;
                    tw = rolled.tw;
                    h = d - 2.0 * Math.Max(rolled.k, rolled.tf);
                    break;

                case EShape.BuiltUpI:
                    ISectionBuiltUpI welded = (ISectionBuiltUpI)Section;
                    d = welded.d;
                    bfTop = welded.bfTop;
                    bfBot = welded.bfBot;
                    tfTop = welded.tfTop;
                    tfBot = welded.tfBot;
                    tw = welded.tw;
                    h = d - tfTop - tfBot;
                    Welded = true;
                    break;

                default:
                    throw new NotSupportedException(string.Format("NBR 8800 design takes I sections; {0} is {1}", Section.Name, Section.Shape));
            }

            // Centroid from the bottom face, from the plates.
            double top = bfTop * tfTop, web = (d - tfTop - tfBot) * tw, bottom = bfBot * tfBot;
            CentroidFromBottom = (bottom * tfBot / 2.0 + web * (tfBot + (d - tfTop - tfBot) / 2.0) + top * (d - tfTop / 2.0)) / (top + web + bottom);
            // Plastic neutral axis: half the area above, half below.
            double half = (top + web + bottom) / 2.0;
            if (bottom >= half)
                PlasticAxisFromBottom = half / bfBot;
            else if (bottom + web >= half)
                PlasticAxisFromBottom = tfBot + (half - bottom) / tw;
            else
                PlasticAxisFromBottom = d - (top + web + bottom - half) / bfTop;
        }

        public ISection Section { get; }
        public IMaterial Material { get; }
        public bool Welded { get; }
        public double d { get; }
        public double bfTop { get; }
        public double bfBot { get; }
        public double tfTop { get; }
        public double tfBot { get; }
        public double tw { get; }
        public double h { get; }
        public double CentroidFromBottom { get; }
        public double PlasticAxisFromBottom { get; }

        public bool DoublySymmetric
        {
            get { return bfTop == bfBot && tfTop == tfBot; }
        }

        public double E { get { return GetMaterialE(); } }
        public double G { get { return GetMaterialG(); } }
        public double Fy { get { return Material.Fy; } }
        public double Fu { get { return Material.Fu; } }
        public double Area { get { return Section.Area; } }
        public double Ix { get { return Section.Irr; } }
        public double Iy { get { return Section.Itt; } }
        public double J { get { return Section.J; } }
        public double Cw { get { return Section.Cw; } }
        public double Zx { get { return Section.Zrr; } }
        public double Zy { get { return Section.Ztt; } }
        public double rx { get { return Math.Sqrt(Ix / Area); } }
        public double ry { get { return Math.Sqrt(Iy / Area); } }

        /// <summary>
        /// Elastic section modulus about the major axis at the top (Top) or the bottom flange.
        /// </summary>
        public double Wx(bool Top)
        {
            return Ix / (Top ? d - CentroidFromBottom : CentroidFromBottom);
        }

        public double Wy
        {
            get { return Iy / (Math.Max(bfTop, bfBot) / 2.0); }
        }

        public double FlangeWidth(bool Top) { return Top ? bfTop : bfBot; }
        public double FlangeThickness(bool Top) { return Top ? tfTop : tfBot; }

        /// <summary>
        /// A flange's own second moment of area about the web's axis.
        /// </summary>
        public double FlangeIy(bool Top)
        {
            return FlangeThickness(Top) * Math.Pow(FlangeWidth(Top), 3) / 12.0;
        }

        /// <summary>
        /// hc and hp: twice the distance from the centroid and from the plastic neutral axis to
        /// the inner face of the compressed flange (h for a doubly symmetric section).
        /// </summary>
        public double hc(bool Top)
        {
            return DoublySymmetric ? h : 2.0 * (Top ? d - tfTop - CentroidFromBottom : CentroidFromBottom - tfBot);
        }

        public double hp(bool Top)
        {
            return DoublySymmetric ? h : 2.0 * (Top ? d - tfTop - PlasticAxisFromBottom : PlasticAxisFromBottom - tfBot);
        }

        /// <summary>
        /// Radius of gyration about the web's axis of a flange with a third of the web's
        /// compressed part (annex H, rT).
        /// </summary>
        public double FlangeRadiusOfGyration(bool Top)
        {
            double webArea = hc(Top) * tw / 6.0;
            double area = FlangeWidth(Top) * FlangeThickness(Top) + webArea;
            return Math.Sqrt((FlangeIy(Top) + webArea * tw * tw / 12.0) / area);
        }

        /// <summary>
        /// Distance from the centroid to the shear centre along the web (y0); positive toward the
        /// top flange.
        /// </summary>
        public double ShearCentreOffset
        {
            get
            {
                double h0 = d - (tfTop + tfBot) / 2.0;
                double fromTop = h0 * FlangeIy(false) / (FlangeIy(true) + FlangeIy(false));
                return (d - tfTop / 2.0 - fromTop) - CentroidFromBottom;
            }
        }

        /// <summary>
        /// kc of annex F (welded sections): 4/√(h/tw), between 0.35 and 0.76.
        /// </summary>
        public double kc
        {
            get { return Math.Min(0.76, Math.Max(0.35, 4.0 / Math.Sqrt(h / tw))); }
        }

        public double? Ae { get; set; }
        public bool AmplifiedFirstOrderAnalysisMethod { get; set; }
        public double? ClearDistanceBetweenStiffeners { get; set; }
        public ECompressionEndConditions CompressionEndConditionsr { get; set; }
        public ECompressionEndConditions CompressionEndConditionst { get; set; }
        public bool ConsiderSlendernessWarnings { get; set; }
        public bool ContinuousFlexuralTorsionalRestraint { get; set; }
        public bool ContinuousLateralTorsionalRestraint { get; set; }
        public EEffectiveLengthFactorValueType EffectiveLengthFactorValueType { get; set; }
        public EFrameType FrameTyper { get; set; }
        public EFrameType FrameTypet { get; set; }
        public bool IsCantilever { get; set; }
        public double? Kr { get; set; }
        public double? Kt { get; set; }
        public double? Ks { get; set; }
        public double LbNeg { get; set; }
        public double LbPos { get; set; }
        public double? StoryHeight { get; set; }
        public double? UnbracedLengthCompressionr { get; set; }
        public double? UnbracedLengthCompressiont { get; set; }
        public double? UnbracedLengthTorsions { get; set; }
        public ISingleAngleMemberDesignCriteria08 SingleAngleMemberDesignCriteria { get { return null; } }
        public ITaperedMemberDesignCriteria08 TaperedMemberDesignCriteria { get { return null; } }
    }
}
