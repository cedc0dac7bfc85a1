namespace SteelFrameConnectionElements;

/// <summary>
/// Which interface of a gusset takes the moment of the uniform force method.
/// </summary>
public enum UFMMomentAppliedToInterface
{
    Full = 0,
    Reduced = 1,
    Self = 2
}
