/*
 * Concrete as a material for curve, surface, feature and piping members, so one object fits
 * wherever any of those material types is expected, such as IIsmCurveMember.Material or
 * IIsmCompositeDeck.Concrete. It holds settable nullable strength, modulus, Poisson's ratio,
 * thermal and mass values, plus a read-only list of composite decks.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // Concrete
    public interface IIsmConcrete : IIsmCurveMemberMaterial, IIsmMaterial, IIsmObject, IIsmPropertyHolder, IIsmSurfaceMemberMaterial, IIsmFeatureMaterial, IIsmPipingMemberMaterial
    {
        // attributes:
        IsmConcreteCompressiveStrengthTest? CompressiveStrengthTest
        {
            get;
            set;
        }
        
        double? CompressiveStrength
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each calculation enum sits beside a specified value of the same quantity:
        /// TensileStrengthCalc with SpecifiedTensileStrength, and ElasticModulusCalc with
        /// SpecifiedElasticModulus.
        /// </summary>
        IsmConcretePropertyCalc? TensileStrengthCalc
        {
            get;
            set;
        }
        
        double? SpecifiedTensileStrength
        {
            get;
            set;
        }
        
        IsmConcretePropertyCalc? ElasticModulusCalc
        {
            get;
            set;
        }
        
        double? SpecifiedElasticModulus
        {
            get;
            set;
        }
        
        /// <summary>
        /// A second, separate set of compressive strength, modulus and tensile strength values
        /// carries the FirstLoad prefix; each is an independent settable double?.
        /// </summary>
        double? FirstLoadCompressiveStrength
        {
            get;
            set;
        }
        
        double? FirstLoadSpecifiedElasticModulus
        {
            get;
            set;
        }
        
        double? FirstLoadSpecifiedTensileStrength
        {
            get;
            set;
        }
        
        double? PoissonsRatio
        {
            get;
            set;
        }
        
        double? ThermalExpansionCoefficient
        {
            get;
            set;
        }
        
        double? UnitMass
        {
            get;
            set;
        }
        
        double? UnitMassForLoads
        {
            get;
            set;
        }
        
        IList<IIsmCompositeDeck> UsedByCompositeDecks
        {
            get;
        }
        
        // operations:
    }
}
