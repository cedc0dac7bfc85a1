/*
 * Computes a force as e_b·P/r_UFM − DELTAV, optionally scaled by a factor, and, when logging is
 * active, writes the equation with symbol names and substituted values. Both Calc overloads
 * compute the value first and then call WriteToLog with it. The four-argument overload passes a
 * factor of 1.0. This formula and EqUFMVc's share P, r_UFM and DELTAV, but here DELTAV is
 * subtracted where EqUFMVc adds it.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
   public class EqUFMVb : EqEquation
    {
        #region Copy flatten method
        /// <summary>
        /// Only the text differs between the branches. MustApplyTimesFactor decides whether the
        /// factor is shown at {7}, and every later placeholder index is one lower in the plain
        /// form.
        /// </summary>
        static void WriteToLog(double TimesFactor, double e_b, double P, double r_UFM, double DELTAV, double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/{10} - {11}) = {7} * ({12}*{13}/{14} - {15}) = {5}{16}{5}"
              , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.V_b_UFM),
              TimesFactor.ToSmartString(DataType.NoUnit),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.H_e),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.h_1),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.L_0),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.DELTAV_0),
              e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "", EQuationPriority.Normal);

            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}/{9} - {10} = {11}*{12}/{13} - {14} = {5}{15}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.V_b_UFM),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.H_e),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.h_1),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.L_0),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.DELTAV_0),
              e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              r_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "", EQuationPriority.Normal);


            }

            #endregion
        }

        public static Double Calc(double TimesFactor, double e_b, double P, double r_UFM, double DELTAV)
        {
            // Example: e_b = 200, P = 100, r_UFM = 400, DELTAV = 10 gives 200·100/400 − 10 = 40.
            // If DELTAV exceeds e_b·P/r_UFM the result goes negative, since nothing clamps it.
            var resultValue = TimesFactor * (e_b * P / r_UFM - DELTAV);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, e_b, P, r_UFM, DELTAV, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }

        public static Double Calc(double e_b, double P, double r_UFM, double DELTAV)
        {
            // The division uses double arithmetic, so r_UFM = 0 gives an infinity rather than an
            // exception, or NaN when e_b·P is also zero. That value is then returned and logged.
            var resultValue = e_b * P / r_UFM - DELTAV;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, e_b, P, r_UFM, DELTAV, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }
        #endregion

    }
}
