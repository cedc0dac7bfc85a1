/*
 * Declares the COM-facing enums and IValueUnits interface that the wrapper classes expose, plus
 * the internal ITypeCast that TypeCasting uses to reach a wrapper's inner object.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperUnitConversions
{
    [ComVisible(false)]
    internal interface ITypeCast
    {
        /// <summary>
        /// Returns the inner object a wrapper holds; TypeCasting reflects over this object's type,
        /// not the wrapper's.
        /// </summary>
        Object GetOriginalObject();
    }

    [Guid("4BDF1C5D-58B9-4A45-ABCD-515C66091AC5")]
    public enum EForce{ ton, kgf, kN, N, kip, lbf}

    [Guid("F4266C2E-C5F3-40DD-8821-BC566B737BE9")]
    public enum ELength{ m, cm, mm, ft, In }

    [Guid("6D32D416-7E4E-4665-AD38-BDEB17AE71D2")]
    public enum EArea { m2, cm2, mm2, ft2, in2 }

    [Guid("CE084F77-8A79-445D-B9C8-629B877EBACF")]
    public enum EMoment { tonm, kgfm, toncm, kgfcm, kipft, lbft, kipin, lbfin, kNm, Nm, kNmm, Nmm }

    [Guid("B554C668-FFB1-457B-94AD-FED3E17D846D")]
    public enum EStress { Pa, kPa, MPa, kgf_cm2, ksi, psi}

    [Guid("5225C933-BE59-400D-B261-E01E1453BA8A")]
    public enum EUnitWeight { kgf_m3, N_m3, lbf_ft3 }

    /// <summary>
    /// Wrappers cast these to UnitConversions.EUnits by numeric value, so ton_m is 0 and N_mm is
    /// 11; the mapping holds only while both declaration orders match.
    /// </summary>
    [Guid("70A1C6FA-994B-4ECA-8B25-B1049E4F50FB")]
    public enum EUnits{ton_m, kg_m, ton_cm, kg_cm, kip_ft, lb_ft, kip_in, lb_in, kN_m, N_m, kN_mm, N_mm}

    /// <summary>
    /// This Guid is the single entry in TypeCasting.guids, which maps it to the name IValueUnits.
    /// </summary>
    [Guid("527EA8D7-86D4-4EBA-BD65-13295615D6D1")]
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

        /// <summary>
        /// Hidden from COM because it returns the inner type; .NET code uses it to unwrap a value.
        /// </summary>
        [ComVisible(false)]
        UnitConversions.IValueUnits GetInterface();
    }
}
