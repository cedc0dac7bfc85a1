/*
 * Holds the program-wide design-code state and turns bar counts, diameters and spacings into
 * reinforcement label strings, with the wording picked per design code. It also runs column
 * crack-width and stress checks over a list of force rows and returns the governing results as a
 * string array. CodeID, the prefix and suffix strings and the other settings live in static
 * fields, so callers set them before formatting anything, and every formatter reads whatever was
 * set last. The label formatters choose their branch from either the raw m_CodeID or TorviRel's
 * sub-code lookup on CodeID. CrackWidthOutputValues gets its section area and perimeter from
 * CrackWidthColArea, builds one crack-width object per force row and check kind, and keeps the
 * worst row of each of four categories. When a bar diameter fails, it instead returns early with
 * the next larger diameter ID from the bar table.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MiriTia;
using TorviRel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using static TorviRel.TorviRel;

namespace LanvoMex
{
    /// <summary>
    /// StandardModuleAttribute marks the class as a VB module: it is sealed, every member is
    /// static, and VB callers can use the members without naming the class.
    /// </summary>
    [StandardModule]
    public sealed class modGeneral
    {
        #region "Enum"
        /// <summary>
        /// The members take the implicit values 0 to 7 in declaration order, so ACI is 0, NSCP2015
        /// is 6 and Others is 7. GetDesignCodeType casts TorviRel's number straight onto these
        /// values.
        /// </summary>
        public enum DesignCodeType
        {
            ACI,
            AS2018,
            BS,
            Euro2004,
            IS1993,
            IS2016,
            NSCP2015,
            Others
        }
        /// <summary>
        /// The values are written out, so adding members between these two does not change what 0
        /// and 1 mean.
        /// </summary>
        public enum EuroLoadType
        {
            Persistent = 0,
            Accidental = 1
        }
        /// <summary>
        /// Code IDs of the families that are tested by number (see TorviRel's modDesignCodeType).
        /// </summary>
        public enum eCodeType
        {
            IS456 = 1,
            BS8110 = 2,
            /// <summary>
            /// ACI (4) and AS3600 (15) are also case labels in the switch of MainSteelNoDia and
            /// ShearSteelNoDia, so those two codes take the bracketed-label branch there.
            /// </summary>
            ACI = 4,
            Euro2004 = 5,
            AS3600 = 15
        }
        /// <summary>
        /// Code IDs by country. Malaysia and Singapore are the Euro 2004 national annexes 6 and 8;
        /// the others have no code ID in this program, so they start at 20, above every code ID.
        /// </summary>
        public enum DesignCode
        {
            Malaysia = 6,
            Singapore = 8,
            /// <summary>
            /// The members after Nepal2020 count up from 20: India_SP16_2014 is 21, china_2010 is
            /// 22 and so on, up to Japan at 27. A member inserted in this run shifts the values of
            /// all members after it.
            /// </summary>
            Nepal2020 = 20,
            India_SP16_2014,
            china_2010,
            Australia,
            Canada,
            Brazil,
            indonisea,
            Japan
        }
        /// <summary>
        /// Code IDs of the codes that have their own footing engine.
        /// </summary>
        public enum DesignCodeProperties
        {
            /// <summary>
            /// DesignCodeBS (2) equals eCodeType.BS8110, and DesignCodeAS3600_2018 (15) equals
            /// eCodeType.AS3600, so a single CodeID value matches a member of both enums.
            /// </summary>
            DesignCodeBS = 2,
            DesignCodeIS1643 = 9,
            DesignCodeEC2_UK = 13,
            DesignCodeNSCP2015 = 14,
            DesignCodeAS3600_2018 = 15
        }
        /// <summary>
        /// Column shape IDs: 1 is the rectangle (2 the circle, 14 the capsule, 17 the regular
        /// polygon and 18 the curved outline), so the L cross takes 3.
        /// </summary>
        public enum eShapeType
        {
            /// <summary>
            /// CrackWidthOutputValues compares wColShapeArray[0] with 1.0 to decide whether to
            /// build its own four-corner boundary. CrackWidthColArea uses the same 1 for its
            /// width-times-depth branch.
            /// </summary>
            Rectangular = 1,
            LCross = 3
        }

        #endregion

        /// <summary>
        /// Starts at 0, which is not a case label in MainSteelNoDia or ShearSteelNoDia, so those
        /// two take their default branch until CodeID is assigned.
        /// </summary>
        private static int m_CodeID;
        private static string m_MsgCaption;
        /// <summary>
        /// These six label parts are null until assigned. C# concatenation treats a null string as
        /// empty, so an unset prefix or suffix just drops out of the label instead of throwing.
        /// </summary>
        private static string m_diaMainPrefix;
        private static string m_diaMainSuffix;
        /// <summary>
        /// Used by OnlyDiaSH, ShearSteel and ShearSteelColumn. The other formatters take their
        /// parts from the main pair above.
        /// </summary>
        private static string m_diaShearPrefix;
        private static string m_diaShearSuffix;
        /// <summary>
        /// Read only by SFRSteel.
        /// </summary>
        private static string m_diaSFRPrefix;
        private static string m_diaSFRSuffix;
        private static bool m_CPFlag = false;

        /// <summary>
        /// The setter also pushes the value to TorviRel's modDesignCodeType so both agree on the
        /// code. Writing m_CodeID directly would skip that.
        /// </summary>
        public static int CodeID
        {
            get
            {
                return m_CodeID;
            }

            set
            {
                m_CodeID = value;
                // The field is written first and TorviRel second. The NoDia formatters switch on
                // the field, and the other formatters pass CodeID to TorviRel's
                // GetSubDesignCodeID, so assigning CodeID keeps both kinds of formatter on the
                // same code.
                TorviRel.modDesignCodeType.CodeID = value;
            }
        }

        public static bool CPFlag
        {
            get
            {
                return m_CPFlag;
            }

            set
            {
                m_CPFlag = value;
            }
        }

        public static string MsgCaption
        {
            get
            {
                return m_MsgCaption;
            }

            set
            {
                m_MsgCaption = value;
            }
        }

        public static string DiaMainPreFix
        {
            get
            {
                return m_diaMainPrefix;
            }

            set
            {
                m_diaMainPrefix = value;
            }
        }

        public static string DiaMainSuffix
        {
            get
            {
                return m_diaMainSuffix;
            }

            set
            {
                m_diaMainSuffix = value;
            }
        }

        public static string DiaShearPrefix
        {
            get
            {
                return m_diaShearPrefix;
            }

            set
            {
                m_diaShearPrefix = value;
            }
        }

        public static string DiaShearSuffix
        {
            get
            {
                return m_diaShearSuffix;
            }

            set
            {
                m_diaShearSuffix = value;
            }
        }

        public static string DiaSFRPrefix
        {
            get
            {
                return m_diaSFRPrefix;
            }

            set
            {
                m_diaSFRPrefix = value;
            }
        }

        public static string DiaSFRSuffix
        {
            get
            {
                return m_diaSFRSuffix;
            }

            set
            {
                m_diaSFRSuffix = value;
            }
        }

        /// <summary>
        /// Builds a "count-diameter" label for main bars, such as "4-" followed by prefix, "16" and
        /// suffix. A dia holding "#" is split at the first "#", and the two parts are wrapped in
        /// brackets. The bracket text differs between the listed code IDs and all other codes.
        /// </summary>
        public static string MainSteelNoDia(int Nos, string dia)
        {
            string functionReturnValue;
            // The switch reads the field directly rather than TorviRel's sub-code, so it goes by
            // the exact code number. 4 and 15 match eCodeType's ACI and AS3600, and 14 matches
            // DesignCodeProperties' NSCP2015.
            switch (m_CodeID)
            {
                case 4:
                case 10:
                case 11:
                case 12:
                case 14:
                case 15:
                case 18:
                case 19:
                    // Split('#') returns every piece, but only the first two are used. With dia
                    // "10#12" and Nos 4 the result is "4-(10" + prefix + "12" + suffix + ")". Any
                    // third piece, as in "10#12#16", is dropped.
                    if (dia.Contains("#"))
                    {
                        string[] tStrs = dia.Split('#');
                        functionReturnValue = Nos + "-(" + tStrs[0] + m_diaMainPrefix + tStrs[1] + m_diaMainSuffix + ")";
                    }
                    else
                    {
                        // In these codes no diameter gets the Ø symbol, however small. The prefix
                        // and suffix are always added around dia.
                        functionReturnValue = Nos + "-" + m_diaMainPrefix + dia + m_diaMainSuffix;
                    }

                    break;
                // Also covers CodeID 0, which is the value before any code is set.
                default:
                    // Symbol for 8mm dia onwards shall be used in all other codes
                    if (dia.Contains("#"))
                    {
                        // this condition is for steel lining plate seen in saarcodes onlt
                        string[] tStr = dia.Split('#');
                        // which can have dia not available in bar dia library 
                        functionReturnValue = Nos + "-(" + tStr[0] + "#" + m_diaMainPrefix + tStr[1] + m_diaMainSuffix + ")";
                    }

                    else if (Conversion.Val(dia) < 8d)
                    {
                        // Conversion.Val reads the leading numeric part of the string and returns
                        // 0 when there is none. So "6" gives 6, and an empty or non-numeric dia
                        // gives 0. Both fall below 8 and get "Ø" in place of the prefix, while the
                        // suffix is kept.
                        functionReturnValue = Nos + "-Ø" + dia + m_diaMainSuffix;
                    }
                    else
                    {
                        // A diameter of 8 or more, for example "12", gives "4-" + prefix + "12" +
                        // suffix.
                        functionReturnValue = Nos + "-" + m_diaMainPrefix + dia + m_diaMainSuffix;
                    }

                    break;
            }

            return functionReturnValue;
        }
        /// <summary>
        /// Uses the same code-ID cases and the same m_diaMainPrefix and m_diaMainSuffix fields as
        /// MainSteelNoDia. For equal arguments the two return equal strings, so the shear prefix
        /// and suffix fields have no effect on this method's output.
        /// </summary>
        public static string ShearSteelNoDia(int Nos, string dia)
        {
            string functionReturnValue;
            switch (m_CodeID)
            {
                case 4:
                case 10:
                case 11:
                case 12:
                case 14:
                case 15:
                case 18:
                case 19:
                    if (dia.Contains("#"))
                    {
                        string[] tStrs = dia.Split('#');
                        // For the listed codes a "#" dia such as "8#10" is bracketed without the
                        // "#", exactly as in MainSteelNoDia.
                        functionReturnValue = Nos + "-(" + tStrs[0] + m_diaMainPrefix + tStrs[1] + m_diaMainSuffix + ")";
                    }
                    else
                    {
                        functionReturnValue = Nos + "-" + m_diaMainPrefix + dia + m_diaMainSuffix;
                    }

                    break;
                default:
                    // Symbol for 8mm dia onwards shall be used in all other codes
                    if (dia.Contains("#"))
                    {
                        // this condition is for steel lining plate seen in saarcodes onlt
                        string[] tStr = dia.Split('#');
                        // which can have dia not available in bar dia library 
                        functionReturnValue = Nos + "-(" + tStr[0] + "#" + m_diaMainPrefix + tStr[1] + m_diaMainSuffix + ")";
                    }

                    else if (Conversion.Val(dia) < 8d)
                    {
                        // Val returns 0 for a non-numeric dia, so such input also lands here and
                        // gets the Ø symbol.
                        functionReturnValue = Nos + "-Ø" + dia + m_diaMainSuffix;
                    }
                    else
                    {
                        functionReturnValue = Nos + "-" + m_diaMainPrefix + dia + m_diaMainSuffix;
                    }

                    break;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Builds a "count, diameter @ spacing" label for main bars. The checks run in order: BS,
        /// IS and NSCP sub-codes first, then diameters below 8, then a second list of sub-codes,
        /// then everything else. Because the BS/IS/NSCP test comes first, a 6 mm bar in those codes
        /// still gets the prefix and no Ø.
        /// </summary>
        public static string MainSteel(string Nos, string dia, string Spacing)
        {
            string functionReturnValue;
            // The non-short-circuit | evaluates all three comparisons, so GetSubDesignCodeID runs
            // three times here, and up to five more times in the later test, on every call.
            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.BS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.IS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.NSCP)
            {
                // Nos and the prefix are joined with no separator. With Nos "2", dia "12" and
                // Spacing "150" the result is "2" + prefix + "12" + suffix + " @ 150".
                functionReturnValue = Nos + m_diaMainPrefix + dia + m_diaMainSuffix + " @ " + Spacing;
            }
            else if (Conversion.Val(dia) < 8d)
            {
                // Small bars outside BS/IS/NSCP get "#Ø" after the count. For example, Nos "3" and
                // dia "6" give "3#Ø6" + suffix + " @ " + Spacing, with no prefix.
                functionReturnValue = Nos + "#Ø" + dia + m_diaMainSuffix + " @ " + Spacing;
            }
            else if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.AS2018 |
                     TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.CI |
                     TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == (TorviRel.modDesignCodeType.DesignSubCodeType)17 |
                     TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.Others |
                     TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.CNS)
            {
                functionReturnValue = Nos + m_diaMainPrefix + dia + m_diaMainSuffix + " @ " + Spacing;
            }
            else
            {
                // Any sub-code matched by none of the tests above puts "#" between the count and
                // the prefix.
                functionReturnValue = Nos + "#" + m_diaMainPrefix + dia + m_diaMainSuffix + " @ " + Spacing;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// The count-free form of MainSteel. There is no second sub-code list, so every code
        /// outside BS/IS/NSCP gets Ø below 8 and the prefix from 8 up.
        /// </summary>
        public static string MainSteel(string dia, string Spacing)
        {
            string functionReturnValue;
            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.BS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.IS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.NSCP)
            {
                functionReturnValue = m_diaMainPrefix + dia + m_diaMainSuffix + " @ " + Spacing;
            }
            else if (Conversion.Val(dia) < 8d)
            {
                // A dia of "6" gives "Ø6" + suffix + " @ " + Spacing, and the main prefix is left
                // out.
                functionReturnValue = "Ø" + dia + m_diaMainSuffix + " @ " + Spacing;
            }
            else
            {
                functionReturnValue = m_diaMainPrefix + dia + m_diaMainSuffix + " @ " + Spacing;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Diameter-only label built from the main-bar prefix and suffix. It follows the same
        /// three-way rule as the two-argument MainSteel, minus the spacing.
        /// </summary>
        public static string OnlyDiaM(string dia)
        {
            string functionReturnValue;
            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.BS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.IS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.NSCP)
            {
                functionReturnValue = m_diaMainPrefix + dia + m_diaMainSuffix;
            }
            else if (Conversion.Val(dia) < 8d)
            {
                functionReturnValue = "Ø" + dia + m_diaMainSuffix;
            }
            else
            {
                functionReturnValue = m_diaMainPrefix + dia + m_diaMainSuffix;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Diameter-only label for shear bars. It reads the shear prefix and suffix, so its output
        /// changes when DiaShearPrefix or DiaShearSuffix is set, while OnlyDiaM's does not.
        /// </summary>
        public static string OnlyDiaSH(string dia)
        {
            string functionReturnValue;
            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.BS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.IS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.NSCP)
            {
                functionReturnValue = m_diaShearPrefix + dia + m_diaShearSuffix;
            }
            else if (Conversion.Val(dia) < 8d)
            {
                functionReturnValue = "Ø" + dia + m_diaShearSuffix;
            }
            else
            {
                functionReturnValue = m_diaShearPrefix + dia + m_diaShearSuffix;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Builds a link label with an optional leg count ahead of the diameter and spacing. The
        /// leg text is computed first and put in front of whichever of the three diameter forms
        /// applies.
        /// </summary>
        public static string ShearSteel(string Legs, string dia, string Spacing)
        {
            string functionReturnValue;
            string tLegs = "";
            // Only a numeric leg count above 1 is written. "2" gives "2L-", while "1", "" and
            // non-numeric text all give Val 0 or 1 and add nothing.
            if (Conversion.Val(Legs) > 1d)
            {
                tLegs = Legs + "L-";
            }

            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.BS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.IS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.NSCP)
            {
                // With Legs "4", dia "10" and Spacing "200" in a BS code, the result is "4L-" +
                // shear prefix + "10" + shear suffix + " @ 200".
                functionReturnValue = tLegs + m_diaShearPrefix + dia + m_diaShearSuffix + " @ " + Spacing;
            }
            else if (Conversion.Val(dia) < 8d)
            {
                functionReturnValue = tLegs + "Ø" + dia + m_diaShearSuffix + " @ " + Spacing;
            }
            else
            {
                functionReturnValue = tLegs + m_diaShearPrefix + dia + m_diaShearSuffix + " @ " + Spacing;
            }

            return functionReturnValue;
        }
        /// <summary>
        /// Same as ShearSteel except that the leg count is followed by "-" alone instead of "L-".
        /// So Legs "2", dia "8" and Spacing "150" give "2-" + shear prefix + "8" + shear suffix + "
        /// @ 150" outside the small-bar case.
        /// </summary>
        public static string ShearSteelColumn(string Legs, string dia, string Spacing)
        {
            string functionReturnValue;
            string tLegs = "";
            if (Conversion.Val(Legs) > 1d)
            {
                // Adding "" leaves the text unchanged, so tLegs is the count and a hyphen.
                tLegs = Legs + "-" + "";
            }

            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.BS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.IS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.NSCP)
            {
                functionReturnValue = tLegs + m_diaShearPrefix + dia + m_diaShearSuffix + " @ " + Spacing;
            }
            else if (Conversion.Val(dia) < 8d)
            {
                functionReturnValue = tLegs + "Ø" + dia + m_diaShearSuffix + " @ " + Spacing;
            }
            else
            {
                functionReturnValue = tLegs + m_diaShearPrefix + dia + m_diaShearSuffix + " @ " + Spacing;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Count-diameter label from the SFR prefix and suffix, following the same BS/IS/NSCP,
        /// below-8 and other branches as the shear formatters. For example, Nos "6" and dia "6"
        /// outside BS/IS/NSCP give "6-Ø6" + SFR suffix.
        /// </summary>
        public static string SFRSteel(string Nos, string dia)
        {
            string functionReturnValue;
            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.BS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.IS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.NSCP)
            {
                functionReturnValue = Nos + "-" + m_diaSFRPrefix + dia + m_diaSFRSuffix;
            }
            else if (Conversion.Val(dia) < 8d)
            {
                functionReturnValue = Nos + "-Ø" + dia + m_diaSFRSuffix;
            }
            else
            {
                functionReturnValue = Nos + "-" + m_diaSFRPrefix + dia + m_diaSFRSuffix;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Count-diameter label from the main prefix and suffix. In the below-8 branch the result
        /// is "Nos-Ø" followed by dia with nothing after it, so "2" and "6" give "2-Ø6".
        /// </summary>
        public static string DiagonalSteel(string Nos, string dia)
        {
            string functionReturnValue;
            if (TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.BS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.IS |
                TorviRel.modDesignCodeType.GetSubDesignCodeID(CodeID) == TorviRel.modDesignCodeType.DesignSubCodeType.NSCP)
            {
                functionReturnValue = Nos + "-" + m_diaMainPrefix + dia + m_diaMainSuffix;
            }
            else if (Conversion.Val(dia) < 8d)
            {
                functionReturnValue = Nos + "-Ø" + dia;
            }
            else
            {
                functionReturnValue = Nos + "-" + m_diaMainPrefix + dia + m_diaMainSuffix;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Runs crack-width and stress checks over every row of drMainForces and returns a 62-slot
        /// string array, typed as object. Slot 0 is "1" when all rows were processed, "2" when a
        /// larger bar diameter is needed, with slot 1 holding its ID when known, and "3" when no
        /// larger diameter exists and all bars are the same size. bCrackWidth equal to 1 selects
        /// the IS456 crack and stress rules, and any other value selects the IRS crack-width and
        /// stress-limit rules.
        /// </summary>
        public static object CrackWidthOutputValues(double dMaxpt, DataTable concretePropertiesAt28Days, double concreteAgeAtLoading, double concreteAgeAtMoment, int environmentCondition, double dCrackWidthPermissiblel, int bCrackWidth, List<DataRow> drMainForces, double[] wColShapeArray, double[] wTransSxnData, List<BarInfo> oBarInfo, DataTable wBarDiaDT, int wMinDiaID, PointF[] dBoundaryPt = null)
        {
            // crack width check at location zero
            var sngColWCr = default(double);  // Stores maximum design crack width
            // This first group tracks the worst crack-width row at location zero, the second the
            // worst at any other location, and the stress groups further down do the same for the
            // stress check. All start at zero, and sngColLCNo and sngColMaxLCNo start as null. So
            // a category with no qualifying row reports 0, or a null load-combination slot.
            var sngColFs = default(double);    // Stores design crack steel stress
            var sngColNeutralAxisIntersection = default(double); // Stores neutral axis for combination
            var sngColLocation = default(double); // Stores location for combination
            var sngColLCNo = default(string); // Stores LC of Design crack
            var sngColFc = default(double);    // Stores design crack concrete stress
            var sngColAxial = default(double); // Stores axial force for combination
            var sngColMZ = default(double); // Stores major moment for combination
            var sngColMY = default(double); // Stores minor moment for combination
            var sngColNeutralAxisAngle = default(double); // Stores neutral axis angle for combination
            var sngColFcPerm = default(double); // Stores permissible concrete in crack combination
            var sngColWCrFstPerm = default(double); // Stores permissible steel in crack combination
            var sngColEpsilon = default(double); // Stores strain in crack combination
            var sngColWCrAcr = default(double); // Stores Acr in crack combination
            var sngColMinDia = default(double) ;// Stores steel dia governing due to crack width

            // crack width check at other locations
            var sngColRatioWcr = default(double);  // Stores maximum design crack width
            // These mirror the location-zero fields above but are filled only from rows whose
            // DLocation is not exactly 0. sngColRatioWcr holds the largest clamped crack width
            // among those rows.
            var sngColMaxFst = default(double);  // Stores design crack steel stress
            var sngColMaxNeutralAxisIntersection = default(double); // stores neutral axis for combination
            var sngColMaxLocation = default(double);  // Stores location for combination
            var sngColMaxLCNo = default(string);   // Stores LC of Design crack
            var sngColWCrFc = default(double);  // Stores concrete design stress in crack combination
            var sngColMaxAxial = default(double);  // Stores axial force for combination
            var sngColMaxMZ = default(double); // Stores major moment for combination
            var sngColMaxMY = default(double); // Stores minor moment for combination
            var sngColMaxNeutralAxisAngle = default(double);   // Stores neutral axis angle for combination
            var sngColMaxFcPerm = default(double); // Stores permissible concrete in crack combination
            var sngColMaxFstPerm = default(double); // Stores permissible steel in crack combination
            var sngColWCrMaxEpsilon = default(double); // Stores strain in crack combination
            var sngColMaxAcr = default(double); // Stores Acr in crack combination
            var sngColMaxMinDia = default(double); // Stores steel dia governing due to crack width

            // stress check at location zero
            var sngStressFc = default(double);   // Stores maximum design concrete stress
            var sngStressLocation = default(double);  // Stores stress load location
            var sngStressLCNo = default(double);   // Stores LC of Design max stress
            var sngStressAxial = default(double);  // Stores stress load axial force 
            var sngStressMZ = default(double); // Stores stress load Major moment 
            var sngStressMY = default(double); // Stores stress load minor moment 
            var sngStressNeutralAxisIntersection = default(double); // stores stress load neutral axis 
            var sngStressNeutralAxisAngle = default(double); // stores stress load neutral axis angle
            var sngStressFcPerm = default(double); // Stores concrete permissible stress in Max combination
            var sngStressFstPerm = default(double); // Stores steel permissible stress in Max combination
            var sngStressConcreteStress = default(double);   // Stores concrete design stress in Max combination
            var sngStressSteelStress = default(double);  // Stores steel design stress in Max combination
            var sngStressMinDia = default(double); // Stores steel dia governing due to max stress

            // stress check at other locations
            var sngStressEndFc = default(double);   // Stores maximum design concrete stress
            // Filled only from stress-flagged rows away from location zero. Their slots sit next
            // to the location-zero ones in the result, for example 11 and 12 for the two governing
            // concrete stresses.
            var sngStressEndLocation = default(double);  // Stores stress load location
            var sngStressEndLCNo = default(double);   // Stores LC of Design max stress
            var sngStressEndAxial = default(double);  // Stores stress load axial force 
            var sngStressEndMZ = default(double); // Stores stress load Major moment 
            var sngStressEndMY = default(double); // Stores stress load minor moment 
            var sngStressEndNeutralAxisIntersection = default(double); // stores stress load neutral axis 
            var sngStressEndNeutralAxisAngle = default(double); // stores stress load neutral axis angle
            var sngStressEndFcPerm = default(double); // Stores concrete permissible stress in Max combination
            var sngStressEndFstPerm = default(double); // Stores steel permissible stress in Max combination
            var sngStressEndConcreteStress = default(double);   // Stores concrete design stress in Max combination
            var sngStressEndSteelStress = default(double);  // Stores steel design stress in Max combination
            var sngStressEndMinDia = default(double); // Stores steel dia governing due to max stress

            // Slots that are not assigned stay null. On an early return only slot 0, and sometimes
            // slot 1, are filled, so callers must read slot 0 before touching the others.
            var tRetVal = new string[62];

            // Set when the bars do not all have the same area. It decides between "2" and "3" when
            // no larger diameter is left in the bar table.
            var isBarDiaDifferent = false;

            // Reading oBarInfo[0] requires at least one bar. Each later bar is compared with the
            // first, so areas 201, 201 and 314 mark the set as mixed.
            var tBarArea = oBarInfo[0].BarArea;
            foreach (var oBar in oBarInfo)
            {
                if (oBar.BarArea != tBarArea)
                    isBarDiaDifferent = true;
            }

            // -1 means no row of that category was checked. Each status is overwritten by the
            // status of the latest row checked in its category, not by the worst one.
            double tFst =  -1, tMaxEsFst = -1;
            double tStressStatus = -1, tMaxStressStatus = -1;
            // For the rectangular shape ID, any boundary passed in is replaced by a rectangle with
            // its corner at the origin, width wColShapeArray[2] along X and depth
            // wColShapeArray[1] along Y. For example, 300 and 500 give (0,0), (300,0), (300,500)
            // and (0,500).
            if (wColShapeArray[0] == 1.0d)
            {
                dBoundaryPt = new PointF[4];
                {
                    // The ref local points at the array just created, so the corner writes land in
                    // dBoundaryPt itself, and that array is what every crack-width object below
                    // receives.
                    ref var withBlock = ref dBoundaryPt;
                    withBlock[0].X = 0;
                    withBlock[0].Y = 0;
                    withBlock[1].X = (float)wColShapeArray[2];
                    withBlock[1].Y = 0;
                    withBlock[2].X = (float)wColShapeArray[2];
                    withBlock[2].Y = (float)wColShapeArray[1];
                    withBlock[3].X = 0;
                    withBlock[3].Y = (float)wColShapeArray[1];
                }
            }
            // Slot 10 of the shape array is rounded to the edge count that CrackWidthColArea uses
            // only for shape 17. Shapes other than 1, 2, 14 and 17 need dBoundaryPt from the
            // caller, because the area then comes from its points.
            var tColAreaArray = CrackWidthColArea(wColShapeArray[0], wColShapeArray[1], wColShapeArray[2], (int)Math.Round(wColShapeArray[10]), dBoundaryPt);
            var tColArea = tColAreaArray[0];
            var tColPerimeter = tColAreaArray[1];


            // Only an exact 1 picks the IS456 rules. Both paths run the same four-category logic
            // and differ in the eDesignCodes value, the trailing constructor arguments and the
            // type of the load-combination ID.
            if (bCrackWidth == 1)
            {
                // Rows are handled in list order, and the first row that needs a larger bar ends
                // the whole method. Rows after it are never checked.
                foreach (var dr in drMainForces)
                {
                    var sngAxial = Conversions.ToDouble(dr["DAxialForce"]);
                    var sngMoment_Minor = Conversions.ToDouble(dr["DMomentY"]);
                    var sngMoment_Major = Conversions.ToDouble(dr["DMomentZ"]);
                    var sngLocation = Conversions.ToDouble(dr["DLocation"]);
                    // Kept as text for the crack results, which are stored as strings, and
                    // converted to double only for the stress results.
                    var tLoadCombID = Conversions.ToString(dr["LoadCombID"]);
                    var bCrackWidthflag = Conversions.ToBoolean(dr["CrackWidthflag"]);
                    var bStressflag = Conversions.ToBoolean(dr["Stressflag"]);
                    var tBarnumber = Conversions.ToDouble(dr["BS_ColumnNo"]);

                    // A row can carry both flags. The crack check runs first, so a crack failure
                    // returns before that row's stress check is reached.
                    if (bCrackWidthflag)
                    {
                        // An exact comparison with 0.0. A location such as 1e-9 counts as another
                        // location.
                        if (sngLocation == 0.0d) // if Location is Zero
                        {
                            // The shape ID is rounded to int, and wColShapeArray[2] is passed
                            // ahead of [1], the reverse of the D, B order given to
                            // CrackWidthColArea. The IS456 rules are used here.
                            var oColCrac = new clsColCrackWidth(dMaxpt, concretePropertiesAt28Days, tColArea, tColPerimeter, concreteAgeAtLoading, concreteAgeAtMoment, environmentCondition, (int)Math.Round(wColShapeArray[0]), wColShapeArray[2], wColShapeArray[1], wTransSxnData[0], wTransSxnData[1], sngAxial, sngMoment_Minor, sngMoment_Major, oBarInfo, clsColCrackWidth.eDesignCodes.IS456,p_BoundaryPT:dBoundaryPt);
                            var iStatus = (int)oColCrac.Status;
                            tFst = iStatus;
                            // & evaluates both sides. A wMinDiaID of -1 turns off the diameter
                            // escalation, so an over-limit crack width is then judged only by the
                            // status branches below.
                            if (oColCrac.Wcr > dCrackWidthPermissiblel & wMinDiaID != -1)
                            {
                                // Without a bar table no next diameter can be named, so the result
                                // is "2" with slot 1 left null.
                                if (Information.IsNothing(wBarDiaDT))
                                {
                                    tRetVal[0] = Conversions.ToString(2);
                                    return tRetVal;
                                }
                                else
                                {
                                    // DataTable column lookups by name fall back to a
                                    // case-insensitive match, so the three spellings of the ID
                                    // column resolve to one column unless two names differ only in
                                    // case. With wMinDiaID 3 and table IDs 2, 3, 5 and 7, the
                                    // filter keeps 5 and 7, and the ascending sort puts 5 first.
                                    var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                    if (drBarDia.Length == 0)
                                    {
                                        // Nothing is larger than the current diameter. With mixed
                                        // bar sizes the method still reports "2" and names the
                                        // current ID, while with one uniform size it reports "3".
                                        if (isBarDiaDifferent)
                                        {
                                            tRetVal[0] = Conversions.ToString(2);
                                            tRetVal[1] = Conversions.ToString(wMinDiaID);
                                            return tRetVal;
                                        }
                                        else
                                        {
                                            tRetVal[0] = Conversions.ToString(3);
                                            return tRetVal;
                                        }
                                    }

                                    // The smallest ID above the current one is returned as the
                                    // diameter to try next, so the caller steps up one table entry
                                    // per call.
                                    wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                    tRetVal[0] = Conversions.ToString(2);
                                    tRetVal[1] = Conversions.ToString(wMinDiaID);
                                    return tRetVal;
                                } // if Information.IsNothing(wBarDiaDT)
                            } // if oColCrack.Wcr > dCrackWidthPermissiblel

                            // Status 0 means the crack width was computed. The row with the
                            // largest clamped width wins.
                            if (iStatus == 0) // Requird Steel , wcr ok
                            {
                                 
                                    {
                                        var tWcr = oColCrac.Wcr;
                                        // A negative width is treated as 0, so it can still win
                                        // over the starting value of 0, and the stored width is
                                        // never negative.
                                        if (tWcr < 0.0d)
                                            tWcr = 0.0d;
                                        // <= lets a later row with an equal width replace the
                                        // earlier one. With widths 0.10, 0.18 and 0.18, the third
                                        // row is the one reported.
                                        if (sngColWCr <= tWcr)
                                        {
                                            sngColWCr = tWcr;
                                            sngColFs = oColCrac.Fst;
                                            sngColNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                            sngColLocation = sngLocation;
                                            sngColLCNo = tLoadCombID;
                                            sngColFc = oColCrac.Fc;
                                            sngColAxial = sngAxial;
                                            sngColMZ = sngMoment_Major;
                                            sngColMY = sngMoment_Minor;
                                            sngColNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                            sngColFcPerm = oColCrac.FcPerm;
                                            sngColWCrFstPerm = oColCrac.FstPerm;
                                            sngColEpsilon = oColCrac.Epsilon;
                                            sngColWCrAcr = oColCrac.Acr;
                                            sngColMinDia = tBarnumber;
                                        }
                                    }
                                } // crack width maximum
                            else if (iStatus == 1) // Tems
                            {
                                // sngColFs is shared with the status-0 branch. A tension row wins
                                // only if its absolute steel stress is at least that of the
                                // current holder, whichever status that holder had.
                                if (Math.Abs(sngColFs) <= Math.Abs(oColCrac.Fst)) // crack width Maximum
                                {
                                    {
                                        // A winning tension row reports a crack width of 0 and
                                        // takes over the location, the load-combination ID and the
                                        // section results.
                                        sngColWCr = 0.0d;
                                        sngColFs = oColCrac.Fst;
                                        sngColNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                        sngColLocation = sngLocation;
                                        sngColLCNo = tLoadCombID;
                                        sngColMinDia = tBarnumber;
                                        sngColFc = oColCrac.Fc;
                                        sngColAxial = sngAxial;
                                        sngColMZ = sngMoment_Major;
                                        sngColMY = sngMoment_Minor;
                                        sngColNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                        sngColFcPerm = oColCrac.FcPerm;
                                        sngColWCrFstPerm = oColCrac.FstPerm;
                                    }
                                }
                            }else {
                                // Any status other than 0 or 1 asks for a larger diameter, unless
                                // wMinDiaID is -1, in which case the row is passed over and no
                                // field changes.
                                if (wMinDiaID != -1)
                                {
                                    if (Information.IsNothing(wBarDiaDT))
                                    {
                                        tRetVal[0] = Conversions.ToString(2);
                                        return tRetVal;
                                    }
                                    else
                                    {
                                        var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                        if (drBarDia.Length == 0)
                                        {
                                            if (isBarDiaDifferent)
                                            {
                                                tRetVal[0] = Conversions.ToString(2);
                                                tRetVal[1] = Conversions.ToString(wMinDiaID);
                                                return tRetVal;
                                            }
                                            else
                                            {
                                                tRetVal[0] = Conversions.ToString(3);
                                                return tRetVal;
                                            }
                                        }

                                        wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                        tRetVal[0] = Conversions.ToString(2);
                                        tRetVal[1] = Conversions.ToString(wMinDiaID);
                                        return tRetVal;
                                    } // if Information.IsNothing(wBarDiaDT)
                                }
                            }

                        }
                        else
                        {
                            // crack width print
                            var oColCrac = new clsColCrackWidth(dMaxpt, concretePropertiesAt28Days, tColArea, tColPerimeter, concreteAgeAtLoading, concreteAgeAtMoment, environmentCondition, (int)Math.Round(wColShapeArray[0]), wColShapeArray[2], wColShapeArray[1], wTransSxnData[0], wTransSxnData[1], sngAxial, sngMoment_Minor, sngMoment_Major,oBarInfo, clsColCrackWidth.eDesignCodes.IS456, p_BoundaryPT:dBoundaryPt);
                            // Same crack check as at location zero, but its results go to the
                            // "Max" fields, and its status is recorded in tMaxEsFst.
                            var iStatus = (int)oColCrac.Status;
                            tMaxEsFst = iStatus;
                            // Here the escalation is tested against the width computed for a row
                            // away from location zero. The same permissible width and the same bar
                            // table apply.
                            if (oColCrac.Wcr > dCrackWidthPermissiblel & wMinDiaID != -1)
                            {
                                if (Information.IsNothing(wBarDiaDT))
                                {
                                    tRetVal[0] = Conversions.ToString(2);
                                    return tRetVal;
                                }
                                else
                                {
                                    var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                    if (drBarDia.Length == 0)
                                    {
                                        if (isBarDiaDifferent)
                                        {
                                            tRetVal[0] = Conversions.ToString(2);
                                            tRetVal[1] = Conversions.ToString(wMinDiaID);
                                            return tRetVal;
                                        }
                                        else
                                        {
                                            tRetVal[0] = Conversions.ToString(3);
                                            return tRetVal;
                                        }
                                    }

                                    wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                    tRetVal[0] = Conversions.ToString(2);
                                    tRetVal[1] = Conversions.ToString(wMinDiaID);
                                    return tRetVal;
                                }
                            } // if oColCrackMaxEs.Wcr > dCrackWidthPermissiblel

                            if (iStatus == 0) // Requird Steel , wcr ok
                            {
                                {
                                    var tWcr = oColCrac.Wcr;
                                    if (tWcr < 0.0d)
                                        tWcr = 0.0d;
                                    // Ties again go to the later row, so among rows with equal
                                    // widths the last one in drMainForces is reported.
                                    if (sngColRatioWcr <= tWcr)
                                    {
                                        sngColRatioWcr = tWcr;
                                        sngColMaxFst = oColCrac.Fst;
                                        sngColMaxNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                        sngColMaxLocation = sngLocation;
                                        sngColMaxLCNo = tLoadCombID;
                                        sngColWCrFc = oColCrac.Fc;
                                        sngColMaxAxial = sngAxial;
                                        sngColMaxMZ = sngMoment_Major;
                                        sngColMaxMY = sngMoment_Minor;
                                        sngColMaxNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                        sngColMaxFcPerm = oColCrac.FcPerm;
                                        sngColMaxFstPerm = oColCrac.FstPerm;
                                        sngColWCrMaxEpsilon = oColCrac.Epsilon;
                                        sngColMaxAcr = oColCrac.Acr;
                                        sngColMaxMinDia = tBarnumber;
                                    }
                                }
                            } // if iStatus = 0
                            else if (iStatus == 1) // Tems
                            {
                                // Compared against sngColMaxFst, which a status-0 row may also
                                // have set, so tension rows compete with the steel stress of the
                                // current crack-width winner.
                                if (Math.Abs(sngColMaxFst) <= Math.Abs(oColCrac.Fst)) // TensionCheck
                                {
                                    {
                                        // The width is written as 0, and at the end this lets
                                        // tMaxEsFst stay 1 when the last row checked was also a
                                        // tension row.
                                        sngColRatioWcr = 0.0d;
                                        sngColMaxFst = oColCrac.Fst;
                                        sngColMaxNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                        sngColMaxLocation = sngLocation;
                                        sngColMaxLCNo = tLoadCombID;
                                        sngColMaxMinDia = tBarnumber;
                                        sngColWCrFc = oColCrac.Fc;
                                        sngColMaxAxial = sngAxial;
                                        sngColMaxMZ = sngMoment_Major;
                                        sngColMaxMY = sngMoment_Minor;
                                        sngColMaxNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                        sngColMaxFcPerm = oColCrac.FcPerm;
                                        sngColMaxFstPerm = oColCrac.FstPerm;
                                    }
                                }
                            }
                            else
                            {
                                // As at location zero: an unknown status with wMinDiaID -1 leaves
                                // every "Max" field as it was.
                                if (wMinDiaID != -1)
                                {
                                    if (Information.IsNothing(wBarDiaDT))
                                    {
                                        tRetVal[0] = Conversions.ToString(2);
                                        return tRetVal;
                                    }
                                    else
                                    {
                                        var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                        if (drBarDia.Length == 0)
                                        {
                                            if (isBarDiaDifferent)
                                            {
                                                tRetVal[0] = Conversions.ToString(2);
                                                tRetVal[1] = Conversions.ToString(wMinDiaID);
                                                return tRetVal;
                                            }
                                            else
                                            {
                                                tRetVal[0] = Conversions.ToString(3);
                                                return tRetVal;
                                            }
                                        }

                                        wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                        tRetVal[0] = Conversions.ToString(2);
                                        tRetVal[1] = Conversions.ToString(wMinDiaID);
                                        return tRetVal;
                                    } // if Information.IsNothing(wBarDiaDT)
                                }
                            }
                        }
                    } // if  If bCrackWidthflag = True Then

                    // case of stress checks print
                    if (bStressflag)
                    {
                        // The stress check builds its own crack-width object even for a row that
                        // was already checked for crack width. The governing row is picked by
                        // concrete stress rather than by width.
                        if (sngLocation == 0.0d)
                        {
                            // The two extra arguments are 0d and 0 here, while the IRS path passes
                            // 0d and 1 with its stress-limit rules.
                            var oColCrac = new clsColCrackWidth(dMaxpt, concretePropertiesAt28Days, tColArea, tColPerimeter, concreteAgeAtLoading, concreteAgeAtMoment, environmentCondition, (int)Math.Round(wColShapeArray[0]), wColShapeArray[2], wColShapeArray[1], wTransSxnData[0], wTransSxnData[1], sngAxial, sngMoment_Minor, sngMoment_Major, oBarInfo, clsColCrackWidth.eDesignCodes.IS456, 0d, 0, dBoundaryPt);
                            var iStatus = (int)oColCrac.Status;
                            tStressStatus = iStatus;
                            if (iStatus == 0)
                            {
                                // The clamped value is used only for the comparison. The stored
                                // sngStressFc is oColCrac.Fc as returned, so a negative Fc can be
                                // stored when it ties with 0.
                                double tFc = oColCrac.Fc;
                                if (tFc < 0.0d)
                                    tFc = 0.0d;
                                if (sngStressFc <= tFc)
                                {
                                    sngStressFc = oColCrac.Fc;
                                    sngStressLocation = sngLocation;
                                    sngStressLCNo = Conversions.ToDouble(tLoadCombID);
                                    sngStressAxial = sngAxial;
                                    sngStressMZ = sngMoment_Major;
                                    sngStressMY = sngMoment_Minor;
                                    sngStressNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                    sngStressNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                    sngStressFcPerm = oColCrac.FcPerm;
                                    sngStressFstPerm = oColCrac.FstPerm;
                                    sngStressConcreteStress = oColCrac.Fc;
                                    sngStressSteelStress = oColCrac.Fst;
                                    sngStressMinDia = tBarnumber;
                                }
                            }
                            else if (iStatus == 1)
                            {
                                // Tension rows are compared on unclamped Fc, so a negative stress
                                // can replace a stored negative value.
                                if (sngStressFc <= oColCrac.Fc) // Tension Check
                                {
                                    sngStressFc = oColCrac.Fc;
                                    sngStressLocation = sngLocation;
                                    sngStressLCNo = Conversions.ToDouble(tLoadCombID);
                                    sngStressMinDia = tBarnumber;
                                    sngStressAxial = sngAxial;
                                    sngStressMZ = sngMoment_Major;
                                    sngStressMY = sngMoment_Minor;
                                    sngStressNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                    sngStressNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                    sngStressConcreteStress = oColCrac.Fc;
                                    sngStressSteelStress = oColCrac.Fst;
                                    sngStressFcPerm = oColCrac.FcPerm;
                                    sngStressFstPerm = oColCrac.FstPerm;
                                }
                            }
                            else
                            {
                                // Escalation from the stress check works exactly like the
                                // crack-width one: the next larger bar ID, "2" with the current
                                // ID, or "3".
                                if (wMinDiaID != -1)
                                {
                                    if (Information.IsNothing(wBarDiaDT))
                                    {
                                        tRetVal[0] = Conversions.ToString(2);
                                        return tRetVal;
                                    }
                                    else
                                    {
                                        var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                        if (drBarDia.Length == 0)
                                        {
                                            if (isBarDiaDifferent)
                                            {
                                                tRetVal[0] = Conversions.ToString(2);
                                                tRetVal[1] = Conversions.ToString(wMinDiaID);
                                                return tRetVal;
                                            }
                                            else
                                            {
                                                tRetVal[0] = Conversions.ToString(3);
                                                return tRetVal;
                                            }
                                        }

                                        wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                        tRetVal[0] = Conversions.ToString(2);
                                        tRetVal[1] = Conversions.ToString(wMinDiaID);
                                        return tRetVal;
                                    } // if Information.IsNothing(wBarDiaDT)
                                }
                            }
                        } // Location = 0
                        else
                        {
                            // Same stress check for rows away from location zero. Its winners fill
                            // the End fields and its status goes to tMaxStressStatus.
                            var oColCrac = new clsColCrackWidth(dMaxpt, concretePropertiesAt28Days, tColArea, tColPerimeter, concreteAgeAtLoading, concreteAgeAtMoment, environmentCondition, (int)Math.Round(wColShapeArray[0]), wColShapeArray[2], wColShapeArray[1], wTransSxnData[0], wTransSxnData[1], sngAxial, sngMoment_Minor, sngMoment_Major, oBarInfo, clsColCrackWidth.eDesignCodes.IS456, 0d, 0, dBoundaryPt);
                            var iStatus = (int)oColCrac.Status;
                            tMaxStressStatus = iStatus;
                            if (iStatus == 0)
                            {
                                double tFc = oColCrac.Fc;
                                if (tFc < 0.0d)
                                    tFc = 0.0d;
                                // With concrete stresses 4.1, 6.3 and 5.0 at other locations, the
                                // second row wins and its location, forces and neutral axis are
                                // copied together.
                                if (sngStressEndFc <= tFc)
                                {
                                    sngStressEndFc = oColCrac.Fc;
                                    sngStressEndLocation = sngLocation;
                                    sngStressEndLCNo = Conversions.ToDouble(tLoadCombID);
                                    sngStressEndAxial = sngAxial;
                                    sngStressEndMZ = sngMoment_Major;
                                    sngStressEndMY = sngMoment_Minor;
                                    sngStressEndNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                    sngStressEndNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                    sngStressEndFcPerm = oColCrac.FcPerm;
                                    sngStressEndFstPerm = oColCrac.FstPerm;
                                    sngStressEndConcreteStress = oColCrac.Fc;
                                    sngStressEndSteelStress = oColCrac.Fst;
                                    sngStressEndMinDia = tBarnumber;
                                }
                            }
                            else if (iStatus == 1)
                            {
                                // Every field of the winning row is copied as a set, so the values
                                // reported for one category all come from a single row.
                                if (sngStressEndFc <= oColCrac.Fc) // Tension Check
                                {
                                    sngStressEndFc = oColCrac.Fc;
                                    sngStressEndLocation = sngLocation;
                                    sngStressEndLCNo = Conversions.ToDouble(tLoadCombID);
                                    sngStressEndMinDia = tBarnumber;
                                    sngStressEndAxial = sngAxial;
                                    sngStressEndMZ = sngMoment_Major;
                                    sngStressEndMY = sngMoment_Minor;
                                    sngStressEndNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                    sngStressEndNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                    sngStressEndFcPerm = oColCrac.FcPerm;
                                    sngStressEndFstPerm = oColCrac.FstPerm;
                                    sngStressEndConcreteStress = oColCrac.Fc;
                                    sngStressEndSteelStress = oColCrac.Fst;
                                }
                            }
                            else
                            {
                                // A failure at any location ends the loop at once, and the fields
                                // already gathered are discarded in favour of the escalation
                                // result.
                                if (wMinDiaID != -1)
                                {
                                    if (Information.IsNothing(wBarDiaDT))
                                    {
                                        tRetVal[0] = Conversions.ToString(2);
                                        return tRetVal;
                                    }
                                    else
                                    {
                                        var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                        if (drBarDia.Length == 0)
                                        {
                                            if (isBarDiaDifferent)
                                            {
                                                tRetVal[0] = Conversions.ToString(2);
                                                tRetVal[1] = Conversions.ToString(wMinDiaID);
                                                return tRetVal;
                                            }
                                            else
                                            {
                                                tRetVal[0] = Conversions.ToString(3);
                                                return tRetVal;
                                            }
                                        }

                                        wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                        tRetVal[0] = Conversions.ToString(2);
                                        tRetVal[1] = Conversions.ToString(wMinDiaID);
                                        return tRetVal;
                                    } // if Information.IsNothing(wBarDiaDT)
                                }
                            }
                        } // Location = 0
                    } // if bStressflag
                }
            }
            else
            {
                // The IRS path repeats the four categories of the IS456 path. It reads LoadCombID
                // as a double from the start and uses IRSCrackWidth for crack rows and
                // IRSStressLimit for stress rows.
                foreach (var dr in drMainForces)
                {
                    var sngAxial = Conversions.ToDouble(dr["DAxialForce"]);
                    var sngMoment_Minor = Conversions.ToDouble(dr["DMomentY"]);
                    var sngMoment_Major = Conversions.ToDouble(dr["DMomentZ"]);
                    var sngLocation = Conversions.ToDouble(dr["DLocation"]);
                    var bCrackWidthflag = Conversions.ToBoolean(dr["CrackWidthflag"]);
                    var bStressflag = Conversions.ToBoolean(dr["Stressflag"]);
                    // Read as a double, so crack load-combination IDs later come back through
                    // Conversions.ToString. An ID stored as "12.0" is then reported as "12".
                    var tLoadCombID = Conversions.ToDouble(dr["LoadCombID"]);
                    var tBarnumber = Conversions.ToDouble(dr["BS_ColumnNo"]);
                    if (bCrackWidthflag)
                    {
                        if (sngLocation == 0.0d) // if Location is Zero
                        {
                            // Same arguments as the IS456 crack check except for the code, and no
                            // trailing numbers are given, so the constructor's defaults apply.
                            var oColCrac = new clsColCrackWidth(dMaxpt, concretePropertiesAt28Days, tColArea, tColPerimeter, concreteAgeAtLoading, concreteAgeAtMoment, environmentCondition, (int)Math.Round(wColShapeArray[0]), wColShapeArray[2], wColShapeArray[1], wTransSxnData[0], wTransSxnData[1], sngAxial, sngMoment_Minor, sngMoment_Major, oBarInfo, clsColCrackWidth.eDesignCodes.IRSCrackWidth, p_BoundaryPT:dBoundaryPt);
                            var iStatus = (int)oColCrac.Status;
                            tFst = iStatus;
                            // The same permissible width and escalation rules as the IS456 path,
                            // only with the width from the IRS crack calculation.
                            if (oColCrac.Wcr > dCrackWidthPermissiblel & wMinDiaID != -1)
                            {
                                if (Information.IsNothing(wBarDiaDT))
                                {
                                    tRetVal[0] = Conversions.ToString(2);
                                    return tRetVal;
                                }
                                else
                                {
                                    var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                    if (drBarDia.Length == 0)
                                    {
                                        if (isBarDiaDifferent)
                                        {
                                            tRetVal[0] = Conversions.ToString(2);
                                            tRetVal[1] = Conversions.ToString(wMinDiaID);
                                            return tRetVal;
                                        }
                                        else
                                        {
                                            tRetVal[0] = Conversions.ToString(3);
                                            return tRetVal;
                                        }
                                    }

                                    wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                    tRetVal[0] = Conversions.ToString(2);
                                    tRetVal[1] = Conversions.ToString(wMinDiaID);
                                    return tRetVal;
                                } // if Information.IsNothing(wBarDiaDT)
                            } // if oColCrack.Wcr > dCrackWidthPermissiblel

                            if (iStatus == 0) // Requird Steel , wcr ok
                            {
                                {
                                    var tWcr = oColCrac.Wcr;
                                    if (tWcr < 0.0d)
                                        tWcr = 0.0d;
                                    if (sngColWCr <= tWcr)
                                    {
                                        sngColWCr = tWcr;
                                        sngColFs = oColCrac.Fst;
                                        sngColNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                        sngColLocation = sngLocation;
                                        // The numeric ID is turned back into text because the
                                        // crack load-combination fields are strings.
                                        sngColLCNo = Conversions.ToString(tLoadCombID);
                                        sngColFc = oColCrac.Fc;
                                        sngColAxial = sngAxial;
                                        sngColMZ = sngMoment_Major;
                                        sngColMY = sngMoment_Minor;
                                        sngColNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                        sngColFcPerm = oColCrac.FcPerm;
                                        sngColWCrFstPerm = oColCrac.FstPerm;
                                        sngColEpsilon = oColCrac.Epsilon;
                                        sngColWCrAcr = oColCrac.Acr;
                                        sngColMinDia = tBarnumber;
                                    }
                                }
                            } // crack width maximum
                            else if (iStatus == 1) // Tems
                            {
                                // Tension rows at location zero compete on absolute steel stress
                                // against whatever row currently holds sngColFs.
                                if (Math.Abs(sngColFs) <= Math.Abs(oColCrac.Fst)) // crack width Maximum
                                {
                                    {
                                        sngColWCr = 0.0d;
                                        sngColFs = oColCrac.Fst;
                                        sngColNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                        sngColLocation = sngLocation;
                                        sngColLCNo = Conversions.ToString(tLoadCombID);
                                        sngColMinDia = tBarnumber;
                                        sngColFc = oColCrac.Fc;
                                        sngColAxial = sngAxial;
                                        sngColMZ = sngMoment_Major;
                                        sngColMY = sngMoment_Minor;
                                        sngColNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                    }
                                }
                            }

                            else
                            {
                                // An unknown status escalates unless wMinDiaID is -1.
                                if (wMinDiaID != -1)
                                {
                                    if (Information.IsNothing(wBarDiaDT))
                                    {
                                        tRetVal[0] = Conversions.ToString(2);
                                        return tRetVal;
                                    }
                                    else
                                    {
                                        var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                        if (drBarDia.Length == 0)
                                        {
                                            if (isBarDiaDifferent)
                                            {
                                                tRetVal[0] = Conversions.ToString(2);
                                                tRetVal[1] = Conversions.ToString(wMinDiaID);
                                                return tRetVal;
                                            }
                                            else
                                            {
                                                tRetVal[0] = Conversions.ToString(3);
                                                return tRetVal;
                                            }
                                        }

                                        wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                        tRetVal[0] = Conversions.ToString(2);
                                        tRetVal[1] = Conversions.ToString(wMinDiaID);
                                        return tRetVal;
                                    } // if Information.IsNothing(wBarDiaDT)
                                }
                            }
                        }  // if Location = 0
                        else
                        {
                            // crack width print
                            var oColCrac = new clsColCrackWidth(dMaxpt, concretePropertiesAt28Days, tColArea, tColPerimeter, concreteAgeAtLoading, concreteAgeAtMoment, environmentCondition, (int)Math.Round(wColShapeArray[0]), wColShapeArray[2], wColShapeArray[1], wTransSxnData[0], wTransSxnData[1], sngAxial, sngMoment_Minor, sngMoment_Major, oBarInfo, clsColCrackWidth.eDesignCodes.IRSCrackWidth, p_BoundaryPT: dBoundaryPt);
                            // Rows away from location zero fill the "Max" crack fields under the
                            // IRS rules.
                            var iStatus = (int)oColCrac.Status;
                            tMaxEsFst = iStatus;
                            if (oColCrac.Wcr > dCrackWidthPermissiblel & wMinDiaID != -1)
                            {
                                if (Information.IsNothing(wBarDiaDT))
                                {
                                    tRetVal[0] = Conversions.ToString(2);
                                    return tRetVal;
                                }
                                else
                                {
                                    var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                    if (drBarDia.Length == 0)
                                    {
                                        if (isBarDiaDifferent)
                                        {
                                            tRetVal[0] = Conversions.ToString(2);
                                            tRetVal[1] = Conversions.ToString(wMinDiaID);
                                            return tRetVal;
                                        }
                                        else
                                        {
                                            tRetVal[0] = Conversions.ToString(3);
                                            return tRetVal;
                                        }
                                    }

                                    wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                    tRetVal[0] = Conversions.ToString(2);
                                    tRetVal[1] = Conversions.ToString(wMinDiaID);
                                    return tRetVal;
                                } // if Information.IsNothing(wBarDiaDT)
                            } // if oColCrackMaxEs.Wcr > dCrackWidthPermissiblel

                            if (iStatus == 0) // Requird Steel , wcr ok
                            {
                                {
                                    var tWcr = oColCrac.Wcr;
                                    if (tWcr < 0.0d)
                                        tWcr = 0.0d;
                                    // Ties again go to the later row.
                                    if (sngColRatioWcr <= tWcr)
                                    {
                                        sngColRatioWcr = tWcr;
                                        sngColMaxFst = oColCrac.Fst;
                                        sngColMaxNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                        sngColMaxLocation = sngLocation;
                                        sngColMaxLCNo = Conversions.ToString(tLoadCombID);
                                        sngColMaxMinDia = tBarnumber;
                                        sngColWCrFc = oColCrac.Fc;
                                        sngColMaxAxial = sngAxial;
                                        sngColMaxMZ = sngMoment_Major;
                                        sngColMaxMY = sngMoment_Minor;
                                        sngColMaxNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                        sngColMaxFcPerm = oColCrac.FcPerm;
                                        sngColMaxFstPerm = oColCrac.FstPerm;
                                        sngColWCrMaxEpsilon = oColCrac.Epsilon;
                                        sngColMaxAcr = oColCrac.Acr;
                                    }
                                }
                            } // if iStatus = 0
                            else if (iStatus == 1) // Tems
                            {
                                // The winning tension row resets sngColRatioWcr to 0 and records
                                // its own location and forces.
                                if (Math.Abs(sngColMaxFst) <= Math.Abs(oColCrac.Fst)) // TensionCheck
                                {
                                    {
                                        sngColRatioWcr = 0.0d;
                                        sngColMaxFst = oColCrac.Fst;
                                        sngColMaxNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                        sngColMaxLocation = sngLocation;
                                        sngColMaxLCNo = Conversions.ToString(tLoadCombID);
                                        sngColMaxMinDia = tBarnumber;
                                        sngColWCrFc = oColCrac.Fc;
                                        sngColMaxAxial = sngAxial;
                                        sngColMaxMZ = sngMoment_Major;
                                        sngColMaxMY = sngMoment_Minor;
                                        sngColMaxNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                    }
                                }
                            }

                            else
                            {
                                // Escalation from the IRS crack check at other locations, with the
                                // same three possible outcomes.
                                if (wMinDiaID != -1)
                                {
                                    if (Information.IsNothing(wBarDiaDT))
                                    {
                                        tRetVal[0] = Conversions.ToString(2);
                                        return tRetVal;
                                    }
                                    else
                                    {
                                        var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                        if (drBarDia.Length == 0)
                                        {
                                            if (isBarDiaDifferent)
                                            {
                                                tRetVal[0] = Conversions.ToString(2);
                                                tRetVal[1] = Conversions.ToString(wMinDiaID);
                                                return tRetVal;
                                            }
                                            else
                                            {
                                                tRetVal[0] = Conversions.ToString(3);
                                                return tRetVal;
                                            }
                                        }

                                        wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                        tRetVal[0] = Conversions.ToString(2);
                                        tRetVal[1] = Conversions.ToString(wMinDiaID);
                                        return tRetVal;
                                    } // if Information.IsNothing(wBarDiaDT)
                                }
                            }
                        }
                    } // if  If bCrackWidthflag = True Then

                    if (bStressflag)
                    {
                        if (sngLocation == 0.0d)
                        {
                            // The IRS stress check passes 0d and then 1 as its trailing arguments,
                            // against 0 in the IS456 stress check.
                            var oColCrac = new clsColCrackWidth(dMaxpt, concretePropertiesAt28Days, tColArea, tColPerimeter, concreteAgeAtLoading, concreteAgeAtMoment, environmentCondition, (int)Math.Round(wColShapeArray[0]), wColShapeArray[2], wColShapeArray[1], wTransSxnData[0], wTransSxnData[1], sngAxial, sngMoment_Minor, sngMoment_Major, oBarInfo, clsColCrackWidth.eDesignCodes.IRSStressLimit, 0d, 1, dBoundaryPt);
                            var iStatus = (int)oColCrac.Status;
                            tStressStatus = iStatus;
                            if (iStatus == 0)
                            {
                                double tFc = oColCrac.Fc;
                                if (tFc < 0.0d)
                                    tFc = 0.0d;
                                // The comparison uses Fc clamped at 0, but the stored value is Fc
                                // unchanged.
                                if (sngStressFc <= tFc)
                                {
                                    sngStressFc = oColCrac.Fc;
                                    sngStressLocation = sngLocation;
                                    sngStressLCNo = tLoadCombID;
                                    sngStressAxial = sngAxial;
                                    sngStressMZ = sngMoment_Major;
                                    sngStressMY = sngMoment_Minor;
                                    sngStressNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                    sngStressNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                    sngStressFcPerm = oColCrac.FcPerm;
                                    sngStressFstPerm = oColCrac.FstPerm;
                                    sngStressConcreteStress = oColCrac.Fc;
                                    sngStressSteelStress = oColCrac.Fst;
                                    sngStressMinDia = tBarnumber;
                                }
                            }
                            else if (iStatus == 1)
                            {
                                // Tension rows at location zero compete on raw concrete stress.
                                if (sngStressFc <= oColCrac.Fc) // Tension Check
                                {
                                    sngStressFc = oColCrac.Fc;
                                    sngStressLocation = sngLocation;
                                    sngStressLCNo = tLoadCombID;
                                    sngStressMinDia = tBarnumber;
                                    sngStressAxial = sngAxial;
                                    sngStressMZ = sngMoment_Major;
                                    sngStressMY = sngMoment_Minor;
                                    sngStressConcreteStress = oColCrac.Fc;
                                    sngStressSteelStress = oColCrac.Fst;
                                    sngStressFcPerm = oColCrac.FcPerm;
                                    sngStressFstPerm = oColCrac.FstPerm;
                                    sngStressNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                    sngStressNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                }
                            }
                            else
                            {
                                // Escalation from the IRS stress check at location zero.
                                if (wMinDiaID != -1)
                                {
                                    if (Information.IsNothing(wBarDiaDT))
                                    {
                                        tRetVal[0] = Conversions.ToString(2);
                                        return tRetVal;
                                    }
                                    else
                                    {
                                        var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                        if (drBarDia.Length == 0)
                                        {
                                            if (isBarDiaDifferent)
                                            {
                                                tRetVal[0] = Conversions.ToString(2);
                                                tRetVal[1] = Conversions.ToString(wMinDiaID);
                                                return tRetVal;
                                            }
                                            else
                                            {
                                                tRetVal[0] = Conversions.ToString(3);
                                                return tRetVal;
                                            }
                                        }

                                        wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                        tRetVal[0] = Conversions.ToString(2);
                                        tRetVal[1] = Conversions.ToString(wMinDiaID);
                                        return tRetVal;
                                    } // if Information.IsNothing(wBarDiaDT)
                                }
                            }
                        } // Location = 0
                        else
                        {
                            // The IRS stress check for other locations fills the End fields.
                            var oColCrac = new clsColCrackWidth(dMaxpt, concretePropertiesAt28Days, tColArea, tColPerimeter, concreteAgeAtLoading, concreteAgeAtMoment, environmentCondition, (int)Math.Round(wColShapeArray[0]), wColShapeArray[2], wColShapeArray[1], wTransSxnData[0], wTransSxnData[1], sngAxial, sngMoment_Minor, sngMoment_Major, oBarInfo, clsColCrackWidth.eDesignCodes.IRSStressLimit, 0d, 1, dBoundaryPt);
                            var iStatus = (int)oColCrac.Status;
                            tMaxStressStatus = iStatus;
                            if (iStatus == 0)
                            {
                                double tFc = oColCrac.Fc;
                                if (tFc < 0.0d)
                                    tFc = 0.0d;
                                // With stresses 3.2 and 3.2, the second row replaces the first
                                // because the comparison is <=.
                                if (sngStressEndFc <= tFc)
                                {
                                    sngStressEndFc = oColCrac.Fc;
                                    sngStressEndLocation = sngLocation;
                                    sngStressEndLCNo = tLoadCombID;
                                    sngStressEndMinDia = tBarnumber;
                                    sngStressEndAxial = sngAxial;
                                    sngStressEndMZ = sngMoment_Major;
                                    sngStressEndMY = sngMoment_Minor;
                                    sngStressEndNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                    sngStressEndNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                    sngStressEndFcPerm = oColCrac.FcPerm;
                                    sngStressEndFstPerm = oColCrac.FstPerm;
                                    sngStressEndConcreteStress = oColCrac.Fc;
                                    sngStressEndSteelStress = oColCrac.Fst;
                                }
                            }
                            else if (iStatus == 1)
                            {
                                // A winning tension row copies the same set of fields as a
                                // status-0 winner.
                                if (sngStressEndFc <= oColCrac.Fc) // Tension Check
                                {
                                    sngStressEndFc = oColCrac.Fc;
                                    sngStressEndLocation = sngLocation;
                                    sngStressEndLCNo = tLoadCombID;
                                    sngStressEndMinDia = tBarnumber;
                                    sngStressEndAxial = sngAxial;
                                    sngStressEndMZ = sngMoment_Major;
                                    sngStressEndMY = sngMoment_Minor;
                                    sngStressEndFcPerm = oColCrac.FcPerm;
                                    sngStressEndFstPerm = oColCrac.FstPerm;
                                    sngStressEndConcreteStress = oColCrac.Fc;
                                    sngStressEndSteelStress = oColCrac.Fst;
                                    sngStressEndNeutralAxisIntersection = oColCrac.NeutralAxisIntersection;
                                    sngStressEndNeutralAxisAngle = oColCrac.NeutralAxisAngle;
                                }
                            }
                            else
                            {
                                // Escalation from the IRS stress check at other locations.
                                if (wMinDiaID != -1)
                                {
                                    if (Information.IsNothing(wBarDiaDT))
                                    {
                                        tRetVal[0] = Conversions.ToString(2);
                                        return tRetVal;
                                    }
                                    else
                                    {
                                        var drBarDia = wBarDiaDT.Select("BarDiaId >" + Conversions.ToString(wMinDiaID), "BarDIaID asc");
                                        if (drBarDia.Length == 0)
                                        {
                                            if (isBarDiaDifferent)
                                            {
                                                tRetVal[0] = Conversions.ToString(2);
                                                tRetVal[1] = Conversions.ToString(wMinDiaID);
                                                return tRetVal;
                                            }
                                            else
                                            {
                                                tRetVal[0] = Conversions.ToString(3);
                                                return tRetVal;
                                            }
                                        }

                                        wMinDiaID = Conversions.ToInteger(drBarDia[0]["BarDiaID"]);
                                        tRetVal[0] = Conversions.ToString(2);
                                        tRetVal[1] = Conversions.ToString(wMinDiaID);
                                        return tRetVal;
                                    } // if Information.IsNothing(wBarDiaDT)
                                }
                            }
                        } // Location = 0
                    } // if bStressflag
                } // For
            } // if bCrackWidth 

            // Reached only when no row asked for a larger diameter. Slot 0 "1" marks success, and
            // slot 1 "0" marks that no diameter change is needed.
            tRetVal[0] = Conversions.ToString(1);
            tRetVal[1] = Conversions.ToString(0);
            // A tension status is turned into 0 when a nonzero crack width is stored. For example,
            // a status-0 row with width 0.15 and |Fst| 180, followed by a status-1 row with |Fst|
            // 120, leaves tFst at 1 and the width at 0.15, so 0 is reported. A status still at -1
            // is passed through unchanged.
            if (tFst == 1.0d & sngColWCr != 0.0d)
                tFst = 0.0d;
            if (tMaxEsFst == 1.0d & sngColRatioWcr != 0.0d)
                tMaxEsFst = 0.0d;
            // The same rule for the stress categories: a last status of 1 with a nonzero governing
            // concrete stress is reported as 0.
            if (tStressStatus == 1.0d & sngStressFc != 0.0d)
                tStressStatus = 0.0d;
            if (tMaxStressStatus == 1.0d & sngStressEndFc != 0.0d)
                tMaxStressStatus = 0.0d;
            // Slots 2 to 5 hold the four statuses in the order crack at zero, crack elsewhere,
            // stress at zero, stress elsewhere. Each is "-1" when its category had no rows.
            tRetVal[2] = Conversions.ToString(tFst);
            tRetVal[3] = Conversions.ToString(tMaxEsFst);
            tRetVal[4] = Conversions.ToString(tStressStatus);
            tRetVal[5] = Conversions.ToString(tMaxStressStatus);
            // Slot 39 is the governing crack width at location zero and slot 40 the one elsewhere.
            // Slot 41 is the steel stress at location zero, while its counterpart for other
            // locations sits in slot 6.
            tRetVal[39] = Conversions.ToString(sngColWCr);
            tRetVal[40] = Conversions.ToString(sngColRatioWcr);
            tRetVal[41] = Conversions.ToString(sngColFs);
            tRetVal[6] = Conversions.ToString(sngColMaxFst);
            tRetVal[7] = Conversions.ToString(sngColNeutralAxisIntersection);
            tRetVal[8] = Conversions.ToString(sngColMaxNeutralAxisIntersection);
            // Odd slots from 9 to 33 hold location-zero values, and the even slot after each holds
            // the matching value from other locations: location, concrete stress, forces and
            // neutral-axis intersection.
            tRetVal[9] = Conversions.ToString(sngColLocation);
            tRetVal[10] = Conversions.ToString(sngColMaxLocation);
            tRetVal[11] = Conversions.ToString(sngStressFc);
            tRetVal[12] = Conversions.ToString(sngStressEndFc);
            tRetVal[13] = Conversions.ToString(sngStressLocation);
            tRetVal[14] = Conversions.ToString(sngStressEndLocation);
            tRetVal[15] = Conversions.ToString(sngStressLCNo);
            tRetVal[16] = Conversions.ToString(sngStressEndLCNo);
            // Stored without conversion. It is null when no crack row of that category won, unlike
            // the numeric slots, which read "0".
            tRetVal[17] = sngColLCNo;
            tRetVal[18] = sngColMaxLCNo;
            tRetVal[19] = Conversions.ToString(sngColFc);
            tRetVal[20] = Conversions.ToString(sngColWCrFc);
            tRetVal[21] = Conversions.ToString(sngColAxial);
            tRetVal[22] = Conversions.ToString(sngColMaxAxial);
            tRetVal[23] = Conversions.ToString(sngColMZ);
            tRetVal[24] = Conversions.ToString(sngColMaxMZ);
            tRetVal[25] = Conversions.ToString(sngColMY);
            tRetVal[26] = Conversions.ToString(sngColMaxMY);
            tRetVal[27] = Conversions.ToString(sngStressAxial);
            tRetVal[28] = Conversions.ToString(sngStressEndAxial);
            tRetVal[29] = Conversions.ToString(sngStressMZ);
            tRetVal[30] = Conversions.ToString(sngStressEndMZ);
            tRetVal[31] = Conversions.ToString(sngStressMY);
            tRetVal[32] = Conversions.ToString(sngStressEndMY);
            tRetVal[33] = Conversions.ToString(sngStressNeutralAxisIntersection);
            tRetVal[34] = Conversions.ToString(sngStressEndNeutralAxisIntersection);
            // For shape ID 2 the neutral-axis angles are copied unchanged. Every other shape has
            // its angles converted from radians to degrees.
            if (wColShapeArray[0] == 2.0d)
            {
                tRetVal[35] = Conversions.ToString(sngStressNeutralAxisAngle);
                tRetVal[36] = Conversions.ToString(sngStressEndNeutralAxisAngle);
                tRetVal[37] = Conversions.ToString(sngColNeutralAxisAngle);
                tRetVal[38] = Conversions.ToString(sngColMaxNeutralAxisAngle);
            }
            else
            {
                // 180/π turns radians into degrees, so 0.5236 is reported as about 30.0.
                tRetVal[35] = Conversions.ToString(sngStressNeutralAxisAngle * (180 / Math.PI));
                tRetVal[36] = Conversions.ToString(sngStressEndNeutralAxisAngle * (180 / Math.PI));
                tRetVal[37] = Conversions.ToString(sngColNeutralAxisAngle * (180 / Math.PI));
                tRetVal[38] = Conversions.ToString(sngColMaxNeutralAxisAngle * (180 / Math.PI));
            }

            // Permissible stresses, strains and the Acr results come in pairs, location-zero value
            // first and other-locations value second.
            tRetVal[42] = Conversions.ToString(sngColFcPerm);
            tRetVal[43] = Conversions.ToString(sngColMaxFcPerm);
            tRetVal[44] = Conversions.ToString(sngColWCrFstPerm);
            tRetVal[45] = Conversions.ToString(sngColMaxFstPerm);
            tRetVal[46] = Conversions.ToString(sngColEpsilon);
            tRetVal[47] = Conversions.ToString(sngColWCrMaxEpsilon);
            tRetVal[48] = Conversions.ToString(sngColWCrAcr);
            tRetVal[49] = Conversions.ToString(sngColMaxAcr);
            tRetVal[50] = Conversions.ToString(sngStressFcPerm);
            tRetVal[51] = Conversions.ToString(sngStressFstPerm);
            tRetVal[52] = Conversions.ToString(sngStressEndFcPerm);
            tRetVal[53] = Conversions.ToString(sngStressEndFstPerm);
            tRetVal[54] = Conversions.ToString(sngStressConcreteStress);
            tRetVal[55] = Conversions.ToString(sngStressSteelStress);
            tRetVal[56] = Conversions.ToString(sngStressEndConcreteStress);
            tRetVal[57] = Conversions.ToString(sngStressEndSteelStress);
            // The diameter slots run in the opposite order: 58 is crack elsewhere, 59 crack at
            // zero, 60 stress elsewhere and 61 stress at zero. The values come from each row's
            // BS_ColumnNo column.
            tRetVal[58] = Conversions.ToString(sngColMaxMinDia);
            tRetVal[59] = Conversions.ToString(sngColMinDia);
            tRetVal[60] = Conversions.ToString(sngStressEndMinDia);
            tRetVal[61] = Conversions.ToString(sngStressMinDia);
            return tRetVal;
        }

        /// <summary>
        /// Returns a two-element array: section area in slot 0 and perimeter in slot 1, both in the
        /// units of D, B and the boundary points. Shape IDs 1, 2, 14 and 17 use formulas. Any other
        /// ID reads the outline from BoundryPt, which must then be non-null.
        /// </summary>
        public static double[] CrackWidthColArea(double iShapeID, double D, double B,
            int iEdgeNo, PointF[] BoundryPt = null)
        {
            double v, p;

            // Used only by the boundary branch, to measure each edge.
            TorviRel.TorviRel tTorviRel = new TorviRel.TorviRel();

            if (iShapeID == 1)
            {
                // Width times depth. D 500 and B 300 give area 150000 and perimeter 1600.
                v = D * B;
                p = 2 * (D + B);
            }
            else if (iShapeID == 2)
            {
                // The constant is π/4, so this is the circle area π·D²/4 with D as the diameter. D
                // 400 gives about 125664 and a perimeter of about 1256.6.
                v = 0.7853981633974483d * Math.Pow(D, 2d);
                p = Math.PI * D;
            }
            else if (iShapeID == 14)
            {
                // A capsule with overall length D and width B: a rectangle of (D−B) by B plus two
                // half-circles of diameter B. D 600 and B 300 give 90000 + 70686 = 160686. The
                // perimeter 2(D−B) + 2π·B/2 comes to 600 + 942.5 = 1542.5.
                v = (D - B) * B + Math.PI * Math.Pow(B, 2d) / 4d;
                p = 2d * (D - B) + 6.283185307179586d * B / 2d;
            }
            else if (iShapeID == 17)
            {
                // The central angle of each side in radians: 2π divided by the edge count, so 6
                // edges give about 1.0472.
                double tSkewAngle = 360.0d / iEdgeNo * Math.PI / 180.0d; // calculate skewangle
                double tx = D / 2.0d / Math.Tan(tSkewAngle / 2.0d);
                // tx·tan(θ/2)·2 undoes the division above, so tvSide equals D and D acts as the
                // side length. B is not used for this shape.
                double tvSide = 2.0d * tx * Math.Tan(tSkewAngle / 2.0d);
                p = tvSide * iEdgeNo;
                // Apothem D/(2·tan(π/n)) times half the perimeter. A hexagon with side 200 gives a
                // perimeter of 1200, an apothem of about 173.2 and an area of about 103923.
                v = tvSide / (2.0d * Math.Tan(180d/iEdgeNo * Math.PI / 180.0d))*p/2;
            }
            else
            {
                // The points are copied into a list because calculateAreaOfPolygon takes a
                // List<PointF>.
                List<PointF> bdryPtList = new List<PointF>();
                for (int i = 0, loopTo = BoundryPt.Length - 1; i <= loopTo; i++)
                {
                    bdryPtList.Add(new PointF(BoundryPt[i].X, BoundryPt[i].Y));
                }

                v = calculateAreaOfPolygon(bdryPtList);
                p = 0d;
                // Walks every edge, and the last point is joined back to the first so the outline
                // is closed. A 10 by 10 square given as four corners gives a perimeter of 40.
                for (int i = 0, loopTo1 = BoundryPt.Length - 1; i <= loopTo1; i++)
                {
                    double[] pt1 = { BoundryPt[i].X, BoundryPt[i].Y };
                    double[] pt2;
                    if (i == BoundryPt.Length - 1)
                        pt2 = new double[] { BoundryPt[0].X, BoundryPt[0].Y };
                    else
                        pt2 = new double[] { BoundryPt[i+1].X, BoundryPt[i + 1].Y };

                    // Operators.AddObject is the VB late-bound addition, so the edge length is
                    // added whatever type lengthOfStraightLine returns, and the sum is converted
                    // back to double.
                    p = Conversions.ToDouble(Operators.AddObject(p, tTorviRel.lengthOfStraightLine(pt1, pt2)));
                }
            }

            return new[] { v, p };
        }

        /// <summary>
        /// Casts TorviRel's code type onto the local enum by numeric value, with p_DesignCode passed
        /// through unchanged. Inserting or reordering members of DesignCodeType changes which name
        /// each value maps to.
        /// </summary>
        public static DesignCodeType GetDesignCodeType(int p_DesignCode = -1)
        {
            // TorviRel's result is cast to this module's enum by number with no range check, so a
            // value above 7 becomes an unnamed DesignCodeType value instead of throwing.
            return (DesignCodeType)TorviRel.modDesignCodeType.GetDesignCodeType(p_DesignCode);
        }
    }
}
