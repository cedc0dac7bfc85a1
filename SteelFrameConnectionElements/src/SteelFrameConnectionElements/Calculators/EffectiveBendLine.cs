/*
 * Extends a bend line with the anchors whose loads it carries and turns their forces into a
 * bending moment per unit length. Join first merges the geometry through BendLine.Join and appends
 * the other line's anchors only on success, so a failed join leaves both lines unchanged.
 */
using MathExtensions.XYZ;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Calculators
{
    public class EffectiveBendLine : BendLine
    {
        private readonly List<Anchor> m_Anchors = new List<Anchor>();

        /// <summary>
        /// Starts with no anchors, so TotalMoment is 0 until anchors are joined in.
        /// </summary>
        public EffectiveBendLine(xyz p1, xyz p2, double tanAngle) : base(p1, p2, tanAngle)
        {
        }
        /// <summary>
        /// The base constructor projects the anchor onto bendLine, and that anchor becomes the
        /// first one carried.
        /// </summary>
        public EffectiveBendLine(BendLine bendLine, Anchor anchor, double tanAngle) : base(bendLine, anchor, tanAngle)
        {
            m_Anchors.Add(anchor);
        }

        public bool Join(EffectiveBendLine effectiveBendLine)
        {
            bool result = base.Join(effectiveBendLine);

            if (!result)
            {
                return result;
            }

            for (int i = 0; i < effectiveBendLine.AnchorCount; i++)
            {
                m_Anchors.Add(effectiveBendLine.Anchors(i));
            }

            return result;
        }

        public int AnchorCount
        {
            get { return m_Anchors.Count; }
        }

        public Anchor Anchors(int anchorIndex)
        {
            return m_Anchors[anchorIndex];
        }

        /// <summary>
        /// The anchor force times the anchor's distance to the line through P1 and P2, as measured
        /// by MathXYZ.DistancePointAndLine.
        /// </summary>
        public double Moment(int anchorIndex)
        {
            return m_Anchors[anchorIndex].Force * Distance(anchorIndex);
        }

        public double Distance(int anchorIndex)
        {
            return MathXYZ.DistancePointAndLine(m_Anchors[anchorIndex].P, P1, P2);
        }

        public double TotalMoment
        {
            get
            {
                double totalMoment = 0;
                for (int i = 0; i < m_Anchors.Count; i++)
                {
                    totalMoment += Moment(i);
                }
                return totalMoment;
            }
        }

        /// <summary>
        /// Example: forces 10 and 5 at distances 2 and 4 give a TotalMoment of 40, and with a
        /// Length of 8 the unitary moment is 5. A zero-length line gives an infinite or NaN result.
        /// </summary>
        public double UnitaryMoment
        {
            get
            {
                return TotalMoment / Length;
            }
        }
    }
}
