using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// What a clip angle joint derives from its sections and bolt layout. The angle's legs are a
    /// (on the beam) and b (on the support), its thickness T; lengths are in the sections' units.
    /// </summary>
    public partial class ClipAngleJoint
    {
        public double AngleThickness => Section == null ? 0.0 : Section.T;

        public double BeamSectionD => BeamSection == null ? 0.0 : BeamSection.d;

        public double SupportSectionTf => SupportSection == null ? 0.0 : SupportSection.tf;

        public double SupportSectionTw => SupportSection == null ? 0.0 : SupportSection.tw;

        public double BeamCopedDc1 => TopCopeDepth;

        public double BeamCopedDc2 => BottomCopeDepth;

        public bool HasTopCoped => TopCopeDepth > 0.0 && TopCopeLength > 0.0;

        public bool HasBottomCoped => BottomCopeDepth > 0.0 && BottomCopeLength > 0.0;

        public bool HasDoubleCoped => HasTopCoped && HasBottomCoped;

        public bool BeamHasCoped => HasTopCoped || HasBottomCoped;

        public bool BeamOneFlangeCoped => HasTopCoped != HasBottomCoped;

        public bool DoubleConnector => DoubleAngle;

        public bool IsBeamSideBolted => BeamConnectionType == ConnectionTypes.Bolted;

        public bool IsSupportSideBolted => SupportConnectionType == ConnectionTypes.Bolted;

        /// <summary>
        /// The support's plate (its flange or web) takes bolts when the angle is bolted to it.
        /// </summary>
        public bool IsSupportPlateBolted => IsSupportSideBolted;

        public bool IsBeamToColumnFlange => SupportPositionType == JointType.BeamToColumnFlange;

        /// <summary>
        /// The angles sit on a column's flange. The clip angle connections set BeamToColumnWeb
        /// there (CAngleBCF) and BeamToColumnFlange at a column's web (CAngleBCW), as their design
        /// reads the support's thickness.
        /// </summary>
        private bool OnColumnFlange => SupportPositionType == JointType.BeamToColumnWeb;

        /// <summary>
        /// Each side's angle length is its bolt rows' spread plus an edge distance at each end; the
        /// angle takes the longer side. Two rows at 70 with edge distances of 35 give 140.
        /// </summary>
        public double ConnectorAngleLength
        {
            get
            {
                double beamSide = Math.Max(AngleBeamNrow - 1, 0) * AngleBeamSpaV + 2.0 * AngleBeamLeV;
                double supportSide = Math.Max(AngleSupportNrow - 1, 0) * AngleSupportSpaV + 2.0 * AngleSupportLeV;
                return Math.Max(beamSide, supportSide);
            }
        }

        /// <summary>
        /// The web depth an angle may cover: the beam's depth less, at each end, the cope where
        /// there is one, else the flange and its fillet (k).
        /// </summary>
        public double MaxAngleLength
        {
            get
            {
                if (BeamSection == null)
                {
                    return 0.0;
                }
                double top = HasTopCoped ? TopCopeDepth : BeamSection.k;
                double bottom = HasBottomCoped ? BottomCopeDepth : BeamSection.k;
                return BeamSection.d - top - bottom;
            }
        }

        /// <summary>
        /// The distance from the beam's top to the angle's top: the one given, else below the top
        /// cope, else below the top flange and its fillet.
        /// </summary>
        public double GetDistTopEdge()
        {
            if (DistTopEdge > 0.0)
            {
                return DistTopEdge;
            }
            if (HasTopCoped)
            {
                return TopCopeDepth;
            }
            return BeamSection == null ? 0.0 : BeamSection.k;
        }

        /// <summary>
        /// The centroid of the angle from its heel along the support leg b:
        /// (b² + a·T − T²) / (2(a + b − T)).
        /// </summary>
        public double GravityCenterX
        {
            get
            {
                if (Section == null)
                {
                    return 0.0;
                }
                double a = Section.a, b = Section.b, t = Section.T;
                double area = a + b - t;
                return area <= 0.0 ? 0.0 : (b * b + a * t - t * t) / (2.0 * area);
            }
        }

        /// <summary>
        /// With two lines of bolts in the beam-side leg, the edge distance of the outer line: the
        /// leg's edge distance less the spacing between the lines.
        /// </summary>
        public double AngleBeamLeHFor2LineBolts => AngleBeamNcol > 1 ? AngleBeamLeH - (AngleBeamNcol - 1) * AngleBeamSpaH : AngleBeamLeH;

        /// <summary>
        /// Across the support (from the beam web's axis): the angles' support legs, both sides for
        /// a double angle, one side else; along it (down from the beam's top): the angle; the room
        /// for erection across it is the beam flange's width.
        /// </summary>
        public void GetLimits(out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            JointLimits.Beside(BeamSection, Section == null ? 0.0 : Section.b, DoubleAngle, GetDistTopEdge(), ConnectorAngleLength,
                out ConnectionLeft, out ConnectionRight, out ConnectionBottom, out ConnectionTop, out ConstructionLeft, out ConstructionRight);
        }

        /// <summary>
        /// The angles fit across the support's flange (or between a column's flanges at its web).
        /// </summary>
        public bool CheckConnectorFitInSupport()
        {
            if (SupportSection == null)
            {
                return true;
            }
            double left, right, bottom, top, constructionLeft, constructionRight;
            GetLimits(out left, out right, out bottom, out top, out constructionLeft, out constructionRight);
            double width = OnColumnFlange ? SupportSection.bf : SupportSection.d - 2.0 * SupportSection.k;
            return Math.Max(right, constructionRight) - Math.Min(left, constructionLeft) <= width + MathExtensions.MathEx.ZERO;
        }
        /// <summary>
        /// The beam's edge distances at its bolts: along it, from the bolt line nearest its end to
        /// the end (the beam leg's gage from the heel less the set-back); down, from the top bolt
        /// to the top of the web (below the cope where there is one).
        /// </summary>
        public double BeamLeH
        {
            get
            {
                double leg = Section == null ? 0.0 : Section.a;
                return leg - AngleBeamLeH - Math.Max(AngleBeamNcol - 1, 0) * AngleBeamSpaH - Setback;
            }
        }

        public double BeamLeV => GetDistTopEdge() + AngleBeamLeV - (HasTopCoped ? TopCopeDepth : 0.0);

        /// <summary>
        /// The support's edge distances: across a column's flange, from the bolt lines (the
        /// angles' support legs' gages either side of the beam web) to the flange's tips; along
        /// the column, from the top bolt to the column's end where the joint is at its end. A
        /// continuous member, or a web, has no edge there (infinite).
        /// </summary>
        public double SupportLeH
        {
            get
            {
                if (SupportSection == null || !OnColumnFlange)
                {
                    return MathExtensions.MathEx.INFINITE;
                }
                double leg = Section == null ? 0.0 : Section.b;
                double web = BeamSection == null ? 0.0 : BeamSection.tw;
                double gage = web + 2.0 * (leg - AngleSupportLeH);
                return (SupportSection.bf - gage) / 2.0;
            }
        }

        public double SupportLeV => IsColumnEnd ? GetDistTopEdge() + AngleSupportLeV : MathExtensions.MathEx.INFINITE;

        /// <summary>
        /// From the angles' mid-length to the column's end where the joint is at its end.
        /// </summary>
        public double ConcentratedForceToMemberEndDistance => IsColumnEnd ? GetDistTopEdge() + ConnectorAngleLength / 2.0 : MathExtensions.MathEx.INFINITE;

        /// <summary>
        /// The bolts' grips: the beam web and its angle legs; an angle leg and the support's flange
        /// (or web).
        /// </summary>
        public double BoltLengthBeam => (BeamSection == null ? 0.0 : BeamSection.tw) + (DoubleAngle ? 2.0 : 1.0) * AngleThickness;

        public double BoltLengthSupport => AngleThickness + (SupportSection == null ? 0.0 : (OnColumnFlange ? SupportSection.tf : SupportSection.tw));
    }
}
