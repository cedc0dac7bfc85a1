using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    //! a bunch of static functions to manipulate span ratios
    public class SpanRatioTools
    {
        /// <summary>
        /// The step is 2^-20, so snapped ratios are exact multiples of a power of two and compare
        /// exactly with ==. Rounding is to nearest, half up: 0.3 becomes 314573 steps, about
        /// 0.30000019.
        /// </summary>
        static readonly double snapValue = 9.5367431640625E-07;

        // snap distance from value - so snapped values can be computed as
        // snappedVal = (long)(val/SpanRatioTools.SnapValue + 0.5) * SpanRatioTools.SnapValue

        //return span ratio snap value
        public static double SnapValue { get { return snapValue; } }

        //snaps span ratio to nearest valid value
        public static double SnapSpanRatio( double spanRatio )
        {
            // once we've snapped a span ratio all later calculations should be with the
            // snapped value - this reduces some discrepancies
            return Math.Floor( spanRatio / snapValue + 0.5 ) * snapValue;
        }

        //! always snaps an input ratio up unless it's already a snap value
        public static double SnapSpanRatioUp( double spanRatio )
        {
            // Dividing by a power of two is exact, so a value already on the grid comes back
            // unchanged here and in SnapSpanRatioDown.
            return Math.Ceiling( spanRatio / snapValue ) * snapValue;
        }

        //! always snaps an input ratio down unless it's already a snap value
        public static double SnapSpanRatioDown( double spanRatio )
        {
            return Math.Floor( spanRatio / snapValue ) * snapValue;
        }

        // The following method "CalcBoundingIndexesForRatio" gets called by another method which serves the
        // individual rebar design functions such as ComputeITransverseZones, IndividualRebarGroups,
        // ConvertLongZoneToRebarGroupEvaluators. In that method reinforcementzone object strings are used
        // to create rebar section strings for the dragging tool and strange frame Ratios due to precision issues cause issue.
        // The solution is to let the SpanRatio function detect a certain tolerance to snap to the zone or
        // individual rebar string start and ending Ratio values when they are within tolerance. The method is written
        // quite specific to avoid conflict with other existing function usages getting extra tolerance detection.
        //!calculates the indexes in an increasing vector of span ratios that bound spanRatio
        public static void CalcBoundingIndexesForRatio( IEnumerable<double> spanRatioList, double spanRatio, double endRegionSpanRatioTol, double internalSpanRatioTol, out int startIndex, out int endIndex )
        {
            // The list must be non-empty and ascending; it is enumerated several times. Outside
            // its range, a ratio within endRegionSpanRatioTol of an end maps to that end's index
            // pair; anything else throws.
            if( spanRatio < spanRatioList.First() || spanRatio > spanRatioList.Last() )
            {
                // this is just a couple specific cases where we're close to but outside the frame ratio range
                if( spanRatio.ToleranceEquals( spanRatioList.First(), endRegionSpanRatioTol ))
                {
                    startIndex = 0;
                    endIndex = 0;
                    return;
                }
                else if( spanRatio.ToleranceEquals( spanRatioList.Last(), endRegionSpanRatioTol ))
                {
                    startIndex = spanRatioList.Count() - 1;
                    endIndex = spanRatioList.Count() - 1;
                    return;
                }

                throw new Exception( "span ratio outside valid range in SpanRatioTools::CalcBoundingIndexesForRatio()" );
            }

            // Bounds are the largest entry at or below and the smallest at or above. With [0,
            // 0.25, 0.5, 1], 0.3 gives (1, 2) and 0.5 gives (2, 2). IndexOf takes the first of any
            // duplicates.
            double firstRatio = spanRatioList.Last( x => x <= spanRatio );
            double secondRatio = spanRatioList.First( x => x >= spanRatio );
            var ratioArray = spanRatioList.ToList();
            startIndex = ratioArray.IndexOf( firstRatio );
            endIndex = ratioArray.IndexOf( secondRatio );
        }

        // compute the span number and snapped span ratio for a given frame ratio
        ///<param name="frameRatio">the frame ratio</param>
        ///<param name="spanNum">the span in which the span ratio is being computed</param>
        ///<param name="spanRatio">the snapped span ratio within that span</param>
        public static void CalcSnappedSpanRatio( double frameRatio,
            out int spanNum, out double spanRatio )
        {
            // The whole part is the span number, the fraction the ratio within that span.
            spanNum = (int)Math.Floor( frameRatio );
            var unsnappedSpanRatio = frameRatio - spanNum;
            spanRatio = SnapSpanRatio( unsnappedSpanRatio );
            // A boundary belongs to the end of the earlier span: 2.0 gives span 1 at 1.0, and
            // 1.9999999 also snaps to span 1 at 1.0. Span 0 keeps 0.0.
            if( spanRatio == 0.0 && spanNum > 0 )
            {
                spanNum = spanNum - 1;
                spanRatio = 1.0;
            }
        }
    }
}
