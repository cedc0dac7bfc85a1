using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Warnings;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public partial class SlotsAdequacyCalculator2
    {
        /// <summary>
        /// A connector plate taken as its slots adequacy information: the calculator's support
        /// position, the plate's type, holes and slot direction, and whether its bolts are
        /// pretensioned.
        /// </summary>
        public void AddPlate(TGenericPlate plate, PositionType position)
        {
            AddPlate(new RPlateSlotsAdequacyInfo(m_supportPositionType, plate.PlateType, plate.HoleType, plate.VertSlot, plate.Bolt != null && plate.Bolt.IsPreStressed), position);
        }
    }
}
