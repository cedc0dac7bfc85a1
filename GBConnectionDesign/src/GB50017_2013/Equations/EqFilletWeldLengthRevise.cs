/*
 * Shortens a fillet weld length by twice the weld size, l_w - 2*h_f, with an overload that scales
 * the result by a TimesFactor. When logging is active, each overload writes the step to the
 * equation log under clause 11.2.2. Both overloads share one private writer, and the plain
 * overload passes 1.0 as the factor.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using General.DataRepository;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqFilletWeldLengthRevise: EqEquation
    {
        /// <summary>
        /// Both sides of the logged equation use the EffectiveWeldRectLength name, because input
        /// and output are the same kind of length. The deduction term is labelled
        /// WeldLengthDeduction.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_w, double h_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - 2.0*{9}) = {7} * ({10} - 2.0*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.EffectiveWeldRectLength), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(NomenclatureItem.EffectiveWeldRectLength), Nomenclature.DisplayName(NomenclatureItem.WeldLengthDeduction), l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    h_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "11.2.2", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} - 2.0*{8} = {9} - 2.0*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.EffectiveWeldRectLength), Nomenclature.DisplayName(NomenclatureItem.EffectiveWeldRectLength), Nomenclature.DisplayName(NomenclatureItem.WeldLengthDeduction),
                    l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    h_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "11.2.2", EQuationPriority.High);
            }
        }
        /// <summary>
        /// To GB50017_2013, 11.2.2 Eq:11.2.2-3
        /// </summary>
        public static double Calc(double TimesFactor, double l_w, double h_f)
        {
            // The factor multiplies the reduced length, not l_w alone: TimesFactor = 2, l_w = 200,
            // h_f = 8 gives 2*(184) = 368.
            double Result = TimesFactor * (l_w - 2 * h_f);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, l_w, h_f, Result);
            }

            return Result;
        }

        /// <summary>
        /// To GB50017_2013, 11.2.2 Eq:11.2.2-3
        /// </summary>
        public static double Calc(double l_w, double h_f)
        {
            // Example: l_w = 200 and h_f = 8 give 184. No lower bound is applied, so l_w below
            // 2*h_f returns a negative length: l_w = 10 and h_f = 8 give -6.
            double Result = l_w - 2 * h_f;

            if (IsLogginActive())
            {
                WriteToLog(1.0, l_w, h_f, Result);
            }
            return Result;
        }
    }
}
