using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public partial class SplicePlateDesignGB
    {
        /// <summary>
        /// The splice plate's thickness is sized against its tension yielding and rupture and its
        /// bearing, with its edge distances.
        /// </summary>
        private void OptimizePlate()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportSplicePlateTensionYielding);
            capacityInfo.AddCapacity(ReportSplicePlateTensionRupture);
            capacityInfo.AddCapacity(ReportSplicePlateBearing);
            capacityInfo.AddCheck(CheckPlateLeH);
            capacityInfo.AddCheck(CheckPlateLeV);
            m_optimizer.OptimizePlateThickness(null, m_connector.SplicePlate, capacityInfo);
        }

        /// <summary>
        /// The bolt columns along the brace are sized against bolt shear and the bearing at the
        /// splice plate, the gusset and the brace, with their spacing.
        /// </summary>
        private void OptimizeBolts()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportSplicePlateBearing);
            capacityInfo.AddCapacity(ReportGussetPlateBearing);
            capacityInfo.AddCapacity(ReportBracePlateBearing);
            capacityInfo.AddCheck(CheckPlateSpaH);
            m_optimizer.OptimizeNRowBolts(null, () => m_connector.SplicePlate.ncol, value => m_connector.SplicePlate.ncol = value, () => m_connector.SplicePlate.ncol > 1, capacityInfo);
        }
    }
}
