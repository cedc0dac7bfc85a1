/*
 * Small helpers: list casting and duplicate removal, DRange3d equality and center, and tests of a
 * CurveVector's boundary type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry
{
    public static class Extensions
    {
        public static List<TResult> CastToList<TResult>(this System.Collections.IEnumerable self)
        {
            var list = new List<TResult>();
            // Each item is cast directly, so an item of the wrong type throws InvalidCastException
            // partway through.
            foreach (var item in self)
                list.Add((TResult)item);
            return list;
        }

        public static void RemoveDuplicates<T>(this List<T>? list)
        {
            // Walks backward and removes item i when any earlier item is equal, keeping first
            // occurrences: [a,b,a,c,b] becomes [a,b,c].
            for (int i=list!.Count-1; i>0; i--)
            {
                var itemI = list[i];
                for (int j=0; j<i; j++)
                {
                    var itemJ = list[j];

                    if (object.Equals(itemI, itemJ))
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        public static void RemoveAdjacentDuplicates<T>(this List<T> list)
        {
            // Only neighbours are compared, so [a,a,b,a] becomes [a,b,a].
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = i - 1;
                var item_i = list[i];
                var item_j = list[j];

                if (list[i].Equals(list[j]))
                    list.RemoveAt(i);
            }
        }

        public static bool Equals(this DRange3d range, ref DRange3d other)
        {
            return range.High == other.High && range.Low == other.Low;
        }

        public static DPoint3d Center(this DRange3d range)
        {
            return (range.High + range.Low) * 0.5;
        }

        public static bool IsRegion(this CurveVector vector)
        {
            var boundaryType = vector.GetBoundaryType();
            if (boundaryType == CurveVector.BoundaryType.Outer || 
                boundaryType == CurveVector.BoundaryType.ParityRegion || 
                boundaryType == CurveVector.BoundaryType.UnionRegion)
            {
                return true;
            }

            return false;
        }

        public static bool IsSingleContiguousRegion(this CurveVector vector)
        {
            var boundaryType = vector.GetBoundaryType();
            // Unlike IsRegion, a union region does not count, because it can hold several separate
            // areas.
            if (boundaryType == CurveVector.BoundaryType.Outer || boundaryType == CurveVector.BoundaryType.ParityRegion)
                return true;

            return false;
        }
    }
}
