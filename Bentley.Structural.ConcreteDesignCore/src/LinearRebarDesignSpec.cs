using System;
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    using Bentley.Structural.GeometryApi1;

    /// <summary>
    /// RebarDesignSpecs for Straight geometries that can be passed in from Orbit (Concrete Design GUI)
    /// </summary>
    public abstract class LinearRebarDesignSpec : RebarDesignSpec
    {
        /// <summary>
        /// The possible ways the bars in a single layer can get offset laterally from the base line.
        /// </summary>
        protected readonly LateralOffset m_lateralOffset;

        /// <summary>
        /// Whether the offset of a single layer should be in or out of a bar, or if it's not offset at all
        /// </summary>
        protected readonly Offset m_endOffset;

        /// <summary>
        /// Both offsets keep their enum default values here; only the full constructor sets them.
        /// </summary>
        protected LinearRebarDesignSpec()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="startPoint">The start point of the line which the rebar follows</param>
        /// <param name="endPoint">The end point of the line which the rebar follows</param>
        /// <param name="fixedBarLocationRatios">List of fractions for rebar in this layout given a specified start and end point</param>
        /// <param name="lateralOffset">The lateral offset of the single layer</param>
        /// <param name="endOffset">Whether the offset of a single layer should be in or out of a bar, or if it's not offset at all</param>
        /// <param name="maxNumLayers">The max number of layers to explore in this layout</param>
        /// <param name="skipStartBar">Skip or use the first bar in this layout</param>
        /// <param name="skipEndBar">Skip or use the last bar in this layout</param>
        /// <param name="barPosition">Whether the bars can all be individually positioned or are geometrically limited together</param>
        /// <param name="rebarTypes">The list of possibly bar sizes to use</param>
        /// <param name="minCenterSpacings">The list of min spacings associated with the bars in the rebarTypes list</param>
        /// <param name="maxCenterSpacings">The list of max spacings associated with the bars in the rebarTypes list</param>
        /// <param name="minNumBars">The minimum number of bars for at least one layer</param>
        /// <param name="designOptions">The list of desin options to consider when executing this layout</param>
        /// <param name="designGroup">The group that this layout should be treated in the design execution</param>
        public LinearRebarDesignSpec(IPoint2D startPoint, IPoint2D endPoint, IEnumerable<double> fixedBarLocationRatios, LateralOffset lateralOffset, Offset endOffset, int maxNumLayers, bool skipStartBar, bool skipEndBar, BarPosition barPosition, IEnumerable<IIndividualRebarSection> rebarTypes, IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings, int minNumBars, IEnumerable<DesignOption> designOptions, int designGroup)
            : base(Create.LineSegment2D(startPoint, endPoint), fixedBarLocationRatios, skipStartBar, skipEndBar, barPosition, rebarTypes, minCenterSpacings, maxCenterSpacings, minNumBars, maxNumLayers, designOptions, designGroup)
        {
            m_endOffset = endOffset;
            m_lateralOffset = lateralOffset;
        }

        /// <summary>
        /// A virtual function that returns the spacing the of layer in a linear rebar design spec
        /// This can be overriden if the layer spacing is used somewhere aside from the min center spacing
        /// (Example: for one layer of 6 bars, ACI 318-08 needs spacing of layers but in subsequent layers.)
        /// </summary>
        /// <param name="barSectionIndex">The current index of the bar section used</param>
        /// <returns>The layer spacing</returns>
        public virtual double LayerSpacing(int barSectionIndex)
        {
            // By default each layer sits one minimum center spacing from the next, for the bar
            // size at barSectionIndex.
            return MinCenterSpacing(barSectionIndex);
        }

        /// <summary>
        /// The implementation of the boulders for a linear rebar layout
        /// These are manually generated in linear cases, because we don't want the rebars themselves
        /// to get offset by half the rebar diameter the way it works in the b-spline geometric type.
        /// </summary>
        /// <param name="geometricStartFraction">The start fraction of the geometric (if it is split, there may be more than 1 split)</param>
        /// <param name="geometricEndFraction">Start fraction of the geometric, see above</param>
        /// <param name="designData">The design data associated with this specific rebar layout</param>
        /// <returns>The list of layers to execute design for (typically 1 prolly)</returns>
        public override List<ICurve2D> CurrentLayoutGeometricLines(double geometricStartFraction, double geometricEndFraction, TempRebarDesignSpecData designData)
        {
            List<ICurve2D> layerCurves = new List<ICurve2D>(2);

            IIndividualRebarSection barType = BarType(designData.CurrentBarIndex);
            double start = geometricStartFraction, end = geometricEndFraction;
            // Offset.In pulls both ends inward by half a bar diameter, expressed as a fraction of
            // the full length. Example: length 1000 and diameter 20 give 10/1000 = 0.01, so the
            // range is clamped to at least 0.01 and at most 0.99.
            if (m_endOffset == Offset.In)
            {
                start = Math.Max(start, (barType.Diameter / 2.0) / ReinforcedGeometric.Length());
                end = Math.Min(geometricEndFraction, (1 - ((barType.Diameter / 2.0) / ReinforcedGeometric.Length())));
            }
            else if (m_endOffset == Offset.Out)
            {
                // Offset.Out only extends ends that are the true ends of the whole geometry,
                // exactly 0 or 1, so the inner ends of a split piece are left alone. The result
                // lies outside [0, 1], e.g. -0.01 and 1.01 for the numbers above.
                if (0.0 == start)
                {
                    start = -(barType.Diameter / 2.0) / ReinforcedGeometric.Length();
                }

                if (1.0 == end)
                {
                    end = 1 + (barType.Diameter / 2.0) / ReinforcedGeometric.Length();
                }
            }

            // If the adjustment empties or inverts the range, fall back to the unadjusted
            // fractions. Example: length 15 and diameter 20 give start 0.67 and end 0.33.
            if (end <= start)
            {
                start = geometricStartFraction;
                end = geometricEndFraction;
            }

            // All layers share one spacing, looked up from the current bar index.
            double layerSpacing = this.LayerSpacing(designData.CurrentBarIndex);

            for (int layerIndex = 0; layerIndex < designData.CurrentNumLayers; layerIndex++)
            {
                IVector2D offsetVector = Create.Vector2D(0, 0);

                //If this layer is supposed to be centered, the spacing of the layer needs to be differnet etc.
                if (m_lateralOffset == LateralOffset.Center)
                {
                    // Centered layers straddle the base line with no half-diameter shift. With
                    // spacing s, 3 layers get offsets 0, +s, -s; 2 layers get -s/2, +s/2; 4 layers
                    // get -s/2, +s/2, -3s/2, +3s/2.
                    bool isOdd = designData.CurrentNumLayers % 2 != 0;// #layers odd
                    int modToUse = isOdd ? 0 : 1;
                    int layerIteratorCalc = (int)((layerIndex + modToUse + 1) / 2.0);
                    bool evenNumTable = layerIndex % 2 == 0; // this is about being in an even row -- relative to layerIterator, shifts < half to one direction or other
                    double layerIterationMultiplier = isOdd ? 0.0 : 0.5;
                    double evenNumSpacingMultiplier = evenNumTable ? -1 : 1;
                    double totalLayerSpace = layerSpacing * (layerIteratorCalc - layerIterationMultiplier) * evenNumSpacingMultiplier;
                    // The counter-clockwise normal points to the left of the start-to-end
                    // direction, and a line's tangent is the same along its whole length.
                    offsetVector = ReinforcedGeometric.StartUnitTangent.NormalVectorCCW().Scaled(totalLayerSpace);
                }
                else if (m_lateralOffset == LateralOffset.Left)
                {
                    // The first Left layer has its bar edge on the base line, and each further
                    // layer is one spacing farther out. Example: diameter 20 and spacing 50 give
                    // 10, 60, 110.
                    double totalLayerSpace = layerSpacing * layerIndex;
                    offsetVector = ReinforcedGeometric.StartUnitTangent.NormalVectorCCW().Scaled(totalLayerSpace + (barType.Diameter / 2.0));
                }
                else if (m_lateralOffset == LateralOffset.Right)
                {
                    double totalLayerSpace = layerSpacing * layerIndex;
                    // Mirror of Left: the same distances on the clockwise side.
                    offsetVector = ReinforcedGeometric.StartUnitTangent.NormalVectorCCW().Scaled(-(barType.Diameter / 2.0) - totalLayerSpace);
                }

                // The order of this operation is critical -- we are effectively 
                // portioning a line and offsetting. However, if we offset first
                // the lengths could be so massively different that the portion
                // operation fails. Therefore, portion first. Offset second.
                ICurve2D curve = ReinforcedGeometric as ICurve2D;
                curve = ReinforcedGeometric.Portion(start, end);
                // A zero offset, e.g. the middle layer of an odd centered set, keeps the portioned
                // curve untranslated.
                if (offsetVector.Magnitude() != 0.0)
                {
                    curve = curve.Translated(offsetVector);
                }

                // Curves are added in layer index order, so a centered set alternates sides rather
                // than running across the section.
                layerCurves.Add(curve);
            }

            return layerCurves;
        }

        /// <summary>
        /// The conversion of given fixed rebar fractions on the base geometric to the otherGeometric
        /// </summary>
        /// <param name="otherGeometric">The alternate geometric</param>
        /// <param name="baseGeometricStartRatio">The start fraction of the base geometric (in case it's broken into pieces)</param>
        /// <param name="baseGeometricEndRatio">See above</param>
        /// <returns>The list of double fractions in this layout but conver to a smaller or split geometric</returns>
        public override List<double> FixedBarLocationRatiosOnOtherGeometric(ICurve2D otherGeometric, double baseGeometricStartRatio, double baseGeometricEndRatio)
        {
            // In the case of linear geometry, it doesn't matter which input geometry is used for the calculation
            if (baseGeometricStartRatio == 0.0 && baseGeometricEndRatio == 1.0)
            {
                // When the whole base line is covered, the stored ratios are returned without
                // projecting them onto otherGeometric.
                return this.FixedBarLocationRatios;
            }
            else
            {
                List<double> newFixedLocationRatios = new List<double>();
                for (int i = 0; i < this.FixedBarLocationRatios.Count; ++i)
                {
                    // Each fixed bar point is projected onto otherGeometric; points beyond its
                    // ends fall outside [0, 1] and are dropped. Order is kept, but the list is
                    // neither sorted nor deduplicated.
                    double fractionOnBase = otherGeometric.FractionUnbounded(ReinforcedGeometric.PointAtFraction(FixedBarLocationRatios[i]));
                    if (fractionOnBase >= 0 && fractionOnBase <= 1)
                    {
                        newFixedLocationRatios.Add(fractionOnBase);
                    }
                }

                return newFixedLocationRatios;
            }
        }
    }
}
