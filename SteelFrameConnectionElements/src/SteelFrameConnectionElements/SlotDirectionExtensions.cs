namespace SteelFrameConnectionElements
{
    /// <summary>
    /// A slot's direction as the hole rules ask for it.
    /// </summary>
    public static class SlotDirectionExtensions
    {
        public static bool IsVertical(this SlotDirection Direction)
        {
            return Direction == SlotDirection.Vertical;
        }

        /// <summary>
        /// The direction seen from a part turned a quarter (a plate's layout transposed):
        /// horizontal and vertical exchange.
        /// </summary>
        public static SlotDirection Tranposed(this SlotDirection Direction)
        {
            switch (Direction)
            {
                case SlotDirection.Horizontal:
                    return SlotDirection.Vertical;
                case SlotDirection.Vertical:
                    return SlotDirection.Horizontal;
                default:
                    return Direction;
            }
        }
    }
}
