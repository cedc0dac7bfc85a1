/*
 * Computes a moment as the product A_n·f_u·h_spl, optionally scaled by a factor. When logging is
 * active, it writes the equation with symbol names and substituted values at High priority, where
 * most of the equations here log at Normal. Both Calc overloads compute first and pass the
 * finished value to WriteToLog. The three-argument overload logs with a factor of 1.0.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUltimateMomentBearingCapacity : EqEquation
    {
        #region Copy flatten method
		/// <summary>
		/// The symbol names shown in the log come from the nomenclature entries listed here, not
		/// from the parameter names. The values are formatted as area, stress, length and moment,
		/// in that order.
		/// </summary>
		static void WriteToLog(double TimesFactor, double A_n, double f_u, double h_spl ,double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}"
              , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",  Nomenclature.DisplayName(HBolt2StandardisedNomenclatureProvider.V_b_Exu),
              TimesFactor.ToSmartString(DataType.NoUnit),
              Nomenclature.DisplayName(AnchorTensionCheckingNomenclatureProvider.A_e),
              Nomenclature.DisplayName(HBolt5ExtensionComponentNomenclatureProvider.f_u),
			  Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.h_0),
              A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
			  f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
              h_spl.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
              Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "", EQuationPriority.High);


            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}"
				, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(HBolt2StandardisedNomenclatureProvider.V_b_Exu),
              Nomenclature.DisplayName(AnchorTensionCheckingNomenclatureProvider.A_e),
              Nomenclature.DisplayName(HBolt5ExtensionComponentNomenclatureProvider.f_u),
			  Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.h_0),
              A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
			  f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
              h_spl.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "", EQuationPriority.High);


            }

            #endregion
        }

		public static Double Calc(double TimesFactor, double A_n, double f_u, double h_spl)
        {
            // Example: A_n = 500, f_u = 400, h_spl = 300 gives 500·400·300 = 60,000,000. Any zero
            // input gives zero, and no check keeps the inputs positive.
            var resultValue = TimesFactor * (A_n * f_u * h_spl);

            if (EqEquation.IsLogginActive())
            {
				WriteToLog(TimesFactor, A_n, f_u, h_spl, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }

		public static Double Calc(double A_n, double f_u, double h_spl)
        {
            // Same product without a factor; this overload gives the same result as calling the
            // other one with TimesFactor = 1.
            var resultValue = A_n * f_u * h_spl;

            if (EqEquation.IsLogginActive())
            {
				WriteToLog(1.0, A_n, f_u, h_spl, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }
        #endregion

    }
}
