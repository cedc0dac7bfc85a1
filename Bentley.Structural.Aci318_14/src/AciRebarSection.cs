/*
 * Gives the core rebar section an Aci-typed surface. Transverse rebar types are stored in the base
 * as integers and cast back to the Aci enum when read. Interface overloads convert their arguments
 * to Aci types and forward them to typed overloads, which build new AciRebarSection instances. The
 * merge functions differ only in the combination type they pass to CombineRebar: addition without
 * merging, addition with merging, or incorporation. Each typed collection getter builds a new list
 * on every access, so callers that index it repeatedly in a loop rebuild it each time.
 */
namespace Bentley.Structural.Aci318_14
{
    using Bentley.Structural.ConcreteDesignCore;
    using System.Collections.Generic;
    using System.Linq;
    
    /// <summary>
    /// ACI_318_14
    /// Class that represents a rebar section with longitudinal and transverse reinforcement.
    /// </summary>
    internal class AciRebarSection : RebarSection, IAciRebarSection, Bentley.Structural.ConcreteDesignCore.IRebarSection
    {
        public AciRebarSection() { }

        /// <summary>
        /// Transverse types for each direction are copied into a list and stored in the base as
        /// integers. Density lists and types are kept separately for X and Y.
        /// </summary>
        public AciRebarSection(
            IEnumerable<AciRebarSectionComponent> longitudinalRebar,
            AciIndividualRebarSection transverseRebarMaterialX,
            AciIndividualRebarSection transverseRebarMaterialY,
            IEnumerable<double> AsvDensityX,
            IEnumerable<double> AsvDensityY,
            double shearMaxSpacingX,
            double shearMaxSpacingY,
            IEnumerable<TransverseRebarType> transverseTypeX,
            IEnumerable<TransverseRebarType> transverseTypeY)
            : base(longitudinalRebar, transverseRebarMaterialX, transverseRebarMaterialY, AsvDensityX, AsvDensityY,
                    shearMaxSpacingX, shearMaxSpacingY, transverseTypeX.ToList().Cast<int>(), transverseTypeY.ToList().Cast<int>()) { }

        /// <summary>
        /// Builds a section with longitudinal bars only. It has no transverse materials, empty
        /// density and type lists, and infinite maximum shear spacings in both directions.
        /// </summary>
        public AciRebarSection(List<AciRebarSectionComponent> longitudinalRebar)
            : base(longitudinalRebar, null, null, new List<double>(), new List<double>(), double.PositiveInfinity, double.PositiveInfinity,
                  new List<int>(), new List<int>()) { }

        /// <summary>
        /// Gives the base an empty Aci criteria object whenever it needs one.
        /// </summary>
        protected override ICriteria NewEmptyCriteria() => new AciCriteria();

        #region NewRebarSection

        /// <summary>
        /// Every longitudinal component must be an AciRebarSectionComponent, or Cast throws
        /// InvalidCastException. Transverse materials of another type become null through `as`.
        /// Integer transverse types are mapped back with CastToTransverseRebarType.
        /// </summary>
        public override IRebarSection NewRebarSection(List<IRebarSectionComponent> longitudinalRebar, IIndividualRebarSection transverseRebarMaterialX,
                                                      IIndividualRebarSection transverseRebarMaterialY, IEnumerable<double> AsvDensityX, IEnumerable<double> AsvDensityY,
                                                      double shearMaxSpacingX, double shearMaxSpacingY, IEnumerable<int> transverseTypeX, IEnumerable<int> transverseTypeY)

            => NewRebarSection(longitudinalRebar.Cast<AciRebarSectionComponent>().ToList(), transverseRebarMaterialX as AciIndividualRebarSection,
                                transverseRebarMaterialY as AciIndividualRebarSection, AsvDensityX, AsvDensityY,
                                shearMaxSpacingX, shearMaxSpacingY, transverseTypeX.ToList().CastToTransverseRebarType(), transverseTypeY.ToList().CastToTransverseRebarType());

        /// <summary>
        /// Always returns a fresh section and leaves this one unchanged.
        /// </summary>
        public AciRebarSection NewRebarSection(List<AciRebarSectionComponent> longitudinalRebar, AciIndividualRebarSection transverseRebarMaterialX,
                                               AciIndividualRebarSection transverseRebarMaterialY, IEnumerable<double> AsvDensityX, IEnumerable<double> AsvDensityY,
                                               double shearMaxSpacingX, double shearMaxSpacingY, IEnumerable<TransverseRebarType> transverseTypeX, IEnumerable<TransverseRebarType> transverseTypeY)
            => new AciRebarSection(longitudinalRebar, transverseRebarMaterialX, transverseRebarMaterialY, AsvDensityX, AsvDensityY, shearMaxSpacingX, shearMaxSpacingY, transverseTypeX, transverseTypeY);

        /// <summary>
        /// Uses the same component cast as the full overload, so any non-Aci component throws.
        /// </summary>
        public override IRebarSection NewRebarSection(List<IRebarSectionComponent> longitudinalRebar) => NewRebarSection(longitudinalRebar.Cast<AciRebarSectionComponent>().ToList());

