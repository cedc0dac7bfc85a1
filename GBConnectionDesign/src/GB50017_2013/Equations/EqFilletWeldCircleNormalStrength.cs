using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using General.DataRepository;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// To GB50017_2013, 11.2.2-2
    /// </summary>
    public class EqFilletWeldCircleNormalStrength : EqEquation
    {
        /// <summary>
        /// The factored text uses one more placeholder than the plain one. Both arrays start their
        /// values at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double N, double h_e, double l_w, double M, double W, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9}*{10}) + {11}/{12}) = {7} * ({13}/({14}*{15}) + {16}/{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.SumOfNormalStresses), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(NomenclatureItem.FilletWeldNormalDesignStrength),
                    Nomenclature.DisplayName(NomenclatureItem.FilletWeldThroatSize),
                    Nomenclature.DisplayName(NomenclatureItem.EffectiveWeldRectLength),
                    Nomenclature.DisplayName(NomenclatureItem.M_MajorBending),
                    Nomenclature.DisplayName(NomenclatureItem.W),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W.ToSmartString(DataType.Modulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "11.2", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/({8}*{9}) + {10}/{11} = {12}/({13}*{14}) + {15}/{16} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.SumOfNormalStresses),
                    Nomenclature.DisplayName(NomenclatureItem.FilletWeldNormalDesignStrength), Nomenclature.DisplayName(NomenclatureItem.FilletWeldThroatSize),
                    Nomenclature.DisplayName(NomenclatureItem.EffectiveWeldRectLength),
                    Nomenclature.DisplayName(NomenclatureItem.M_MajorBending),
                    Nomenclature.DisplayName(NomenclatureItem.W),
                    N.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W.ToSmartString(DataType.Modulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "11.2", EQuationPriority.High);
            }
        }
        /// <summary>
        ///    11.2  N / (he * lw) + M / W = F f w  Eq: 11.2.2-1 
        /// </summary>
        /// <param name="N">Normal force perpendicular to the weld throat</param>
        /// <param name="h_e">Throat Thickness</param>
        /// <param name="l_w">Weld effective length</param>
        /// <param name="M">Moment in direction perpendicular to the weld throat</param>
        /// <param name="W">Section modulus of the weld group</param>
        public static double Calc(double TimesFactor, double N, double h_e, double l_w, double M, double W)
        {
            // The factor scales the sum of both stress terms. A zero throat, length or modulus
            // yields infinity or NaN in double arithmetic rather than an exception, and that value
            // is logged and returned.
            double Result = TimesFactor * (N / (h_e * l_w) + M / W);

            if (IsLogginActive())
            {
                // Logging runs after the result is fixed, so switching it off never changes the
                // returned value.
                WriteToLog(TimesFactor, N, h_e, l_w, M, W, Result);
            }

            return Result;
        }

        /// <summary>
        ///    11.2  N / (he * lw) + M / W = F f w  Eq: 11.2.2-1 
        /// </summary>
        /// <param name="N">Normal force perpendicular to the weld throat</param>
        /// <param name="h_e">Throat Thickness</param>
        /// <param name="l_w">Weld effective length</param>
        /// <param name="M">Moment in direction perpendicular to the weld throat</param>
        /// <param name="W">Section modulus of the weld group</param>
        public static double Calc(double N, double h_e, double l_w, double M, double W)
        {
            // Example: N = 100000 N, h_e = 7 mm and l_w = 200 mm give 71.43 N/mm². M = 1.0e7 N·mm
            // over W = 2.0e5 mm³ adds 50, for a total of 121.43 N/mm².
            double Result = N / (h_e * l_w) + M / W;
            if (IsLogginActive())
            {
                // Passing 1.0 leaves the result unscaled. MustApplyTimesFactor decides whether the
                // factor is printed.
                WriteToLog(1.0, N, h_e, l_w, M, W, Result);
            }
            return Result;
        }
    }
}
