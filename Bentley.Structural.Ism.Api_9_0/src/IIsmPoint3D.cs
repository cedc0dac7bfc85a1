namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// A point, or a vector, in 3D.
    /// </summary>
    public interface IIsmPoint3D : IIsmGeometric3D
    {
        double X { get; }

        double Y { get; }

        double Z { get; }

        double Distance(IIsmPoint3D other);

        double Magnitude();

        IIsmPoint3D Plus(IIsmPoint3D other);

        IIsmPoint3D Minus(IIsmPoint3D other);
    }
}
