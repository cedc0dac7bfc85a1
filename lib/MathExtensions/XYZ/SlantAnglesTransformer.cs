namespace MathExtensions.XYZ
{
    /// <summary>
    /// The transform of a drawn element by its slant angles. Callers only hand it on (the default
    /// value stands for no slant), so it carries no members.
    /// </summary>
    public class SlantAnglesTransformer
    {
    }
}
