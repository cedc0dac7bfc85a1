/*
 * Adapts the core RebarSectionComponent to the Aci318_14 types, so callers work with Aci criteria,
 * bar types, bar positions and design specs. Each core-typed factory override passes its typed
 * arguments through SC.Cast and hands them to an Aci-typed overload, which calls one of the two
 * public constructors. One constructor lays bars along a curve and the other places them at given
 * points. Properties read the base state back through SC.Cast. Explicit interface members give the
 * core interface the core bar position and the Aci-typed criteria and bar type.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    internal class AciRebarSectionComponent : RebarSectionComponent, IAciRebarSectionComponent
    {
        /// <summary>
        /// Private, so code outside the class can only build an instance with one of the two
        /// argument constructors.
        /// </summary>
        private AciRebarSectionComponent() { }

        /// <summary>
        /// Lays bars along reinforcedGeometric using single area totals for development tension and
        /// for raw area. The defaults ask for no minimum bar count and PositiveInfinity as the
        /// spacing limit. They also keep both end bars, set no fixed location ratios and make the
        /// component non-designable. Only barPosition goes through SC.Cast; every other argument
        /// reaches the base as given.
        /// </summary>
        public AciRebarSectionComponent
        (
        ICurve2D reinforcedGeometric,
        double AsDevTension,
        AciCriteria criteriaDevTension,
        double AsRaw,
        AciCriteria criteriaRaw,
        AciIndividualRebarSection rebarType,
        BarPosition barPosition,
        IInternalAciRebarDesignSpec designSpec,
        int minNumBars = 0,
        double maxAllowableBarSpacing = double.PositiveInfinity,
        bool skipStartBar = false,
        bool skipEndBar = false,
        IEnumerable<double> fixedBarLocationRatios = null,
        bool designable = false
        )
            : base
            (
            reinforcedGeometric, AsDevTension, criteriaDevTension, AsRaw, criteriaRaw, rebarType, SC.Cast(barPosition), designSpec,
            minNumBars, maxAllowableBarSpacing, skipStartBar, skipEndBar, fixedBarLocationRatios, designable
            )
        { }

        /// <summary>
        /// Places bars at explicit points, with AsDev and AsRaw given as sequences rather than
        /// single totals. It takes none of the spacing, skip or designable options.
        /// </summary>
        public AciRebarSectionComponent
        (
        IEnumerable<IPoint2D> barLocations,
        IEnumerable<double> AsDev,
        AciCriteria criteriaDevTension,
        IEnumerable<double> AsRaw,
        AciCriteria criteriaRaw,
        AciIndividualRebarSection rebarType,
        BarPosition barPosition,
        IInternalAciRebarDesignSpec designSpec
        )
            : base
            (
            barLocations, AsDev, criteriaDevTension, AsRaw, criteriaRaw, rebarType, SC.Cast(barPosition), designSpec
            )
        { }

        /// <summary>
        /// Returns Aci scratch data to the core design loop, with the four values passed in the
        /// same order; numLayers arrives in the Aci constructor as currentNumLayers.
        /// </summary>
        public override TempRebarDesignSpecData NewRebarDesignSpecData
        (
        int maxBarIndex, //index of largest bar type available
        int maxNumLayers, //max num layers
        int currentIndex = 0, //which layer's design are we choosing (starts at 0)
        int numLayers = 1 //How many layers at the same bar type and spacing are we designing
        )
        {
            return new AciTempRebarDesignSpecData(maxBarIndex, maxNumLayers, currentIndex, numLayers);
        }

        /// <summary>
        /// Builds a new AciCriteria on every call rather than returning a shared instance.
        /// </summary>
        public override ConcreteDesignCore.ICriteria NewEmptyCriteria()
        {
            return new AciCriteria();
        }

        /// <summary>
        /// Core-facing factory: each core-typed argument goes through SC.Cast before the Aci-typed
        /// overload builds the component. There is no designable parameter, so components made this
        /// way keep the constructor default of false.
        /// </summary>
        public override ConcreteDesignCore.IRebarSectionComponent NewRebarSectionComponent
        (
        ICurve2D reinforcedGeometric,
        double AsDevTension,
        ConcreteDesignCore.ICriteria criteriaDevTension,
        double AsRaw,
        ConcreteDesignCore.ICriteria criteriaRaw,
        ConcreteDesignCore.IIndividualRebarSection rebarType,
        ConcreteDesignCore.BarPosition barPosition,
        ConcreteDesignCore.IRebarDesignSpec designSpec,
        int minNumBars,
        double maxAllowableSpacing,
        bool skipStartBar,
        bool skipEndBar,
        IEnumerable<double> fixedBarLocationRatios
        )
        {           
            return NewRebarSectionComponent
            (
            reinforcedGeometric,
            AsDevTension,
            SC.Cast(criteriaDevTension),
            AsRaw,
            SC.Cast(criteriaRaw), 
            SC.Cast(rebarType),
            SC.Cast(barPosition),
            SC.Cast(designSpec),
            minNumBars,
            maxAllowableSpacing,
            skipStartBar,
            skipEndBar,
            fixedBarLocationRatios
            );
        }
        
        /// <summary>
        /// Reads none of this instance's state, so the new component depends only on the arguments.
        /// designable stays false because the constructor call leaves it out.
        /// </summary>
        public AciRebarSectionComponent NewRebarSectionComponent
        (
        ICurve2D reinforcedGeometric,
        double AsDevTension,
        AciCriteria criteriaDevTension,
        double AsRaw,
        AciCriteria criteriaRaw,
        AciIndividualRebarSection rebarType,
        BarPosition barPosition,
        IInternalAciRebarDesignSpec designSpec,
        int minNumBars,
        double maxAllowableSpacing,
        bool skipStartBar,
        bool skipEndBar,
        IEnumerable<double> fixedBarLocationRatios
        )
        {
            return new AciRebarSectionComponent
            (
            reinforcedGeometric,
            AsDevTension,
            criteriaDevTension,
            AsRaw,
            criteriaRaw,
            rebarType,
            barPosition,
            designSpec,
            minNumBars,
            maxAllowableSpacing,
            skipStartBar,
            skipEndBar,
            fixedBarLocationRatios
            );
        }

        /// <summary>
        /// Point-based counterpart of the core factory: the numeric sequences pass through as
        /// given, and the typed arguments go through SC.Cast.
        /// </summary>
        public override ConcreteDesignCore.IRebarSectionComponent NewRebarSectionComponent
        (
        IEnumerable<IPoint2D> barLocations,
        IEnumerable<double> AsDev,
        ConcreteDesignCore.ICriteria criteriaDevTension,
        IEnumerable<double> AsRaw,
        ConcreteDesignCore.ICriteria criteriaRaw,
        ConcreteDesignCore.IIndividualRebarSection rebarType,
        ConcreteDesignCore.BarPosition barPosition,
        ConcreteDesignCore.IRebarDesignSpec designSpec
        )
        {
            return NewRebarSectionComponent
            (
            barLocations,
            AsDev,
            SC.Cast(criteriaDevTension),
            AsRaw, 
            SC.Cast(criteriaRaw),
            SC.Cast(rebarType),
            SC.Cast(barPosition),
            SC.Cast(designSpec)
            );
        }

        public AciRebarSectionComponent NewRebarSectionComponent
        (
        IEnumerable<IPoint2D> barLocations,
        IEnumerable<double> AsDev,
        AciCriteria criteriaDevTension,
        IEnumerable<double> AsRaw,
        AciCriteria criteriaRaw,
        AciIndividualRebarSection rebarType,
        BarPosition barPosition,
        IInternalAciRebarDesignSpec designSpec
        )
        {
            return new AciRebarSectionComponent
            (
            barLocations, AsDev, criteriaDevTension, AsRaw, criteriaRaw, rebarType, barPosition, designSpec
            );
        }

        /// <summary>
        /// Unlike AsAtLocation, the development type here is converted with a direct C# cast, not
        /// with SC.Cast.
        /// </summary>
        public void SetAs(double As, DevelopmentType development) => base.SetAs(As, (ConcreteDesignCore.DevelopmentType)development);

        public double AsAtLocation(int index, DevelopmentType development)
        {
            return base.AsAtLocation(index, SC.Cast(development));
        }

        /// <summary>
        /// Scales through the base and returns the base result via SC.Cast; addedCriteria also goes
        /// through SC.Cast on the way in.
        /// </summary>
        public AciRebarSectionComponent Scaled(double scaleFactor, AciCriteria addedCriteria)
        {
            return SC.Cast(base.Scaled(scaleFactor, SC.Cast(addedCriteria)));
        }

        public IInternalAciRebarDesignSpec DesignSpec => SC.Cast(base.DesignSpec);
        public IAciIndividualRebarSection IndividualRebarSection => SC.Cast(RebarType);

        public IAciCriteria CriteriaDevTension => SC.Cast(base.CriteriaDevTension);

        public IAciCriteria CriteriaRaw => SC.Cast(base.CriteriaRaw);

        /// <summary>
        /// Hides the base BarPosition so that Aci callers get the Aci value. Code holding the core
        /// interface still reads the base value through the explicit member below.
        /// </summary>
        public new BarPosition BarPosition => SC.Cast(base.BarPosition);

        /// <summary>
        /// The common interface sees the core's bar position.
        /// </summary>
        ConcreteDesignCore.BarPosition ConcreteDesignCore.IRebarSectionComponent.BarPosition => base.BarPosition;

        /// <summary>
        /// The core interface reads the criteria and the bar type through the Aci-typed properties,
        /// so both views return the same SC.Cast results.
        /// </summary>
        ConcreteDesignCore.ICriteria ConcreteDesignCore.IRebarSectionComponent.CriteriaDevTension => CriteriaDevTension;

        ConcreteDesignCore.ICriteria ConcreteDesignCore.IRebarSectionComponent.CriteriaRaw => CriteriaRaw;

        ConcreteDesignCore.IIndividualRebarSection ConcreteDesignCore.IRebarSectionComponent.RebarType => IndividualRebarSection;
    }
}
