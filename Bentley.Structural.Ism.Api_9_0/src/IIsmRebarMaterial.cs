/*
 * A bar material: diameter, area, yield stress, detailing code, coating and surface. Each property
 * is nullable, so any of them may be left unset.
 */
using System;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// A bar size and grade.
    /// </summary>
    public interface IIsmRebarMaterial : IIsmMaterial
    {
        Nullable<Double> Diameter { get; set; }

        Nullable<Double> Area { get; set; }

        Nullable<Double> YieldStress { get; set; }

        Nullable<IsmRebarDetailingCode> DetailingCode { get; set; }

        Nullable<IsmRebarCoating> Coating { get; set; }

        Nullable<IsmRebarSurface> Surface { get; set; }
    }
}
