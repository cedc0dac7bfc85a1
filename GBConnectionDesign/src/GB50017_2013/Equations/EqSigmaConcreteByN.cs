/*
 * Computes a stress as BP_N / (BP_L * BP_B), optionally scaled by a factor, and logs it under
 * reference R 8-117 with TooLow priority. Each Calc overload finishes the division before checking
 * IsLogginActive. The log shows the force and both lengths next to the resulting stress.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （R 8-117）
    /// </summary>
    public class EqSigmaConcreteByN : EqEquation
    {
        /// <summary>
        /// BP_N is formatted as a force, the two dimensions as lengths and the result as a stress.
        /// This lets the log show the units cancelling to a stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double BP_N, double BP_L, double BP_B, double Result)
        {
            // The scaled branch inserts the factor as {7}. Names then occupy 8 to 10 and values 11
            // to 13.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecConcreteMaxCompressStress),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecBasePlateAxialForce),
                        Nomenclature.DisplayName(Nomenclature.eecBasePlateSectionHeight),
                        Nomenclature.DisplayName(Nomenclature.eecBasePlateSectionWidth),
                        BP_N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        BP_L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        BP_B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                                "R 8-117",
                EQuationPriority.TooLow);
            else
                AddEquationToLog(@"{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecConcreteMaxCompressStress),
                        Nomenclature.DisplayName(Nomenclature.eecBasePlateAxialForce),
                        Nomenclature.DisplayName(Nomenclature.eecBasePlateSectionHeight),
                        Nomenclature.DisplayName(Nomenclature.eecBasePlateSectionWidth),
                        BP_N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        BP_L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        BP_B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                                "R 8-117",
                EQuationPriority.TooLow);
        }

        public static double Calc(double TimesFactor, double BP_N, double BP_L, double BP_B)
        {
            // For example, BP_N 600000, BP_L 600 and BP_B 500 give 600000 / 300000 = 2.0. A
            // negative force gives a negative stress, and a zero dimension gives infinity or NaN.
            double _Result = TimesFactor * (BP_N / (BP_L * BP_B));
            if (IsLogginActive())
                WriteToLog(TimesFactor, BP_N, BP_L, BP_B, _Result);
            return _Result;
        }

        public static double Calc(double BP_N, double BP_L, double BP_B)
        {
            // This is the plain division with no scaling, logged with a factor of 1.
            double _Result = (BP_N / (BP_L * BP_B));
            if (IsLogginActive())
                WriteToLog(1, BP_N, BP_L, BP_B, _Result);
            return _Result;
        }

    }
}
