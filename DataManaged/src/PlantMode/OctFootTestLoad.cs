/*
 * Holds one test load row per TableID and Index: a description with vertical, base shear and base
 * moment values, and no unit strings.
 */
using System;

namespace DataManaged.PlantMode
{
    public class OctFootTestLoad
    {
        //Table ID corresponds the PED Id
        public int TableID { get; set; }
        /// <summary>
        /// OctFootTestLoadID is separate from Index; nothing here ties the two together.
        /// </summary>
        public int OctFootTestLoadID { get; set; }
        public int Index { get; set; }
        public string Description { get; set; }
        public double Vertical { get; set; }
        public double BaseShear { get; set; }
        public double BaseMoment { get; set; }
    }
}
