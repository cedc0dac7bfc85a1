namespace SteelFrameConnectionElements.Warnings
{
    /// <summary>
    /// What decides whether a plate's slotted holes are adequate: where the beam meets its
    /// support, how the plate is joined, its holes and their slot direction, and whether its bolts
    /// are pretensioned.
    /// </summary>
    public class RPlateSlotsAdequacyInfo
    {
        public RPlateSlotsAdequacyInfo(JointType SupportPositionType, ConnectionTypes PlateType, HoleTypes HoleType, SlotDirection VertSlot, bool PrestressedBolts)
        {
            this.SupportPositionType = SupportPositionType;
            this.PlateType = PlateType;
            this.HoleType = HoleType;
            this.VertSlot = VertSlot;
            this.PrestressedBolts = PrestressedBolts;
        }

        public JointType SupportPositionType { get; private set; }

        public ConnectionTypes PlateType { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection VertSlot { get; private set; }

        public bool PrestressedBolts { get; private set; }
    }
}
