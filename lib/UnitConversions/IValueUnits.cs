namespace UnitConversions
{
    /// <summary>
    /// Member order matches WrapperUnitConversions, which hands these values on to COM clients.
    /// </summary>
    public enum EForce { ton, kgf, kN, N, kip, lbf }

    public enum ELength { m, cm, mm, ft, In }

    public enum EArea { m2, cm2, mm2, ft2, in2 }

    public enum EMoment { tonm, kgfm, toncm, kgfcm, kipft, lbft, kipin, lbfin, kNm, Nm, kNmm, Nmm }

    public enum EStress { Pa, kPa, MPa, kgf_cm2, ksi, psi }

    public enum EUnitWeight { kgf_m3, N_m3, lbf_ft3 }

    /// <summary>
    /// The units in which values are shown to the user, each with its label.
    /// </summary>
    public interface IValueUnits
    {
        ELength Length { get; }
        string LengthString { get; }

        ELength SmallLength { get; }
        string SmallLengthString { get; }

        EForce Force { get; }
        string ForceString { get; }

        EArea Area { get; }
        string AreaString { get; }

        EMoment Moment { get; }
        string MomentString { get; }

        EStress Stress { get; }
        string StressString { get; }

        EUnitWeight UnitWeight { get; }
        string UnitWeightString { get; }
    }
}
