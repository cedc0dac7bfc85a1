using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;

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

        /// <summary>
        /// The least edge distance along the brace, from the brace's own plate, or for a hollow
        /// brace from the gusset's holes, as GetBoltedBraceMinLev takes the one across.
        /// </summary>
        private double GetBoltedBraceMinLeH()
        {
            if (!(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSRect) && !(((TConnector)this.m_connector).BeamPlate.Section is SectionHSSCirc))
                return this.m_designCode.GetMinLeH(((TConnector)this.m_connector).BeamPlate, this.m_designParameters.ShearedEdges);
            return this.m_designCode.GetMinLeH(this.m_boltGroupInfo.Bolt, this.m_gussetGeometricInfo.HoleType, this.m_designParameters.ShearedEdges, this.m_gussetGeometricInfo.SlotDirection.IsVertical());
        }
    }
}
