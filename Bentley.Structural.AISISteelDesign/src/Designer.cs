/*
 * Base for designers that each take one Force. At construction it converts the Force's
 * principal-axis moments and shears into the member's local axes through the member's
 * PrincipalToLocal. Subclasses read their inputs only through the protected getters: the plain
 * getters return the stored Force values and the Local getters return the converted ones. In both
 * families the M25, M50 and M75 moments come back as magnitudes, while the M0 and M100 end values
 * keep their sign. Subclasses supply InternalDesign and InternalAssignResults.
 */
using System;

using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.SteelDesign;

using MathExtensions;

namespace Bentley.Structural.AISISteelDesign
{
	internal abstract class Designer<M, MDR> : CDesigner<M, Force, MDR> where M : CMember
    {
        #region Constructor

        /// <summary>
        /// The base constructor runs first, so GetMember is usable here. m_force must be assigned
        /// before the three calculations because each of them reads it. The local arrays come from
        /// field initializers, so they already exist at this point.
        /// </summary>
        public Designer(M Member, Force Force)
            : base(Member, Force)
        {
            m_force = Force;
            CalculateLocalMoments();
            CalculateLocalQuarterMoments();
            CalculateLocalShearForces();
        }

        #endregion

        #region Force Methods

        protected Double GetForceMr()
        {
            return m_force.Mr;
        }

        protected Double GetForceMt()
        {
            return m_force.Mt;
        }

        protected Double GetForceMrLocal()
        {
            return m_MrLocal;
        }

        protected Double GetForceMtLocal()
        {
            return m_MtLocal;
        }

        /// <summary>
        /// Stays null when Cbr was never set; it is passed on as a nullable with no default
        /// substituted.
        /// </summary>
        protected Double? GetForceCbr()
        {
            return m_force.Cbr;
        }

        protected Double? GetForceCbt()
        {
            return m_force.Cbt;
        }

        protected ETransverseLoad GetForceTransverseLoadr()
        {
            return m_force.TransverseLoadr;
        }

        protected ETransverseLoad GetForceTransverseLoadt()
        {
            return m_force.TransverseLoadt;
        }

        protected Double? GetForceCmr()
        {
            return m_force.Cmr;
        }

        protected Double? GetForceCmt()
        {
            return m_force.Cmt;
        }

        protected Double GetForceVr()
        {
            return m_force.Vr;
        }

        protected Double GetForceVt()
        {
            return m_force.Vt;
        }

        protected Double GetForceVrLocal()
        {
            return m_VrLocal;
        }

        protected Double GetForceVtLocal()
        {
            return m_VtLocal;
        }

        protected Double GetM0t()
        {
            return m_force.M0t;
        }

        protected Double GetM25t()
        {
            return Math.Abs(m_force.M25t);
        }

        protected Double GetM50t()
        {
            return Math.Abs(m_force.M50t);
        }

        protected Double GetM75t()
        {
            return Math.Abs(m_force.M75t);
        }

        protected Double GetM100t()
        {
            return m_force.M100t;
        }

        protected Double GetM0r()
        {
            return m_force.M0r;
        }

        protected Double GetM25r()
        {
            return Math.Abs(m_force.M25r);
        }

        protected Double GetM50r()
        {
            return Math.Abs(m_force.M50r);
        }

        protected Double GetM75r()
        {
            return Math.Abs(m_force.M75r);
        }

        protected Double GetM100r()
        {
            return m_force.M100r;
        }

        protected Double GetM0tLocal()
        {
            return m_quarterMtLocal[0];
        }

        protected Double GetM25tLocal()
        {
            return Math.Abs(m_quarterMtLocal[1]);
        }

        protected Double GetM50tLocal()
        {
            return Math.Abs(m_quarterMtLocal[2]);
        }

        protected Double GetM75tLocal()
        {
            return Math.Abs(m_quarterMtLocal[3]);
        }

        protected Double GetM100tLocal()
        {
            return m_quarterMtLocal[4];
        }

        protected Double GetM0rLocal()
        {
            return m_quarterMrLocal[0];
        }

        protected Double GetM25rLocal()
        {
            return Math.Abs(m_quarterMrLocal[1]);
        }

