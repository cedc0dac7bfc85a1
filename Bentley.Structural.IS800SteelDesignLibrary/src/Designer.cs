using Bentley.Structural.SteelDesign;
using MathExtensions;

namespace Bentley.Structural.IS800SteelDesignLibrary
{
    /// <summary>
    /// This is the base class for those operations that will be common between
    /// WSD and LSD designs
    /// </summary>
    /// <typeparam name="M"> Any derived of <see cref="CMember"/></typeparam>
    /// <typeparam name="MDR"> Any Interface derived of <see cref="IMemberDesignResultsIS_800_07{CForce}"/> </typeparam>
    internal abstract class Designer<M, MDR>
        : CDesigner<M, CForce, MDR>
        where M : CMember
    {
        readonly CForce m_force;
        readonly double[] m_quarterMrLocal = new double[5];
        readonly double[] m_quarterMtLocal = new double[5];
        double m_MrLocal;
        double m_MtLocal;
        double m_VrLocal;
        double m_VtLocal;

        public Designer(M Member, CForce Force)
            : base(Member, Force)
        {
            // Local components are computed here and cached, so later reads of the local getters
            // never recompute them.
            m_force = Force;
            CalculateLocalMoments();
            CalculateLocalShearForces();
        }

        protected abstract override void InternalDesign();

        protected abstract override void InternalAssignResults(MDR Results, int Index);

        /// <summary>
        /// Calculate the local Mr and Mt
        /// </summary>
        private void CalculateLocalMoments()
        {
            // The principal r/t pair is converted together because each local component depends on
            // both principal values.
            GetMember().PrincipalToLocal(m_force.Mr, m_force.Mt, out m_MrLocal, out m_MtLocal);
        }

        private void CalculateLocalShearForces()
        {
            GetMember().PrincipalToLocal(m_force.Vr, m_force.Vt, out m_VrLocal, out m_VtLocal);
        }

        /// <summary>
        /// Returns the maximum moment from all five quarter points 
        /// </summary>
        /// <param name="QuarterMoments"> Moment defined at each quarter point </param>
        /// <returns> the maximum moment </returns>
        private double GetMaxMoment(double[] QuarterMoments)
        {
            double maxMoment = 0.0;
            for (int i = 0; i < 5; i++)
            {
                if (MathEx.IsGreaterThan(QuarterMoments[i], maxMoment))
                {
                    maxMoment = QuarterMoments[i];
                }
            }
            return maxMoment;
        }

        /// <summary>
        /// Returns design force Vt
        /// </summary>
        protected double GetForceVt()
        {
            double Vt = m_force.Vt;

            return Vt;
        }

        /// <summary>
        /// Returns design force Mr
        /// </summary>
        protected double GetForceMr()
        {
            double Mr = m_force.Mr;

            return Mr;
        }

        /// <summary>
        /// Returns design force Mt
        /// </summary>
        protected double GetForceMt()
        {
            double Mt = m_force.Mt;

            return Mt;
        }

        /// <summary>
        /// Returns design force Mr
        /// </summary>
        protected double GetForceMrLocal()
        {
            double MrLocal = m_MrLocal;

            return MrLocal;
        }

        /// <summary>
        /// Returns design force Mt
        /// </summary>
        protected double GetForceMtLocal()
        {
            double MtLocal = m_MtLocal;

            return MtLocal;
        }

        /// <summary>
        /// Returns design force Ms
        /// </summary>
        protected double GetForceMs()
        {
            double Ms = m_force.Ms;

            return Ms;
        }

        /// <summary>
        /// Returns design force Vr
        /// </summary>
        protected double GetForceVr()
        {
            double Vr = m_force.Vr;

            return Vr;
        }

        /// <summary>
        /// Returns design force VrLocal
        /// </summary>
        protected double GetForceVrLocal()
        {
            double VrLocal = m_VrLocal;

            return VrLocal;
        }

        /// <summary>
        /// Returns design force VtLocal
        /// </summary>
        protected double GetForceVtLocal()
        {
            double VtLocal = m_VtLocal;

            return VtLocal;
        }

        /// <summary>
        /// Returns design force Ns
        /// </summary>
        protected double GetForceNs()
        {
            double Ns = m_force.Ps;

            return Ns;
        }

        /// <summary>
        /// Returns design force Ns in compression case only
        /// </summary>
        protected double GetForceNsCompression()
        {
            double NsCompression = m_force.PsCompression;

            return NsCompression;
        }

        /// <summary>
        /// Returns design force Ns in tension case only
        /// </summary>
        protected double GetForceNsTension()
        {
            double NsTension = m_force.PsTension;

            return NsTension;
        }

        /// <summary>
        /// Returns the element under compression
        /// </summary>
        protected EElementUnderCompression GetElementUnderCompression()
        {
            if (MathEx.IsZero(GetForceMr()))
            {
                return EElementUnderCompression.WholeSection;
            }
            else if (MathEx.IsGreaterThan(GetForceMr(), MathEx.ZERO))
            {
                return EElementUnderCompression.TopElements;
            }
            else
            {
                return EElementUnderCompression.BottomElements;
            }
        }

        /// <summary>
        /// true when moment in r dir. is positive
        /// </summary>
        protected bool GetPositiveMomentr()
        {
            return m_force.PositiveMomentr;
        }

        /// <summary>
        /// true when moment in t dir. is positive
        /// </summary>
        protected bool GetPositiveMomentt()
        {
            return m_force.PositiveMomentt;
        }

        /// <summary>
        /// true when local moment in r dir. is positive
        /// </summary>
        protected bool GetPositiveMomentrLocal()
        {
            return MathEx.IsGreaterOrEqualThan(m_MrLocal, MathEx.ZERO);
        }

        /// <summary>
        /// true when local moment in t dir. is positive
        /// </summary>
        protected bool GetPositiveMomenttLocal()
        {
            return MathEx.IsGreaterOrEqualThan(m_MtLocal, MathEx.ZERO);
        }

        /// <summary>
        /// returns maximum moment about local dir t in [mmXX]
        /// </summary>
        protected double GetMMaxt()
        {
            return System.Math.Abs(m_force.MMaxt);
        }

        /// <summary>
        /// returns maximum moment about local dir r in [mmXX]
        /// </summary>
        protected double GetMMaxr()
        {
            return System.Math.Abs(m_force.MMaxr);
        }
    }
}