        public AciRebarSection NewRebarSection(List<AciRebarSectionComponent> longitudinalRebar) => new AciRebarSection(longitudinalRebar);

        #endregion

        #region Merge Functions

        /// <summary>
        /// This overload and the ones below return the combined section with an `as` cast. The
        /// result is null if CombineRebar produces any other type.
        /// </summary>
        public override IRebarSection WithOtherRebarAddedNoMerge(IRebarSection otherRebarSection) => CombineRebar(this, otherRebarSection, (ConcreteDesignCore.RebarCombinationType)RebarCombinationType.AdditionWithoutMerging) as AciRebarSection;
        public AciRebarSection WithOtherRebarAddedNoMerge(AciRebarSection otherRebarSection) => CombineRebar(this, otherRebarSection, (ConcreteDesignCore.RebarCombinationType)RebarCombinationType.AdditionWithoutMerging) as AciRebarSection;
        public IAciRebarSection WithOtherRebarAdded(IAciRebarSection otherRebarSection) => CombineRebar(this, otherRebarSection, (ConcreteDesignCore.RebarCombinationType)RebarCombinationType.AdditionWithMerging) as AciRebarSection;
        public IAciRebarSection WithOtherRebarIncorporated(IAciRebarSection otherRebarSection) => CombineRebar(this, otherRebarSection, (ConcreteDesignCore.RebarCombinationType)RebarCombinationType.Incorporation) as AciRebarSection;
        /// <summary>
        /// A section that does not implement IAciRebarSection is passed on as null.
        /// </summary>
        public override IRebarSection WithOtherRebarAdded(IRebarSection otherRebar) => WithOtherRebarAdded(otherRebar as IAciRebarSection);
        public AciRebarSection WithOtherRebarAdded(AciRebarSection otherRebarSection) => CombineRebar(this, otherRebarSection, (ConcreteDesignCore.RebarCombinationType)RebarCombinationType.AdditionWithMerging) as AciRebarSection;
        public override IRebarSection WithOtherRebarIncorporated(IRebarSection otherRebar) => WithOtherRebarIncorporated(otherRebar as IAciRebarSection);
        public AciRebarSection WithOtherRebarIncorporated(AciRebarSection otherRebarSection) => CombineRebar(this, otherRebarSection, (ConcreteDesignCore.RebarCombinationType)RebarCombinationType.Incorporation) as AciRebarSection;
        /// <summary>
        /// Each access casts the base bars and copies them into a new list.
        /// </summary>
        public new IReadOnlyList<AciRebarSectionComponent> LongitudinalBars => base.LongitudinalBars.Cast<AciRebarSectionComponent>().ToList();
        IReadOnlyList<IAciRebarSectionComponent> IAciRebarSection.LongitudinalBars => base.LongitudinalBars.Cast<AciRebarSectionComponent>().ToList();

        #endregion

        #region Scaled & With ... in IAciRebarSection
        /// <summary>
        /// The added criteria is handed to the base scaling, and the result is cast back to
        /// AciRebarSection.
        /// </summary>
        public new AciRebarSection Scaled(double scaleFactor, AciCriteria addedCriteria) => base.Scaled(scaleFactor, addedCriteria) as AciRebarSection;

        /// <summary>
        /// The result is cast with `as`, as in the next overload.
        /// </summary>
        public new AciRebarSection WithNormalizedAsRawAndClearedAsDev() => base.WithNormalizedAsRawAndClearedAsDev() as AciRebarSection;

        public new AciRebarSection WithNormalizedAsRawAndFullDevelopment() => base.WithNormalizedAsRawAndFullDevelopment() as AciRebarSection;

        /// <summary>
        /// The bar position is mapped to the core enum, and the matching bars come back as Aci
        /// components.
        /// </summary>
        IReadOnlyList<IAciRebarSectionComponent> IAciRebarSection.RebarAtPosition(BarPosition barPosition) => base.RebarAtPosition((ConcreteDesignCore.BarPosition)barPosition).Cast<IAciRebarSectionComponent>().ToList();
        #endregion

        #region IRebarSection
        /// <summary>
        /// Serves core callers the typed list, which is built fresh on each access.
        /// </summary>
        IReadOnlyList<Bentley.Structural.ConcreteDesignCore.IRebarSectionComponent> Bentley.Structural.ConcreteDesignCore.IRebarSection.LongitudinalBars => LongitudinalBars;

        /// <summary>
        /// Converts the stored integers back to the Aci enum and builds a new list on every read.
        /// The Y getter below works the same way.
        /// </summary>
        public new IReadOnlyList<TransverseRebarType> TransverseBarTypeX => base.TransverseBarTypeX.Select(type => (TransverseRebarType)type).ToList();

        public new IReadOnlyList<TransverseRebarType> TransverseBarTypeY => base.TransverseBarTypeY.Select(type => (TransverseRebarType)type).ToList();

        public new List<AciRebarSectionComponent> RebarAtPosition(BarPosition barPosition) => base.RebarAtPosition((ConcreteDesignCore.BarPosition)barPosition).Cast<AciRebarSectionComponent>().ToList();

