/*
 * Computes a fillet weld capacity as the product Beta_f * l_w * h_e * f_w. This is the strength
 * f_w times the throat area l_w*h_e, increased by the Beta_f factor. An overload scales the whole
 * product by TimesFactor. When logging is active, a private writer records the symbolic and
 * numeric forms under clause 11.2.2-1. It formats Beta_f as a plain number, l_w and h_e as
 * distances, f_w as a stress and the result as a force.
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
    /// Stateless: both Calc overloads are static and share one logging helper.
    /// </summary>
    public class EqFilletWeldNormalCapacity : EqEquation
    {
        /// <summary>
        /// Four inputs are multiplied, so the template lists four symbols and then four formatted
        /// values. The factored template inserts TimesFactor at {7} and shifts every later index up
        /// by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Beta_f,  double l_w, double h_e, double f_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.FilletWeldNormalDesignStrength), TimesFactor.ToSmartString(DataType.Double),
                    Nomenclature.DisplayName(NomenclatureItem.BeeFactor), Nomenclature.DisplayName(NomenclatureItem.EffectiveWeldRectLength),
                    Nomenclature.DisplayName(NomenclatureItem.FilletWeldThroatSize), Nomenclature.DisplayName(NomenclatureItem.Allowable_f_w),
                    Beta_f.ToSmartString(DataType.Double), l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    h_e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), f_w.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "11.2.2-1", EQuationPriority.Normal);
            }
            else
            {
                // Unfactored template, used when MustApplyTimesFactor rejects the factor.
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.FilletWeldNormalDesignStrength),
                    Nomenclature.DisplayName(NomenclatureItem.BeeFactor), Nomenclature.DisplayName(NomenclatureItem.EffectiveWeldRectLength),
                    Nomenclature.DisplayName(NomenclatureItem.FilletWeldThroatSize), Nomenclature.DisplayName(NomenclatureItem.Allowable_f_w),
                    Beta_f.ToSmartString(DataType.Double), l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    h_e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), f_w.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "11.2.2-1", EQuationPriority.Normal);
            }
        }
        /// <summary>
        /// To GB50017_2013, Eq: 11.2.2-1 (Force Per area, A = t*L)
        /// </summary>
        public static double Calc(double TimesFactor, double Beta_f, double l_w, double h_e, double f_w)
        {
            // Example: TimesFactor = 0.9, Beta_f = 1.22, l_w = 100, h_e = 5.6, f_w = 160 gives 0.9
            // * 109312 = 98380.8.
            double Result = TimesFactor * (Beta_f * l_w * h_e * f_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Beta_f, l_w, h_e, f_w, Result);
            }
            return Result;
        }

        /// <summary>
        /// To GB50017_2013, Eq: 11.2.2-1 (Force Per area, A = t*L)
        /// </summary>
        public static double Calc(double Beta_f, double l_w, double h_e, double f_w)
        {
            // Example: Beta_f = 1.22, l_w = 100, h_e = 5.6, f_w = 160 gives 122 * 5.6 = 683.2,
            // then 683.2 * 160 = 109312. A zero in any input makes the capacity zero.
            double Result = Beta_f * l_w * h_e * f_w;

            if (IsLogginActive())
            {
                WriteToLog(1.0, Beta_f, l_w, h_e, f_w, Result);
            }

            return Result;
        }
    }
}
