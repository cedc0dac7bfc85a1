/*
 * Provides the shared base for AISC member designers; each instance is bound to one member and one
 * CForce. The constructor resolves the bending moments, given about principal axes, into the
 * member's local axes through the member's PrincipalToLocal. It does this for the governing pair
 * and for the five quarter-point pairs, and stores the results once. Most other getters read the
 * force object directly on each call. Quarter-point getters return the end values (0 and 100) with
 * their sign and the interior values (25, 50, 75) as absolute values. Subclasses supply the design
 * steps and the result copying through the two abstract overrides.
 */
using Bentley.Structural.SteelDesign;
using System;

namespace Bentley.Structural.AiscSteelDesign
{
    internal abstract class CDesigner<M, MDR> : SteelDesign.CDesigner<M, CForce, MDR>
        where M : CMember
    {
        /// <summary>
        /// Principal-axis values and all other force data are always read from this reference; only
        /// the local moments are copied into fields.
        /// </summary>
        private readonly CForce mForce;

        /// <summary>
        /// These are local-axis versions of Mr and Mt, fixed when the object is constructed.
        /// </summary>
        private Double mMrLocal;
        private Double mMtLocal;

        /// <summary>
        /// Suffixes 0 to 4 stand for the 0, 25, 50, 75 and 100 percent positions along the member,
        /// in the same order as the force's M0 to M100 values.
        /// </summary>
        private Double mQuarterMrLocal0;
        private Double mQuarterMrLocal1;
        private Double mQuarterMrLocal2;
        private Double mQuarterMrLocal3;
        private Double mQuarterMrLocal4;

        private Double mQuarterMtLocal0;
        private Double mQuarterMtLocal1;
        private Double mQuarterMtLocal2;
        private Double mQuarterMtLocal3;
        private Double mQuarterMtLocal4;

        /// <summary>
        /// The base constructor runs first, so base.GetMember() is ready when the two conversions
        /// below run.
        /// </summary>
        public CDesigner(M Member, CForce Force)
            : base(Member, Force)
        {
            mForce = Force;
            CalculateLocalMoments();
            CalculateLocalQuarterMoments();
        }

        private void CalculateLocalMoments()
        {
            base.GetMember().PrincipalToLocal(mForce.Mr, mForce.Mt, out this.mMrLocal, out this.mMtLocal);
        }

        private void CalculateLocalQuarterMoments()
        {
            // Every pair is converted as one unit, because resolving onto other axes mixes the r
            // and t parts.
            base.GetMember().PrincipalToLocal(mForce.M0r, mForce.M0t, out this.mQuarterMrLocal0, out this.mQuarterMtLocal0);
            base.GetMember().PrincipalToLocal(mForce.M25r, mForce.M25t, out this.mQuarterMrLocal1, out this.mQuarterMtLocal1);
            base.GetMember().PrincipalToLocal(mForce.M50r, mForce.M50t, out this.mQuarterMrLocal2, out this.mQuarterMtLocal2);
            base.GetMember().PrincipalToLocal(mForce.M75r, mForce.M75t, out this.mQuarterMrLocal3, out this.mQuarterMtLocal3);
            base.GetMember().PrincipalToLocal(mForce.M100r, mForce.M100t, out this.mQuarterMrLocal4, out this.mQuarterMtLocal4);
        }

        /// <summary>
        /// Takes the largest magnitude from five values; for example, (-30, 10, 20, -5, 0) gives
        /// 30. The result is never negative.
        /// </summary>
        private Double GetMaxAbsMoment(Double m0, Double m1, Double m2, Double m3, Double m4)
        {
            return Math.Max(Math.Max(Math.Max(Math.Max(Math.Abs(m0), Math.Abs(m1)), Math.Abs(m2)), Math.Abs(m3)), Math.Abs(m4));
        }

        protected Double GetForceMr()
        {
            return mForce.Mr;
        }

        protected Double GetForceMt()
        {
            return mForce.Mt;
        }

        protected Double GetForceMrLocal()
        {
            return mMrLocal;
        }

        protected Double GetForceMtLocal()
        {
            return mMtLocal;
        }

        protected Double GetForceMs()
        {
            return mForce.Ms;
        }

        protected Double GetForceVr()
        {
            return mForce.Vr;
        }

        /// <summary>
        /// This is the only virtual force accessor, so a subclass can supply a different Vt while
        /// every other value comes straight from the force.
        /// </summary>
        protected virtual Double GetForceVt()
        {
            return mForce.Vt;
        }

        protected Double GetForcePs()
        {
            return mForce.Ps;
        }

        protected Double GetForcePsCompression()
        {
            return mForce.PsCompression;
        }

        protected Double GetForcePsTension()
        {
            return mForce.PsTension;
        }

        protected abstract override void InternalDesign();

        protected abstract override void InternalAssignResults(MDR Results, int Index);

        /// <summary>
        /// Looks only at the principal-axis Mr, not the local one. A value that MathEx counts as
        /// zero means the whole section is compressed. A positive value means the top elements are
        /// compressed and a negative one means the bottom elements are.
        /// </summary>
        protected EElementUnderCompression GetElementUnderCompression()
        {
            if (MathExtensions.MathEx.IsZero(GetForceMr()))
            {
                return EElementUnderCompression.WholeSection;
            } 
            else if (MathExtensions.MathEx.IsGreaterThan(GetForceMr(), MathExtensions.MathEx.ZERO))
            {
                return EElementUnderCompression.TopElements;
            }
            else
            {
                return EElementUnderCompression.BottomElements;
            }
        }

        protected ETransverseLoad GetForceTransverseLoadr()
        {
            return mForce.TransverseLoadr;
        }

        protected ETransverseLoad GetForceTransverseLoadt()
        {
            return mForce.TransverseLoadt;
        }
        
        /// <summary>
        /// These three values pass through as nullable; a null from the force is not replaced.
        /// </summary>
        protected Nullable<Double> GetPhiOneDash()
        {
            return mForce.PhiOneDash;
        }

        protected Nullable<Double> GetPhiTwoDash()
        {
            return mForce.PhiTwoDash;
        }

        protected Nullable<Double> GetPhiThreeDash()
        {
            return mForce.PhiThreeDash;
        }

        protected Double GetForceDeltaHr()
        {
            return mForce.DeltaHr;
        }

        protected Double GetForceDeltaHt()
        {
            return mForce.DeltaHt;
        }

        protected Double GetForcePnt()
        {
            return mForce.Pnt;
        }

        protected Double GetForcePlt()
        {
            return mForce.Plt;
        }

        protected Double GetForceMntr()
        {
            return mForce.Mntr;
        }

        protected Double GetForceMntt()
        {
            return mForce.Mntt;
        }

        protected Double GetForceMltr()
        {
            return mForce.Mltr;
        }

        protected Double GetForceMltt()
        {
            return mForce.Mltt;
        }

        protected Double GetForceSumPnt()
        {
            return mForce.SumPnt;
        }

        protected Double GetForcePfmr()
        {
            return mForce.Pfmr;
        }

        protected Double GetForcePfmt()
        {
            return mForce.Pfmt;
        }

        protected Double GetForceSumHr()
        {
            return mForce.SumHr;
        }

        protected Double GetForceSumHt()
        {
            return mForce.SumHt;
        }

        /// <summary>
        /// Returns the end moment with its sign, because it is not wrapped in Math.Abs the way the
        /// 25, 50 and 75 percent getters are.
        /// </summary>
        protected Double GetM0t()
        {
            return mForce.M0t;
        }

        /// <summary>
        /// Returns a magnitude; for example, an M25t of -40 gives 40.
        /// </summary>
        protected Double GetM25t()
        {
            return Math.Abs(mForce.M25t);
        }

        protected Double GetM50t()
        {
            return Math.Abs(mForce.M50t);
        }

        protected Double GetM75t()
        {
            return Math.Abs(mForce.M75t);
        }

        protected Double GetM100t()
        {
            return mForce.M100t;
        }

        protected Double GetM0r()
        {
            return mForce.M0r;
        }

        protected Double GetM25r()
        {
            return Math.Abs(mForce.M25r);
        }

        protected Double GetM50r()
        {
            return Math.Abs(mForce.M50r);
        }

        protected Double GetM75r()
        {
            return Math.Abs(mForce.M75r);
        }

        protected Double GetM100r()
        {
            return mForce.M100r;
        }

        /// <summary>
        /// The local quarter-point getters follow the same pattern: the ends keep their sign and
        /// the interior points are absolute values.
        /// </summary>
        protected Double GetM0tLocal()
        {
            return mQuarterMtLocal0;
        }

        protected Double GetM25tLocal()
        {
            return Math.Abs(mQuarterMtLocal1);
        }

        protected Double GetM50tLocal()
        {
            return Math.Abs(mQuarterMtLocal2);
        }

        protected Double GetM75tLocal()
        {
            return Math.Abs(mQuarterMtLocal3);
        }

        protected Double GetM100tLocal()
        {
            return mQuarterMtLocal4;
        }

        protected Double GetM0rLocal()
        {
            return mQuarterMrLocal0;
        }

        protected Double GetM25rLocal()
        {
            return Math.Abs(mQuarterMrLocal1);
        }

        protected Double GetM50rLocal()
        {
            return Math.Abs(mQuarterMrLocal2);
        }

        protected Double GetM75rLocal()
        {
            return Math.Abs(mQuarterMrLocal3);
        }

        protected Double GetM100rLocal()
        {
            return mQuarterMrLocal4;
        }

        /// <summary>
        /// Returns the magnitude of the maximum the force object reports, not a value worked out
        /// from the quarter points.
        /// </summary>
        protected Double GetMMaxt()
        {
            return Math.Abs(mForce.MMaxt);
        }

        protected Double GetMMaxr()
        {
            return Math.Abs(mForce.MMaxr);
        }

        /// <summary>
        /// Worked out from the five local quarter-point moments, so it can differ from the absolute
        /// value of the force's own MMaxt.
        /// </summary>
        protected Double GetMMaxtLocal()
        {
            return GetMaxAbsMoment(mQuarterMtLocal0, mQuarterMtLocal1, mQuarterMtLocal2, mQuarterMtLocal3, mQuarterMtLocal4);
        }

        protected Double GetMMaxrLocal()
        {
            return GetMaxAbsMoment(mQuarterMrLocal0, mQuarterMrLocal1, mQuarterMrLocal2, mQuarterMrLocal3, mQuarterMrLocal4);
        }

        protected Boolean GetPositiveMomentr()
        {
            return mForce.PositiveMomentr;
        }

        protected Boolean GetPositiveMomentt()
        {
            return mForce.PositiveMomentt;
        }

        /// <summary>
        /// A local moment that MathEx counts as zero is treated as positive. GetPositiveMomentr, by
        /// contrast, returns the flag the force object stores.
        /// </summary>
        protected Boolean GetPositiveMomentrLocal()
        {
            return MathExtensions.MathEx.IsGreaterOrEqualThan(mMrLocal, MathExtensions.MathEx.ZERO);
        }

        protected Boolean GetPositiveMomenttLocal()
        {
            return MathExtensions.MathEx.IsGreaterOrEqualThan(mMtLocal, MathExtensions.MathEx.ZERO);
        }

        protected Boolean GetIsReverseCurvature()
        {
            return this.mForce.IsReverseCurvature;
        }

        /// <summary>
        /// Null passes through unchanged; a null is not replaced with a default Cb or Cm.
        /// </summary>
        protected Nullable<Double> GetForceCbr()
        {
            return mForce.Cbr;
        }

        protected Nullable<Double> GetForceCbt()
        {
            return mForce.Cbt;
        }

        protected Nullable<Double> GetForceCmr()
        {
            return mForce.Cmr;
        }

        protected Nullable<Double> GetForceCmt()
        {
            return mForce.Cmt;
        }

        protected Boolean GetIsAngleRestrainedOnlyAtMaximumMomentr()
        {
            return mForce.IsAngleRestrainedOnlyAtMaximumMomentR;
        }

        protected Boolean GetIsAngleRestrainedOnlyAtMaximumMomentt()
        {
            return mForce.IsAngleRestrainedOnlyAtMaximumMomentT;
        }

        protected Double GetForceMaximumCompressiveStress()
        {
            return mForce.MaximumCompressiveStress;
        }

        protected Double GetForceSectionAreaAtMaximumCompressiveStress()
        {
            return mForce.SectionAreaAtMaximumCompressiveStress;
        }

        protected Double GetForceTopFlangeMaximumFlexuralStress()
        {
            return mForce.TopFlangeMaximumFlexuralStress;
        }

        protected Double GetForceBottomFlangeMaximumFlexuralStress()
        {
            return mForce.BottomFlangeMaximumFlexuralStress;
        }

        protected Double GetForceTopFlangeMomentAtMaxSection()
        {
            return mForce.TopFlangeMomentAtMaxSection;
        }

        protected Double GetForceTopFlangeMomentAtMidSection()
        {
            return mForce.TopFlangeMomentAtMidSection;
        }

        protected Double GetForceTopFlangeMomentAtMinSection()
        {
            return mForce.TopFlangeMomentAtMinSection;
        }

        protected Double GetForceBottomFlangeMomentAtMaxSection()
        {
            return mForce.BottomFlangeMomentAtMaxSection;
        }

        protected Double GetForceBottomFlangeMomentAtMidSection()
        {
            return mForce.BottomFlangeMomentAtMidSection;
        }

        protected Double GetForceBottomFlangeMomentAtMinSection()
        {
            return mForce.BottomFlangeMomentAtMinSection;
        }
    }
}
