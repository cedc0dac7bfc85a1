/*
 * Carries one set of member forces for design. It holds five moments along the member for each of
 * the r and t axes, a maximum moment per axis, optional Cb and Cm values and transverse-load
 * kinds, and inherits the remaining members from CForceBase. The torsion and web crippling values
 * are guarded: their setters call CheckStillBuilding and their getters call CheckFullyBuilt, both
 * from CForceBase. The moment, Cb, Cm, transverse-load, reaction and middle-span members have no
 * such checks. Designer reads these values once, when it is constructed.
 */
using System;

namespace Bentley.Structural.AISISteelDesign
{
	public class Force : SteelDesign.CForceBase
	{
		#region Moment Minor Bending Methods

		/// <summary>
		/// Stays null until set; Designer passes it on as a nullable with no default substituted.
		/// </summary>
		public System.Double? Cbr
        {
            get
            {
                return m_Cbr;
            }
            set
            {
                m_Cbr = value;
            }
        }

        /// <summary>
        /// Backed by slot 0 of m_Mr. M25r to M100r use slots 1 to 4, the order Designer relies on
        /// when it converts them to local axes.
        /// </summary>
        public System.Double M0r
        {
            get
            {
                return m_Mr[0];
            }
            set
            {
                m_Mr[0] = value;
            }
        }

        /// <summary>
        /// Stored with its sign. Designer returns the absolute value of M25r, M50r and M75r but
        /// keeps M0r and M100r signed.
        /// </summary>
        public System.Double M25r
        {
            get
            {
                return m_Mr[1];
            }
            set
            {
                m_Mr[1] = value;
            }
        }

        /// <summary>
        /// M50r is slot 2, the middle one of the five entries.
        /// </summary>
        public System.Double M50r
        {
            get
            {
                return m_Mr[2];
            }
            set
            {
                m_Mr[2] = value;
            }
        }

        public System.Double M75r
        {
            get
            {
                return m_Mr[3];
            }
            set
            {
                m_Mr[3] = value;
            }
        }

        public System.Double M100r
        {
            get
            {
                return m_Mr[4];
            }
            set
            {
                m_Mr[4] = value;
            }
        }

        /// <summary>
        /// Stored separately from the five moments, so setting M0r to M100r does not change it.
        /// Designer reads it directly for GetMMaxr, while the local maximum comes from the five
        /// moments.
        /// </summary>
        public System.Double MMaxr
        {
            get
            {
                return m_Mmaxr;
            }
            set
            {
                m_Mmaxr = value;
            }
        }

        #endregion

        #region Moment MajorBending Methods

		/// <summary>
		/// Nullable in the same way as Cbr, for the t axis.
		/// </summary>
		public System.Double? Cbt
		{
			get
			{
				return m_Cbt;
			}
			set
			{
				m_Cbt = value;
			}
		}

		/// <summary>
		/// Slot 0 of m_Mt; the t-axis moments mirror the r-axis layout slot for slot.
		/// </summary>
		public System.Double M0t
        {
            get
            {
                return m_Mt[0];
            }
            set
            {
                m_Mt[0] = value;
            }
        }

        public System.Double M25t
        {
            get
            {
                return m_Mt[1];
            }
            set
            {
                m_Mt[1] = value;
            }
        }

        public System.Double M50t
        {
            get
            {
                return m_Mt[2];
            }
            set
            {
                m_Mt[2] = value;
            }
        }

        public System.Double M75t
        {
            get
            {
                return m_Mt[3];
            }
            set
            {
                m_Mt[3] = value;
            }
        }

        public System.Double M100t
        {
            get
            {
                return m_Mt[4];
            }
            set
            {
                m_Mt[4] = value;
            }
        }

        /// <summary>
        /// Like MMaxr, it is not derived from the t-axis moments.
        /// </summary>
        public System.Double MMaxt
        {
            get
            {
                return m_Mmaxt;
            }
            set
            {
                m_Mmaxt = value;
            }
        }

        /// <summary>
        /// Holds WithoutTransverseLoad until a caller sets it.
        /// </summary>
        public ETransverseLoad TransverseLoadr
        {
            get
            {
                return m_TransverseLoadr;
            }
            set
            {
                m_TransverseLoadr = value;
            }
        }

        public ETransverseLoad TransverseLoadt
        {
            get
            {
                return m_TransverseLoadt;
            }
            set
            {
                m_TransverseLoadt = value;
            }
        }

        #endregion

        #region Cm Methods

		/// <summary>
		/// Nullable like the Cb values; Designer returns it exactly as given.
		/// </summary>
		public System.Double? Cmr
        {
            get
            {
                return m_Cmr;
            }
            set
            {
                m_Cmr = value;
            }
        }

        public System.Double? Cmt
        {
            get
            {
                return m_Cmt;
            }
            set
            {
                m_Cmt = value;
            }
        }

        #endregion

        #region Torsion Methods

        /// <summary>
        /// The getter calls CheckFullyBuilt and the setter calls CheckStillBuilding, so this value
        /// is written and read in the separate phases CForceBase defines. Every web crippling
        /// property below, except ForceReactiont and IsMomentInMiddleSpan, follows the same
        /// pattern.
        /// </summary>
        public System.Double DeltaHr
        {
            get
            {
                CheckFullyBuilt();
                return m_DeltaHr;
            }

            set
            {
                CheckStillBuilding();
                m_DeltaHr = value;
            }
        }

