using System.Collections.Generic;
using System.Linq;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Section drawn as points and segments. The geometry lives in a SteelCollection custom
    /// section, which computes the properties; this class keeps the segment roles and copies the
    /// results into the section's properties.
    /// </summary>
    internal class CSectionCustom : CSection, ISectionCustom
    {
        private readonly SteelCollection.CSteelCustomSection mCustom;

        private readonly ESectionType mType;

        private readonly CSectionBuiltUp mSectionBuiltUp;

        private readonly Dictionary<SteelCollection.IPoint, CSectionCustomPoint> mPoints = new Dictionary<SteelCollection.IPoint, CSectionCustomPoint>();

        private readonly Dictionary<SteelCollection.ICustomSectionSegment, CSectionCustomSegment> mSegments = new Dictionary<SteelCollection.ICustomSectionSegment, CSectionCustomSegment>();

        public CSectionCustom(string Name, bool BuiltUp, ESectionType Type)
            : this(Name, BuiltUp, Type, 1.0)
        {
        }

        /// <summary>
        /// toleranceFactor is the size of a typical product of inertia in the units in use; a
        /// product of inertia below the zero tolerance times this factor counts as zero.
        /// </summary>
        public CSectionCustom(string Name, bool BuiltUp, ESectionType Type, double toleranceFactor)
            : base(Name, EShape.Custom)
        {
            mType = Type;
            mCustom = new SteelCollection.CSteelCustomSection(Name, BuiltUp, (SteelCollection.ESectionType)Type, toleranceFactor);
            if (BuiltUp)
            {
                mSectionBuiltUp = new CSectionBuiltUp(Name, EShape.Custom);
            }
        }

        public ESectionType Type => mType;

        public ISectionBuiltUp SectionBuiltUp => mSectionBuiltUp;

        public EShape ComponentShapes { get; set; } = EShape.Custom;

        public IList<IPoint> Points => Enumerable.Range(0, mCustom.PointCount).Select(i => (IPoint)Point(mCustom.Points(i))).ToList();

        public IList<ISectionCustomSegment> Segments => Enumerable.Range(0, mCustom.SegmentCount).Select(i => (ISectionCustomSegment)Segment(mCustom.Segments(i))).ToList();

        public IPoint GravityCenter => new CSectionCustomPoint(new SteelCollection.CPoint(mCustom.GravityCenter));

        public IPoint PrincipalPlasticCenter => new CSectionCustomPoint(new SteelCollection.CPoint(mCustom.PrincipalPlasticCenter));

        public double MaxR => mCustom.MaxR;

        public double MinR => mCustom.MinR;

        public double MaxT => mCustom.MaxT;

        public double MinT => mCustom.MinT;

        public double MaxRP => mCustom.MaxRP;

        public double MinRP => mCustom.MinRP;

        public double MaxTP => mCustom.MaxTP;

        public double MinTP => mCustom.MinTP;

        /// <summary>
        /// Returns the existing node when one lies at (R, T).
        /// </summary>
        public IPoint AddPoint(double R, double T)
        {
            return Point(mCustom.AddPoint(R, T));
        }

        /// <summary>
        /// Returns null, adding nothing, when a point is not a node of this section or both ends
        /// coincide.
        /// </summary>
        public ISectionCustomSegment AddSegment(IPoint StartPoint, IPoint EndPoint, double Thickness)
        {
            SteelCollection.ICustomSectionSegment xSegment = mCustom.AddSegment((StartPoint as CSectionCustomPoint)?.Point, (EndPoint as CSectionCustomPoint)?.Point, Thickness);
            return xSegment == null ? null : Segment(xSegment);
        }

        /// <summary>
        /// Rounds every node with a fillet radius into StepCount + 1 straight pieces.
        /// </summary>
        public void Smooth(int StepCount)
        {
            mCustom.Smooth(StepCount);
        }

        /// <summary>
        /// Empties the points and segments.
        /// </summary>
        public void Clear()
        {
            mCustom.Clear();
            mPoints.Clear();
            mSegments.Clear();
        }

        public void CalculateBasicProperties()
        {
            mCustom.CalculateBasicProperties();
            CopyProperties();
        }

        public void CalculateProperties()
        {
            mCustom.CalculateProperties();
            CopyProperties();
        }

        private void CopyProperties()
        {
            AngleP = mCustom.AngleP;
            Area = mCustom.Area;
            Awr = mCustom.Awr;
            Awt = mCustom.Awt;
            Cw = mCustom.Cw;
            Irr = mCustom.Irr;
            IrrP = mCustom.IrrP;
            Irt = mCustom.Irt;
            Itt = mCustom.Itt;
            IttP = mCustom.IttP;
            J = mCustom.J;
            JrrP = mCustom.JrrP;
            JttP = mCustom.JttP;
            r0 = mCustom.r0;
            Rgc = mCustom.Rgc;
            Tgc = mCustom.Tgc;
            RscP = mCustom.RscP;
            TscP = mCustom.TscP;
            Tormod = mCustom.Tormod;
            SrrNeg = mCustom.SrrNeg;
            SrrPNeg = mCustom.SrrPNeg;
            SrrPos = mCustom.SrrPos;
            SrrPPos = mCustom.SrrPPos;
            SttNeg = mCustom.SttNeg;
            SttPNeg = mCustom.SttPNeg;
            SttPos = mCustom.SttPos;
            SttPPos = mCustom.SttPPos;
            Zrr = mCustom.Zrr;
            ZrrP = mCustom.ZrrP;
            Ztt = mCustom.Ztt;
            ZttP = mCustom.ZttP;
        }

        internal CSectionCustomPoint Point(SteelCollection.IPoint Point)
        {
            if (!mPoints.TryGetValue(Point, out CSectionCustomPoint xPoint))
            {
                xPoint = new CSectionCustomPoint(Point);
                mPoints.Add(Point, xPoint);
            }
            return xPoint;
        }

        private CSectionCustomSegment Segment(SteelCollection.ICustomSectionSegment Segment)
        {
            if (!mSegments.TryGetValue(Segment, out CSectionCustomSegment xSegment))
            {
                xSegment = new CSectionCustomSegment(this, Segment);
                mSegments.Add(Segment, xSegment);
            }
            return xSegment;
        }
    }
}
