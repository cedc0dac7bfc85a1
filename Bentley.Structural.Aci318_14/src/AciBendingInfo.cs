/*
 * Hands an ACI concrete section, rebar section and plane strain to the core bending-info base,
 * converting the ACI stress-strain curve type for it.
 */
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
   internal class AciBendingInfo : BendingInfo
   {
      public AciBendingInfo(AciConcreteSection concreteSection, AciRebarSection rebarSection,
         IPlaneStrain sectionStrain, StressStrainCurveType stressStrainCurveType)
         : base(concreteSection, rebarSection, sectionStrain, SC.Cast(stressStrainCurveType))
      { }
   }
}
