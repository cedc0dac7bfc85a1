namespace UnitConversions
{
    /// <summary>
    /// Each member pairs a force unit with a length unit. The order is the one WrapperUnitConversions
    /// hands to COM clients and CurrentAsInteger exposes, so members are never reordered.
    /// </summary>
    public enum EUnits
    {
        ton_m = 0,
        kg_m,
        ton_cm,
        kg_cm,
        kip_ft,
        lb_ft,
        kip_in,
        lb_in,
        kN_m,
        N_m,
        kN_mm,
        N_mm
    }

    /// <summary>
    /// Holds the one process-wide current unit pair. Every factor of Length, Force, Stress and
    /// Convert is given in this pair.
    /// </summary>
    public static class Units
    {
        static EUnits mCurrent = EUnits.kip_in;

        public static EUnits Current
        {
            get { return mCurrent; }
            set { mCurrent = value; }
        }

        public static int CurrentAsInteger
        {
            get { return (int)mCurrent; }
        }

        /// <summary>
        /// Matching ignores case and surrounding whitespace; an unknown label gives N_mm.
        /// </summary>
        public static EUnits StringToEUnits(string Label)
        {
            switch (Label.Trim().ToLower())
            {
                case "ton_m": return EUnits.ton_m;
                case "kg_m": return EUnits.kg_m;
                case "ton_cm": return EUnits.ton_cm;
                case "kg_cm": return EUnits.kg_cm;
                case "kip_ft": return EUnits.kip_ft;
                case "lb_ft": return EUnits.lb_ft;
                case "kip_in": return EUnits.kip_in;
                case "lb_in": return EUnits.lb_in;
                case "kn_m": return EUnits.kN_m;
                case "n_m": return EUnits.N_m;
                case "kn_mm": return EUnits.kN_mm;
                case "n_mm": return EUnits.N_mm;
                default: return EUnits.N_mm;
            }
        }
    }
}
