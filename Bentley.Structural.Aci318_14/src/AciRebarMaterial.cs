/*
 * Builds an immutable rebar material from a yield stress fy and a modulus Es. The constructor
 * registers four elasto-plastic stress-strain curves, one for each curve type, and then calls
 * FinishedBuilding. The Stress methods look up a curve by its type and evaluate it at a given
 * strain.
 */
namespace Bentley.Structural.Aci318_14
{
    using Bentley.Structural.ConcreteDesignCore;
    using System;

    /// <summary>
    /// ACI_318_14
    /// </summary>
    internal class AciRebarMaterial : RebarMaterial, IAciRebarMaterial, Bentley.Structural.ConcreteDesignCore.IRebarMaterial
    {
        private AciRebarMaterial() { }

        public void AddStressStrainCurve(StressStrainCurveType curveType, IStressStrainCurve curve) => base.AddStressStrainCurve((ConcreteDesignCore.StressStrainCurveType)curveType, curve);

        public AciRebarMaterial(double fy, double Es) : base(fy, Es)
        {
            // The service and strength curves share the same fy and Es.
            AddStressStrainCurve(StressStrainCurveType.Service, new ElastoPlasticStressStrainCurve(fy, Es));
            AddStressStrainCurve(StressStrainCurveType.Strength, new ElastoPlasticStressStrainCurve(fy, Es));
            // The yield argument is positive infinity, which matches the linear-elastic curve type
            // this entry is registered under.
            AddStressStrainCurve(StressStrainCurveType.TorsionTensionStrengthLinearElasticRebar, new ElastoPlasticStressStrainCurve(double.PositiveInfinity, Es));
            // The yield is capped at the Aci limit for shear and torsion. If fy is larger than
            // that limit, the limit is used; otherwise fy is used.
            AddStressStrainCurve(StressStrainCurveType.TorsionTensionStrengthElastoPlasticRebar, new ElastoPlasticStressStrainCurve(Math.Min(fy, AciCode.FyLimitForShearAndTorsion()), Es));
            // Every curve is added before this call, and the material is built only once it is
            // made.
            FinishedBuilding();
        }

        public double Stress(double strain, StressStrainCurveType stressStrainCuveType) => GetStressStrainCurve((ConcreteDesignCore.StressStrainCurveType)stressStrainCuveType).Stress(strain);
        /// <summary>
        /// Without a curve type, the strength curve is used.
        /// </summary>
        public double Stress(double strain) => GetStressStrainCurve((ConcreteDesignCore.StressStrainCurveType)StressStrainCurveType.Strength).Stress(strain);
    }
}
