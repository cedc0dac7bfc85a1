namespace SteelSectionsLibrary
{
    /// <summary>
    /// I section with a top plate b1 x t1 and a bottom plate b2 x t2.
    /// </summary>
    public interface ISectionIWithCoverPlates : ISectionBuiltUp
    {
        double d { get; }

        double bf { get; }

        double tw { get; }

        double tf { get; }

        double b1 { get; }

        double t1 { get; }

        double b2 { get; }

        double t2 { get; }
    }
}
