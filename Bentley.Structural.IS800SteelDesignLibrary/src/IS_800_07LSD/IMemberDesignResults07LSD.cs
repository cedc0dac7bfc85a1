/*
 * Names the effects a member design reports and tags each result group with one of them.
 * IMemberDesignResults07LSD pairs a capacities property with an intermediate results property for
 * each of six effects. Both members of a pair carry the same EffectIDAttribute string, so anything
 * that reads results by effect ID finds the two together.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.SteelDesign.Attributes;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;



namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD
{
    /// <summary>
    /// EffectID attributes for the effects of each calculation.
    /// </summary>
    public static class AtributesIS_800_07LSD
    {
        /// <summary>
        /// These strings are the effect IDs themselves. Editing one changes the ID carried by every
        /// property tagged with that constant.
        /// </summary>
        public const string EFFECT_SECTION_CLASSIFICATION = "Section Classification";
        public const string EFFECT_AXIAL_TENSION = "Axial Tension";
        public const string EFFECT_AXIAL_COMPRESSION = "Axial Compression";
        public const string EFFECT_BENDING = "Bending";
        public const string EFFECT_SHEAR = "Shear";
        public const string EFFECT_TORSION = "Torsion";
        public const string EFFECT_COMBINED = "Combined";
        public const string EFFECT_SEISMIC_DESIGN = "Seismic Design";
      
    }

    /// <summary>
    /// Fixes the force and force-collection type arguments of the generic results contract to
    /// CForce and CForces.
    /// </summary>
    public interface IMemberDesignResults07LSD : IMemberDesignResults<CForce, CForces>
    {
        /// <summary>
        /// Every property is getter-only, so through this interface results can only be read;
        /// filling them is left to the implementing type.
        /// </summary>
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_SECTION_CLASSIFICATION)]
        ISectionClassificaionCapacities07LSD SectionClassificationCapacities
        {
            get;
        }
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_SECTION_CLASSIFICATION)]
        ISectionClassificationIntermediateResults07LSD SectionClassificatioIntermediateResults
        {
            get;
        }


       

        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_AXIAL_TENSION)]
        IAxialTensionCapacities07LSD AxialTensionCapacities
        {
            get;
        }
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_AXIAL_TENSION)]
        IAxialTensionIntermediateResults07LSD AxialTensionIntermediateResults
        {
            get;
        }

        /// <summary>
        /// The compression capacities type holds lists split by direction, such as Pdr and Pdt.
        /// </summary>
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_AXIAL_COMPRESSION)]
        IAxialCompressionCapacities07LSD AxialCompressionCapacities
        {
            get;
        }
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_AXIAL_COMPRESSION)]
        IAxialCompressionIntermediateResults07LSD AxialCompressionIntermediateResults
        {
            get;
        }

        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_BENDING)]
        IBendingCapacities07LSD BendingCapacities
        {
            get;
        }
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_BENDING)]
        IBendingIntermediateResults07LSD BendingIntermediateResults
        {
            get;
        }

        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_SHEAR)]
        IShearCapacities07LSD ShearCapacities
        {
            get;
        }
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_SHEAR)]
        IShearIntermediateResults07LSD ShearIntermediateResults
        {
            get;
        }
      
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_COMBINED)]
        ICombinedForcesCapacities07LSD CombinedForcesCapacities
        {
            get;
        }
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_COMBINED)]
        ICombinedForcesIntermediateResults07LSD CombinedForcesIntermediateResults
        {
            get;
        }

        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_SEISMIC_DESIGN)]
        ISeismicCapacities07LSD   SeismicCapacities
        {
            get;
        }
        [EffectIDAttribute(AtributesIS_800_07LSD.EFFECT_SEISMIC_DESIGN)]
        ISeismicIntermediateResults07LSD SeismicIntermediateResults
        {
            get;
        }
    }
}
