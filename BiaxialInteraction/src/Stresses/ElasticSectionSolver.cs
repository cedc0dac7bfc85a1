/*
 * Finds the plane of strain that a cross-section of concrete regions and bars takes under an axial
 * force and two moments, using secant moduli iterated against each material's stress-strain curve.
 * The constructor meshes each section that has contour curves once. Each Solve rebuilds the bar
 * components and resets the concrete moduli, then alternates between solving weighted section
 * properties for a strain plane and updating every component's modulus at that plane. The final
 * plane goes into shared fields read by Strain, Strain0 and the curvature properties, so these
 * reflect the last Solve call. SolveFixedStrain repeats Solve with scaled moments until the
 * largest contour strain meets a target.
 */
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Stresses.Mesher;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;

namespace BiaxialInteraction.Stresses
{
    public class ElasticSectionSolver
    {
        /// <summary>
        /// Solve stops once every component's curve stress is within 0.1 percent of its secant
        /// prediction. A strain above 0.2 or exceeding the iteration cap ends the run as
        /// NoEquilibrium.
        /// </summary>
        private const double PERCENT_TOLERANCE = 0.1;
        private const double MAX_STRAIN = 20d / 100;
        private const int MAX_ITERATIONS = 1000;

        private readonly Section[] m_sections;
        private readonly double m_meshSize;

        private readonly bool m_curvatureAboutXbraced;
        private readonly bool m_curvatureAboutYbraced;

        /// <summary>
        /// Corner lists of the mesh elements, kept for the ConcreteElements property.
        /// </summary>
        private List<xyz[]> m_concreteElements;
        private List<ElasticSectionComponent> m_elasticSectionConcreteComponents;
        private List<ElasticSectionComponent> m_elasticSectionRebarComponents;

        /// <summary>
        /// Reference point for strain0 and the strain plane, fixed for the solver's lifetime.
        /// </summary>
        private readonly xyz m_point0;
        private double m_strain0;
        private double m_curvatureAboutX;
        private double m_curvatureAboutY;

        /// <summary>
        /// Sums modulus-weighted second moments about the weighted centroid by the parallel-axis
        /// rule, and components with zero modulus add nothing. The product term stays zero when
        /// either curvature is braced, which sends Strain0AndCurvatures down its uncoupled branch.
        /// </summary>
        private void CalculateInertias(double cX, double cY, out double IxxE, out double IyyE, out double IxyE)
        {
            IxxE = 0;
            IyyE = 0;
            IxyE = 0;

            List<ElasticSectionComponent> components =
                new List<ElasticSectionComponent>(m_elasticSectionConcreteComponents);

            components.AddRange(m_elasticSectionRebarComponents);

            foreach (var element in components)
            {
                double eps = element.SecantModulus;

                if (eps == 0)
                {
                    continue;
                }

                xyz centroid = element.GravityCenter;
                double deltaX = centroid.x - cX;
                double deltaY = centroid.y - cY;
                double area = element.Area;
                IxxE += eps * (element.Ixx + area * (deltaY * deltaY));
                IyyE += eps * (element.Iyy + area * (deltaX * deltaX));

                if (!m_curvatureAboutXbraced && !m_curvatureAboutYbraced)
                {
                    IxyE += eps * area * deltaX * deltaY;
                }
            }
        }

        /// <summary>
        /// Each component's area times its secant modulus weights its center. If the weights sum to
        /// zero, both centroid coordinates become MathEx.INFINITE.
        /// </summary>
        private void CalculateAreaAndGravityCenter(out double aEsum, out double cX, out double cY)
        {
            aEsum = 0;
            double x = 0;
            double y = 0;

            List<ElasticSectionComponent> components =
                new List<ElasticSectionComponent>(m_elasticSectionConcreteComponents);

            components.AddRange(m_elasticSectionRebarComponents);

            foreach (var element in components)
            {
                double eps = element.SecantModulus;
                if (eps == 0)
                {
                    continue;
                }

                xyz centroid = element.GravityCenter;
                double area = element.Area;
                double epsilon = eps;
                double productAeps = area * epsilon;
                aEsum += productAeps;
                x += productAeps * centroid.x;
                y += productAeps * centroid.y;
            }

            if (!MathEx.IsZero(aEsum))
            {
                cX = x / aEsum;
                cY = y / aEsum;
                return;
            }
            else
            {
                cX = MathEx.INFINITE;
                cY = MathEx.INFINITE;
            }
        }

