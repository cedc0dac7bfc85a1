// Stand-in for the property catalogue client (see SpcConnection): a point of a section's outline.
namespace Bentley.Structural.PropertyCatalog.Client
{
    public struct SpcPoint
    {
        public SpcPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public static readonly SpcPoint Empty = new SpcPoint(double.NaN, double.NaN);

        public double X { get; }

        public double Y { get; }

        public bool IsEmpty()
        {
            return double.IsNaN(X) || double.IsNaN(Y);
        }
    }
}
