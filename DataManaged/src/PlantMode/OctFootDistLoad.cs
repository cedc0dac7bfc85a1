/*
 * Holds one mass segment for a table row: mass, top and bottom heights, diameter and thickness,
 * all doubles without unit strings.
 */
using System;

namespace DataManaged.PlantMode
{
    public class OctFootDistLoad
    {
        public int TableID { get; set; }
        public int OctFootDistLoadID { get; set; }
        public int Index { get; set; }
        public double UDMass { get; set; }
        public double HeightTop { get; set; }
        public double HeightBot { get; set; }
        public double Dia { get; set; }
        public double Thk { get; set; }
    }
}
