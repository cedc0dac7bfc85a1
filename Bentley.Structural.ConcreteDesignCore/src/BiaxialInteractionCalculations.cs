/*
 * Converts the design-core section model (concrete components, longitudinal bars and member
 * forces) into the section and material objects of the biaxial interaction library, and solves for
 * an elastic cracked strain plane under one force. CrackedEquilibriumStrain calls BiaxialSection
 * to place each bar in a concrete component, collects those bars, and passes them with the negated
 * load to the solver from concreteSection.ElasticSolver. The strain and curvatures that come back
 * are negated again, so callers stay in the design-core sign convention. The two material adapters
 * evaluate a design-core stress-strain curve with the opposite sign on both strain and stress. The
 * other helpers normalize angles, size a small-moment tolerance and convert or mirror force lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
 
using BiaxialInteraction.Materials;
using BiaxialInteraction.Surface;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Stresses;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class BiaxialInteractionCalculations
    {
        /// <summary>
        /// Returns the elastic strain plane that balances sectionForce, or NoEquilibriumStrain when
        /// the section has no concrete components or the solver does not report Success; curveType
        /// picks the stress-strain curve for the concrete, the bars and the solver alike.
        /// </summary>
        public static IPlaneStrain CrackedEquilibriumStrain(IConcreteSection concreteSection,
            IRebarSection rebarSection,
            ICrossSectionForce sectionForce,
            int curveType)
        {
            // With no components, every bar with positive area would fall into the leftover list
            // in BiaxialSection, which then indexes components[0] and throws; returning here
            // avoids that.
            if(concreteSection.Components.Count<1)
            {
                return CrossSectionStrain.NoEquilibriumStrain();
            }

            IList<Section> biaxialSection = BiaxialSection(concreteSection, rebarSection, curveType);
            // The load acts at the force's own location; Pz, Mx and My are negated into the
            // solver's convention, and the results are negated back in the return statement.
            PointForce externalLoad = new PointForce(sectionForce.ForceLocation.X
                , sectionForce.ForceLocation.Y
                , -sectionForce.Pz, -sectionForce.Mx, -sectionForce.My);

            // Only the bars of the built sections are used here; the solver already holds the
            // concrete, built without bars by ConcreteSection.
            List<Rebar> allRebars = new List<Rebar>();
            foreach (var component in biaxialSection)
            {
                if (component.Rebars != null) allRebars.AddRange(component.Rebars);
            }
            ElasticSectionSolver solver = concreteSection.ElasticSolver(curveType);

            ElasticSectionSolver.Status status = solver.Solve(externalLoad, allRebars.ToArray());

            // The centroid is the reference point of the returned strain plane: the axial strain
            // is read there and the plane is anchored there.
            IPoint2D sectionCentroid = concreteSection.SectionProperties.Centroid;

            if (status != ElasticSectionSolver.Status.Success)
            {
                return CrossSectionStrain.NoEquilibriumStrain();
            }

            return new CrossSectionStrain(sectionCentroid, -solver.Strain(sectionCentroid.X, sectionCentroid.Y), -solver.CurvatureAboutX, -solver.CurvatureAboutY);
        }

        /// <summary>
        /// Returns -1 when the normalized angle lies in (315°, 360°] or [0°, 135°], and +1 for
        /// (135°, 315°]. Example: -30° normalizes to 330° and gives -1; 200° gives +1; the
        /// boundaries go 135° to -1 and 315° to +1.
        /// </summary>
        public static double SignFactorForAlphaAngle(double alpha)
        {

            double angle = NormalizedAngle(alpha);
            if (angle > 315 * CoreUnits.Degree || angle <= 135 * CoreUnits.Degree)
            {
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// Adds or subtracts whole turns until the value lies in [0, 360°]; both 0 and exactly 360°
        /// are kept as they are. Example: -30° becomes 330°, 725° becomes 5°. Each loop pass
        /// removes one turn, so very large inputs take many passes, and NaN passes through
        /// unchanged because both comparisons are false.
        /// </summary>
        public static double NormalizedAngle(double angle)
        {
            double normalized = angle;
            while (normalized < 0)
            {
                normalized += 360 * CoreUnits.Degree;
            }
            while (normalized > 360 * CoreUnits.Degree)
            {
                normalized -= 360 * CoreUnits.Degree;
            }
            return normalized;
        }

        /// <summary>
        /// Builds one bar-free Section per component, in list order, each with a layer thickness of
        /// 0.1% of the larger extent from properties. Example: extents of 500 by 300 give a
        /// thickness of 0.5.
        /// </summary>
        public static IList<Section> ConcreteSection(List<IConcreteSectionComponent> componentList, IConcreteSectionProperties properties, int sscType)
        {
            double maxDim = Math.Max((properties.MaxX - properties.MinX), (properties.MaxY - properties.MinY));
            double layerThickness = 0.001 * maxDim;
            IList<Section> components = new List<Section>();
            foreach (var concreteComponent in componentList)
            {
                BiaxialInteraction.Materials.IMaterial concreteMaterial = CreateBiaxialComponentConcreteMaterial(concreteComponent.Concrete, sscType);
                {
                    IShape2D componentShape = concreteComponent.Shape;
                    components.Add(new Section(componentShape
                                               , layerThickness
                                               , concreteMaterial
                                               , null));
                }
            }
            return components;
        }

        /// <summary>
        /// Builds one Section per concrete component and gives each bar location to the first
        /// component, in Components order, whose shape contains it. Locations that no shape
        /// contains are appended to the first component at the end. A location whose tension area
        /// is not positive is dropped.
        /// </summary>
        protected static IList<Section> BiaxialSection(IConcreteSection concreteSection, IRebarSection rebarSection, int curveType)
        {
            IConcreteSectionProperties props = concreteSection.SectionProperties;
            double maxDim = Math.Max((props.MaxX - props.MinX), (props.MaxY - props.MinY));
            double layerThickness = 0.001 * maxDim;
            int barCount = rebarSection.LongitudinalBars.Count();
            // One flag list per bar component and one flag per bar location, all false at first; a
            // flag turns true once that location has been claimed by a component.
            var rebarLocationDictionary = new List<List<bool>>(barCount);
            for (int i = 0; i < barCount; i++)
            {
                bool[] emptyArray = new bool[rebarSection.LongitudinalBars[i].BarLocations().Count];
                rebarLocationDictionary.Add(emptyArray.ToList());
            }

            IList<Section> components = new List<Section>();
            foreach (var concreteComponent in concreteSection.Components)
            {
                BiaxialInteraction.Materials.IMaterial concreteMaterial = CreateBiaxialComponentConcreteMaterial(concreteComponent.Concrete, curveType);
                List<Rebar> rebarsInComponent = new List<Rebar>();
                for (int i = 0; i < barCount; i++)
                {
                    IRebarSectionComponent bar = rebarSection.LongitudinalBars[i];
                    ISteelMaterial rebarMaterial = CreateBiaxialComponentRebarMaterial(bar.RebarType.Material, curveType);
                    var locations = bar.BarLocations();
                    for (int r = 0; r < locations.Count; r++)
                    {
                        var rebarLocation = locations[r];                        
                        bool containsPointEvenIfOnPerimiter = concreteComponent.Shape.Contains(rebarLocation);
                        // The flag test means a location inside two overlapping or touching shapes
                        // is added only to the first of them.
                        if(containsPointEvenIfOnPerimiter && rebarLocationDictionary[i][r]==false)
                        {
                            // The flag is set before the area test, so a claimed location with
                            // zero area is not picked up again in the leftover pass.
                            rebarLocationDictionary[i][r] = true;
                            DevelopmentType developmentType = DevelopmentType.Tension;
                            // Uses the tension development area at location r. If it is zero or
                            // negative, no bar is created.
                            double asBar = bar.AsAtLocation(r, developmentType);
                            if(asBar>0.0)
                            {
                                Rebar biaxialBar = new Rebar(new Bar(bar.RebarType.Diameter.ToString(), bar.RebarType.Diameter, asBar), rebarLocation, rebarMaterial);
                                rebarsInComponent.Add(biaxialBar);
                            }
                        }
                    }
                }
                {
                    IShape2D concreteShape = concreteComponent.Shape;
                    components.Add(new Section(concreteShape
                                               , layerThickness
                                               , concreteMaterial
                                               , rebarsInComponent.ToArray()));
                }
            }

            // Second pass over the same flags: it collects only locations that no component shape
            // contained.
            List<Rebar> rebarsOutOfConcreteComponents = new List<Rebar>();
            for (int i = 0; i < barCount; i++)
            {
                if (rebarLocationDictionary[i].Contains(false))
                {
                    IRebarSectionComponent bar = rebarSection.LongitudinalBars[i];
                    ISteelMaterial rebarMaterial = CreateBiaxialComponentRebarMaterial(bar.RebarType.Material, curveType);
                    var locations = bar.BarLocations();
                    for (int r = 0; r < locations.Count; r++)
                    {
                        if(rebarLocationDictionary[i][r]==false)
                        {
                            var rebarLocation = locations[r];
                            DevelopmentType developmentType = DevelopmentType.Tension;
                            double asBar = bar.AsAtLocation(r, developmentType);
                            if (asBar > 0.0)
                            {
                                Rebar biaxialBar = new Rebar(new Bar(bar.RebarType.Diameter.ToString(), bar.RebarType.Diameter, asBar), rebarLocation, rebarMaterial);
                                rebarsOutOfConcreteComponents.Add(biaxialBar);
                            }
                        }
                    }
                }
            }

            if(rebarsOutOfConcreteComponents.Count()>0)
            {
                // Rebuilds the first Section with its curves and material and the combined bars.
                // This needs at least one component, and CrackedEquilibriumStrain checks for that
                // before calling here.
                Rebar[] combinedBars = components[0].Rebars.Concat(rebarsOutOfConcreteComponents).ToArray(); //Handling rebar outside concrete by piggy back them on the 1st concrete component.
                Section combinedSection = new Section(components[0].Curves, components[0].Material, combinedBars);
                components[0] = combinedSection;
            }
            return components;
        }

        protected static BiaxialInteraction.Materials.IMaterial CreateBiaxialComponentConcreteMaterial(IConcreteMaterial internalConcreteMaterial, int sscType)
        {
            return new BiaxialComponentConcreteMaterial(internalConcreteMaterial, sscType);
        }

        protected static ISteelMaterial CreateBiaxialComponentRebarMaterial(IRebarMaterial internalRebarMaterial, int sscType)
        {
            return new BiaxialComponentSteelMaterial(internalRebarMaterial, sscType);
        }

        /// <summary>
        /// Returns the larger of |P|·0.001·L and (FcMin/1e6)·Ac·L, where L is 0.001 times the
        /// smaller bounding-box side (held in maxDim). Example: a 400 by 600 box gives L = 0.4, so
        /// P = 1000 gives a first term of 0.4.
        /// </summary>
        public static double SmallMomentTolerance(IConcreteSection concreteSection, ForceData force)
        {
            double maxDim = Math.Min(concreteSection.SectionShape.BoundingBox().Width(), concreteSection.SectionShape.BoundingBox().Height());
            double typicalLength = maxDim * 0.001;
            double concStress = concreteSection.SectionProperties.FcMin / 1e6;
            double area = concreteSection.SectionProperties.Ac;
            return Math.Max(Math.Abs(force.P * 0.001 * typicalLength), (concStress * area * typicalLength));
        }

        /// <summary>
        /// Moves each force to globalCentroid and stores P, Mx and My negated in an unnamed
        /// ForceData; the output keeps the input order.
        /// </summary>
        public static List<ForceData> CreateForces(IConcreteSection concreteSection
                                                   , List<ICrossSectionForce> sectionForces
                                                   , IPoint2D globalCentroid)
        {
            var forces = new List<ForceData>();
            foreach (ICrossSectionForce forceFromSolver in sectionForces)
            {
                ICrossSectionForce forceTransformedFromSectionToSolver = forceFromSolver.TransformedToLocation(globalCentroid);
                var forceData = new ForceData("", -forceTransformedFromSectionToSolver.Pz
                                                  , -forceTransformedFromSectionToSolver.Mx
                                                  , -forceTransformedFromSectionToSolver.My);
                forces.Add(forceData);
            }
            return forces;
        }

        /// <summary>
        /// Keeps P and flips both moments, giving the same force with its moment direction
        /// reversed; output index i matches input index i.
        /// </summary>
        public static List<ForceData> CreateOpposingMomentForces(List<ForceData> originalForces)
        {
            var opposingMomentForces = new List<ForceData>();
            foreach (var orig in originalForces)
            {
                var forceData = new ForceData("", orig.P
                                                   , -orig.Mxx
                                                   , -orig.Myy);
                opposingMomentForces.Add(forceData);
            }
            return opposingMomentForces;
        }
    }

    /// <summary>
    /// Adapts a design-core concrete for the interaction library. The curve for sscType is looked
    /// up once at construction and reused by every GetStress call.
    /// </summary>
    class BiaxialComponentConcreteMaterial : BiaxialInteraction.Materials.IMaterial
    {
        IConcreteMaterial m_Concrete;
        IStressStrainCurve m_stressStrainCurve;

        public BiaxialComponentConcreteMaterial(IConcreteMaterial internalConcreteMaterial, 
            int sscType)
        {
            m_Concrete = internalConcreteMaterial;  
            m_stressStrainCurve = internalConcreteMaterial.GetStressStrainCurve(sscType);
        }

        public double GetStress(double Strain)
        {
            // Both strain and stress are negated around the curve call. Example: if the curve
            // gives 20 at strain 0.002, GetStress(-0.002) returns -20.
            double signedUnitStress = -m_stressStrainCurve.Stress(-Strain);

            return signedUnitStress;
        }
        public double Fc
        {
            get
            {
                return m_Concrete.Fc;
            }
        }

        public double Ec
        {
            get
            {
                return m_Concrete.Ec;
            }
        }
    }



    /// <summary>
    /// Steel counterpart of the concrete adapter, with the same sign flip in GetStress; E returns
    /// the rebar's Es.
    /// </summary>
    public class BiaxialComponentSteelMaterial : ISteelMaterial
    {
        IRebarMaterial m_rebar;
        IStressStrainCurve m_stressStrainCurve;

        public BiaxialComponentSteelMaterial(IRebarMaterial internalRebarMaterial, 
            int sscType)
        {
            m_rebar = internalRebarMaterial; 
            m_stressStrainCurve = internalRebarMaterial.GetStressStrainCurve(sscType);
        }

        public double GetStress(double Strain)
        {
            double unitSignedStress = -m_stressStrainCurve.Stress(-Strain);
            return unitSignedStress;
        }
        public double Fy
        {
            get
            {
                return m_rebar.Fy;
            }
        }

        public double E
        {
            get
            {
                return m_rebar.Es;
            }
        }
    }
}
