/*
 * Plain settable store of built-up section values: A, Ri, Rib, H, and whether the connectors are
 * snug-tight bolted. The angle-pair and channel-pair sections in this document set Ri from a
 * computed custom-section model, and the angle pair also sets Rib and H.
 */
namespace SteelCollection
{
    internal class CSectionBuiltUpProperties : ISectionBuiltUpProperties
    {
        private double mA;
        private double mRi;
        private double mRib;
        private double mH;
        private bool mSnugTightBoltedConnectors;

        public double A
        {
            get { return this.mA; }
            set { this.mA = value; }
        }

        public double Ri
        {
            get { return this.mRi; }
            set { this.mRi = value; }
        }

        public double Rib
        {
            get { return this.mRib; }
            set { this.mRib = value; }
        }

        public double H
        {
            get { return this.mH; }
            set { this.mH = value; }
        }

        public bool SnugTightBoltedConnectors
        {
            get { return this.mSnugTightBoltedConnectors; }
            set { this.mSnugTightBoltedConnectors = value; }
        }
    }
}
