/*
 * Computes a flange cover plate length from one bolt line: two edge distances plus (n - 1) gaps of
 * spacing spa_V, with an overload that scales the result by TimesFactor. Both overloads compute
 * the value first. Then, only when logging is active, they pass the inputs and result to a single
 * private writer, tagged "Reference" at low priority.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using General.DataRepository;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Stateless: both Calc overloads are static and differ only in the factor.
    /// </summary>
    public class EqFlangeCoverPlateLength : EqEquation
    {
        /// <summary>
        /// n is a double and is logged as a plain number, while L_ev, spa_V and the result are
        /// formatted as distances.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_ev, double n, double spa_V,  double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*2 + ({9} - 1)*{10}) = {7} * ({11}*2 + ({12} - 1)*{13}) = {5}{14}{5}",
                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(NomenclatureItem.FlangePlateLength), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(NomenclatureItem.OverhangBeyondBeamFlangeEdges),
                   Nomenclature.DisplayName(NomenclatureItem.NumberOfBolts), Nomenclature.DisplayName(NomenclatureItem.BoltLineConstantSpacingInEndPlate), L_ev.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.Double), spa_V.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "Reference", EQuationPriority.Low);
            }
            else
            {
                // Unfactored template: the indices run one lower than in the factored one because
                // the factor slot is absent.
                EqEquation.AddEquationToLog("{6} = {7}*2 + ({8} - 1)*{9} = {10}*2 + ({11} - 1)*{12} = {5}{13}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   Nomenclature.DisplayName(NomenclatureItem.FlangePlateLength), Nomenclature.DisplayName(NomenclatureItem.OverhangBeyondBeamFlangeEdges),
                   Nomenclature.DisplayName(NomenclatureItem.NumberOfBolts), Nomenclature.DisplayName(NomenclatureItem.BoltLineConstantSpacingInEndPlate), L_ev.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.Double), spa_V.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "Reference", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Plate length = 2 * edge distance + (n - 1) * bolt spacing.
        /// </summary>
        /// <param name="L_ev">Distance from bolt hole to edge of plate.</param>
        /// <param name="n">Number of bolts in the bolt line.</param>
        /// <param name="spa_V">Vertical spacing between bolts.</param>
        public static double Calc(double TimesFactor, double L_ev, double n, double spa_V)
        {
            // The factor applies to the full length: TimesFactor = 1.1, L_ev = 40, n = 3, spa_V =
            // 80 gives 1.1 * 240 = 264.
            double Result = TimesFactor * (L_ev * 2 + (n - 1) * spa_V);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_ev, n, spa_V, Result);
            }
            return Result;
        }

        /// <summary>
        /// Plate length = 2 * edge distance + (n - 1) * bolt spacing.
        /// </summary>
        /// <param name="L_ev">Distance from bolt hole to edge of plate.</param>
        /// <param name="n">Number of bolts in the bolt line.</param>
        /// <param name="spa_V">Vertical spacing between bolts.</param>
        public static double Calc(double L_ev, double n, double spa_V)
        {
            // Example: L_ev = 40, n = 3, spa_V = 80 gives 80 + 160 = 240. With n = 1 the spacing
            // term vanishes and the length is just 2*L_ev. n is used as given without rounding, so
            // n = 0 gives 80 - 80 = 0.
            double Result = L_ev * 2 + (n - 1) * spa_V;
            if (IsLogginActive())
            {
                WriteToLog(1.0, L_ev, n, spa_V, Result);
            }
            return Result;
        }
    }
}
