/*
 * Declares a read-only set of fifteen double-valued section quantities with no setters. With no
 * access modifier, only code in the same assembly can implement or use it.
 */
using Bentley.Staad.DBInterface;

namespace Bentley.Staad.SectionDbInterface
{
    interface ISectionProperties
    {
        double AX { get; }
        double AY { get; }
        double AZ { get; }
        double RVV { get; }
        double IX { get; }
        double IY { get; }
        double IZ { get; }
        double IYZ { get; }
        double CZ { get; }
        double CY { get; }
        double GZ { get; }
        double GY { get; }
        double Z { get; }
        double Y { get; }
        double TanAlpha { get; }
    }
}