        public System.Double DeltaHt
        {
            get
            {
                CheckFullyBuilt();
                return m_DeltaHt;
            }

            set
            {
                CheckStillBuilding();
                m_DeltaHt = value;
            }
        }

        #endregion

        #region Web Crippling Methods

        /// <summary>
        /// Guarded like DeltaHr: every read and write goes through the CForceBase checks first.
        /// </summary>
        public System.Double Pnt
        {
            get
            {
                CheckFullyBuilt();
                return m_Pnt;
            }

            set
            {
                CheckStillBuilding();
                m_Pnt = value;
            }
        }

        public System.Double Plt
        {
            get
            {
                CheckFullyBuilt();
                return m_Plt;
            }

            set
            {
                CheckStillBuilding();
                m_Plt = value;
            }
        }

        public System.Double Mntr
        {
            get
            {
                CheckFullyBuilt();
                return m_Mntr;
            }

            set
            {
                CheckStillBuilding();
                m_Mntr = value;
            }
        }

        public System.Double Mltr
        {
            get
            {
                CheckFullyBuilt();
                return m_Mltr;
            }

            set
            {
                CheckStillBuilding();
                m_Mltr = value;
            }
        }

        public System.Double Mntt
        {
            get
            {
                CheckFullyBuilt();
                return m_Mntt;
            }

            set
            {
                CheckStillBuilding();
                m_Mntt = value;
            }
        }

        public System.Double Mltt
        {
            get
            {
                CheckFullyBuilt();
                return m_Mltt;
            }

            set
            {
                CheckStillBuilding();
                m_Mltt = value;
            }
        }

        /// <summary>
        /// A value stored by the caller, not a sum computed from Pnt or any other property here.
        /// </summary>
        public System.Double SumPnt
        {
            get
            {
                CheckFullyBuilt();
                return m_SumPnt;
            }

            set
            {
                CheckStillBuilding();
                m_SumPnt = value;
            }
        }

        /// <summary>
        /// Pfmr and Pfmt are plain stored inputs with the same build-phase checks.
        /// </summary>
        public System.Double Pfmr
        {
            get
            {
                CheckFullyBuilt();
                return m_Pfmr;
            }

            set
            {
                CheckStillBuilding();
                m_Pfmr = value;
            }
        }

        public System.Double Pfmt
        {
            get
            {
                CheckFullyBuilt();
                return m_Pfmt;
            }

            set
            {
                CheckStillBuilding();
                m_Pfmt = value;
            }
        }

        /// <summary>
        /// Also stored directly; nothing in this class adds other values into it.
        /// </summary>
        public System.Double SumHr
        {
            get
            {
                CheckFullyBuilt();
                return m_SumHr;
            }

            set
            {
                CheckStillBuilding();
                m_SumHr = value;
            }
        }

        public System.Double SumHt
        {
            get
            {
                CheckFullyBuilt();
                return m_SumHt;
            }

            set
            {
                CheckStillBuilding();
                m_SumHt = value;
            }
        }

        /// <summary>
        /// Has no build-phase checks, unlike its neighbours, so this class lets it be read or
        /// written at any point.
        /// </summary>
        public System.Double ForceReactiont
        {
            get
            {
                return m_forceReactiont;
            }

            set
            {
                m_forceReactiont = value;
            }
        }

        /// <summary>
        /// Defaults to false and is also unchecked.
        /// </summary>
        public
        System.Boolean
        IsMomentInMiddleSpan
        {
            get
            {
                return m_isMomentInMiddleSpan;
            }
            set
            {
                m_isMomentInMiddleSpan = value;
            }
        }
        #endregion

        #region MoreMembers

        /// <summary>
        /// Five slots per axis, allocated with the object. The properties write into the slots, and
        /// the arrays themselves are never replaced.
        /// </summary>
        private System.Double[] m_Mr = new System.Double[5];
        private System.Double[] m_Mt = new System.Double[5];
        /// <summary>
        /// Nullable fields start as null, so Cb and Cm report no value until assigned.
        /// </summary>
        private System.Double? m_Cbr;
        private System.Double? m_Cbt;
        /// <summary>
        /// Start at zero and are never updated from m_Mr or m_Mt.
        /// </summary>
        private System.Double m_Mmaxr;
        private System.Double m_Mmaxt;
        private ETransverseLoad m_TransverseLoadr = ETransverseLoad.WithoutTransverseLoad;
        private ETransverseLoad m_TransverseLoadt = ETransverseLoad.WithoutTransverseLoad;
        private System.Double? m_Cmr;
        private System.Double? m_Cmt;
        private System.Double m_DeltaHr;
        private System.Double m_DeltaHt;

        #region Web Crippling Members

        /// <summary>
        /// Every web crippling value starts at zero until set.
        /// </summary>
        private System.Double m_Pnt;
        private System.Double m_Plt;
        private System.Double m_Mntr;
        private System.Double m_Mltr;
        private System.Double m_Mntt;
        private System.Double m_Mltt;
        private System.Double m_SumPnt;
        private System.Double m_Pfmr;
        private System.Double m_Pfmt;
        private System.Double m_SumHr;
        private System.Double m_SumHt;
        private System.Double m_forceReactiont;
        private Boolean m_isMomentInMiddleSpan;
        #endregion

        #endregion
    }
}
