namespace GBConnectionDesign.GB50017_2013.Design.SinglePlate
{
    /// <summary>
    /// The values of a single plate the optimizer may change: the support and beam weld sizes,
    /// the bolt rows and columns and the plate thickness, at their current values.
    /// </summary>
    public struct OptimizableDesignInfo
    {
        readonly double m_supportWeldSize;

        readonly double m_beamWeldSize;

        readonly int m_boltRows;

        readonly int m_boltColumns;

        readonly double m_plateTp;

        public OptimizableDesignInfo(double supportWeldSize, double beamWeldSize, int boltRows, int boltColumns, double plateTp)
        {
            this.m_supportWeldSize = supportWeldSize;
            this.m_beamWeldSize = beamWeldSize;
            this.m_boltRows = boltRows;
            this.m_boltColumns = boltColumns;
            this.m_plateTp = plateTp;
        }

        public double SupportWeldSize
        {
            get { return this.m_supportWeldSize; }
        }

        public double BeamWeldSize
        {
            get { return this.m_beamWeldSize; }
        }

        public int BoltRows
        {
            get { return this.m_boltRows; }
        }

        public int BoltColumns
        {
            get { return this.m_boltColumns; }
        }

        public double PlateTp
        {
            get { return this.m_plateTp; }
        }
    }
}
