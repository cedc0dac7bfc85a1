/*
 * Builds an ACI 318-14 concrete section on top of the shared concrete section base and re-exposes
 * base members under ACI interface types by casting. The constructors pass the base an ACI strain
 * distribution and the stress-strain curve types to cache for the interaction surface and the
 * elastic solver. Section properties come from the CalculatedSectionProperties override. Shear and
 * torsion core subsections come from CalcConcreteSubSection, which keeps the components whose core
 * flag matches and builds a fresh section from them. Every cast assumes the base holds ACI-typed
 * objects, which the constructors here supply.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.UnitsApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Concrete Section for Aci appplication.
    /// This wraps the base classes.
    /// </summary>
    internal class AciConcreteSection : ConcreteSection, IAciConcreteSection
    {
        AciConcreteSection()
            : base()
        {
        }

        /// <summary>
        /// The strain distribution is taken from the single component's concrete strength Fc. The
        /// span segment data is checked for null only after the base constructor has already
        /// received it.
        /// </summary>
        public AciConcreteSection(AciConcreteSectionComponent singleComponent, double leftTransverseBarCover, double rightTransverseBarCover, double topTransverseBarCover, double bottomTransverseBarCover, AciSpanSegmentData spanSegmentData, AciSpanData spanData, AciShapeType shapeType)
            : base(singleComponent, leftTransverseBarCover, rightTransverseBarCover, topTransverseBarCover, bottomTransverseBarCover, spanData, spanSegmentData, SC.Cast(shapeType), AciBiaxialInteractionCalculations.Instance().StrainDistribution(singleComponent.Concrete.Fc), SC.Cast(InteractionSurfaceCacheTypes().ToList()), SC.Cast(ElasticSolverCacheTypes().ToList()))
        {
            if (spanSegmentData == null)
            {
                throw new Exception("null AciSpanSegmentData reference passed into AciConcreteSection constructor");
            }
        }

        /// <summary>
        /// With several components, the strain distribution comes from the largest concrete
        /// strength among them, as returned by MaxFc.
        /// </summary>
        public AciConcreteSection(List<AciConcreteSectionComponent> sectionComponents, double leftTransverseBarCover, double rightTransverseBarCover, double topTransverseBarCover, double bottomTransverseBarCover, AciSpanSegmentData spanSegmentData, AciSpanData spanData, AciShapeType shapeType)
                : base(SC.Cast(sectionComponents.ToList()), leftTransverseBarCover, rightTransverseBarCover, topTransverseBarCover, bottomTransverseBarCover, spanData, spanSegmentData, SC.Cast(shapeType),
                AciBiaxialInteractionCalculations.Instance().StrainDistribution(ConcreteSection.MaxFc(sectionComponents)),
                SC.Cast(InteractionSurfaceCacheTypes().ToList()), SC.Cast(ElasticSolverCacheTypes().ToList()))
        {
            if (spanSegmentData == null)
            {
                throw new Exception("null AciSpanSegmentData reference passed into AciConcreteSection constructor");
            }
        }

        /// <summary>
        /// The shape type of the current section.
        /// </summary>
        public AciShapeType ShapeType
        {
            // Casts the base's stored shape value back to AciShapeType for ACI callers.
            get { return (AciShapeType)base.ShapeType; }
        }

        /// <summary>
        /// Only strength curves are cached for the interaction surface, while the elastic solver
        /// also caches service curves. Both lists are built fresh on each call.
        /// </summary>
        private static IEnumerable<StressStrainCurveType> InteractionSurfaceCacheTypes()
        {
            return new List<StressStrainCurveType>
            {
                StressStrainCurveType.Strength
            };
        }
        private static IEnumerable<StressStrainCurveType> ElasticSolverCacheTypes()
        {
            return new List<StressStrainCurveType>
            {
                StressStrainCurveType.Service,
                StressStrainCurveType.Strength
            };
        }

        /// <summary>
        /// Derived Class for Section Properties
        /// </summary>
        IAciConcreteSectionProperties IAciConcreteSection.SectionProperties
        {
            get { return (AciConcreteSectionProperties)base.SectionProperties; }
        }

        /// <summary>
        /// Derived Class for Section Properties
        /// </summary>
        public new AciConcreteSectionProperties SectionProperties
        {
            get { return (AciConcreteSectionProperties)base.SectionProperties; }
        }

        /// <summary>
        /// Readonly list of current components.
        /// </summary>
        public IReadOnlyList<IAciConcreteSectionComponent> Components
        {
            // A new list is built on every read, so callers get a separate list with each element
            // cast to the ACI interface.
            get { return base.Components.ToList().ConvertAll(x=>(IAciConcreteSectionComponent)x); }
        }

        /// <summary>
        /// Return the section component with the given component index.
        /// </summary>
        /// <param name="componentIndex"></param>
        /// <returns></returns>
        public new IAciConcreteSectionComponent Component(int componentIndex)
        {
            return (IAciConcreteSectionComponent)base.Component(componentIndex);
        }

        /// <summary>
        /// Readonly IAciSpanSegment Data currently in Section.
        /// </summary>
        public IAciSpanSegmentData SpanSegmentData
        {
            get { return (IAciSpanSegmentData)base.SpanSegmentData; }
        }

        /// <summary>
        /// Readonly IAciSpanData currently in Section.
        /// </summary>
        public IAciSpanData SpanData
        {
            get { return (IAciSpanData)base.SpanData; }
        }

        /// <summary>
        /// Calcualte Aci318_14 Section Properties from this section.
        /// </summary>
        /// <returns></returns>
        protected override IConcreteSectionProperties CalculatedSectionProperties()
        {
            // Supplies the ACI property object, which computes its torsion and lambda values from
            // this section inside its own constructor.
            return new AciConcreteSectionProperties(this);
        }

        /// <summary>
        /// Converts the ACI subsection type for the base call and casts the result back. The cast
        /// holds when the subsection is built through CalcConcreteSubSection below, which returns
        /// an AciConcreteSection.
        /// </summary>
        public new AciConcreteSection ConcreteSubSection(SubsectionType type)
        {
            return (AciConcreteSection)base.ConcreteSubSection(SC.Cast(type));
        }

        protected override IConcreteSection CalcConcreteSubSection(ConcreteDesignCore.SubsectionType type)
        {
            // A component is kept only when its flag matches the requested type: ShearCoreX for
            // ShearCoreX, ShearCoreY for ShearCoreY, TorsionCore for TorsionCore. Any other type
            // matches nothing and leaves the list empty.
            List<AciConcreteSectionComponent> subcomponents = new List<AciConcreteSectionComponent>();
            foreach (AciConcreteSectionComponent component in this.Components)
                if ((component.ShearCoreX && type == ConcreteDesignCore.SubsectionType.ShearCoreX) ||
                    (component.ShearCoreY && type == ConcreteDesignCore.SubsectionType.ShearCoreY) ||
                    (component.TorsionCore && type == ConcreteDesignCore.SubsectionType.TorsionCore))
                    subcomponents.Add(component);
            // This section's torsion covers become the subsection's transverse bar covers, while
            // span data, span segment data and shape type carry over unchanged.
            return new AciConcreteSection(subcomponents, LeftTorsionCover, RightTorsionCover, TopTorsionCover, BottomTorsionCover, (AciSpanSegmentData)SpanSegmentData, (AciSpanData)SpanData, ShapeType);
        }
    }
}
