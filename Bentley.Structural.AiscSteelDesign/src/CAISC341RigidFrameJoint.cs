/*
 * Works out the beam-to-column moment ratio at one rigid frame joint from up to two columns, two
 * beams and two plastic hinges. Every formula comes from the AISC 341-05 design-code object. This
 * class only selects inputs, skips absent members and adds up the sides. Any member or hinge may
 * be null: a missing column or beam side gives a null single value and adds 0 to its sum. Nothing
 * is cached. Each public property rebuilds its whole chain from the readonly fields on every read,
 * and the sums call each side getter more than once.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC341_05;
using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;

namespace Bentley.Structural.AiscSteelDesign
{
    internal class CAISC341RigidFrameJoint : IAISC341RigidFrameJoint
    {
        /// <summary>
        /// Any of these six fields may be null; each getter checks for the members it needs before
        /// it uses them.
        /// </summary>
        private readonly IJointColumn m_topColumn;
        private readonly IJointColumn m_bottomColumn;

        private readonly IJointBeam m_rightBeam;
        private readonly IJointBeam m_leftBeam;

        private readonly IJointPlasticHinge m_rightPlasticHinge;
        private readonly IJointPlasticHinge m_leftPlasticHinge;

        /// <summary>
        /// It is used only after the needed members have been found present, so a joint with no
        /// members never touches it.
        /// </summary>
        private readonly IDesignCodeAISC341_05 m_designCode;

        #region Private Getter Methods
        /// <summary>
        /// Passes the column's Z, Fy, Pc and Ag to Mpci, in that order.
        /// </summary>
        private Nullable<double> GetTopMpc()
        {
            if (m_topColumn != null)
            {
                return m_designCode.Mpci(m_topColumn.Z, m_topColumn.Fy, m_topColumn.Pc, m_topColumn.Ag);
            }

            return null;
        }

        private Nullable<double> GetBottomMpc()
        {
            if (m_bottomColumn != null)
            {
                return m_designCode.Mpci(m_bottomColumn.Z, m_bottomColumn.Fy, m_bottomColumn.Pc, m_bottomColumn.Ag);
            }

            return null;
        }

        /// <summary>
        /// An absent column adds 0; for example, a top Mpc of 500 with no bottom column gives 500.
        /// Each present side is computed twice, once for the check and once for the value.
        /// </summary>
        private double GetSumMpc()
        {
            double valTopMpc = 0.0;
            double valBottomMpc = 0.0;

            if (GetTopMpc().HasValue)
            {
                valTopMpc = GetTopMpc().Value;
            }

            if (GetBottomMpc().HasValue)
            {
                valBottomMpc = GetBottomMpc().Value;
            }

            return valTopMpc + valBottomMpc;
        }

        /// <summary>
        /// Passes Ry, Z and Fy to Mpri; this is a different argument order from the column formula.
        /// </summary>
        private Nullable<double> GetRightMpr()
        {
            if (m_rightBeam != null)
            {
                return m_designCode.Mpri(m_rightBeam.Ry, m_rightBeam.Z, m_rightBeam.Fy);
            }

            return null;
        }

        private Nullable<double> GetLeftMpr()
        {
            if (m_leftBeam != null)
            {
                return m_designCode.Mpri(m_leftBeam.Ry, m_leftBeam.Z, m_leftBeam.Fy);
            }

            return null;
        }

        /// <summary>
        /// The column whose depth d the beams' Mv take: the bottom column, or the top column when
        /// there is no bottom column.
        /// </summary>
        private IJointColumn DepthColumn => m_bottomColumn ?? m_topColumn;

        /// <summary>
        /// Null unless the right beam, the right hinge and a column are present.
        /// </summary>
        private Nullable<double> GetRightMv()
        {
            if (m_rightBeam != null &&
                m_rightPlasticHinge != null &&
                DepthColumn != null)
            {
                // The design code receives Fy times Z as one product, together with the hinge's Lh
                // and Vg; the left side does the same.
                double vh1 = m_designCode.Vh1(m_rightBeam.Ry, m_rightBeam.Fy*m_rightBeam.Z, m_rightPlasticHinge.Lh, m_rightPlasticHinge.Vg);
                double vh2 = m_designCode.Vh2(m_rightBeam.Ry, m_rightBeam.Fy*m_rightBeam.Z, m_rightPlasticHinge.Lh, m_rightPlasticHinge.Vg);

                // Both hinge shears, the depth d of the chosen column and the hinge's Sh make up
                // the beam's Mv.
                return m_designCode.Mvi(vh1, vh2, DepthColumn.d, m_rightPlasticHinge.Sh);
            }

            return null;
        }

        /// <summary>
        /// Same preconditions as the right side, including the choice of column depth.
        /// </summary>
        private Nullable<double> GetLeftMv()
        {
            if (m_leftBeam != null &&
                m_leftPlasticHinge != null &&
                DepthColumn != null)
            {
                double vh1 = m_designCode.Vh1(m_leftBeam.Ry, m_leftBeam.Fy * m_leftBeam.Z, m_leftPlasticHinge.Lh, m_leftPlasticHinge.Vg);
                double vh2 = m_designCode.Vh2(m_leftBeam.Ry, m_leftBeam.Fy * m_leftBeam.Z, m_leftPlasticHinge.Lh, m_leftPlasticHinge.Vg);

                return m_designCode.Mvi(vh1, vh2, DepthColumn.d, m_leftPlasticHinge.Sh);
            }

            return null;
        }

        /// <summary>
        /// Returns null unless both Mpr and Mv exist for this side. In that case Mpbi receives
        /// freshly recomputed values rather than the one held in temp.
        /// </summary>
        private Nullable<double> GetRightMpb()
        {
            Nullable<double> temp = GetRightMpr();

            if (temp.HasValue)
            {
                temp = GetRightMv();

                if (temp.HasValue)
                {
                    return m_designCode.Mpbi(GetRightMpr().Value, GetRightMv().Value);
                }
            }

            return null;
        }

        /// <summary>
        /// Follows the same two-step null check as the right side.
        /// </summary>
        private Nullable<double> GetLeftMpb()
        {
            Nullable<double> temp = GetLeftMpr();

            if (temp.HasValue)
            {
                temp = GetLeftMv();

                if (temp.HasValue)
                {
                    return m_designCode.Mpbi(GetLeftMpr().Value, GetLeftMv().Value);
                }
            }

            return null;
        }

        /// <summary>
        /// A side with no Mpb adds 0, so a joint with one complete beam side gives that side's Mpb
        /// alone.
        /// </summary>
        private double GetSumMpb()
        {
            double valRightMpb = 0.0;
            double valLeftMpb = 0.0;

            if (GetRightMpb().HasValue)
            {
                valRightMpb = GetRightMpb().Value;
            }

            if (GetLeftMpb().HasValue)
            {
                valLeftMpb = GetLeftMpb().Value;
            }

            return valRightMpb + valLeftMpb;
        }

        /// <summary>
        /// The design code receives the two sums, with the column sum first. With no members
        /// present, both sums are 0.0.
        /// </summary>
        private double GetBeamToColumnRatio()
        {
            return m_designCode.BeamToColumnRatio(GetSumMpc(), GetSumMpb());
        }
        #endregion

        #region Constructos
        /// <summary>
        /// Parameters arrive bottom column before top column and right beam before left beam;
        /// swapping two arguments of the same type still compiles but changes which column sets d.
        /// </summary>
        public CAISC341RigidFrameJoint
                (
                    IJointColumn bottomColumn,
                    IJointColumn topColumn,
                    IJointBeam righBeam,
                    IJointBeam leftBeam,
                    IJointPlasticHinge rightPlasticHinge,
                    IJointPlasticHinge leftPlasticHinge,
                    IDesignCodeAISC341_05 designCode
                )
        {
            m_topColumn = topColumn;
            m_bottomColumn = bottomColumn;

            m_rightBeam = righBeam;
            m_leftBeam = leftBeam;

            m_rightPlasticHinge = rightPlasticHinge;
            m_leftPlasticHinge = leftPlasticHinge;

            m_designCode = designCode;
        }
        #endregion

        #region Public getter methods
        /// <summary>
        /// Every read runs the whole chain again: the column Mpc values, both beam Mpr and Mv
        /// values, both Mpb values and then the ratio.
        /// </summary>
        public double ColumnBeamMomentRatio
        {
            get
            {
                return this.GetBeamToColumnRatio();
            }
        }

        public double SumMpc
        {
            get
            {
                return this.GetSumMpc();
            }
        }

        public double SumMpb
        {
            get
            {
                return this.GetSumMpb();
            }
        }

        /// <summary>
        /// Null when the right beam is absent, even if a hinge was given.
        /// </summary>
        public Nullable<double> RightMpr
        {
            get
            {
                return this.GetRightMpr();
            }
        }

        public Nullable<double> LeftMpr
        {
            get
            {
                return this.GetLeftMpr();
            }
        }

        /// <summary>
        /// Null when the right beam, the right hinge or both columns are missing.
        /// </summary>
        public Nullable<double> RightMv
        {
            get
            {
                return this.GetRightMv();
            }
        }

        public Nullable<double> LeftMv
        {
            get
            {
                return this.GetLeftMv();
            }
        }

        public Nullable<double> RightMpb
        {
            get
            {
                return this.GetRightMpb();
            }
        }

        public Nullable<double> LeftMpb
        {
            get
            {
                return this.GetLeftMpb();
            }
        }

        public Nullable<double> TopMpc
        {
            get
            {
                return this.GetTopMpc();
            }
        }

        public Nullable<double> BottomMpc
        {
            get
            {
                return this.GetBottomMpc();
            }
        }
        #endregion
    }
}
