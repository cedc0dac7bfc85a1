/*
 * Computes the second moment of area of a rectangle about its own centroid, as clear height cubed
 * times thickness over 12, where the clear height is h_b − t_fTop − t_fBottom, optionally scaled
 * by a factor. When logging is active, both Calc overloads pass the already computed value to
 * WriteToLog. WriteToLog writes the equation with symbol names and substituted values under the
 * "Reference" heading, and the four-argument overload logs with a factor of 1.0. The clear height
 * is computed the same way as in EqWebSpliceMemberWebArea, so the two results stay consistent only
 * while both formulas agree.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
   public class EqWebSpliceMemberWebInertia : EqEquation
    {
        #region Copy flatten method
        /// <summary>
        /// The exponent 3 is written in the text between two uses of placeholder {1}, as the
        /// anchor-area equation does for its square. In the factored form the factor is {7} and the
        /// value placeholders run from {12} to {16}; in the plain form each sits one index lower.
        /// </summary>
        static void WriteToLog(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w, double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                                            "{6} = {7} * (({8} - {9} - {10}){1}3{1}*{11}/12.0) = {7} * (({12} - {13} - {14}){1}3{1}*{15}/12.0) = {5}{16}{5}"
                                            , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.I_w),
                                            TimesFactor.ToSmartString(DataType.NoUnit),
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.h_b),
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_f_supportingTop),
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_f_supportingBottom),
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_w_spliceMember),
                                            h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")
                                            }, "Reference", EQuationPriority.Normal
                                                );

            }
            else
            {
                EqEquation.AddEquationToLog(
                                            "{6} = ({7} - {8} - {9}){1}3{1}*{10}/12.0 = ({11} - {12} - {13}){1}3{1}*{14}/12.0 = {5}{15}{5}" 
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.I_w),
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.h_b),
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_f_supportingTop),
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_f_supportingBottom),
                                            Nomenclature.DisplayName(WebMemberSpliceNomenclatureProvider.t_w_spliceMember),
                                            h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")
                                            }, "Reference", EQuationPriority.Normal
                );


            }

            #endregion
        }

        public static Double Calc(double TimesFactor, double h_b, double t_fTop, double t_fBottom, double t_w)
        {
            // Example: h_b = 400, t_fTop = 12, t_fBottom = 12, t_w = 8 gives 376³·8/12 =
            // 53,157,376·8/12 ≈ 35,438,250.7. Because the height is cubed, doubling the clear
            // height multiplies the result by eight.
            var resultValue = TimesFactor * (Math.Pow(h_b - t_fTop - t_fBottom, 3) * t_w / 12.0);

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
            // Math.Pow keeps the sign of a negative base for exponent 3, so flanges thicker in
            // total than h_b give a negative inertia rather than an error. The division by 12.0
            // uses double arithmetic, so no integer truncation occurs.
            var resultValue = Math.Pow(h_b - t_fTop - t_fBottom, 3) * t_w / 12.0;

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