        private ElasticSectionProperties CalculateSectionProperties()
        {
            this.CalculateAreaAndGravityCenter(out double aEsum, out double cX, out double cY);
            this.CalculateInertias(cX, cY, out var IxxE, out var IyyE, out var IxyE);
            return new ElasticSectionProperties(cX, cY, aEsum, IxxE, IyyE, IxyE);
        }

        /// <summary>
        /// One iteration step: solve the strain plane with the current moduli, then let each
        /// component replace its modulus at that plane. It reports the largest percentage
        /// difference and the largest absolute strain over all components.
        /// </summary>
        private void AdjustForMaterialNonlinearity(PointForce force, out double maxPercentageDifference, out double maxStrain)
        {
            this.CalculateSectionProperties().Strain0AndCurvatures(
                force,
                m_point0,
                m_curvatureAboutXbraced,
                m_curvatureAboutYbraced,
                out var strain0,
                out var curvatureAboutX,
                out var curvatureAboutY);

            maxPercentageDifference = 0;

            maxStrain = 0;

            List<ElasticSectionComponent> components =
                new List<ElasticSectionComponent>(m_elasticSectionConcreteComponents);

            components.AddRange(m_elasticSectionRebarComponents);

            foreach (var comp in components)
            {
                comp.AdjustModulusForMaterialNonlinearity(
                    m_point0,
                    strain0,
                    curvatureAboutX,
                    curvatureAboutY,
                    out double percentDiff,
                    out double strain);

                maxPercentageDifference = Math.Max(maxPercentageDifference, percentDiff);
                maxStrain = Math.Max(maxStrain, Math.Abs(strain));
            }
        }

        /// <summary>
        /// Stores the strain plane for the current moduli in the shared fields without changing any
        /// modulus.
        /// </summary>
        private void CalculateStressedElasticSection(PointForce force)
        {
            var prop = this.CalculateSectionProperties();
            prop.Strain0AndCurvatures(
                force,
                m_point0,
                m_curvatureAboutXbraced,
                m_curvatureAboutYbraced,
                out m_strain0,
                out m_curvatureAboutX,
                out m_curvatureAboutY);
        }

        private List<xyz[]> MeshConcreteComponents(xyz[][] curves)
        {
            CurvesMesher mesher = new CurvesMesher(this.m_meshSize, 0);

            return new List<xyz[]>(mesher.Mesh(curves));
        }

        /// <summary>
        /// Sections without curves are skipped. Each element is lumped at its centroid with zero
        /// own inertia, so bending stiffness comes only from element offsets and depends on the
        /// mesh size.
        /// </summary>
        private void LoadConcreteComponents()
        {
            m_elasticSectionConcreteComponents.Clear();

            m_concreteElements.Clear();

            foreach (Section s in m_sections)
            {
                if (s.Curves == null)
                {
                    continue;
                }

                var elements = this.MeshConcreteComponents(s.Curves);

                m_concreteElements.AddRange(elements);

                // Elastic sections
                foreach (var elem in elements)
                {
                    MathXYZ.GravityCenterAndAreaXY(elem, out xyz centroid, out double area);
                    double ixx = 0;
                    double iyy = 0;

                    m_elasticSectionConcreteComponents.Add(new ElasticSectionComponent(centroid, area, ixx, iyy, s.Material));
                }
            }
        }

