/*
 * Computes ACI torsion geometry and concrete-type summaries for a section once, in the
 * constructor, and exposes them through read-only properties. It walks every component to find the
 * most and least critical aggregate compositions and the smallest lambda factor. It also unites
 * the shapes of torsion-core components into one shape. Each surface of that union then adds its
 * hole-free outer area and perimeter, the area and perimeter of the shape derived from the four
 * torsion covers, and that derived perimeter split into X-running and Y-running lengths.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using System;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Aci318_14 Section Properties.
    /// </summary>
    internal class AciConcreteSectionProperties : ConcreteSectionProperties, IAciConcreteSectionProperties
    {
        /// <summary>
        /// Torsion sums run over all surfaces of the united torsion core. They stay zero when the
        /// section has no components or no torsion-core component.
        /// </summary>
        private double m_torsionAcp;
        private double m_torsionPcp;
        private double m_torsionAoh;
        private double m_torsionAo;
        private double m_torsionPh;
        private double m_torsionPhX;
        private double m_torsionPhY;

        /// <summary>
        /// Starts at 1.0, so the stored minimum is never above 1.0 even if every component reports
        /// a larger factor.
        /// </summary>
        private double m_minLambdaFactor;

        private bool m_withHoles;

        /// <summary>
        /// Extremes of AggregateComposition across the components, compared by the enum's
        /// underlying numeric order.
        /// </summary>
        private AggregateComposition m_maxType;
        private AggregateComposition m_minType;

        AciConcreteSectionProperties()
            : base() { }

        public AciConcreteSectionProperties(AciConcreteSection concreteSection)
            : base(concreteSection)
        {
            // Stays null until the first torsion-core component is met; each later one is united
            // into it.
            IShape2D torsionCore = null;

            // default values of lambdaFactors
            this.m_maxType = AggregateComposition.Normalweight;
            this.m_minType = AggregateComposition.AllLightweight;
            this.m_minLambdaFactor = 1.0;

            for (int i = 0; i < concreteSection.ComponentCount; i++)
            {
                IAciConcreteSectionComponent component = concreteSection.Component(i);
                IAciConcreteMaterial concrete = component.Concrete;

                if (component.TorsionCore)
                {
                    if (torsionCore == null)
                        torsionCore = component.Shape;
                    else
                        torsionCore = torsionCore.Union(component.Shape);
                }

                // determine min max light weight type in section
                this.m_maxType = (this.m_maxType > concrete.Type ? this.m_maxType : concrete.Type);
                // Because the comparisons use the enum's underlying values, the composition with
                // the larger value is what CriticalConcreteType reports.
                this.m_minType = (this.m_minType < concrete.Type ? this.m_minType : concrete.Type);
                this.m_minLambdaFactor = Math.Min(concrete.LambdaFactor, this.m_minLambdaFactor);
            }

            this.m_torsionAcp = 0;
            this.m_torsionPcp = 0;
            this.m_torsionAoh = 0;
            this.m_torsionAo = 0;
            this.m_torsionPh = 0;
            this.m_torsionPhX = 0;
            this.m_torsionPhY = 0;

            this.m_withHoles = false;

            // With no components, every torsion value stays zero and WithHoles stays false. The
            // final Ao assignment is skipped, but Ao was already reset to zero just above.
            if (concreteSection.ComponentCount < 1)
            {
                return;
            }
            IBoundingBox2D sectionBBox = concreteSection.SectionShape.BoundingBox();
            double sectionDepth = Math.Max(sectionBBox.Width(), sectionBBox.Height());

            double topOffset = concreteSection.TopTorsionCover;
            double bottomOffset = concreteSection.BottomTorsionCover;
            double leftOffset = concreteSection.LeftTorsionCover;
            double rightOffset = concreteSection.RightTorsionCover;

            if (torsionCore != null)
            {
                for (int i = 0; i < torsionCore.SurfaceCount; i++)
                {
                    ISurface2D componentSurface = torsionCore.Surface(i);
                    // Rebuilds the surface from its outer perimeter alone, so Acp and Pcp ignore
                    // any holes and the cover-based shape is derived from that hole-free outline.
                    ISurface2D holelessSurface = Create.Surface2D(componentSurface.Perimeter);
                    IShape2D analysisShape = GeometryHelper.DifferentOffsetSectionShape(holelessSurface, topOffset, bottomOffset, leftOffset, rightOffset);
                    double holelessSurfacePerimeter = componentSurface.Perimeter.Length();
                    double holelessSurfaceArea = holelessSurface.Area();

                    double analysisArea = 0.0;
                    double analysisPerimeter = 0.0;
                    double xDirectionLength = 0.0;
                    double yDirectionLength = 0.0;

                    // normalize the perimeter direction to 0.1 inch
                    double normalizedLength = 0.1 * UnitConverter.ConversionFactor(LengthUnit.Inch, CurrentUnits.CurrentUnitSystem.Length);

                    // Holes are read from the original surface rather than the rebuilt one, and
                    // only surfaces of the torsion core are checked.
                    this.m_withHoles = this.m_withHoles || componentSurface.HoleCount > 0;

                    // When no cover-based shape is produced, the surface still adds its Acp and
                    // Pcp but contributes nothing to Aoh, Ph, PhX or PhY.
                    if (analysisShape != null)
                    {
                        analysisArea = analysisShape.Area();
                        for (int j = 0; j < analysisShape.SurfaceCount; j++)
                        {
                            analysisPerimeter += analysisShape.Surface(j).Perimeter.Length();
                            // The perimeter is converted to straight segments using 0.1 inch
                            // expressed in the current length unit, so each piece can be classed
                            // by direction.
                            IPolyline2D poly2d = analysisShape.Surface(j).Perimeter.ToPolyline(normalizedLength);
                            for (int k = 0; k < poly2d.SegmentCount; ++k)
                            {
                                ILineSegment2D segment = poly2d.Segment(k);
                                IVector2D v = Create.Vector2D(1, 0);
                                double cos45 = System.Math.Sqrt(2) / 2;
                                // A segment counts toward X when the absolute cosine of its angle
                                // to the X axis is at least √2/2. At 30 degrees the cosine is
                                // 0.866, so it goes to X; at 60 degrees it is 0.5, so it goes to
                                // Y. Exactly 45 degrees goes to X.
                                if (Math.Abs(v.DotProduct(segment.UnitVector())) >= cos45)
                                {
                                    xDirectionLength += segment.Length();
                                }
                                else
                                {
                                    yDirectionLength += segment.Length();
                                }
                            }
                        }
                    }

                    this.m_torsionPcp += holelessSurfacePerimeter;
                    this.m_torsionAcp += holelessSurfaceArea;
                    this.m_torsionAoh += analysisArea;
                    this.m_torsionPh += analysisPerimeter;
                    this.m_torsionPhX += xDirectionLength;
                    this.m_torsionPhY += yDirectionLength;
                }

            }
            // Ao is fixed at 0.85 times the summed Aoh, computed once after all surfaces are
            // added.
            this.m_torsionAo = 0.85 * this.m_torsionAoh;
        }

        public double TorsionAcp
        {
            get { return this.m_torsionAcp; }
        }

        public double TorsionPcp
        {
            get { return this.m_torsionPcp; }
        }

        public double TorsionAoh
        {
            get { return this.m_torsionAoh; }
        }

        public double TorsionAo
        {
            get { return this.m_torsionAo; }
        }

        public double TorsionPh
        {
            get { return this.m_torsionPh; }
        }

        public double TorsionPhX
        {
            get { return this.m_torsionPhX; }
        }

        public double TorsionPhY
        {
            get { return this.m_torsionPhY; }
        }

        public AggregateComposition CriticalConcreteType
        {
            get { return this.m_maxType; }
        }

        public double MinimumLambdaFactor
        {
            get { return this.m_minLambdaFactor; }
        }

        public bool WithHoles
        {
            get { return this.m_withHoles; }
        }
    }
}
