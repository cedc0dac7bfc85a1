using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Net tension area An = (Leh − dh/2)·tp, optionally scaled. Example: Leh = 40, dh = 22, tp =
	/// 10 give (40 − 11)·10 = 290. When dh exceeds 2·Leh the result is negative, and nothing here
	/// clamps it.
	/// </summary>
	public class EqTensionNetArea : EqEquation
	{
        /// <summary>
        /// Result is formatted as an area, while the three inputs are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_eh, double dh_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The reference label and EQuationPriority.Normal are identical in both branches,
                // so change them together.
                AddEquationToLog(@"{6} = {7} * (({8} - {9}/2)*{10}) = {7} * (({11} - {12}/2)*{13}) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(16),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(129), Nomenclature.DisplayName(76), Nomenclature.DisplayName(202),
                L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                "12.2.1-2", EQuationPriority.Normal);
            }
            else
            {
                AddEquationToLog(@"{6} = ({7} - {8}/2)*{9} = ({10} - {11}/2)*{12} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(16),
                Nomenclature.DisplayName(129), Nomenclature.DisplayName(76), Nomenclature.DisplayName(202),
                L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                "12.2.1-2", EQuationPriority.Normal);
            }
        }

        /// <summary>
        /// An = TimesFactor * ((Leh - dh/2)*tp)
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="L_eh">Given L_eh</param>
        /// <param name="dh_h">Given dh_h</param>
        /// <param name="t_p">Given t_p</param>
        public static double Calc(double TimesFactor, double L_eh, double dh_h, double t_p)
        {
            // Calculate
            double Result = TimesFactor * ((L_eh - dh_h / 2.0) * t_p);

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                // Result is computed before logging because the report ends with it. Logging does
                // not alter the returned value.
                WriteToLog(TimesFactor, L_eh, dh_h, t_p, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// An = (Leh - dh/2)*tp
        /// </summary>
        /// <param name="L_eh">Given L_eh</param>
        /// <param name="dh_h">Given dh_h</param>
        /// <param name="t_p">Given t_p</param>
        public static double Calc(double L_eh, double dh_h, double t_p)
        {
            // Calculate
            double Result = (L_eh - dh_h / 2.0) * t_p;

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, L_eh, dh_h, t_p, Result);
            }

            // return the calculated value
            return Result;
        }



    }
}
