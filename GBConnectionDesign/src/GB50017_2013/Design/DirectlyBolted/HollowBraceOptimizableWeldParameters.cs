namespace GBConnectionDesign.GB50017_2013.Design.DirectlyBolted
{
    /// <summary>
    /// Container for the weld fields of a hollow brace.
    /// </summary>
    public struct HollowBraceOptimizableWeldParameters
    {
        /// <summary>
        /// 角焊缝尺寸.
        /// </summary>
        readonly double? m_weldSize;

        /// <summary>
        /// 角焊缝编号.
        /// </summary>
        readonly int? m_weldD;

        /// <summary>
        /// 圆管与梁翼缘连接焊缝的长度.
        /// </summary>
        readonly double? m_slottedWeldLength;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="weldSize">角焊缝尺寸.</param>
        /// <param name="weldD">角焊缝编号.</param>
        /// <param name="slottedWeldLength">角焊缝长度.</param>
        public HollowBraceOptimizableWeldParameters(double? weldSize, int? weldD, double? slottedWeldLength)
        {
            // Each of the three values may be null on its own, and the constructor neither fills
            // nor checks them. Readers must test HasValue before reading Value, which throws
            // InvalidOperationException on null.
            this.m_weldSize = weldSize;
            this.m_weldD = weldD;
            this.m_slottedWeldLength = slottedWeldLength;
        }

        /// <summary>
        /// <see cref="m_weldSize"/>
        /// </summary>
        public double? WeldSize
        {
            get { return this.m_weldSize; }
        }

        /// <summary>
        /// <see cref="m_weldD"/>
        /// </summary>
        public int? WeldD
        {
            // WeldD is stored beside WeldSize with no check that the two agree.
            get { return this.m_weldD; }
        }

        /// <summary>
        /// <see cref="m_slottedWeldLength"/>
        /// </summary>
        public double? SlottedWeldLength
        {
            get { return this.m_slottedWeldLength; }
        }
    }
}
