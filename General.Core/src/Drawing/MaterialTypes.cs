namespace General.Core.Drawing
{
    /// <summary>
    /// Predefined surface materials of the drawing core.
    /// </summary>
    public enum MaterialTypes
    {
        STD_FLAT,
        STD_TRANSPARENT,
        Aluminum,
        matSteelShadow,
        matConcreteShadow
    }
}
