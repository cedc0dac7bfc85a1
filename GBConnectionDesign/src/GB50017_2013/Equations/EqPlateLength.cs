/*
 * Computes a length as twice L_ev plus (n - 1) gaps of spa_V, optionally scaled by a factor. It
 * logs the result with Normal priority and no equation reference. Calc returns the same value
 * whether or not logging is active. WriteToLog runs afterwards only when IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （11.2.4）
    /// 计算 加劲肋 的 焊缝长度 用到 此方法，以便得到 加劲肋 的 长度。
    /// </summary>
    public class EqPlateLength : EqEquation
    {
        /// <summary>
        /// n is printed with a bare ToSmartString, so it appears without a unit. L_ev, spa_V and
        /// the result are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_ev, double n, double spa_V, double Result)
        {
            // The scaled template repeats the factor as {7} in both the symbolic and numeric
            // halves.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}*2 + ({9} - 1)*{10}) = {7} * ({11}*2 + ({12} - 1)*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecLength),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecExpectHorizDistToBoltAndWeldSeam),
                        Nomenclature.DisplayName(Nomenclature.eecBoltNumRow),
                        Nomenclature.DisplayName(Nomenclature.eecBoltColSpa),
                        L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n.ToSmartString(),
                        spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                       "",
                       EQuationPriority.Normal);
            else
                AddEquationToLog(@"{6} = {7}*2 + ({8} - 1)*{9} = {10}*2 + ({11} - 1)*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecLength),
                        Nomenclature.DisplayName(Nomenclature.eecExpectHorizDistToBoltAndWeldSeam),
                        Nomenclature.DisplayName(Nomenclature.eecBoltNumRow),
                        Nomenclature.DisplayName(Nomenclature.eecBoltColSpa),
                        L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n.ToSmartString(),
                        spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                       "",
                       EQuationPriority.Normal);
        }

        public static double Calc(double TimesFactor, double L_ev, double n, double spa_V)
        {
            // For example, L_ev 50, n 3 and spa_V 80 give 100 + 160 = 260. When n is 1, only 2 *
            // L_ev remains. When n is 0, one spacing is subtracted, since n is not checked.
            double _Result = TimesFactor * (L_ev * 2 + (n - 1) * spa_V);
            if (IsLogginActive())
                WriteToLog(TimesFactor, L_ev, n, spa_V, _Result);
            return _Result;
        }

        public static double Calc(double L_ev, double n, double spa_V)
        {
            // The unscaled overload uses the same edge-plus-gaps sum and logs it with a factor of
            // 1.
            double _Result = (L_ev * 2 + (n - 1) * spa_V);
            if (IsLogginActive())
                WriteToLog(1, L_ev, n, spa_V, _Result);
            return _Result;
        }

    }
}
