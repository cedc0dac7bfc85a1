/*
 * Models a steel cross-section built from straight segments of given thickness between shared
 * points, and derives its section properties. Points are added with AddPoint, segments link
 * existing point objects through AddSegment, and Smooth can replace corners with fillet arcs.
 * CalculateProperties first runs CalculateBasicProperties, whose steps must keep their order
 * because each reads fields set by earlier ones. It then runs either the solid torsion estimate or
 * the thin-walled chain of sectorial coordinates, shear centre, warping and torsion constants.
 * Several flange and web queries read the limits or the gravity centre, so they expect a prior
 * calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelCollection
{
#region "Variables and objects"

    internal partial class CSteelCustomSection : CSteelSection, ISteelCustomSection
    {
        /// <summary>
        /// Created only when the section is built up; otherwise BuiltUpProperties returns null.
        /// </summary>
        private CSectionBuiltUpProperties mBuiltUpProperties;

        private List<CPoint> mPoints = new List<CPoint>();
        private List<CCustomSectionSegment> mSegments = new List<CCustomSectionSegment>();
        /// <summary>
        /// Cosine and sine of the principal angle mAngleP, cached by CalculatePrincipalInertias and
        /// reused by the axis and plastic routines.
        /// </summary>
        private double mCosAngleP;
        private double mSinAngleP;
        #region "Limits"
        /// <summary>
        /// Bounding limits in global coordinates, taken from the segments' own extents.
        /// </summary>
        private double mMaxx;
        private double mMinx;
        private double mMaxy;
        private double mMiny;

        /// <summary>
        /// Limits in the principal frame, measured from the gravity centre because mAxis has its
        /// origin there. The minima are therefore normally negative.
        /// </summary>
        private double mMaxxP;
        private double mMinxP;
        private double mMaxyP;
        private double mMinyP;
        #endregion
        private MathExtensions.XYZ.xyz mGravityCenter;
        private MathExtensions.XYZ.xyz mPlasticCenter;
        private MathExtensions.XYZ.xyz mPrincipalPlasticCenter;
        private MathExtensions.XYZ.xyz mGeometricalCenter;

        /// <summary>
        /// Principal frame: local x runs along (cos, sin) of the principal angle and the origin is
        /// at the gravity centre. Set by CalculateTransformationMatrix.
        /// </summary>
        private MathExtensions.XYZ.Axis mAxis;

        /// <summary>
        /// Sectorial linear moments about the principal axes; CalculateShearCenter divides them by
        /// the principal inertias.
        /// </summary>
        private double mIwx = 0.0;
        private double mIwy = 0.0;

        private ESectionType mType;

        /// <summary>
        /// The product of inertia is divided by this factor before the zero test, so a larger
        /// factor snaps larger values of Irt to zero.
        /// </summary>
        private double mToleranceFactor = 1.0;
#endregion


#region "Constructor"

        /// <summary>
        /// The section type is passed by value to each segment as it is created, so later changes
        /// to Type do not reach segments already added.
        /// </summary>
        public CSteelCustomSection(string Name, bool BuiltUp, ESectionType Type) : base(Name, ESteelSectionShape.eCustom)
        {
            mType = Type;
            if(BuiltUp)
            {
                mBuiltUpProperties = new CSectionBuiltUpProperties();
            }
        }

        /// <summary>
        /// ToleranceFactor is the size of a typical product of inertia in the units in use; the
        /// product of inertia snaps to zero below the zero tolerance times this factor.
        /// </summary>
        public CSteelCustomSection(string Name, bool BuiltUp, ESectionType Type, double ToleranceFactor) : this(Name, BuiltUp, Type)
        {
            mToleranceFactor = ToleranceFactor;
        }
#endregion


#region "Properties and methods"

        /// <summary>
        /// Only the geometry is emptied; calculated properties keep their values until the next
        /// calculation.
        /// </summary>
        public void Clear()
        {
            mSegments.Clear();
            mPoints.Clear();
        }
        /// <summary>
        /// If an existing point lies at zero distance from the new coordinates, that point is
        /// returned and nothing is added. Coincident points are therefore shared objects.
        /// </summary>
        public IPoint AddPoint(double R, double T)
        {
            CPoint xPoint = new CPoint(R, T);
            foreach (CPoint oPoint in mPoints)
            {
                if (MathExtensions.MathEx.IsZero(oPoint.XYZ.DistanceToPoint(xPoint.XYZ)))
                {
                    return oPoint;
                }
            }
            mPoints.Add(xPoint);
            return xPoint;
        }
        /// <summary>
        /// Matches by reference only. An IPoint built elsewhere with the same coordinates is not
        /// found and yields null.
        /// </summary>
        public CPoint FindPointInPointsCollection(IPoint Point)
        {
            foreach (CPoint oPoint in mPoints)
            {
                if (System.Object.ReferenceEquals(oPoint, Point))
                {
                    return oPoint;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null and adds nothing when either point is not one of this section's point
        /// objects, or when both ends have equal coordinates.
        /// </summary>
        public ICustomSectionSegment AddSegment(IPoint StartPoint, IPoint EndPoint, double Thickness)
        {
            CPoint xStartPoint = (CPoint)FindPointInPointsCollection(StartPoint);
            CPoint xEndPoint = (CPoint)FindPointInPointsCollection(EndPoint);
            if (xStartPoint == null || xEndPoint == null)
            {
                return null;
            }
            if (xStartPoint.XYZ == xEndPoint.XYZ)
            {
                return null;
            }
            CCustomSectionSegment xSegment = new CCustomSectionSegment(xStartPoint, xEndPoint, Thickness, mType);
            mSegments.Add(xSegment);
            return xSegment;
        }
        public int SegmentCount
        {
            get
            {
                return mSegments.Count;
            }
        }
        public ICustomSectionSegment Segments(int Index)
        {
            return mSegments[Index];
        }
        public int PointCount
        {
            get
            {
                return mPoints.Count;
            }
        }
        public IPoint Points(int Index)
        {
            return mPoints[Index];
        }

        public ESectionType Type
        {
            set
            {
                mType = value;
            }
            get
            {
                return mType;
            }
        }
        public ISectionBuiltUpProperties BuiltUpProperties
        {
            get
            {
                return mBuiltUpProperties;
            }

        }
        /// <summary>
        /// The gravity centre divides by the area, the geometric centre needs the limits, and the
        /// section moduli need the inertias. The principal limits and moduli need mAxis, which
        /// needs the principal angle. The plastic moduli need the plastic centres found just before
        /// them.
        /// </summary>
        public void CalculateBasicProperties()
        {
            CalculateArea();
            CalculateGravityCenter();
            CalculateSectionLimits();
            CalculateGeometricalCenter();
            CalculateDistancesToGravityCenterFromGeometricalCenter();
            CalculateInertias();
            CalculateSectionModulus();
            CalculatePrincipalInertias();
            CalculateTransformationMatrix();
            CalculatePrincipalSectionLimits();
            CalculatePrincipalSectionModulus();
            CalculatePlasticCenter();
            CalculatePlasticModulus();
            CalculatePrincipalPlasticCenter();
            CalculatePrincipalPlasticModulus();
        }

        /// <summary>
        /// In the thin-walled branch the sectorial moments feed the shear centre. The shear centre
        /// sets the pole for the warping constant and is also needed by the secondary-warping
        /// check, jr/jt and the polar radius. In the solid branch the polar radius comes first
        /// because the solid torsion modulus divides by it.
        /// </summary>
        public void CalculateProperties()
        {
            CalculateBasicProperties();
            if(mType == ESectionType.eSolid)
            {
                CalculatePolarRadiousOfGyration();
                CalculateSolidJandTormod();
            }
            else
            {
                CalculateSectorialLinearMoments();
                CalculateShearCenter();
                CalculateWarpingConstant();
                CorrectDueToSecondaryWarping();
                CalculateThinWalledJandTormod();
                Calculatejrjt();
                CalculatePolarRadiousOfGyration();
                CalculateAwrandAwt();
            }


        }
        public double MaxR
        {
            get
            {
                return mMaxx;
            }
        }
        public double MinR
        {
            get
            {
                return mMinx;
            }
        }
        public double MaxT
        {
            get
            {
                return mMaxy;
            }
        }
        public double MinT
        {
            get
            {
                return mMiny;
            }
        }
        public MathExtensions.XYZ.xyz GravityCenter
        {
            get
            {
                return mGravityCenter;
            }
        }
        public MathExtensions.XYZ.xyz PrincipalPlasticCenter
        {
            get
            {
                return mPrincipalPlasticCenter;
            }
        }
        public double MaxRP
        {
            get
            {
                return mMaxxP;
            }
        }
        public double MinRP
        {
            get
            {
                return mMinxP;
            }
        }
        public double MaxTP
        {
            get
            {
                return mMaxyP;
            }
        }
        public double MinTP
        {
            get
            {
                return mMinyP;
            }
        }

        /// <summary>
        /// With no segments the outputs stay at minus infinity and eRigid0. On ties the first
        /// segment found wins.
        /// </summary>
        public void CriticSlenderSegment(out double Slenderness, out ERigid Rigid)
        {
            Slenderness = -MathExtensions.MathEx.INFINITE;
            Rigid = ERigid.eRigid0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (oSegment.Slenderness > Slenderness)
                {
                    Slenderness = oSegment.Slenderness;
                    Rigid = oSegment.Rigid;
                }
            }
        }

#region "Calculated properties"
        /// <summary>
        /// With no segments the area is 0, and the later divisions by it give non-finite values.
        /// </summary>
        private void CalculateArea()
        {
            double xArea = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                xArea = xArea + oSegment.Area;
            }
            mArea = xArea;
        }
        /// <summary>
        /// With no segments the limits stay at plus or minus INFINITE.
        /// </summary>
        private void CalculateSectionLimits()
        {
            mMaxx = -MathExtensions.MathEx.INFINITE;
            mMinx = +MathExtensions.MathEx.INFINITE;
            mMaxy = -MathExtensions.MathEx.INFINITE;
            mMiny = +MathExtensions.MathEx.INFINITE;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                mMaxx = Math.Max(mMaxx, oSegment.MaxR);
                mMinx = Math.Min(mMinx, oSegment.MinR);
                mMaxy = Math.Max(mMaxy, oSegment.MaxT);
                mMiny = Math.Min(mMiny, oSegment.MinT);
            }
        }
        /// <summary>
        /// Each segment is rebuilt from its end points transformed into the principal frame, so its
        /// own MaxR, MinR, MaxT and MinT give extents in that frame. These temporary segments are
        /// never added to the section.
        /// </summary>
        private void CalculatePrincipalSectionLimits()
        {
            mMaxxP = -MathExtensions.MathEx.INFINITE;
            mMinxP = +MathExtensions.MathEx.INFINITE;
            mMaxyP = -MathExtensions.MathEx.INFINITE;
            mMinyP = +MathExtensions.MathEx.INFINITE;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                CPoint xStartPoint = new CPoint(0.0, 0.0);
                xStartPoint.XYZ = mAxis.ToLocal(oSegment.StartPoint.XYZ);

                CPoint xEndPoint = new CPoint(0.0, 0.0);
                xEndPoint.XYZ = mAxis.ToLocal(oSegment.EndPoint.XYZ);

                CCustomSectionSegment xSegment = new CCustomSectionSegment(xStartPoint, xEndPoint, oSegment.Thickness, oSegment.SectionType);

                mMaxxP = Math.Max(mMaxxP, xSegment.MaxR);
                mMinxP = Math.Min(mMinxP, xSegment.MinR);
                mMaxyP = Math.Max(mMaxyP, xSegment.MaxT);
                mMinyP = Math.Min(mMinyP, xSegment.MinT);
            }
        }
        /// <summary>
        /// Area-weighted mean of the segment gravity centres; needs mArea from CalculateArea.
        /// </summary>
        private void CalculateGravityCenter()
        {
            double xR = 0.0;
            double xT = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                xR = xR + oSegment.GravityCenter.x * oSegment.Area;
                xT = xT + oSegment.GravityCenter.y * oSegment.Area;
            }
            mGravityCenter = new MathExtensions.XYZ.xyz(xR / mArea, xT / mArea);
        }
        /// <summary>
        /// Midpoint of the bounding box, used for the offsets computed in
        /// CalculateDistancesToGravityCenterFromGeometricalCenter.
        /// </summary>
        private void CalculateGeometricalCenter()
        {
            mGeometricalCenter = new MathExtensions.XYZ.xyz((mMaxx + mMinx) / 2.0, (mMaxy + mMiny) / 2.0);
        }
        /// <summary>
        /// Sums each segment's inertias about an axis built at the gravity centre. A product of
        /// inertia that tests zero after division by the tolerance factor is set exactly to zero,
        /// so the principal angle comes out 0 for sections that are symmetric up to rounding.
        /// </summary>
        private void CalculateInertias()
        {
            mIrr = 0.0;
            mItt = 0.0;
            mIrt = 0.0;
            MathExtensions.XYZ.Axis xAxis = new MathExtensions.XYZ.Axis(mGravityCenter);
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xIrr; double xItt; double xIrt;
                oSegment.CalculateInertias(xAxis, out xIrr, out xItt, out xIrt);
                mIrr = mIrr + xIrr;
                mItt = mItt + xItt;
                mIrt = mIrt + xIrt;
            }
            if (MathExtensions.MathEx.IsZero(mIrt / mToleranceFactor))
            {
                mIrt = 0.0;
            }
        }
        private void Test()
        {
            double xIrr = 0.0;
            double xItt = 0.0;
            double xIrt = 0.0;

            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xIrrp; double xIttp; double xIrtp;
                oSegment.CalculateInertias(mAxis, out xIrrp, out xIttp, out xIrtp);
                xIrr = xIrr + xIrrp;
                xItt = xItt + xIttp;
                xIrt = xIrt + xIrtp;
            }
        }

        /// <summary>
        /// Mohr's circle: the principal values are the average of Irr and Itt plus and minus the
        /// radius. Example: Irr 10, Itt 4 and Irt 4 give average 7 and radius 5, so IrrP 12 and
        /// IttP 2, and an angle of -atan2(8, 6)/2, about -0.464 rad. When Irr equals Itt and Irt is
        /// zero relative to IttP, atan2 would only act on rounding noise, so the angle is set to 0.
        /// </summary>
        private void CalculatePrincipalInertias()
        {
            double xSqrt = Math.Sqrt(Math.Pow((this.Irr - this.Itt) / 2.0, 2.0) + this.Irt * this.Irt);

            mIrrP = (mIrr + mItt) / 2.0 + xSqrt;
            mIttP = (mIrr + mItt) / 2.0 - xSqrt;

            if (MathExtensions.MathEx.IsZero((mIrr - mItt) / mIttP) && MathExtensions.MathEx.IsZero((mIrt / mIttP)))
            {
                mAngleP = 0;
            }
            else
            {
                mAngleP = -Math.Atan2(2.0 * mIrt, mIrr - mItt) / 2.0;
            }
            mCosAngleP = Math.Cos(mAngleP);
            mSinAngleP = Math.Sin(mAngleP);
        }
        private void CalculateTransformationMatrix()
        {
            // Local x follows the principal angle, local y is x turned by 90 degrees, and the
            // origin is the gravity centre.
            mAxis = new MathExtensions.XYZ.Axis(new MathExtensions.XYZ.xyz(mCosAngleP, mSinAngleP), new MathExtensions.XYZ.xyz(-mSinAngleP, mCosAngleP), MathExtensions.XYZ.xyz.UNITARY_Z, mGravityCenter);
        }
        /// <summary>
        /// Builds a frame at Center with its x axis along (CosAngle, SinAngle) and adds each
        /// segment's positive area for that frame to Area. The caller must start Area at zero.
        /// </summary>
        private void AccumulatedPositiveArea(double CosAngle, double SinAngle, MathExtensions.XYZ.xyz Center, ref double Area)
        {
            MathExtensions.XYZ.Axis xAxis = new MathExtensions.XYZ.Axis(new MathExtensions.XYZ.xyz(CosAngle, SinAngle), new MathExtensions.XYZ.xyz(-SinAngle, CosAngle), MathExtensions.XYZ.xyz.UNITARY_Z, Center);
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xAux;
                oSegment.CalculatePositiveArea(xAxis, out xAux);
                Area = Area + xAux;
            }
        }
        /// <summary>
        /// Moves the centre X along global x and takes the positive areas for frames whose x axis
        /// points along +y and along -y. CalculatePlasticCenter uses the offset where their
        /// difference is zero.
        /// </summary>
        private double PlasticDifferentialAreaAlongX(double X)
        {
            MathExtensions.XYZ.xyz xCenter = new MathExtensions.XYZ.xyz(mGravityCenter.x + X, mGravityCenter.y);
            double xPositive = 0.0;
            AccumulatedPositiveArea(0.0, 1.0, xCenter, ref xPositive);
            double xNegative = 0.0;
            AccumulatedPositiveArea(0.0, -1.0, xCenter, ref xNegative);

            return xPositive - xNegative;
        }
        /// <summary>
        /// Same balance as the x version, with the centre moved Y along global y and the frames
        /// pointing along +x and -x.
        /// </summary>
        private double PlasticDifferentialAreaAlongY(double Y)
        {
            MathExtensions.XYZ.xyz xCenter = new MathExtensions.XYZ.xyz(mGravityCenter.x, mGravityCenter.y + Y);
            double xPositive = 0.0;
            AccumulatedPositiveArea(1.0, 0.0, xCenter, ref xPositive);
            double xNegative = 0.0;
            AccumulatedPositiveArea(-1.0, 0.0, xCenter, ref xNegative);
            return xPositive - xNegative;
        }
        /// <summary>
        /// Same balance in the principal frame: the offset X along principal x is rotated to global
        /// and added to the gravity centre, and the two frames point along plus and minus principal
        /// y.
        /// </summary>
        private double PlasticDifferentialAreaAlongPrincipalX(double X)
        {
            MathExtensions.XYZ.xyz xCenter = mAxis.ToGlobal(new MathExtensions.XYZ.xyz(X, 0.0), false) + mGravityCenter;
            double xPositive = 0.0;
            AccumulatedPositiveArea(-mSinAngleP, mCosAngleP, xCenter, ref xPositive);
            double xNegative = 0.0;
            AccumulatedPositiveArea(mSinAngleP, -mCosAngleP, xCenter, ref xNegative);

            return xPositive - xNegative;
        }
        private double PlasticDifferentialAreaAlongPrincipalY(double Y)
        {
            MathExtensions.XYZ.xyz xCenter = mAxis.ToGlobal(new MathExtensions.XYZ.xyz(0.0, Y), false) + mGravityCenter;
            double xPositive = 0.0;
            AccumulatedPositiveArea(mCosAngleP, mSinAngleP, xCenter, ref xPositive);
            double xNegative = 0.0;
            AccumulatedPositiveArea(-mCosAngleP, -mSinAngleP, xCenter, ref xNegative);
            return xPositive - xNegative;
        }
        /// <summary>
        /// Bisection over the offsets from the gravity centre that stay within the limits. Example:
        /// limits 0 to 300 with the gravity centre at 120 search from -120 over a span of 300. If
        /// no root is found the offset is 0, so the plastic centre falls back to the gravity centre
        /// in that direction. The result is in global coordinates.
        /// </summary>
        private void CalculatePlasticCenter()
        {
            MathExtensions.Solvers.CBisections oSolver = new MathExtensions.Solvers.CBisections();
            oSolver.onGetFunctionY = PlasticDifferentialAreaAlongY;
            double max = mMaxy - mGravityCenter.y;
            double min = mMiny - mGravityCenter.y;
            if (!oSolver.Root(min, max - min, 1e-05, 100, out double xPlasticCenterT))
            {
                xPlasticCenterT = 0.0;
            }

            oSolver.onGetFunctionY = PlasticDifferentialAreaAlongX;
            max = mMaxx - mGravityCenter.x;
            min = mMinx - mGravityCenter.x;
            if (!oSolver.Root(min, max - min, 1e-05, 100, out double xPlasticCenterR))
            {
                xPlasticCenterR = 0.0;
            }

            mPlasticCenter = new MathExtensions.XYZ.xyz(mGravityCenter.x + xPlasticCenterR, mGravityCenter.y + xPlasticCenterT);
        }
        /// <summary>
        /// The principal limits are already offsets from the gravity centre, so they are passed
        /// directly as the search range. The offsets found are rotated back to global and added to
        /// the gravity centre.
        /// </summary>
        private void CalculatePrincipalPlasticCenter()
        {
            MathExtensions.Solvers.CBisections oSolver = new MathExtensions.Solvers.CBisections();
            oSolver.onGetFunctionY = PlasticDifferentialAreaAlongPrincipalY;
            oSolver.MaxX = mMaxyP;
            oSolver.MinX = mMinyP;
            if (!oSolver.Root(mMinyP, mMaxyP - mMinyP, 1e-05, 100, out double xPrincipalPlasticCenterT))
            {
                xPrincipalPlasticCenterT = 0.0;
            }

            oSolver.onGetFunctionY = PlasticDifferentialAreaAlongPrincipalX;
            oSolver.MaxX = mMaxxP;
            oSolver.MinX = mMinxP;
            if (!oSolver.Root(mMinxP, mMaxxP - mMinxP, 1e-05, 100, out double xPrincipalPlasticCenterR))
            {
                xPrincipalPlasticCenterR = 0.0;
            }

            mPrincipalPlasticCenter = mAxis.ToGlobal(new MathExtensions.XYZ.xyz(xPrincipalPlasticCenterR, xPrincipalPlasticCenterT), false) + mGravityCenter;
        }
        /// <summary>
        /// Adds each segment's plastic modulus for a frame at Center with x along (CosAngle,
        /// SinAngle). ZP is accumulated, not reset.
        /// </summary>
        private void AccumulatePlasticModulus(double CosAngle, double SinAngle, MathExtensions.XYZ.xyz Center, ref double ZP)
        {
            MathExtensions.XYZ.Axis xAxis = new MathExtensions.XYZ.Axis(new MathExtensions.XYZ.xyz(CosAngle, SinAngle, 0.0), new MathExtensions.XYZ.xyz(-SinAngle, CosAngle, 0.0), MathExtensions.XYZ.xyz.UNITARY_Z, Center);
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xAus;
                oSegment.CalculatePlasticModulus(xAxis, out xAus);
                ZP = ZP + xAus;
            }
        }
        /// <summary>
        /// Each modulus sums the two opposite frames about the plastic centre, one for each side of
        /// the neutral axis.
        /// </summary>
        private void CalculatePlasticModulus()
        {
            mZrr = 0.0;
            AccumulatePlasticModulus(1.0, 0.0, mPlasticCenter, ref mZrr);
            AccumulatePlasticModulus(-1.0, 0.0, mPlasticCenter, ref mZrr);

            mZtt = 0.0;
            AccumulatePlasticModulus(0.0, 1.0, mPlasticCenter, ref mZtt);
            AccumulatePlasticModulus(0.0, -1.0, mPlasticCenter, ref mZtt);
        }
        /// <summary>
        /// As in CalculatePlasticModulus, but with frames along plus and minus the principal
        /// directions about the principal plastic centre.
        /// </summary>
        private void CalculatePrincipalPlasticModulus()
        {
            mZrrP = 0.0;
            AccumulatePlasticModulus(mCosAngleP, mSinAngleP, mPrincipalPlasticCenter, ref mZrrP);
            AccumulatePlasticModulus(-mCosAngleP, -mSinAngleP, mPrincipalPlasticCenter, ref mZrrP);

            mZttP = 0.0;
            AccumulatePlasticModulus(-mSinAngleP, mCosAngleP, mPrincipalPlasticCenter, ref mZttP);
            AccumulatePlasticModulus(mSinAngleP, -mCosAngleP, mPrincipalPlasticCenter, ref mZttP);
        }
        /// <summary>
        /// Offsets of the gravity centre from the bounding-box midpoint; a positive value means the
        /// centroid lies toward the maximum limit.
        /// </summary>
        private void CalculateDistancesToGravityCenterFromGeometricalCenter()
        {
            mRgc = mGravityCenter.x - mGeometricalCenter.x;
            mTgc = mGravityCenter.y - mGeometricalCenter.y;
        }
        /// <summary>
        /// Sums each segment's jr and jt in the principal frame, divides by twice the principal
        /// inertia and subtracts a shear-centre coordinate. jr pairs with IrrP and TscP, jt with
        /// IttP and RscP, so the shear centre must already be known.
        /// </summary>
        private void Calculatejrjt()
        {
            double xjrP = 0.0;
            double xjtP = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xjr; double xjt;
                oSegment.Calculatejrjt(mAxis, out xjr, out xjt);
                xjrP = xjrP + xjr;
                xjtP = xjtP + xjt;
            }
            mJrrP = xjrP / 2.0 / mIrrP - mTscP;
            mJttP = xjtP / 2.0 / mIttP - mRscP;
        }
        private void CalculatePolarRadiousOfGyration()
        {
            // r0 = sqrt((IrrP + IttP)/A + Rsc^2 + Tsc^2). Example: IrrP 12, IttP 2, A 2, Rsc 1 and
            // Tsc 0 give sqrt(8), about 2.83.
            mr0 = Math.Sqrt(mIrrP / mArea + mRscP * mRscP + mIttP / mArea + mTscP * mTscP);
        }
        /// <summary>
        /// Elastic moduli about the gravity centre: inertia divided by the distance to each extreme
        /// fibre, with Srr using the vertical limits and Stt the horizontal ones. Example: Irr 1000
        /// with the top fibre 10 above the centroid gives SrrPos 100. A limit at the centroid gives
        /// a division by zero.
        /// </summary>
        public void CalculateSectionModulus()
        {
            mSrrPos = mIrr / (mMaxy - mGravityCenter.y);
            mSrrNeg = mIrr / (mGravityCenter.y - mMiny);
            mSttPos = mItt / (mMaxx - mGravityCenter.x);
            mSttNeg = mItt / (mGravityCenter.x - mMinx);
        }
        /// <summary>
        /// The principal limits are measured from the gravity centre, so the negative minima are
        /// negated to give positive distances.
        /// </summary>
        public void CalculatePrincipalSectionModulus()
        {
            mSrrPPos = mIrrP / mMaxyP;
            mSrrPNeg = mIrrP / (-mMinyP);
            mSttPPos = mIttP / mMaxxP;
            mSttPNeg = mIttP / (-mMinxP);
        }
        /// <summary>
        /// Sectorial coordinates are taken in the principal frame with the pole at the gravity
        /// centre. On each segment both the coordinate and the local position vary linearly, so
        /// tL*[(wi*yi + wj*yj)/3 + (wi*yj + wj*yi)/6] is the exact integral of their product. Iwx
        /// pairs with local y and Iwy with local x.
        /// </summary>
        private void CalculateSectorialLinearMoments()
        {
            CSectorialCoordinates xSC = new CSectorialCoordinates(mPoints, mSegments);
            xSC.Calculate(mAxis);

            mIwx = 0.0;
            mIwy = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xi = xSC[mPoints.IndexOf(oSegment.StartPoint)];
                double xj = xSC[mPoints.IndexOf(oSegment.EndPoint)];

                MathExtensions.XYZ.xyz oStartPoint = mAxis.ToLocal(oSegment.StartPoint.XYZ);
                MathExtensions.XYZ.xyz oEndPoint = mAxis.ToLocal(oSegment.EndPoint.XYZ);
                double xt = oSegment.Thickness;
                double xLength = oSegment.Length;

                mIwx = mIwx + (1.0 / 3.0) * (xi * oStartPoint.y + xj * oEndPoint.y) * xt * xLength + (1.0 / 6.0) * (xi * oEndPoint.y + xj * oStartPoint.y) * xt * xLength;
                mIwy = mIwy + (1.0 / 3.0) * (xi * oStartPoint.x + xj * oEndPoint.x) * xt * xLength + (1.0 / 6.0) * (xi * oEndPoint.x + xj * oStartPoint.x) * xt * xLength;
            }

        }
        /// <summary>
        /// Shear-centre coordinates in the principal frame, relative to the gravity centre.
        /// </summary>
        private void CalculateShearCenter()
        {
            mRscP = mIwx / mIrrP;
            mTscP = -mIwy / mIttP;
        }
        /// <summary>
        /// Repeats the sectorial coordinates with the pole at the shear centre, placed in global
        /// coordinates as the gravity centre plus the principal offsets rotated by the angle. The
        /// trapezoid sum divided by twice the area gives a mean that is subtracted from every
        /// point. Cw then integrates the square of the linear values, tL(wi^2 + wi*wj + wj^2)/3.
        /// Example: wi 2, wj 4, t 1 and L 3 give (4 + 8 + 16)/3*3 = 28.
        /// </summary>
        private void CalculateWarpingConstant()
        {
            mCw = 0.0;
            MathExtensions.XYZ.Axis xAxis = new MathExtensions.XYZ.Axis(new MathExtensions.XYZ.xyz(mGravityCenter.x + mRscP * mCosAngleP - mTscP * mSinAngleP, mGravityCenter.y + +mRscP * mSinAngleP + mTscP * mCosAngleP));
            CSectorialCoordinates xSC = new CSectorialCoordinates(mPoints, mSegments);
            xSC.Calculate(xAxis);

            double xAux = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xi = xSC[mPoints.IndexOf(oSegment.StartPoint)];
                double xj = xSC[mPoints.IndexOf(oSegment.EndPoint)];

                double xt = oSegment.Thickness;
                double xLength = oSegment.Length;

                xAux = xAux + (xi + xj) * xt * xLength;
            }
            xAux = xAux / (2.0 * mArea);

            double[] xw = new double[mPoints.Count];
            for (int i = 0; i < mPoints.Count; i++)
            {
                xw[i] = xSC[i] - xAux;
            }
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xi = xw[mPoints.IndexOf(oSegment.StartPoint)];
                double xj = xw[mPoints.IndexOf(oSegment.EndPoint)];

                double xt = oSegment.Thickness;
                double xLength = oSegment.Length;
                mCw = mCw + (1.0 / 3.0) * (MathExtensions.MathEx.Sqr(xi) + xi * xj + MathExtensions.MathEx.Sqr(xj)) * xt * xLength;
            }
        }
        /// <summary>
        /// Distances are measured in the principal frame, where the shear centre sits at (RscP,
        /// TscP), to the line through each segment's transformed ends.
        /// </summary>
        private bool AllSegmentsPassTroughtShearCenter()
        {
            MathExtensions.XYZ.xyz xShearCenter = new MathExtensions.XYZ.xyz(mRscP, mTscP);
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                MathExtensions.XYZ.xyz oStartPoint = mAxis.ToLocal(oSegment.StartPoint.XYZ);
                MathExtensions.XYZ.xyz oEndPoint = mAxis.ToLocal(oSegment.EndPoint.XYZ);
                if (xShearCenter.DistanceToLine(oStartPoint, oEndPoint) > 0.2 * oSegment.Thickness) //Assume that distance to shear center is 20% of closest thickness
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// When every segment passes through the shear centre, the sectorial coordinates about it
        /// are near zero, so Cw is raised to at least the sum of t^3*L^3/36. Example: one segment
        /// with t 10 and L 100 gives 1000*10^6/36, about 2.78e7.
        /// </summary>
        private void CorrectDueToSecondaryWarping()
        {
            // Trick to solve problem on self symmetric sections with welds
            if (!AllSegmentsPassTroughtShearCenter())
            {
                return;
            }
            double xCw = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                xCw = xCw + Math.Pow(oSegment.Thickness, 3) * Math.Pow(oSegment.Length, 3) / 36.0;
            }
            mCw = Math.Max(mCw, xCw);
        }
        /// <summary>
        /// Returns the segment with the largest slenderness above 0, or null when there are no
        /// segments or none exceeds 0.
        /// </summary>
        private CCustomSectionSegment GetSlendererSegment()
        {
            double xSlenderness = 0.0;
            CCustomSectionSegment oSlendererSegment = null;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (oSegment.Slenderness > xSlenderness)
                {
                    xSlenderness = oSegment.Slenderness;
                    oSlendererSegment = oSegment;
                }
            }
            return oSlendererSegment;
        }
        /// <summary>
        /// Considers only non-join segments at the given location and falls back to the slenderest
        /// segment overall when none qualifies. The three Get overrides below dereference the
        /// result, so they need at least one segment with slenderness above 0.
        /// </summary>
        private CCustomSectionSegment GetSlendererSegment(ESectionSegment SectionSegment)
        {
            double xSlenderness = 0.0;
            CCustomSectionSegment oSlendererSegment = null;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (oSegment.SegmentLocation == SectionSegment && oSegment.IsJoin == false)
                {
                    if (oSegment.Slenderness > xSlenderness)
                    {
                        xSlenderness = oSegment.Slenderness;
                        oSlendererSegment = oSegment;
                    }
                }
            }
            return oSlendererSegment != null ? oSlendererSegment : GetSlendererSegment();
        }
        public override double GetSegmentLength(ESectionSegment Segment)
        {
            return GetSlendererSegment(Segment).Length;
        }
        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            return GetSlendererSegment(Segment).Thickness;
        }
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            return GetSlendererSegment(Segment).Rigid;
        }
        /// <summary>
        /// Open segments add L·t³/3. Closed segments feed Bredt's formula J += 4A²/Σ(L/t). The
        /// enclosed area A is summed from signed triangles between the coordinate origin and each
        /// segment: the perpendicular distance xSg times L/2, so an origin outside the cell cancels.
        /// </summary>
        private void CalculateThinWalledJandTormod()
        {
            // xSg is the signed distance from the origin to the closed segment's line, so xSg*L/2
            // is a signed triangle area. Example: the square cell (0,0) to (2,0) to (2,2) to (0,2)
            // and back gives 0 + 2 + 2 + 0 = 4. Closed segments of all cells are summed into one
            // area.
            mJ = 0.0;
            double xSecondSum = 0.0;
            double xFirstSum = 0.0;
            double xMaxT = -MathExtensions.MathEx.INFINITE;
            double xMinT = +MathExtensions.MathEx.INFINITE;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (oSegment.Closed)
                {
                    MathExtensions.XYZ.xyz oLine = oSegment.EndPoint.XYZ - oSegment.StartPoint.XYZ;
                    double xSg = (oSegment.StartPoint.XYZ.x * oLine.y - oSegment.StartPoint.XYZ.y * oLine.x) / (oLine.Length());
                    xSecondSum = xSecondSum + xSg * oLine.Length() / 2.0;
                    xFirstSum = xFirstSum + oSegment.Length / oSegment.Thickness;
                    xMinT = Math.Min(xMinT, oSegment.Thickness);
                }
                else
                {
                    xMaxT = Math.Max(xMaxT, oSegment.Thickness);
                    mJ = mJ + 1.0 / 3.0 * oSegment.Length * Math.Pow(oSegment.Thickness, 3.0);
                }
            }
            // Abs makes the enclosed area independent of the direction in which the segments run.
            xSecondSum = Math.Abs(xSecondSum);
            // Closed cells give 1/(2*A*tmin) and open parts give tmax/J, and the larger value is
            // kept. With no open segments xMaxT stays at minus infinity, so the Max keeps the
            // closed-cell value.
            mTormod = 0.0;
            if (xFirstSum > MathExtensions.MathEx.ZERO)
            {
                mJ = mJ + 4.0 * xSecondSum * xSecondSum / xFirstSum;
                if (xSecondSum > MathExtensions.MathEx.ZERO)
                {
                    mTormod = 1.0 / (2.0 * xSecondSum * xMinT);
                }
            }
            mTormod = Math.Max(mTormod, xMaxT / mJ);
        }
        /// <summary>
        /// Torsion coefficient for a rectangle, from the short-to-long side ratio r &lt;= 1: 1/3 -
        /// 0.21*r*(1 - r^4/12). Example: a square gives 1/3 - 0.21*11/12, about 0.141. A zero
        /// height returns 0.
        /// </summary>
        private double Alpha(double Width, double Height)
        {
            if (Height > MathExtensions.MathEx.ZERO)
            {
                double xCoef = Width / Height;
                if (xCoef > 1.0)
                {
                    xCoef = 1.0 / xCoef;
                }
                return (1.0 / 3.0) - 0.21 * xCoef * (1.0 - Math.Pow(xCoef, 4.0) / 12.0);
            }
            return 0.0;
        }
        /// <summary>
        /// Treats the section as its bounding rectangle, alpha*long*short^3, scaled by
        /// (A/(width*height))^1.45 computed through Exp of 1.45*Log. A full rectangle has ratio 1
        /// and so gets the plain rectangle value. The torsion modulus divides by mr0, which must
        /// already be calculated.
        /// </summary>
        private void CalculateSolidJandTormod()
        {
            double xWidth = mMaxx - mMinx;
            double xHeight = mMaxy - mMiny;
            mJ = Math.Exp(1.45 * Math.Log(mArea / (xWidth * xHeight))) * Alpha(xWidth, xHeight) * Math.Max(xWidth, xHeight) * Math.Pow(Math.Min(xWidth, xHeight), 3.0);
            mTormod = 1.0 / mArea / mr0;
        }
        /// <summary>
        /// Each segment contributes thickness times its projected extent: Awt from vertical extents
        /// and Awr from horizontal ones, so sloping segments add to both.
        /// </summary>
        private void CalculateAwrandAwt()
        {
            mAwr = 0.0;
            mAwt = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                mAwt = mAwt + Math.Abs(oSegment.EndPoint.XYZ.y - oSegment.StartPoint.XYZ.y) * oSegment.Thickness;
                mAwr = mAwr + Math.Abs(oSegment.EndPoint.XYZ.x - oSegment.StartPoint.XYZ.x) * oSegment.Thickness;
            }
        }
#endregion
#endregion


#region "TSteel methods"

        /// <summary>
        /// Takes the lowest top face and the highest bottom face over all segments, each as gravity
        /// centre y plus or minus half the thickness. Example: flanges at y 0 and 300 with t 10 and
        /// a web at 150 with t 6 give min(5, 153, 305) = 5 and max(-5, 147, 295) = 295, so the
        /// result is 290.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            if (mSegments.Count == 0) { return 0.0; }
            double xMin = +MathExtensions.MathEx.INFINITE;
            double xMax = -MathExtensions.MathEx.INFINITE;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                xMin = Math.Min(xMin, oSegment.GravityCenter.y + 0.5 * oSegment.Thickness);
                xMax = Math.Max(xMax, oSegment.GravityCenter.y - 0.5 * oSegment.Thickness);
            }
            return xMax - xMin;
        }
        /// <summary>
        /// Spread between the lowest and highest segment gravity centres.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            if (mSegments.Count == 0) { return 0.0; }
            double xMin = +MathExtensions.MathEx.INFINITE;
            double xMax = -MathExtensions.MathEx.INFINITE;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                xMin = Math.Min(xMin, oSegment.GravityCenter.y);
                xMax = Math.Max(xMax, oSegment.GravityCenter.y);
            }
            return xMax - xMin;
        }
        /// <summary>
        /// Zero-thickness segments are skipped. A segment at the current level Y adds its t*L and L
        /// to the totals, while a segment at a new level restarts them and Y moves there. StartX
        /// and EndX are only ever widened.
        /// </summary>
        private void AssignSegmentValues(CCustomSectionSegment Segment, ref double Y, ref double StartX, ref double EndX, ref double Thickness, ref double Length)
        {
            if (MathExtensions.MathEx.IsZero(Segment.Thickness))
            {
                return;
            }
            StartX = Math.Min(StartX, Math.Min(Segment.StartPoint.XYZ.x, Segment.EndPoint.XYZ.x));
            EndX = Math.Max(EndX, Math.Max(Segment.StartPoint.XYZ.x, Segment.EndPoint.XYZ.x));

            if (MathExtensions.MathEx.IsZero(Segment.GravityCenter.y - Y))
            {
                Thickness = Thickness + Segment.Thickness * Segment.Length;
                Length = Length + Segment.Length;
            }
            else
            {
                Thickness = Segment.Thickness * Segment.Length;
                Length = Segment.Length;
            }

            Y = Segment.GravityCenter.y;
        }

        /// <summary>
        /// For positive moment, each segment at or above the highest level seen so far (within
        /// ZERO) is kept; for negative moment, each at or below the lowest. The totals therefore
        /// end at the extreme level, but the width spans every segment kept along the way and so
        /// depends on segment order. Thickness is length-weighted: t 10 over 100 and t 20 over 50
        /// give 2000/150, about 13.3.
        /// </summary>
        public override void GetCompressionFlange(bool PositiveMoment, out double Width, out double Thickness)
        {
            if (mSegments.Count == 0)
            {
                Width = 0.0;
                Thickness = 0.0;
                return;
            }

            double xY = PositiveMoment ? -MathExtensions.MathEx.INFINITE : +MathExtensions.MathEx.INFINITE;
            double xStartX = +MathExtensions.MathEx.INFINITE;
            double xEndX = -MathExtensions.MathEx.INFINITE;
            double xThickness = 0.0;
            double xLength = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (PositiveMoment)
                {
                    if (!(oSegment.GravityCenter.y > xY - MathExtensions.MathEx.ZERO))
                    {
                        continue;
                    }
                }
                else
                {
                    if (!(oSegment.GravityCenter.y < xY + MathExtensions.MathEx.ZERO))
                    {
                        continue;
                    }
                }
                AssignSegmentValues(oSegment, ref xY, ref xStartX, ref xEndX, ref xThickness, ref xLength);

            }
            Width = xEndX - xStartX;
            Thickness = xThickness / xLength;
        }
        /// <summary>
        /// Needs the limits from CalculateBasicProperties.
        /// </summary>
        public override double GetFullNominalDepth()
        {
            return mMaxy - mMiny;
        }
        public double GetFullNominalWidth()
        {
            return mMaxx - mMinx;
        }
        /// <summary>
        /// Length-weighted thickness of closed segments whose ends share T, or, if there are none,
        /// of closed segments that span more in R than in T. With no closed segments the result is
        /// 0/0, which is NaN.
        /// </summary>
        public double GetAverageFlangeThickness()
        {
            double xThickness = 0.0;
            double xLength = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (oSegment.Closed && MathExtensions.MathEx.IsEqual(oSegment.StartPoint.T, oSegment.EndPoint.T))
                {
                    xThickness = xThickness + oSegment.Thickness * oSegment.Length;
                    xLength = xLength + oSegment.Length;
                }
            }
            if (MathExtensions.MathEx.IsZero(xLength))
            {
                foreach (CCustomSectionSegment oSegment in mSegments)
                {
                    if (oSegment.Closed && MathExtensions.MathEx.IsGreaterThan(Math.Abs(oSegment.StartPoint.R - oSegment.EndPoint.R), Math.Abs(oSegment.StartPoint.T - oSegment.EndPoint.T)))
                    {
                        xThickness = xThickness + oSegment.Thickness * oSegment.Length;
                        xLength = xLength + oSegment.Length;
                    }
                }
            }
            return xThickness / xLength;
        }
        /// <summary>
        /// Same as the flange average with R and T swapped; the fallback also takes closed segments
        /// whose two extents are equal.
        /// </summary>
        public double GetAverageWebThickness()
        {
            double xThickness = 0.0;
            double xLength = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (oSegment.Closed && MathExtensions.MathEx.IsEqual(oSegment.StartPoint.R, oSegment.EndPoint.R))
                {
                    xThickness = xThickness + oSegment.Thickness * oSegment.Length;
                    xLength = xLength + oSegment.Length;
                }
            }
            if (MathExtensions.MathEx.IsZero(xLength))
            {
                foreach (CCustomSectionSegment oSegment in mSegments)
                {
                    if (oSegment.Closed && MathExtensions.MathEx.IsLessOrEqualThan(Math.Abs(oSegment.StartPoint.R - oSegment.EndPoint.R), Math.Abs(oSegment.StartPoint.T - oSegment.EndPoint.T)))
                    {
                        xThickness = xThickness + oSegment.Thickness * oSegment.Length;
                        xLength = xLength + oSegment.Length;
                    }
                }
            }
            return xThickness / xLength;
        }
        /// <summary>
        /// Weights each segment's thickness by its vertical extent, so horizontal segments count
        /// for nothing. Example: t 6 over 300 and t 10 over 0 give 6.
        /// </summary>
        public override double GetOverallWebThickness()
        {
            if (mSegments.Count == 0) { return 0.0; }
            double xThickness = 0.0;
            double xLength = 0.0;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                double xSegmentLength = Math.Abs(oSegment.StartPoint.XYZ.y - oSegment.EndPoint.XYZ.y);
                xThickness = xThickness + xSegmentLength * oSegment.Thickness;
                xLength = xLength + xSegmentLength;
            }
            return xThickness / xLength;
        }

        /// <summary>
        /// Only horizontal segments count. xMax is the highest bottom face and xMin the lowest top
        /// face, and each is measured from the gravity centre. Example: a top flange at y 300 with
        /// t 10 and the centroid at 150 give 2*(295 - 150) = 290. With no horizontal segment the
        /// extremes stay infinite.
        /// </summary>
        public override double GetTwiceDistanceCentroidToInsideFaceCompressionFlange(bool PositiveMoment)
        {
            if (mSegments.Count == 0) { return 0.0; }
            double xMax = -MathExtensions.MathEx.INFINITE;
            double xMin = +MathExtensions.MathEx.INFINITE;
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (Math.Abs(oSegment.StartPoint.XYZ.y - oSegment.EndPoint.XYZ.y) < MathExtensions.MathEx.ZERO)
                {
                    xMax = Math.Max(xMax, oSegment.StartPoint.XYZ.y - oSegment.Thickness / 2.0);
                    xMin = Math.Min(xMin, oSegment.StartPoint.XYZ.y + oSegment.Thickness / 2.0);
                }
            }
            if (PositiveMoment)
            {
                return 2.0 * (xMax - mGravityCenter.y);
            }
            else
            {
                return 2.0 * (mGravityCenter.y - xMin); ;
            }
        }
#endregion


        /// <summary>
        /// O is the corner and P, Q are points on its two legs; the fillet fails when a leg is
        /// shorter than Radius or the legs are collinear. xAngle is the turn at the corner, the
        /// tangent points lie Radius*tan(xAngle/2) from O, and the centre C lies Radius off the
        /// first leg on the side given by the cross-product sign. The result holds Divisions + 3
        /// points: two tangent points with Divisions + 1 points between them at Radius/cos(half
        /// step) from C, so the polygon edges touch the arc. Example: a right angle with Divisions
        /// 0 and Radius 10 gives a middle point 14.14 from C, which is the corner itself.
        /// </summary>
        private bool Fillet(int Divisions, double Radius, MathExtensions.XYZ.xyz O, MathExtensions.XYZ.xyz P, MathExtensions.XYZ.xyz Q, out MathExtensions.XYZ.xyz[] Points)
        {
            MathExtensions.XYZ.xyz P1 = P - O;
            MathExtensions.XYZ.xyz Q1 = Q - O;
            if (P1.Length() < Radius || Q1.Length() < Radius)
            {
                Points = null;
                return false;
            }
            P1 = P1.Unitary();
            Q1 = Q1.Unitary();
            double xDot = P1.DotBy(Q1);
            if (MathExtensions.MathEx.IsEqual(Math.Abs(xDot), 1))
            {
                Points = null;
                return false;
            }
            double xAngle = System.Math.PI - Math.Acos(xDot);
            double xO1 = Radius * Math.Tan(xAngle / 2.0);
            MathExtensions.XYZ.xyz A = O + xO1 * P1;
            double xSign = Math.Sign((P1.CrossBy(Q1).z));
            MathExtensions.XYZ.xyz C = A + xSign * Radius * new MathExtensions.XYZ.xyz(-P1.y, P1.x);
            MathExtensions.XYZ.xyz A1 = A.SubtractU(C);

            double xStartAngle;
            // Angle of A around C measured from the x axis. Acos alone gives only 0 to pi, so
            // points below the axis are mapped to 2*pi minus that angle.
            xStartAngle = Math.Acos(MathExtensions.XYZ.xyz.UNITARY_X.DotBy(A1));
            if (A1.y < -MathExtensions.MathEx.ZERO)
            {
                xStartAngle = 2 * System.Math.PI - xStartAngle;
            }

            Points = new MathExtensions.XYZ.xyz[Divisions + 3];
            Points[0] = C + Radius * new MathExtensions.XYZ.xyz(Math.Cos(xStartAngle), Math.Sin(xStartAngle));
            for (int i = 1; i <= Divisions + 1; i++)
            {
                double xAngle2 = xStartAngle - xSign * (i - 0.5) * xAngle / (Divisions + 1);
                Points[i] = C + Radius / Math.Cos(xAngle / (Divisions + 1) / 2.0) * new MathExtensions.XYZ.xyz(Math.Cos(xAngle2), Math.Sin(xAngle2));
            }
            Points[Divisions + 2] = C + Radius * new MathExtensions.XYZ.xyz(Math.Cos(xStartAngle - xSign * xAngle), Math.Sin(xStartAngle - xSign * xAngle));
            return true;
        }
        /// <summary>
        /// Join segments go to OtherSegments. The first two other segments touching Point become
        /// Previous and Next, the third is only counted, and any later ones also go to
        /// OtherSegments. Returns true only when exactly two non-join segments touch Point, and
        /// OtherSegments is cleared first.
        /// </summary>
        private bool FindPreviousAndNextSegment(CPoint Point, out CCustomSectionSegment Previous, out CCustomSectionSegment Next, List<CCustomSectionSegment> OtherSegments)
        {
            CCustomSectionSegment[] xSegments = { null, null };
            int xPos = 0;
            Previous = null;
            Next = null;
            OtherSegments.Clear();
            foreach (CCustomSectionSegment oSegment in mSegments)
            {
                if (System.Object.ReferenceEquals(oSegment.StartPoint, Point) || System.Object.ReferenceEquals(oSegment.EndPoint, Point))
                {
                    if (oSegment.IsJoin == true || xPos > 2)
                    {
                        OtherSegments.Add(oSegment);
                    }
                    else
                    {
                        if (xPos < 2)
                        {
                            xSegments[xPos] = oSegment;
                        }
                        xPos++;
                    }
                }
            }
            Previous = xSegments[0];
            Next = xSegments[1];
            return (xPos == 2);
        }
        /// <summary>
        /// Handles each point with a non-zero fillet radius and exactly two non-join segments,
        /// computing the fillet points from the far ends of those segments. NewPoints and OldPoints
        /// are filled in step, so index i in one matches index i in the other. Corners whose fillet
        /// fails are left unchanged.
        /// </summary>
        private void FindSmoothPoints(int StepCount, List<MathExtensions.XYZ.xyz[]> NewPoints, List<CPoint> OldPoints)
        {
            foreach (CPoint oPoint in mPoints)
            {
                if (!(MathExtensions.MathEx.IsZero(oPoint.FilletRadious)))
                {
                    CCustomSectionSegment xPrevious; CCustomSectionSegment xNext;
                    List<CCustomSectionSegment> xOtherSegments = new List<CCustomSectionSegment>();
                    if (FindPreviousAndNextSegment(oPoint, out xPrevious, out xNext, xOtherSegments))
                    {
                        CPoint P = (System.Object.ReferenceEquals(xPrevious.StartPoint, oPoint)) ? xPrevious.EndPoint : xPrevious.StartPoint;
                        CPoint Q = (System.Object.ReferenceEquals(xNext.StartPoint, oPoint)) ? xNext.EndPoint : xNext.StartPoint;
                        MathExtensions.XYZ.xyz[] xPoints = { };
                        if(Fillet(StepCount, oPoint.FilletRadious, oPoint.XYZ, P.XYZ, Q.XYZ, out xPoints))
                        {
                            NewPoints.Add(xPoints);
                            OldPoints.Add(oPoint);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// The end that is OldPoint is replaced; a segment no longer at OldPoint is left as it is.
        /// </summary>
        private void ReconnectPoint(CCustomSectionSegment Segment, CPoint OldPoint, CPoint NewPoint)
        {
            if (System.Object.ReferenceEquals(Segment.StartPoint, OldPoint))
            {
                Segment.StartPoint = NewPoint;
            }
            else if (System.Object.ReferenceEquals(Segment.EndPoint, OldPoint))
            {
                Segment.EndPoint = NewPoint;
            }
        }
        /// <summary>
        /// For each corner, the first fillet point takes over Previous's end and the joins, and the
        /// last takes over Next's end. Each consecutive pair of fillet points is linked by a new
        /// segment with Previous's thickness, type and Closed flag. Joins are moved at j = 0, so
        /// the second ReconnectPoint call at the last point leaves them in place. New points are
        /// added directly rather than through AddPoint, so they are never merged with existing
        /// points.
        /// </summary>
        private void CreateAndReconnectPoints(List<MathExtensions.XYZ.xyz[]> NewPoints, List<CPoint> OldPoints)
        {
            for (int i = 0; i < OldPoints.Count; i++)
            {
                CCustomSectionSegment xPrevious; CCustomSectionSegment xNext;
                List<CCustomSectionSegment> xOtherSegments = new List<CCustomSectionSegment>();
                if (FindPreviousAndNextSegment(OldPoints[i], out xPrevious, out xNext, xOtherSegments))
                {
                    CPoint xFirstPoint = null;
                    for (int j = 0; j < NewPoints[i].GetLength(0); j++)
                    {
                        CPoint xFirstPointAux = xFirstPoint;
                        xFirstPoint = new CPoint(NewPoints[i][j].x, NewPoints[i][j].y);
                        mPoints.Add(xFirstPoint);
                        if (j == 0)
                        {
                            ReconnectPoint(xPrevious, OldPoints[i], xFirstPoint);
                            foreach (CCustomSectionSegment oSegment in xOtherSegments)
                            {
                                ReconnectPoint(oSegment, OldPoints[i], xFirstPoint);
                            }
                        }
                        else
                        {
                            if (j == NewPoints[i].GetLength(0) - 1)
                            {
                                ReconnectPoint(xNext, OldPoints[i], xFirstPoint);
                                foreach (CCustomSectionSegment oSegment in xOtherSegments)
                                {
                                    ReconnectPoint(oSegment, OldPoints[i], xFirstPoint);
                                }
                            }
                            CCustomSectionSegment xNewSegment = new CCustomSectionSegment(xFirstPointAux, xFirstPoint, xPrevious.Thickness, xPrevious.SectionType);
                            xNewSegment.Closed = xPrevious.Closed;
                            mSegments.Add(xNewSegment);
                        }
                    }
                }
            }
        }
        private void DeletePoints(List<CPoint> Points)
        {
            foreach (CPoint oPoint in Points)
            {
                mPoints.Remove(oPoint);
            }
        }
        /// <summary>
        /// Runs backward so that RemoveAt does not skip the element following each removal.
        /// </summary>
        public void DeleteSegmentsLengthZero()
        {
            for (int i = mSegments.Count - 1; i >= 0; i--)
            {
                if (MathExtensions.MathEx.IsZero(mSegments[i].Length))
                {
                    mSegments.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// The steps run in this order because the corners must stay in place while segments are
        /// rewired, and are deleted only afterward. Calculated properties are not updated here.
        /// </summary>
        public void Smooth(int StepCount)
        {
            List<MathExtensions.XYZ.xyz[]> xNewPoints = new List<MathExtensions.XYZ.xyz[]>();
            List<CPoint> xOldPoints = new List<CPoint>();

            FindSmoothPoints(StepCount, xNewPoints, xOldPoints);
            CreateAndReconnectPoints(xNewPoints, xOldPoints);
            DeletePoints(xOldPoints);
            DeleteSegmentsLengthZero();
        }



        /// <summary>
        /// True when four or more segments are marked Closed, however they connect.
        /// </summary>
        public override bool ConsiderAsBox
        {
            get
            {
                int xBoxCount = 0;
                foreach (CCustomSectionSegment oSegment in mSegments)
                {
                    if (oSegment.Closed)
                    {
                        xBoxCount++;
                    }
                }
                return xBoxCount >= 4;
            }
        }
    }
}
