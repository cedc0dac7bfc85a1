/*
 * Holds pier design settings for one JobID and FootID: rebar and concrete material values, bar and
 * spiral size limits, a pile increment, a depth ratio with its option string, friction, angle,
 * bearing and skin values, and unit strings for eight of them.
 */
namespace DataManaged.PlantMode
{
    public class PierDesignPara
    {
        public int JobID { get; set; }
        public int FootID { get; set; }
        public string JobName { get; set; }
        public double RebarStrngth { get; set; }
        public double SteelElastic { get; set; }
        /// <summary>
        /// Bar and spiral sizes are ints with no unit, while strengths and moduli are doubles with
        /// their own unit strings.
        /// </summary>
        public int MaxRebarSize { get; set; }
        public int MinRebarSize { get; set; }
        public int MaxSpiralReinfSize { get; set; }
        public double ConcStrngth { get; set; }
        public double ConcElastic { get; set; }
        public double ConcDensity { get; set; }
        public double ConcCover { get; set; }
        public int PileIncrement { get; set; }
        public double CriticalDepthRatio { get; set; }
        /// <summary>
        /// DepthRatioOption is a free string stored beside the numeric CriticalDepthRatio; nothing
        /// here checks its value.
        /// </summary>
        public string DepthRatioOption { get; set; }
        public double TopFriction { get; set; }
        public double BottomFriction { get; set; }
        public double PileBatAngle { get; set; }
        public double GroundSlopeAng { get; set; }
        public double EndBear { get; set; }
        public double SkinFric { get; set; }
        public double TipResist { get; set; }
        public double SkinResist { get; set; }
        /// <summary>
        /// Only eight doubles have a unit string; CriticalDepthRatio, PileBatAngle, GroundSlopeAng,
        /// EndBear, SkinFric, TipResist and SkinResist have none on this type.
        /// </summary>
        public string RebarStrngthUnit { get; set; }
        public string SteelElasticUnit { get; set; }
        /// <summary>
        /// ConStrngthUnit goes with ConcStrngth and BotFrictionUnit with BottomFriction, despite
        /// the shortened names.
        /// </summary>
        public string ConStrngthUnit { get; set; }
        public string ConcElasticUnit { get; set; }
        public string ConcDensityUnit { get; set; }
        public string ConcCoverUnit { get; set; }
        public string TopFrictionUnit { get; set; }
        public string BotFrictionUnit { get; set; }
    }
}
