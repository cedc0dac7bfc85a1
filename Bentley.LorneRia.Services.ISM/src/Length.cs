/*
 * Supplies factors that convert a length, area, volume or higher power from metres, centimetres,
 * millimetres, feet or inches into the length unit currently selected by Units.CurrentAsInteger.
 * Each of the five base properties reads one twelve-entry table at that index. Across all tables,
 * slots 0–1 and 8–9 target metres, 2–3 centimetres, 4–5 feet, 6–7 inches and 10–11 millimetres, so
 * the tables and Units must agree on that order. The squared, cubed, fourth and sixth powers are
 * rebuilt from the base properties on every read, so they follow any change of the current unit.
 * Factor and UnitStr map an EUnits value to the factor and label of its length part.
 */
namespace Bentley.LorneRia.Services.ISM
{
    static class Length
    {
        // http://ansyshelp.ansys.com/Views/Secured/corp/v160/en/Hlp_G_OPT/index.html_opt-_opuout.html
        // 1 m     = 3.280839895013123   ft
        // 1 m     = 100                 cm
        // 1 m     = 1000                mm
        // 1 m     = 39.37007874015748   in

        // 1 cm    = 0.01                m
        // 1 cm    = 10                  mm
        // 1cm     = 0.3937007874015748  in
        // 1 cm    = 0.03280839895013123 ft

        // 1 ft    = 12                  in
        // 1 ft    = 0,3048              m
        // 1 ft    = 30.48               cm
        // 1 ft    = 304.8               mm

        // 1 in    = 0.08333333333333333 ft
        // 1 in    = 0.0254              m
        // 1 in    = 2.54                cm
        // 1 in    = 25.4                mm

        // 1 mm    = 0.001               m
        // 1 mm    = 0.1                 cm
        // 1 mm    = 0.03937007874015748 in 
        // 1 mm    = 0.0032808398950131233 ft

        private const double M_TO_FT = 3.280839895013123;
        private const double M_TO_CM = 100.0;
        private const double M_TO_MM = 1000.0;
        private const double M_TO_IN = 39.37007874015748;

        private const double CM_TO_M = 0.01;
        private const double CM_TO_MM = 10.0;
        private const double CM_TO_IN = 0.3937007874015748;
        private const double CM_TO_FT = 0.03280839895013123;

        private const double FT_TO_IN = 12.0;
        private const double FT_TO_M = 0.3048;
        private const double FT_TO_CM = 30.48;
        private const double FT_TO_MM = 304.8;

        private const double IN_TO_FT = 0.08333333333333333;
        private const double IN_TO_M = 0.0254;
        private const double IN_TO_CM = 2.54;
        private const double IN_TO_MM = 25.4;

        private const double MM_TO_M = 0.001;
        private const double MM_TO_CM = 0.1;
        private const double MM_TO_IN = 0.03937007874015748;
        private const double MM_TO_FT = 0.0032808398950131233;

        /// <summary>
        /// Factors from inches into each target slot. At index 2 the value 2.54 means 1 in becomes
        /// 2.54 in the current centimetres. Entries come in pairs, and the second entry of each
        /// pair, marked N, repeats the first.
        /// </summary>
        private static readonly double[] IN_TO = new double[]
        {
            IN_TO_M,
            IN_TO_M,    // N
            IN_TO_CM,
            IN_TO_CM,   // N
            IN_TO_FT,
            IN_TO_FT,   // N
            1,
            1,          // N
            IN_TO_M,
            IN_TO_M,    // N
            IN_TO_MM,
            IN_TO_MM,   // N
        };

        /// <summary>
        /// Factors from feet in the same slot order; slots 4–5 hold 1 because a foot value needs no
        /// change when feet are current.
        /// </summary>
        private static readonly double[] FT_TO = new double[]
        {
            FT_TO_M,
            FT_TO_M,    // N
            FT_TO_CM,
            FT_TO_CM,   // N
            1,
            1,          // N
            FT_TO_IN,
            FT_TO_IN,   // N
            FT_TO_M,
            FT_TO_M,    // N
            FT_TO_MM,
            FT_TO_MM,   // N
        };

        /// <summary>
        /// Factors from centimetres; slots 2–3 hold 1 because the current unit is then centimetres.
        /// </summary>
        private static readonly double[] CM_TO = new double[]
        {
            CM_TO_M,
            CM_TO_M,    // N
            1,
            1,      // N
            CM_TO_FT,
            CM_TO_FT,   // N
            CM_TO_IN,
            CM_TO_IN,   // N
            CM_TO_M,
            CM_TO_M,    // N
            CM_TO_MM,
            CM_TO_MM,   // N
        };

        /// <summary>
        /// Factors from millimetres; slots 10–11 hold 1.
        /// </summary>
        private static readonly double[] MM_TO = new double[]
        {
            MM_TO_M,
            MM_TO_M,    // N
            MM_TO_CM,
            MM_TO_CM,   // N
            MM_TO_FT,
            MM_TO_FT,   // N
            MM_TO_IN,
            MM_TO_IN,   // N
            MM_TO_M,
            MM_TO_M,    // N
            1,
            1,          // N
        };

