namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two channels face to face, with the flange tips s apart.
    /// </summary>
    public interface ISection2CFaceToFace : ISectionBuiltUp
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
