/*
 * Computes an area as the clear height between two flanges times a thickness, (h_b − t_fTop −
 * t_fBottom)·t_w, optionally scaled by a factor. When logging is active, it writes the equation
 * with symbol names and substituted values under the "Reference" heading. Both Calc overloads
 * compute first and then pass the finished value to WriteToLog, which only formats text. The
 * four-argument overload logs with a factor of 1.0. EqWebSpliceMemberWebInertia takes the same
 * four inputs and computes the same clear height.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
   public class EqWebSpliceMemberWebArea : EqEquation
    {
        #region Copy flatten method
        /// <summary>
        /// MustApplyTimesFactor decides whether the factor appears as {7}. The plain form drops it,
        /// so each of its symbol and value placeholders sits one index lower, and the "Reference"
        /// heading is the same in both branches.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w, double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9} - {10})*{11}) = {7} * (({12} - {13} - {14})*{15}) = {5}{16}{5}"
              , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.A_g),
              TimesFactor.ToSmartString(DataType.NoUnit),
              Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.h_b),
              Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_f_supportingTop),
              Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_f_supportingBottom),
              Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_w_spliceMember),
              h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Reference", EQuationPriority.Normal
                );

            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - {8} - {9})*{10} = ({11} - {12} - {13})*{14} = {5}{15}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.A_g),
              Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.h_b),
              Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_f_supportingTop),
              Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_f_supportingBottom),
              Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_w_spliceMember),
              h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Reference", EQuationPriority.Normal
                );


            }

            #endregion
        }

        public static Double Calc(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // Example: h_b = 400, t_fTop = 12, t_fBottom = 12, t_w = 8 gives (400 − 24)·8 = 3008,
            // and a factor of 0.5 gives 1504.
            var resultValue = TimesFactor * ((h_b - t_fTop - t_fBottom) * t_w);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, h_b, t_fTop, t_fBottom, t_w, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }

        public static Double Calc(double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // If t_fTop + t_fBottom exceeds h_b, both the clear height and the returned area are
            // negative. If the sum equals h_b, the area is zero, and so is the result for a zero
            // t_w.
            var resultValue = (h_b - t_fTop - t_fBottom) * t_w;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, h_b, t_fTop, t_fBottom, t_w, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }
        #endregion

    }
}