        /// <summary>
        /// Factors from metres; both metre slot pairs, 0–1 and 8–9, hold 1, so metre values pass
        /// through unchanged.
        /// </summary>
        private static readonly double[] M_TO = new double[]
        {
            1,
            1,          // N
            M_TO_CM,
            M_TO_CM,    // N
            M_TO_FT,
            M_TO_FT,    // N
            M_TO_IN,
            M_TO_IN,    // N
            1,
            1,          // N
            M_TO_MM,
            M_TO_MM,    // N
        };

        /// <summary>
        /// Picks the base property that matches the length suffix of the given value, which returns
        /// the factor from that unit into the current one. For example, with slot 6 (inches)
        /// current, kN_m yields Length.m, which is 39.37007874015748. The parameter named Units
        /// shadows the Units class only inside this method; the properties still read the class.
        /// </summary>
        public static double Factor(EUnits Units)
        {
            switch (Units)
            {
                case EUnits.ton_m:
                case EUnits.kg_m:
                case EUnits.kN_m:
                case EUnits.N_m:
                    return Length.m;
                case EUnits.ton_cm:
                case EUnits.kg_cm:
                    return Length.cm;
                case EUnits.kip_ft:
                case EUnits.lb_ft:
                    return Length.ft;
                case EUnits.kip_in:
                case EUnits.lb_in:
                    return Length.In;
                case EUnits.kN_mm:
                case EUnits.N_mm:
                    return Length.mm;
                // Any other EUnits value yields 0, so a caller that multiplies by the result gets
                // zero rather than an error.
                default:
                    return 0.0;
            }
        }
        /// <summary>
        /// Returns the label of the same length unit that Factor picks for the given value, so each
        /// label stays paired with its factor; unlisted values get an empty label.
        /// </summary>
        public static string UnitStr(EUnits Units)
        {
            switch (Units)
            {
                case EUnits.ton_m:
                case EUnits.kg_m:
                case EUnits.kN_m:
                case EUnits.N_m:
                    return "m";
                case EUnits.ton_cm:
                case EUnits.kg_cm:
                    return "cm";
                case EUnits.kip_ft:
                case EUnits.lb_ft:
                    return "ft";
                case EUnits.kip_in:
                case EUnits.lb_in:
                    return "in";
                case EUnits.kN_mm:
                case EUnits.N_mm:
                    return "mm";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Reads IN_TO at the current index; an index outside 0 to 11 throws
        /// IndexOutOfRangeException. The other four base properties below do the same with their
        /// own tables.
        /// </summary>
        public static double In
        {
            get
            {
                return IN_TO[Units.CurrentAsInteger];
            }
        }

        public static double cm
        {
            get
            {
                return CM_TO[Units.CurrentAsInteger];
            }
        }

        public static double mm
        {
            get
            {
                return MM_TO[Units.CurrentAsInteger];
            }
        }

        public static double m
        {
            get
            {
                return M_TO[Units.CurrentAsInteger];
            }
        }

        public static double ft
        {
            get
            {
                return FT_TO[Units.CurrentAsInteger];
            }
        }

        /// <summary>
        /// Area factor from square inches, found by squaring In; with centimetres current it is
        /// 2.54 × 2.54 = 6.4516. The other squared properties follow the same pattern.
        /// </summary>
        public static double In2
        {
            get
            {
                return In * In;
            }
        }

        public static double cm2
        {
            get
            {
                return cm * cm;
            }
        }

        public static double mm2
        {
            get
            {
                return mm * mm;
            }
        }

        public static double m2
        {
            get
            {
                return m * m;
            }
        }

        public static double ft2
        {
            get
            {
                return ft * ft;
            }
        }

        /// <summary>
        /// Cubic factors multiply the square by the base factor; with centimetres current, In3 =
        /// 6.4516 × 2.54 = 16.387064.
        /// </summary>
        public static double In3
        {
            get
            {
                return In2 * In;
            }
        }

        public static double cm3
        {
            get
            {
                return cm2 * cm;
            }
        }

        public static double mm3
        {
            get
            {
                return mm2 * mm;
            }
        }

        public static double m3
        {
            get
            {
                return m2 * m;
            }
        }

        public static double ft3
        {
            get
            {
                return ft2 * ft;
            }
        }

        /// <summary>
        /// Fourth powers are the square of the square; with centimetres current, In4 = 6.4516² ≈
        /// 41.6231.
        /// </summary>
        public static double In4
        {
            get
            {
                return In2 * In2;
            }
        }

        public static double cm4
        {
            get
            {
                return cm2 * cm2;
            }
        }

        public static double mm4
        {
            get
            {
                return mm2 * mm2;
            }
        }

        public static double m4
        {
            get
            {
                return m2 * m2;
            }
        }

        public static double ft4
        {
            get
            {
                return ft2 * ft2;
            }
        }

        /// <summary>
        /// Sixth powers are the square of the cube; with centimetres current, In6 = 16.387064² ≈
        /// 268.5359.
        /// </summary>
        public static double In6
        {
            get
            {
                return In3 * In3;
            }
        }

        public static double cm6
        {
            get
            {
                return cm3 * cm3;
            }
        }

        public static double mm6
        {
            get
            {
                return mm3 * mm3;
            }
        }

        public static double m6
        {
            get
            {
                return m3 * m3;
            }
        }

        public static double ft6
        {
            get
            {
                return ft3 * ft3;
            }
        }

    }
}
