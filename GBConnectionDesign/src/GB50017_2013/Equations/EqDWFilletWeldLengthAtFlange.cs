/*
 * Computes a weld length by subtracting a setback, a clip extension and twice the weld size from
 * L_pe, optionally scaled by a factor. It logs the formula and the substituted lengths when
 * logging is active. Every input and the result are formatted as lengths. Unlike the other
 * equations here, its log entries carry an empty reference tag and Normal priority rather than a
 * clause tag and High priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqDWFilletWeldLengthAtFlange : EqEquation
    {
        /// <summary>
        /// Template slots: {6} is the result symbol and {7} is the factor in the scaled form. After
        /// these come the four names, then the four values, both in parameter order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_pe, double c_setback, double clipExtention, double w_size, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                AddEquationToLog("{6} = {7} * ({8} - {9} - {10} - 2*{11}) = {7} * ({12} - {13} - {14} - 2*{15}) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.l_w), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.L_pe), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.csetback), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.clipExtension), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.w_size), L_pe.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"), clipExtention.ToSmartString(DataType.Length, "{2}[", "]{2}"), w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                "", EQuationPriority.Normal);
            }
            else{
                AddEquationToLog("{6} = {7} - {8} - {9} - 2*{10} = {11} - {12} - {13} - 2*{14} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.l_w), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.L_pe), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.csetback), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.clipExtension), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.w_size), L_pe.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"), clipExtention.ToSmartString(DataType.Length, "{2}[", "]{2}"), w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                "", EQuationPriority.Normal);                
              }
        }
        #region Main
        /// TimesFactor * (L_pe - c_setback - clipExtention - 2 * w_size);
        public static double Calc(double TimesFactor, double L_pe, double c_setback, double clipExtention, double w_size)
        {
            // Example: L_pe = 300, c_setback = 10, clipExtention = 15 and w_size = 8 give 300 − 10
            // − 15 − 16 = 259. Nothing clamps the result, so deductions larger than L_pe yield a
            // negative length.
            double Result = TimesFactor * (L_pe - c_setback - clipExtention - 2d * w_size);
            
            if (IsLogginActive()){
                WriteToLog(TimesFactor, L_pe, c_setback, clipExtention, w_size, Result);
            }

            return Result;
        }
        /// (L_pe - c_setback - clipExtention - 2 * w_size);
        public static double Calc(double L_pe, double c_setback, double clipExtention, double w_size)
        {
            // The weld size counts double, so each unit of w_size shortens the result by two.
            double Result = L_pe - c_setback - clipExtention - 2d * w_size;
            
            if (IsLogginActive()){
                WriteToLog(1, L_pe, c_setback, clipExtention, w_size, Result);
            }

            return Result;
        }

        #endregion
    }
}
