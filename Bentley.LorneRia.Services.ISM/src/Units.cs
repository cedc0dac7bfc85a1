/*
 * Holds a process-wide current force/length unit pair and translates between unit labels, unit
 * pairs and the three unit systems. StringToEUnits turns a label into an EUnits value, Current
 * stores it, UnitSystem derives the system from whatever is stored, and EquivalentUnits picks the
 * counterpart pair for another system. The state is one static field shared by all callers with no
 * locking, so setting Current changes what every later read of Current, CurrentAsInteger and
 * UnitSystem reports.
 */
using System;

namespace Bentley.LorneRia.Services.ISM
{
    /// <summary>
    /// Imperial is pinned to 0, and SI and Metric follow as 1 and 2 by declaration order.
    /// </summary>
    enum EUnitSystem
    {
        Imperial = 0,
        SI,
        Metric
    }

    /// <summary>
    /// Values run from 0 in three groups of four: metric, then imperial, then SI. EquivalentUnits
    /// and UnitSystem both rely on this grouping, and CurrentAsInteger exposes the raw ordinal, so
    /// reordering members changes those integers.
    /// </summary>
    enum EUnits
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

    static class Units
    {
        /// <summary>
        /// Starts as kip_in until something assigns Current.
        /// </summary>
        static EUnits mCurrent = EUnits.kip_in;
        static public EUnits Current
        {
            get { return mCurrent; }
            set
            {
                mCurrent = value;
            }
        }
        /// <summary>
        /// Returns the ordinal, for example 6 for kip_in and 11 for N_mm.
        /// </summary>
        static public int CurrentAsInteger
        {
            get { return (int)mCurrent; }
        }

        /// <summary>
        /// Matching ignores surrounding whitespace and case, so " kN_mm " yields kN_mm. Any
        /// unrecognized label falls back to N_mm rather than failing, and a null label throws when
        /// Trim is called.
        /// </summary>
        static public EUnits StringToEUnits(string Label)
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

        /// <summary>
        /// Keeps each unit's position and swaps only the system: ton, kip and kN correspond, as do
        /// kg, lb and N; m and ft correspond, and cm, in and mm correspond. For example, SI with
        /// kip_in yields kN_mm, and Metric with N_mm yields kg_cm; a unit already in the target
        /// system maps to itself.
        /// </summary>
        static public EUnits EquivalentUnits(EUnitSystem System, EUnits EUnits)
        {
            switch (System)
            {
                case EUnitSystem.Imperial:
                    switch (EUnits)
                    {
                        case EUnits.ton_m: return EUnits.kip_ft;
                        case EUnits.kg_m: return EUnits.lb_ft;
                        case EUnits.ton_cm: return EUnits.kip_in;
                        case EUnits.kg_cm: return EUnits.lb_in;

                        case EUnits.kip_ft: return EUnits.kip_ft;
                        case EUnits.lb_ft: return EUnits.lb_ft;
                        case EUnits.kip_in: return EUnits.kip_in;
                        case EUnits.lb_in: return EUnits.lb_in;

                        case EUnits.kN_m: return EUnits.kip_ft;
                        case EUnits.N_m: return EUnits.lb_ft;
                        case EUnits.kN_mm: return EUnits.kip_in;
                        case EUnits.N_mm: return EUnits.lb_in;
                    }
                    break;

                case EUnitSystem.Metric:
                    switch (EUnits)
                    {
                        case EUnits.ton_m: return EUnits.ton_m;
                        case EUnits.kg_m: return EUnits.kg_m;
                        case EUnits.ton_cm: return EUnits.ton_cm;
                        case EUnits.kg_cm: return EUnits.kg_cm;

                        case EUnits.kip_ft: return EUnits.ton_m;
                        case EUnits.lb_ft: return EUnits.kg_m;
                        case EUnits.kip_in: return EUnits.ton_cm;
                        case EUnits.lb_in: return EUnits.kg_cm;

                        case EUnits.kN_m: return EUnits.ton_m;
                        case EUnits.N_m: return EUnits.kg_m;
                        case EUnits.kN_mm: return EUnits.ton_cm;
                        case EUnits.N_mm: return EUnits.kg_cm;
                    }
                    break;

                case EUnitSystem.SI:
                    switch (EUnits)
                    {
                        case EUnits.ton_m: return EUnits.kN_m;
                        case EUnits.kg_m: return EUnits.N_m;
                        case EUnits.ton_cm: return EUnits.kN_mm;
                        case EUnits.kg_cm: return EUnits.N_mm;

                        case EUnits.kip_ft: return EUnits.kN_m;
                        case EUnits.lb_ft: return EUnits.N_m;
                        case EUnits.kip_in: return EUnits.kN_mm;
                        case EUnits.lb_in: return EUnits.N_mm;

                        case EUnits.kN_m: return EUnits.kN_m;
                        case EUnits.N_m: return EUnits.N_m;
                        case EUnits.kN_mm: return EUnits.kN_mm;
                        case EUnits.N_mm: return EUnits.N_mm;
                    }
                    break;
            }

            // Reached only for a system or unit value outside the declared members, such as an
            // arbitrary integer cast to the enum.
            return EUnits.kip_in;
        }

        /// <summary>
        /// Classifies Current by its group, so EquivalentUnits(UnitSystem, Current) returns Current
        /// unchanged.
        /// </summary>
        static public EUnitSystem UnitSystem
        {
            get
            {
                switch (mCurrent)
                {
                    case EUnits.ton_m:
                    case EUnits.kg_m:
                    case EUnits.ton_cm:
                    case EUnits.kg_cm: return EUnitSystem.Metric;

                    case EUnits.kip_ft:
                    case EUnits.lb_ft:
                    case EUnits.kip_in:
                    case EUnits.lb_in: return EUnitSystem.Imperial;

                    case EUnits.kN_m:
                    case EUnits.N_m:
                    case EUnits.kN_mm:
                    case EUnits.N_mm: return EUnitSystem.SI;
                }

                return EUnitSystem.Imperial;
            }
        }
    }
}
