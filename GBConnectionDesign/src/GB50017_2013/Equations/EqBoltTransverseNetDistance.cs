using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// EqBoltTransverseNetDistance
    /// </summary>
    public class EqBoltTransverseNetDistance : EqEquation
    {
        /// <summary>
        /// Logs under clause "12.2.2". n_c is printed with the FactorOfSafety format because it is
        /// a count with no length unit. All other inputs and the result print as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_s,double L_eh,double d_hc,double n_c,double d_hs,double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*{9} - {10} - {11}*{12}) = {7} * ({13} + 2*{14} - {15} - {16}*{17}) = {5}{18}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(38),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Nomenclature.DisplayName(112),
                            Nomenclature.DisplayName(129),
                            Nomenclature.DisplayName(71),
                            Nomenclature.DisplayName(155),
                            Nomenclature.DisplayName(72),
                            H_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            d_hc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            n_c.ToSmartString(DataType.FactorOfSafety),
                            d_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "12.2.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + 2*{8} - {9} - {10}*{11} = {12} + 2*{13} - {14} - {15}*{16} = {5}{17}{5}",
                    new[]
                        {
                            "~*s~", 
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(38),
                            Nomenclature.DisplayName(112),
                            Nomenclature.DisplayName(129),
                            Nomenclature.DisplayName(71),
                            Nomenclature.DisplayName(155),
                            Nomenclature.DisplayName(72),
                            H_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            d_hc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            n_c.ToSmartString(DataType.FactorOfSafety),
                            d_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "12.2.2", EQuationPriority.High);
        }

        /// <summary>
        /// Calculate 
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplication factor of the calculated value. 
        /// </param>
        /// <param name="H_s">
        ///<para>And H</para>
        ///<para>s</para>
        ///<para>The section height of the gusset plate.</para>
        ///</param>
        ///<param name="L_eh">
        ///<para>e</para>
        ///<para>h</para>
        ///<para>The edge distance of the end bolt of the transverse bolt group, taken as 2d</para>
        ///Bolt diameter,  can be shown as L_eh
        /// <para>0</para>
        ///</param>
        ///<param name="d_hc">
        ///<para>d</para>
        ///<para>hc</para>
        ///<para>Diameter of bolt hole </para>
        ///</param>
        ///<param name="n_c">
        ///<para>n</para>
        ///<para>c</para>
        ///<para>Number of bolts perpendicular to the action line</para>
        ///</param>
        ///<param name="d_hs">
        ///<para>d</para>
        ///<para>hs</para>
        ///<para>The aperture of the notch (bevel) on the gusset plate </para>
        ///<para>The aperture of the notch (bevel) on the gusset plate. is d_hs. value is infinite, for no notches(bevels), which are rectilinear</para>
        ///</param>
        public static double Calc(double TimesFactor,double H_s,double L_eh, double d_hc, double n_c,double d_hs)
        {
            // n_c is a double, so fractional counts are accepted unchecked. Example: H_s = 300,
            // L_eh = 40, d_hc = 22, n_c = 3, d_hs = 22 gives 300 + 80 - 22 - 66 = 292. The
            // parameter note allows an infinite d_hs for no notch. That gives negative infinity
            // when n_c > 0, and NaN when n_c = 0, since 0 * ∞ is NaN for doubles. A negative
            // result is returned as is.
            var Result = TimesFactor * (H_s + 2 * L_eh - d_hc - n_c * d_hs);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_s, L_eh, d_hc, n_c, d_hs, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculate 
        /// </summary>
        /// <param name="H_s">
        ///<para>And H</para>
        ///<para>s</para>
        ///<para>The section height of the gusset plate.</para>
        ///</param>
        ///<param name="L_eh">
        ///<para>e</para>
        ///<para>h</para>
        ///<para>The edge distance of the end bolt of the transverse bolt group, taken as 2d</para>
        ///Bolt diameter,  can be shown as L_eh
        /// <para>0</para>
        ///</param>
        ///<param name="d_hc">
        ///<para>d</para>
        ///<para>hc</para>
        ///<para>Diameter of bolt hole </para>
        ///</param>
        ///<param name="n_c">
        ///<para>n</para>
        ///<para>c</para>
        ///<para>Number of bolts perpendicular to the action line</para>
        ///</param>
        ///<param name="d_hs">
        ///<para>d</para>
        ///<para>hs</para>
        ///<para>The aperture of the notch (bevel) on the gusset plate </para>
        ///<para>The aperture of the notch (bevel) on the gusset plate. is d_hs. value is infinite, for no notches(bevels), which are rectilinear</para>
        ///</param>
        public static double Calc(double H_s, double L_eh, double d_hc, double n_c, double d_hs)
        {
            // Same formula without scaling, so the example above also returns 292 here. Logging
            // passes 1 as the factor.
            var Result = H_s + 2 * L_eh - d_hc - n_c * d_hs;
            if (IsLogginActive())
            {
                WriteToLog(1, H_s, L_eh, d_hc, n_c, d_hs, Result);
            }
            return Result;
        }
    }
}
