/*
 * Orders doubles so that any two values within a fixed tolerance of each other compare as equal;
 * values further apart keep their normal numeric order.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.Meshing;

/// <summary>
/// Helper class to compare Distances
/// </summary>
internal class DoubleComparer : IComparer<double>
{
    private readonly double m_tolerance;

    public DoubleComparer(double tolerance)
    {
        m_tolerance = tolerance;
    }

    public int Compare(double x, double y)
    {
        // The test is inclusive: with tolerance 0.01, Compare(1.000, 1.005) returns 0, and a gap
        // of exactly 0.01 also returns 0.
        if (Math.Abs(x - y) <= m_tolerance)
            return 0;

        if (x > y)
            return 1;

        return -1;
    }
}