        /// <summary>
        /// A non-null rebars argument replaces the sections' own bars, and null collects every
        /// section's bars. Bars are points with zero own inertia. Recreating them here also resets
        /// their modulus for each Solve.
        /// </summary>
        private void LoadRebarComponents(Rebar[] rebars)
        {
            m_elasticSectionRebarComponents.Clear();

            if(rebars == null)
            {
                foreach (Section s in m_sections)
                {
                    if (s.Rebars == null)
                    {
                        continue;
                    }

                    // Elastic sections
                    foreach (var rebar in s.Rebars)
                    {
                        m_elasticSectionRebarComponents.Add(new ElasticSectionComponent(rebar.Point, rebar.Bar.Area, 0, 0, rebar.Material));
                    }
                }
                return;
            }

            foreach (var rebar in rebars)
            {
                m_elasticSectionRebarComponents.Add(new ElasticSectionComponent(rebar.Point, rebar.Bar.Area, 0, 0, rebar.Material));
            }
        }

        /// <summary>
        /// Largest signed strain under the stored plane over all concrete contour vertices; the
        /// result is negative infinity when no section has curves.
        /// </summary>
        private double MaxStrain()
        {
            double maxStrain = double.NegativeInfinity;
            foreach (var section in m_sections)
            {
                if (section.Curves == null)
                {
                    continue;
                }

                foreach (var curve in section.Curves)
                {
                    foreach (var point in curve)
                    {
                        double strain = this.Strain(point.x, point.y);
                        maxStrain = Math.Max(maxStrain, strain);
                    }
                }
            }

            return maxStrain;
        }

        /// <summary>
        /// Meshing happens once here, while rebars are loaded on each Solve.
        /// </summary>
        public ElasticSectionSolver(double meshSize, xyz referencePoint, Section[] sections, bool curvatureAboutXAxisBraced, bool curvatureAboutYAxisBraced)
        {
            this.m_meshSize = meshSize;
            this.m_sections = sections;
            this.m_concreteElements = new List<xyz[]>(50);
            this.m_elasticSectionConcreteComponents = new List<ElasticSectionComponent>(50);
            this.m_elasticSectionRebarComponents = new List<ElasticSectionComponent>(10);
            this.m_point0 = referencePoint;
            this.m_curvatureAboutXbraced = curvatureAboutXAxisBraced;
            this.m_curvatureAboutYbraced = curvatureAboutYAxisBraced;
            this.LoadConcreteComponents();
        }

        /// <summary>
        /// Only concrete needs an explicit reset, because LoadRebarComponents recreates the bar
        /// components.
        /// </summary>
        private void ResetConcreteSecantModulus()
        {
            foreach (var component in m_elasticSectionConcreteComponents)
            {
                component.ResetSecantModulus();
            }
        }

        public enum Status
        {
            Unset = 0,
            Success,
            NoEquilibrium,
            FixedStrainConvergedWithReducedStrain,
            FixedStrainDidNotConverge
        }

        /// <summary>
        /// maxPercentageDifference starts above the tolerance so that at least one adjustment runs.
        /// The strain limit is checked on the strain reached before the latest modulus update. On
        /// either exit the stored plane is computed with the moduli the loop left behind.
        /// </summary>
        public Status Solve(PointForce force, Rebar[] rebars = null)
        {
            this.ResetConcreteSecantModulus();
            this.LoadRebarComponents(rebars);
            double maxPercentageDifference = 1d;

            double maxStrain;

            int iterations = 0;
            while (maxPercentageDifference > PERCENT_TOLERANCE)
            {
                this.AdjustForMaterialNonlinearity(force, out maxPercentageDifference, out maxStrain);

                if (maxStrain > MAX_STRAIN || iterations > MAX_ITERATIONS)
                {
                    this.CalculateStressedElasticSection(force);
                    return Status.NoEquilibrium;
                }

                iterations++;
            }

            this.CalculateStressedElasticSection(force);
            return Status.Success;
        }

