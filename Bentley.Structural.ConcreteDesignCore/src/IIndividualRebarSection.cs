/*
 * A single bar type with a diameter, a UnitAs value and a material, plus an equivalence test.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IIndividualRebarSection 
    {
        double Diameter { get; }
        IRebarMaterial Material { get; }
        double UnitAs { get; }
        bool IsEquivalent(IIndividualRebarSection other);
    }
}
