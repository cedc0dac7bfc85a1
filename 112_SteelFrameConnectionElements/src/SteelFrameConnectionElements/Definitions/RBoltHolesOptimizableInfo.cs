namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// The bolt holes of an end plate that its optimization may change.
    /// </summary>
    public class RBoltHolesOptimizableInfo
    {
    }
}
