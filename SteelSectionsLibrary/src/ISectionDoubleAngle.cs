namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two angles back to back, s apart.
    /// </summary>
    public interface ISectionDoubleAngle : ISectionBuiltUp
    {
        double d { get; }

        double b { get; }

        double t { get; }

        double s { get; }

        double k { get; }

        ELegsBackToBack LegsBackToBack { get; }
    }
}
