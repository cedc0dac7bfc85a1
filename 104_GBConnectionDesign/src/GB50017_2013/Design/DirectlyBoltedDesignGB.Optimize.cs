using SteelFrameConnectionElements;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public partial class DirectlyBoltedDesignGB
    {
        /// <summary>
        /// The bolt rows and columns are optimized for every brace end; the tab plate thickness
        /// only where a tab plate is slotted into the brace and fillet welded. After the run, the
        /// slotted fillet weld length is scaled to the ratio the final design reaches.
        /// </summary>
        public void Optimize()
        {
            bool slotted = this.m_braceGeometricInfo.ConnectionType == HollowSectionEndConnectionType.SlottedAndFilletWelded;
            this.OptimizeBoltRows();
            this.OptimizeBoltColumns();
            if (slotted)
                this.OptimizeTabPlateThickness();
            this.m_optimizer.Run();
            if (slotted)
                this.OptimizeSlottedBraceWeldLength();
        }
    }
}
