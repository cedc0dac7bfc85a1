namespace SteelSectionsLibrary
{
    /// <summary>
    /// Four angles.
    /// </summary>
    public interface ISectionQuadAngle : ISection
    {

    }
}
