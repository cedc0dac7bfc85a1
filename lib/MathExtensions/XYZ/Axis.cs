namespace MathExtensions.XYZ
{
    /// <summary>
    /// A right-handed coordinate system: an origin and three orthonormal unit vectors, all given
    /// in global coordinates.
    /// </summary>
    public class Axis
    {
        public xyz Origin;
        public xyz UnitX;
        public xyz UnitY;
        public xyz UnitZ;

        /// <summary>Axes parallel to the global ones, at Origin.</summary>
        public Axis(xyz Origin) : this(xyz.UNITARY_X, xyz.UNITARY_Y, xyz.UNITARY_Z, Origin)
        {
        }

        public Axis(xyz UnitX, xyz UnitY, xyz UnitZ, xyz Origin)
        {
            this.UnitX = UnitX;
            this.UnitY = UnitY;
            this.UnitZ = UnitZ;
            this.Origin = Origin;
        }

        /// <summary>Local coordinates of a global point.</summary>
        public xyz ToLocal(xyz point)
        {
            xyz d = point - Origin;
            return new xyz(Dot(d, UnitX), Dot(d, UnitY), Dot(d, UnitZ));
        }

        /// <summary>Global coordinates of a local point.</summary>
        public xyz ToGlobal(xyz point) => ToGlobal(point, true);

        /// <summary>Global coordinates of a local point (Translate) or vector (no Translate).</summary>
        public xyz ToGlobal(xyz point, bool Translate)
        {
            xyz g = point.x * UnitX + point.y * UnitY + point.z * UnitZ;
            return Translate ? g + Origin : g;
        }

        private static double Dot(xyz a, xyz b) => a.x * b.x + a.y * b.y + a.z * b.z;
    }
}
