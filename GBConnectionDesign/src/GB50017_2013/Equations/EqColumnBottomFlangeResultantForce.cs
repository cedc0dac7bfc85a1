/*
 * Computes a force as the axial load scaled by the area ratio A_f1/A_1 plus the moment divided by
 * h_spl, that is P_Axial * (A_f1/A_1) + M/h_spl, optionally multiplied by a factor. When logging
 * is on, the substituted equation is written to the log. Both overloads do the arithmetic
 * themselves and pass the inputs and the result to WriteToLog, the unscaled one with a factor of
 * 1. Unlike the other equations in this group, its log entries pass the text "Reference" as the
 * third argument instead of an empty string.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// EqColumnBottomFlangeResultantForce
    /// </summary>
    public class EqColumnBottomFlangeResultantForce : EqEquation
    {
        /// <summary>
        /// Inputs are formatted by kind: P_Axial and the result as forces, A_f1 and A_1 as areas, M
        /// as a torque and h_spl as a length. M and h_spl must therefore share a length unit for
        /// M/h_spl to come out as a force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_Axial,double A_f1,double A_1, double M,double h_spl, double Result)
        {
            // In the factored template, the bracket spans the whole sum. This matches Calc, where
            // the factor scales both the axial term and the moment term, not the moment term
            // alone.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10}) + {11}/{12}) = {7} * ({13}*({14}/{15}) + {16}/{17}) = {5}{18}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(157),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Nomenclature.DisplayName(171),
                            Nomenclature.DisplayName(6),
                            Nomenclature.DisplayName(3),
                            Nomenclature.DisplayName(141),
                            Nomenclature.DisplayName(113),
                            P_Axial.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            A_f1.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            A_1.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            M.ToSmartString(DataType.Torque, "{2}[", "]{2}"),
                            h_spl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "Reference", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}/{9}) + {10}/{11} = {12}*({13}/{14}) + {15}/{16} = {5}{17}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(157),
                            Nomenclature.DisplayName(171),
                            Nomenclature.DisplayName(6),
                            Nomenclature.DisplayName(3),
                            Nomenclature.DisplayName(141),
                            Nomenclature.DisplayName(113),
                            P_Axial.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            A_f1.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            A_1.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            M.ToSmartString(DataType.Torque, "{2}[", "]{2}"),
                            h_spl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "Reference", EQuationPriority.High);
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplication factor of the calculated value. 
        /// </param>
        /// <param name="P_Axial">
        /// The P_ Axial.
        /// </param>
        /// <param name="A_f1">
        /// The A_ f 1.
        /// </param>
        /// <param name="A_1">
        /// The A_ 1.
        /// </param>
        /// <param name="M">
        /// The M.
        /// </param>
        /// <param name="h_spl">
        /// The h_ spl.
        /// </param>
        public static double Calc(double TimesFactor, double P_Axial, double A_f1, double A_1, double M,double h_spl) 
        {
            // Example: P_Axial 500, A_f1 3000 and A_1 12000 give 500 * 0.25 = 125. M 200000 over
            // h_spl 400 gives 500, so the sum is 625, and a factor of 1.1 gives 687.5. An A_1 or
            // h_spl of 0 gives infinity or NaN. A negative M reduces the sum, since no absolute
            // value is taken.
            var Result = TimesFactor * (P_Axial * (A_f1 / A_1) + M / h_spl);
            // The returned value is the same whether or not logging is active. The log only
            // records it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_Axial, A_f1, A_1, M, h_spl,Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="P_Axial">
        /// The P_ Axial.
        /// </param>
        /// <param name="A_f1">
        /// The A_ f 1.
        /// </param>
        /// <param name="A_1">
        /// The A_ 1.
        /// </param>
        /// <param name="M">
        /// The M.
        /// </param>
        /// <param name="h_spl">
        /// The h_ spl.
        /// </param>
        public static double Calc(double P_Axial, double A_f1, double A_1, double M, double h_spl)
        {
            // The same sum without scaling, for example 125 + 500 = 625 for the values above.
            var Result = P_Axial * (A_f1 / A_1) + M / h_spl;
            if (IsLogginActive())
            {
                // Passing 1 makes WriteToLog use the template without a printed factor.
                WriteToLog(1, P_Axial, A_f1, A_1, M, h_spl, Result);
            }
            return Result;
        }
    }
}