        protected Double GetM50rLocal()
        {
            return Math.Abs(m_quarterMrLocal[2]);
        }

        protected Double GetM75rLocal()
        {
            return Math.Abs(m_quarterMrLocal[3]);
        }

        protected Double GetM100rLocal()
        {
            return m_quarterMrLocal[4];
        }

        /// <summary>
        /// Read directly from the Force's own MMaxt, not recomputed from the quarter moments as
        /// GetMMaxtLocal is.
        /// </summary>
        protected Double GetMMaxt()
        {
            return Math.Abs(m_force.MMaxt);
        }

        protected Double GetMMaxr()
        {
            return Math.Abs(m_force.MMaxr);
        }

        /// <summary>
        /// Finds the signed local moment with the largest magnitude among the five points and
        /// returns its absolute value. For local moments {3, -7, 5, 2, -4} it returns 7.
        /// </summary>
        protected Double GetMMaxtLocal()
        {
            return Math.Abs(GetMaxAbsMoment(m_quarterMtLocal));
        }

        protected Double GetMMaxrLocal()
        {
            return Math.Abs(GetMaxAbsMoment(m_quarterMrLocal));
        }

        #endregion

        #region Auxiliar Methods

        private
        void
        CalculateLocalMoments()
        {
            // The Mr and Mt pair is converted in one call because the conversion takes both
            // principal components together.
            GetMember().PrincipalToLocal(m_force.Mr, m_force.Mt, out m_MrLocal, out m_MtLocal);
        }

        private
        void
        CalculateLocalQuarterMoments()
        {
            // Indexes 0 to 4 of each array hold the M0, M25, M50, M75 and M100 positions, in the
            // same order as Force's backing arrays. The Local getters above rely on this order.
            GetMember().PrincipalToLocal(m_force.M0r, m_force.M0t, out m_quarterMrLocal[0], out m_quarterMtLocal[0]);
            GetMember().PrincipalToLocal(m_force.M25r, m_force.M25t, out m_quarterMrLocal[1], out m_quarterMtLocal[1]);
            GetMember().PrincipalToLocal(m_force.M50r, m_force.M50t, out m_quarterMrLocal[2], out m_quarterMtLocal[2]);
            GetMember().PrincipalToLocal(m_force.M75r, m_force.M75t, out m_quarterMrLocal[3], out m_quarterMtLocal[3]);
            GetMember().PrincipalToLocal(m_force.M100r, m_force.M100t, out m_quarterMrLocal[4], out m_quarterMtLocal[4]);
        }

        private
        void
        CalculateLocalShearForces()
        {
            // Shears go through the same principal-to-local conversion as the moments.
            GetMember().PrincipalToLocal(m_force.Vr, m_force.Vt, out m_VrLocal, out m_VtLocal);
        }

        /// <summary>
        /// Scans all five entries and keeps the signed value with the largest magnitude. The loop
        /// bound assumes the array holds exactly five entries.
        /// </summary>
        private Double GetMaxAbsMoment(Double[] QuaterMoments)
        {
            var Mmax = QuaterMoments[0];
            for (Int32 i = 1; i < 5; ++i)
            {
                if (Math.Abs(QuaterMoments[i]).IsGreaterThan(Math.Abs(Mmax)))
                {
                    Mmax = QuaterMoments[i];
                }
            }
            return Mmax;
        }
        #endregion

        #region Auxiliar Members

        /// <summary>
        /// Set once in the constructor. The local fields below are snapshots taken at construction
        /// and are not refreshed if the Force's properties are changed afterwards.
        /// </summary>
        private readonly Force m_force;
        private Double m_MrLocal;
        private Double m_MtLocal;
        private Double m_VrLocal;
        private Double m_VtLocal;
		/// <summary>
		/// Filled through out arguments in CalculateLocalQuarterMoments, which is why they are
		/// allocated by initializer before the constructor body runs.
		/// </summary>
		private Double[] m_quarterMrLocal = new Double[5];
		private Double[] m_quarterMtLocal = new Double[5];

		#endregion

		protected abstract override void InternalDesign();
		protected abstract override void InternalAssignResults(MDR Results, Int32 Index);
	}
}
