/*
 * Computes the area of a circle from a diameter, π·d²/4, optionally scaled by a factor. When
 * logging is active, it also writes the equation with symbol names and substituted values to the
 * log under the "Anchor Table" heading. Both Calc overloads compute the value first and then hand
 * it to WriteToLog, so the logged result is the same number that is returned. The single-argument
 * overload logs with a factor of 1.0.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
   public class EqAnchorAe : EqEquation
    {
        #region Copy flatten method
        /// <summary>
        /// Builds one of two log lines: the factored form when MustApplyTimesFactor accepts the
        /// factor, otherwise the plain form. The numbered placeholders count positions in the
        /// string array, so {6} is the first entry after the six fixed tokens.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_e, double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (π*{8}{1}2{1}/4.0) = {7} * (π*{9}{1}2{1}/4.0) = {5}{10}{5}"
              , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(HBolt2StandardisedNomenclatureProvider.A_b), 
              TimesFactor.ToSmartString(DataType.NoUnit),
              Nomenclature.DisplayName(HBolt5ExtensionComponentNomenclatureProvider.d),
              d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
              }, "Anchor Table", EQuationPriority.Normal

                );

            }
            else
            {
                EqEquation.AddEquationToLog(
			  "{6} = π*{7}{1}2{1}/4.0 = π*{8}{1}2{1}/4.0 = {5}{9}{5}"
			  , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			  Nomenclature.DisplayName(HBolt2StandardisedNomenclatureProvider.A_b),
              Nomenclature.DisplayName(HBolt5ExtensionComponentNomenclatureProvider.d),
              d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
              }, "Anchor Table", EQuationPriority.Normal
                );


            }

            #endregion
        }

        public static Double Calc(double TimesFactor, double d_e)
        {
            // Example: d_e = 20 and TimesFactor = 2 give 2·π·400/4 ≈ 628.32. Squaring drops the
            // sign of d_e, so -20 gives the same area.
            var resultValue = TimesFactor * (Math.PI * Math.Pow(d_e, 2) / 4.0);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d_e, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }

        public static Double Calc(double d_e)
        {
            var resultValue = Math.PI * Math.Pow(d_e, 2) / 4.0;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, d_e, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }
        #endregion

    }
}
