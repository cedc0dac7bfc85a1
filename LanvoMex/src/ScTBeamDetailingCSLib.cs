using System;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace LanvoMex
{
    /// <summary>
    /// Reinforcement detailing helpers over the flexure reinforcement table (GetFlexureReinfSchema).
    /// </summary>
    public static class ScTBeamDetailingCSLib
    {
        /// <summary>
        /// The zones of a beam group for one reinforcement type, as { StLocation; EndLocation }
        /// per zone in ZoneNo order.
        /// </summary>
        public static double[,] getZoneArrays(DataTable wReinfTable, int wBeamMemGroupNo, int iRFType)
        {
            var zones = wReinfTable.Select($"BeamMemGroupNo = {wBeamMemGroupNo} AND ReinfTypeID = {iRFType}", "ZoneNo")
                .GroupBy(r => Conversions.ToInteger(r["ZoneNo"]))
                .OrderBy(g => g.Key)
                .ToList();
            var result = new double[2, zones.Count];
            for (int z = 0; z < zones.Count; z++)
            {
                result[0, z] = zones[z].Min(r => Conversions.ToDouble(r["StLocation"]));
                result[1, z] = zones[z].Max(r => Conversions.ToDouble(r["EndLocation"]));
            }
            return result;
        }
    }
}
