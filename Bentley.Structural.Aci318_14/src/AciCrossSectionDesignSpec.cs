/*
 * Wraps the core design spec so that its rebar specs, transverse bar sections and transverse type
 * are read and passed as ACI types. Specs go in as IInternalAciRebarDesignSpec and come back by
 * casting the base's list. CreateDesignableRebarSection hands enum criteria to the base as ints.
 */
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The rebar design specs of one section, with its transverse bars and their shape.
    /// </summary>
    internal class AciCrossSectionDesignSpec : CrossSectionDesignSpec, IAciCrossSectionDesignSpec
    {
        /// <summary>
        /// The transverse type is stored as its int value; it and the two bar sections are read
        /// back by the casts below.
        /// </summary>
        public AciCrossSectionDesignSpec(List<IInternalAciRebarDesignSpec> rebarDesignSpecs, AciIndividualRebarSection transverseBarTypeX,
                                         AciIndividualRebarSection transverseBarTypeY, TransverseRebarType transverseBarType)
            : base(rebarDesignSpecs.Cast<IRebarDesignSpec>().ToList(), transverseBarTypeX, transverseBarTypeY, (int)transverseBarType) { }

        /// <summary>
        /// Longitudinal bars only; the transverse bars come from the shear and torsion designers.
        /// </summary>
        public override IRebarSection CreateRebarSection(IList<IRebarSectionComponent> rebarComponents)
            => new AciRebarSection(rebarComponents.Cast<AciRebarSectionComponent>().ToList());

        /// <summary>
        /// ToList builds a new list on each call, so adding or removing items does not change the
        /// spec.
        /// </summary>
        public new List<IInternalAciRebarDesignSpec> RebarDesignSpecs() => base.RebarDesignSpecs().Cast<IInternalAciRebarDesignSpec>().ToList();

        public new IInternalAciRebarDesignSpec RebarDesignSpec(int index) => (IInternalAciRebarDesignSpec)base.RebarDesignSpec(index);

        /// <summary>
        /// The as cast gives null rather than throwing when the base holds another section type.
        /// </summary>
        public new AciIndividualRebarSection TransverseRebarMaterialX => base.TransverseRebarMaterialX as AciIndividualRebarSection;
        public new AciIndividualRebarSection TransverseRebarMaterialY => base.TransverseRebarMaterialY as AciIndividualRebarSection;
        public new TransverseRebarType TransverseBarType => (TransverseRebarType)base.TransverseBarType;

        public AciRebarSection CreateDesignableRebarSection(AciCriterion criterionDevTension, AciCriterion criterionRaw, AciTempCrossSectionDesignSpecData designData)
            => CreateDesignableRebarSection((int)criterionDevTension, (int)criterionRaw, designData);

        /// <summary>
        /// This hides the base method; the cast throws if the base returns another section type.
        /// </summary>
        public new AciRebarSection CreateDesignableRebarSection(int criterionDevTension, int criterionRaw, TempCrossSectionDesignSpecData designData)
            => (AciRebarSection)base.CreateDesignableRebarSection(criterionDevTension, criterionRaw, designData);
    }
}
