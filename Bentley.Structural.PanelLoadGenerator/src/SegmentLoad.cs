/*
 * Holds immutable distance, load and moment entries and gathers them in a list, where a
 * caller-supplied index picks an entry to add onto or, if negative, appends a new one.
 */
using System.Collections.Generic;

namespace Bentley.Structural.PanelLoadGenerator
{
    public class SegmentLoad
    {
        public SegmentLoad(double xDistance, double stressedArea, double areaCrossCG)
        {
            DistanceFromStartPoint = xDistance;
            LoadContribution = stressedArea;
            MomentContribution = areaCrossCG;

        }
        public double DistanceFromStartPoint { get;
        }
        public double LoadContribution { get;
        }
        public double MomentContribution { get;
        }

        /// <summary>
        /// A negative foundIndex appends a new entry; any other index must be within the range of
        /// resultList.
        /// </summary>
        public static void UpdateLoadList(List<SegmentLoad> resultList, int foundIndex, double distanceFromStart, double loadToInclude, double momentToInclude)
        {
            if (foundIndex < 0)
            {
                resultList.Add(new SegmentLoad(distanceFromStart, loadToInclude, momentToInclude));
            }
            else
            {
                // The properties are get-only, so the entry is rebuilt: it keeps its own distance,
                // ignoring distanceFromStart, and sums load and moment, so (2, 5, 10) plus load 3
                // and moment 4 becomes (2, 8, 14).
                resultList[foundIndex] = new SegmentLoad(resultList[foundIndex].DistanceFromStartPoint,
                    resultList[foundIndex].LoadContribution + loadToInclude,
                    resultList[foundIndex].MomentContribution + momentToInclude);
            }
        }
    }
}
