/*
 * Computes 0.9 × kBolt × n_f × muBolt × P, optionally scaled by a factor. When logging is active,
 * it records the formula, the substituted values and the result. The coefficients kBolt, n_f and
 * muBolt are logged as plain numbers, while P and the result are logged as forces.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltFrictionShearCapacity : EqEquation
    {
        /// <summary>
        /// In both templates the names are listed in the order k, n_f, miu, P to match the values
        /// that follow, so the symbolic and numeric halves of the logged equation line up term by
        /// term.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double kBolt, double n_f, double muBolt, double P, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}*{11}) = {7} * (0.9*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_vb), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.k), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.n_f), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.miu), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.P), kBolt.ToSmartString(), n_f.ToSmartString(), muBolt.ToSmartString(), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.2-1", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = 0.9*{7}*{8}*{9}*{10} = 0.9*{11}*{12}*{13}*{14} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_vb), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.k), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.n_f), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.miu), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.P), kBolt.ToSmartString(), n_f.ToSmartString(), muBolt.ToSmartString(), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.2-1", EQuationPriority.High);
            }
        }
        #region Main
        /// TimesFactor * (0.9 * kBolt * muBolt * nf * P)
        public static double Calc(double TimesFactor, double kBolt, double n_f, double muBolt, double P)
        {
            // The parameter order is kBolt, n_f, muBolt, P, and the constant 0.9 applies in every
            // case. Example: kBolt = 1, n_f = 2, muBolt = 0.45 and P = 155 give 0.9 × 2 × 0.45 ×
            // 155 = 125.55.
            double Result = TimesFactor * (0.9 * kBolt * n_f * muBolt * P);

            if (IsLogginActive()){
                WriteToLog(TimesFactor, kBolt, n_f, muBolt, P, Result);
            }

            return Result;
        }
        /// 0.9 * kBolt * nf * muBolt * P
        public static double Calc(double kBolt, double n_f, double muBolt, double P)
        {
            // Computes the same product without a factor; the log call below passes 1 in its
            // place.
            double Result = 0.9 * kBolt * n_f * muBolt * P;
            
            if (IsLogginActive()){
                WriteToLog(1, kBolt, n_f, muBolt, P, Result);
            }

            return Result;
        }

        #endregion

    }
}
