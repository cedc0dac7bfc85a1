/*
 * Gathers all working-stress result groups for one member, extending IMemberDesignResults over
 * CForce and CForces. Each of the six effects has a capacities property and an
 * intermediate-results property. Both carry the same EffectIDAttribute name from
 * AtributesIS_800_07WSD, so the two can be matched by that string.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.SteelDesign.Attributes;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    public interface IMemberDesignResults07WSD : IMemberDesignResults<CForce, CForces>
    {
        /// <summary>
        /// The key is a shared constant, so changing its string changes the key for both properties
        /// of this effect.
        /// </summary>
        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_SECTION_CLASSIFICATION)]
        ISectionClassificaionCapacities07WSD SectionClassificationCapacitiesWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_SECTION_CLASSIFICATION)]
        ISectionClassificationIntermediateResults07WSD SectionClassificatioIntermediateResultsWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_AXIAL_TENSION)]
        IAxialTensionCapacities07WSD AxialTensionCapacitiesWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_AXIAL_TENSION)]
        IAxialTensionIntermediateResults07WSD AxialTensionIntermediateResultsWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_AXIAL_COMPRESSION)]
        IAxialCompressionCapacities07WSD AxialCompressionCapacitiesWSD { get; }

        /// <summary>
        /// Compression intermediate results reuse IAxialCompressionIntermediateResults07LSD rather
        /// than a WSD-specific type, so any change to that interface reaches this result set too.
        /// </summary>
        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_AXIAL_COMPRESSION)]
        IAxialCompressionIntermediateResults07LSD AxialCompressionIntermediateResultsWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_BENDING)]
        IBendingCapacities07WSD BendingCapacitiesWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_BENDING)]
        IBendingIntermediateResults07WSD BendingIntermediateResultsWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_SHEAR)]
        IShearCapacities07WSD ShearCapacitiesWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_SHEAR)]
        IShearIntermediateResults07WSD ShearIntermediateResultsWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_COMBINED)]
        ICombinedForcesCapacities07WSD CombinedForcesCapacitiesWSD { get; }

        [EffectIDAttribute(AtributesIS_800_07WSD.EFFECT_COMBINED)]
        ICombinedForcesIntermediateResults07WSD CombinedForcesIntermediateResultsWSD { get; }
    }

}