        /// <summary>
        /// The group number and total area pass through unchanged, and only the development type is
        /// converted.
        /// </summary>
        public void SetGroupTotalAs(int designGroup, double totalAs, DevelopmentType development) => base.SetGroupTotalAs(designGroup, totalAs, (ConcreteDesignCore.DevelopmentType)development);

        public new void SetBarPositionAs(BarPosition barPosition, double positionAs, DevelopmentType development) => base.SetBarPositionAs((ConcreteDesignCore.BarPosition)barPosition, positionAs, (ConcreteDesignCore.DevelopmentType)development);

        /// <summary>
        /// Maps the Aci enum values back to the core enum for callers that use the core interface,
        /// so the values go through two casts.
        /// </summary>
        IReadOnlyList<ConcreteDesignCore.TransverseRebarType> Bentley.Structural.ConcreteDesignCore.IRebarSection.TransverseBarTypeX
        {
            get
            {
                List<ConcreteDesignCore.TransverseRebarType> strTransverseBarTypeX = new List<ConcreteDesignCore.TransverseRebarType>();
                foreach (var transverseBarTypeX in TransverseBarTypeX)
                {
                    strTransverseBarTypeX.Add((ConcreteDesignCore.TransverseRebarType)transverseBarTypeX);
                }
                return strTransverseBarTypeX;
            }
        }

        IReadOnlyList<ConcreteDesignCore.TransverseRebarType> Bentley.Structural.ConcreteDesignCore.IRebarSection.TransverseBarTypeY
        {
            get
            {
                List<ConcreteDesignCore.TransverseRebarType> strTransverseBarTypeY = new List<ConcreteDesignCore.TransverseRebarType>();
                foreach (var transverseBarTypeY in TransverseBarTypeY)
                {
                    strTransverseBarTypeY.Add((ConcreteDesignCore.TransverseRebarType)transverseBarTypeY);
                }
                return strTransverseBarTypeY;
            }
        }

        /// <summary>
        /// Yields null if the stored X material is not an Aci individual rebar section, and the
        /// same holds for Y below.
        /// </summary>
        public new AciIndividualRebarSection TransverseRebarMaterialX => base.TransverseRebarMaterialX as AciIndividualRebarSection;
        public new AciIndividualRebarSection TransverseRebarMaterialY => base.TransverseRebarMaterialY as AciIndividualRebarSection;
        /// <summary>
        /// Returns whatever index the base finds for the type converted to the core enum.
        /// </summary>
        public new int IndexOfBarTypeX(TransverseRebarType type) => base.IndexOfBarTypeX((ConcreteDesignCore.TransverseRebarType)type);
        public new int IndexOfBarTypeY(TransverseRebarType type) => base.IndexOfBarTypeY((ConcreteDesignCore.TransverseRebarType)type);
        /// <summary>
        /// Returns the average provided shear reinforcement in [area/length] for the given direction 
        /// and rebar type values.
        /// </summary>
        public new double ProvidedTransverseReinforcementDensity(bool axisY, IEnumerable<TransverseRebarType> transverseRebarTypesToConsider)
        {
            // Converts the Aci types to integers so the base can select matching entries.
            return base.ProvidedTransverseReinforcementDensity(axisY, transverseRebarTypesToConsider.ToList().Cast<int>());
        }

        /// <summary>
        /// Returns true if the section has transverse rebar of the given type.
        /// </summary>
        public bool HasTransverseType(TransverseRebarType type)
        {
            // Returns false straight away for a section without transverse rebar, without reading
            // the type lists.
            if (!HasTransverseRebar)
            {
                return false;
            }

            // Checks the X direction first and returns on the first match, so one match in either
            // direction is enough. Each read of the count or an element rebuilds the list.
            for (int transverseTypeXIdx = 0; transverseTypeXIdx < TransverseBarTypeX.Count; transverseTypeXIdx++)
            {
                if (TransverseBarTypeX[transverseTypeXIdx] == type)
                {
                    return true;
                }
            }

            // This loop is reached only when no X entry matched.
            for (int transverseTypeYIdx = 0; transverseTypeYIdx < TransverseBarTypeY.Count; transverseTypeYIdx++)
            {
                if (TransverseBarTypeY[transverseTypeYIdx] == type)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if any of the transverse rebar type is spiral.
        /// </summary>
        public bool HasTransverseSpiralReinforcement => HasTransverseType(TransverseRebarType.Spiral);

        /// <summary>
        /// Returns a new RebarSection that is a scaled version of the current RebarSection.
        /// </summary>
        /// <param name="scaleFactor">The specified scaling factor</param>
        public IAciRebarSection Scaled(double scaleFactor) => Scaled(scaleFactor, new AciCriteria());

        /// <summary>
        /// Returns longitudinal bars for the specified design spec.
        /// </summary>
        public IReadOnlyList<AciRebarSectionComponent> LongitudinalBarsForDesignSpec(IInternalAciRebarDesignSpec designSpec) => base.LongitudinalBarsForDesignSpec(designSpec).Cast<AciRebarSectionComponent>().ToList();

        #endregion
    }
}
