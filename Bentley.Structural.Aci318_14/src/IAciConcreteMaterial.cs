/*
 * Concrete material that exposes a strain-to-stress function along with the properties passed to
 * CreateConcreteMaterial, plus a lambda factor.
 */
using System;
using Bentley.Structural.Threading;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.ConcreteDesignCore;


namespace Bentley.Structural.Aci318_14
{
    public interface IAciConcreteMaterial
    {
        double Stress(double strain);
        double Ec { get; }
        double Fc { get; }
        double MaxAggregateSize { get; }
        double Wc { get; }
        AggregateComposition Type { get; }
        double LambdaFactor { get; }
    }
}
