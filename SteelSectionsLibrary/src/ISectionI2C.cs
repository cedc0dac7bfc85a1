namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two channels back to back, s apart.
    /// </summary>
    public interface ISectionI2C : ISectionBuiltUp
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }

        double k { get; }

        double k1 { get; }

        double s { get; }
    }
}
