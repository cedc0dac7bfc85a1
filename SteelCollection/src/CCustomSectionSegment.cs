/*
 * Models one straight edge of a custom steel section in the R-T plane and computes what it adds to
 * the section's properties. A segment is either an edge of a solid outline, whose area and
 * centroid are those of the signed trapezoid between the edge and the R axis, or a thin-walled
 * strip of the given thickness centred on the edge. The constructor and the end-point setters
 * refresh the length, the direction cosines and the area, while the centroid is rebuilt on each
 * read. Every axis-based method first maps the ends into the axis' local frame, then clips or
 * offsets them there before it integrates area and first or second moments.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;

namespace SteelCollection
{
    internal class CCustomSectionSegment : ICustomSectionSegment
    {
        private CPoint mStartPoint;
        private CPoint mEndPoint;
        private ERigid mRigid;
        private double mThickness;
        private CPoint mDelta;
        private double mLength;
        private double mArea;
        private bool mClosed;
        private bool mIsJoin;
        /// <summary>
        /// Filled by CalculateGravityCenter, which the GravityCenter getter calls on each read.
        /// </summary>
        private xyz mGravityCenter;
        /// <summary>
        /// Absolute cosine and sine of the segment's angle to the R axis, set together with the
        /// length; they project half the thickness onto the T and R extents.
        /// </summary>
        private double mCosA;
        private double mSinA;
        private ESectionType mSectionType;

        /// <summary>
        /// Section type and thickness are assigned before CalculateDependOnPointsProperties runs,
        /// because the area formula depends on both.
        /// </summary>
        public CCustomSectionSegment(CPoint StartPoint, CPoint EndPoint, double Thickness, ESectionType SectionType)
        {
            this.mSectionType = SectionType;
            this.mStartPoint = StartPoint;
            this.mEndPoint = EndPoint;
            this.mThickness = Thickness;
            this.CalculateDependOnPointsProperties();
        }

        public ESectionType SectionType { get { return this.mSectionType; } }

        IPoint ICustomSectionSegment.StartPoint { get { return this.mStartPoint; } }

        IPoint ICustomSectionSegment.EndPoint { get { return this.mEndPoint; } }

        public IPoint Delta { get { return this.mDelta; } }

        public CPoint StartPoint
        {
            get { return this.mStartPoint; }
            // Assigning either end recomputes delta, length, cosines and area through the same
            // path the constructor uses.
            set
            {
                this.mStartPoint = value;
                this.CalculateDependOnPointsProperties();
            }
        }

        public CPoint EndPoint
        {
            get { return this.mEndPoint; }
            set
            {
                this.mEndPoint = value;
                this.CalculateDependOnPointsProperties();
            }
        }

        /// <summary>
        /// Sets delta and length from the ends, the cosines as |ΔR|/L and |ΔT|/L, and the area. For
        /// ends (0,0) and (3,4) the length is 5, so mCosA is 0.6 and mSinA is 0.8, and a
        /// thin-walled thickness of 0.5 gives an area of 2.5. A zero-length segment makes both
        /// cosines NaN, since 0/0 in double arithmetic is NaN.
        /// </summary>
        private void CalculateDependOnPointsProperties()
        {
            this.mDelta = new CPoint(this.mEndPoint.XYZ - this.mStartPoint.XYZ);
            this.mLength = this.mDelta.XYZ.Length();

            this.mCosA = Math.Abs(this.EndPoint.R - this.StartPoint.R) / this.mLength;
            this.mSinA = Math.Abs(this.EndPoint.T - this.StartPoint.T) / this.mLength;

            // A solid segment stores the negated trapezoid area, which can be negative, so only
            // the sum over a closed outline is a section area; ends (4,2) to (0,2) give −((0 −
            // 4)·4/2) = 8.
            if (this.mSectionType == ESectionType.eSolid)
                this.mArea = -this.CalculateLineArea(this.mStartPoint.XYZ, this.mEndPoint.XYZ);
            else
                this.mArea = this.mLength * this.mThickness;
        }

        public double Length { get { return this.mLength; } }

        /// <summary>
        /// Solid segments use the centroid of the trapezoid under the edge, and thin-walled ones
        /// use the midpoint of the strip.
        /// </summary>
        private void CalculateGravityCenter()
        {
            if (this.mSectionType == ESectionType.eSolid)
                this.mGravityCenter = this.CalculateLineGravityCenter(this.mStartPoint.XYZ, this.mEndPoint.XYZ);
            else
                this.mGravityCenter = 0.5 * (this.mStartPoint.XYZ + this.mEndPoint.XYZ);
        }

        /// <summary>
        /// The R extent of the strip is the ends' R values widened by half the thickness times
        /// mSinA. A horizontal segment (ΔT = 0) has mSinA 0, so its R extent is just its ends,
        /// while MaxT and MinT widen by the full half thickness.
        /// </summary>
        public double MaxR
        {
            get
            {
                return Math.Max(this.mStartPoint.XYZ.x + this.mSinA * this.mThickness / 2.0, this.mEndPoint.XYZ.x + this.mSinA * this.mThickness / 2.0);
            }
        }

        public double MinR
        {
            get
            {
                return Math.Min(this.mStartPoint.XYZ.x - this.mSinA * this.mThickness / 2.0, this.mEndPoint.XYZ.x - this.mSinA * this.mThickness / 2.0);
            }
        }

        /// <summary>
        /// T counterpart of MaxR: the ends widened by mCosA times half the thickness.
        /// </summary>
        public double MaxT
        {
            get
            {
                return Math.Max(this.mStartPoint.XYZ.y + this.mCosA * this.mThickness / 2.0, this.mEndPoint.XYZ.y + this.mCosA * this.mThickness / 2.0);
            }
        }

        public double MinT
        {
            get
            {
                return Math.Min(this.mStartPoint.XYZ.y - this.mCosA * this.mThickness / 2.0, this.mEndPoint.XYZ.y - this.mCosA * this.mThickness / 2.0);
            }
        }

        public double Thickness { get { return this.mThickness; } }

        public double Area { get { return this.mArea; } }

        public ERigid Rigid
        {
            get { return this.mRigid; }
            set { this.mRigid = value; }
        }

        public bool Closed
        {
            get { return this.mClosed; }
            set { this.mClosed = value; }
        }

        public bool IsJoin
        {
            get { return this.mIsJoin; }
            set { this.mIsJoin = value; }
        }

        /// <summary>
        /// Recomputes the centroid on every read, so it always matches the current ends.
        /// </summary>
        public xyz GravityCenter
        {
            get
            {
                this.CalculateGravityCenter();
                return this.mGravityCenter;
            }
        }

        /// <summary>
        /// Length over thickness; returns 0 instead of dividing when MathEx.IsZero reports a zero
        /// thickness.
        /// </summary>
        public double Slenderness
        {
            get
            {
                if (MathEx.IsZero(this.mThickness)) { return 0.0; }
                return this.mLength / this.mThickness;
            }
        }

        /// <summary>
        /// Contribution of the directed edge Start→End to the area integrals of y² (Ir), x² (It)
        /// and x·y (Irt), from Green's theorem; summed around a closed loop they give its second
        /// moments about the local axes, positive for a counterclockwise loop. For the unit square
        /// each sum comes out as 1/3, 1/3 and 1/4. The factor (a+b)² + (b−a)² equals 2(a² + b²), so
        /// Ir is (x1 − x2)(y1 + y2)(y1² + y2²)/12.
        /// </summary>
        private void CalculateLineInertias(xyz Start, xyz End, out double Ir, out double It, out double Irt)
        {
            Ir = (Start.x - End.x) * (End.y + Start.y) / 24.0 * (MathEx.Sqr(End.y + Start.y) + MathEx.Sqr(End.y - Start.y));
            It = (End.y - Start.y) * (End.x + Start.x) / 24.0 * (MathEx.Sqr(End.x + Start.x) + MathEx.Sqr(End.x - Start.x));
            Irt = 0.0;
            // An edge with no x change adds nothing to Irt, and skipping it avoids dividing by
            // zero.
            if (!MathEx.IsZero(End.x - Start.x))
                Irt = 1.0 / (Start.x - End.x) * (1.0 / 8.0 * MathEx.Sqr(End.y - Start.y) * (End.x + Start.x) * (End.x * End.x + Start.x * Start.x) +
                    1.0 / 3.0 * (Start.y - End.y) * (-End.x * Start.y + Start.x * End.y) * (End.x * End.x + End.x * Start.x + Start.x * Start.x) +
                    1.0 / 4.0 * MathEx.Sqr(-End.x * Start.y + Start.x * End.y) * (End.x + Start.x));
        }

        /// <summary>
        /// Signed area between the edge and the local x axis, positive when x grows along an edge
        /// above the axis.
        /// </summary>
        private double CalculateLineArea(xyz Start, xyz End)
        {
            return (End.x - Start.x) * (End.y + Start.y) / 2.0;
        }

        /// <summary>
        /// Centroid of the trapezoid between the edge and the x axis: for (0,0)→(3,3) it gives x =
        /// 3·6/9 = 2 and y = 9/9 = 1, the centroid of that triangle. When y1 + y2 is zero, a
        /// default xyz is returned instead of dividing by zero.
        /// </summary>
        private xyz CalculateLineGravityCenter(xyz Start, xyz End)
        {
            if (MathEx.IsZero(End.y + Start.y))
                return new xyz();
            else
                return new xyz(Start.x + (End.x - Start.x) * (2 * End.y + Start.y) / (3 * (End.y + Start.y)), (Start.y * Start.y + Start.y * End.y + End.y * End.y) / (3 * (End.y + Start.y)));
        }

        /// <summary>
        /// Builds the segment's outline in local coordinates. A solid segment gives just its two
        /// ends, and a thin-walled one gives four corners offset by half the thickness along
        /// AuxUnitary. The corner order start+, end+, end−, start− forms a closed loop that
        /// CalculateInertias and GeneratePositiveSegmentRectangle walk edge by edge.
        /// </summary>
        private void GenerateSegmentRectangle(Axis Axis, out xyz[] Rectangle)
        {
            Axis.ToLocal(this.mGravityCenter);
            xyz LocalStart = Axis.ToLocal(this.mStartPoint.XYZ);
            xyz LocalEnd = Axis.ToLocal(this.mEndPoint.XYZ);
            xyz Diff = LocalEnd - LocalStart;
            // Crossing the edge direction with Z gives a vector in the section plane perpendicular
            // to the segment.
            xyz AuxUnitary = Diff.CrossByU(xyz.UNITARY_Z);

            if (this.mSectionType == ESectionType.eSolid)
            {
                Rectangle = new xyz[2];
                Rectangle[0] = LocalStart;
                Rectangle[1] = LocalEnd;
            }
            else
            {
                Rectangle = new xyz[4];
                Rectangle[0] = new xyz(LocalStart.x + AuxUnitary.x * this.mThickness / 2.0, LocalStart.y + AuxUnitary.y * this.mThickness / 2.0);
                Rectangle[1] = new xyz(LocalEnd.x + AuxUnitary.x * this.mThickness / 2.0, LocalEnd.y + AuxUnitary.y * this.mThickness / 2.0);
                Rectangle[2] = new xyz(LocalEnd.x - AuxUnitary.x * this.mThickness / 2.0, LocalEnd.y - AuxUnitary.y * this.mThickness / 2.0);
                Rectangle[3] = new xyz(LocalStart.x - AuxUnitary.x * this.mThickness / 2.0, LocalStart.y - AuxUnitary.y * this.mThickness / 2.0);
            }
        }

        /// <summary>
        /// Keeps only the part of the edge with local y of at least 0. An edge wholly below the
        /// axis yields an empty array, and a crossing edge has its lower end moved to the crossing.
        /// The kept part is closed down to the local x axis, so the result is the trapezoid under
        /// the edge, whose areas summed around the outline give the area above the axis.
        /// </summary>
        private void GeneratePositiveSegmentLine(Axis Axis, out xyz[] Line)
        {
            Line = new xyz[2];
            Line[0] = Axis.ToLocal(this.mStartPoint.XYZ);
            Line[1] = Axis.ToLocal(this.mEndPoint.XYZ);
            // Ends at exactly y = 0 count as kept; only ends strictly below the axis are clipped.
            if (Line[0].y < 0 && Line[1].y < 0)
            {
                Line = new xyz[0];
            }
            else
            {
                if (Line[0].y < 0)
                {
                    xyz Intersection;
                    // If CoplanarIntersection finds no crossing, the end stays where it was.
                    if (MathXYZ.CoplanarIntersection(Line[0], Line[1], xyz.ZERO, xyz.UNITARY_X, out Intersection))
                        Line[0] = Intersection;
                }
                else
                {
                    if (Line[1].y < 0)
                    {
                        xyz Intersection;
                        if (MathXYZ.CoplanarIntersection(Line[0], Line[1], xyz.ZERO, xyz.UNITARY_X, out Intersection))
                            Line[1] = Intersection;
                    }
                }
                Line = new xyz[] { Line[0], Line[1], new xyz(Line[1].x, 0.0), new xyz(Line[0].x, 0.0) };
            }
        }

        /// <summary>
        /// Clips the thin-walled rectangle to the part strictly above the local x axis by walking
        /// each corner and its successor. An inside corner is kept, and an edge that leaves or
        /// enters the half-plane adds its crossing point unless that point equals the edge's inside
        /// end. Cutting one corner off a four-sided loop leaves at most five points, so the fixed
        /// array is trimmed to Count at the end; a rectangle wholly at or below the axis gives an
        /// empty polygon.
        /// </summary>
        private void GeneratePositiveSegmentRectangle(Axis Axis, out xyz[] Polygon)
        {
            xyz[] Rectangle;
            this.GenerateSegmentRectangle(Axis, out Rectangle);
            Polygon = new xyz[5];
            int Count = 0;
            for (int f = 0; f < Rectangle.GetLength(0); f++)
            {
                // Wraps the last corner back to the first, so the closing edge is tested too.
                int NextIndex = f == Rectangle.GetLength(0) - 1 ? 0 : f + 1;
                if (Rectangle[f].y > 0)
                {
                    Polygon[Count] = Rectangle[f];
                    Count++;
                    if (Rectangle[NextIndex].y <= 0)
                    {
                        xyz Intersection;
                        if (MathXYZ.CoplanarIntersection(Rectangle[f], Rectangle[NextIndex], xyz.ZERO, xyz.UNITARY_X, out Intersection))
                        {
                            if (Rectangle[f] != Intersection)
                            {
                                Polygon[Count] = Intersection;
                                Count++;
                            }
                        }
                    }
                }
                else
                {
                    if (Rectangle[NextIndex].y > 0)
                    {
                        xyz Intersection;
                        if (MathXYZ.CoplanarIntersection(Rectangle[f], Rectangle[NextIndex], xyz.ZERO, xyz.UNITARY_X, out Intersection))
                        {
                            if (Rectangle[NextIndex] != Intersection)
                            {
                                Polygon[Count] = Intersection;
                                Count++;
                            }
                        }
                    }
                }
            }
            Array.Resize(ref Polygon, Count);
        }

        /// <summary>
        /// First moment of the part above the local x axis: the area of the clipped trapezoid or
        /// rectangle times its centroid height, both as MathXYZ.GravityCenterAndAreaXY returns
        /// them.
        /// </summary>
        public void CalculatePlasticModulus(Axis Axis, out double Z)
        {
            xyz[] TempLocal;

            if (this.mSectionType == ESectionType.eSolid)
                this.GeneratePositiveSegmentLine(Axis, out TempLocal);
            else
                this.GeneratePositiveSegmentRectangle(Axis, out TempLocal);

            xyz GravityCenter;
            double Area;
            MathXYZ.GravityCenterAndAreaXY(TempLocal, out GravityCenter, out Area);

            Z = Area * GravityCenter.y;
        }

        /// <summary>
        /// A solid segment contributes only its own edge term. A thin-walled one sums the four
        /// edges of its closed rectangle, which gives the rectangle's own Ir, It and Irt about the
        /// local axes.
        /// </summary>
        public void CalculateInertias(Axis Axis, out double Ir, out double It, out double Irt)
        {
            xyz[] Rectangle;
            this.GenerateSegmentRectangle(Axis, out Rectangle);
            Ir = 0.0;
            It = 0.0;
            Irt = 0.0;
            if (this.mSectionType == ESectionType.eSolid)
                this.CalculateLineInertias(Rectangle[0], Rectangle[1], out Ir, out It, out Irt);
            else
            {
                double LocalIr, LocalIt, LocalIrt;
                for (int f = 0; f < Rectangle.GetLength(0); f++)
                {
                    // f == 3 wraps back to the first corner, which relies on the four-corner
                    // thin-walled rectangle.
                    this.CalculateLineInertias(Rectangle[f], f == 3 ? Rectangle[0] : Rectangle[f + 1], out LocalIr, out LocalIt, out LocalIrt);
                    Ir += LocalIr;
                    It += LocalIt;
                    Irt += LocalIrt;
                }
            }
        }

        /// <summary>
        /// Area of the same clipped shape that CalculatePlasticModulus uses, measured by
        /// MathXYZ.AreaXY.
        /// </summary>
        public void CalculatePositiveArea(Axis Axis, out double Area)
        {
            xyz[] TempLocal;
            if (this.mSectionType == ESectionType.eSolid)
                this.GeneratePositiveSegmentLine(Axis, out TempLocal);
            else
                this.GeneratePositiveSegmentRectangle(Axis, out TempLocal);
            Area = MathXYZ.AreaXY(TempLocal);
        }

        /// <summary>
        /// Thin-wall plastic moduli about the local axes: the strip is split where it crosses the
        /// axis, and each piece adds its length times thickness times the absolute coordinate of
        /// its midpoint. TempLimit is the crossing parameter −y0/Δy clamped to [0, 1], or 1 when Δy
        /// is zero. For y0 = −1, Δy = 4, length 4 and thickness 1, TempLimit is 0.25 and the pieces
        /// give 0.5·1 + 1.5·3, so Zr = 5.
        /// </summary>
        public void CalculatePlasticModulus(Axis Axis, out double Zr, out double Zt)
        {
            xyz LocalStart = Axis.ToLocal(this.mStartPoint.XYZ);
            xyz LocalDif = -LocalStart;
            LocalDif = LocalDif + Axis.ToLocal(this.mEndPoint.XYZ);
            double TempLimit = MathEx.IsZero(LocalDif.y) ? 1 : -LocalStart.y / LocalDif.y;
            TempLimit = Math.Max(0, Math.Min(1, TempLimit));
            Zr = Math.Abs(LocalStart.y + LocalDif.y * TempLimit / 2.0) * this.mLength * TempLimit * this.mThickness
                + Math.Abs(LocalStart.y + LocalDif.y * (1 + TempLimit) / 2.0) * this.mLength * (1 - TempLimit) * this.mThickness;
            // Same split along local x for Zt, with the zero test made against MathEx.ZERO
            // directly.
            TempLimit = Math.Abs(LocalDif.x) < MathEx.ZERO ? 1 : -LocalStart.x / LocalDif.x;
            TempLimit = Math.Max(0, Math.Min(1, TempLimit));
            Zt = Math.Abs(LocalStart.x + LocalDif.x * TempLimit / 2.0) * this.mLength * TempLimit * this.mThickness
                + Math.Abs(LocalStart.x + LocalDif.x * (1 + TempLimit) / 2.0) * this.mLength * (1 - TempLimit) * this.mThickness;
        }

        /// <summary>
        /// Integrates along the centreline p(s) = start + s·Δ for s from 0 to 1, scaled by
        /// thickness times length. jr is the integral of y(x² + y²) and jt is the integral of x(x²
        /// + y²). Each bracket is the closed form of one term; for example, ∫(y0 + sΔy)³ds = y0³ +
        /// 1.5y0²Δy + y0Δy² + Δy³/4.
        /// </summary>
        public void Calculatejrjt(Axis Axis, out double jr, out double jt)
        {
            xyz LocalStart = Axis.ToLocal(this.mStartPoint.XYZ);
            xyz LocalDif = -LocalStart;
            LocalDif = LocalDif + Axis.ToLocal(this.mEndPoint.XYZ);
            jr = (LocalStart.y * LocalStart.y * LocalStart.y +
                1.5 * LocalStart.y * LocalStart.y * LocalDif.y +
                LocalStart.y * LocalDif.y * LocalDif.y +
                LocalDif.y * LocalDif.y * LocalDif.y / 4.0) * this.mThickness * this.mLength +
                (LocalStart.y * LocalStart.x * LocalStart.x +
                LocalStart.x * LocalStart.y * LocalDif.x +
                LocalStart.y * LocalDif.x * LocalDif.x / 3.0 +
                LocalDif.y * LocalStart.x * LocalStart.x / 2.0 +
                LocalStart.x * LocalDif.y * LocalDif.x * 2.0 / 3.0 +
                LocalDif.y * LocalDif.x * LocalDif.x / 4.0) * this.mThickness * this.mLength;
            jt = (LocalStart.x * LocalStart.x * LocalStart.x +
                1.5 * LocalStart.x * LocalStart.x * LocalDif.x +
                LocalStart.x * LocalDif.x * LocalDif.x +
                LocalDif.x * LocalDif.x * LocalDif.x / 4.0) * this.mThickness * this.mLength +
                (LocalStart.x * LocalStart.y * LocalStart.y +
                LocalStart.y * LocalStart.x * LocalDif.y +
                LocalStart.x * LocalDif.y * LocalDif.y / 3.0 +
                LocalDif.x * LocalStart.y * LocalStart.y / 2.0 +
                LocalStart.y * LocalDif.x * LocalDif.y * 2.0 / 3.0 +
                LocalDif.x * LocalDif.y * LocalDif.y / 4.0) * this.mThickness * this.mLength;
        }

        /// <summary>
        /// b is the local length of the segment, and rc is the cross product of the start with the
        /// unit direction, which is the signed distance from the local origin to the segment's
        /// line. For start (0,2) and end (3,2), b = 3 and rc = −2.
        /// </summary>
        public void SectorialProperties(Axis Axis, out double rc, out double b)
        {
            xyz LocalStart = Axis.ToLocal(this.mStartPoint.XYZ);
            xyz LocalDif = -LocalStart;
            LocalDif = LocalDif + Axis.ToLocal(this.mEndPoint.XYZ);
            b = LocalDif.Length();
            rc = LocalStart.x * LocalDif.y / b - LocalStart.y * LocalDif.x / b;
        }

        /// <summary>
        /// Returns eWeb for the rigidities listed in WebRigidities and eFlange for every other
        /// value.
        /// </summary>
        public ESectionSegment SegmentLocation
        {
            get
            {
                foreach (ERigid rigid in WebRigidities)
                {
                    if (this.mRigid == rigid)
                    { return ESectionSegment.eWeb; }
                }
                return ESectionSegment.eFlange;
            }
        }

        private static readonly ERigid[] WebRigidities = new ERigid[] { ERigid.eRigid4, ERigid.eRigid5 };
    }
}
