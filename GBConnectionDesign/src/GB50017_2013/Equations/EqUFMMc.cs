/*
 * Computes a moment |H_c·(beta − betaBar)|, optionally scaled by a factor, and, when logging is
 * active, writes the equation with symbol names and substituted values. Both Calc overloads
 * compute first and pass the finished value to WriteToLog, which only formats text. The
 * three-argument overload logs with a factor of 1.0.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
   public class EqUFMMc : EqEquation
    {
        #region Copy flatten method
        /// <summary>
        /// MustApplyTimesFactor chooses between the factored and plain text. In the factored form
        /// the factor sits at {7}, so the later placeholders are one higher than in the plain form.
        /// The extra parentheses there wrap the absolute value inside the multiplication by the
        /// factor.
        /// </summary>
        static void WriteToLog(double TimesFactor, double H_c, double beta, double betaBar, double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (abs({8}*({9} - {10}))) = {7} * (abs({11}*({12} - {13}))) = {5}{14}{5}"
              , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.M_c),
              TimesFactor.ToSmartString(DataType.NoUnit),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.F_h),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.beta),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.betaBar_1),
              H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
              beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
              betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "", EQuationPriority.Normal);

            }
            else
            {
                EqEquation.AddEquationToLog("{6} = abs({7}*({8} - {9})) = abs({10}*({11} - {12})) = {5}{13}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",  Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.M_c),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.F_h),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.beta),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.betaBar_1),
              H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              beta.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
              Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "", EQuationPriority.Normal);


            }

            #endregion
        }

        public static Double Calc(double TimesFactor, double H_c, double beta, double betaBar)
        {
            // The factor is applied outside Math.Abs, so the result takes the factor's sign.
            // Example: H_c = 50, beta = 200, betaBar = 150, TimesFactor = 1.2 gives 1.2·|50·50| =
            // 3000.
            var resultValue = TimesFactor * Math.Abs(H_c * (beta - betaBar));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, H_c, beta, betaBar, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }

        public static Double Calc(double H_c, double beta, double betaBar)
        {
            // Because the absolute value is taken, the order of beta and betaBar makes no
            // difference. Equal values give zero.
            var resultValue = Math.Abs(H_c * (beta - betaBar));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, H_c, beta, betaBar, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }
        #endregion

    }
}
