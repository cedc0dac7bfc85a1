using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public partial class ClawAngleDesignGB
    {
        /// <summary>
        /// The angle section is sized against the angle's own capacities (tension yielding and
        /// rupture, bearing of its bolts) and its leg edge distance.
        /// </summary>
        private void OptimizeSection()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportTensionYielding);
            capacityInfo.AddCapacity(ReportTensionRupture);
            capacityInfo.AddCapacity(ReportBoltBearing);
            capacityInfo.AddCheck(CheckAngleLeH);
            m_optimizer.OptimizePlateSection(null, GetPlateSection, SetPlateSection, capacityInfo);
        }

        /// <summary>
        /// The bolts along the brace (the angle's bolt columns) are sized against bolt shear and
        /// the bearing at the angle, the gusset and the brace.
        /// </summary>
        private void OptimizeBolts()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBoltShearStrength);
            capacityInfo.AddCapacity(ReportBoltBearing);
            capacityInfo.AddCapacity(ReportBoltBearingAtGusset);
            capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
            capacityInfo.AddCheck(CheckAngleSpaH);
            m_optimizer.OptimizeNRowBolts(null, () => m_connector.AngleBeam.ncol, value => m_connector.AngleBeam.ncol = value, () => m_connector.AngleBeam.ncol > 1, capacityInfo);
        }
    }
}
