/*
 * Immutable Z and Y quantity pair; ImportExternalFile creates one for each coordinate pair it
 * reads from a points line.
 */
using Bentley.Structural.Units;

namespace Bentley.Staad.DBInterface.Section
{
    public struct ProfileCoordinate
    {
        public ProfileCoordinate(Quantity z, Quantity y)
        {
            this.Z = z;
            this.Y = y;
        }
        public Quantity Z { get; private set; }
        public Quantity Y { get; private set; }
    }
}
