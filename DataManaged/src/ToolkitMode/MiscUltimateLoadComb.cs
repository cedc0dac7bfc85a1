/*
 * Holds one row of ultimate load factors as a plain settable record with no logic. Four integer
 * fields and a job name identify and classify the row, and 34 double properties carry one factor
 * per load category. Unset properties keep their defaults, so an unassigned factor reads as 0.0
 * and JobName reads as null.
 */
using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Ultimate load factors per load category, one row per combination LoadID. It holds the same
    /// categories as MiscAllowableLoadComb.
    /// </summary>
    public class MiscUltimateLoadComb
    {
        /// <summary>
        /// JobID and LoadID are the row's keys; the class itself neither validates them nor links
        /// them to anything.
        /// </summary>
        public int JobID { get; set; }
        public int LoadID { get; set; }
        public String JobName { get; set; }
        public int LoadType { get; set; }
        public int Use { get; set; }
        public double Dead { get; set; }
        public double Live { get; set; }
        public double Fluid { get; set; }
        public double SeismicX { get; set; }
        public double SeismicZ { get; set; }
        public double WindX { get; set; }
        public double WindZ { get; set; }
        public double Snow { get; set; }
        public double Flood { get; set; }
        public double Pressure { get; set; }
        public double Rain { get; set; }
        public double SelfStraining { get; set; }
        public double WindOnIce { get; set; }
        public double Roof { get; set; }
        public double Crane { get; set; }
        public double AshMass { get; set; }
        public double SeismicY { get; set; }
        public double DeadWeightOfIce { get; set; }
        public double WindOnIceX { get; set; }
        public double WindOnIceZ { get; set; }
        /// <summary>
        /// User15 through User28 are fourteen more factor columns, stored exactly like the named
        /// categories above.
        /// </summary>
        public double User15 { get; set; }
        public double User16 { get; set; }
        public double User17 { get; set; }
        public double User18 { get; set; }
        public double User19 { get; set; }
        public double User20 { get; set; }
        public double User21 { get; set; }
        public double User22 { get; set; }
        public double User23 { get; set; }
        public double User24 { get; set; }
        public double User25 { get; set; }
        public double User26 { get; set; }
        public double User27 { get; set; }
        public double User28 { get; set; }
    }
}
