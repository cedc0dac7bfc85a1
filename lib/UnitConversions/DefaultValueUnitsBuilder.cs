/*
 * Builds the three preset display systems as ValueUnits, each with a larger and a smaller length
 * plus force, area, moment, stress and unit weight units, ready to assign to Convert.ValueUnit.
 */
namespace UnitConversions
{
    /// <summary>
    /// The preset display unit systems. Each call returns a new object.
    /// </summary>
    public static class DefaultValueUnitsBuilder
    {
        public static IValueUnits CreateUnitsSI()
        {
            return new ValueUnits(ELength.m, ELength.mm, EForce.kN, EArea.mm2, EMoment.kNm, EStress.MPa, EUnitWeight.N_m3);
        }

        public static IValueUnits CreateUnitsMetric()
        {
            // The metric preset shows forces in tonne-force and stress in kgf/cm², with moments in
            // ton-m.
            return new ValueUnits(ELength.m, ELength.cm, EForce.ton, EArea.cm2, EMoment.tonm, EStress.kgf_cm2, EUnitWeight.kgf_m3);
        }

        public static IValueUnits CreateUnitsUS()
        {
            return new ValueUnits(ELength.ft, ELength.In, EForce.kip, EArea.in2, EMoment.kipft, EStress.ksi, EUnitWeight.lbf_ft3);
        }
    }
}
