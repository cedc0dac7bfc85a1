/*
 * Computes a height as H_s - 2 * t_fb, optionally scaled by a factor, and logs it with Normal
 * priority and no equation reference. Each Calc overload evaluates first and logs only when
 * IsLogginActive is true. WriteToLog shows the two input names and their substituted values beside
 * the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （11.2.9-2-1）
    /// </summary>
    public class EqHighWeb : EqEquation
    {
        /// <summary>
        /// The priority is passed by name here, while the other arguments stay positional. The
        /// template indexes follow the same 0-to-5 marker layout as the other equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_s, double t_fb, double Result)
        {
            // With a factor, the template shows {7} * (H - 2t) twice: once with names and once
            // with numbers.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecHeightHC),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecBeamSectHeight),
                        Nomenclature.DisplayName(Nomenclature.eecOuterColBltFlangeThickness),
                        H_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                       "",
                       priority:
                       EQuationPriority.Normal);
            else
                AddEquationToLog(@"{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecHeightHC),
                        Nomenclature.DisplayName(Nomenclature.eecBeamSectHeight),
                        Nomenclature.DisplayName(Nomenclature.eecOuterColBltFlangeThickness),
                        H_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                       "",
                       priority:
                            EQuationPriority.Normal);
        }

        public static double Calc(double TimesFactor, double H_s, double t_fb)
        {
            // For example, H_s 400 and t_fb 12 give 376, and a factor of 0.9 gives 338.4. If t_fb
            // exceeds H_s / 2, the result goes negative, since no bound is applied.
            double _Result = TimesFactor * (H_s - 2 * t_fb);
            if (IsLogginActive())
                WriteToLog(TimesFactor, H_s, t_fb, _Result);
            return _Result;
        }

        public static double Calc(double H_s, double t_fb)
        {
            // This overload subtracts both thicknesses without scaling and logs with a factor of
            // 1.
            double _Result = (H_s - 2 * t_fb);
            if (IsLogginActive())
                WriteToLog(1, H_s, t_fb, _Result);
            return _Result;
        }

    }
}
