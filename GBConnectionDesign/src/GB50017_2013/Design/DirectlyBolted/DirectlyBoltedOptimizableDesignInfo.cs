namespace GBConnectionDesign.GB50017_2013.Design.DirectlyBolted
{
    /// <summary>
    /// Container for the optimizable design fields of directly bolted shear connections.
    /// </summary>
    public struct DirectlyBoltedOptimizableDesignInfo
    {
        /// <summary>
        /// 螺栓列数.
        /// </summary>
        readonly int m_boltsColumns;

        /// <summary>
        /// 螺栓行数.
        /// </summary>
        readonly int m_boltsRows;

        /// <summary>
        /// 加劲板板厚.
        /// </summary>
        readonly double m_tabPlateThickness;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="boltsColumns">螺栓列数.</param>
        /// <param name="boltsRows">螺栓行数.</param>
        /// <param name="tabPlateThickness">加劲板板厚.</param>
        public DirectlyBoltedOptimizableDesignInfo(int boltsColumns, int boltsRows, double tabPlateThickness)
        {
            // No range check is made: zero or negative counts and thicknesses are stored as given.
            // default(DirectlyBoltedOptimizableDesignInfo) skips this constructor and gives zero
            // columns, zero rows and zero thickness.
            this.m_boltsColumns = boltsColumns;
            this.m_boltsRows = boltsRows;
            this.m_tabPlateThickness = tabPlateThickness;
        }

        /// <summary>
        /// <see cref="m_boltsColumns"/>
        /// </summary>
        public int BoltsColumns
        {
            get { return this.m_boltsColumns; }
        }

        /// <summary>
        /// <see cref="m_boltsRows"/>
        /// </summary>
        public int BoltsRows
        {
            get { return this.m_boltsRows; }
        }

        /// <summary>
        /// <see cref="m_tabPlateThickness"/>
        /// </summary>
        public double TabPlateThickness
        {
            get { return this.m_tabPlateThickness; }
        }
    }
}
