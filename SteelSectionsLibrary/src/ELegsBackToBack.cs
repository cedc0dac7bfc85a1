namespace SteelSectionsLibrary
{
    /// <summary>
    /// Arrangement of the legs of a double or star angle.
    /// </summary>
    public enum ELegsBackToBack
    {
        eLegsBackToBack_LongLeg,
        eLegsBackToBack_ShortLeg,
        eOneAngleLegVertical
    }
}
