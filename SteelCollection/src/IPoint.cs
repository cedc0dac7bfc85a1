using MathExtensions.XYZ;

namespace SteelCollection
{
    /// <summary>
    /// A node of a custom section, where R is x and T is y.
    /// </summary>
    public interface IPoint
    {
        double R { get; }

        double T { get; }

        double FilletRadious { get; set; }

        xyz XYZ { get; set; }
    }
}
