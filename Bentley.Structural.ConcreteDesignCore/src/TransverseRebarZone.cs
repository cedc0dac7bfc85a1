using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    // this is basically a struct, but since these are reference types we're making
    // it immutable to avoid problems.
    public abstract class TransverseRebarZone : ITransverseRebarZone
    {
        /// <summary>
        /// Ratios are stored after snapping to the SpanRatioTools grid, so they can be compared
        /// with == against other snapped ratios, as TransverseZoneAtFrameRatio does.
        /// </summary>
        readonly double m_startRatio;
        readonly double m_endRatio;
        readonly List<double> m_AsvDensityX;
        readonly List<double> m_AsvDensityY;
        readonly List<int> m_transverseType;
        readonly double m_maxSpacing;
        readonly IIndividualRebarSection m_rebarMaterial;

        public abstract ITransverseRebarData TransverseRebarData(BarPosition barPosition);

        /// <summary>
        /// Leaves every field at its default: ratios and spacing 0, lists and material null.
        /// </summary>
        protected TransverseRebarZone()
        {
            // needed for cloning
        }

        ///<param name="AsvDensityX">transverse rebar density in a direction of bar local X axis</param>
        ///<param name="AsvDensityY">transverse rebar density in a direction of bar local Y axis</param>
        public TransverseRebarZone(double startRatio, double endRatio,
            IEnumerable<double> AsvDensityX, IEnumerable<double> AsvDensityY, IEnumerable<int> transverseType,
            double maxSpacing, IIndividualRebarSection rebarMaterial)
        {
            // The three lists run in parallel, one entry per transverse set, so their counts must
            // match. Each input is enumerated more than once, so a lazy sequence is evaluated
            // again each time.
            if (AsvDensityX.Count() != AsvDensityY.Count() ||
                AsvDensityX.Count() != transverseType.Count())
            {
                throw new Exception("Inconsistent list sizes in TransverseRebarZone constructor");
            }

            // Checked before snapping: two ratios closer than the snap step, such as 0.5 and
            // 0.5000001, pass here yet snap to the same value.
            if (startRatio >= endRatio)
            {
                throw new Exception("invalid frame ratios in TransverseRebarZone constructor");
            }

            m_startRatio = SpanRatioTools.SnapSpanRatio(startRatio);
            m_endRatio = SpanRatioTools.SnapSpanRatio(endRatio);
            // Copied, so later changes to the caller's sequences do not reach this zone.
            m_AsvDensityX = AsvDensityX.ToList();
            m_AsvDensityY = AsvDensityY.ToList();
            m_transverseType = transverseType.ToList();
            m_maxSpacing = maxSpacing;
            this.m_rebarMaterial = rebarMaterial;
        }

        #region ITMP_RebarRegion Members

        ///<summary>
        ///Length from left end of frame as ratio of entire frame length.
        ///double range = [0.0, 1.0].
        ///</summary>
        public double StartRatio { get { return m_startRatio; } }

        ///<summary>
        ///Length from left end of frame as ratio of entire frame length.
        ///double range = [0.0, 1.0].
        ///</summary>
        public double EndRatio { get { return m_endRatio; } }

        ///<summary>
        ///Maximum spacing for transverse rebar (inches).
        ///double range = [0.0, double.MaxValue].
        ///</summary>
        public double MaxSpacing { get { return m_maxSpacing; } }

        ///<summary>
        ///The rebar material.
        ///</summary>
        public IIndividualRebarSection Rebar { get { return m_rebarMaterial; } }

        #endregion

        public IReadOnlyList<double> AsvDensityX { get { return m_AsvDensityX; } }
        public IReadOnlyList<double> AsvDensityY { get { return m_AsvDensityY; } }
        public IReadOnlyList<int> TransverseType { get { return m_transverseType; } }
    }
}
