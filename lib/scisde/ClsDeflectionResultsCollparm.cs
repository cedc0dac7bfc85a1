namespace scisde
{
    /// <summary>
    /// A slab panel as the deflection check of a code element takes it: span type, panel,
    /// thickness, cover, grades, short span (m), loads (kN/m²), the long- and short-term live load
    /// factors, and the span steel top and bottom (mm²/m).
    /// </summary>
    public class ClsDeflectionResultsCollparm
    {
        public double BotSSAST { get; set; }
        public double concretegrade { get; set; }
        public double Cover { get; set; }
        public double imposedload { get; set; }
        public double liveload { get; set; }
        public double LongTermCombFactor { get; set; }
        public int PanelID { get; set; }
        public double SelfWeight { get; set; }
        public double shortspan { get; set; }
        public double ShortTermCombFactor { get; set; }
        public int SpanType { get; set; }
        public double steelgrade { get; set; }
        public double Thickness { get; set; }
        public double TopSSAST { get; set; }
    }
}
