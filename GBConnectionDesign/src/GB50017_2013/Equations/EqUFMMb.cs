/*
 * Computes a moment as the sum of two absolute terms, |V_b·(alpha − alphaBar)| + |DELTAV·alpha|,
 * optionally scaled by a factor, and logs the substituted equation when logging is active. The
 * four-argument Calc is the same formula without the factor and logs it with a factor of 1.0.
 * WriteToLog only formats text: it receives the already computed result and never recomputes it.
 * Any change to the formula in Calc must therefore be mirrored by hand in both format strings.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
   public class EqUFMMb : EqEquation
    {
        #region Copy flatten method
        /// <summary>
        /// The first format shows the factor at {7}, which moves every later index up by one
        /// compared with the second format. Alpha appears twice in each formula, so its symbol and
        /// value placeholders are each used twice.
        /// </summary>
        static void WriteToLog(double TimesFactor, double V_b, double alpha, double alphaBar, double DELTAV, double Result)
        {

            #region Equation
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (abs({8}*({9} - {10})) + abs({11}*{9})) = {7} * (abs({12}*({13} - {14})) + abs({15}*{13})) = {5}{16}{5}"
              , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.M_0_9),
              TimesFactor.ToSmartString(DataType.NoUnit),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.V_b_UFM),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.e_b),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.alphaBar_0),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.DELTAV_0),
              V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                            }, "", EQuationPriority.Normal);


            }
            else
            {
                EqEquation.AddEquationToLog("{6} = abs({7}*({8} - {9})) + abs({10}*{8}) = abs({11}*({12} - {13})) + abs({14}*{12}) = {5}{15}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.M_0_9),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.V_b_UFM),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.e_b),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.alphaBar_0),
              Nomenclature.DisplayName(ModellingAndAnalysisNomenclatureProvider.DELTAV_0),
              V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
              alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
              DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
              Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                }, "", EQuationPriority.Normal);



            }

            #endregion
        }

        public static Double Calc(double TimesFactor, double V_b, double alpha, double alphaBar, double DELTAV)
        {
            // Each product is made non-negative on its own before adding, so the two terms never
            // cancel. Example: V_b = 100, alpha = 300, alphaBar = 250, DELTAV = 10 gives |100·50|
            // + |10·300| = 5000 + 3000 = 8000. A negative TimesFactor still flips the sign of the
            // total.
            var resultValue = TimesFactor * (Math.Abs(V_b * (alpha - alphaBar)) + Math.Abs(DELTAV * alpha));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, V_b, alpha, alphaBar, DELTAV, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }

        public static Double Calc(double V_b, double alpha, double alphaBar, double DELTAV)
        {
            // When alpha equals alphaBar the first term is zero, and the moment is just
            // |DELTAV·alpha|.
            var resultValue = Math.Abs(V_b * (alpha - alphaBar)) + Math.Abs(DELTAV * alpha);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, V_b, alpha, alphaBar, DELTAV, resultValue);

            }
            #region Result

            return resultValue;

            #endregion
        }
        #endregion

    }
}
