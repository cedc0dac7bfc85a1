using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// (11.2.2) Strength increase factor of a front fillet weld: 1.22 under static or indirectly
    /// dynamic loads, 1.0 under directly dynamic loads.
    /// </summary>
    public class EqIncreCoeffOfFrontFilletWeld : EqEquation
    {
        private static void WriteToLog(double Result)
        {
            AddEquationToLog(@"{6} = {5}{7}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.eecWeldBetafOrBetaw),
                    Result.ToSmartString()
                },
                "11.2.2", EQuationPriority.Low);
        }

        /// <summary>
        /// Directly dynamic loads.
        /// </summary>
        public static double CalcTrue()
        {
            double _Result = 1.0;
            if (IsLogginActive())
                WriteToLog(_Result);
            return _Result;
        }

        /// <summary>
        /// Static or indirectly dynamic loads.
        /// </summary>
        public static double CalcFalse()
        {
            double _Result = 1.22;
            if (IsLogginActive())
                WriteToLog(_Result);
            return _Result;
        }
    }
}
