/*
 * Computes a force as 0.58·A_n·f_u, optionally scaled by a factor, and, when logging is active,
 * writes the equation with symbol names and substituted values at High priority. Both Calc
 * overloads compute first and pass the finished value to WriteToLog. The 0.58 is written literally
 * into each Calc and into both format strings, so changing it means editing all four places.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUltimateShearBearingCapacity : EqEquation
    {
        #region Copy flatten method
        /// <summary>
        /// The constant appears as literal text in the format strings rather than as a placeholder,
        /// so the array holds only symbols and values. The factored form adds the factor at {7}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A_n, double f_u ,double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.58*{8}*{9}) = {7} * (0.58*{10}*{11}) = {5}{12}{5}"
              , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",  Nomenclature.DisplayName(HBolt2StandardisedNomenclatureProvider.V_b_S),
              TimesFactor.ToSmartString(DataType.NoUnit),
              Nomenclature.DisplayName(AnchorTensionCheckingNomenclatureProvider.A_e),
              Nomenclature.DisplayName(HBolt5ExtensionComponentNomenclatureProvider.f_u),
              A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
              f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "", EQuationPriority.High);


            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.58*{7}*{8} = 0.58*{9}*{10} = {5}{11}{5}"
				, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",  Nomenclature.DisplayName(HBolt2StandardisedNomenclatureProvider.V_b_S),
              Nomenclature.DisplayName(AnchorTensionCheckingNomenclatureProvider.A_e),
              Nomenclature.DisplayName(HBolt5ExtensionComponentNomenclatureProvider.f_u),
              A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
			  f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "", EQuationPriority.High);


            }

            #endregion
        }

		public static Double Calc(double TimesFactor, double A_n, double f_u)
        {
            // Example: A_n = 500, f_u = 400 gives 0.58·500·400 = 116,000, and TimesFactor = 1.5
            // gives 174,000.
            var resultValue = TimesFactor * (0.58 * A_n * f_u);

            if (EqEquation.IsLogginActive())
            {
				WriteToLog(TimesFactor, A_n, f_u, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }

		public static Double Calc(double A_n, double f_u)
        {
            var resultValue = 0.58 * A_n * f_u;

            if (EqEquation.IsLogginActive())
            {
				// The integer 1 converts to the double 1.0, the same factor the other equations
				// pass.
				WriteToLog(1, A_n, f_u, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }
        #endregion

    }
}
