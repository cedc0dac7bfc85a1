/*
 * Immutable description of one bar. It holds the bar's position in the section plane, its start
 * and end as span ratios, and the hook type at each end. The ratios are snapped on the way in so
 * they can be compared for equality with other snapped span ratios.
 */
using System;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class IndividualRebarGeometry : IIndividualRebarGeometry
    {
        #region member data
        private readonly IPoint2D m_location;
        private double m_startRatio;
        private double m_endRatio;
        private int m_startHookType;
        private int m_endHookType;
        #endregion
        #region constructors
        /// <summary>
        /// Leaves the location null and the ratios and hook types at zero, for subclasses.
        /// </summary>
        protected IndividualRebarGeometry()
        {
        }

        public IndividualRebarGeometry(IPoint2D location, double startRatio, double endRatio, 
            int startHookType, int endHookType)
        {
            // The check uses the raw values before snapping. Equal or reversed ratios throw.
            if (startRatio >= endRatio)
            {
                throw new Exception("invalid frame ratios in IndividualRebarGeometry constructor");
            }
            m_location = location;
            m_startRatio = SpanRatioTools.SnapSpanRatio(startRatio);
            m_endRatio = SpanRatioTools.SnapSpanRatio(endRatio);
            m_startHookType = startHookType;
            m_endHookType = endHookType;
        }
        #endregion
        #region public properties
        public IPoint2D Location { get { return m_location; } }
        public double StartRatio { get { return m_startRatio; } }
        public double EndRatio { get { return m_endRatio; } }
        public int StartHookType { get { return m_startHookType; } }
        public int EndHookType { get { return m_endHookType; } }
        #endregion
    }
}
