/*
 * Aci-typed wrappers over the core individual rebar classes. A design holds rebar groups and
 * transverse zones. Each group ties bar geometries to a bar type, a position and a design spec.
 * Each geometry stores its hook types as integers. A zone covers a ratio range with shear
 * densities and a material, and a section adds a bar coating to an area and a material.
 * Constructors convert Aci enums for base storage, and getters cast back on every access.
 */
namespace Bentley.Structural.Aci318_14
{
    using Bentley.Structural.ConcreteDesignCore;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// ACI_318_14
    /// Class that represents the individual rebar design.
    /// </summary>
    internal class AciIndividualRebarDesign : IndividualRebarDesign, IAciIndividualRebarDesign
    {
        private AciIndividualRebarDesign() { }
        /// <summary>
        /// Takes only Aci groups and zones, which is what lets the typed getters below cast the
        /// base collections.
        /// </summary>
        public AciIndividualRebarDesign(IEnumerable<AciIndividualRebarGroup> rebarGroups, IEnumerable<AciTransverseRebarZone> transverseZones) : base(rebarGroups, transverseZones) { }

        /// <summary>
        /// Casts and copies the base groups on each access, and throws if any stored group is not
        /// Aci.
        /// </summary>
        public IReadOnlyList<AciIndividualRebarGroup> RebarGroups => base.RebarGroups.Cast<AciIndividualRebarGroup>().ToList();
        IReadOnlyList<IAciIndividualRebarGroup> IAciIndividualRebarDesign.RebarGroups => RebarGroups;
        public IReadOnlyList<AciTransverseRebarZone> TransverseRebarZones => base.TransverseRebarZones.Cast<AciTransverseRebarZone>().ToList();
        IReadOnlyList<IAciTransverseRebarZone> IAciIndividualRebarDesign.TransverseRebarZones => TransverseRebarZones;
        /// <summary>
        /// The frame ratio and favored direction go to the base unchanged. A zone of another type
        /// comes back as null.
        /// </summary>
        public AciTransverseRebarZone TransverseZoneAtFrameRatio(double frameRatio, int favorDirection) => base.TransverseZoneAtFrameRatio(frameRatio, favorDirection) as AciTransverseRebarZone;

    }

    /// <summary>
    /// ACI_318_14
    /// Class that represents a group of individual rebar.
    /// </summary>
    internal class AciIndividualRebarGroup : IndividualRebarGroup, IAciIndividualRebarGroup
    {
        private AciIndividualRebarGroup() { }

        /// <summary>
        /// Only the bar position needs converting to the core enum, and the spec and bar type go to
        /// the base unchanged.
        /// </summary>
        public AciIndividualRebarGroup(IEnumerable<AciIndividualRebarGeometry> rebarGeometry, AciIndividualRebarSection rebarType,
                            BarPosition barPosition, IInternalAciRebarDesignSpec rebarDesignSpec)
            : base(rebarGeometry, rebarType, (ConcreteDesignCore.BarPosition)barPosition, rebarDesignSpec) { }

        public IReadOnlyList<IAciIndividualRebarGeometry> BarGeometry => base.BarGeometry.Cast<IAciIndividualRebarGeometry>().ToList();
        /// <summary>
        /// Null if the stored bar type does not implement the Aci section interface, and the same
        /// holds for the spec below.
        /// </summary>
        public IAciIndividualRebarSection IndividualRebarSection => RebarType as IAciIndividualRebarSection;
        public new BarPosition Position => (BarPosition)base.Position;
        public IAciRebarDesignSpec RebarDesignSpec => DesignSpec as IAciRebarDesignSpec;
    }

    /// <summary>
    /// ACI_318_14
    /// Class that represents the geometry of an individual rebar.
    /// </summary>
    internal class AciIndividualRebarGeometry : IndividualRebarGeometry, IAciIndividualRebarGeometry
    {
        private AciIndividualRebarGeometry() { }

        /// <summary>
        /// Hook types are stored as integers in the base, and the getters below map them back with
        /// CastToHookType.
        /// </summary>
        public AciIndividualRebarGeometry(GeometryApi1.IPoint2D location, double startRatio, double endRatio, HookType startHookType, HookType endHookType) : base(location, startRatio, endRatio, (int)startHookType, (int)endHookType) { }

        public HookType StartHookType => base.StartHookType.CastToHookType();
        public HookType EndHookType => base.EndHookType.CastToHookType();
    }

    /// <summary>
    /// ACI_318_14
    /// Class that represents a transverse rebar zone.
    /// </summary>
    internal class AciTransverseRebarZone : TransverseRebarZone, IAciTransverseRebarZone
    { 
        private AciTransverseRebarZone() { }
        /// <summary>
        /// Takes a single list of transverse types, which is cast to integers for the base
        /// alongside both density lists.
        /// </summary>
        public AciTransverseRebarZone(double startRatio, double endRatio, IEnumerable<double> AsvDensityX, IEnumerable<double> AsvDensityY,
                                      IEnumerable<TransverseRebarType> transverseType, double maxSpacing, AciIndividualRebarSection rebarMaterial)
            : base(startRatio, endRatio, AsvDensityX, AsvDensityY, transverseType.ToList().Cast<int>(), maxSpacing, rebarMaterial) { }

        /// <summary>
        /// Casts the stored integers back to the Aci enum and builds a new list on each access.
        /// </summary>
        public IReadOnlyList<TransverseRebarType> TransverseType => base.TransverseType.Cast<TransverseRebarType>().ToList();
        public IAciIndividualRebarSection IndividualRebarSection => Rebar as IAciIndividualRebarSection;

        /// <summary>
        /// Builds a new Aci transverse rebar data object on every call, with the core position
        /// converted to the Aci enum.
        /// </summary>
        public override ITransverseRebarData TransverseRebarData(ConcreteDesignCore.BarPosition barPosition) => new AciTransverseRebarData(this, (BarPosition)barPosition);
    }

    /// <summary>
    /// ACI_318_14
    /// Class that represents a rebar section for individual rebar.
    /// </summary>
    internal class AciIndividualRebarSection : IndividualRebarSection, IAciIndividualRebarSection, Bentley.Structural.ConcreteDesignCore.IIndividualRebarSection
    {
        /// <summary>
        /// Set only by the public constructor, so the private constructor leaves it at its default
        /// value.
        /// </summary>
        private readonly BarCoating m_barCoating;
        private AciIndividualRebarSection() { }

        /// <summary>
        /// The unit area and material go to the base, and only the coating is stored here.
        /// </summary>
        public AciIndividualRebarSection(double unitAs, AciRebarMaterial rebar, BarCoating barCoating) : base(unitAs, rebar) { m_barCoating = barCoating; }

        public IAciRebarMaterial RebarMaterial => Material as IAciRebarMaterial;

        public BarCoating BarCoating => m_barCoating;

        /// <summary>
        /// Core callers get the Aci material, which is null when the stored material does not
        /// implement IAciRebarMaterial.
        /// </summary>
        Bentley.Structural.ConcreteDesignCore.IRebarMaterial Bentley.Structural.ConcreteDesignCore.IIndividualRebarSection.Material => RebarMaterial;
    }
}
