/*
 * Bar type with its diameter, material, unit area and coating, as created by
 * CreateIndividualRebarSection from an area.
 */
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciIndividualRebarSection : IIndividualRebarSection
    {
        double Diameter { get; }
        IAciRebarMaterial RebarMaterial { get; }
        double UnitAs { get; }
        BarCoating BarCoating { get; }
    }
}
