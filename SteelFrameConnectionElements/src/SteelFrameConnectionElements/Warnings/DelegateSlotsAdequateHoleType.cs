namespace SteelFrameConnectionElements.Warnings
{
    /// <summary>
    /// Whether a plate's slotted holes are adequate for its joining, hole type and bolts (the
    /// design code's rule).
    /// </summary>
    public delegate bool DelegateSlotsAdequateHoleType(ConnectionTypes PlateType, HoleTypes HoleType, bool PrestressedBolts, bool SlottedHolesAdequacy);
}
