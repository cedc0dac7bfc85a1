/*
 * Describes one named steel grade: the name is read-only through this interface, while all seven
 * numeric values can be read and set.
 */
using System;

namespace SteelCollection
{
    /// <summary>
    /// A steel grade.
    /// </summary>
    public interface ISteelMaterial
    {
        string Name { get; }

        double Fy { get; set; }

        double Fu { get; set; }

        double E { get; set; }

        double Mu { get; set; }

        double Ry { get; set; }

        double Rt { get; set; }

        double G { get; set; }
    }
}
