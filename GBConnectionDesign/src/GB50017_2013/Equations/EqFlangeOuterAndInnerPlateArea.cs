/*
 * Adds an outer and an inner net-section area into one total, with an overload that scales the sum
 * by TimesFactor. When logging is active, it logs the sum under the tag "Reference" at high
 * priority. Both overloads share one writer, and the plain one passes 1.0 as the factor.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using General.DataRepository;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Stateless: both Calc overloads are static and share one logging helper.
    /// </summary>
    public class EqFlangeOuterAndInnerPlateArea : EqEquation
    {
        /// <summary>
        /// Both inputs and the result are formatted as areas, each under its own net-section
        /// nomenclature name.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double An_Outer, double An_Inner, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(NomenclatureItem.A_TensileOnTheNetSection), TimesFactor.ToSmartString(DataType.Double),
                   Nomenclature.DisplayName(NomenclatureItem.A_TensileOnTheNetSectionOuter), Nomenclature.DisplayName(NomenclatureItem.A_TensileOnTheNetSectionInner), An_Outer.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                     An_Inner.ToSmartString(DataType.Area, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Reference", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.A_TensileOnTheNetSection),
                  Nomenclature.DisplayName(NomenclatureItem.A_TensileOnTheNetSectionOuter), Nomenclature.DisplayName(NomenclatureItem.A_TensileOnTheNetSectionInner), An_Outer.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                     An_Inner.ToSmartString(DataType.Area, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Reference", EQuationPriority.High);
            }
        }
        /// <summary>
        /// The factor multiplies the sum: TimesFactor = 0.85, An_Outer = 1200, An_Inner = 900 gives
        /// 0.85 * 2100 = 1785.
        /// </summary>
        public static double Calc(double TimesFactor, double An_Outer, double An_Inner)
        {
            double Result = TimesFactor * (An_Outer + An_Inner);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, An_Outer, An_Inner, Result);
            }
            return Result;
        }

        /// <summary>
        /// Example: 1200 + 900 = 2100. If either area is zero, the result is simply the other area.
        /// </summary>
        public static double Calc(double An_Outer, double An_Inner )
        {
            double Result = An_Outer + An_Inner;
            if (IsLogginActive())
            {
                WriteToLog(1.0, An_Outer, An_Inner, Result);
            }
            return Result;
        }
    }
}