        /// <summary>
        /// Keeps the moment direction of force and searches for a moment magnitude whose largest
        /// contour strain equals fixedStrain: grow the magnitude until the strain passes the
        /// target, then bisect. E.g. Mxx 3 and Myy 4 give the unit direction 0.6, 0.8, which is
        /// solved first at magnitude 1 and then at magnitude 2.
        /// </summary>
        public Status SolveFixedStrain(double fixedStrain, PointForce force, Rebar[] rebars = null)
        {
            double alfa = Math.Atan2(force.Myy, force.Mxx);

            double cosAlfa = Math.Cos(alfa);
            double senAlfa = Math.Sin(alfa);

            PointForce p = new PointForce(
                force.Point,
                force.P,
                cosAlfa,
                senAlfa);

            var status = this.Solve(p, rebars);

            if (status != Status.Success)
            {
                return status;
            }

            this.MaxStrain();

            PointForce p2 = new PointForce(force.Point, force.P, p.Mxx * 2, p.Myy * 2);

            this.Solve(p2, rebars);

            double newStrain = this.MaxStrain();

            int iteration = 0;

            // Each pass multiplies the moments by beta. When a Solve fails, the moments step back
            // and beta shrinks by 0.9, and the loop gives up once beta reaches 1 or after about
            // 100 passes.
            double beta = 2;
            while (newStrain < fixedStrain)
            {
                if (iteration > 100)
                {
                    break;
                }

                p = p2;

                p2 = new PointForce(force.Point, p2.P, p2.Mxx * beta, p2.Myy * beta);

                status = this.Solve(p2, rebars);

                iteration++;

                if (status != Status.Success)
                {
                    p2 = new PointForce(force.Point, p2.P, p2.Mxx / beta, p2.Myy / beta);
                    status = this.Solve(p2, rebars);
                    beta *= 0.9;
                    if (beta <= 1)
                    {
                        newStrain = this.MaxStrain();
                        break;
                    }
                    continue;
                }

                newStrain = this.MaxStrain();
            }

            // big holds the last moments tried and small an earlier set; the search continues only
            // if the strain reached exceeds fixedStrain.
            PointForce big = p2;
            double bigStrain = newStrain;
            PointForce small = p;

            if (bigStrain <= fixedStrain)
            {
                return Status.FixedStrainConvergedWithReducedStrain;
            }

            iteration = 0;

            // Bisects on the midpoint of big and small, and since P is equal in both only the
            // moments change. The loop compares the latest midpoint's strain with a 1e-6 tolerance
            // and returns the status of the last Solve.
            while (Math.Abs(bigStrain - fixedStrain) > 0.000001)
            {
                if (iteration > 100)
                {
                    return Status.FixedStrainDidNotConverge;
                }

                double deltaMxx = ((big.Mxx + small.Mxx) / 2);

                double deltaMyy = ((big.Myy + small.Myy) / 2);

                double deltaP = ((big.P + small.P) / 2);

                PointForce delta = new PointForce(force.Point, deltaP, deltaMxx, deltaMyy);

                force = delta;
                status = this.Solve(force, rebars);

                bigStrain = this.MaxStrain();

                if (bigStrain > fixedStrain)
                {
                    big = delta;
                }
                else
                {
                    small = delta;
                }

                iteration++;
            }

            return status;
        }

        /// <summary>
        /// Same plane as the components use: curvatureAboutY raises strain with x and
        /// curvatureAboutX lowers it with y, both measured from the reference point.
        /// </summary>
        public double Strain(double x, double y)
        {
            return m_strain0 - (y - m_point0.y) * m_curvatureAboutX + (x - m_point0.x) * m_curvatureAboutY;
        }

        public double Strain0 => m_strain0;

        public double CurvatureAboutX => m_curvatureAboutX;

        public double CurvatureAboutY => m_curvatureAboutY;

        /// <summary>
        /// Copies the list; each entry holds the four corners the mesher produced for one element.
        /// </summary>
        public xyz[][] ConcreteElements => m_concreteElements.ToArray();
    }
}
