/*
 * Computes b*H_s³/12, the second moment of area of a solid b-by-H_s rectangle about its centroidal
 * axis parallel to b. An overload scales the result by TimesFactor. When logging is active, a
 * private writer records the formula with H_s written as three repeated factors and formats the
 * result as a moment of inertia.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using General.DataRepository;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// To GB50017_2013 Chapter 11.4.4 Eq. 11.4.4-1
    /// </summary>
    public class EqGeometryRectIx: EqEquation
    {

        /// <summary>
        /// The templates reuse the H_s slot three times, as {9} and {11} in the factored form and
        /// {8} and {10} in the plain form, instead of passing the value repeatedly.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double H_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{9}*{9}/12) = {7} * ({10}*{11}*{11}*{11}/12) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.I_MomentOfInertia), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(NomenclatureItem.b),
                    Nomenclature.DisplayName(NomenclatureItem.H_s),
                    b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), H_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
            else
            {
                // Unfactored template, used when MustApplyTimesFactor rejects the factor,
                // including the 1.0 passed by the plain overload.
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{8}*{8}/12 = {9}*{10}*{10}*{10}/12 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.I_MomentOfInertia), Nomenclature.DisplayName(NomenclatureItem.b),
                    Nomenclature.DisplayName(NomenclatureItem.H_s),
                    b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), H_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
        }
        /// <summary>
        /// To GB50017_2013 Chapter 11.4.4 Eq. 11.4.4-1
        /// </summary>
        /// <param name="b">width of the gross section being investigated.</param>
        /// <param name="H_s">Depth of the gross section being investigated.</param>
        public static double  Calc(double TimesFactor, double b, double H_s)
        {
            // Example: TimesFactor = 2, b = 12, H_s = 100 gives 2 * 1,000,000 = 2,000,000.
            double Result = TimesFactor* (b * H_s*H_s*H_s / 12);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, H_s, Result);
            }
            return Result;
        }

        /// <summary>
        /// To GB50017_2013 Chapter 11.4.4 Eq. 11.4.4-1
        /// </summary>
        /// <param name="b">width of the gross section being investigated.</param>
        /// <param name="H_s">Depth of the gross section being investigated.</param>
        public static double Calc(double b, double H_s)
        {
            // Example: b = 12 and H_s = 100 give 12 * 1,000,000 / 12 = 1,000,000. Depth enters
            // cubed, so doubling H_s multiplies the result by 8, while doubling b only doubles it.
            double Result = b * H_s * H_s * H_s / 12;

            if (IsLogginActive())
            {
                WriteToLog(1.0, b, H_s, Result);
            }
            return Result;
        }
    }
}
