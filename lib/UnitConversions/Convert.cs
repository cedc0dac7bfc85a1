/*
 * Turns values stored in the current unit pair into display numbers and labels. Each factor is the
 * reciprocal of one display unit expressed in current units. A private helper takes that unit from
 * Length, Force or Stress, or builds it from them. The labels come straight from ValueUnit.
 * Factors and labels both read through ValueUnit, so it must be set before the first read.
 */
namespace UnitConversions
{
    /// <summary>
    /// Converts values held in the units of Units.Current into the display units of ValueUnit:
    /// shown value = value * Convert.Length (and so on), labelled with LengthStr. The factors are
    /// worked out on every read, so they follow changes to both Units.Current and ValueUnit.
    /// </summary>
    public static class Convert
    {
        /// <summary>
        /// The caller sets this, for example to a preset from DefaultValueUnitsBuilder; replacing
        /// it changes every factor and label on the next read.
        /// </summary>
        public static IValueUnits ValueUnit { get; set; }

        /// <summary>
        /// With Units.Current at kip_in and a display length of m, LengthUnit gives Length.m =
        /// 1/0.0254 ≈ 39.37 in, so Length ≈ 0.0254 and a stored 100 in shows as 2.54 m.
        /// </summary>
        public static double Length => 1.0 / LengthUnit(ValueUnit.Length);
        /// <summary>
        /// Uses the same helper as Length; only the chosen unit differs, such as mm beside m in the
        /// SI preset.
        /// </summary>
        public static double SmallLength => 1.0 / LengthUnit(ValueUnit.SmallLength);
        public static double Force => 1.0 / ForceUnit(ValueUnit.Force);
        public static double Area => 1.0 / AreaUnit(ValueUnit.Area);
        public static double Moment => 1.0 / MomentUnit(ValueUnit.Moment);
        public static double Stress => 1.0 / StressUnit(ValueUnit.Stress);
        public static double UnitWeight => 1.0 / UnitWeightUnit(ValueUnit.UnitWeight);

        public static string LengthStr => ValueUnit.LengthString;
        public static string SmallLengthStr => ValueUnit.SmallLengthString;
        public static string ForceStr => ValueUnit.ForceString;
        public static string AreaStr => ValueUnit.AreaString;
        public static string MomentStr => ValueUnit.MomentString;
        public static string StressStr => ValueUnit.StressString;
        public static string UnitWeightStr => ValueUnit.UnitWeightString;

        // Each helper below gives one display unit in the current units.

        private static double LengthUnit(ELength Unit)
        {
            // Each default arm also catches the last enum member (here In) and any value outside
            // the enum, so an unexpected value shows in that unit.
            switch (Unit)
            {
                case ELength.m: return UnitConversions.Length.m;
                case ELength.cm: return UnitConversions.Length.cm;
                case ELength.mm: return UnitConversions.Length.mm;
                case ELength.ft: return UnitConversions.Length.ft;
                default: return UnitConversions.Length.In;
            }
        }

        private static double ForceUnit(EForce Unit)
        {
            switch (Unit)
            {
                case EForce.ton: return UnitConversions.Force.ton;
                case EForce.kgf: return UnitConversions.Force.kg;
                case EForce.kN: return UnitConversions.Force.kN;
                case EForce.N: return UnitConversions.Force.N;
                case EForce.kip: return UnitConversions.Force.kip;
                default: return UnitConversions.Force.lb;
            }
        }

        private static double AreaUnit(EArea Unit)
        {
            switch (Unit)
            {
                case EArea.m2: return UnitConversions.Length.m2;
                case EArea.cm2: return UnitConversions.Length.cm2;
                case EArea.mm2: return UnitConversions.Length.mm2;
                case EArea.ft2: return UnitConversions.Length.ft2;
                default: return UnitConversions.Length.In2;
            }
        }

        /// <summary>
        /// A moment unit is built as a force unit times a length unit; with kip_in current, kipft =
        /// 1 × 12, so Moment = 1/12 and 120 kip-in shows as 10 kip-ft.
        /// </summary>
        private static double MomentUnit(EMoment Unit)
        {
            switch (Unit)
            {
                case EMoment.tonm: return UnitConversions.Force.ton * UnitConversions.Length.m;
                case EMoment.kgfm: return UnitConversions.Force.kg * UnitConversions.Length.m;
                case EMoment.toncm: return UnitConversions.Force.ton * UnitConversions.Length.cm;
                case EMoment.kgfcm: return UnitConversions.Force.kg * UnitConversions.Length.cm;
                case EMoment.kipft: return UnitConversions.Force.kip * UnitConversions.Length.ft;
                case EMoment.lbft: return UnitConversions.Force.lb * UnitConversions.Length.ft;
                case EMoment.kipin: return UnitConversions.Force.kip * UnitConversions.Length.In;
                case EMoment.lbfin: return UnitConversions.Force.lb * UnitConversions.Length.In;
                case EMoment.kNm: return UnitConversions.Force.kN * UnitConversions.Length.m;
                case EMoment.Nm: return UnitConversions.Force.N * UnitConversions.Length.m;
                case EMoment.kNmm: return UnitConversions.Force.kN * UnitConversions.Length.mm;
                default: return UnitConversions.Force.N * UnitConversions.Length.mm;
            }
        }

        private static double StressUnit(EStress Unit)
        {
            switch (Unit)
            {
                case EStress.Pa: return UnitConversions.Stress.Pa;
                case EStress.kPa: return UnitConversions.Stress.kPa;
                case EStress.MPa: return UnitConversions.Stress.MPa;
                // Stress has no kgf/cm² property, so this unit is built as one kgf over one square
                // centimetre, both in current units.
                case EStress.kgf_cm2: return UnitConversions.Force.kg / UnitConversions.Length.cm2;
                case EStress.ksi: return UnitConversions.Stress.ksi;
                default: return UnitConversions.Stress.psi;
            }
        }

        private static double UnitWeightUnit(EUnitWeight Unit)
        {
            switch (Unit)
            {
                // Unit weight is force per volume; the default arm gives lbf/ft³ as lb over ft³.
                case EUnitWeight.kgf_m3: return UnitConversions.Force.kg / UnitConversions.Length.m3;
                case EUnitWeight.N_m3: return UnitConversions.Force.N / UnitConversions.Length.m3;
                default: return UnitConversions.Force.lb / UnitConversions.Length.ft3;
            }
        }
    }
}
