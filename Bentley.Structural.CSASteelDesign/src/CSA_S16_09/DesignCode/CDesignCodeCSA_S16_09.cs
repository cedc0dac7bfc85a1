using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.SteelDesign;
using Code14 = Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Member14 = Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode
{
    /// <summary>
    /// Clause formulas of the 2009 edition. IDesignCode09 has the members of the 2014 design code
    /// one for one, so the shared formulas come from CDesignCodeCSA_S16_14; the members that take
    /// this edition's enums hand them over by name. References are recorded under the same ids,
    /// which CReferencesCSA_S16_09 turns into clause labels.
    /// </summary>
    public class CDesignCodeCSA_S16_09 : Code14.CDesignCodeCSA_S16_14, IDesignCode09
    {
        public CDesignCodeCSA_S16_09(CFactors Factors, CResultCalculator calculator)
            : base(Factors, calculator)
        {
        }

        public double EffectiveLengthFactors(EFrameType FrameType, ECompressionEndConditions EndConditions, EEffectiveLengthFactorValueType EffectiveLengthValueType)
        {
            return EffectiveLengthFactors(To14<Member14.EFrameType>(FrameType), To14<Member14.ECompressionEndConditions>(EndConditions),
                To14<Member14.EEffectiveLengthFactorValueType>(EffectiveLengthValueType));
        }

        public double AxialTensionMaximumSlendernessRatio(EStructureType StructureType)
        {
            return AxialTensionMaximumSlendernessRatio(To14<Member14.EStructureType>(StructureType));
        }

        public double EffectiveWidth(EElementType ElementType, double Fy, double ElementThickness)
        {
            return EffectiveWidth(To14<Code14.EElementType>(ElementType), Fy, ElementThickness);
        }

        public double U1LTBx(EFrameType FrameType, double Omega1, double Cf, double Ce)
        {
            return U1LTBx(To14<Member14.EFrameType>(FrameType), Omega1, Cf, Ce);
        }

        public double U1Member(EFrameType FrameType, double Omega1, double Cf, double Ce)
        {
            return U1Member(To14<Member14.EFrameType>(FrameType), Omega1, Cf, Ce);
        }

        public void MaximumWidthToThicknessRatioLimitForAxialCompression(EElementType ElementType, double Fy, out double Limit)
        {
            MaximumWidthToThicknessRatioLimitForAxialCompression(To14<Code14.EElementType>(ElementType), Fy, out Limit);
        }

        /// <summary>
        /// The 2009 limits take no bending axis, so the axis is left undefined.
        /// </summary>
        public void MaximumWidthToThicknessRatioLimitsForFlexuralCompression(EElementType ElementType, double Fy, double? Cf, double? PhiCy, out double Limit1, out double Limit2, out double Limit3)
        {
            MaximumWidthToThicknessRatioLimitsForFlexuralCompression(To14<Code14.EElementType>(ElementType), Fy, Cf, PhiCy,
                out Limit1, out Limit2, out Limit3, Code14.EAxisFlexure.Undefined);
        }

        /// <summary>
        /// The enums of both editions name the same cases; their numbers differ where the 2014
        /// edition added a case, so the value goes over by name.
        /// </summary>
        private static T To14<T>(System.Enum Value) where T : struct
        {
            return (T)System.Enum.Parse(typeof(T), Value.ToString());
        }
    }
}
