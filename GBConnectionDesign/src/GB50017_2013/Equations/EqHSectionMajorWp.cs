/*
 * Computes the major-axis modulus of an H section as a flange term plus a web term, from flange
 * width b_f, flange thickness t_f, overall depth H_s and web thickness t_w, optionally scaled by a
 * factor. Each Calc overload evaluates the expression and, only when logging is active, hands the
 * inputs and result to WriteToLog. WriteToLog prints the symbolic form, the substituted form and
 * the result at high priority.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqHSectionMajorWp : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double H_s, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both layouts reuse the same indices for t_f and H_s several times, so reordering
                // the value array shifts every substitution in the printed expression.
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {9}) + 0.25*{11}*({10} - 2*{9})*({10} - 2*{9})) = {7} * ({12}*{13}*({14} - {13}) + 0.25*{15}*({14} - 2*{13})*({14} - 2*{13})) = {5}{16}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.WpH), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.b_f), Nomenclature.DisplayName(NomenclatureSymbol.t_f), Nomenclature.DisplayName(NomenclatureSymbol.H_s), Nomenclature.DisplayName(NomenclatureSymbol.t_w), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), H_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*({9} - {8}) + 0.25*{10}*({9} - 2*{8})*({9} - 2*{8}) = {11}*{12}*({13} - {12}) + 0.25*{14}*({13} - 2*{12})*({13} - 2*{12}) = {5}{15}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.WpH), Nomenclature.DisplayName(NomenclatureSymbol.b_f), Nomenclature.DisplayName(NomenclatureSymbol.t_f), Nomenclature.DisplayName(NomenclatureSymbol.H_s), Nomenclature.DisplayName(NomenclatureSymbol.t_w), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), H_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double b_f, double t_f, double H_s, double t_w)
        {
            // The flange term b_f*t_f*(H_s - t_f) is two flanges of area b_f*t_f, each at a lever
            // arm of (H_s - t_f)/2. The web term is 0.25*t_w times the squared clear depth H_s -
            // 2*t_f. Example: 200, 10, 400, 8 give 780,000 + 288,800 = 1,068,800.
            var Result = TimesFactor * (b_f * t_f * (H_s - t_f) + 0.25 * t_w * (H_s - 2 * t_f) * (H_s - 2 * t_f));
            if (IsLogginActive()) WriteToLog(TimesFactor, b_f, t_f, H_s, t_w, Result);
            return Result;
        }

        public static double Calc(double b_f, double t_f, double H_s, double t_w)
        {
            // This is the same expression without scaling. If 2*t_f exceeds H_s, the web term
            // stays positive because the clear depth is squared.
            var Result = (b_f * t_f * (H_s - t_f) + 0.25 * t_w * (H_s - 2 * t_f) * (H_s - 2 * t_f));
            if (IsLogginActive()) WriteToLog(1, b_f, t_f, H_s, t_w, Result);
            return Result;
        }
    }
}
