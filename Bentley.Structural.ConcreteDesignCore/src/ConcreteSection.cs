/*
 * Base for concrete cross sections made of one or more shaped concrete components. The constructor
 * unions the component shapes and insets the union by the smallest torsion cover to get the
 * confined shape. It then gets the properties from the derived class and precomputes interaction
 * surfaces for each requested stress-strain curve type. Elastic solvers and shear or torsion
 * sub-sections are built on first request and cached per thread, while the surface dictionaries
 * are filled only during construction and only read afterwards. Derived classes supply
 * CalculatedSectionProperties and CalcConcreteSubSection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;

using BiaxialInteraction.Sections;
using BiaxialInteraction.Stresses;

using Bentley.Structural.GeometryApi1;

using MathExtensions;
using XYZ = MathExtensions.XYZ;


using BiaxialInteraction.Calculator;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class ConcreteSection : IConcreteSection
    {
        /// <summary>
        /// Each thread builds its own sub-section on first request, so the derived
        /// CalcConcreteSubSection may run once per thread for the same type.
        /// </summary>
        [XmlIgnore]
        private ThreadLocal<IConcreteSection> m_concreteShearCoreX = new ThreadLocal<IConcreteSection>();
        [XmlIgnore]
        private ThreadLocal<IConcreteSection> m_concreteShearCoreY = new ThreadLocal<IConcreteSection>();
        [XmlIgnore]
        private ThreadLocal<IConcreteSection> m_concreteTorsionCore = new ThreadLocal<IConcreteSection>();
        /// <summary>
        /// Keyed by sscType and filled only by CalcBiaxialInteractionDataCache in the constructor,
        /// so the public readers throw for any type not listed in interactionSurfaceCacheTypes.
        /// </summary>
        [XmlIgnore]
        private Dictionary<int, XYZ.xyz[,]> m_concreteSurfaceCompressionOnly = new Dictionary<int, XYZ.xyz[,]>();
        [XmlIgnore]
        private Dictionary<int, XYZ.xyz[,]> m_concreteSurfaceCompressionAndTension = new Dictionary<int, XYZ.xyz[,]>();
        [XmlIgnore]
        private Dictionary<int, IPoint2D> m_interactionSurfaceCentroid = new Dictionary<int, IPoint2D>();
        /// <summary>
        /// Each thread gets its own empty solver dictionary on first access; solvers are never
        /// shared across threads.
        /// </summary>
        [XmlIgnore]
        private ThreadLocal<Dictionary<int, ElasticSectionSolver>> m_elasticSolverConcreteCache = new ThreadLocal<Dictionary<int, ElasticSectionSolver>>(() =>
            {
                        return new Dictionary<int, BiaxialInteraction.Stresses.ElasticSectionSolver>();
            });

        private readonly List<IConcreteSectionComponent> m_concreteComponents;
        private readonly double m_leftTorsionCover;
        private readonly double m_rightTorsionCover;
        private readonly double m_topTorsionCover;
        private readonly double m_bottomTorsionCover;
        private readonly ISpanData m_spanData;
        private readonly ISpanSegmentData m_spanSegmentData;
        private readonly IConcreteSectionProperties m_sectionProperties;
        private readonly ShapeType m_shapeType; // i.e. rectangular, circular
        private readonly IShape2D m_cachedSectionShape;
        private readonly IShape2D m_cachedCoreShape;
        
        protected ConcreteSection()
        {
        }
        protected ConcreteSection(IConcreteSectionComponent singleComponent,
                                  double leftTorsionCover,
                                  double rightTorsionCover,
                                  double topTorsionCover,
                                  double bottomTorsionCover,
                                  ISpanData spanData,
                                  ISpanSegmentData spanSegmentData,
                                  ShapeType shapeType,
                                  IStrainDistributionSteps strainDistribution,
                                  IEnumerable<int> interactionSurfaceCacheTypes,
                                  IEnumerable<int> elasticSolverCacheTypes)
            : this(SingleComponentList(singleComponent),
                   leftTorsionCover,
                   rightTorsionCover,
                   topTorsionCover,
                   bottomTorsionCover,
                   spanData,
                   spanSegmentData,
                   shapeType,
                   strainDistribution,
                   interactionSurfaceCacheTypes,
                   elasticSolverCacheTypes)
        {
        }
        private static List<IConcreteSectionComponent> SingleComponentList(IConcreteSectionComponent singleComponent)
        {
            return new List<IConcreteSectionComponent> { singleComponent };
        }

        protected ConcreteSection(List<IConcreteSectionComponent> sectionComponents,
                                  double leftTorsionCover,
                                  double rightTorsionCover,
                                  double topTorsionCover,
                                  double bottomTorsionCover,
                                  ISpanData spanData,
                                  ISpanSegmentData spanSegmentData,
                                  ShapeType shapeType,
                                  IStrainDistributionSteps strainDistribution,
                                  IEnumerable<int> interactionSurfaceCacheTypes,
                                  IEnumerable<int> elasticSolverCacheTypes)
        {
            // spanData is the only argument checked for null.
            if(spanData==null)
            {
                throw new System.Exception("ISpanData reference cannot be null");
            }
            m_concreteComponents = sectionComponents;
            m_leftTorsionCover = leftTorsionCover;
            m_rightTorsionCover = rightTorsionCover;
            m_topTorsionCover = topTorsionCover;
            m_bottomTorsionCover = bottomTorsionCover;

            
            // Each component shape is unioned with the running result, starting from null; with no
            // components, both the section shape and the core shape stay null.
            m_cachedSectionShape = null;
            foreach (IConcreteSectionComponent component in sectionComponents)
            {
                var sc = component.Shape;
                m_cachedSectionShape = sc.Union(m_cachedSectionShape);
            }
            // The core is inset by the smallest of the four covers. Example: covers of 40, 50, 35
            // and 60 give Offset(-35).
            double coreOffset = Math.Min(leftTorsionCover, rightTorsionCover);
            coreOffset = Math.Min(coreOffset, topTorsionCover);
            coreOffset = Math.Min(coreOffset, bottomTorsionCover);
            m_cachedCoreShape = m_cachedSectionShape == null ? null : m_cachedSectionShape.Offset(-coreOffset);
            
            m_spanSegmentData = spanSegmentData;
            m_spanData = spanData;
            // This is a virtual call from the base constructor, so it runs before the derived
            // constructor body and before m_shapeType is set below.
            m_sectionProperties = CalculatedSectionProperties();
            m_shapeType = shapeType;

            // This must come after m_sectionProperties is set, because building the surfaces reads
            // the properties for the layer thickness; a repeated type in the list throws.
            if (interactionSurfaceCacheTypes != null)
            {
                foreach (var crackState in interactionSurfaceCacheTypes)
                {
                    CalcBiaxialInteractionDataCache(crackState, strainDistribution);
                }
            }

        }

        /// <summary>
        /// Largest Fc among the components; an empty sequence returns 0.
        /// </summary>
        protected static double MaxFc(IEnumerable<IConcreteSectionComponent> concreteComponents)
        {
            double fc = 0;
            foreach (var component in concreteComponents)
            {
                fc = Math.Max(fc, component.Concrete.Fc);
            }
            return fc;
        }


        /// <summary>
        /// Computes, for one curve type, a compression-only and a compression-and-tension
        /// interaction surface over angles 0 to 360 in cNumThetaAngles steps, plus the gravity
        /// center of the concrete. With no components it stores nothing, so the readers later throw
        /// for this type.
        /// </summary>
        private void CalcBiaxialInteractionDataCache(int sscType,
                                                     IStrainDistributionSteps strainDistribution)
        {
            if(m_concreteSurfaceCompressionAndTension.ContainsKey(sscType))
            {
                throw new System.Exception();
            }
            IList<Section> concreteComponents;
            {
                if (m_concreteComponents.Count > 0)
                {
                    concreteComponents = BiaxialInteractionCalculations.ConcreteSection(m_concreteComponents,
                                                                                        m_sectionProperties,
                                                                                        sscType);
                }
                else
                {
                    return;
                }
            }

            SectionsCalculator sc = new SectionsCalculator();

            var concreteBars = new SectionsGeometry(concreteComponents.ToArray());

            double xxx = 0;
            double yyy = 360;
            int numThetaAngles = BiaxialInteractionConstants.cNumThetaAngles;
            int thetaAngles = numThetaAngles;
            XYZ.xyz[,] unscaledCompressionSurface = sc.CalculateConcreteInteractionSurface(concreteComponents.ToArray(),
                                                                                       strainDistribution,
                                                                                       xxx,
                                                                                       yyy,
                                                                                       thetaAngles,
                                                                                       true);
            // The last argument differs between the two calls: true gives the surface stored as
            // compression-only, false the one stored as compression-and-tension.
            XYZ.xyz[,] unscaledCompressionAndTensionSurface = sc.CalculateConcreteInteractionSurface(concreteComponents.ToArray(),
                                                                                                 strainDistribution,
                                                                                                 xxx,
                                                                                                 yyy,
                                                                                                 thetaAngles,
                                                                                                 false);

            {
                var gravityCenter = concreteBars.GravityCenter;
                {
                    // All three entries are added together, so the three dictionaries always hold
                    // the same keys.
                    m_concreteSurfaceCompressionOnly.Add(sscType, unscaledCompressionSurface);
                    m_concreteSurfaceCompressionAndTension.Add(sscType, unscaledCompressionAndTensionSurface);
                    m_interactionSurfaceCentroid.Add(sscType, Create.Point2D(gravityCenter.x, gravityCenter.y));
                }
            }
        }

        /// <summary>
        /// Throws a plain Exception when sscType was not precomputed in the constructor.
        /// </summary>
        public XYZ.xyz[,] ConcreteSurfaceCompressionOnly(int sscType)
        {
            if (!m_concreteSurfaceCompressionOnly.ContainsKey(sscType)) throw new Exception();
            return m_concreteSurfaceCompressionOnly[sscType];
        }

        public XYZ.xyz[,] ConcreteSurfaceCompressionAndTension(int sscType)
        {
            if (!m_concreteSurfaceCompressionAndTension.ContainsKey(sscType)) throw new Exception();
            return m_concreteSurfaceCompressionAndTension[sscType];
        }

        public IPoint2D InteractionSurfaceCentroid(int sscType)
        {
            if (!m_interactionSurfaceCentroid.ContainsKey(sscType)) throw new Exception();
            return m_interactionSurfaceCentroid[sscType];
        }


        /// <summary>
        /// Returns this thread's cached solver for sscType, or builds one from the bar-free
        /// component Sections at the property centroid; bars are supplied later to Solve, as
        /// CrackedEquilibriumStrain does.
        /// </summary>
        public ElasticSectionSolver ElasticSolver(int sscType)
        {
            var cache = m_elasticSolverConcreteCache.Value;

            if (cache.ContainsKey(sscType))
            {
                return cache[sscType];
            }
            
            IBoundingBox2D bbox = SectionShape.BoundingBox();
            // One tenth of the smaller bounding-box side; for example, 300 by 500 gives 30.
            double dim = Math.Min(bbox.Width(), bbox.Height()) / 10.0;

            IList<Section> sections;
            {
                sections = BiaxialInteractionCalculations.ConcreteSection(m_concreteComponents,
                                                                          m_sectionProperties,
                                                                          sscType);
            }

            XYZ.xyz location = new XYZ.xyz(m_sectionProperties.Centroid.X, m_sectionProperties.Centroid.Y);
            // The braced flags are passed in Y-then-X order.
            var solver = new ElasticSectionSolver(dim,
                                                  location,
                                                  sections.ToArray(),
                                                  m_spanSegmentData.BracedYDir,
                                                  m_spanSegmentData.BracedXDir);
            cache[sscType] = solver;
            return solver;
        }
        /// <summary>
        /// Gross returns this section. Each core type is built once per thread by the derived class
        /// and then reused, and any other value also returns this section.
        /// </summary>
        protected IConcreteSection ConcreteSubSection(SubsectionType type)
        {
            switch(type)
            {
                case SubsectionType.Gross:
                    return this;
                case SubsectionType.ShearCoreX:
                    if (m_concreteShearCoreX.Value == null)
                    {
                        m_concreteShearCoreX.Value = CalcConcreteSubSection(SubsectionType.ShearCoreX);
                    }
                    return m_concreteShearCoreX.Value;
                case SubsectionType.ShearCoreY:
                    if (m_concreteShearCoreY.Value == null)
                    {
                        m_concreteShearCoreY.Value = CalcConcreteSubSection(SubsectionType.ShearCoreY);
                    }
                    return m_concreteShearCoreY.Value;
                case SubsectionType.TorsionCore:
                    if (m_concreteTorsionCore.Value == null)
                    {
                        m_concreteTorsionCore.Value = CalcConcreteSubSection(SubsectionType.TorsionCore);
                    }
                    return m_concreteTorsionCore.Value;
            }
            return this;
        }

        /// <summary>
        /// Reading this builds the shear core on first use in the thread; it is true when the
        /// core's Ac is positive.
        /// </summary>
        public bool HasShearCoreX
        {
            get
            {
                return (this.ConcreteSubSection(SubsectionType.ShearCoreX).SectionProperties.Ac > 0);
            }
        }
        public bool HasShearCoreY
        {
            get
            {
                return (this.ConcreteSubSection(SubsectionType.ShearCoreY).SectionProperties.Ac > 0);
            }
        }

        public bool HasTorsionCore
        {
            get
            {
                return (this.ConcreteSubSection(SubsectionType.TorsionCore).SectionProperties.Ac > 0);
            }
        }

        public IConcreteSectionProperties SectionProperties
        {
            get { return m_sectionProperties; }
        }

        public double LeftTorsionCover
        {
            get { return m_leftTorsionCover; }
        }

        public double RightTorsionCover
        {
            get { return m_rightTorsionCover; }
        }

        public double TopTorsionCover
        {
            get { return m_topTorsionCover; }
        }

        public double BottomTorsionCover
        {
            get { return m_bottomTorsionCover; }
        }

        public IShape2D SectionShape
        {
            get { return m_cachedSectionShape; }
        }

        public IShape2D ConfinedShape
        {
            get { return m_cachedCoreShape; }
        }

        /// <summary>
        /// Returns the list given to the constructor; it is the same object, not a copy.
        /// </summary>
        public IReadOnlyList<IConcreteSectionComponent> Components
        {
            get { return m_concreteComponents; }
        }

        public int ComponentCount
        {
            get {return m_concreteComponents.Count; }
        }

        public IConcreteSectionComponent Component(int componentIndex)
        {
            return m_concreteComponents[componentIndex];
        }

        public ISpanSegmentData SpanSegmentData
        {
            get { return m_spanSegmentData; }
        }

        public ISpanData SpanData
        {
            get { return m_spanData; }
        }

        public ShapeType ShapeType
        {
            get { return m_shapeType; }
        }

        /// <summary>
        /// Called lazily by ConcreteSubSection, possibly once per thread for each type.
        /// </summary>
        protected abstract IConcreteSection CalcConcreteSubSection(SubsectionType type);

        /// <summary>
        /// Called once, from the base constructor.
        /// </summary>
        protected abstract IConcreteSectionProperties CalculatedSectionProperties();
    }
}
