/*
 * Declares the segment record Rlin, a second record named Reno, a boundary-condition enum and an
 * area interface, plus static helpers that build Rlin segments and Point2D points. The helpers
 * construct values only and keep no shared state.
 */
namespace Bentley.Structural.YieldingLines
{
    #region G:\Structural\YL\YieldingLines.h

    #region Points

    internal struct Rlin
    {
        public Point2D p1;
        public Point2D p2;
        public int tag;
        public double tan;
        public bool momPos;
        public bool IsPinned;
        public bool IsFixed;

        /// <summary>
        /// These fields duplicate p1 and p2 as plain numbers; only lin fills them in, so code that
        /// later changes p1 or p2 must update them too.
        /// </summary>
        public double x1, y1, x2, y2; // alternative searching storage
    }

    internal struct Reno
    {
        public double Ulong;
        public double Usena;
        public double Ucosa;
        public Point2D Up0;
        public bool Ucero;
    }

    #endregion

    #region areas
    public enum EBoundaryCondition
    {
        Free,
        Pinned
    }

    public interface IArea
    {
        double Area { get; }
        double xgc { get; }
        double ygc { get; }
        Point2D[] Points { get; }
    }

    #endregion
    #endregion

    class YieldingLinesUnit
    {
        public const int MAXLADOSLOSA = 200;
        public const double INFINITE = 1e30;

        #region Rlin and Rpunto creation functions
        /// <summary>
        /// Only the endpoints and their copied coordinates are set; tag, tan, momPos, IsPinned and
        /// IsFixed keep their defaults of 0, 0.0 and false.
        /// </summary>
        public static Rlin lin(Point2D p1, Point2D p2)
        {
            return new Rlin()
            {
                p1 = p1,
                p2 = p2,
                x1 = p1.x,
                y1 = p1.y,
                x2 = p2.x,
                y2 = p2.y
            };
        }

        /// <summary>
        /// Only x and y of p are copied into the new Point2D.
        /// </summary>
        public static Point2D puntoDe(Point p)
        {
            return new Point2D(p.x, p.y);
        }

        public static Point2D punto(double x, double y)
        {
            return new Point2D(x, y);
        }

        #endregion
    }
}
