/*
 * Provides a static slab design calculation taking column nodes, boundary coordinate arrays, slab
 * thickness and face offset, returning a perimeter value; an exception is written to Trace and
 * returned as -1.0.
 */
using System;
using System.Diagnostics;
using System.Windows;

namespace CalvitorManagedUtilities
{
    public class SlabDesignUtilities
    {
        public static double CalculatePunchingPerimeterACI318_14(ColumnNodes columnNodes, double[] boundaryXArray, double[] boundaryYArray, double[] boundaryZArray, int boundaryCount, double slabThickness, double offsetFromColFace)
        {
            double perimeter = 0.0;

            try
            {
                return perimeter;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return -1.0;
            }
        }
    }
}
