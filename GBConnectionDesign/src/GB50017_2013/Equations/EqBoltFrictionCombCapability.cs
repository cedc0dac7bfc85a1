/*
 * Computes the sum of two ratios, N_v/N_vb plus N_t/N_tb, optionally scaled by a factor. When
 * logging is active, it records the symbols, the substituted values and the result. The two Calc
 * overloads differ only in the leading factor argument, so a call with five arguments treats its
 * first value as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltFrictionCombCapability : EqEquation
    {
        /// <summary>
        /// The result is a ratio of forces, so unlike the four inputs it is formatted without a
        /// force data type or value markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_v, double N_vb, double N_t, double N_tb, double Result){
            if (MustApplyTimesFactor(TimesFactor)){
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_vtb), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_v), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_vb) , Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_t), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_tb), N_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_vb.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_t.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_tb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString()},
                "11.4.2-3", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_vtb), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_v), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_vb) , Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_t), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_tb), N_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_vb.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_t.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_tb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString()},
                "11.4.2-3", EQuationPriority.High);
            }
        }
        #region Main
        /// TimesFactor * (N_v / N_vb + N_t / N_tb)
        public static double Calc(double TimesFactor, double N_v, double N_vb, double N_t, double N_tb)
        {
            // Example: N_v = 30, N_vb = 60, N_t = 20 and N_tb = 80 give 0.5 + 0.25 = 0.75. Both
            // divisions are done in double, so a zero capacity yields infinity, or NaN when its
            // demand is also zero, rather than an exception.
            double Result = TimesFactor * (N_v / N_vb + N_t / N_tb);

            if (IsLogginActive()){
                WriteToLog(TimesFactor, N_v, N_vb, N_t, N_tb, Result);
            }

            return Result;
        }
        /// N_v / N_vb + N_t / N_tb
        public static double Calc(double N_v, double N_vb, double N_t, double N_tb)
        {
            double Result = N_v / N_vb + N_t / N_tb;
            
            if (IsLogginActive()){
                // Passes 1 as the factor so the log goes through the same routine as the scaled
                // overload.
                WriteToLog(1, N_v, N_vb, N_t, N_tb, Result);
            }

            return Result;
        }

        #endregion
    }
}
