/*
 * Computes a force as beta·P/r_UFM + DELTAV, optionally scaled by a factor, and, when logging is
 * active, writes the equation with symbol names and substituted values. Both Calc overloads
 * compute first and pass the finished result to WriteToLog, so logging never changes the returned
 * number. The four-argument overload logs with a factor of 1.0.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
   public class EqUFMVc : EqEquation
    {
        #region Copy flatten method
        /// <summary>
        /// The format strings must stay in step with the array. In the factored form {7} is the
        /// factor and {12} to {16} are the values; in the plain form the symbols start at {7} and
        /// the values at {11}. Adding or removing an entry shifts every index after it.
        /// </summary>
        static void WriteToLog(double TimesFactor, double beta, double P, double r_UFM, double DELTAV, double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/{10} + {11}) = {7} * ({12}*{13}/{14} + {15}) = {5}{16}{5}"
              , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.V_c_UFM),
              TimesFactor.ToSmartString(DataType.NoUnit),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.beta),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.h_1),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.L_0),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.DELTAV_0),
              beta.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "", EQuationPriority.Normal);

            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}/{9} + {10} = {11}*{12}/{13} + {14} = {5}{15}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.V_c_UFM),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.beta),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.h_1),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.L_0),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.DELTAV_0),
              beta.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "", EQuationPriority.Normal);


            }

            #endregion
        }

        public static Double Calc(double TimesFactor, double beta, double P, double r_UFM, double DELTAV)
        {
            // Example: beta = 150, P = 100, r_UFM = 400, DELTAV = 10, TimesFactor = 2 gives
            // 2·(150·100/400 + 10) = 2·47.5 = 95.
            var resultValue = TimesFactor * (beta * P / r_UFM + DELTAV);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, beta, P, r_UFM, DELTAV, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }

        public static Double Calc(double beta, double P, double r_UFM, double DELTAV)
        {
            // Because DELTAV is added here, the result stays positive whenever all inputs are
            // positive, unlike EqUFMVb. r_UFM = 0 yields an infinity or NaN from double division,
            // not an exception.
            var resultValue = beta * P / r_UFM + DELTAV;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, beta, P, r_UFM, DELTAV, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }
        #endregion

    }
}
